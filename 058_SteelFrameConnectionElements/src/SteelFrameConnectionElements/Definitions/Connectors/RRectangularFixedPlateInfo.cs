/*
 * Holds a plate's length, width, thickness and material as fixed values. In the other rectangular
 * plate info, the thickness can follow a shared optimizable value.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// A rectangular plate whose sizes are fixed values: length, width, thickness and material.
    /// </summary>
    public struct RRectangularFixedPlateInfo
    {
        private readonly double FLength;
        private readonly double FWidth;
        private readonly double FThickness;
        private readonly Material FMaterial;

        public RRectangularFixedPlateInfo(double Length, double Width, double Thickness, Material Material)
        {
            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;
            FMaterial = Material;
        }

        public double Length { get => FLength; }

        public double Width { get => FWidth; }

        public double Thickness { get => FThickness; }

        public Material Material { get => FMaterial; }

        /// <summary>
        /// A null material yields an empty name rather than an exception, so callers can show the
        /// name without first checking the material.
        /// </summary>
        public string MaterialName { get => FMaterial == null ? string.Empty : FMaterial.Name; }
    }
}
