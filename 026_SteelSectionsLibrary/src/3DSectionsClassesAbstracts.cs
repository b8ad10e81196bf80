namespace SteelSectionsLibrary
{
    using System;
    using System.Linq;

    using Bentley.Structural.SectionApi1;
    using MathExtensions.XYZ;
    using MathExtensions;

    #region   Sections
    #region "Built Up Haunched Section"
    /// <summary>
    /// Stores top and bottom values separately for flange width, web thickness, depth and flange
    /// thickness. The interface views read the same eight fields under other names: haunch depth
    /// and haunch thickness are the bottom depth and bottom web thickness, while Depth and
    /// WebThickness are the top ones.
    /// </summary>
    internal class CSectionBuiltUpHaunched : CSectionBuiltUp, ISectionBuiltUpHaunchedI, IBuiltUpIWithHaunchSection
    {
        private double mbfTop; private double mbfBot;
        private double mtwTop; private double mtwBot;
        private double mdTop; private double mdBot;
        private double mtfTop; private double mtfBot;

        public CSectionBuiltUpHaunched(string Name, double bfTop, double bfBot, double twTop, double twBot, double dTop, double dBot, double tfTop, double tfBot)
            : base(Name, EShape.BuiltUpHaunched)
        {
            this.mbfTop = bfTop; this.mbfBot = bfBot; this.mtwTop = twTop; this.mtwBot = twBot;
            this.mdTop = dTop; this.mdBot = dBot; this.mtfTop = tfTop; this.mtfBot = tfBot;
        }
        /// <summary>
        /// Cloning constructor used by InternalCloneScaled: every dimension is multiplied by
        /// scaleFactor, so a factor of 2 turns a top flange width of 300 into 600.
        /// </summary>
        protected CSectionBuiltUpHaunched(CSectionBuiltUpHaunched sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0d)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            this.mbfTop = scaleFactor * sectionToClone.mbfTop;
            this.mbfBot = scaleFactor * sectionToClone.mbfBot;
            this.mtwTop = scaleFactor * sectionToClone.mtwTop;
            this.mtwBot = scaleFactor * sectionToClone.mtwBot;
            this.mdTop = scaleFactor * sectionToClone.mdTop;
            this.mdBot = scaleFactor * sectionToClone.mdBot;
            this.mtfTop = scaleFactor * sectionToClone.mtfTop;
            this.mtfBot = scaleFactor * sectionToClone.mtfBot;
        }

        /// <summary>
        /// Builds the scaled copy through the protected constructor, so a factor of zero or less
        /// throws ArgumentException.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionBuiltUpHaunched(this, scaleFactor);
        }

        public override bool SupportsSectionApi1
        {
            get
            {
                return true;
            }
        }

        protected override SectionType Api1SectionType
        {
            get
            { return SectionType.ApiSecBuiltUpHaunched; }
        }

        #region ISectionBuiltUpHaunch
        public double bfTop { get { return this.mbfTop; } }
        public double bfBot { get { return this.mbfBot; } }
        /// <summary>
        /// tw and d return the top web thickness and top depth; the bottom values have their own
        /// Bot properties.
        /// </summary>
        public double tw { get { return this.mtwTop; } }
        public double twBot { get { return this.mtwBot; } }
        public double d { get { return this.mdTop; } }
        public double dBot { get { return this.mdBot; } }
        public double tfTop { get { return this.mtfTop; } }
        public double tfBot { get { return this.mtfBot; } }
        #endregion
        #region "IBuiltUpISectionWithTopAndBottomFlanges"
        double IBuiltUpIWithHaunchSection.HaunchDepth
        {
            get { return this.mdBot; }
        }
        double IBuiltUpIWithHaunchSection.HaunchThickness
        {
            get { return this.mtwBot; }
        }
        #endregion
        #region "IBuiltUpISection"
        double IBuiltUpISection.BottomFlangeThickness
        {
            get { return this.mtfBot; }
        }
        double IBuiltUpISection.BottomFlangeWidth
        {
            get { return this.mbfBot; }
        }
        double IBuiltUpISection.Depth
        {
            get { return this.d; }
        }
        double IBuiltUpISection.TopFlangeThickness
        {
            get { return this.mtfTop; }
        }
        double IBuiltUpISection.TopFlangeWidth
        {
            get { return this.mbfTop; }
        }
        double IBuiltUpISection.WebThickness
        {
            get { return this.mtwTop; }
        }
        #endregion
    }
    #endregion
    #region Section Segment
    /// <summary>
    /// A straight piece of a custom outline between two points. For the solid type it acts as one
    /// polygon edge whose signed area and moments sum to those of the closed outline; otherwise it
    /// is a plate of mThickness centred on the line. Length, direction ratios and area are cached
    /// and refreshed only when endpoints are assigned through the constructor or the
    /// StartPoint/EndPoint setters.
    /// </summary>
    internal class CSectionCustomSegment : ISectionCustomSegment
    {
        #region Fields
        private CPoint mStartPoint;
        private CPoint mEndPoint;
        private ESegmentType mRigid;
        private double mThickness;
        private CPoint mDelta;
        private double mLength;
        private double mArea;
        private bool mClosed;
        private bool mIsJoin;
        private xyz mGravityCenter;
        /// <summary>
        /// mCosA is |ΔR|/length and mSinA is |ΔT|/length, so both lie in 0..1; a segment running
        /// along T has mSinA = 1 and mCosA = 0.
        /// </summary>
        private double mCosA, mSinA;
        private ESectionType mSectionType;
        #endregion

        IPoint ISectionCustomSegment.StartPoint
        {
            get { return mStartPoint; }
        }

        IPoint ISectionCustomSegment.EndPoint
        {
            get { return mEndPoint; }
        }

        #region Constructor
        public CSectionCustomSegment(CPoint StartPoint, CPoint EndPoint, double Thickness, ESectionType SectionType)
        {
            // The section type is set before the derived values are computed, because the area
            // formula branches on it.
            this.mSectionType = SectionType;
            this.mStartPoint = StartPoint;
            this.mEndPoint = EndPoint;
            this.mThickness = Thickness;
            CalculateDependOnPointsProperties();
        }
        /// <summary>
        /// Recomputes every cached value that depends on the endpoints. For a zero-length segment
        /// both ratios are 0/0, which gives NaN in double arithmetic.
        /// </summary>
        private void CalculateDependOnPointsProperties()
        {
            this.mDelta = new CPoint(mEndPoint.XYZ - mStartPoint.XYZ);
            this.mLength = mDelta.XYZ.Length();

            this.mCosA = Math.Abs(this.EndPoint.R - this.StartPoint.R) / mLength;
            this.mSinA = Math.Abs(this.EndPoint.T - this.StartPoint.T) / mLength;

            // Solid: signed trapezoid area between the edge and the R axis, (Start.R −
            // End.R)·(Start.T + End.T)/2. For (4,2)→(0,2) that is 4·4/2 = 8, and reversing the
            // edge flips the sign, so the edges of a counter-clockwise outline sum to its enclosed
            // area. Plate: length × thickness.
            if (mSectionType == ESectionType.eSolid)
                this.mArea = -CalculateLineArea(this.mStartPoint.XYZ, this.mEndPoint.XYZ);
            else
                this.mArea = this.mLength * this.mThickness;
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Area of the part on the positive local y side of Axis. Solid edges are clipped to that
        /// side and give their signed trapezoid share; plates are clipped as a rectangle and
        /// measured as a polygon. If the solid clip is empty, or the plate clip has fewer than
        /// three corners, Area stays 0.
        /// </summary>
        public void CalculatePositiveArea(Axis Axis, out double Area)
        {
            xyz[] aLocalCoord;
            Area = 0.0;

            if (mSectionType == ESectionType.eSolid)
            {
                this.GeneratePositiveSegmentLine(Axis, out aLocalCoord);
                if (aLocalCoord.Length == 2)
                {
                    // This is the negative of the trapezoid between the clipped edge and the local
                    // x-axis. For example, (0,0)→(4,2) gives -(4·2/2) = -4.
                    Area = (aLocalCoord[0].x - aLocalCoord[1].x)
                         * (aLocalCoord[0].y + aLocalCoord[1].y) / 2.0;
                }
            }
            else
            {
                this.GeneratePositiveSegmentRectangle(Axis, out aLocalCoord);
                if (aLocalCoord.Length > 2)
                {
                    Area = MathXYZ.AreaXY(aLocalCoord);
                }
            }
        }

        /// <summary>
        /// First moment about the local x axis of the part on the positive side, computed as area
        /// times centroid height.
        /// </summary>
        public void CalculatePlasticModulus(Axis Axis, out double Z)
        {
            xyz[] aLocalCoord;
            Z = 0.0;
            if (mSectionType == ESectionType.eSolid)
            {
                this.GeneratePositiveSegmentLine(Axis, out aLocalCoord);
                if (aLocalCoord.Length == 2)
                {
                    // The x difference is taken in the same order as CalculatePositiveArea, so
                    // A has the same sign for the same edge.
                    double A = (aLocalCoord[0].x - aLocalCoord[1].x)
                             * (aLocalCoord[0].y + aLocalCoord[1].y) / 2.0;
                    if (MathEx.IsZero(A))
                        return;
                    // Yg is the centroid height of the trapezoid under the clipped edge, (y0² +
                    // y0·y1 + y1²)/(3(y0 + y1)). For y0 = 0 and y1 = 2 it gives 4/6 = 2/3, a third
                    // of the triangle's height. The zero-area return above also keeps y0 + y1 = 0
                    // out of this denominator.
                    double Yg = (aLocalCoord[0].y * aLocalCoord[0].y  
                             + aLocalCoord[0].y * aLocalCoord[1].y
                             + aLocalCoord[1].y * aLocalCoord[1].y ) / 3.0 / (aLocalCoord[1].y + aLocalCoord[0].y);
                    Z = A * Yg;
                }
            }
            else
            {
                this.GeneratePositiveSegmentRectangle(Axis, out aLocalCoord);
                if (aLocalCoord.Length > 2)
                {
                    xyz xyzCg;
                    double Area;
                    // For the clipped rectangle, Z is the polygon's area times the y of its
                    // centroid.
                    MathXYZ.GravityCenterAndAreaXY(aLocalCoord, out xyzCg, out Area);
                    Z = Area * xyzCg.y ;
                }
            }
        }

        /// <summary>
        /// Second moments in local coordinates: Ir from y², It from x² and Irt as the mixed term.
        /// CalculateLineInertias integrates one edge at a time. A solid segment contributes its
        /// single edge; a plate sums its rectangle's four edges. The index wraps from 3 back to 0,
        /// which relies on GenerateSegmentRectangle returning exactly four corners for non-solid
        /// types.
        /// </summary>
        public void CalculateInertias(Axis Axis, out double Ir, out double It, out double Irt)
        {
            this.GenerateSegmentRectangle(Axis, out xyz[] xyzRectangle);

            Ir = 0.0; It = 0.0; Irt = 0.0;
            if (mSectionType == ESectionType.eSolid)
            {
                CalculateLineInertias(xyzRectangle[0], xyzRectangle[1], out Ir, out It, out Irt);
            }
            else
            {
                int i;
                double dIr, dIt, dIrt;
                for (i = 0; i < xyzRectangle.GetLength(0); i++)
                {
                    CalculateLineInertias(xyzRectangle[i], xyzRectangle[(i == 3) ? 0 : i + 1],
                                          out dIr, out dIt, out dIrt);
                    Ir += dIr;
                    It += dIt;
                    Irt += dIrt;
                }
            }
        }
        /// <summary>
        /// Plate moduli about the local x and y axes, each the sum of |first moment| of the pieces
        /// on either side of the axis. Cos is the fraction along the segment where local y reaches
        /// zero, −y0/Δy clamped to 0..1. It is 1 when Δy is zero, so the whole plate is then one
        /// piece. Each piece adds length share × thickness × |y at its midpoint|. Example: y from
        /// −1 to 3, length 4, thickness 1: fraction 0.25, giving 0.5·1 + 1.5·3 = 5, the integral of
        /// |y|.
        /// </summary>
        public void CalculatePlasticModulus(Axis Axis, out double Zr, out double Zt)
        {
            xyz StartPoint = Axis.ToLocal(mStartPoint.XYZ);
            xyz EndPoint = Axis.ToLocal(mEndPoint.XYZ);
            xyz Delta = EndPoint - StartPoint;

            double Cos = MathEx.IsZero(Delta.y) ? 1 : (-StartPoint.y / Delta.y);
            Cos = Math.Max(0, Math.Min(1, Cos));

            Zr = Math.Abs(StartPoint.y + Delta.y * (Cos) / 2) * this.mLength * Cos * this.mThickness;
            Zr += Math.Abs(StartPoint.y + Delta.y * (1 + Cos) / 2) * this.mLength * (1 - Cos) * this.mThickness;

            double Sin = Math.Abs(Delta.x) < MathEx.ZERO ? 1 : (-StartPoint.x / Delta.x);
            Sin = Math.Max(0, Math.Min(1, Sin));

            // Sin repeats the same split along local x to give Zt.
            Zt = Math.Abs(StartPoint.x + Delta.x * (Sin) / 2) * this.mLength * Sin * this.mThickness;
            Zt += Math.Abs(StartPoint.x + Delta.x * (1 + Sin) / 2) * this.mLength * (1 - Sin) * this.mThickness;
        }

        /// <summary>
        /// Thin-wall integrals over the segment in local coordinates: y·(x² + y²) for jr and x·(x²
        /// + y²) for jt. Each is the closed form along point = start + s·Δ for s from 0 to 1,
        /// multiplied by thickness and length. The first bracket is the cube term, e.g. ∫(y0 +
        /// sΔy)³ds = y0³ + 1.5·y0²Δy + y0·Δy² + Δy³/4; the second bracket is the mixed term.
        /// </summary>
        public void Calculatejrjt(Axis Axis, out double jr, out double jt)
        {
            xyz xyzStartPoint = Axis.ToLocal(mStartPoint.XYZ);
            xyz xyzEndPoint = Axis.ToLocal(mEndPoint.XYZ);
            xyz xyzDelta = xyzEndPoint - xyzStartPoint;

            jr = (Math.Pow(xyzStartPoint.y, 3) + Math.Pow(xyzStartPoint.y, 2) * xyzDelta.y * 3 / 2
                + xyzStartPoint.y * Math.Pow(xyzDelta.y, 2) + Math.Pow(xyzDelta.y, 3) / 4) * this.mThickness * this.mLength
                + (xyzStartPoint.y * Math.Pow(xyzStartPoint.x, 2) + xyzStartPoint.x * xyzStartPoint.y * xyzDelta.x
                + xyzStartPoint.y * Math.Pow(xyzDelta.x, 2) / 3 + xyzDelta.y * Math.Pow(xyzStartPoint.x, 2) / 2
                + xyzStartPoint.x * xyzDelta.y * xyzDelta.x * 2 / 3 + xyzDelta.y * Math.Pow(xyzDelta.x, 2) / 4) * this.mThickness * this.mLength;

            jt = (Math.Pow(xyzStartPoint.x, 3) + Math.Pow(xyzStartPoint.x, 2) * xyzDelta.x * 3 / 2
                + xyzStartPoint.x * Math.Pow(xyzDelta.x, 2) + Math.Pow(xyzDelta.x, 3) / 4) * this.mThickness * this.mLength
                + (xyzStartPoint.x * Math.Pow(xyzStartPoint.y, 2) + xyzStartPoint.y * xyzStartPoint.x * xyzDelta.y
                + xyzStartPoint.x * Math.Pow(xyzDelta.y, 2) / 3 + xyzDelta.x * Math.Pow(xyzStartPoint.y, 2) / 2
                + xyzStartPoint.y * xyzDelta.x * xyzDelta.y * 2 / 3 + xyzDelta.x * Math.Pow(xyzDelta.y, 2) / 4) * this.mThickness * this.mLength;
        }

        /// <summary>
        /// b is the segment length in local coordinates. rc is the signed perpendicular distance
        /// from the local origin to the segment's line, the cross product of start and Δ divided by
        /// b. Example: start (1,0), end (1,2) gives b = 2 and rc = 1·2/2 − 0 = 1; reversing the
        /// segment flips the sign. A zero-length segment makes b zero and rc NaN.
        /// </summary>
        public void SectorialProperties(Axis Axis, out double rc, out double b)
        {
            xyz StartPoint = Axis.ToLocal(mStartPoint.XYZ);
            xyz EndPoint = Axis.ToLocal(mEndPoint.XYZ);
            xyz Delta = EndPoint - StartPoint;

            b = Delta.Length();
            rc = StartPoint.x * Delta.y / b - StartPoint.y * Delta.x / b;
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Works in stored, not local, coordinates. A solid edge gets the centroid of the trapezoid
        /// under it; a plate gets its midpoint.
        /// </summary>
        private void CalculateGravityCenter()
        {
            if (mSectionType == ESectionType.eSolid)
                this.mGravityCenter = CalculateLineGravityCenter(this.mStartPoint.XYZ, this.mEndPoint.XYZ);
            else
                this.mGravityCenter = 0.5 * (this.mStartPoint.XYZ + this.mEndPoint.XYZ);
        }

        /// <summary>
        /// Calculates Inertias for a line segment (Solid)
        /// </summary>
        /// <param name="Start"> Start Point Coordiantes</param>
        /// <param name="End">End Point Coordiantes</param>
        /// <param name="Ir">Minor Inertia</param>
        /// <param name="It">Major Inertia</param>
        /// <param name="Irt">Relative Inertia</param>
        private void CalculateLineInertias(xyz Start, xyz End, out double Ir, out double It, out double Irt)
        {
            // Closed-form edge terms of boundary integrals, positive for counter-clockwise
            // traversal. Ir is −∮y³/3 dx, which reduces to (x0−x1)(y0+y1)(y0²+y1²)/12. Over the
            // unit square (0,0),(1,0),(1,1),(0,1) only the top edge is non-zero, giving 1·2·2/12 =
            // 1/3, which is ∫y² dA. It is the matching ∮x³/3 dy.
            Ir = (Start.x - End.x) * (End.y + Start.y) / 24.0
                * (MathEx.Sqr(End.y + Start.y) + MathEx.Sqr(End.y - Start.y));
            It = (End.y - Start.y) * (End.x + Start.x) / 24.0
                * (MathEx.Sqr(End.x + Start.x) + MathEx.Sqr(End.x - Start.x));
            Irt = 0.0;
            // Irt stays 0 for an edge with no x extent, which also keeps the 1/(Start.x − End.x)
            // factor from dividing by zero.
            if (!MathEx.IsZero(End.x - Start.x))
                Irt = 1 / (Start.x - End.x)
                    * (1.0 / 8.0 * MathEx.Sqr(End.y - Start.y) * (End.x + Start.x) * (End.x * End.x + Start.x * Start.x)
                    + 1.0 / 3.0 * (Start.y - End.y) * (-End.x * Start.y + Start.x * End.y) * (End.x * End.x + End.x * Start.x + Start.x * Start.x)
                    + 1.0 / 4.0 * MathEx.Sqr(-End.x * Start.y + Start.x * End.y) * (End.x + Start.x));
        }

        private double CalculateLineArea(xyz Start, xyz End)
        {
            return (End.x - Start.x) * (End.y + Start.y) / 2.0;
        }

        /// <summary>
        /// Centroid of the trapezoid under the edge. Its x is Start.x plus Δx(2y1 + y0)/(3(y0 +
        /// y1)), and its height is (y0² + y0y1 + y1²)/(3(y0 + y1)). When y0 + y1 is zero the
        /// trapezoid has no net area, and the origin is returned.
        /// </summary>
        private xyz CalculateLineGravityCenter(xyz Start, xyz End)
        {
            if (MathEx.IsZero(End.y + Start.y))
                return new xyz();
            return new xyz(Start.x + 1.0 / (3.0 * (End.y + Start.y))
                        * (End.x - Start.x) * (2.0 * End.y + Start.y),
                        1.0 / (3.0 * (End.y + Start.y))
                        * (Start.y * Start.y + Start.y * End.y + End.y * End.y));
        }

        /// <summary>
        /// Builds the segment's outline in Axis's local frame, keeping only x and y. A solid edge
        /// gives its two endpoints. Other types give four corners offset by
        /// ±SegmentNormal·thickness/2, in the order start+, end+, end−, start−, so consecutive
        /// corners form the rectangle's edges.
        /// </summary>
        private void GenerateSegmentRectangle(Axis Axis, out xyz[] Rectangle)
        {
            Axis.ToLocal(mGravityCenter);
            xyz xyzStartPoint = Axis.ToLocal(mStartPoint.XYZ);
            xyz xyzEndPoint = Axis.ToLocal(mEndPoint.XYZ);
            xyz xyzDelta = xyzEndPoint - xyzStartPoint;
            xyz UnitaryNormal = xyz.UNITARY_Z;
            xyz SegmentNormal = xyzDelta.CrossByU(UnitaryNormal);

            if (mSectionType == ESectionType.eSolid)
            {
                Rectangle = new xyz[2];

                Rectangle[0] = xyzStartPoint;
                Rectangle[1] = xyzEndPoint;
            }
            else
            {
                Rectangle = new xyz[4];

                Rectangle[0] = new xyz(xyzStartPoint.x + SegmentNormal.x * mThickness / 2,
                                       xyzStartPoint.y + SegmentNormal.y * mThickness / 2);
                Rectangle[1] = new xyz(xyzEndPoint.x + SegmentNormal.x * mThickness / 2,
                                       xyzEndPoint.y + SegmentNormal.y * mThickness / 2);
                Rectangle[2] = new xyz(xyzEndPoint.x - SegmentNormal.x * mThickness / 2,
                                       xyzEndPoint.y - SegmentNormal.y * mThickness / 2);
                Rectangle[3] = new xyz(xyzStartPoint.x - SegmentNormal.x * mThickness / 2,
                                       xyzStartPoint.y - SegmentNormal.y * mThickness / 2);
            }
        }

        /// <summary>
        /// Clips the solid edge to local y ≥ 0. If both ends are below, the result is an empty
        /// array. If one end is below, it is moved to where the edge meets the local x axis, and it
        /// keeps its point if the intersection call fails. An end with y exactly 0 counts as
        /// inside.
        /// </summary>
        private void GeneratePositiveSegmentLine(Axis Axis, out xyz[] Line)
        {
            Line = new xyz[2];

            Line[0] = Axis.ToLocal(mStartPoint.XYZ);
            Line[1] = Axis.ToLocal(mEndPoint.XYZ);

            if (Line[0].y < 0.0 && Line[1].y < 0.0) // Line segment outside positive domain
            {
                Line = new xyz[0];
                return;
            }

            if (Line[0].y < 0)
            {
                xyz xyzPoint;
                if (MathXYZ.CoplanarIntersection(Line[0], Line[1], xyz.ZERO, xyz.UNITARY_X, out xyzPoint))
                    Line[0] = xyzPoint;
            }
            else if (Line[1].y < 0)
            {
                xyz xyzPoint;
                if (MathXYZ.CoplanarIntersection(Line[0], Line[1], xyz.ZERO, xyz.UNITARY_X, out xyzPoint))
                    Line[1] = xyzPoint;
            }
        }

        /// <summary>
        /// Clips the plate rectangle to local y &gt; 0 by walking its edges in order. An inside
        /// corner is kept, and an edge crossing y = 0 adds its crossing point unless that equals
        /// the corner already or next added. Cutting one corner off a quadrilateral leaves three
        /// corners plus two crossings, so five slots suffice; the array is then trimmed to the
        /// count. Corners exactly on y = 0 enter only as crossing points.
        /// </summary>
        private void GeneratePositiveSegmentRectangle(Axis Axis, out xyz[] Polygon)
        {
            double dStart, dEnd;
            int i; int j;
            xyz xyzPoint;
            this.GenerateSegmentRectangle(Axis, out xyz[] Rectangle);

            Polygon = new xyz[5]; i = 0;
            for (j = 0; j < Rectangle.GetLength(0); j++)
            {
                int jp1 = (j == Rectangle.GetLength(0) - 1) ? 0 : j + 1;
                dStart = Rectangle[j].y;
                dEnd = Rectangle[jp1].y;

                if (dStart > 0.0)
                {
                    Polygon[i] = Rectangle[j];
                    i++;
                    if (dEnd <= 0.0)
                    {
                        if (MathXYZ.CoplanarIntersection(Rectangle[j], Rectangle[jp1], xyz.ZERO, xyz.UNITARY_X, out xyzPoint)
                            && Rectangle[j] != xyzPoint)
                        {
                            Polygon[i] = xyzPoint;
                            i++;
                        }
                    }
                }
                else if (dEnd > 0.0 &&
                         MathXYZ.CoplanarIntersection(Rectangle[j], Rectangle[jp1],xyz.ZERO, xyz.UNITARY_X, out xyzPoint))
                {
                    if (Rectangle[jp1] != xyzPoint)
                    {
                        Polygon[i] = xyzPoint;
                        i++;
                    }
                }
            }

            Array.Resize(ref Polygon, i);
        }
        #endregion
        #region "Properties"
        public ESectionType SectionType
        {
            get { return mSectionType; }
        }
        public IPoint Delta
        {
            get { return mDelta; }
        }
        /// <summary>
        /// Assigning a new point refreshes delta, length, ratios and area; changing a point's XYZ
        /// in place does not.
        /// </summary>
        public CPoint StartPoint
        {
            get { return this.mStartPoint; }
            set
            {
                this.mStartPoint = value;
                CalculateDependOnPointsProperties();
            }
        }
        public CPoint EndPoint
        {
            get { return this.mEndPoint; }
            set
            {
                this.mEndPoint = value;
                CalculateDependOnPointsProperties();
            }
        }
        public double Length
        {
            get { return this.mLength; }
        }

        /// <summary>
        /// R extent of the plate including half its thickness. A segment along T has mSinA = 1, so
        /// (0,0)→(0,10) with thickness 2 gives MaxR 1 and MinR −1. The same offset is applied to
        /// both ends.
        /// </summary>
        public double MaxR
        {
            get
            {
                xyz sp = this.mStartPoint.XYZ;
                return Math.Max(sp.x + this.mSinA * this.mThickness / 2, this.mEndPoint.XYZ.x + mSinA * this.mThickness / 2);
            }
        }
        public double MinR
        {
            get
            {
                xyz sp = this.mStartPoint.XYZ;
                return Math.Min(sp.x - this.mSinA * this.mThickness / 2, this.mEndPoint.XYZ.x - mSinA * this.mThickness / 2);
            }
        }
        /// <summary>
        /// T extent uses mCosA, so for that same segment along T the thickness adds nothing and
        /// MaxT stays 10.
        /// </summary>
        public double MaxT
        {
            get
            {
                xyz sp = this.mStartPoint.XYZ;
                return Math.Max(sp.y + this.mCosA * this.mThickness / 2, this.mEndPoint.XYZ.y + mCosA * this.mThickness / 2);
            }
        }
        public double MinT
        {
            get
            {
                xyz sp = this.mStartPoint.XYZ;
                return Math.Min(sp.y - this.mCosA * this.mThickness / 2, this.mEndPoint.XYZ.y - mCosA * this.mThickness / 2);
            }
        }
        public double Thickness
        {
            get { return this.mThickness; }
        }
        public double Area
        {
            get { return this.mArea; }
        }
        public ESegmentType SegmentType
        {
            get { return this.mRigid; }
            set { this.mRigid = value; }
        }
        public bool Closed
        {
            get { return this.mClosed; }
            set { this.mClosed = value; }
        }
        public bool IsJoin
        {
            get { return this.mIsJoin; }
            set { this.mIsJoin = value; }
        }
        /// <summary>
        /// Recomputed on every read, so it follows endpoint changes. For a solid edge the value is
        /// the trapezoid centroid, not the edge midpoint.
        /// </summary>
        public xyz GravityCenter
        {
            get
            {
                CalculateGravityCenter();
                return this.mGravityCenter;
            }
        }
        /// <summary>
        /// Length over thickness, or 0 when the thickness is zero so that no division by zero
        /// occurs.
        /// </summary>
        public double Slenderness
        {
            get
            {
                if (MathEx.IsZero(this.mThickness))
                    return 0;
                return this.mLength / this.mThickness;
            }
        }
        /// <summary>
        /// Vertical only when mSinA is strictly greater than mCosA. A 45° segment therefore counts
        /// as Horizontal here but as Vertical in Orientation, which uses ≤ on the raw R and T
        /// changes.
        /// </summary>
        public ESegmentOrientation SegmentLocation
        {
            get { return MathEx.IsGreaterThan(this.mSinA, this.mCosA) ? ESegmentOrientation.Vertical : ESegmentOrientation.Horizontal; }
        }

        public IPoint MiddlePoint
        {
            get { return new CPoint(0.5 * (this.mStartPoint.XYZ + this.mEndPoint.XYZ)); }
        }

        public ESegmentOrientation Orientation
        {
            get { return MathEx.IsLessOrEqualThan(Math.Abs(this.EndPoint.R - this.StartPoint.R), Math.Abs(this.EndPoint.T - this.StartPoint.T)) ? ESegmentOrientation.Vertical : ESegmentOrientation.Horizontal; }
        }

        #endregion

    }
    #endregion
    #region
    /// <summary>
    /// A plain R/T pair. XYZ maps R to x and T to y; its getter builds a new xyz on each read, and
    /// its setter keeps only x and y. The fillet radius is only stored.
    /// </summary>
    internal class CPoint : IPoint
    {
        private double mR;
        private double mT;
        private double mFilletRadious;
        public CPoint(double R, double T)
        {
            this.mR = R;
            this.mT = T;
        }
        public CPoint(xyz XYZ)
        {
            this.mR = XYZ.x; this.mT = XYZ.y;
        }
        public double R { get { return this.mR; } }
        public double T { get { return this.mT; } }
        public double FilletRadious { get { return this.mFilletRadious; } set { this.mFilletRadious = value; } }
        public xyz XYZ
        {
            get
            { return new xyz(this.mR, this.mT); }
            set
            { this.mR = value.x; this.mT = value.y; }
        }
    }
    #endregion
    #region Built Up Properties
    /// <summary>
    /// Holds three built-up values. The default constructor leaves them at 0; the cloning
    /// constructor multiplies each by a positive scale factor and throws ArgumentException for zero
    /// or less.
    /// </summary>
    internal class CBuiltUpProperties : ISectionBuiltUpProperties
    {
        private double mRi;
        private double mRib;
        private double mH;

        public CBuiltUpProperties()
        {
        }

        public CBuiltUpProperties(CBuiltUpProperties propertiesToClone, double scaleFactor)
        {
            if (scaleFactor <= 0d)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            this.mRi = scaleFactor * propertiesToClone.mRi;
            this.mRib = scaleFactor * propertiesToClone.mRib;
            this.mH = scaleFactor * propertiesToClone.mH;
        }

        public double Ri
        {
            get { return this.mRi; }
            set { this.mRi = value; }
        }
        public double Rib
        {
            get { return this.mRib; }
            set { this.mRib = value; }
        }
        public double H
        {
            get { return this.mH; }
            set { this.mH = value; }
        }
    }
    #endregion
    #endregion   
}
