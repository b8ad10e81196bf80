/*
 * Designs a web splice plate as two halves, one for each side of the splice, each a
 * WebPlateDesign, and keeps their shared geometry consistent. WebPlateDesignInfo carries fixed
 * per-side inputs (material, edge distances, hole, slot and position data).
 * WebPlateOptimizableDesignInfo carries the starting values the optimizer varies: one thickness,
 * and bolt columns, rows and vertical spacing for each side. The constructor builds both halves,
 * seeds them, and sets each plate's length and width to the larger of the two sides' bolt-pattern
 * extents. Optimize sizes the thickness and the left bolts and runs the optimizer, then does the
 * same for the thickness and the right bolts. The UpdateData methods, passed as callbacks to row
 * optimization, copy one side's bolt layout to the other and recompute the shared dimensions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AASHTOConnectionDesign.Loads;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using Bentley.Structural.Units;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    //information used by webplate designers
    struct WebPlateDesignInfo
    {
        /// <summary>
        /// lev becomes VerticalEdgeDistance, leh becomes HorizontalEdgeDistance, and distTopGirder
        /// becomes DistanceTopGirder.
        /// </summary>
        public WebPlateDesignInfo(ConnectionDesignFramework.Database.Material material,
            double lev,double leh, double distTopEdge, double distTopGirder,
            SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection slotDirection,
            SteelFrameConnectionElements.ConnectionPosition connectionPosition,
            bool doublePlate, double PlateWidth, double PlateThickness)
        {
            m_material = material;
            m_verticalEdgeDistance = lev;
            m_horizontalEdgeDistance = leh;
            m_distanceBeamTopEdge = distTopEdge;
            m_distanceTopBeam = distTopGirder;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_connectionPosition = connectionPosition;
            m_doublePlate = doublePlate;
            m_PlateWidth = PlateWidth;
            m_PlateThickness = PlateThickness;
        }

        /// <summary>
        /// Edge term of the plate length; WebSplicePlateDesign pairs it with the vertical spacing
        /// and the row count.
        /// </summary>
        double m_verticalEdgeDistance;
        
        public double VerticalEdgeDistance
        {
            get { return m_verticalEdgeDistance; }
        }

        /// <summary>
        /// Edge term of the plate width; WebSplicePlateDesign pairs it with the transverse spacing
        /// and the column count.
        /// </summary>
        double m_horizontalEdgeDistance;

        public double HorizontalEdgeDistance
        {
            get { return m_horizontalEdgeDistance; }
        }

        ConnectionDesignFramework.Database.Material m_material;
        SteelFrameConnectionElements.HoleTypes m_holeType;

        public SteelFrameConnectionElements.HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        SteelFrameConnectionElements.SlotDirection m_slotDirection;

        public SteelFrameConnectionElements.SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }
        SteelFrameConnectionElements.ConnectionPosition m_connectionPosition;

        public SteelFrameConnectionElements.ConnectionPosition ConnectionPosition
        {
            get { return m_connectionPosition; }
        }
        double m_distanceBeamTopEdge;

        public double DistanceBeamTopEdge
        {
            get { return m_distanceBeamTopEdge; }
        }
        double m_distanceTopBeam;

        public double DistanceTopGirder
        {
            get { return m_distanceTopBeam; }
        }

        /// <summary>
        /// Material values are read through m_material on each access and are not stored in the
        /// struct.
        /// </summary>
        public string MaterialName
        {
            get { return m_material.Name; }
        }
        /// <summary>
        /// Modulus of elasticity, E
        /// </summary>
        public double E
        {
            get { return m_material.E; }
        }
        /// <summary>
        /// Nominal yield stress, Fyn
        /// </summary>
        public double fyn
        {
            get { return m_material.Fy; }
        }
        /// <summary>
        /// Nominal tensile strength, Fun
        /// </summary>
        public double fun
        {
            get { return m_material.Fu; }
        }
        bool m_doublePlate;

        public bool DoublePlate
        {
            get { return m_doublePlate; }
        }

        double m_PlateWidth;

        public double PlateWidth
        {
            get { return m_PlateWidth; }
        }

        double m_PlateThickness;

        /// <summary>
        /// This is the only settable member; because this is a struct, setting it on a copy leaves
        /// the original's thickness unchanged.
        /// </summary>
        public double PlateThickness
        {
            get { return m_PlateThickness; }
            set { m_PlateThickness = value; }
        }
    }

    /// <summary>
    /// Starting values for the optimized quantities: one thickness shared by both halves, and bolt
    /// counts and vertical spacing for each side.
    /// </summary>
    struct WebPlateOptimizableDesignInfo
    {
        public WebPlateOptimizableDesignInfo(double plateThickness, int leftBoltsColumns, int leftBoltsRows, 
            int rightBoltsColumns, int rightBoltsRows, double leftVSpacing, double rightVSpacing)
        {
            m_plateThickness = plateThickness;
            m_leftBoltsColumns = leftBoltsColumns;
            m_leftBoltsRows = leftBoltsRows;
            m_rightBoltsColumns = rightBoltsColumns;
            m_rightBoltsRows = rightBoltsRows;
            m_leftVSpacing = leftVSpacing;
            m_rightVSpacing = rightVSpacing;
        }

        double m_plateThickness;

        public double PlateThickness
        {
            get { return m_plateThickness; }
        }
        int m_leftBoltsColumns;
        public int LeftBoltsColumns
        {
            get { return m_leftBoltsColumns; }
        }
        int m_leftBoltsRows;

        public int LeftBoltsRows
        {
            get { return m_leftBoltsRows; }
        }
        int m_rightBoltsColumns;

        public int RightBoltsColumns
        {
            get { return m_rightBoltsColumns; }
        }
        int m_rightBoltsRows;

        public int RightBoltsRows
        {
            get { return m_rightBoltsRows; }
        }

        double m_leftVSpacing;

        public double LeftVSpacing
        {
            get { return m_leftVSpacing; }
        }
        double m_rightVSpacing;

        public double RightVSpacing
        {
            get { return m_rightVSpacing; }
        }
    }

    /// <summary>
    /// Holds the two halves and forwards the framework calls to both of them, always the left half
    /// first.
    /// </summary>
    class WebSplicePlateDesign : ConnectionDesignFramework.Framework.IDesign, ConnectionDesignFramework.Framework.IOptimizationNotification
    {
        ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        WebPlateDesign m_leftDesign;
        WebPlateDesign m_rightDesign;
        MemberDesignLoadsShearConnectionsAASHTO m_loads;
        DesignCodeAASHTO m_designCode;

        /// <summary>
        /// The V fields combine with row counts to give the plate length, and the H fields combine
        /// with column counts to give the width.
        /// </summary>
        double m_leftLeV;
        double m_leftSpaV;
        double m_rightLeV;
        double m_rightSpaV;
        double m_leftLeH;
        double m_leftSpaH;
        double m_rightLeH;
        double m_rightSpaH;


        /// <summary>
        /// The extent is edge + (n - 1) × spacing + internal edge; for example, edge 1.5, spacing
        /// 3, 4 rows and internal edge 1.5 give 1.5 + 9 + 1.5 = 12. With n = 1 the spacing adds
        /// nothing.
        /// </summary>
        double GetCalculatedPlateLength(double EdgeDistance, double Spacing, int nrwos, double InternalEdgeDistance)
        {
            return EdgeDistance + (nrwos - 1) * Spacing + InternalEdgeDistance;
        }

        /// <summary>
        /// Takes the larger of the two sides so that one length covers the longer bolt pattern; for
        /// example, left 12 and right 10.5 give 12 for both halves.
        /// </summary>
        double GetPlateLength()
        {
            return Math.Max(GetCalculatedPlateLength(m_leftLeV, m_leftSpaV, LeftBoltsRows, m_leftDesign.m_bolts.InternalEdgeDistance),
                GetCalculatedPlateLength(m_rightLeV, m_rightSpaV, RightBoltsRows, m_rightDesign.m_bolts.InternalEdgeDistance));
        }

        /// <summary>
        /// Returns the left half's stored length, which matches the right half's after every place
        /// where both are assigned from GetPlateLength.
        /// </summary>
        public double PlateLength
        {
            get { return m_leftDesign.PlateLength; }
        }
        /// <summary>
        /// Uses the same extent formula across the columns, with the horizontal edge distance and
        /// the transverse spacing.
        /// </summary>
        double GetPlateWidth()
        {
            return Math.Max(GetCalculatedPlateLength(m_leftLeH, m_leftSpaH, LeftBoltsColumns, m_leftDesign.m_bolts.InternalEdgeDistance),
                GetCalculatedPlateLength(m_rightLeH, m_rightSpaH, RightBoltsColumns, m_rightDesign.m_bolts.InternalEdgeDistance));
        }

        public double PlateWidth
        {
            get { return m_leftDesign.PlateWidth; }
        }

        /// <summary>
        /// Copies the left half's spacing, thickness, columns and rows to the right half, and sets
        /// both vertical spacing fields to the left spacing. Length and width are recomputed last
        /// because GetPlateLength and GetPlateWidth read these copied counts and spacings.
        /// </summary>
        void UpdateDataLeft()
        {
            m_rightDesign.m_bolts.LongitudinalSpacing = m_leftDesign.Bolts.LongitudinalSpacing;
            m_leftSpaV = m_leftDesign.Bolts.LongitudinalSpacing;
            m_rightSpaV = m_leftDesign.Bolts.LongitudinalSpacing;
            m_rightDesign.PlateThickness = m_leftDesign.PlateThickness;
            m_rightDesign.BoltsColumns = LeftBoltsColumns;
            m_rightDesign.BoltsRows = LeftBoltsRows;
            m_leftDesign.PlateLength = GetPlateLength();
            m_rightDesign.PlateLength = GetPlateLength();
            m_leftDesign.PlateWidth = GetPlateWidth();
            m_rightDesign.PlateWidth = GetPlateWidth();
        }

        /// <summary>
        /// Mirror of UpdateDataLeft for the right side.
        /// </summary>
        void UpdateDataRight()
        {
            // After this step both vertical spacing fields hold the right side's spacing, read
            // back through the left half's bolts.
            m_leftDesign.m_bolts.LongitudinalSpacing = m_rightDesign.Bolts.LongitudinalSpacing;
            m_leftSpaV = m_leftDesign.Bolts.LongitudinalSpacing;
            m_rightSpaV = m_leftDesign.Bolts.LongitudinalSpacing;
            m_leftDesign.PlateThickness = m_rightDesign.PlateThickness;
            m_leftDesign.BoltsColumns = RightBoltsColumns;
            m_leftDesign.BoltsRows = RightBoltsRows;
            m_leftDesign.PlateLength = GetPlateLength();
            m_rightDesign.PlateLength = GetPlateLength();
            m_leftDesign.PlateWidth = GetPlateWidth();
            m_rightDesign.PlateWidth = GetPlateWidth();
        }

        public WebSplicePlateDesign(MemberDesignLoadsShearConnectionsAASHTO loads,
                                    ConnectionDesignFramework.Design.ConnectionDesigner designer,
                                    SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer,
                                    DesignCodeAASHTO designCode,
                                    BoltGroupDesignInfo boltsLeft, WebPlateDesignInfo webPlateLeft, MemberDesignInfo memberLeft,
                                    BoltGroupDesignInfo boltsRight, WebPlateDesignInfo webPlateRight, MemberDesignInfo memberRight,
                                    WebPlateOptimizableDesignInfo optimizableParameters)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            // The same two lists are passed by ref to both halves, so both halves share them.
            List<int> tensile = new List<int>();
            List<int> compress = new List<int>();
            // Each half receives its own member info first and the opposite side's member second.
            m_leftDesign = new WebPlateDesign(loads, designer, optimizer, designCode, boltsLeft, webPlateLeft, memberLeft, memberRight, 1, ref tensile, ref compress);
            m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
            m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
            m_leftDesign.m_bolts.LongitudinalSpacing = optimizableParameters.LeftVSpacing;
            m_rightDesign = new WebPlateDesign(loads, designer, optimizer, designCode, boltsRight, webPlateRight, memberRight, memberLeft, 2, ref tensile, ref compress);
            m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
            m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
            m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;
            m_rightDesign.m_bolts.LongitudinalSpacing = optimizableParameters.RightVSpacing;

            m_leftSpaV = optimizableParameters.LeftVSpacing;
            m_rightSpaV = optimizableParameters.RightVSpacing;

            m_leftLeV = webPlateLeft.VerticalEdgeDistance;
            m_rightLeV = webPlateRight.VerticalEdgeDistance;
            m_rightSpaV = boltsRight.LongitudinalSpacing;
            m_leftLeH = webPlateLeft.HorizontalEdgeDistance;
            m_leftSpaH = boltsLeft.TransverseSpacing;
            m_rightLeH = webPlateRight.HorizontalEdgeDistance;
            m_rightSpaH = boltsRight.TransverseSpacing;

            // Length and width are computed only after every edge distance, spacing and count has
            // been set, because both methods read all of them.
            m_leftDesign.PlateLength = GetPlateLength();
            m_rightDesign.PlateLength = GetPlateLength();
            m_leftDesign.PlateWidth = GetPlateWidth();
            m_rightDesign.PlateWidth = GetPlateWidth();

        }

        /// <summary>
        /// Both halves add their checks and capacities into one CapacityInfo, so a single thickness
        /// is tested against both sides.
        /// </summary>
        private void OptimizeThickness()
        {
            ConnectionDesignFramework.Design.CapacityInfo checks = new ConnectionDesignFramework.Design.CapacityInfo();
            checks.Reset();
            //left checks
            m_leftDesign.AddChecksForPlateThicknessOptimization(checks);
            m_leftDesign.AddCapacitiesForPlateThicknesOptimization(checks);
            //right checks
            m_rightDesign.AddChecksForPlateThicknessOptimization(checks);
            m_rightDesign.AddCapacitiesForPlateThicknesOptimization(checks);
            // The current left thickness, raised to at least 5/16 in and rounded to a multiple of
            // 1/16 in; for example, 0.25 in becomes 0.3125 in, and 0.40 in becomes 0.375 in (0.40
            // / 0.0625 = 6.4, which rounds to 6).
            double maxThickness = Math.Max(m_leftDesign.PlateThickness, 0.3125 * GlobalUnitSystem.Length.In);
            maxThickness = MathExtensions.MathEx.Round(MathExtensions.ERoundingType.Unbiased, maxThickness, 0.0625 * GlobalUnitSystem.Length.In);
            SteelConnectionElements.Optimization.DimensionInfo thick = new SteelConnectionElements.Optimization.DimensionInfo("WebSplicePlateThickness", 1.8125 * GlobalUnitSystem.Length.In, maxThickness, 0.0625 * GlobalUnitSystem.Length.In);
            // The getter reads the left half's thickness, while the setter writes both halves so
            // they stay equal.
            m_optimizer.OptimizeDimension(null, () => { return PlateThickness; }, (double value) => { m_leftDesign.PlateThickness = value; m_rightDesign.PlateThickness = value; }, checks, thick);
        }

        /// <summary>
        /// Columns are optimized before rows, and UpdateDataLeft is passed to row optimization so
        /// the right half can be updated from the left.
        /// </summary>
        void OptimizeLeftSideBolts()
        {
            m_leftDesign.OptimizeBoltColumns();
            m_leftDesign.OptimizeBoltRows(UpdateDataLeft);
        }

        /// <summary>
        /// This mirrors the left side, with UpdateDataRight passed to row optimization.
        /// </summary>
        void OptimizeRightBolts()
        {
            m_rightDesign.OptimizeBoltColumns();
            m_rightDesign.OptimizeBoltRows(UpdateDataRight);
        }


        /// <summary>
        /// The second OptimizeThickness reads the thickness left by the first run, so its starting
        /// value comes from the result of the left-side pass.
        /// </summary>
        public void Optimize()
        {
            OptimizeThickness();
            OptimizeLeftSideBolts();
            m_optimizer.Run();

            OptimizeThickness();
            OptimizeRightBolts();
            m_optimizer.Run();
        }
        public void Report()
        {
            m_leftDesign.Report();
            m_rightDesign.Report();
        }
        public void ReportGeometry()
        {
            m_leftDesign.ReportGeometry();
            m_rightDesign.ReportGeometry();
        }
        public void ReportCapacities()
        {
            m_leftDesign.ReportCapacities();
            m_rightDesign.ReportCapacities();
        }
        public void CollectWarnings()
        {
            m_leftDesign.CollectWarnings();
            m_rightDesign.CollectWarnings();
        }
        public void CollectNotes()
        {
            m_leftDesign.CollectNotes();
            m_rightDesign.CollectNotes();
        }

        /// <summary>
        /// Always 0.
        /// </summary>
        public int Location { get { return 0; } }

        public double PlateThickness
        {
            get { return m_leftDesign.PlateThickness; }
        }
        public int LeftBoltsRows
        {
            get { return m_leftDesign.BoltsRows; }
        }
        public int LeftBoltsColumns
        {
            get { return m_leftDesign.BoltsColumns; }
        }
        public int RightBoltsRows
        {
            get { return m_rightDesign.BoltsRows; }
        }
        public int RightBoltsColumns
        {
            get { return m_rightDesign.BoltsColumns; }
        }
        /// <summary>
        /// The vertical spacing getters return the fields that each UpdateData call sets equal for
        /// both sides.
        /// </summary>
        public double LeftVerticalSpacing
        {
            get { return m_leftSpaV; }
        }
        public double RightVerticalSpacing
        {
            get { return m_rightSpaV; }
        }

        public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization
        {
            get;set;
        }
    }
}
