/*
 * Publishes the 3D drawing calls that Graphics3D implements as a dual COM interface. Late-bound
 * clients reach them by the fixed DispIds 1 to 8, and early-bound clients through the vtable.
 */
using MathExtensions.XYZ;
using System;
using System.Runtime.InteropServices;

namespace ConnectionGraphics._3D
{
    [ComVisible(true), Guid("F8CCE7E5-8DA7-4063-959D-1C5F6C414D92")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IGraphics3D
    {
        [DispId(1)]
        void PopMatrix();

        [DispId(2)]
        void PushMatrix();

        /// <summary>
        /// The angle comes first, in degrees, then the axis vector.
        /// </summary>
        [DispId(3)]
        void Rotate(double angleDeg, Ixyz vector);

        [DispId(4)]
        void Translate(double x, double y, double z);

        [DispId(5)]
        void DrawMemberSegment(IxyzList points);

        [DispId(6)]
        void DrawWeld(Ixyz p1, Ixyz p2, double size);

        [DispId(7)]
        void DrawPipe(Ixyz p1, Ixyz p2, double diameter, double thickness);

        [DispId(8)]
        void DrawPlate(double length, double width, double thickness);
    }
}
