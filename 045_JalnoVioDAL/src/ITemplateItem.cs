/*
 * Describes one template row: an Int32 strand count, a distance from bottom and a spacing, each
 * with getter and setter overloads.
 */
using System;
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface ITemplateItem : ILeapComp
	{
		Int32 NrStrands();
		void NrStrands(Int32 num);   
		double DistFromBottom();
		void DistFromBottom(double dist);   
		double Spacing();
		void Spacing(double spacing);   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
