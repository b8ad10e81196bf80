/*
 * Holds two public double constants, 0.05 and 0.2; because they are const, their values are
 * compiled into each calling assembly.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    ///  Constants for drawing
    /// </summary>
    public static class DxfMembersContants
    {
        public const double PERCENTAGE_BROKEN_X = 0.05;
        public const double PERCENTAGE_BROKEY_Y = 0.2;
    }
}
