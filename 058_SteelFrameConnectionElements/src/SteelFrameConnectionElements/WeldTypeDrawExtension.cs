using System;
using SteelConnectionElements;

namespace SteelFrameConnectionElements
{
    public static class WeldTypeDrawExtension
    {
        /// <summary>
        /// Maps drawing weld types to design types; unknown values throw.
        /// </summary>
        public static WeldType GetConvertedWeldTypeDraw(WeldTypeDraw weld)
        {
            switch (weld)
            {
                case WeldTypeDraw.FullPenetration: return WeldType.CJP;
                case WeldTypeDraw.Fillet: return WeldType.Fillet;
                case WeldTypeDraw.None: return WeldType.None;
                case WeldTypeDraw.PartialPenetration: return WeldType.PJP;
                default:
                    throw new ArgumentException();
            }
        }
    }
}
