namespace SteelFrameConnectionElements.Analysis
{
    // Declared by package 1 so that the rest of 058 compiles; filled by package 3 (issue 16).
    public class TPressureDistributionUniform : TPressureDistribution
    {
    }
}
