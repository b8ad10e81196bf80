/*
 * Describes a dimensioned foundation by a WellFoundationShapes shape plus twelve doubles: Length,
 * Width, Thickness, Radius, HWell1, HWell2, HCurb, TInplug, TSteining, DInplug, OffCurb and DPlug.
 * Each is read by a parameterless overload and written by a one-argument overload.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IWellFoundation : ICompWithDim
	{
		WellFoundationShapes Shape();   
		void Shape(WellFoundationShapes shape);   
		double Length();
		void Length(double value);   
		double Width();
		void Width(double value);   
		double Thickness();
		void Thickness(double value);   
		double Radius();
		void Radius(double value);   
		double HWell1();
		void HWell1(double value);   
		double HWell2();
		void HWell2(double value);   
		double HCurb();
		void HCurb(double value);   
		double TInplug();
		void TInplug(double value);   
		double TSteining();
		void TSteining(double value);   
		double DInplug();
		void DInplug(double value);   
		double OffCurb();
		void OffCurb(double value);   
		double DPlug();
		void DPlug(double value);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
