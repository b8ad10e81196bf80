namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// Plan limits of a support outline; fields, so MathXYZ.LimitsXY can fill them.
    /// </summary>
    public struct RLimits
    {
        public double Minx;
        public double Maxx;
        public double Miny;
        public double Maxy;
    }
}
