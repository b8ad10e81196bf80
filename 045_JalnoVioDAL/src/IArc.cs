/*
 * Holds one arc's geometry as paired overloads. It covers the CC, BC, EC, BS and ES points as
 * ICoord, a CCtoBC vector and a Delta value. It also has in and out lengths with two directions
 * each, and LeftCC and Clockwise flags that cross interop as single-byte booleans.
 */
using System.Runtime.InteropServices;
// ReSharper disable InconsistentNaming
namespace JalnoVio.DAL
{
    #region Interface

    public interface IArc : ILeapComp
	{
		ICoord CC();
		void CC( ICoord a );
		ICoord BC();
		void BC( ICoord a );
		ICoord EC();
		void EC( ICoord a );
		IVector CCtoBC();
		void CCtoBC( IVector a );
		double Delta();
		void Delta( double a );
		[return: MarshalAs( UnmanagedType.U1 )]
		bool LeftCC();
		void LeftCC( [MarshalAs( UnmanagedType.U1 )] bool a );
		[return: MarshalAs( UnmanagedType.U1 )]
		bool Clockwise();
		void Clockwise( [MarshalAs( UnmanagedType.U1 )] bool a );
		double LengthIn();
		void LengthIn( double a );
		ICoord BS();
		void BS( ICoord a );
		double DirIn1();
		void DirIn1( double a );
		double DirIn2();
		void DirIn2( double a );
		double LengthOut();
		void LengthOut( double a );
		ICoord ES();
		void ES( ICoord a );
		double DirOut1();
		void DirOut1( double a );
		double DirOut2();
		void DirOut2( double a );
	}

	#endregion
}
