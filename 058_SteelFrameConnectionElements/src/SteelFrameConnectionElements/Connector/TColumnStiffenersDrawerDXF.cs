/*
 * Draws the column panel-zone stiffening into the DXF views by handing each piece to its own
 * drawer. The constructor records the fixed inputs. AssignDoublerGeometryData can add doubler
 * state, which must happen before Draw because the stiffener offsets and the doubler drawing both
 * read it. Draw chooses the transverse stiffeners by location, adds a diagonal stiffener for the
 * diagonal web type, and adds the doubler last. All of them share the same view positions and DXF
 * variable callback.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The column's panel zone stiffening in the DXF views, laid out like TColumnStiffenersDrawer3D:
    /// the transverse stiffeners (the top one in the top view, the bottom one in the bottom view)
    /// on both sides of the web, a diagonal stiffener, and the web doublers. A stiffener bearing on
    /// a doubler that is not flush stands off by the doubler's thickness.
    /// </summary>
    public class TColumnStiffenersDrawerDXF
    {
        private readonly IDxf m_dxf;
        private readonly TOnDxfVariable m_onDxfVariable;
        private readonly Section m_columnSection;
        private readonly BuiltUpIFlangePosition m_columnFlangePosition;
        private readonly RViewPositionsDXF m_viewPositions;
        private readonly RStiffenersContinuityPlatesGeometry m_stiffenersGeometry;
        private readonly RWeldInfo m_transverseWeldInfo;
        private readonly RWeldInfo m_diagonalWeldInfo;
        private readonly RWeldInfo m_doublerWeldInfo;
        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webPanelZoneStiffenersType;

        /// <summary>
        /// The doubler state stays unset until AssignDoublerGeometryData runs. The other methods
        /// read m_doublerGeometry only when m_hasDoubler is true.
        /// </summary>
        private bool m_hasDoubler;
        private RStiffenersDoublerGeometry m_doublerGeometry;
        private double m_doublerVerticalOffset;

        public TColumnStiffenersDrawerDXF(IDxf Dxf, TOnDxfVariable OnDxfVariable, Section ColumnSection, BuiltUpIFlangePosition ColumnFlangePosition,
            RViewPositionsDXF ViewPositions, RStiffenersContinuityPlatesGeometry StiffenersGeometry, RWeldInfo TransverseWeldInfo,
            RWeldInfo DiagonalWeldInfo, RWeldInfo DoublerWeldInfo, TransverseStiffenerLocation TransverseStiffenerLocation,
            WebStiffenerType WebPanelZoneStiffenersType)
        {
            m_dxf = Dxf;
            m_onDxfVariable = OnDxfVariable;
            m_columnSection = ColumnSection;
            m_columnFlangePosition = ColumnFlangePosition;
            m_viewPositions = ViewPositions;
            m_stiffenersGeometry = StiffenersGeometry;
            m_transverseWeldInfo = TransverseWeldInfo;
            m_diagonalWeldInfo = DiagonalWeldInfo;
            m_doublerWeldInfo = DoublerWeldInfo;
            m_transverseStiffenerLocation = TransverseStiffenerLocation;
            m_webPanelZoneStiffenersType = WebPanelZoneStiffenersType;
        }

        /// <summary>
        /// Call before Draw: the doubler moves the stiffeners off the web face.
        /// </summary>
        public void AssignDoublerGeometryData(RStiffenersDoublerGeometry DoublerGeometry, double VerticalOffset)
        {
            m_hasDoubler = true;
            m_doublerGeometry = DoublerGeometry;
            m_doublerVerticalOffset = VerticalOffset;
        }

        private bool IsTransverseStiffenerAtDoublerFace()
        {
            // A flush doubler leaves the stiffener bearing on the web. Only a doubler that is not
            // flush pushes the stiffener out.
            return m_hasDoubler && !m_doublerGeometry.IsDoublersFlush;
        }

        private double GetFrontSeparation()
        {
            // The front offset is half the web plus the doubler when the stiffener bears on one.
            // For example, tw = 0.5 with a 0.375 doubler gives 0.25 + 0.375 = 0.625.
            return m_columnSection.tw / 2 + (IsTransverseStiffenerAtDoublerFace() ? m_doublerGeometry.Thickness : 0);
        }

        private double GetBackSeparation()
        {
            // The back offset gains the doubler thickness only when there are doublers on both
            // sides. With a doubler on one side, only the front stiffener stands off and the back
            // stays at tw/2.
            bool doublerBehind = IsTransverseStiffenerAtDoublerFace() && m_doublerGeometry.Location == WebDoublerLocation.BothSide;
            return m_columnSection.tw / 2 + (doublerBehind ? m_doublerGeometry.Thickness : 0);
        }

        private void DrawStiffener(RStiffenerGeometry Geometry, RWeldInfo WeldInfo, bool InTopView, bool HasBottomView)
        {
            // Each stiffener gets a new drawer built from the separations as they are at that
            // moment. Assigning the doubler after Draw therefore does not move stiffeners already
            // drawn.
            new TTransverseStiffenerDrawerDXF(m_dxf, m_viewPositions, Geometry, WeldInfo, GetFrontSeparation(), GetBackSeparation(),
                InTopView, HasBottomView, 0) { OnDxfVariable = m_onDxfVariable }.DrawDxf();
        }

        /// <summary>
        /// The doublers start one k distance in from the column face and are centred on the web
        /// when there is one each side.
        /// </summary>
        private void DrawDoubler(bool HasBottomView)
        {
            // The k distance comes from the flange the column is placed by: kTop for the top
            // flange, and kBot for any other value.
            double k = m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.kTop : m_columnSection.kBot;
            // The offset steps in by k along x and centres the doubler at half web plus half
            // doubler in y. For example, tw = 0.5 and a 0.375 doubler give -(0.25 + 0.1875) =
            // -0.4375. The z value is the vertical offset passed in with the doubler geometry.
            RDrawOffset offset = new RDrawOffset(-k, -(m_columnSection.tw / 2 + m_doublerGeometry.Thickness / 2), m_doublerVerticalOffset);
            new TDoublerStiffenerDXF(m_dxf, m_viewPositions, offset, m_doublerGeometry, m_columnSection.tw, m_onDxfVariable,
                m_doublerWeldInfo.WeldType, HasBottomView).DrawDxf();
        }

        public void Draw(bool HasBottomView)
        {
            // Both draws the top and bottom stiffeners. Only the top stiffener is drawn for the
            // top view; the bottom and diagonal ones are passed false.
            if (m_transverseStiffenerLocation == TransverseStiffenerLocation.Top || m_transverseStiffenerLocation == TransverseStiffenerLocation.Both)
                DrawStiffener(m_stiffenersGeometry.TransverseTop, m_transverseWeldInfo, true, HasBottomView);
            if (m_transverseStiffenerLocation == TransverseStiffenerLocation.Bottom || m_transverseStiffenerLocation == TransverseStiffenerLocation.Both)
                DrawStiffener(m_stiffenersGeometry.TransverseBottom, m_transverseWeldInfo, false, HasBottomView);
            if (m_webPanelZoneStiffenersType == WebStiffenerType.Diagonal)
                DrawStiffener(m_stiffenersGeometry.Diagonal, m_diagonalWeldInfo, false, HasBottomView);
            // The doubler is drawn after the stiffeners and only when AssignDoublerGeometryData
            // was called.
            if (m_hasDoubler)
                DrawDoubler(HasBottomView);
        }
    }
}
