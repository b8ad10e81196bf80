/*
 * Beam inputs for a horizontal gusset: section, material and offsets. Flange width, depth and web
 * thickness are read live from the section rather than stored.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements 
{
    public struct HorizontalGussetBeamData
    {
        public Section Section { get; set; }
        public Material Material { get; set; }
        public double Setback { get; set; }
        public double HorizontalEccentricity { get; set; }
        public double FlangeWidth { get { return Section.bf; } }
        public double Depth { get { return Section.d; } }
        public double WebThickness { get { return Section.tw; } }
    }
}
