/*
 * Draws the stiffening around a column's panel zone. Transverse plates, plus an optional diagonal,
 * go on both faces of the column. Rib stiffeners, a web doubler and a Morris stiffener are added
 * once their Assign methods have been called. The constructor leaves those three parts off, and
 * each Assign call stores its geometry and switches the part on, so Assign has to come before
 * Draw. Front and back z positions come from the section's tw and, for a non-flush doubler, the
 * doubler thickness. Back-face items are drawn mirrored.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TColumnStiffenersDrawer3D
    {
        #region Fields

        private readonly Id3d m_d3d;

        private readonly Section m_columnSection;
        private readonly BuiltUpIFlangePosition m_columnFlangePosition;
        private readonly RStiffenersContinuityPlatesGeometry m_stiffenersGeometry;
        private RStiffenerGeometry m_diagonalMorrisGeometry;
        private RStiffenerGeometry m_horizontalMorrisGeometry;
        private RStiffenerGeometry m_ribStiffenerGeometry;
        private readonly RWeldInfo m_doublerWeldInfo;
        private readonly RWeldInfo m_doublerWebWeldInfo;
        private readonly RWeldInfo m_transverseWeldInfo;
        private readonly RWeldInfo m_diagonalWeldInfo;
        private RWeldInfo m_morrisWeldInfo;
        private RWeldInfo m_ribStiffenerWeldInfo;
        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webPanelZoneStiffenersType;

        private bool m_hasMorris;
        private bool m_hasDoubler;
        /// <summary>
        /// Read by the z and clear-width helpers only behind m_hasDoubler checks, so its default
        /// value does not affect positions before a doubler is assigned.
        /// </summary>
        private RStiffenersDoublerGeometry m_doublerGeometry;
        private double m_doublerVerticalOffset;

        /// <summary>
        /// Parallel arrays set together by AssignRibStiffenerGeometryData; they are read only when
        /// m_hasRibStiffener is true and stay null otherwise.
        /// </summary>
        private bool[] m_ribsLocations;
        private double[] m_ribsArms;
        private bool m_hasRibStiffener;
        private bool m_considerTopBottomWelds;
        #endregion

        #region Private methods

        private bool IsTransverseStiffenerAtDoublerFace()
        {
            // True only when a doubler is assigned and is not flush; the stiffener faces are then
            // pushed out by the doubler thickness.
            return m_hasDoubler && !m_doublerGeometry.IsDoublersFlush;
        }

        private double GetFrontZ()
        {
            // Example: tw 10 with a non-flush doubler 8 thick gives a front z of 13; without the
            // doubler it is 5.
            var zCoordinate = m_columnSection.tw / 2;
            if (IsTransverseStiffenerAtDoublerFace())
                zCoordinate += m_doublerGeometry.Thickness;
            return zCoordinate;
        }

        private double GetBackZ()
        {
            var zCoordinate = -m_columnSection.tw / 2;
            // The back face moves out only when the doubler is on both sides. A one-side doubler
            // shifts just the front, so with tw 10 the back stays at -5; a BothSide doubler 8
            // thick makes it -13.
            if (IsTransverseStiffenerAtDoublerFace() && m_doublerGeometry.Location == WebDoublerLocation.BothSide)
                zCoordinate -= m_doublerGeometry.Thickness;
            return zCoordinate;
        }

        private double GetColumnFlangeInteriorClearWidth()
        {
            // Takes the smaller of bfTop and bfBot, subtracts tw and halves the result, then
            // removes any doubler thickness whether flush or not. Example: 200 and 210 with tw 10
            // give 95, or 87 with a doubler 8 thick.
            var columnFlangeWidth = MathExtensions.MathEx.Min(m_columnSection.bfTop, m_columnSection.bfBot);
            var columnFlangeClearWidth = (columnFlangeWidth - m_columnSection.tw) / 2;
            return m_hasDoubler ? columnFlangeClearWidth - m_doublerGeometry.Thickness : columnFlangeClearWidth;
        }

        private void DrawSingleStiffener(RStiffenerGeometry Geometry, RWeldInfo WeldInfo, bool MirrorXY)
        {
            // A new drawer is made per stiffener; the clear width is recomputed each time and the
            // mirror flag picks the face orientation.
            var stiffenerDrawer = new TTransverseStiffenerDrawer3D(m_d3d, Geometry, WeldInfo, GetColumnFlangeInteriorClearWidth(), MirrorXY);
            stiffenerDrawer.Draw();
        }

        private void DrawTransverseStiffeners(bool MirrorXY)
        {
            switch (m_transverseStiffenerLocation)
            {
                case TransverseStiffenerLocation.Top:
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseTop, m_transverseWeldInfo, MirrorXY);
                    break;
                case TransverseStiffenerLocation.Bottom:
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseBottom, m_transverseWeldInfo, MirrorXY);
                    break;
                case TransverseStiffenerLocation.Both:
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseTop, m_transverseWeldInfo, MirrorXY);
                    DrawSingleStiffener(m_stiffenersGeometry.TransverseBottom, m_transverseWeldInfo, MirrorXY);
                    break;
                case TransverseStiffenerLocation.None:
                    break;
            }

            // The diagonal is added on top of whatever transverse plates the location gives, even
            // when that location is None.
            if (m_webPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                DrawSingleStiffener(m_stiffenersGeometry.Diagonal, m_diagonalWeldInfo, MirrorXY);
        }

        private void DrawDoubler()
        {
            var doublerDrawer = new TDoublerStiffenerDraw3D(m_d3d, 
                m_doublerWeldInfo, m_doublerWebWeldInfo, m_doublerGeometry.Length, 
                m_columnSection.T, m_doublerGeometry.Thickness, 
                m_columnSection.tw, m_doublerGeometry.Location == WebDoublerLocation.BothSide, 
                m_doublerGeometry.ConsiderTopBottomWelds);
            m_d3d.PushMatrix();
            // Shifts x by minus kTop (or kBot when the flange position is not TopFlange) minus
            // half of T, and y by the offset stored with the doubler geometry.
            m_d3d.Translate((m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? -m_columnSection.kTop : -m_columnSection.kBot) - m_columnSection.T / 2, m_doublerVerticalOffset, 0);
            doublerDrawer.Draw();
            m_d3d.PopMatrix();
        }

        private void DrawMorrisStiffener()
        {
            var morrisDrawer = new TMorrisStiffenerDrawer3D(m_d3d, m_diagonalMorrisGeometry, m_horizontalMorrisGeometry, m_morrisWeldInfo);
            morrisDrawer.Draw();
        }

        private void DrawRibStiffeners()
        {
            // Walks m_ribsArms and reads m_ribsLocations at the same index, so the locations array
            // has to be at least as long; a false entry skips that arm.
            for (var i = 0; i < m_ribsArms.Length; i++)
            {
                if (!m_ribsLocations[i]) continue;
                m_d3d.PushMatrix();
                // Each enabled arm gives a pair at that height: the front one unmirrored and the
                // back one mirrored, matching the transverse stiffeners.
                m_d3d.Translate(0, m_ribsArms[i], GetFrontZ());
                DrawSingleStiffener(m_ribStiffenerGeometry, m_ribStiffenerWeldInfo, false);
                m_d3d.PopMatrix();

                m_d3d.PushMatrix();
                m_d3d.Translate(0, m_ribsArms[i], GetBackZ());
                DrawSingleStiffener(m_ribStiffenerGeometry, m_ribStiffenerWeldInfo, true);
                m_d3d.PopMatrix();
            }
        }

        #endregion

        #region Constructors
        public TColumnStiffenersDrawer3D(Id3d d3d, Section columnSection, BuiltUpIFlangePosition columnFlangePosition, RStiffenersContinuityPlatesGeometry stiffenersGeometry,
                                                RWeldInfo transverseWeldInfo, RWeldInfo diagonalWeldInfo, RWeldInfo doublerWeldInfo, RWeldInfo doublerWebWeldInfo,
                                                TransverseStiffenerLocation transverseStiffenerLocation, WebStiffenerType webPanelZoneStiffenersType, 
                                                bool considerTopBottomWelds)
        {
            m_d3d = d3d;
            m_columnSection = columnSection;
            m_columnFlangePosition = columnFlangePosition;
            m_stiffenersGeometry = stiffenersGeometry;
            m_transverseWeldInfo = transverseWeldInfo;
            m_diagonalWeldInfo = diagonalWeldInfo;
            m_doublerWeldInfo = doublerWeldInfo;
            m_doublerWebWeldInfo = doublerWebWeldInfo;
            m_transverseStiffenerLocation = transverseStiffenerLocation;
            m_webPanelZoneStiffenersType = webPanelZoneStiffenersType;
            m_hasRibStiffener = false;
            m_hasDoubler = false;
            m_hasMorris = false;
            m_considerTopBottomWelds = considerTopBottomWelds;
        }
        #endregion

        #region Public Methods
        public void AssignDoublerGeometryData(RStiffenersDoublerGeometry DoublerGeometry, double VerticalOffset)
        {
            // Calling again replaces the stored doubler, and the z positions and clear width
            // change with it for every later Draw.
            m_hasDoubler = true;
            m_doublerGeometry = DoublerGeometry;
            m_doublerVerticalOffset = VerticalOffset;
        }

        public void AssignMorrisStiffenerGeometryData(RStiffenerGeometry DiagonalMorrisGeometry, RStiffenerGeometry HorizontalMorrisGeometry,
                                                        RWeldInfo MorrisWeldInfo)
        {
            m_hasMorris = true;
            m_diagonalMorrisGeometry = DiagonalMorrisGeometry;
            m_horizontalMorrisGeometry = HorizontalMorrisGeometry;
            m_morrisWeldInfo = MorrisWeldInfo;
        }

        public void AssignRibStiffenerGeometryData(RStiffenerGeometry RibStiffenerGeometry, RWeldInfo RibStiffenerWeldInfo, bool[] RibsLocations, double[] RibsArms)
        {
            m_hasRibStiffener = true;
            m_ribStiffenerGeometry = RibStiffenerGeometry;
            m_ribStiffenerWeldInfo = RibStiffenerWeldInfo;
            m_ribsLocations = RibsLocations;
            m_ribsArms = RibsArms;
        }

        public void Draw()
        {
            m_d3d.PushMatrix();
            // Front face first, then the back face mirrored; with location None and no diagonal,
            // both passes draw nothing.
            m_d3d.Translate(0, 0, GetFrontZ());
            DrawTransverseStiffeners(false);
            m_d3d.PopMatrix();

            m_d3d.PushMatrix();
            m_d3d.Translate(0, 0, GetBackZ());
            DrawTransverseStiffeners(true);
            m_d3d.PopMatrix();

            // Optional parts follow in the order ribs, doubler, Morris, each only after its Assign
            // call.
            if (m_hasRibStiffener)
                DrawRibStiffeners();
            if (m_hasDoubler)
                DrawDoubler();
            if (m_hasMorris)
                DrawMorrisStiffener();
        }
        #endregion
    }
}
