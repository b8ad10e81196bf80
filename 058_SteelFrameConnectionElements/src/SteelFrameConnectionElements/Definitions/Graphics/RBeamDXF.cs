/*
 * Holds a beam together with the longitudinal offset and horizontal eccentricity to draw it with.
 * The constructor fills all three values once, and they can only be read back through the getters.
 */
namespace SteelFrameConnectionElements.Definitions.Graphics
{
    using global::SteelFrameConnectionElements.Members;
    public struct RBeamDXF
    {
        private readonly TBeam FBeam;
        private readonly double FLongitudinalOffset;
        private readonly double FHorizontalEccentricity;

        public RBeamDXF(TBeam Beam, double LongitudinalOffset, double HorizontalEccentricty)
        {
            FBeam = Beam;
            FLongitudinalOffset = LongitudinalOffset;
            FHorizontalEccentricity = HorizontalEccentricty;
        }

        public TBeam Beam { get {return FBeam;}}
        public double LongitudinalOffset { get {return FLongitudinalOffset;}}
        public double HorizontalEccentricity { get {return FHorizontalEccentricity;}}
    }
}
