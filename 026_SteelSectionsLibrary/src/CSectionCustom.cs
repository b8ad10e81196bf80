/*
 * Computes the geometric, elastic, plastic and torsional properties of an arbitrary cross-section
 * built from points joined by segments that each carry a thickness. Callers add geometry with
 * AddPoint and AddSegment, can round corners with Smooth, and then call CalculateBasicProperties
 * or CalculateProperties. Those methods run private steps in a fixed order: area, gravity center,
 * limits, inertias, principal axes (mAxis), then plastic centers found by bisection and plastic
 * moduli. Thin-walled types go on to sectorial coordinates from the nested CSectorialCoordinates,
 * the shear center, a warping constant summed over connected sub-sections, and the torsion
 * constant. All results live in shared fields, so each step relies on values that earlier steps
 * wrote, and most sums skip join segments.
 */
using System;
using System.Collections.Generic;

using SectionApi1 = Bentley.Structural.SectionApi1;
using MathExtensions.XYZ;
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using MathExtensions.Solvers;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Custom section whose shape is a graph of identity-shared CPoint objects and thick segments,
    /// with properties computed from that graph rather than from a catalogue shape.
    /// </summary>
    class CSectionCustom : CSection, ISectionCustom
    {
        /// <summary>
        /// Created only when the constructor's BuiltUp flag is true; otherwise it stays null and
        /// SectionBuiltUp returns null.
        /// </summary>
        private CSectionBuiltUp mSectionBuiltUp;
        /// <summary>
        /// Divides the product of inertia before its zero test in CalculateInertias, so a factor
        /// above 1 widens the band of values snapped to zero.
        /// </summary>
        private readonly double m_toleranceFactor;

        public CSectionCustom(string Name, bool BuiltUp, ESectionType Type, double toleranceFactor) : base(Name, EShape.Custom)
        {
            this.mType = Type;
            this.m_toleranceFactor = toleranceFactor;

            if (BuiltUp)
            {
                this.mSectionBuiltUp = new CSectionBuiltUp(Name, EShape.Custom);
            }
        }
        
        /// <summary>
        /// Uses a tolerance factor of 1.0, which leaves the product-of-inertia zero test unscaled.
        /// </summary>
        public CSectionCustom(string Name, bool BuiltUp, ESectionType Type)
            : this(Name, BuiltUp, Type, 1.0)
        {
        }

        /// <summary>
        /// A non-positive factor raises ArgumentException, and any positive factor then raises
        /// NotSupportedException, so no scaled custom section is ever built.
        /// </summary>
        protected CSectionCustom(CSectionCustom sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0.0)
            {
                throw new ArgumentException("scaleFactor must be greater than zero");
            }
            throw new NotSupportedException("Scaling is not supported for custom sections");
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionCustom(this, scaleFactor);
        }

        /// <summary>
        /// Reports false, in line with Api1SectionType, which throws for this class.
        /// </summary>
        public override bool SupportsSectionApi1
        {
            get
            {
                return false;
            }
        }

        protected override SectionApi1.SectionType Api1SectionType
        {
            get
            {
                throw new NotSupportedException("Custom sections are not supported by SectionApi1");
            }
        }
        
        #region Private Methods
        #region Sub Sections
        /// <summary>
        /// Splits the graph into the groups that SubSectionsCalculator reports. When there is a
        /// single group the list is left empty, and CalculateWarpingConstant then treats the
        /// section as one piece. Each group is rebuilt as an open thin-walled section from the
        /// segments' R and T coordinates; AddPoint merges coincident coordinates, so segments that
        /// share ends in a group stay connected by reference.
        /// </summary>
        private void CalculateSubSections()
        {
            m_subSections = new List<CSectionCustom>();
            SubSectionsCalculator calculador = new SubSectionsCalculator(mPoints, mSegments);

            if (calculador.SubSections.Count == 1)
                return;

            for (int i = 0; i < calculador.SubSections.Count; i++)
            {

                CSectionCustom subSection = new CSectionCustom(string.Format("SubSection_{0}", i + 1), false, ESectionType.eOpenThinWalled);

                foreach (CSectionCustomSegment seg in calculador.SubSections[i])
                {
                    IPoint p1 = subSection.AddPoint(seg.StartPoint.R, seg.StartPoint.T);
                    IPoint p2 = subSection.AddPoint(seg.EndPoint.R, seg.EndPoint.T);

                    subSection.AddSegment(p1, p2, seg.Thickness);
                }

                // The basic pass sets mAxis, mIrrP and mIttP, which the sectorial and shear-center
                // steps below read.
                subSection.CalculateBasicProperties();

                // A zero-area group leaves CalculateBasicProperties early with no axis set, so it
                // is dropped rather than given sectorial values.
                if (!MathEx.IsZero(subSection.Area))
                {
                    // CALCULO COMO SI FUERA ABIERTA DE PARED FINA
                    subSection.CalculateSectorialLinearMomentsNonCompound();
                    // Order matters: the shear center divides the mIwx and mIwy just computed, the
                    // warping constant uses the shear-center pole, and the correction can only
                    // raise the finished mCw.
                    subSection.CalculateShearCenter();
                    subSection.CalculateWarpingConstantNonCompound();
                    subSection.CorrectDueToSecondaryWarping();

                    m_subSections.Add(subSection);
                }
            }
        }

        /// <summary>
        /// Computed lazily; a null m_subSections means not yet computed, and
        /// CalculateWarpingConstant resets it so later geometry edits are picked up.
        /// </summary>
        private List<CSectionCustom> SubSections
        {
            get
            {
                if (m_subSections == null)
                {
                    this.CalculateSubSections();
                }
                return m_subSections;
            }
        }

        #endregion Sub Sections

        #region Areas

        /// <summary>
        /// The area is the sum of the areas of the non-join segments; join segments add nothing.
        /// </summary>
        private void CalculateArea()
        {
            double Area = 0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                Area += mSegment.Area;
            }

            this.mArea = Area;
        }

        /// <summary>
        /// Bounding box in global R,T from each segment's own extents. Join segments count here,
        /// unlike in the area, and with no segments all four limits stay at ±INFINITE.
        /// </summary>
        private void CalculateSectionLimits()
        {
            mMaxx = -MathEx.INFINITE;
            mMinx = MathEx.INFINITE;
            mMaxy = -MathEx.INFINITE;
            mMiny = MathEx.INFINITE;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                mMaxx = Math.Max(mMaxx, mSegment.MaxR);
                mMinx = Math.Min(mMinx, mSegment.MinR);
                mMaxy = Math.Max(mMaxy, mSegment.MaxT);
                mMiny = Math.Min(mMiny, mSegment.MinT);
            }
        }

        /// <summary>
        /// Limits in the principal frame: the endpoints of each non-join segment are mapped through
        /// mAxis.ToLocal, and a temporary segment with the same thickness gives the extents in that
        /// frame. Because mAxis has its origin at the gravity center, these limits are offsets from
        /// it, and CalculateTransformationMatrix must run first.
        /// </summary>
        private void CalculatePrincipalSectionLimits()
        {
            mMaxxP = -MathEx.INFINITE;
            mMinxP = MathEx.INFINITE;
            mMaxyP = -MathEx.INFINITE;
            mMinyP = MathEx.INFINITE;

            CPoint international_p1 = null;
            CPoint international_p2 = null;

            CSectionCustomSegment international_segment = null;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                international_p1 = new CPoint(0, 0);
                international_p1.XYZ = mAxis.ToLocal(mSegment.StartPoint.XYZ);
                international_p2 = new CPoint(0, 0);
                international_p2.XYZ = mAxis.ToLocal(mSegment.EndPoint.XYZ);

                international_segment = new CSectionCustomSegment(international_p1, international_p2,
                                                                  mSegment.Thickness, mSegment.SectionType);

                mMaxxP = Math.Max(mMaxxP, international_segment.MaxR);
                mMinxP = Math.Min(mMinxP, international_segment.MinR);
                mMaxyP = Math.Max(mMaxyP, international_segment.MaxT);
                mMinyP = Math.Min(mMinyP, international_segment.MinT);
            }
        }

        /// <summary>
        /// Area-weighted mean of the segment centroids. For example, areas 2 at x=0 and 1 at x=3
        /// give x=(0+3)/3=1. mArea must be nonzero, which CalculateBasicProperties checks before
        /// calling this.
        /// </summary>
        private void CalculateGravityCenter()
        {
            double rCenter = 0;
            double tCenter = 0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                rCenter += mSegment.GravityCenter.x * mSegment.Area;
                tCenter += mSegment.GravityCenter.y * mSegment.Area;
            }

            mGravityCenter = new XYZ.xyz(rCenter / mArea, tCenter / mArea);
        }

        /// <summary>
        /// Midpoint of the bounding box; it needs CalculateSectionLimits first.
        /// </summary>
        private void CalculateGeometricalCenter()
        {
            mGeometricalCenter = new XYZ.xyz((mMaxx + mMinx) / 2.0, (mMaxy + mMiny) / 2.0);
        }

        /// <summary>
        /// Second moments about axes through the gravity center parallel to the global axes, built
        /// by summing each non-join segment's contribution for that Axis.
        /// </summary>
        private void CalculateInertias()
        {
            mIrr = 0;
            mItt = 0;
            mIrt = 0;

            Axis axis = new Axis(mGravityCenter);

            double international_Irr = 0,
                   international_Itt = 0,
                   international_Irt = 0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                mSegment.CalculateInertias(axis, out international_Irr,
                                           out international_Itt, out international_Irt);

                mIrr += international_Irr;
                mItt += international_Itt;
                mIrt += international_Irt;
            }

            // Snaps a near-zero product of inertia to exactly 0 so that CalculatePrincipalInertias
            // takes its zero-angle branch.
            if (MathEx.IsZero(mIrt/m_toleranceFactor))
            {
                mIrt = 0.0;
            }
        }

        /// <summary>
        /// Sums the segment inertias about mAxis into local variables only; no field changes.
        /// </summary>
        private void Test()
        {
            double m_Irr = 0;
            double m_Itt = 0;
            double m_Irt = 0;

            double Irr = 0, Itt = 0, Irt = 0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                mSegment.CalculateInertias(mAxis, out Irr, out Itt, out Irt);

                m_Irr += Irr;
                m_Itt += Itt;
                m_Irt += Irt;
            }
        }

        /// <summary>
        /// Principal inertias from Mohr's circle: mean of mIrr and mItt plus or minus the circle
        /// radius, with the angle from atan2.
        /// </summary>
        private void CalculatePrincipalInertias()
        {
            // Radius sqrt(((Irr−Itt)/2)²+Irt²). For example, Irr=10, Itt=4 and Irt=4 give
            // sqrt(9+16)=5; if mIrr and mItt are also 10 and 4, the principal values are 7±5, that
            // is 12 and 2.
            double tempVal = Math.Sqrt(Math.Pow((Irr - Itt) / 2, 2) + Irt * Irt);

            mIrrP = (mIrr + mItt) / 2 + tempVal;
            mIttP = (mIrr + mItt) / 2 - tempVal;

            // With equal inertias and no product the circle collapses and every direction is
            // principal, so the angle is fixed at 0 rather than taken from atan2(0,0).
            if (MathEx.IsZero((mIrr - mItt)/mIttP) &&
                MathEx.IsZero(mIrt/mIttP))
            {
                mAngleP = 0;
            }
            else
            {
                // For example, mIrt=4 and mIrr−mItt=6 give atan2(8,6)≈0.927 rad, so mAngleP≈−0.464
                // rad.
                mAngleP = -Math.Atan2(2*mIrt, mIrr - mItt)/2;
            }
            

            // The cached cosine and sine of the angle feed mAxis, the principal plastic directions
            // and ShearCenterAxis.
            this.mCosAngleP = Math.Cos(mAngleP);
            this.mSinAngleP = Math.Sin(mAngleP);
        }

        /// <summary>
        /// Principal frame: x along (cos,sin), y along (−sin,cos), origin at the gravity center.
        /// Its ToLocal and ToGlobal calls convert between global and principal coordinates
        /// throughout.
        /// </summary>
        private void CalculateTransformationMatrix()
        {
            mAxis = new Axis(new XYZ.xyz(mCosAngleP, mSinAngleP), new XYZ.xyz(-mSinAngleP, mCosAngleP), XYZ.xyz.UNITARY_Z, mGravityCenter);
        }
        #endregion Areas

        #region Plastic Modules

        #region Plastic Center
        /// <summary>
        /// Builds an axis through Center with x direction (CosAngle,SinAngle) and adds each
        /// non-join segment's positive area for it to Area. The value is accumulated into the ref
        /// argument, so callers must start it at 0.
        /// </summary>
        private void AccumulatedPositiveArea(double CosAngle, double SinAngle, XYZ.xyz Center, ref Double Area)
        {
            Axis Axis = new Axis(new XYZ.xyz(CosAngle, SinAngle), new XYZ.xyz(-SinAngle, CosAngle), XYZ.xyz.UNITARY_Z,
                                 Center);
            
            double area = 0.0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                mSegment.CalculatePositiveArea(Axis, out area);
                Area = Area + area;
            }
        }

        /// <summary>
        /// Moves the test line X away from the gravity center along global x. The two calls use
        /// opposite orientations of a line parallel to global y, so the result is zero where both
        /// report the same area, which is the root the bisection looks for.
        /// </summary>
        private double PlasticDifferentialAreaAlongX(double X)
        {
            XYZ.xyz Center = new XYZ.xyz(mGravityCenter.x + X, mGravityCenter.y);
            Double PositiveArea = 0, NegativeArea = 0;

            AccumulatedPositiveArea(0, 1, Center, ref PositiveArea);
            AccumulatedPositiveArea(0, -1, Center, ref NegativeArea);

            return PositiveArea - NegativeArea;
        }

        /// <summary>
        /// Same as the X version, with the line parallel to global x and moved Y along global y.
        /// </summary>
        private double PlasticDifferentialAreaAlongY(double Y)
        {
            XYZ.xyz Center = new XYZ.xyz(mGravityCenter.x, mGravityCenter.y + Y);
            Double PositiveArea = 0, NegativeArea = 0;

            AccumulatedPositiveArea(1, 0, Center, ref PositiveArea);
            AccumulatedPositiveArea(-1, 0, Center, ref NegativeArea);

            return PositiveArea - NegativeArea;
        }

        /// <summary>
        /// Moves along principal x: the offset (X,0) is mapped with mAxis.ToGlobal and the gravity
        /// center is added. The test line then runs along principal y, in both orientations.
        /// </summary>
        private double PlasticDifferentialAreaAlongPrincipalX(double X)
        {
            var Center = mAxis.ToGlobal(new XYZ.xyz(X, 0), false) + mGravityCenter;
            double PositiveArea = 0, NegativeArea = 0;

            AccumulatedPositiveArea(-mSinAngleP, mCosAngleP, Center, ref PositiveArea);
            AccumulatedPositiveArea(mSinAngleP, -mCosAngleP, Center, ref NegativeArea);

            return PositiveArea - NegativeArea;
        }

        /// <summary>
        /// Same as the principal X version, with the line along principal x, moved Y along
        /// principal y.
        /// </summary>
        private double PlasticDifferentialAreaAlongPrincipalY(double Y)
        {
            var Center = mAxis.ToGlobal(new XYZ.xyz(0, Y), false) + mGravityCenter;
            double PositiveArea = 0, NegativeArea = 0;

            AccumulatedPositiveArea(mCosAngleP, mSinAngleP, Center, ref PositiveArea);
            AccumulatedPositiveArea(-mCosAngleP, -mSinAngleP, Center, ref NegativeArea);

            return PositiveArea - NegativeArea;
        }

        /// <summary>
        /// Finds the equal-area line offsets by bisection, vertical offset first and then
        /// horizontal, each searched across the section's extent measured from the gravity center.
        /// </summary>
        private void CalculatePlasticCenter()
        {
            CBisections bisections = new CBisections();
            bisections.onGetFunctionY = PlasticDifferentialAreaAlongY;

            // Offsets of the top and bottom limits from the gravity center; Root gets the lower
            // offset and the span. For example, mMiny=0, mMaxy=10 and gravity y=4 give a start of
            // −4 and a span of 10.
            double DerXml = mMaxy - mGravityCenter.y,
                   DerXmn = mMiny - mGravityCenter.y;

            double deltay;
            bool ret = bisections.Root(DerXmn, DerXml - DerXmn, 0.00001, 100, out deltay);

            // If Root reports failure, the offset falls back to 0, leaving that coordinate of the
            // plastic center on the gravity center.
            if (ret == false)
            {
                deltay = 0.0;
            }

            bisections.onGetFunctionY = PlasticDifferentialAreaAlongX;
            DerXml = mMaxx - mGravityCenter.x;
            DerXmn = mMinx - mGravityCenter.x;

            double deltax;
            ret = bisections.Root(DerXmn, DerXml - DerXmn, 0.00001, 100, out deltax);

            if (ret == false)
            {
                deltax = 0.0;
            }

            mPlasticCenter = new XYZ.xyz(mGravityCenter.x + deltax, mGravityCenter.y + deltay);
        }

        /// <summary>
        /// Principal counterpart: the principal limits are already offsets from the gravity center,
        /// so they go to Root unchanged and also set the bisector's MaxX and MinX.
        /// </summary>
        private void CalculatePrincipalPlasticCenter()
        {
            CBisections bisections = new CBisections();
            bisections.onGetFunctionY = PlasticDifferentialAreaAlongPrincipalY;
            bisections.MaxX = mMaxyP;
            bisections.MinX = mMinyP;

            double deltay;
            bool ret = bisections.Root(mMinyP, mMaxyP - mMinyP, 0.00001, 100, out deltay);

            if (ret == false)
            {
                deltay = 0.0;
            }

            bisections.onGetFunctionY = PlasticDifferentialAreaAlongPrincipalX;
            bisections.MaxX = mMaxxP;
            bisections.MinX = mMinxP;

            double deltax;
            ret = bisections.Root(mMinxP, mMaxxP - mMinxP, 0.00001, 100, out deltax);

            if (ret == false)
            {
                deltax = 0.0;
            }

            // The found offsets are in the principal frame, so they are rotated back with ToGlobal
            // and shifted by the gravity center.
            mPrincipalPlasticCenter = mAxis.ToGlobal(new XYZ.xyz(deltax, deltay), false) + mGravityCenter;
        }
        #endregion Plastic Center

        #region Plastic Module
        /// <summary>
        /// Like AccumulatedPositiveArea but adds each non-join segment's plastic-modulus
        /// contribution about the axis through Center, so the caller must zero ZP.
        /// </summary>
        private void AccumulatePlasticModulus(double CosAngle, double SinAngle, XYZ.xyz Center, ref double ZP)
        {
            Axis Axis = new Axis(new XYZ.xyz(CosAngle, SinAngle, 0), new XYZ.xyz(-SinAngle, CosAngle, 0), XYZ.xyz.UNITARY_Z,
                                 Center);
            
            double zp = 0.0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                mSegment.CalculatePlasticModulus(Axis, out zp);
                ZP = ZP + zp;
            }
        }

        /// <summary>
        /// Each modulus adds both orientations of the same line through the plastic center so that
        /// both sides of it contribute: mZrr uses the line along global x and mZtt the line along
        /// global y.
        /// </summary>
        private void CalculatePlasticModulus()
        {
            mZrr = 0.0;
            AccumulatePlasticModulus(1.0, 0.0, mPlasticCenter, ref mZrr);
            AccumulatePlasticModulus(-1.0, 0.0, mPlasticCenter, ref mZrr);

            mZtt = 0.0;
            AccumulatePlasticModulus(0.0, 1.0, mPlasticCenter, ref mZtt);
            AccumulatePlasticModulus(0.0, -1.0, mPlasticCenter, ref mZtt);
        }

        /// <summary>
        /// Principal version: mZrrP about the line along principal x, mZttP about the line along
        /// principal y, both through the principal plastic center.
        /// </summary>
        private void CalculatePrincipalPlasticModulus()
        {
            mZrrP = 0.0;

            AccumulatePlasticModulus(mCosAngleP, mSinAngleP, mPrincipalPlasticCenter, ref mZrrP);
            AccumulatePlasticModulus(-mCosAngleP, -mSinAngleP, mPrincipalPlasticCenter, ref mZrrP);

            mZttP = 0.0;

            AccumulatePlasticModulus(-mSinAngleP, mCosAngleP, mPrincipalPlasticCenter, ref mZttP);
            AccumulatePlasticModulus(mSinAngleP, -mCosAngleP, mPrincipalPlasticCenter, ref mZttP);
        }
        #endregion Plastic Module
        #region Distances to Gravity Center Plastic Center from Geometrical Center in Global Axis

        /// <summary>
        /// Offset of the gravity center from the bounding-box midpoint, in global axes.
        /// </summary>
        private void CalculateDistancesToGravityCenterFromGeometricalCenter()
        {
            mRgc = mGravityCenter.x - mGeometricalCenter.x;
            mTgc = mGravityCenter.y - mGeometricalCenter.y;
        }

        /// <summary>
        /// Offset of the plastic center from the bounding-box midpoint; it needs
        /// CalculatePlasticCenter first.
        /// </summary>
        private void CalculateDistancesToPlasticCenterFromGeometricalCenter()
        {
            mRpc = mPlasticCenter.x - mGeometricalCenter.x;
            mTpc = mPlasticCenter.y - mGeometricalCenter.y;
        }
        #endregion
        #endregion Plastic Modules

        #region Torsion

        /// <summary>
        /// Sums the segment terms about the principal axes, divides each by twice the matching
        /// principal inertia and subtracts the shear-center coordinate. A zero inertia skips that
        /// division and leaves the field as it was, and the shear center must be computed before
        /// this.
        /// </summary>
        private void Calculatejrjt()
        {
            double Tmp1 = 0.0, Tmp2 = 0.0;

            double A, B;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                mSegment.Calculatejrjt(mAxis, out A, out B);

                Tmp1 += A;
                Tmp2 += B;
            }

            if (!MathEx.IsZero(mIrrP))
            {
                mJrrP = Tmp1/2/this.mIrrP - mTscP;
            }
            if (!MathEx.IsZero(mIttP))
            {
                mJttP = Tmp2/2/mIttP - mRscP;
            }

            
        }

        /// <summary>
        /// Polar radius of gyration about the shear center: sqrt((IrrP+IttP)/A + rsc² + tsc²),
        /// using whatever shear-center values the fields hold.
        /// </summary>
        private void CalculatePolarRadiousOfGyration()
        {
            mr0 = Math.Sqrt(mIrrP/mArea + mRscP*mRscP + mIttP/mArea + mTscP*mTscP);
        }

        #endregion

        #region Sectorial Properties

        private void CalculateSectorialLinearMoments()
        {
            this.CalculateSectorialLinearMomentsNonCompound();
        }

        /// <summary>
        /// Gets sectorial coordinates with the pole at the gravity center in the principal frame,
        /// then integrates ω·y and ω·x over each wall. Because ω and y both vary linearly along a
        /// segment, the exact integral is tL[(ωi yi+ωj yj)/3+(ωi yj+ωj yi)/6]. For example,
        /// ωi=ωj=1, yi=yj=2, t=1 and L=3 give (4/3+4/6)·3=6=ω·y·t·L.
        /// </summary>
        private void CalculateSectorialLinearMomentsNonCompound()
        {
            CSectorialCoordinates mSectorialCoordinatesManager = new CSectorialCoordinates(mPoints, mSegments);
            mSectorialCoordinatesManager.Calculate(mAxis);

            mIwx = 0.0;
            mIwy = 0.0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                // The coordinate array is indexed like mPoints, so the endpoints are found by
                // their position in that list.
                double Wi = mSectorialCoordinatesManager[mPoints.IndexOf(mSegment.StartPoint)];
                double Wj = mSectorialCoordinatesManager[mPoints.IndexOf(mSegment.EndPoint)];
                XYZ.xyz locPi = mAxis.ToLocal(mSegment.StartPoint.XYZ);
                XYZ.xyz locPj = mAxis.ToLocal(mSegment.EndPoint.XYZ);
                double t = mSegment.Thickness;
                double L = mSegment.Length;


                mIwx += 1.0 / 3.0 * (Wi * locPi.y + Wj * locPj.y) * t * L +
                        1.0 / 6.0 * (Wi * locPj.y + Wj * locPi.y) * t * L;

                mIwy += 1.0 / 3.0 * (Wi * locPi.x + Wj * locPj.x) * t * L +
                        1.0 / 6.0 * (Wi * locPj.x + Wj * locPi.x) * t * L;
            }
        }

        /// <summary>
        /// Shear center in principal coordinates relative to the gravity center: rsc = Iwx/IrrP and
        /// tsc = −Iwy/IttP.
        /// </summary>
        private void CalculateShearCenter()
        {
            mRscP = mIwx / mIrrP;
            mTscP = -mIwy / mIttP;
        }

        /// <summary>
        /// Converts the principal shear-center offsets to a global point, gravity center +
        /// R(angle)·(rsc,tsc), and returns an axis at that origin.
        /// </summary>
        private Axis ShearCenterAxis()
        {
            Axis Ret = new Axis(new XYZ.xyz(mGravityCenter.x + mRscP * mCosAngleP - mTscP * mSinAngleP,
                                            mGravityCenter.y + mRscP * mSinAngleP + mTscP * mCosAngleP));
            return Ret;
        }

        /// <summary>
        /// For a compound section, warping is the sum of the sub-section constants. mCw is
        /// reset to 0 before summing.
        /// </summary>
        private void CalculateWarpingConstant()
        {
            // Clears the cached sub-sections so the getter rebuilds them from the current
            // geometry.
            m_subSections = null;
            // An empty list means one connected group, or only zero-area groups, so the whole
            // section is treated directly.
            if (SubSections.Count == 0)
            {
                CalculateWarpingConstantNonCompound();
                return;
            }

            // Each sub-section's mCw already includes its own secondary-warping lower bound.
            mCw = 0.0;
            foreach (CSectionCustom subsection in SubSections)
            {
                mCw += subsection.mCw;
            }
        }

        /// <summary>
        /// Warping constant about the shear center: sectorial coordinates from that pole are
        /// shifted by their area-weighted mean and then squared and integrated. For a linear ω
        /// along a wall the exact integral is tL(Wi²+WiWj+Wj²)/3; for example, Wi=0, Wj=3, t=1 and
        /// L=2 give 2·9/3=6.
        /// </summary>
        private void CalculateWarpingConstantNonCompound()
        {
            mCw = 0.0;
            
            Axis Axis = ShearCenterAxis();
            
            CSectorialCoordinates mSectorialCoordinatesManager = new CSectorialCoordinates(mPoints, mSegments);
            mSectorialCoordinatesManager.Calculate(Axis);

            double tmp = 0.0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                double Wi = mSectorialCoordinatesManager[mPoints.IndexOf(mSegment.StartPoint)];
                double Wj = mSectorialCoordinatesManager[mPoints.IndexOf(mSegment.EndPoint)];
                double t = mSegment.Thickness;
                double L = mSegment.Length;

                // Trapezoid rule for ∫ω t ds: summing (Wi+Wj)tL and dividing by 2A gives the mean
                // coordinate.
                tmp += (Wi + Wj) * t * L;
            }
            tmp = tmp / (2.0 * mArea);

            // Shifted coordinates indexed like mPoints, so the segment loop below looks them up by
            // position.
            double[] areaSector = new double[mPoints.Count];

            for (int i = 0; i < mPoints.Count; i++)
                areaSector[i] = mSectorialCoordinatesManager[i] - tmp;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                double Wi = areaSector[mPoints.IndexOf(mSegment.StartPoint)];
                double Wj = areaSector[mPoints.IndexOf(mSegment.EndPoint)];
                double t = mSegment.Thickness;
                double L = mSegment.Length;

                mCw += 1.0 / 3.0 * (MathEx.Sqr(Wi) + Wi * Wj + MathEx.Sqr(Wj)) * t * L;
            }
        }

        /// <summary>
        /// True when every non-join wall line passes within 0.2 of its thickness of the shear
        /// center, tested in principal coordinates because both the pole and the endpoints are in
        /// that frame.
        /// </summary>
        private bool AllSegmentsPassTroughtShearCenter()
        {
            XYZ.xyz shearCenter = new XYZ.xyz(mRscP, mTscP);

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                XYZ.xyz p1 = mAxis.ToLocal(mSegment.StartPoint.XYZ);
                XYZ.xyz p2 = mAxis.ToLocal(mSegment.EndPoint.XYZ);

                if (shearCenter.DistanceToLine(p1, p2) > 0.2*mSegment.Thickness)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies only when all walls meet at the shear center, where primary warping vanishes. It
        /// then raises mCw to at least the sum of t³L³/36; for example, t=1 and L=6 give 216/36=6.
        /// </summary>
        private void CorrectDueToSecondaryWarping()
        {
            if (!AllSegmentsPassTroughtShearCenter())
                return;

            double emin = 0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                emin += Math.Pow(mSegment.Thickness, 3) *
                        Math.Pow(mSegment.Length, 3) / 36;
            }

            this.mCw = Math.Max(this.mCw, emin);
        }

        #endregion

        #region jD and tormod

        #region Thin Walled

        /// <summary>
        /// Returns the non-join segment with the largest Slenderness. It starts from 0, so it
        /// returns null when no segment's Slenderness is above 0.
        /// </summary>
        private CSectionCustomSegment GetSlendererSegment()
        {
            double SlendererValue = 0;

            CSectionCustomSegment SlendererSegment = null;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                if (mSegment.Slenderness > SlendererValue)
                {
                    SlendererValue = mSegment.Slenderness;
                    SlendererSegment = mSegment;
                }
            }

            return SlendererSegment;
        }

        /// <summary>
        /// Same search limited to one orientation, falling back to the whole section when that
        /// orientation has no qualifying segment.
        /// </summary>
        private CSectionCustomSegment GetSlendererSegment(ESegmentOrientation SectionSegment)
        {
            double SlendererValue = 0;

            CSectionCustomSegment SlendererSegment = null;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if (mSegment.SegmentLocation != SectionSegment)
                    continue;

                if ((mSegment.IsJoin))
                    continue;

                if (mSegment.Slenderness > SlendererValue)
                {
                    SlendererValue = mSegment.Slenderness;
                    SlendererSegment = mSegment;
                }
            }

            return SlendererSegment ?? GetSlendererSegment();
        }

        /// <summary>
        /// Torsion constant: open walls add t³L/3, and the walls marked Closed add one Bredt term
        /// 4A²/Σ(L/t). mTormod is the larger of the closed-cell value 1/(2·A·tmin) and tmax/J from
        /// the open walls. For example, a 10×10 cell of thickness 1 gives A=100, N=40,
        /// J=4·10000/40=1000 and mTormod=1/200.
        /// </summary>
        private void CalculateThinWalledJandTormod()
        {
            mJ = 0;

            double A = 0;
            double N = 0;

            double TmaxOpenSection = -MathEx.INFINITE;
            double TminClosedSection = MathEx.INFINITE;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                if (mSegment.Closed)
                {
                    XYZ.xyz Yv = mSegment.EndPoint.XYZ - mSegment.StartPoint.XYZ;

                    // temp·|Yv|/2 equals half the cross product of the start point and the edge
                    // vector, which is the signed area of the triangle from the origin to the
                    // edge; summing these gives the enclosed area by the shoelace formula.
                    double temp = (mSegment.StartPoint.XYZ.x*Yv.y -
                                   mSegment.StartPoint.XYZ.y*Yv.x)/Yv.Length();

                    A += temp*Yv.Length()/2;

                    N += mSegment.Length/mSegment.Thickness;

                    TminClosedSection = Math.Min(TminClosedSection, mSegment.Thickness);
                }
                else
                {
                    TmaxOpenSection = Math.Max(TmaxOpenSection, mSegment.Thickness);
                    mJ += 1.0/3.0*mSegment.Length*Math.Pow(mSegment.Thickness, 3);
                }
            }

            // The sign depends on the direction in which the cell was traversed, so only the
            // magnitude is kept.
            A = Math.Abs(A);

            mTormod = 0;
            if (N > MathEx.ZERO)
            {
                mJ += 4 * A * A / N;

                if (A > MathEx.ZERO)
                {
                    mTormod = 1.0 / (2.0 * A * TminClosedSection);
                }
            }

            // With no open walls, TmaxOpenSection stays at −INFINITE, so the ratio is negative and
            // the closed-cell value survives Max.
            mTormod = Math.Max(mTormod, TmaxOpenSection / mJ);
        }

        #endregion Thin Walled

        #region Solid Section

        /// <summary>
        /// Rectangle torsion coefficient α = 1/3 − 0.21r(1 − r⁴/12), where r is the short-to-long
        /// side ratio, so r is at most 1. For example, r=1 gives 1/3 − 0.21·11/12 ≈ 0.141. A zero
        /// height returns 0.
        /// </summary>
        private double Alpha(double Width, double Height)
        {
            if (Height > MathEx.ZERO)
            {
                double RelWH = Width/Height;

                if (RelWH > 1)
                {
                    RelWH = 1/RelWH;
                }

                return 1.0/3.0 -
                       0.21*RelWH*(1 - Math.Pow(RelWH, 4)/12);
            }
            return 0;
        }

        /// <summary>
        /// Solid J from the bounding box: α·long side·short side³ scaled by (A/(W·H))^1.45, written
        /// as exp(1.45·ln), so a full rectangle gets a factor of 1. For example, a 2×1 rectangle
        /// gives α≈0.229 and J≈0.458. mTormod is 1/(A·r0), so mr0 must be computed first.
        /// </summary>
        private void CalculateSolidJandTormod()
        {
            double Width = mMaxx - mMinx;
            double Height = mMaxy - mMiny;

            mJ = Math.Exp(1.45*Math.Log(mArea/(Width*Height)))*
                 Alpha(Width, Height)*Math.Max(Width, Height)*
                            Math.Pow(Math.Min(Width, Height), 3);

            mTormod = 1/mArea/mr0;
        }


        #endregion Solid Section

        #endregion jD and tormod

        #region Shear
        #region Area Effective
        /// <summary>
        /// Shear areas as the projected wall lengths times thickness in global axes. For example, a
        /// vertical web 10 long and 1 thick adds 10 to mAwt and 0 to mAwr.
        /// </summary>
        private void CalculateAwrandAwt()
        {
            mAwr = 0;
            mAwt = 0;

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if ((mSegment.IsJoin))
                    continue;

                mAwt += Math.Abs(mSegment.EndPoint.XYZ.y - mSegment.StartPoint.XYZ.y)
                        *mSegment.Thickness;

                mAwr += Math.Abs(mSegment.EndPoint.XYZ.x - mSegment.StartPoint.XYZ.x)
                        *mSegment.Thickness;
            }
        }
        #endregion
        #endregion Shear 

        #endregion Private Methods

        #region Misc
        /// <summary>
        /// Zero-thickness segments are ignored. The others widen the StartX..EndX range, and a
        /// segment whose centroid lies at the running Y extends the running sums (Thickness holds
        /// Σt·L and Length holds ΣL); any other segment restarts both sums. Y then moves to this
        /// segment's height.
        /// </summary>
        private void AssignSegmentValues(CSectionCustomSegment Segment, 
                                         ref double Y,
                                         ref double StartX,
                                         ref double EndX,
                                         ref double Thickness,
                                         ref double Length)
        {
            if (MathEx.IsZero(Segment.Thickness))
            {
                return;
            }

            StartX = Math.Min(StartX, Math.Min(Segment.StartPoint.XYZ.x, Segment.EndPoint.XYZ.x));
            EndX = Math.Max(EndX, Math.Max(Segment.StartPoint.XYZ.x, Segment.EndPoint.XYZ.x));

            XYZ.xyz GravityCenter = Segment.GravityCenter;

            if (MathEx.IsZero(GravityCenter.y - Y))
            {
                Thickness = Thickness + Segment.Thickness*Segment.Length;
                Length = Length + Segment.Length;
            }
            else
            {
                Thickness = Segment.Thickness*Segment.Length;
                Length = Segment.Length;
            }
            Y = Segment.GravityCenter.y;
        }
        #endregion Misc

        #region Smooth
        /// <summary>
        /// Replaces the corner O between legs toward P and Q with a polyline around an arc of the
        /// given radius. It fails when either leg is shorter than the radius or the legs are
        /// collinear.
        /// </summary>
        private bool Fillet(int Divisions, double Radius,
            xyz O, xyz P, xyz Q, out xyz[] Points)
        {
            xyz U1 = P - O;
            xyz U2 = Q - O;

            if (U1.Length() < Radius || U2.Length() < Radius)
            {
                Points = null;
                return false;
            }

            U1 = U1.Unitary();
            U2 = U2.Unitary();

            double dotProduct = U1.DotBy(U2);

            if (MathEx.IsEqual(Math.Abs(dotProduct), 1))
            {
                Points = null;
                return false;
            }

            // A is the turning angle, π minus the angle between the legs, and d1=R·tan(A/2) is the
            // distance from the corner to each tangent point.
            double A = Math.PI - Math.Acos(dotProduct);

            double d1 = Radius*Math.Tan(A/2);
            xyz Center1 = O + d1*U1;

            xyz crossProduct = U1.CrossBy(U2);

            // The sign of the cross product's z picks the side of the first leg on which the arc
            // center lies.
            double direction = Math.Sign(crossProduct.z);
            xyz Center = Center1 + direction*Radius*new xyz(-U1.y, U1.x);

            xyz UC = Center1.SubtractU(Center);
            // Acos gives 0..π, so a negative UC.y maps the angle to 2π − angle to get the full
            // turn.
            double angleInitC = Math.Acos(xyz.UNITARY_X.DotBy(UC));
            if (UC.y < -MathEx.ZERO)
            {
                angleInitC = 2*Math.PI - angleInitC;
            }

            // There are Divisions+3 points: two tangent points at radius R and Divisions+1 points
            // at the mid-angles of equal steps, at radius R/cos(step/2), so each chord touches the
            // circle. For example, Divisions=0 puts the middle point at R/cos(A/2), which is the
            // original corner.
            Points = new xyz[Divisions + 3];
            Points[0] = Center + Radius*new xyz(Math.Cos(angleInitC), Math.Sin(angleInitC));

            for (int k = 1; k <= Divisions + 1; k++)
            {
                double a = angleInitC - direction*(k - 0.5)*A/(Divisions + 1);

                Points[k] = Center + Radius/Math.Cos(A/(Divisions + 1)/2)*new xyz(Math.Cos(a), Math.Sin(a));
            }

            Points[Divisions + 2] = Center + Radius*
                                    new xyz(Math.Cos(angleInitC - direction*A), Math.Sin(angleInitC - direction*A));

            return true;
        }

        /// <summary>
        /// Gathers the segments that touch Point by reference. The first two non-join ones become
        /// Previous and Next and join segments go into OtherSegments, which is cleared first. It
        /// returns true only when exactly two non-join segments touch the point.
        /// </summary>
        private bool FindPreviousAndNextSegment(CPoint Point, out CSectionCustomSegment Previous, out CSectionCustomSegment Next, List<CSectionCustomSegment> OtherSegments)
        {
            CSectionCustomSegment[] Points = new CSectionCustomSegment[2];
            int segments = 0;

            Previous = null;
            Next = null;

            OtherSegments.Clear();

            foreach (CSectionCustomSegment mSegment in mSegments)
            {
                if (ReferenceEquals(mSegment.StartPoint, Point) ||
                    ReferenceEquals(mSegment.EndPoint, Point))
                {
                    if ((mSegment.IsJoin) || segments > 2)
                    {
                        OtherSegments.Add(mSegment);
                        continue;
                    }

                    if (segments < 2)
                    {
                        Points[segments] = mSegment;
                    }
                    segments++;
                }
            }

            Previous = Points[0];
            Next = Points[1];

            return segments == 2;
        }

        /// <summary>
        /// Builds fillet points for every point with a nonzero radius and exactly two walls, using
        /// the far ends of those walls as leg ends. The results go into parallel lists, so
        /// NewPoints[i] belongs to OldPoints[i].
        /// </summary>
        private void FindSmoothPoints(int StepCount, List<XYZ.xyz[]> NewPoints, List<CPoint> OldPoints)
        {
            CSectionCustomSegment Previous, Next;

            List<CSectionCustomSegment> otherSegments = new List<CSectionCustomSegment>();

            foreach (CPoint Point in mPoints)
            {
                if (MathEx.IsZero(Point.FilletRadious))
                {
                    continue;
                }

                if (FindPreviousAndNextSegment(Point, out Previous, out Next, otherSegments))
                {
                    CPoint Po = ReferenceEquals(Previous.StartPoint, Point) ? Previous.EndPoint : Previous.StartPoint;
                    CPoint Pq = ReferenceEquals(Next.StartPoint, Point) ? Next.EndPoint : Next.StartPoint;

                    XYZ.xyz[] Points;

                    if (Fillet(StepCount, Point.FilletRadious, Point.XYZ, Po.XYZ, Pq.XYZ, out Points))
                    {
                        NewPoints.Add(Points);
                        OldPoints.Add(Point);
                    }
                }
            }
        }

        /// <summary>
        /// Matches by reference, not by coordinates, so AddSegment accepts only point objects held
        /// by this section.
        /// </summary>
        private CPoint FindPointInPointsCollection(IPoint Point)
        {
            foreach (CPoint mPoint in mPoints)
            {
                if (ReferenceEquals(mPoint, Point))
                {
                    return mPoint;
                }
            }
            return null;
        }

        private void ReconnectPoint(CSectionCustomSegment Segment, CPoint OldPoint, CPoint NewPoint)
        {
            if (ReferenceEquals(Segment.StartPoint, OldPoint))
                Segment.StartPoint = NewPoint;

            if (ReferenceEquals(Segment.EndPoint, OldPoint))
                Segment.EndPoint = NewPoint;
        }

        /// <summary>
        /// For each filleted corner, the first new point takes the corner's place in Previous and
        /// in the joins, and the last takes it in Next. Each later point is linked to the one
        /// before by a new segment that copies Previous's thickness, type and Closed flag.
        /// </summary>
        private void CreateAndReconnectPoints(List<XYZ.xyz[]> NewPoints, List<CPoint> OldPoints)
        {
            CSectionCustomSegment Previous, Next;

            for (int i = 0; i < OldPoints.Count; i++)
            {
                List<CSectionCustomSegment> otherSegments = new List<CSectionCustomSegment>();

                CPoint point;

                if (!FindPreviousAndNextSegment(OldPoints[i], out Previous, out Next, otherSegments))
                {
                    continue;
                }

                point = null;

                for (int j = 0; j < NewPoints[i].GetLength(0); j++)
                {
                    CPoint OldFilletPoint = point;

                    point = new CPoint(NewPoints[i][j].x, NewPoints[i][j].y);
                    mPoints.Add(point);

                    if (j == 0)
                    {
                        ReconnectPoint(Previous, OldPoints[i], point);

                        foreach (CSectionCustomSegment mSegment in otherSegments)
                        {
                            ReconnectPoint(mSegment, OldPoints[i], point);
                        }
                        // The first point has no predecessor, so no segment starts there.
                        continue;
                    }

                    if (j == NewPoints[i].GetLength(0) - 1)
                    {
                        ReconnectPoint(Next, OldPoints[i], point);
                        foreach (CSectionCustomSegment mSegment in otherSegments)
                        {
                            ReconnectPoint(mSegment, OldPoints[i], point);
                        }
                    }

                    CSectionCustomSegment newSegment = new CSectionCustomSegment(OldFilletPoint, point,
                                                                                      Previous.Thickness, Previous.SectionType);
                    newSegment.Closed = Previous.Closed;
                    mSegments.Add(newSegment);
                }
            }
        }

        /// <summary>
        /// Runs after reconnection, so no segment still refers to a removed corner object.
        /// </summary>
        private void DeletePoints(List<CPoint> Points)
        {
            foreach (CPoint mPoint in Points)
            {
                mPoints.Remove(mPoint);
            }
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift indices still to be visited. It drops
        /// zero-length walls, for example when a tangent point lands on a leg's far end because the
        /// leg equals the radius.
        /// </summary>
        private void DeleteSegmentsLengthZero()
        {
            for (int i = mSegments.Count - 1; i >= 0; i--)
            {
                if (MathEx.IsZero(mSegments[i].Length))
                {
                    mSegments.RemoveAt(i);
                }
            }
        }
        #endregion Smooth

        #region Interface Methods
        public void Clear()
        {
            this.mSegments.Clear();
            this.mPoints.Clear();
        }

        /// <summary>
        /// Returns the existing point when the new one is at zero distance, so shared coordinates
        /// yield one shared object; identity-based lookups elsewhere depend on this.
        /// </summary>
        public IPoint AddPoint(double R, double T)
        {
            CPoint NewPoint = new CPoint(R, T);

            foreach (CPoint mPoint in mPoints)
            {
                if (MathEx.IsZero(mPoint.XYZ.DistanceToPoint(NewPoint.XYZ)))
                {
                    return mPoint;
                }
            }

            this.mPoints.Add(NewPoint);

            return NewPoint;
        }

        /// <summary>
        /// Returns null when either point is not held by this section or both have equal
        /// coordinates. New segments take the section's current mType.
        /// </summary>
        public ISectionCustomSegment AddSegment(IPoint StartPoint, IPoint EndPoint, double Thickness)
        {
            CPoint SP = FindPointInPointsCollection(StartPoint);
            CPoint EP = FindPointInPointsCollection(EndPoint);

            if (SP == null ||
                EP == null)
            {
                return null;
            }

            if (SP.XYZ == EP.XYZ)
            {
                return null;
            }

            CSectionCustomSegment NewSegment = new CSectionCustomSegment(SP, EP, Thickness, mType);
            this.mSegments.Add(NewSegment);

            return NewSegment;
        }

        /// <summary>
        /// Step order matters: limits come before the geometric center and the section modulus, the
        /// principal angle before mAxis, mAxis before the principal limits and modulus, and the
        /// limits before the bisection searches. Zero area returns early and leaves earlier results
        /// in place.
        /// </summary>
        public void CalculateBasicProperties()
        {
            CalculateArea();

            if (MathEx.IsZero(mArea))
            {
                return;
            }

            CalculateGravityCenter();
            CalculateSectionLimits();
            CalculateGeometricalCenter();
            CalculateDistancesToGravityCenterFromGeometricalCenter();
            CalculateInertias();
            CalculateSectionModulus();

            CalculatePrincipalInertias();
            CalculateTransformationMatrix();
            CalculatePrincipalSectionLimits();
            CalculatePrincipalSectionModulus();

            CalculatePlasticCenter();
            CalculateDistancesToPlasticCenterFromGeometricalCenter();
            CalculatePlasticModulus();
            CalculatePrincipalPlasticCenter();
            CalculatePrincipalPlasticModulus();
        }

        public void CalculateProperties()
        {
            CalculateBasicProperties();

            if (MathEx.IsZero(mArea))
            {
                return;
            }

            // Solid sections use the rectangle torsion formula; every other type goes through the
            // thin-walled sectorial chain.
            if (mType == ESectionType.eSolid)
            {
                CalculatePolarRadiousOfGyration();
                CalculateSolidJandTormod();
            }
            else
            {
                // Each call reads what the one before it stored: the moments give the shear
                // center, which sets the warping pole, and the warping constant is then corrected.
                // jrjt and r0 need the shear center.
                CalculateSectorialLinearMoments();
                CalculateShearCenter();
                CalculateWarpingConstant();
                CorrectDueToSecondaryWarping();
                CalculateThinWalledJandTormod();
                Calculatejrjt();
                CalculatePolarRadiousOfGyration();
                CalculateAwrandAwt();
            }
            
        }

        /// <summary>
        /// Elastic modulus is the inertia divided by the distance from the gravity center to the
        /// extreme fibre on each side. For example, mIrr=100, mMaxy=10 and gravity y=4 give
        /// mSrrPos=100/6.
        /// </summary>
        public void CalculateSectionModulus()
        {
            mSrrPos = mIrr / (mMaxy - mGravityCenter.y);
            mSrrNeg = mIrr / (mGravityCenter.y - mMiny);

            mSttPos = mItt / (mMaxx - mGravityCenter.x);
            mSttNeg = mItt / (mGravityCenter.x - mMinx);
        }

        /// <summary>
        /// Principal limits are already offsets from the gravity center, so no center is
        /// subtracted; the negative-side limits are negated to give positive distances.
        /// </summary>
        public void CalculatePrincipalSectionModulus()
        {
            mSrrPPos = mIrrP / mMaxyP; // Positivo arriba
            mSrrPNeg = mIrrP / -mMinyP; // Positivo abajo

            mSttPPos = mIttP / mMaxxP; // Positivo a derecha
            mSttPNeg = mIttP / -mMinxP;// Positivo a izquierda
        }

        /// <summary>
        /// Order is required: fillet points are found while the corners are still connected, the
        /// walls are rewired to the new points, and only then are the corners and zero-length walls
        /// removed.
        /// </summary>
        public void Smooth(int StepCount)
        {
            List<XYZ.xyz[]> NewPoints = new List<XYZ.xyz[]>();
            List<CPoint> OldPoints = new List<CPoint>();

            FindSmoothPoints(StepCount, NewPoints, OldPoints);
            CreateAndReconnectPoints(NewPoints, OldPoints);
            DeletePoints(OldPoints);

            DeleteSegmentsLengthZero();
        }

        /// <summary>
        /// Changing the type affects segments added later and which branch CalculateProperties
        /// takes.
        /// </summary>
        public ESectionType Type
        {
            set { mType = value; }
            get { return mType; }
        }

        public ISectionBuiltUp SectionBuiltUp
        {
            get { return mSectionBuiltUp; }
        }

        public IList<ISectionCustomSegment> Segments
        {
            get { return mSegments; }
        }

        public IList<IPoint> Points
        {
            get { return mPoints; }
        }

        public double MaxR
        {
            get { return mMaxx; }
        }

        public double MinR
        {
            get { return mMinx; }
        }

        public double MaxT
        {
            get { return mMaxy; }
        }

        public double MinT
        {
            get { return mMiny; }
        }

        public double MaxRP
        {
            get { return mMaxxP; }
        }

        public double MinRP
        {
            get { return mMinxP; }
        }

        public double MaxTP
        {
            get { return mMaxyP; }
        }

        public double MinTP
        {
            get { return mMinyP; }
        }

        /// <summary>
        /// Wraps the stored vector in a new CPoint on every read, not a point from mPoints.
        /// </summary>
        public IPoint GravityCenter
        {
            get { return new CPoint(mGravityCenter); }
        }

        public IPoint PlasticCenter
        {
            get { return new CPoint(mPlasticCenter); }
        }

        public IPoint PrincipalPlasticCenter
        {
            get { return new CPoint(mPrincipalPlasticCenter); }
        }

        public EShape ComponentShapes
        {
            get { return mComponentShapes; }
            set { mComponentShapes = value; }
        }
        #endregion Interface Methods

        /// <summary>
        /// List order defines the indices used by the sectorial coordinate arrays; segments refer
        /// to these objects by identity.
        /// </summary>
        private readonly List<IPoint> mPoints = new List<IPoint>();
        private readonly List<ISectionCustomSegment> mSegments = new List<ISectionCustomSegment>();

        /// <summary>
        /// The cached principal cosine and sine, plus the global and principal limits, are filled
        /// in by CalculateBasicProperties.
        /// </summary>
        private double
            mCosAngleP,
            mSinAngleP,
            mMaxx,
            mMinx,
            mMaxy,
            mMiny,
            mMaxxP,
            mMinxP,
            mMaxyP,
            mMinyP;

        private XYZ.xyz
            mGravityCenter,
            mPlasticCenter,
            mPrincipalPlasticCenter,
            mGeometricalCenter;

        /// <summary>
        /// Principal frame with its origin at the gravity center, set by
        /// CalculateTransformationMatrix.
        /// </summary>
        private XYZ.Axis
            mAxis;

        /// <summary>
        /// Sectorial linear moments in the principal frame; they feed CalculateShearCenter.
        /// </summary>
        private double
            mIwx,
            mIwy;

        private ESectionType mType;

        private EShape
            mComponentShapes;

        private List<CSectionCustom> m_subSections;

        #region Sectorial Properties

        /// <summary>
        /// Solves for a sectorial coordinate at each point by assembling one linear equation per
        /// point from its incident segments, solving with Gauss elimination and normalizing the
        /// result to zero area-weighted mean.
        /// </summary>
        private class CSectorialCoordinates
        {
            List<IPoint> m_points;
            List<ISectionCustomSegment> m_segments;

            /// <summary>
            /// Subtracts the area-weighted mean, Σ((wi+wj)/2·t·L)/ΣA, from every coordinate. An
            /// empty segment list leaves w unchanged.
            /// </summary>
            private void Normalize(List<IPoint> SubPoints, List<ISectionCustomSegment> SubSegments, ref double[] w)
            {
                double SectorialLinear = 0;
                double Area = 0;

                if (SubSegments.Count == 0)
                {
                    return;
                }

                foreach (CSectionCustomSegment mSegment in SubSegments)
                {
                    SectorialLinear +=
                        (w[SubPoints.IndexOf(mSegment.StartPoint)] + w[SubPoints.IndexOf(mSegment.EndPoint)])
                        / 2 * mSegment.Thickness * mSegment.Length;

                    Area += mSegment.Area;
                }

                for (int i = 0; i < SubPoints.Count; i++)
                {
                    w[i] -= SectorialLinear / Area;
                }
            }

            /// <summary>
            /// The coordinates start as null, and the indexer reads an unset entry as 0.
            /// </summary>
            public CSectorialCoordinates(List<IPoint> Points, List<ISectionCustomSegment> Segments)
            {
                m_w = new double?[Points.Count];
                m_points = Points;
                m_segments = Segments;
            }
            #region Coordinates
            double?[] m_w;

            public double this[int Index]
            {
                get
                {
                    return m_w[Index] ?? 0;
                }
            }
            #endregion Coordinates

            #region Helpers
            /// <summary>
            /// For point i, each segment touching it adds t/SectorialArea on the diagonal and
            /// subtracts it in the column of the far point, like assembling a stiffness matrix. Its
            /// moment term, signed by which end i is, goes to the right-hand side.
            /// </summary>
            public void Calculate(Axis Axis)
            {
                double[,] Matrix = new double[m_points.Count, m_points.Count];
                double[] Results = new double[m_points.Count];

                for (int i = 0; i < m_points.Count; i++)
                {
                    foreach (CSectionCustomSegment mSegment in m_segments)
                    {
                        if (ReferenceEquals(mSegment.StartPoint, m_points[i]) ||
                            ReferenceEquals(mSegment.EndPoint, m_points[i]))
                        {
                            double SectorialMoment, SectorialArea;

                            mSegment.SectorialProperties(Axis, out SectorialMoment, out SectorialArea);

                            double SegmentDirection;
                            int PointIndex;

                            if (ReferenceEquals(m_points[i], mSegment.StartPoint))
                            {
                                PointIndex = m_points.IndexOf(mSegment.EndPoint);
                                SegmentDirection = 1;
                            }
                            else
                            {
                                PointIndex = m_points.IndexOf(mSegment.StartPoint);
                                SegmentDirection = -1;
                            }

                            Matrix[i, i] += mSegment.Thickness / SectorialArea;
                            Matrix[i, PointIndex] -= mSegment.Thickness / SectorialArea;
                            Results[i] -= SegmentDirection * SectorialMoment * mSegment.Thickness;
                        }
                    }
                }

                // The solve works in place, and Results then holds the coordinates that are
                // normalized and stored.
                MathExtensions.Matrixes.SolverGauss(ref Matrix, ref Results);

                Normalize(m_points, m_segments, ref Results);

                for (int i = 0; i < m_points.Count; i++)
                {
                    // Near-zero results are stored as exactly 0.
                    m_w[m_points.IndexOf(m_points[i])] = MathEx.IsZero(Results[i]) ? 0 : Results[i];
                }
            }
            #endregion Helpers
        }
        #endregion
    }
}
