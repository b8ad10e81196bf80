/*
 * Pairs a support with the vertical eccentricity to draw it at, and passes the requested drawing
 * length on to the support itself.
 */
namespace SteelFrameConnectionElements.Definitions.Graphics
{
    using global::SteelFrameConnectionElements.Members;
    public struct RSupportDXF
    {
        private readonly TSupport FSupport;
        private readonly double FVerticalEccentricity;

        public RSupportDXF(TSupport Support, double VerticalEccentricity, double Length)
        {
            FSupport = Support;
            // Length is written into the support's DrawingLength rather than kept in this struct,
            // so callers read it back through Support.
            FSupport.DrawingLength = Length;
            FVerticalEccentricity = VerticalEccentricity;
        }

        public TSupport Support { get {return FSupport;}}
        public double VerticalEccentricity { get {return FVerticalEccentricity;}}
    }
}
