/*
 * Extends IReinforcement with a WebRebarGroupTypes rebar type, a spacing, top and end covers, and
 * a path list. It also has a read-only Real path list and an argument-free DeleteAllPaths.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IWebRebarGroup : IReinforcement
	{
		WebRebarGroupTypes RebarType(); 
		void RebarType(WebRebarGroupTypes rebarType);   
		double Spacing();
		void Spacing(double spacing);   
		double TopCover();
		void TopCover(double topCover);   
		double EndCover();
		void EndCover(double endCover);   
		IPathList PathList();
		void PathList(JalnoVio.DAL.IPathList pPathList);   
		IPathList RealPathList();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
		void DeleteAllPaths();   
	}
}
