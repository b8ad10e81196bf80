/*
 * Value-type holder for a flange plate's length, thickness, width and DistToBeamEdge.
 */
namespace SteelFrameConnectionElements
{
    public struct FlangePlateData
    {
        public double Length { get; set; }
        public double Thickness { get; set; }
        public double Width { get; set; }
        public double DistToBeamEdge { get; set; }
    }
}
