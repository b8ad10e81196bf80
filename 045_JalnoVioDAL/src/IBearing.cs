/*
 * Defines a support bearing by its type, a stiffness array, dimensions held as an ICoord, a
 * material and beam-seat settings. Beam-seat widths, depths, reference thickness, orientation and
 * the StepUserInput values are read by value. They are set through pointers, so those setters must
 * run in unsafe code with a valid address.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBearing : ICompWithoutDim
	{
		SupportBearingType Type();
		void Type( SupportBearingType type );
		double[] Stiffness();
		void Stiffness( double[] stiff );
		ICoord Dimensions();
		void Dimensions( ICoord pt );
		IMaterial Material();
		void Material( IMaterial pMaterial);
		[return: MarshalAs( UnmanagedType.U1 )]
		bool HasBeamSeat();
		void HasBeamSeat( [MarshalAs( UnmanagedType.U1 )] bool value );
		double BeamSeatW1();
		unsafe void BeamSeatW1(
			double* value );
		double BeamSeatW2();
		unsafe void BeamSeatW2(
			double* value );
		double BeamSeatD1();
		unsafe void BeamSeatD1(
			double* value );
		double BeamSeatD2();
		unsafe void BeamSeatD2(
			double* value );
		double BeamSeatRefThick();
		unsafe void BeamSeatRefThick(
			double* value );
		/// <summary>
		/// Orientation is the only beam-seat value typed as int, so its setter takes an int pointer
		/// instead of a double pointer.
		/// </summary>
		int BeamSeatOrientation();
		unsafe void BeamSeatOrientation(
			int* value );
		double BeamSeatRefThickStepUserInput();
		unsafe void BeamSeatRefThickStepUserInput(
			double* value );
		double BeamSeatW1StepUserInput();
		unsafe void BeamSeatW1StepUserInput(
			double* value );
		double BeamSeatW2StepUserInput();
		unsafe void BeamSeatW2StepUserInput(
			double* value );
		IMaterial RealMaterial();
		void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF );
	}

	#endregion
}
