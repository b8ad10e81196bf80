/*
 * COM-visible brace description: section, material, length, setback, slope and rotation, flags for
 * plate side, leg and axis direction, and a get-only forces object.
 */
using System.Runtime.InteropServices;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    [
        ComVisible( true ),
        Guid("AEDAFD0A-056C-4D34-BA4A-F66EA0EBC644"),
        InterfaceType( ComInterfaceType.InterfaceIsDual)
    ]
    public interface IBrace
    {
        [DispId(1)] bool ConnectedToTheRightPlateSide { get; set; }
        [DispId(2)] bool InvertedLongitudinalAxis { get; set; }
        [DispId(3)] double Length { get; set; }
        [DispId(4)] bool LongLegConnectedToPlate { get; set; }
        [DispId(5)] string Material { get; set; }
        [DispId(6)] BraceRotationAngle Rotation { get; set; }
        [DispId(7)] string Section { get; set; }
        [DispId(8)] double SetBack { get; set; }
        [DispId(9)] double SlopeAngle { get; set; }
        /// <summary>
        /// Get-only: callers work through the returned forces object rather than replacing it.
        /// </summary>
        [DispId(10)] IForces Forces { get; }
        [DispId(11)] double RotationAngle { get; set; }
    }
}
