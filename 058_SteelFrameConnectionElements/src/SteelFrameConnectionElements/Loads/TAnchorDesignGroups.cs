/*
 * Builds, for every load case of a base plate, separate anchor group sets for four concrete checks
 * and hands them out by load index. Calculate walks the loads in index order, asks the owner for
 * that load's anchor tensions and shear through the two callbacks, and builds new group objects
 * from the shared anchor and support coordinates. The tension-driven sets and the shear set are
 * computed at once. The splitting set is built from geometry alone. The four accessors only read
 * arrays that Calculate creates, so they need Calculate to have run first.
 */
using System;
using System.Collections.Generic;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.BasePlate;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// The anchor groups of a base plate for each load and concrete failure mode: tensile breakout
    /// and side-face blowout of the anchors in tension, splitting of all the anchors, and shear
    /// breakout of the row nearest the edge the shear pushes towards (shear acting along y). The
    /// anchor tensions and the shear of each load come from the owner through the callbacks, which
    /// must be set before Calculate.
    /// </summary>
    public class TAnchorDesignGroups
    {
        /// <summary>
        /// Invoked once per load, before the shear callback; the returned array is passed unchanged
        /// to both the tensile breakout and the side-face blowout builders.
        /// </summary>
        public delegate void TOnGetTensions(object Sender, int LoadIndex, out double[] AnchorsTensions);

        /// <summary>
        /// Only the sign and near-zero size of the returned shear are used; they pick the loaded
        /// edge or leave the load with no shear breakout anchors.
        /// </summary>
        public delegate void TOnGetShear(object Sender, int LoadIndex, out double Shear);

        /// <summary>
        /// Shear breakout: the anchors of the row nearest the loaded edge, each acting on a strip
        /// from the anchor to the edge, 1.5 edge distances wide on each side; the edge distance,
        /// not more than the support depth over 1.5, limits the group.
        /// </summary>
        private class TAnchorGroupsForShearBreakout : TAnchorGroups
        {
            private readonly xyz[] m_anchors;
            private readonly xyz[] m_support;
            private readonly double m_shear;
            private readonly double m_supportDepth;

            public TAnchorGroupsForShearBreakout(xyz[] Anchors, xyz[] Support, double Shear, double SupportDepth) : base(Anchors, Support, false)
            {
                m_anchors = Anchors;
                m_support = Support;
                m_shear = Shear;
                m_supportDepth = SupportDepth;
            }

            /// <summary>
            /// A positive shear pushes towards the largest support y, and zero or negative shear
            /// towards the smallest.
            /// </summary>
            private double GetEdgeY()
            {
                MathXYZ.LimitsXY(m_support, out double XMin, out double XMax, out double YMin, out double YMax);
                return m_shear > 0 ? YMax : YMin;
            }

            protected override bool GetIsAnchorValid(int AnchorIndex)
            {
                // With no shear every anchor is rejected, so no polygons are created for that
                // load.
                if (Math.Abs(m_shear) < MathEx.ZERO || !base.GetIsAnchorValid(AnchorIndex))
                    return false;
                double nearest = MathEx.INFINITE;
                foreach (var a in m_anchors)
                    nearest = Math.Min(nearest, Math.Abs(GetEdgeY() - a.y));
                // Keeps only the anchors whose distance to the loaded edge ties the smallest
                // distance, within the ZERO tolerance, so a whole row is chosen. With support y
                // from 0 to 600 and shear +10, anchors at y 100 and 500 are 500 and 100 from the
                // edge, so only the y 500 anchors are kept.
                return Math.Abs(GetEdgeY() - m_anchors[AnchorIndex].y) < nearest + MathEx.ZERO;
            }

            protected override void CreateInitialPolygons(List<TAnchorGroupPolygon> AnchorGroupPolygons)
            {
                MathXYZ.LimitsXY(m_support, out double XMin, out double XMax, out double YMin, out double YMax);
                double edgeY = GetEdgeY();
                for (int i = 0; i < m_anchors.Length; i++)
                    if (GetIsAnchorValid(i))
                    {
                        xyz p = m_anchors[i];
                        // For the y 500 anchor, ca1 is 100, so the strip spans x from 150 below to
                        // 150 above the anchor, clipped to the support, and runs up to y 600.
                        double ca1 = Math.Abs(edgeY - p.y);
                        double x1 = Math.Max(XMin, p.x - 1.5 * ca1);
                        double x2 = Math.Min(XMax, p.x + 1.5 * ca1);
                        var polygon = new xyz[] { new xyz(x1, p.y), new xyz(x2, p.y), new xyz(x2, edgeY), new xyz(x1, edgeY) };
                        // The limiting distance is the smaller of the edge distance and the depth
                        // over 1.5; a depth of 120 turns an edge distance of 100 into 80.
                        AnchorGroupPolygons.Add(new TAnchorGroupPolygon(i, polygon, Math.Min(ca1, m_supportDepth / 1.5)));
                    }
            }

            protected override bool GroupPolygonsCanMerge(TAnchorGroupPolygon AnchorGroupPolygon1, TAnchorGroupPolygon AnchorGroupPolygon2, out xyz[] Union)
            {
                return AnchorGroupPolygon1.CanMerge(AnchorGroupPolygon2, out Union);
            }
        }

        private readonly int m_loadCount;
        private readonly xyz[] m_anchorCoordinates;
        private readonly xyz[] m_supportCoordinates;
        private readonly double m_effectiveDepth;
        private readonly double m_supportDepth;
        /// <summary>
        /// These stay null until Calculate runs and are replaced on each call.
        /// </summary>
        private TAnchorGroups[] m_tensileBreakout;
        private TAnchorGroups[] m_sideFaceBlowout;
        private TAnchorGroups[] m_splitting;
        private TAnchorGroups[] m_shearBreakout;

        public TAnchorDesignGroups(int LoadCount, xyz[] AnchorCoordinates, xyz[] SupportCoordinates, double EffectiveDepth, double SupportDepth)
        {
            m_loadCount = LoadCount;
            m_anchorCoordinates = AnchorCoordinates;
            m_supportCoordinates = SupportCoordinates;
            m_effectiveDepth = EffectiveDepth;
            m_supportDepth = SupportDepth;
        }

        public void Calculate()
        {
            m_tensileBreakout = new TAnchorGroups[m_loadCount];
            m_sideFaceBlowout = new TAnchorGroups[m_loadCount];
            m_splitting = new TAnchorGroups[m_loadCount];
            m_shearBreakout = new TAnchorGroups[m_loadCount];
            // Each load gets its own group objects; nothing is reused between loads.
            for (int i = 0; i < m_loadCount; i++)
            {
                // Both callbacks are called directly, so each must be assigned before Calculate.
                OnGetTensions(this, i, out double[] tensions);
                OnGetShear(this, i, out double shear);
                m_tensileBreakout[i] = new TAnchorGroupsForTensileBreakout(m_anchorCoordinates, m_supportCoordinates, tensions, m_effectiveDepth);
                m_tensileBreakout[i].Calculate();
                m_sideFaceBlowout[i] = new TAnchorGroupsForSideFaceBlowout(m_anchorCoordinates, m_supportCoordinates, tensions, m_effectiveDepth);
                m_sideFaceBlowout[i].Calculate();
                m_splitting[i] = new TAnchorGroups(m_anchorCoordinates, m_supportCoordinates, true);
                m_shearBreakout[i] = new TAnchorGroupsForShearBreakout(m_anchorCoordinates, m_supportCoordinates, shear, m_supportDepth);
                m_shearBreakout[i].Calculate();
            }
        }

        /// <summary>
        /// LoadIndex runs from 0 to LoadCount minus 1.
        /// </summary>
        public TAnchorGroups AnchorGroupsForTensileBreakout(int LoadIndex) { return m_tensileBreakout[LoadIndex]; }

        public TAnchorGroups AnchorGroupsForSideFaceBlowout(int LoadIndex) { return m_sideFaceBlowout[LoadIndex]; }

        public TAnchorGroups AnchorGroupsForSplitting(int LoadIndex) { return m_splitting[LoadIndex]; }

        public TAnchorGroups AnchorGroupsForShearBreakout(int LoadIndex) { return m_shearBreakout[LoadIndex]; }

        public TOnGetTensions OnGetTensions { get; set; }

        public TOnGetShear OnGetShear { get; set; }
    }
}
