/*
 * COM-visible description of a connected beam: section, material, geometry angles and offsets,
 * section-type options and its forces. Get-only members return sub-objects (forces, haunch,
 * reduced-section and tapered parameters) that callers change through the returned object rather
 * than replace.
 */
using System.Runtime.InteropServices;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    [
        ComVisible( true ),
        Guid("0671F480-6EF0-4196-8160-72F1AEE9C46E"),
        InterfaceType( ComInterfaceType.InterfaceIsDual)
    ]
    public interface IBeam
    {
        [DispId(1)] IForces Forces { get; }
        [DispId(2)] bool HasReducedSection { get; set; }
        [DispId(3)] IHaunchMemberParameters HaunchMemberParameters { get; }
        [DispId(4)] double Length { get; set; }
        [DispId(5)] string Material { get; set; }
        [DispId(6)] MemberSectionType MemberType { get; set; }
        [DispId(7)] IReducedBeamSectionParameters ReducedSectionParameters { get; }
        [DispId(8)] string Section { get; set; }
        [DispId(9)] double SetBack { get; set; }
        [DispId(10)] double SkewAngle { get; set; }
        [DispId(11)] double SlopeAngle { get; set; }
        [DispId(12)] ITaperedMemberParameters TaperedMemberParameters { get; }
        [DispId(13)] double HingeLocationDistance { get; set; }
        [DispId(14)] double RotationAngle { get; set; }

        /// <summary>
        /// ComVisible(false) hides these four read-only members from COM, so they carry no DispId
        /// and only .NET callers see them.
        /// </summary>
        [ComVisible(false)] BuiltUpIFlangePosition FlangePosition { get; }
        [ComVisible(false)] bool HasAngles { get; }
        [ComVisible(false)] bool HasSkewAngle { get; }
        [ComVisible(false)] bool HasSlopeAngle { get; }

    }
}
