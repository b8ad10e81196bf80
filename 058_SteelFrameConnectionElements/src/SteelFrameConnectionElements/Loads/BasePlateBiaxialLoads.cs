/*
 * Computes base plate results when the load acts about both axes at once. For each load index, one
 * biaxial analysis is run on first use and cached, and queries for either axis read from it.
 * CreateResults builds an RBiaxialLoad from the axial force and both moments, gets the effective
 * area, length and width, builds a rectangular plate with anchors and runs TBasePlateCalculator.
 * Section queries cut the plate along a line through two points, compute the reaction load on one
 * side and take its moment about the cut. The minor axis is handled by flipping the sign of
 * positions.
 */
using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;

using MathExtensions.XYZ;

using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;

using static MathExtensions.MathEx;

namespace SteelFrameConnectionElements.Loads
    {
    public class BasePlateBiaxialLoads : BasePlateLoadsBase
        {
        private readonly TLocationLoads m_loads;
        /// <summary>
        /// Only the major-axis geometry is kept here. Its anchor area and anchor coordinates serve
        /// both axes.
        /// </summary>
        private BasePlateAnalysisGeometryInfo m_basePlate;
        private readonly BasePlateAnalysisInfo m_analysisInfo;
        /// <summary>
        /// Indexed by load index and null until first requested. The effective results array below
        /// is filled in step with it.
        /// </summary>
        private readonly TBasePlateAnalysisResults[] m_analysisResults;
        private readonly RBasePlateEffectiveResults[] m_effectiveResults;

        private TBiaxialPressureDistribution CreatePressureDistribution()
            {
            // Any pressure type other than Uniform or Linear yields a null distribution, which is
            // passed on to the geometry unchanged.
            switch (m_analysisInfo.PressureType)
                {
                case BasePlatePressureDistributionTypes.Uniform:
                    return new TBiaxialPressureDistributionUniform();
                case BasePlatePressureDistributionTypes.Linear:
                    return new TBiaxialPressureDistributionLinear();
                default:
                    return null;
                }
            }

        /// <summary>
        /// Builds a new plate geometry on every call, always from the major-axis effective length
        /// and width. It then loads the geometry with the anchor tension, the maximum concrete
        /// stress, the bearing length and the neutral axis angle for the requested Axis. Finally it
        /// asks for the load on one side of the line P1-P2, with bearing and tension included as
        /// the flags say.
        /// </summary>
        private RBiaxialLoad CalculateReactionsLoad(BasePlateAxis Axis, int LoadIndex, xyz P1, xyz P2, bool IncludeBearing, bool IncludeTension)
            {
            TBiaxialPressureDistribution PressureDistribution = CreatePressureDistribution();
            TBasePlateGeometry Geometry = CreateBasePlateGeometry(EffectiveLength(BasePlateAxis.Major, LoadIndex), EffectiveWidth(BasePlateAxis.Major, LoadIndex), PressureDistribution);
            // Abs stores the magnitude whatever sign MinAnchorsTension returns.
            Geometry.MaxAnchorTension = System.Math.Abs(MinAnchorsTension(Axis, LoadIndex));
            Geometry.MaxConcreteStress = MaxConcreteStress(Axis, LoadIndex);
            Geometry.BearingLength = BearingLength(Axis, LoadIndex);
            Geometry.Angle = NeutralAxisAngle(Axis, LoadIndex);
            return Geometry.CalculateSectionLoad(IncludeBearing, IncludeTension, P1, P2);
            }

        private void UpdateAnalysisResults(int LoadIndex)
            {
            // Null is passed as the axis because one biaxial analysis covers both axes. Both out
            // targets are array slots, so they are filled together.
            if (m_analysisResults[LoadIndex] == null)
                CreateResults(null, LoadIndex, out m_analysisResults[LoadIndex], out m_effectiveResults[LoadIndex]);
            }

        /// <summary>
        /// The two points only fix the line and its direction, one unit either side of the centre.
        /// For example, Major with Position 0.2 gives the horizontal line from (-1, 0.2) to (1,
        /// 0.2), and Minor gives the vertical line x = 0.2 from y = -1 to y = 1.
        /// </summary>
        private void CalculateSectionPoints(BasePlateAxis Axis, double Position, out xyz P1, out xyz P2)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    P1 = new xyz(-1, Position);
                    P2 = new xyz(1, Position);
                    break;
                case BasePlateAxis.Minor:
                    P1 = new xyz(Position, -1);
                    P2 = new xyz(Position, 1);
                    break;
                default:
                    P1 = xyz.ZERO;
                    P2 = xyz.ZERO;
                    break;
                }
            }

        /// <summary>
        /// The out parameters are declared in the order p2, p1. A caller writing (out a, out b)
        /// therefore receives a = p2 and b = p1. For Major, p1 is (1, Position) and p2 is (-1,
        /// Position), the reverse of CalculateSectionPoints. For Minor, the points match
        /// CalculateSectionPoints.
        /// </summary>
        private void CalculateSectionPointsTransverse(BasePlateAxis Axis, double Position, out xyz p2, out xyz p1)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    p1 = new xyz(1, Position);
                    p2 = new xyz(-1, Position);
                    break;
                case BasePlateAxis.Minor:
                    p1 = new xyz(Position, -1);
                    p2 = new xyz(Position, 1);
                    break;
                default:
                    p1 = xyz.ZERO;
                    p2 = xyz.ZERO;
                    break;
                }
            }

        /// <summary>
        /// Moves the section load's moment onto a cut offset by Position. For example, with P = 10,
        /// Mxx = 5 and Position = 0.2, the major-axis moment is 5 - 2 = 3, while Myy = 5 on the
        /// minor axis gives 5 + 2 = 7.
        /// </summary>
        private double GetMoment(RBiaxialLoad Load, BasePlateAxis Axis, double Position)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return Load.Mxx - (Position * Load.P);
                case BasePlateAxis.Minor:
                    return Load.Myy + (Position * Load.P);
                default:
                    return 0;
                }
            }

        /// <summary>
        /// An unknown axis maps to Major rather than failing.
        /// </summary>
        private BasePlateAxis GetTransversalAxis(BasePlateAxis Axis)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return BasePlateAxis.Minor;
                case BasePlateAxis.Minor:
                    return BasePlateAxis.Major;
                default:
                    return BasePlateAxis.Major;
                }
            }

        private double GetTransversalSign(BasePlateAxis Axis)
            {
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return 1;
                case BasePlateAxis.Minor:
                    return -1;
                default:
                    return 0;
                }
            }

        /// <summary>
        /// Scans every point of every concrete bearing polygon, reading y for Major and x for
        /// Minor. Min ends as the largest coordinate and Max as the smallest, so Min - Max is the
        /// extent of bearing along that coordinate. For example, y values -0.3, 0.1 and 0.4 give
        /// 0.4 - (-0.3) = 0.7. With no points, the result is -INFINITE - INFINITE.
        /// </summary>
        private double CalculateInPlaneBearingLength(BasePlateAxis Axis, int LoadIndex)
            {
            double l;
            var analysisResults = GetAnalysisResults(Axis, LoadIndex);
            var a = analysisResults.ConcreteBearing;
            var Min = -INFINITE;
            var Max = INFINITE;
            for (int i = 0; i < a.Length; i++)
                {
                for (int j = 0; j < a[i].Length; j++)
                    {
                    switch (Axis)
                        {
                        case BasePlateAxis.Major:
                            Min = System.Math.Max(Min, a[i][j].y);
                            Max = System.Math.Min(Max, a[i][j].y);
                            break;
                        case BasePlateAxis.Minor:
                            Min = System.Math.Max(Min, a[i][j].x);
                            Max = System.Math.Min(Max, a[i][j].x);
                            break;
                        }
                    }
                }

            l = Min - Max;
            return l;
            }

        /// <summary>
        /// Draws the effective rectangle centred on the origin, with width along x and length along
        /// y. For example, width 0.4 and length 0.6 give corners (-0.2, -0.3), (0.2, -0.3), (0.2,
        /// 0.3) and (-0.2, 0.3). Anchors are then added at the major-axis plate coordinates.
        /// </summary>
        protected TBasePlateGeometry CreateBasePlateGeometry(double EffectiveLength, double EffectiveWidth, TBiaxialPressureDistribution PressureDistribution)
            {
            var Geometry = new TBasePlateGeometry(PressureDistribution, m_basePlate.AnchorArea, m_analysisInfo.ElasticityRatio);
            var Curve = Geometry.AppendCurve();
            Curve.Add(-EffectiveWidth / 2, -EffectiveLength / 2);
            Curve.Add(EffectiveWidth / 2, -EffectiveLength / 2);
            Curve.Add(EffectiveWidth / 2, EffectiveLength / 2);
            Curve.Add(-EffectiveWidth / 2, EffectiveLength / 2);
            for (int i = 0; i < m_basePlate.AnchorCount; i++)
                {
                var Anchor = m_basePlate.AnchorCoordinates[i];
                Geometry.AddAnchor(Anchor.x, Anchor.y);
                }
            return Geometry;
            }

        /// <summary>
        /// Axis is ignored because each load index has a single biaxial analysis.
        /// </summary>
        protected override TBasePlateAnalysisResults GetAnalysisResults(BasePlateAxis Axis, int LoadIndex)
            {
            UpdateAnalysisResults(LoadIndex);
            return m_analysisResults[LoadIndex];
            }

        /// <summary>
        /// The minor axis gets a new RBasePlateEffectiveResults built from the cached major-axis
        /// one. The cached entry itself is returned only for Major.
        /// </summary>
        protected override RBasePlateEffectiveResults GetEffectiveResults(BasePlateAxis Axis, int LoadIndex)
            {
            UpdateAnalysisResults(LoadIndex);
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return m_effectiveResults[LoadIndex];
                case BasePlateAxis.Minor:
                    return new RBasePlateEffectiveResults(m_effectiveResults[LoadIndex]);
                default:
                    return default(RBasePlateEffectiveResults);
                }
            }

        protected override double GetReactionsLoadsMoment(BasePlateAxis Axis, int LoadIndex, double Position)
            {
            // The minor-axis position is negated before the cut and before the moment is taken.
            // This matches GetForcePositionAtAxis, which places minor-axis loads at -X.
            var position = (Axis == BasePlateAxis.Minor) ? -Position : Position;
            xyz p1, p2;
            CalculateSectionPoints(Axis, position, out p1, out p2);
            // Both concrete bearing and anchor tension count toward the reaction load here.
            var load = CalculateReactionsLoad(Axis, LoadIndex, p1, p2, true, true);
            return GetMoment(load, Axis, position);
            }

        protected override double GetForcePositionAtAxis(int Location, BasePlateAxis Axis, int LoadIndex, bool SwitchAppliedLoadsSign)
            {
            // LoadIndex and SwitchAppliedLoadsSign do not affect the result in this class. The
            // minor axis always uses -X.
            switch (Axis)
                {
                case BasePlateAxis.Major:
                    return m_loads.Y(Location);
                case BasePlateAxis.Minor:
                    return -m_loads.X(Location);
                default:
                    return 0;
                }
            }

        /// <summary>
        /// Axis is not read here. One analysis is built from the axial force and both axis moments
        /// for the load index.
        /// </summary>
        protected override void CreateResults(BasePlateAxis? Axis, int LoadIndex, out TBasePlateAnalysisResults Analysis, out RBasePlateEffectiveResults Effective)
            {
            RDesignLog log;
            var SectionLoad = new RBiaxialLoad(Axial(LoadIndex), Moment(BasePlateAxis.Major, LoadIndex), Moment(BasePlateAxis.Minor, LoadIndex));
            var PressureDistribution = CreatePressureDistribution();
            double length, width, area;
            // The outputs arrive in the order area, length, width. The geometry and the effective
            // results below both use that order.
            m_analysisInfo.CalculateEffectiveParameters(SectionLoad.P, SectionLoad.Eccentricity, out area, out length, out width, out log);
            TBasePlateGeometry Geometry = CreateBasePlateGeometry(length, width, PressureDistribution);
            var Calculator = new TBasePlateCalculator(Geometry, area, m_analysisInfo.ElasticityRatio, m_analysisInfo.ConsiderStrainCompatibility, SectionLoad);
            Analysis = Calculator.CreateAnalysisResults();
            Effective = new RBasePlateEffectiveResults(length, width, area, log);
            }

        /// <summary>
        /// Both axis geometries go to the base class, but only the major one is stored here. The
        /// cache arrays are sized to the load count, so valid load indices run from 0 to LoadCount
        /// - 1.
        /// </summary>
        public BasePlateBiaxialLoads(TLocationLoads Loads, bool IncludeAmplifiedSeismicLoads, BasePlateAnalysisGeometryInfo BasePlateMajorAxis, BasePlateAnalysisGeometryInfo BasePlateMinorAxis, BasePlateAnalysisInfo AnalysisData)
            : base(Loads, IncludeAmplifiedSeismicLoads, BasePlateMajorAxis, BasePlateMinorAxis)
            {
            m_loads = Loads;
            m_basePlate = BasePlateMajorAxis;
            m_analysisInfo = AnalysisData;
            m_analysisResults = new TBasePlateAnalysisResults[Loads.LoadCount];
            m_effectiveResults = new RBasePlateEffectiveResults[Loads.LoadCount];
            }

        /*******************************************************************************************
        *  Bearing is always start at maximum compression at right of section and 
        *  ends at zero at left side of section. If no bearing, then uses Max and Min tension
        *  with respect to input.
        *  If Mirror is False then it looks at the TRANSVERSAL section in the range (-WIDTH/2;...;+WIDTH/2)
        *  It Mirror is True then it looks at the MIRROR TRANSVERSAL section in the range (+WIDTH/2;...;-WIDTH/2)
        *  Calculates the Transversal Forces and Moments of distributed loads and reactions only.
        *  Direct Load Forces and Moments are NOT Included.
        *  Anchors forces and moments are NOT Included.
        *******************************************************************************************/
        public override void TransversalBearingMomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool Mirror, out double Moment, out double DistibutedLength)
            {
            var TransversalAxis = GetTransversalAxis(Axis);
            xyz p1, p2;
            // The argument order decides the direction of the line. For a transversal Major axis,
            // no mirror gives p1 = (-1, Position) and p2 = (1, Position), and mirror swaps them.
            // For a transversal Minor axis, no mirror gives p1 = (Position, 1) and p2 = (Position,
            // -1), and mirror again swaps them.
            if (Mirror)
                CalculateSectionPointsTransverse(TransversalAxis, Position, out p2, out p1);
            else
                CalculateSectionPointsTransverse(TransversalAxis, Position, out p1, out p2);
            // Tension is excluded and only bearing counts, which keeps anchors out of the result
            // as the header states.
            var Load = CalculateReactionsLoad(TransversalAxis, LoadIndex, p1, p2, true, false);
            // Unlike GetReactionsLoadsMoment, Position is used here as given, without a sign flip,
            // on either axis.
            Moment = GetMoment(Load, TransversalAxis, Position);
            // The length is measured along the original Axis, not the transversal one used for the
            // moment.
            DistibutedLength = CalculateInPlaneBearingLength(Axis, LoadIndex);
            }

        public override double ConcreteStressAt(BasePlateAxis Axis, int LoadIndex, double X, double Y)
            {
            return GetAnalysisResults(Axis, LoadIndex).ConcreteStress(X, Y);
            }
        }
    }
