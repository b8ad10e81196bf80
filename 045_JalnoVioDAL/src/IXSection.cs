/*
 * Declares the base section contract that the box, flange, polygon and other section interfaces
 * extend. It covers a label, doubles indexed by XSPropType, a user-defined-properties flag, a
 * reference point, a material, a template item list and a part list. Only the last three have
 * read-only Real forms.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IXSection : IComponent
	{
		string Label();
		void Label(string label);   
		/// <summary>
		/// XSProp reads or writes one double chosen by its XSPropType argument instead of having a
		/// method per property.
		/// </summary>
		double XSProp(XSPropType prop);
		void XSProp(XSPropType prop, double val);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool PropsDefinedByUser();
		void PropsDefinedByUser([MarshalAs(UnmanagedType.U1)]bool propsDefinedByUser);   
		ICoord ReferencePt();
		void ReferencePt(ICoord pt);    
		IMaterial Material();
		void Material(IMaterial pMaterial);
		ITemplateItemList TemplateItemList();
		void TemplateItemList(ITemplateItemList pTemplateItemList);
		IXSectionPartList XSectionPartList();
		void XSectionPartList(IXSectionPartList pXSectionPartList);
		IMaterial RealMaterial();   
		ITemplateItemList RealTemplateItemList();   
		IXSectionPartList RealXSectionPartList();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
