using System;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions
{
    /// <summary>
    /// Dimensions of a high strength bolt with heavy hex head, washer and nut through plies of
    /// total thickness Separation. Along the bolt from the head: head, plies, washer, nut and the
    /// threaded stick-out (ExtraLength, three thread pitches). Length runs from under the head to
    /// the end of the stick-out.
    /// </summary>
    public class TBoltGeometry
    {
        private readonly double FDiameter;
        private readonly double FSeparation;

        public TBoltGeometry(double Diameter, double Separation)
        {
            FDiameter = Diameter;
            FSeparation = Separation;
        }

        public double Diameter { get { return FDiameter; } }
        public double Separation { get { return FSeparation; } }

        public double HeadThickness { get { return BoltConstants.GetHeadThickness(FDiameter); } }

        /// <summary>
        /// Radius to the corners of the hexagon.
        /// </summary>
        public double HeadRadius { get { return BoltConstants.GetHeadWidthAcrossFlats(FDiameter) / Math.Sqrt(3.0); } }

        public double NutThickness { get { return FDiameter; } }

        public double WasherThickness { get { return BoltConstants.GetWasherThickness(); } }

        public double WasherRadius { get { return FDiameter; } }

        public double ExtraLength { get { return 3.0 / BoltConstants.ThreadsPerInch(FDiameter) * Bentley.Structural.Units.GlobalUnitSystem.Length.In; } }

        public virtual double Length { get { return FSeparation + WasherThickness + NutThickness + ExtraLength; } }

        /// <summary>
        /// The hexagon of the head or nut seen along the bolt, corners on HeadRadius starting at
        /// angle 0, closed on its first corner (7 points).
        /// </summary>
        public void PolygonPointsForBolts(out xyz[] Points)
        {
            Points = new xyz[7];
            for (int i = 0; i <= 6; i++)
            {
                double angle = i * Math.PI / 3.0;
                Points[i] = new xyz(HeadRadius * Math.Cos(angle), HeadRadius * Math.Sin(angle));
            }
        }
    }
}
