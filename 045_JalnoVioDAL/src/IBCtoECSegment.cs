/*
 * Describes one segment by a BCtoECShapeTypes shape, its start, end, center and PI points, a
 * length, start and end radii and start and end directions. A Clockwise flag is marshaled as one
 * byte, and every value has a getter and a setter overload.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBCtoECSegment : ILeapComp
	{
		BCtoECShapeTypes Shape();
		void Shape( BCtoECShapeTypes shape );
		ICoord Start();
		void Start( ICoord a );
		ICoord End();
		void End( ICoord a );
		ICoord Center();
		void Center( ICoord a );
		ICoord PI();
		void PI( ICoord a );
		double Length();
		void Length( double a );
		double RadStart();
		void RadStart( double a );
		double RadEnd();
		void RadEnd( double a );
		double DirStart();
		void DirStart( double a );
		double DirEnd();
		void DirEnd( double a );
		[return: MarshalAs( UnmanagedType.U1 )]
		bool Clockwise();
		void Clockwise( [MarshalAs( UnmanagedType.U1 )] bool cw );
	}

	#endregion
}
