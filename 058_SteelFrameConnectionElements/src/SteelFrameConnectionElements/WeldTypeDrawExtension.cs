/*
 * Maps each drawing weld type to the WeldType member of the same name, one case per member.
 */
using System;
using SteelConnectionElements;

namespace SteelFrameConnectionElements
{
    public static class WeldTypeDrawExtension
    {
        public static WeldType GetConvertedWeldTypeDraw(this WeldTypeDraw weld)
        {
            switch (weld)
            {
                case WeldTypeDraw.FullPenetration: return WeldType.FullPenetration;
                case WeldTypeDraw.Fillet: return WeldType.Fillet;
                case WeldTypeDraw.None: return WeldType.None;
                case WeldTypeDraw.PartialPenetration: return WeldType.PartialPenetration;
                // A value without a case, such as an out-of-range cast, throws ArgumentException,
                // which also stops TElementsCollector's weld pass.
                default:
                    throw new ArgumentException();
            }
        }
    }
}
