using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A rectangular plate whose thickness may be an optimizable value: when it is given as an
    /// alert, the thickness is read from (and written to) that shared value, so an optimizer that
    /// changes it also changes the joint.
    /// </summary>
    public struct RRectangularPlateInfo
    {
        private readonly double FLength;
        private readonly double FWidth;
        private readonly TValueAlertDbl FThicknessAlert;
        private readonly double FThickness;
        private readonly Material FMaterial;

        private double GetThickness()
        {
            return FThicknessAlert == null ? FThickness : FThicknessAlert.Value;
        }

        public RRectangularPlateInfo(double Length, double Width, TValueAlertDbl Thickness, Material Material)
        {
            FLength = Length;
            FWidth = Width;
            FThicknessAlert = Thickness;
            FThickness = 0.0;
            FMaterial = Material;
        }

        public RRectangularPlateInfo(double Length, double Width, double Thickness, Material Material)
        {
            FLength = Length;
            FWidth = Width;
            FThicknessAlert = null;
            FThickness = Thickness;
            FMaterial = Material;
        }

        public double Length { get => FLength; }

        public double Width { get => FWidth; }

        public double Thickness { get => GetThickness(); }

        /// <summary>
        /// The shared thickness value, or null when the thickness is fixed.
        /// </summary>
        public TValueAlertDbl ThicknessAlert { get => FThicknessAlert; }

        public Material Material { get => FMaterial; }

        public string MaterialName { get => FMaterial == null ? string.Empty : FMaterial.Name; }
    }
}
