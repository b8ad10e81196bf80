namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Plan size of the grout bed under a base plate and its thickness.
    /// </summary>
    public struct RGroutDimension
    {
        private readonly double FLongitudinal;
        private readonly double FTransversal;
        private readonly double FThickness;

        public RGroutDimension(double Longitudinal, double Transversal, double Thickness)
        {
            FLongitudinal = Longitudinal;
            FTransversal = Transversal;
            FThickness = Thickness;
        }

        public double Longitudinal { get { return FLongitudinal; } }
        public double Transversal { get { return FTransversal; } }
        public double Thickness { get { return FThickness; } }
    }
}
