/*
 * Computes base plate results treating each axis on its own. For each axis and load index, a
 * uniaxial analysis is run on first use, from the axial force and that axis's moment, using that
 * axis's plate geometry. Results are cached in per-axis arrays created in the constructor. A
 * section moment is the anchor tensions beyond the cut times their lever arms, plus the
 * trapezoidal concrete bearing block beyond the cut, negated. The transverse bearing moment
 * spreads the bearing resultant across the plate width as a cantilever from the plate edge.
 */
using System;

using Bentley.SXPlatform.Data;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;

using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;

using static MathExtensions.MathEx;

namespace SteelFrameConnectionElements.Loads
    {
    public class BasePlateUniaxialLoads : BasePlateLoadsBase
        {
        /// <summary>
        /// Keyed by axis, with one array per axis indexed by load index. Both arrays are created in
        /// InitializeResults.
        /// </summary>
        private readonly EnumDictionary<BasePlateAxis, TBasePlateAnalysisResults[]> m_analysisResults = new EnumDictionary<BasePlateAxis, TBasePlateAnalysisResults[]>(MissingValueOption.Create);
        private readonly EnumDictionary<BasePlateAxis, RBasePlateEffectiveResults[]> m_effectiveResults = new EnumDictionary<BasePlateAxis, RBasePlateEffectiveResults[]>(MissingValueOption.Create);
        private readonly TLocationLoads m_loads;
        private BasePlateAnalysisGeometryInfo m_basePlateMajorAxis;
        private BasePlateAnalysisGeometryInfo m_basePlateMinorAxis;
        private readonly BasePlateAnalysisInfo m_analysisData;

        private BasePlateAnalysisGeometryInfo GetBasePlate(BasePlateAxis Axis)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return m_basePlateMajorAxis;
                case BasePlateAxis.Minor:
                    return m_basePlateMinorAxis;
                default:
                    return m_basePlateMajorAxis;
                }
            }

        /// <summary>
        /// ConcreteBearing[0][0] and [0][1] are the ends of the bearing block, holding a coordinate
        /// in y and a stress in z. Each branch picks the part of the block that lies on one side of
        /// Position, using ConcreteStress for the stress at the cut. If Position lies outside every
        /// tested range, the result is 0. ZERO widens each comparison by a small tolerance.
        /// </summary>
        private double GetDistributedLoadMoment(BasePlateAxis Axis, int LoadIndex, double Position)
            {
            /********************************************************************************************
            'Calculates Bearing Moment of concrete in Axis section at given Position from plate center.
            'Postive values move Nuetral Axis toward compression at right side of section.
            'Returns Sum of Moments of Bearing Load of Concrete in section, of given Position
            '*******************************************************************************************/
            double functionReturnValue = default(double);

            double y1;
            double y2;
            double s1;
            double s2;
            double l1;
            double Arm;

            // Without bearing, the method returns the default 0. The second GetAnalysisResults
            // call below reads the cached result.
            if (GetAnalysisResults(Axis, LoadIndex).ConcreteBearing == null)
                return functionReturnValue;
            functionReturnValue = 0;
            var analysisResults = GetAnalysisResults(Axis, LoadIndex);
            if (Position > analysisResults.ConcreteBearing[0][0].y - ZERO && Position < analysisResults.ConcreteBearing[0][1].y + ZERO)
                {
                y1 = analysisResults.ConcreteBearing[0][1].y;
                y2 = Position;
                s1 = analysisResults.ConcreteBearing[0][1].z;
                s2 = analysisResults.ConcreteStress(0, Position);
                }
            else
            if (Position < analysisResults.ConcreteBearing[0][1].y + ZERO && Position < analysisResults.ConcreteBearing[0][0].y + ZERO)
                {
                y1 = analysisResults.ConcreteBearing[0][1].y;
                y2 = analysisResults.ConcreteBearing[0][0].y;
                s1 = analysisResults.ConcreteBearing[0][1].z;
                s2 = analysisResults.ConcreteBearing[0][0].z;
                }
            else
            if (Position > analysisResults.ConcreteBearing[0][1].y - ZERO && Position < analysisResults.ConcreteBearing[0][0].y - ZERO)
                {
                y1 = Position;
                y2 = analysisResults.ConcreteBearing[0][0].y;
                s1 = analysisResults.ConcreteStress(0, Position);
                s2 = analysisResults.ConcreteBearing[0][0].z;
                }
            else
                {
                return functionReturnValue;
                }
            // This is the resultant of the trapezoid, average stress times length times effective
            // width. For example, y1 = 0.3, y2 = 0, s1 = 0, s2 = 6 and width 0.5 give 0.3 × 3 ×
            // 0.5 = 0.45.
            l1 = System.Math.Abs((y1 - y2) * (s2 + s1) / 2d * EffectiveWidth(Axis, LoadIndex));
            // The trapezoid's centroid lies (y1 - y2)(2 s2 + s1) / (3 (s2 + s1)) from y1 toward
            // y2, and subtracting Position gives the lever arm. With the numbers above the
            // centroid is at 0.3 - 0.2 = 0.1, so Position 0 gives a moment of 0.45 × 0.1 = 0.045.
            Arm = -Position + (y1 - (y1 - y2) * (2 * s2 + s1) / (3 * (s2 + s1)));
            functionReturnValue = l1 * Arm;
            return functionReturnValue;
            }

        /// <summary>
        /// Adds tension times lever arm for each anchor at or beyond Position. For example, anchors
        /// at -0.2 and 0.25 with Position 0.1 count only the second, so a tension of 10 there gives
        /// 10 × 0.15 = 1.5.
        /// </summary>
        private double GetAnchorsLoadMoment(BasePlateAxis Axis, int LoadIndex, double Position)
            {
            double functionReturnValue = default(double);

            double l1;
            double Arm;

            functionReturnValue = 0;
            // The count comes from GetAnchorCount, which uses the major-axis array length for both
            // axes.
            var count = GetAnchorCount() - 1;
            for (int i = 0; i <= count; i++)
                {
                if (Position <= GetAnchorPosition(i, Axis)) // Count Only Anchors in Position or After
                    {
                    l1 = AnchorTension(Axis, LoadIndex, i);
                    Arm = (GetAnchorPosition(i, Axis) - Position);
                    functionReturnValue = functionReturnValue + Arm * l1;
                    }
                }
            return functionReturnValue;
            }

        private void InitializeResults()
            {
            // The loop relies on Minor coming after Major in the enum's numeric order. Count is
            // the base class's load count.
            for (var a = BasePlateAxis.Major; a <= BasePlateAxis.Minor; a++)
                {
                m_analysisResults[a] = new TBasePlateAnalysisResults[Count];
                m_effectiveResults[a] = new RBasePlateEffectiveResults[Count];
                }
            }

        private void UpdateAnalysisResults(BasePlateAxis Axis, int LoadIndex)
            {
            // Analysis and effective results are created together, so a null analysis slot marks
            // both as not yet computed.
            if (m_analysisResults[Axis][LoadIndex] == null)
                CreateResults(Axis, LoadIndex, out m_analysisResults[Axis][LoadIndex], out m_effectiveResults[Axis][LoadIndex]);
            }

        /// <summary>
        /// Both axes read the y coordinate of their own geometry, so the minor-axis geometry
        /// carries its coordinates with its own axis along y.
        /// </summary>
        private double GetAnchorPosition(int Anchor, BasePlateAxis Axis)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return m_basePlateMajorAxis.AnchorCoordinates[Anchor].y;
                case BasePlateAxis.Minor:
                    return m_basePlateMinorAxis.AnchorCoordinates[Anchor].y;
                default:
                    return 0;
                }
            }

        /// <summary>
        /// Returns 0 only when both arrays are null. Otherwise it takes the major-axis array
        /// length.
        /// </summary>
        private int GetAnchorCount()
            {
            if (m_basePlateMajorAxis.AnchorCoordinates == null && m_basePlateMinorAxis.AnchorCoordinates == null)
                return 0;
            return m_basePlateMajorAxis.AnchorCoordinates.Length;

            }
        private TPressureDistribution CreatePressureDistribution(BasePlatePressureDistributionTypes PressureType, double Length)
            {
            switch (PressureType)
                {
                case BasePlatePressureDistributionTypes.Uniform:
                    return new TPressureDistributionUniform(Length);
                case BasePlatePressureDistributionTypes.Linear:
                    return new TPressureDistributionLinear(Length);
                default:
                    return null;
                }
            }

        /// <summary>
        /// For Minor, the Length and Width outputs are swapped, so the analysis's second output
        /// lands in Width. An unknown axis leaves all values at zero with a null log.
        /// </summary>
        private void CalculateEffectiveParameters(RUniAxialLoad Load, BasePlateAxis Axis, out RBasePlateEffectiveResults Effective)
            {
            double Area = 0d;
            double Length = 0d;
            double Width = 0d;
            RDesignLog Log;
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    m_analysisData.CalculateEffectiveParameters(Load.Axial, Load.Eccentricity, out Area, out Length, out Width, out Log);
                    break;
                case BasePlateAxis.Minor:
                    m_analysisData.CalculateEffectiveParameters(Load.Axial, Load.Eccentricity, out Area, out Width, out Length, out Log);
                    break;
                default:
                    Log = null;
                    break;
                }
            Effective = new RBasePlateEffectiveResults(Length, Width, Area, Log);
            }

        protected override TBasePlateAnalysisResults GetAnalysisResults(BasePlateAxis Axis, int LoadIndex)
            {
            UpdateAnalysisResults(Axis, LoadIndex);
            return m_analysisResults[Axis][LoadIndex];
            }

        protected override RBasePlateEffectiveResults GetEffectiveResults(BasePlateAxis Axis, int LoadIndex)
            {
            UpdateAnalysisResults(Axis, LoadIndex);
            return m_effectiveResults[Axis][LoadIndex];
            }

        protected override double GetForcePositionAtAxis(int Location, BasePlateAxis Axis, int LoadIndex, bool SwitchAppliedLoadsSign)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return m_loads.Y(Location);
                case BasePlateAxis.Minor:
                    // The minor axis normally places loads at -X, and at +X when
                    // SwitchAppliedLoadsSign is set.
                    return (SwitchAppliedLoadsSign ? 1 : -1) * m_loads.X(Location);
                default:
                    return 0;
                }
            }

        protected override double GetReactionsLoadsMoment(BasePlateAxis Axis, int LoadIndex, double Position)
            {
            // Both parts are measured about Position over the region beyond it, and their sum is
            // negated to give the reaction moment.
            return -(GetAnchorsLoadMoment(Axis, LoadIndex, Position) + GetDistributedLoadMoment(Axis, LoadIndex, Position));
            }

        protected override void CreateResults(BasePlateAxis? Axis, int LoadIndex, out TBasePlateAnalysisResults Analysis, out RBasePlateEffectiveResults Effective)
            {
            // Axis.Value throws InvalidOperationException when Axis is null, so this class always
            // needs a specific axis.
            var SectionLoad = new RUniAxialLoad(Axial(LoadIndex), Moment(Axis.Value, LoadIndex));
            var Base = GetBasePlate(Axis.Value);
            CalculateEffectiveParameters(SectionLoad, Axis.Value, out Effective);
            // The pressure distribution is sized to the effective length worked out for this axis
            // just above.
            var PressureDistribution = CreatePressureDistribution(m_analysisData.PressureType, Effective.Length);
            var Barbeco = new BasePlateUniaxialAnalysis(Effective, PressureDistribution, Base, SectionLoad, m_analysisData.ConsiderStrainCompatibility, m_analysisData.ElasticityRatio);
            Analysis = Barbeco.CreateAnalysisResults();
            }

        public BasePlateUniaxialLoads(TLocationLoads Loads, bool IncludeAmplifiedSeismicLoads, BasePlateAnalysisGeometryInfo BasePlateMajorAxis, BasePlateAnalysisGeometryInfo BasePlateMinorAxis, BasePlateAnalysisInfo AnalysisData)
            : base(Loads, IncludeAmplifiedSeismicLoads, BasePlateMajorAxis, BasePlateMinorAxis)
            {
            m_loads = Loads;
            m_basePlateMajorAxis = BasePlateMajorAxis;
            m_basePlateMinorAxis = BasePlateMinorAxis;
            m_analysisData = AnalysisData;
            // The per-axis arrays use Count from the base constructor, which has already run at
            // this point.
            InitializeResults();
            }

        /*******************************************************************************************
        *  Bearing is always start at maximum compression at right of section and 
        *  ends at zero at left side of section.
        *  If Mirror is False then it looks at the in the range (+WIDTH/2;...;0)
        *  It Mirror is True then it looks at the in the range (+WIDTH/2;...;-WIDTH/2)
        *******************************************************************************************/
        public override void TransversalBearingMomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool Mirror, out double Moment, out double TransverseLength)
            {
            // Both outputs are set before the early return, so they read 0 when there is no
            // bearing.
            Moment = 0;
            TransverseLength = 0;
            if (GetAnalysisResults(Axis, LoadIndex).ConcreteBearing == null)
                return;
            double y1;
            double y2;
            double s1;
            double s2;
            double l1;
            double l2;
            var analysisResults = GetAnalysisResults(Axis, LoadIndex);
            y1 = analysisResults.ConcreteBearing[0][1].y;
            y2 = analysisResults.ConcreteBearing[0][0].y;
            s1 = analysisResults.ConcreteBearing[0][1].z;
            s2 = analysisResults.ConcreteBearing[0][0].z;
            // This is the bearing resultant per unit width, average stress times bearing length.
            // It is not made absolute, so its sign follows y1 - y2. For example, y1 = 0.3, y2 = 0,
            // s1 = 0 and s2 = 6 give 0.9.
            l1 = (y1 - y2) * (s2 + s1) / 2;
            // From right side of plate
            if (Mirror)
                l2 = EffectiveWidth(Axis, LoadIndex) / 2 + Position;
            else
                l2 = EffectiveWidth(Axis, LoadIndex) / 2 - Position;
            // Treats l1 as a uniform load over a cantilever of length l2 measured from the plate
            // edge. For example, width 0.5 and Position 0.1 give l2 = 0.15 and a moment of 0.9 ×
            // 0.0225 / 2 = 0.010125. With Mirror set, l2 = 0.35 and the moment is 0.055125.
            Moment = l1 * l2 * l2 / 2;
            // The length comes from the base class's BearingLength, not from y1 - y2 above.
            TransverseLength = BearingLength(Axis, LoadIndex);
            }

        public override double ConcreteStressAt(BasePlateAxis Axis, int LoadIndex, double X, double Y)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    // The Major axis reads stress along y at x = 0 and ignores X. Minor reads -X
                    // along its own y axis, where GetForcePositionAtAxis puts the loads, and ignores Y.
                    return GetAnalysisResults(Axis, LoadIndex).ConcreteStress(0, Y);
                case BasePlateAxis.Minor:
                    return GetAnalysisResults(Axis, LoadIndex).ConcreteStress(0, -X);
                default:
                    return 0;
                }
            }
        }
    }
