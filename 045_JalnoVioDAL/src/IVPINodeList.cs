/*
 * Holds IVPINode entries. AddNode returns void, and Update takes the node plus an Int32 position.
 * Nodes are fetched or deleted by position or ID, and fetching also has Real forms.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IVPINodeList : ILeapComp
	{
		Int32 NumberOfNodes(); 
		void AddNode(IVPINode pNode); 
		IVPINode GetNodeByPos(Int32 pos);   
		IVPINode GetNodeByID(Int32 ID);   
		IVPINode GetRealNodeByPos(Int32 pos);   
		IVPINode GetRealNodeByID(Int32 ID);   
		void DeleteNodeByPos(Int32 pos);   
		void DeleteNodeByID(Int32 ID);   
		void ResetNodes();   
		void Update(IVPINode obj, Int32 pos);
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
