/*
 * Axle values are read by value but set through double pointers, so each setter needs an unsafe
 * context and a valid address.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAxle : ICompWithoutDim
	{
		double Weight();
		unsafe void Weight(double* value);
		double Spacing();
		unsafe void Spacing(double* value);
		double Spacing2();
		unsafe void Spacing2(double* value);
		double Increment();
		unsafe void Increment(double* value);
		void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF );
	}

	#endregion
}
