/*
 * Exposes the barrier section's values only through separate Set and Get methods, not overload
 * pairs. They are the doubles W1 to W4, H1 to H3 and D1, and a bool Lt flag marshaled as a single
 * byte each way.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
	public interface IXSectionCrashBarrier : IXSection
	{
		void SetW1(double w1);   
		void SetW2(double w2);   
		void SetW3(double w3);   
		void SetW4(double w4);   
		void SetH1(double h1);   
		void SetH2(double h2);   
		void SetH3(double h3);   
		void SetLtFlag([MarshalAs(UnmanagedType.U1)]bool Lt);   
		void SetD1(double d1);   
		double GetW1();   
		double GetW2();   
		double GetW3();   
		double GetW4();   
		double GetH1();   
		double GetH2();   
		double GetH3();   
		[return:MarshalAs(UnmanagedType.U1)]
		bool GetLtFlag();   
		double GetD1();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
