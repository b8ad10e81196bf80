/*
 * Declares a dual COM interface for a concrete material that extends IMaterial. FCI, FCD, FCINT,
 * FC, FCM, FCTK, EPCU and ConcreteDensity each get a getter and setter that share a name, on
 * consecutive DispIds 100 to 115.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	[ 
		ComVisible(true),
		Guid("450f5902-9f0a-44d1-b395-39eabb2ca44c"),
		InterfaceType(ComInterfaceType.InterfaceIsDual)
	]
	public interface IConcreteMaterial : IMaterial
	{
		[DispId(100)]
		double FCI();
		[DispId(101)]
		void FCI(double fci);
		
		[DispId(102)]
		double FCD();
		[DispId(103)]
		void FCD(double fcd);
		
		[DispId(104)]
		double FCINT();
		[DispId(105)]
		void FCINT(double fcint);
				
		[DispId(106)]
		double FC();
		[DispId(107)]
		void FC(double fc);
		
		[DispId(108)]
		double FCM();
		[DispId(109)]
		void FCM(double fcm);
		
		[DispId(110)]
		double FCTK();
		[DispId(111)]
		void FCTK(double fctk);
		
		[DispId(112)]
		double EPCU();
		[DispId(113)]
		void EPCU(double epcu);		

		[DispId(114)]
		double ConcreteDensity();
		[DispId(115)]
		void ConcreteDensity(double density);

		/// <summary>
		/// Marshaled as one byte. Per its description, a true result means ConcreteDensity returns
		/// a density that was assigned explicitly earlier.
		/// </summary>
		[DispId(116),
		Description("Indicates if the value to be returned by the ConcreteDensity property" +
			" belongs to a concrete density value that was previously explicitely assigned.")]
		[return:MarshalAs(UnmanagedType.U1)]
		bool ConcreteDensitySpecified();
	}
}
