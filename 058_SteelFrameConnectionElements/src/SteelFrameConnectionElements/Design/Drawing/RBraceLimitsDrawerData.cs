/*
 * Carries the data that TBraceLimitsDrawer needs, in two immutable structs. The first holds the
 * limit values, fastened lengths and the signs that mirror every drawn point. The second holds
 * points already computed elsewhere. The drawer copies both into its fields and later multiplies
 * each point's x and y by SignX and SignY.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Design.Drawing
{
    public struct RBraceLimitsDrawerData
    {
        private readonly double FBraceGlobalAngle;
        private readonly double FVerticalLimit;
        private readonly double FHorizontalLimit;
        private readonly double FColumnFastenedLength;
        /// <summary>
        /// A multiplier on x coordinates. TBraceLimitsDrawer uses it to mirror points and limit
        /// lines to the left or right.
        /// </summary>
        private readonly double FSignX;
        /// <summary>
        /// The multiplier on y coordinates, used the same way as SignX.
        /// </summary>
        private readonly double FSignY;
        private readonly double FBeamFastenedLength;

        /// <summary>
        /// Note the parameter order: BeamFastenedLength comes last, after the two signs, even
        /// though it is declared with the other lengths.
        /// </summary>
        public RBraceLimitsDrawerData(double BraceGlobalAngle, double VerticalLimit, double HorizontalLimit, double ColumnFastenedLength,
                                      double SignX, double SignY, double BeamFastenedLength)
        {
            FBraceGlobalAngle = BraceGlobalAngle;
            FVerticalLimit = VerticalLimit;
            FHorizontalLimit = HorizontalLimit;
            FColumnFastenedLength = ColumnFastenedLength;
            FBeamFastenedLength = BeamFastenedLength;
            FSignX = SignX;
            FSignY = SignY;
        }

        public double BraceGlobalAngle
        {
            get { return FBraceGlobalAngle; }
        }

        public double VerticalLimit
        {
            get { return FVerticalLimit; }
        }

        public double HorizontalLimit
        {
            get { return FHorizontalLimit; }
        }

        public double ColumnFastenedLength
        {
            get { return FColumnFastenedLength; }
        }

        public double BeamFastenedLength
        {
            get { return FBeamFastenedLength; }
        }

        public double SignX
        {
            get { return FSignX; }
        }

        public double SignY
        {
            get { return FSignY; }
        }
    }
    
    /// <summary>
    /// Points that TBraceLimitsDrawer marks after applying its signs. It also moves along
    /// UnitaryDirection from BeamX and ColumnX by the fastened lengths to find the ends of the
    /// fastened segments.
    /// </summary>
    public struct RBraceLimitsDrawerPointsData
    {
        private readonly xyz FCenterX;
        private readonly xyz FBeamX;
        /// <summary>
        /// Multiplied by a fastened length and added to BeamX or ColumnX. Fastened lengths count in
        /// its units only if it has length 1.
        /// </summary>
        private readonly xyz FUnitaryDirection;
        private readonly xyz FColumnX;
        private readonly xyz FCenterLastPoint;

        public RBraceLimitsDrawerPointsData(xyz CenterX, xyz BeamX, xyz UnitaryDirection, xyz ColumnX, xyz CenterLastPoint)
        {
            FCenterX = CenterX;
            FBeamX = BeamX;
            FUnitaryDirection = UnitaryDirection;
            FColumnX = ColumnX;
            FCenterLastPoint = CenterLastPoint;
        }

        public xyz CenterX
        {
            get { return FCenterX; }
        }

        public xyz BeamX
        {
            get { return FBeamX; }
        }

        public xyz UnitaryDirection
        {
            get { return FUnitaryDirection; }
        }

        public xyz ColumnX
        {
            get { return FColumnX; }
        }

        public xyz CenterLastPoint
        {
            get { return FCenterLastPoint; }
        }
    }
}
