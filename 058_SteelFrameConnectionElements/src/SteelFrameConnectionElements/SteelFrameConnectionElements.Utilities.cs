/*
 * Static helpers: a generic by-reference swap, a choice between an inch and a millimetre value
 * driven by the active global length unit, and an extension mapping CornerClip onto the drawing
 * layer's CornerClipType.
 */
using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;

using Bentley.Structural.Units;

namespace SteelFrameConnectionElements
{
    public static class Utilities
    {
        public static void Swap<T>(ref T Value1, ref T Value2)
        {
            T A = Value1;
            Value1 = Value2;
            Value2 = A;
        }
        public static double SURoundingLength(double Inch, double Millimetre)
        {
            // Metric units take the millimetre figure and imperial units the inch figure, each
            // scaled by its unit factor; with feet active, SURoundingLength(0.5, 12) returns 0.5 *
            // GlobalUnitSystem.Length.Inch, and any other unit throws ArgumentException.
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case Bentley.Structural.UnitsApi1.LengthUnit.Millimeter:
                case Bentley.Structural.UnitsApi1.LengthUnit.Meter:
                case Bentley.Structural.UnitsApi1.LengthUnit.Centimeter:
                    return Millimetre * GlobalUnitSystem.Length.Millimeter;
                case Bentley.Structural.UnitsApi1.LengthUnit.Inch:
                case Bentley.Structural.UnitsApi1.LengthUnit.Foot:
                case Bentley.Structural.UnitsApi1.LengthUnit.Yard:
                    return Inch * GlobalUnitSystem.Length.Inch;
                default:
                    throw new ArgumentException();
            }
        }
		///<summary>
		///Convert the CornerClip enum to the CornerClipType enum
		///</summary>
		public static Drawing.Dxf.CornerClipType ToCornerClipType(this CornerClip cornerClip)
		{
			switch (cornerClip)
			{
				case CornerClip.None: return Drawing.Dxf.CornerClipType.None;
				case CornerClip.Left: return Drawing.Dxf.CornerClipType.Left;
				case CornerClip.Right: return Drawing.Dxf.CornerClipType.Right;
				case CornerClip.Both: return Drawing.Dxf.CornerClipType.Both;
				// Reached only by values outside the four named members, such as a cast integer.
				default: throw new ArgumentException();
			}
		}
    }
}
