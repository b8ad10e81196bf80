/*
 * Value-type holder for the top and bottom cope depths and lengths.
 */
namespace SteelFrameConnectionElements
{
    public struct RCopedData
    {
        public double TopCopeDepth { get; set; }
        public double TopCopeLength { get; set; }
        public double BottomCopeDepth { get; set; }
        public double BottomCopeLength { get; set; }
    }
}
