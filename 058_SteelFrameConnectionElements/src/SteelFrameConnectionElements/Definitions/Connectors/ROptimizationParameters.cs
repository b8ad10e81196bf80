namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Base plate optimization settings: which plate sizes and anchor diameters may change, their
    /// limits and steps, and what is kept during optimization.
    /// </summary>
    public struct ROptimizationParameters
    {
        public bool OptimizePlateThickness { get; set; }
        public bool OptimizeLongDim { get; set; }
        public bool OptimizeTransvDim { get; set; }
        public double PlateDimStep { get; set; }
        public double PlateMaxLongDim { get; set; }
        public double PlateMinLongDim { get; set; }
        public double PlateMaxTransvDim { get; set; }
        public double PlateMinTransvDim { get; set; }
        public double PlateThicknessStep { get; set; }
        public double PlateMaxThickness { get; set; }
        public double PlateMinThickness { get; set; }
        public bool OptimizeAnchorsDiameter { get; set; }
        public double MinAnchorEffectiveLength { get; set; }
        public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
    }
}
