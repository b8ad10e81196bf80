/*
 * Computes yield-line effective lengths for the bolt rows of a bolted end plate or of a column
 * flange, and leaves every pattern formula to a derived class. Callers first supply the geometry
 * through a constructor and the Assign/Add methods. On the first query for a plate type, the bolt
 * rows, stiffeners and beam flange are sorted top-down, each bolt row is classified by what lies
 * above and below it, and the result is cached. CalculateIndividually takes the minimum over the
 * patterns that fit one row, while CalculateCombined adds up per-row contributions across a group
 * of rows. Row indices passed in count bolt rows in descending y, not in insertion order.
 */
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// Picks which abstract pattern formulas apply to a row and how their results combine; the
    /// derived class supplies every formula and both edge-distance conversions.
    /// </summary>
    public abstract class BoltedEndPlateEffectiveLength
    {
        /// <summary>
        /// Column-flange inputs, set only by the seven-argument constructor; with the
        /// three-argument constructor they stay null, so any Column plate-type call then throws on
        /// .Value.
        /// </summary>
        private readonly double? m_twc, m_bc, m_rc;
        /// <summary>
        /// Distance from the top line to the free edge above it; a top bolt row with a free edge
        /// gets its mU as m_ex minus that row's TopY.
        /// </summary>
        private readonly double m_ex;
        /// <summary>
        /// Read only for the Column plate type: true gives the top column bolt row a free edge
        /// above, false gives it an Inner edge with no mU.
        /// </summary>
        private readonly bool? m_isColumnEnd;

        private BeamFlange m_beamFlange;
        private Stiffener m_stiffener;
        /// <summary>
        /// Kept in insertion order; BoltRowY and BoltRowsCount read this order, while the
        /// calculations use the sorted and classified copies.
        /// </summary>
        private readonly List<Row> m_boltRows = new List<Row>();
        private readonly List<ColumnStiffener> m_columnStiffeners = new List<ColumnStiffener>();

        /// <summary>
        /// Both feed the horizontal distances, e.g. bp = 200 and w = 100 give an end-plate outer
        /// distance of (200 - 100) / 2 = 50.
        /// </summary>
        private readonly double m_bp, m_w;

        #region Contructors

        /// <summary>
        /// Only this constructor makes Column plate-type calls usable, because it alone sets the
        /// column fields and m_isColumnEnd.
        /// </summary>
        public BoltedEndPlateEffectiveLength(double twc, double bc, double rc, double bp, double w, double ex, bool isColumnEnd)
        {
            m_twc = twc;
            m_bc = bc;
            m_rc = rc;
            m_bp = bp;
            m_w = w;
            m_ex = ex;
            m_isColumnEnd = isColumnEnd;
        }

        /// <summary>
        /// End-plate-only constructor; the column fields stay null.
        /// </summary>
        public BoltedEndPlateEffectiveLength(double bp, double w, double ex)
        {
            m_bp = bp;
            m_w = w;
            m_ex = ex;
        }

        #endregion

        #region Parameters

        /// <summary>
        /// Stores the flange as a row on the end plate, with sf and sw turned into edge distances
        /// by the derived class; a later call replaces the earlier flange.
        /// </summary>
        public void AssignBeamFlange(double y, double tf, double tw, double rc, double sf, double sw)
        {
            m_beamFlange = new BeamFlange(y, tf, tw, GetWeldEdgeDistance(sf), GetWeldEdgeDistance(sw));
        }

        /// <summary>
        /// With a stiffener assigned, end-plate bolt rows above the flange become Stiffened instead
        /// of Unstiffened; s is stored as given, not passed through GetWeldEdgeDistance.
        /// </summary>
        public void AssignStiffener(double thickness, double s)
        {
            m_stiffener = new Stiffener(thickness, s);
        }

        /// <summary>
        /// Each y must differ from every other y sorted with it on that plate, because
        /// SortedList.Add throws ArgumentException on a duplicate key.
        /// </summary>
        public void AddBoltsRow(double y)
        {
            m_boltRows.Add(new Row(y));
        }

        /// <summary>
        /// Used only when rows are sorted for the Column plate type, where it bounds the bolt rows
        /// next to it.
        /// </summary>
        public void AddColumnStiffener(double y, double thickness, double s)
        {
            m_columnStiffeners.Add(new ColumnStiffener(y, thickness, GetWeldEdgeDistance(s)));
        }

        #endregion

        /// <summary>
        /// An item at height y on the plate; TopY and BottomY are clear offsets that are added or
        /// subtracted when the gap to a neighbouring item is measured.
        /// </summary>
        private interface IRow
        {
            double y { get; }
            double TopY { get; }
            double BottomY { get; }

            RowEdgeType EdgeType { get; }
        }

        /// <summary>
        /// A bolt row has zero offsets, so gaps are measured from the bolt line itself.
        /// </summary>
        private class Row : IRow
        {
            private readonly double m_y;

            public Row(double y)
            {
                m_y = y;
            }

            public double y { get { return m_y; } }
            public double TopY { get { return 0.0; } }
            public double BottomY { get { return 0.0; } }
            public RowEdgeType EdgeType { get { return RowEdgeType.Inner; } }
        }

        private class Stiffener
        {
            private readonly double m_thickness;
            private readonly double m_s;

            public Stiffener(double thickness, double s)
            {
                m_thickness = thickness;
                m_s = s;
            }

            public double thickness { get { return m_thickness; } }
            public double s { get { return m_s; } }
        }

        /// <summary>
        /// Clears half the thickness plus the weld distance on both sides, e.g. thickness 10 and s
        /// 6 give 11 above and 11 below.
        /// </summary>
        private class ColumnStiffener : Stiffener, IRow
        {
            private readonly double m_y;

            public ColumnStiffener(double y, double thickness, double s)
                : base(thickness, s)
            {
                m_y = y;
            }

            public double TopY { get { return thickness / 2.0 + s; } }
            public double BottomY { get { return thickness / 2.0 + s; } }
            public double y { get { return m_y; } }
            public RowEdgeType EdgeType { get { return RowEdgeType.Stiffener; } }
        }

        /// <summary>
        /// With TopY = sf and BottomY = tf + sf, y acts as the flange's upper face: tf 20 and sf 8
        /// leave 8 clear above y and 28 below it.
        /// </summary>
        private class BeamFlange : IRow
        {
            private readonly double m_y;
            private readonly double m_tf;
            private readonly double m_tw;
            private readonly double m_sf;
            private readonly double m_sw;

            public BeamFlange(double y, double tf, double tw, double sf, double sw)
            {
                m_y = y;
                m_tf = tf;
                m_tw = tw;
                m_sf = sf;
                m_sw = sw;
            }

            public double y { get { return m_y; } }

            public double TopY { get { return m_sf; } }
            public double BottomY { get { return m_tf + m_sf; } }

            public double tw { get { return m_tw; } }
            public double sw { get { return m_sw; } }

            public RowEdgeType EdgeType { get { return RowEdgeType.Flange; } }
        }

        /// <summary>
        /// A classified bolt row: clear distances mU and mL to its neighbours, the kind of edge on
        /// each side, and the row type that chooses the inner horizontal distance.
        /// </summary>
        private class BoltsRow
        {
            /// <summary>
            /// mU is null for a non-end top column row, and mL is null for the bottom row; reading
            /// .Value on either then throws.
            /// </summary>
            private readonly double? m_mU, m_mL;
            private readonly RowEdgeType m_top, m_bottom;
            private readonly RowType m_type;

            public BoltsRow(double? mU, double? mL, RowEdgeType top, RowEdgeType bottom, RowType type)
            {
                m_mU = mU;
                m_mL = mL;
                m_top = top;
                m_bottom = bottom;
                m_type = type;
            }

            public double? mU { get { return m_mU; } }
            public double? mL { get { return m_mL; } }

            public RowEdgeType EdgeTop { get { return m_top; } }
            public RowEdgeType EdgeBottom { get { return m_bottom; } }

            public RowType Type { get { return m_type; } }
        }

        /// <summary>
        /// Turn a weld size and a column root radius into distances that are deducted from clear
        /// dimensions; the weld result becomes the IRow offsets and the beam-web sw.
        /// </summary>
        protected abstract double GetWeldEdgeDistance(double s);
        protected abstract double GetRadiusEdgeDistance(double rc);

        // Bolts between stiffeners
        protected abstract double GetSideYieldingBetweenStiffeners(double e, double m, double mL, double mU);

        // Bolts near one stiffener
        protected abstract double GetSideYieldingNearStiffener(double e, double m, double mU);

        // Bolts outside
        protected abstract double GetCornerYieldingAwayFromStiffener(double e, double m, double mU);

        /// <summary>
        /// This and the single-row formulas around it are what CalculateIndividually folds into its
        /// circular and non-circular minima.
        /// </summary>
        protected abstract double GetStiffenedCornerYielding(double e, double m, double mU);

        protected abstract double GetSideYielding(double e, double m);

        protected abstract double GetCircularYieldingX(double m);

        protected abstract double GetCircularGroupYielding(double m, double mL);

        protected abstract double GetUnstiffenedGroupYielding(double m, double mL, double mU);

        protected abstract double GetDoubleCurvature();

        protected abstract double GetUnstiffenedCornerYielding(double e, double mL, double mU);

        protected abstract double GetNonCircularIndividualEndYielding(double mL, double mU);

        protected abstract double GetCircularIndividualEndYieldingY(double mL, double mU);

        protected abstract double GetCircularIndividualEndYieldingX(double m, double mU);

        protected abstract double GetCircularYieldingY(double mL);

        /// <summary>
        /// These last seven give per-row contributions that CalculateCombined sums over a group.
        /// </summary>
        protected abstract double GetCircularAwayFromFreeEdge(double m, double mL);

        protected abstract double GetNonCircularCloseToStiffener(double e, double m, double mL, double mU);

        protected abstract double GetNonCircularAwayFromFreeEdge(double e, double m, double mL);

        protected abstract double GetCircularCloseToFreeEdge(double mL, double mU);

        protected abstract double GetNonCircularCloseToFreeEdge(double mL, double mU);

        protected abstract double GetCircularInnerPatterns(double mL, double mU);

        protected abstract double GetNonCircularInnerPatterns(double mL, double mU);

        /// <summary>
        /// Horizontal clear distance from the bolt line inward, e.g. an end-plate beam-web row with
        /// w = 100, tw = 10 and sw = 8 gets (100 - 10) / 2 - 8 = 37; any other combination yields
        /// 0.
        /// </summary>
        private double GetHorizontalInnerDistance(RowType rowType, PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.Column:
                    return (m_w - m_twc.Value) / 2.0 - GetRadiusEdgeDistance(m_rc.Value);

                case PlateType.EndPlate:
                    switch (rowType)
                    {
                        case RowType.Unstiffened:
                            return m_w;
                        case RowType.Stiffened:
                            return (m_w - m_stiffener.thickness) / 2.0 - m_stiffener.s;
                        case RowType.BeamWeb:
                            return (m_w - m_beamFlange.tw) / 2.0 - m_beamFlange.sw;
                    }
                    break;
            }

            return 0.0;
        }

        /// <summary>
        /// Keys are -y, so the ascending SortedList returns the items top-down (largest y first).
        /// </summary>
        private IRow[] CreateSortedRows(PlateType plateType)
        {
            var orderedRows = new SortedList<double, IRow>(m_boltRows.Count + 1);

            switch (plateType)
            {
                case PlateType.Column:
                    foreach (var colStiffener in m_columnStiffeners)
                        orderedRows.Add(-colStiffener.y, colStiffener);
                    break;

                case PlateType.EndPlate:
                    // The flange is optional; without it, no end-plate bolt row becomes BeamWeb.
                    if (m_beamFlange != null)
                        orderedRows.Add(-m_beamFlange.y, m_beamFlange);
                    break;
            }

            foreach (var row in m_boltRows)
                orderedRows.Add(-row.y, row);

            return orderedRows.Values.ToArray();
        }

        /// <summary>
        /// Walks the sorted items and emits one BoltsRow per bolt row only, so an output index
        /// counts bolt rows from the top and skips flanges and stiffeners.
        /// </summary>
        private BoltsRow[] ClassifyBoltsRows(IRow[] rows, PlateType plateType)
        {
            // Classify all given rows
            List<BoltsRow> beamBoltsRows = new List<BoltsRow>(m_boltRows.Count);
            // Column rows always start as Stiffened; end-plate rows do only when a stiffener is
            // assigned.
            RowType rowType = (m_stiffener != null || plateType == PlateType.Column) ?
                RowType.Stiffened : RowType.Unstiffened;

            for (int row = 0; row < rows.Length; row++)
            {
                switch (rows[row].EdgeType)
                {
                    // Every bolt row after the flange in top-down order becomes BeamWeb; the
                    // flange itself and the stiffeners emit nothing.
                    case RowEdgeType.Flange:
                        rowType = RowType.BeamWeb;
                        continue;
                    case RowEdgeType.Inner:
                        break;
                    default:
                        continue;
                }

                double? mU = null;

                RowEdgeType topEdge;
                // The first item has nothing above it, so its top edge comes from the plate type
                // and m_ex.
                if (row == 0)
                {
                    switch (plateType)
                    {
                        case PlateType.Column:
                            if (m_isColumnEnd.Value)
                            {
                                mU = m_ex - rows[row].TopY;
                                topEdge = RowEdgeType.Free;
                            }
                            else
                            {
                                mU = null;
                                topEdge = RowEdgeType.Inner;
                            }
                            break;
                        case PlateType.EndPlate:
                            mU = m_ex - rows[row].TopY;
                            topEdge = RowEdgeType.Free;
                            break;
                        default:
                            mU = null;
                            topEdge = RowEdgeType.Free;
                            break;
                    }
                }
                else
                {
                    topEdge = rows[row - 1].EdgeType;
                    // With the flange at y 250 (BottomY 28) above a bolt at y 200: mU = 250 - 28 -
                    // 200 + 0 = 22.
                    mU = rows[row - 1].y - rows[row - 1].BottomY - rows[row].y + rows[row].TopY;
                    // Between two bolt rows each side takes half the gap, e.g. rows at 300 and 200
                    // give mU = 50.
                    if (rows[row - 1].EdgeType == RowEdgeType.Inner)
                        mU = mU / 2.0;
                }

                RowEdgeType bottomEdge;
                double? mL;
                // The bottom item has no neighbour below, so its bottom edge is treated as Inner
                // with no mL.
                if (row == rows.Length - 1)
                {
                    bottomEdge = RowEdgeType.Inner;
                    mL = null;
                }
                else
                {
                    bottomEdge = rows[row + 1].EdgeType;
                    // With a bolt at y 300 above the flange at y 250 (TopY 8): mL = 300 - 0 - 250
                    // - 8 = 42.
                    mL = rows[row].y - rows[row].BottomY - rows[row + 1].y - rows[row + 1].TopY;
                    if (bottomEdge == RowEdgeType.Inner)
                        mL = mL / 2.0;
                }

                beamBoltsRows.Add(new BoltsRow(mU, mL, topEdge, bottomEdge, rowType));
            }


            return beamBoltsRows.ToArray();
        }

        /// <summary>
        /// Built once on first use and never reset, so every Assign/Add call must come before the
        /// first query or calculation.
        /// </summary>
        private BoltsRow[] m_columnBoltsRows = null;
        private BoltsRow[] m_endPlateBoltsRows = null;
        private void UpdateColumnClassifiedRows()
        {
            if (m_columnBoltsRows != null)
                return;
            var orderedRows = CreateSortedRows(PlateType.Column);
            m_columnBoltsRows = ClassifyBoltsRows(orderedRows, PlateType.Column);
        }

        private void UpdateEndPlateClassifiedRows()
        {
            if (m_endPlateBoltsRows != null)
                return;
            var orderedRows = CreateSortedRows(PlateType.EndPlate);
            m_endPlateBoltsRows = ClassifyBoltsRows(orderedRows, PlateType.EndPlate);
        }

        /// <summary>
        /// Index into the bolt-rows-only array for the plate type; an unknown plate type yields
        /// null.
        /// </summary>
        private BoltsRow GetCurrentRow(int row, PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.Column:
                    UpdateColumnClassifiedRows();
                    return m_columnBoltsRows[row];

                case PlateType.EndPlate:
                    UpdateEndPlateClassifiedRows();
                    return m_endPlateBoltsRows[row];
            }

            return null;
        }

        /// <summary>
        /// A beam flange counts as a stiffening edge, just like a stiffener.
        /// </summary>
        private bool HasEdgeStiffener(RowEdgeType rowEdgeType)
        {
            return (new RowEdgeType[]
            {
                RowEdgeType.Stiffener,
                RowEdgeType.Flange
            }).Contains(rowEdgeType);
        }

        /// <summary>
        /// A group passes when every row except the one whose index equals the last entry has an
        /// Inner top edge; a single row always passes.
        /// </summary>
        public bool IsValidGroup(int[] rows, PlateType plateType)
        {
            // Individual bolts are always permitted
            if (rows.Length == 1)
                return true;

            for (int i = 0; i < rows.Length; i++)
            {
                var boltRow = GetCurrentRow(rows[i], plateType);

                if (boltRow.EdgeTop != RowEdgeType.Inner &&
                    rows[i] != rows[rows.Length - 1])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// True when every row is a BeamWeb end-plate row, so an empty array also returns true.
        /// </summary>
        public bool IsBeamWebGroup(int[] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                var boltRow = GetCurrentRow(rows[i], PlateType.EndPlate);

                if (boltRow.Type != RowType.BeamWeb)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the column classification only, and only against stiffener edges, not flange
        /// edges.
        /// </summary>
        public bool IsNextToStiffener(int row)
        {
            var boltRow = GetCurrentRow(row, PlateType.Column);

            return boltRow.EdgeTop == RowEdgeType.Stiffener ||
                boltRow.EdgeBottom == RowEdgeType.Stiffener;
        }

        /// <summary>
        /// Collects the smallest circular and non-circular effective lengths from the patterns that
        /// fit this row's type and edges.
        /// </summary>
        public void CalculateIndividually(int row, PlateType plateType, out EffectiveLengthResults result)
        {
            double hOuter = HotizontalOuterDistance(plateType);

            // mStar starts at the outer distance and drops to mU when a free edge above lies
            // closer.
            double mStar = hOuter;
            double hInner = 0.0;

            var boltRow = GetCurrentRow(row, plateType);

            hInner = GetHorizontalInnerDistance(boltRow.Type, plateType);
            double mpEff = hInner;

            double? cirMin = null;
            double? nonCirMin = null;

            if (boltRow.EdgeTop == RowEdgeType.Free)
                mStar = Math.Min(mStar, boltRow.mU.Value);

            // Free-edge patterns; a free top edge matches none of the stiffened branches below.
            if (boltRow.EdgeTop == RowEdgeType.Free)
            {
                switch (boltRow.Type)
                {
                    case RowType.Unstiffened:
                        mpEff = boltRow.mL.Value;

                        MinimumBetween(ref cirMin, GetCircularYieldingY(boltRow.mL.Value));
                        MinimumBetween(ref cirMin, GetCircularIndividualEndYieldingY(boltRow.mL.Value, hOuter));
                        MinimumBetween(ref cirMin, GetCircularGroupYielding(hInner, boltRow.mL.Value));
                        MinimumBetween(ref nonCirMin, GetDoubleCurvature());
                        MinimumBetween(ref nonCirMin, GetNonCircularIndividualEndYielding(boltRow.mL.Value, boltRow.mU.Value));
                        MinimumBetween(ref nonCirMin, GetUnstiffenedCornerYielding(hOuter, boltRow.mL.Value, boltRow.mU.Value));
                        MinimumBetween(ref nonCirMin, GetUnstiffenedGroupYielding(hInner, boltRow.mL.Value, boltRow.mU.Value));
                        break;

                    case RowType.Stiffened:
                    case RowType.BeamWeb:
                        MinimumBetween(ref cirMin, GetCircularYieldingX(hInner));
                        MinimumBetween(ref cirMin, GetCircularIndividualEndYieldingX(hInner, boltRow.mU.Value));

                        // The stiffened-corner pattern applies only when a flange or stiffener
                        // lies below the row.
                        if (HasEdgeStiffener(boltRow.EdgeBottom))
                            MinimumBetween(ref nonCirMin, GetStiffenedCornerYielding(hOuter, hInner, boltRow.mU.Value));
                        MinimumBetween(ref nonCirMin, GetCornerYieldingAwayFromStiffener(hOuter, hInner, boltRow.mU.Value));
                        MinimumBetween(ref nonCirMin, GetSideYielding(hOuter, hInner));
                        break;
                }
            }
            
            // Chooses the side pattern by which edges are stiffening, e.g. a stiffener above and a
            // bolt row below uses the near-stiffener form with mU.
            if (boltRow.Type == RowType.Stiffened || boltRow.Type == RowType.BeamWeb)
            {
                if (HasEdgeStiffener(boltRow.EdgeTop) && HasEdgeStiffener(boltRow.EdgeBottom))
                {
                    MinimumBetween(ref cirMin, GetCircularYieldingX(hInner));
                    MinimumBetween(ref nonCirMin, GetSideYieldingBetweenStiffeners(hOuter, hInner, boltRow.mL.Value, boltRow.mU.Value));
                }
                else if (HasEdgeStiffener(boltRow.EdgeTop) && boltRow.EdgeBottom == RowEdgeType.Inner)
                {
                    MinimumBetween(ref cirMin, GetCircularYieldingX(hInner));
                    MinimumBetween(ref nonCirMin, GetSideYieldingNearStiffener(hOuter, hInner, boltRow.mU.Value));
                }
                else if (HasEdgeStiffener(boltRow.EdgeBottom) && boltRow.EdgeTop == RowEdgeType.Inner)
                {
                    MinimumBetween(ref cirMin, GetCircularYieldingX(hInner));
                    MinimumBetween(ref nonCirMin, GetSideYieldingNearStiffener(hOuter, hInner, boltRow.mL.Value));
                }
                else if (boltRow.EdgeTop == RowEdgeType.Inner && boltRow.EdgeBottom == RowEdgeType.Inner)
                {
                    MinimumBetween(ref cirMin, GetCircularYieldingX(hInner));
                    MinimumBetween(ref nonCirMin, GetSideYielding(hOuter, hInner));
                }
            }

            // An unstiffened row below another bolt row uses the mL-based circular patterns and
            // double curvature.
            if (boltRow.Type == RowType.Unstiffened && boltRow.EdgeTop == RowEdgeType.Inner)
            {
                mpEff = boltRow.mL.Value;

                MinimumBetween(ref cirMin, GetCircularYieldingY(boltRow.mL.Value));
                MinimumBetween(ref cirMin, GetCircularIndividualEndYieldingY(boltRow.mL.Value, hOuter));
                MinimumBetween(ref cirMin, GetCircularGroupYielding(hInner, boltRow.mL.Value));
                MinimumBetween(ref nonCirMin, GetDoubleCurvature());
            }

            // Both minima must exist; otherwise the default result is returned, e.g. for an
            // end-plate row whose top edge is a stiffener and whose type is Unstiffened.
            if (cirMin != null && nonCirMin != null)
                result = new EffectiveLengthResults(cirMin.Value, nonCirMin.Value, mStar, mpEff);
            else
                result = new EffectiveLengthResults();
        }

        /// <summary>
        /// Sums each row's contribution in turn; a single row can add more than one, e.g. one with
        /// stiffening edges both above and below.
        /// </summary>
        public void CalculateCombined(int[] rows, PlateType plateType, out EffectiveLengthResults result)
        {
            double cir = 0.0, nonCir = 0.0;

            double hOuter = HotizontalOuterDistance(plateType);

            double mStar = hOuter;
            double? mpEff = null;
            
            for (int i = 0; i < rows.Length; i++)
            {
                var boltRow = GetCurrentRow(rows[i], plateType);

                // Stops at the first row, other than the last entry, whose top edge is not Inner,
                // so only the rows before it count.
                if (boltRow.EdgeTop != RowEdgeType.Inner && rows[i] != rows[rows.Length - 1])
                    break;

                double hInner = GetHorizontalInnerDistance(boltRow.Type, plateType);
                // mpEff ends as the value from the last processed row: hInner, or mL when a
                // stiffening edge lies below.
                mpEff = hInner;
                
                if (HasEdgeStiffener(boltRow.EdgeBottom))
                {
                    mpEff = boltRow.mL.Value;
                    cir += GetCircularAwayFromFreeEdge(hInner, boltRow.mU.Value);
                    nonCir += GetNonCircularCloseToStiffener(hOuter, hInner, boltRow.mU.Value, boltRow.mL.Value);
                }

                // A row between two bolt rows uses its end pattern when it is first or last in the
                // group, and the inner patterns otherwise.
                if (boltRow.EdgeTop == RowEdgeType.Inner && boltRow.EdgeBottom == RowEdgeType.Inner)
                {
                    if (rows[i] == rows[rows.Length - 1])
                    {
                        cir += GetCircularAwayFromFreeEdge(hInner, boltRow.mL.Value);
                        nonCir += GetNonCircularAwayFromFreeEdge(hOuter, hInner, boltRow.mL.Value);
                    }
                    else if (rows[i] == rows[0])
                    {
                        cir += GetCircularAwayFromFreeEdge(hInner, boltRow.mU.Value);
                        nonCir += GetNonCircularAwayFromFreeEdge(hOuter, hInner, boltRow.mU.Value);
                    }
                    else
                    {
                        cir += GetCircularInnerPatterns(boltRow.mL.Value, boltRow.mU.Value);
                        nonCir += GetNonCircularInnerPatterns(boltRow.mL.Value, boltRow.mU.Value);
                    }
                }

                if (HasEdgeStiffener(boltRow.EdgeTop))
                {
                    cir += GetCircularAwayFromFreeEdge(hInner, boltRow.mL.Value);
                    nonCir += GetNonCircularCloseToStiffener(hOuter, hInner, boltRow.mL.Value, boltRow.mU.Value);
                }
                else if (boltRow.EdgeTop == RowEdgeType.Free)
                {
                    // Next to a free edge, the smaller of the away-from-edge and close-to-edge
                    // patterns is taken, and mStar shrinks to mU.
                    mStar = Math.Min(mStar, boltRow.mU.Value);
                    cir += Math.Min(GetCircularAwayFromFreeEdge(hInner, boltRow.mL.Value),
                        GetCircularCloseToFreeEdge(boltRow.mL.Value, boltRow.mU.Value));
                    nonCir += Math.Min(GetNonCircularAwayFromFreeEdge(hOuter, hInner, boltRow.mL.Value),
                        GetNonCircularCloseToFreeEdge(boltRow.mL.Value, boltRow.mU.Value));
                }
            }
            
            // At least one row must be processed, or mpEff.Value throws.
            result = new EffectiveLengthResults(cir, nonCir, mStar, mpEff.Value);
        }

        /// <summary>
        /// Reads insertion order, which can differ from the top-down indices used by the
        /// calculation methods.
        /// </summary>
        public double BoltRowY(int row)
        {
            return m_boltRows[row].y;
        }

        public int BoltRowsCount
        {
            get { return m_boltRows.Count; }
        }

        /// <summary>
        /// Half the difference between the plate width and w; the Column case needs the
        /// seven-argument constructor.
        /// </summary>
        public double HotizontalOuterDistance(PlateType plateType)
        {
            switch (plateType)
            {
                case PlateType.Column:
                    return (m_bc.Value - m_w) / 2.0;
                case PlateType.EndPlate:
                    return (m_bp - m_w) / 2.0;
            }

            return 0.0;
        }

        /// <summary>
        /// Keeps the smaller value and returns true when value1 changed: starting from null, 5 sets
        /// 5, then 7 keeps 5 and returns false, then 3 sets 3.
        /// </summary>
        private bool MinimumBetween(ref double? value1, double value2)
        {
            if (value1 != null)
            {
                if (value1.Value > value2)
                {
                    value1 = value2;
                    return true;
                }
            }
            else
            {
                value1 = value2;
                return true;
            }
            return false;
        }

        private delegate double DistanceDelegate(double d);


        /// <summary>
        /// Free is an open plate edge, Flange and Stiffener are stiffening edges, and Inner is a
        /// neighbouring bolt row or no neighbour.
        /// </summary>
        private enum RowEdgeType
        {
            Free,
            Flange,
            Stiffener,
            Inner
        }

        /// <summary>
        /// Chooses the inner horizontal distance: the whole w, a distance from the stiffener, or a
        /// distance from the beam web.
        /// </summary>
        private enum RowType
        {
            Unstiffened,
            Stiffened,
            BeamWeb
        }
    }
}
