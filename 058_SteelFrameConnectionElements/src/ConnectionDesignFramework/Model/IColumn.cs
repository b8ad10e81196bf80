/*
 * COM-visible column description: section, material, member type, length, setback and rotation,
 * flags for inversion, top position and cap, plus get-only tapered parameters and forces.
 */
using System.Runtime.InteropServices;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Дефинира параметрите на всеки Col</summary>
    [
        ComVisible(true),
        Guid("525778F0-3617-4AE5-B0F9-56F4B1DF0BCE"), 
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IColumn
    {
        /// <summary>
        /// ComVisible(false) keeps the orientation off the COM interface, so it has no DispId and
        /// only .NET code reads it.
        /// </summary>
        [ComVisible(false)] SupportOrientation ColumnOrientation { get; }

        #region Properties
        [DispId(1)] bool IsColumnInverted { get; set; }
        [DispId(2)] bool IsTop { get; set; }
        [DispId(3)] double Length { get; set; }
        [DispId(4)] string Material { get; set; }
        [DispId(5)] string Section { get; set; }
        [DispId(6)] MemberSectionType MemberType { get; set; }
        [DispId(7)] ITaperedMemberParameters TaperedMemberParameters { get; }
        [DispId(8)] IForces Forces { get; }
        [DispId(9)] bool IsColumnCap { get; set; }
        [DispId(10)] double SetBack { get; set; }
        [DispId(11)] double RotationAngle { get; set; }
        #endregion

        /// <summary>
        /// Also hidden from COM, and read-only for .NET callers.
        /// </summary>
        [ComVisible(false)] BuiltUpIFlangePosition FlangePosition { get; }
    }
}
