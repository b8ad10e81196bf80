/*
 * Carries the same twelve double dimensions as IWellFoundation plus OffsetX, thirteen in all, but
 * has no shape value. Each dimension is read by a parameterless overload and set by a one-argument
 * overload.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IWingWall : ICompWithDim
	{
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
		double OffsetX();
		void OffsetX(double value);   
		double DPlug();
		void DPlug(double value);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
