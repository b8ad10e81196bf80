/*
 * Draws a web doubler plate in front, lateral, top and optional bottom views, as two plates when
 * the location is WebDoublerLocation.BothSide, and adds weld leaders in the lateral view. All
 * inputs arrive through the constructor and are stored in fields. Each view method positions
 * itself from m_drawOffset and wraps its work in PushAll/PopAll, so translations and styles end
 * with the method. The eccentricity overrides pair coordinates from m_viewPositions, titles are
 * empty, and the detailing and custom hooks draw nothing. In the lateral view, Fillet gives one
 * label with an extra leader, FullPenetration gives two leaders each with a symbol, and any other
 * weld type gives nothing.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{

    public class TDoublerStiffenerDXF :TConnectorTemplateDXF
    {
        #region Methods and functions

        /// <summary>
        /// Main weld leader from the origin to 4 in beyond the plate width and 4 in up; its last
        /// point is where symbols are placed.
        /// </summary>
        private xyz[] GetOriginLeaders()
        {
             return new[] { new xyz(0, 0), new xyz(-m_doublerGeometry.Width -
                                                   4 * GlobalUnitSystem.Length.In,
                                                   4 * GlobalUnitSystem.Length.In) };
        }

        /// <summary>
        /// Translates without its own Push and relies on the PushAll/PopAll in DrawLateralDimension
        /// to undo it. The extra leader from (-Width, 0) lets one label point at both plate edges.
        /// </summary>
        private void GetLateralFilletWeld()
        {
            m_dxf.Translate(m_drawOffset.HorizontalOffset,0);
            TWeldsGroupDimBaseDXF temp = new TWeldsGroupDimBaseDXF(m_dxf,m_onDxfVariable,
                GetOriginLeaders(),1,
                0,73);
            temp.AddAdittionalLeaders(new xyz(-m_doublerGeometry.Width, 0));
            temp.Draw();
        }

        /// <summary>
        /// Each plate edge gets its own leader, with a full-penetration symbol at the leader's last
        /// point: one leader starts at the origin and the other at (-Width, 0).
        /// </summary>
        private void GetLateralFullPenetrationWeld()
        {
            xyz ArrowPoint;
            var FirstPoint1 = new xyz(-m_doublerGeometry.Width, 0);
            var FirstPoint2 = new xyz(-m_doublerGeometry.Width - 4 * GlobalUnitSystem.Length.In, 4 * GlobalUnitSystem.Length.In);
            xyz[] points = new[]
            {
                    FirstPoint1,
                    FirstPoint2
                };
            
            m_dxf.PushMatrix();
            m_dxf.Welding();
            m_dxf.Translate(m_drawOffset.HorizontalOffset,0);
            m_dxf.cdxfLeader(GetOriginLeaders());
            ArrowPoint = GetOriginLeaders()[GetOriginLeaders().Length - 1];
            m_dxf.dxfWeldFullPenetration(ArrowPoint,false);
            
            m_dxf.cdxfLeader(points);
            ArrowPoint = points[points.Length - 1];
            m_dxf.dxfWeldFullPenetration(ArrowPoint,false);
            m_dxf.PopMatrix();
        }

        #endregion
        #region Drawing

        #region Connector

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// The top view takes the lateral column and the top row, and the bottom view pairs the
        /// front column with the top row.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.FrontViewY;
        }
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityBottomView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void DrawDetailingConnectorView ()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
        
        #endregion

        #region Front

        protected override void DrawFrontConnectorView()
        {
            //The plate is never rotated
            m_dxf.PushAll();
            // The front view shows the plate edge-on, Thickness by Length. For BothSide the second
            // plate moves by the separation plus the thickness, so 0.5 and 0.75 give 1.25.
            m_dxf.Translate(m_drawOffset.LateralOffset,m_drawOffset.VerticalOffset);
            m_dxf.StiffenerGeometry();
            m_dxf.LineStyle(LineStyles.Solid);
            m_dxf.cdxfGeneralPlate(m_doublerGeometry.Thickness,m_doublerGeometry.Length,0,false);
             if(m_doublerGeometry.Location == WebDoublerLocation.BothSide)
             {
                 m_dxf.Translate(m_separation + m_doublerGeometry.Thickness,0);
                 m_dxf.cdxfGeneralPlate(m_doublerGeometry.Thickness,m_doublerGeometry.Length,0,false);
             }
            m_dxf.PopAll();
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
        }

        #endregion

        #region Lateral

        /// <summary>
        /// The lateral view shows the plate face, Width by Length, shifted left by half the width.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushAll();
            m_dxf.Translate(m_drawOffset.HorizontalOffset,m_drawOffset.VerticalOffset);
            m_dxf.StiffenerGeometry();
            m_dxf.Translate(-m_doublerGeometry.Width / 2,0);
            m_dxf.cdxfGeneralPlate(m_doublerGeometry.Width, m_doublerGeometry.Length,0,false);
            m_dxf.PopAll();
        }

        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// Only Fillet and FullPenetration draw labels; other weld types leave the lateral view
        /// bare.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushAll();
            switch (m_weldType)
            {
                    case WeldTypeDraw.Fillet:
                        GetLateralFilletWeld();
                    break;
                case WeldTypeDraw.FullPenetration:
                    GetLateralFullPenetrationWeld();
                    break;
            }


            m_dxf.PopAll();

        }

        #endregion

        #region Top

        /// <summary>
        /// Top view of the plate, Width by Thickness. Flush doublers get solid lines, and otherwise
        /// the style from StiffenerGeometry stays. The second plate goes up by the separation plus
        /// the thickness.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
             //The plate is never rotated
             m_dxf.PushAll();
            m_dxf.Translate(m_drawOffset.HorizontalOffset,m_drawOffset.LateralOffset);
            m_dxf.StiffenerGeometry();
            if (m_doublerGeometry.IsDoublersFlush)
            {
                m_dxf.LineStyle(LineStyles.Solid);
            }
             m_dxf.Translate(-m_doublerGeometry.Width / 2,0);
             m_dxf.cdxfGeneralPlate(m_doublerGeometry.Width, m_doublerGeometry.Thickness,0,false);
             if(m_doublerGeometry.Location == WebDoublerLocation.BothSide)
             {
                 m_dxf.Translate(0, m_separation + m_doublerGeometry.Thickness);
                 m_dxf.cdxfGeneralPlate(m_doublerGeometry.Width, m_doublerGeometry.Thickness,0,false);
             }
             m_dxf.PopAll();
        }

        /// <summary>
        /// Skipped when m_hasBottomView is false. It mirrors the top view by negating LateralOffset
        /// and stacking the second plate downward.
        /// </summary>
        protected override void DrawBottomConnectorView()
        {
            if (!m_hasBottomView)
                return;
            m_dxf.PushAll();
            m_dxf.Translate(m_drawOffset.HorizontalOffset,- m_drawOffset.LateralOffset);
            m_dxf.StiffenerGeometry();
            if (m_doublerGeometry.IsDoublersFlush)
            {
                m_dxf.LineStyle(LineStyles.Solid);
            }
             m_dxf.Translate(-m_doublerGeometry.Width / 2,0);
             m_dxf.cdxfGeneralPlate(m_doublerGeometry.Width, m_doublerGeometry.Thickness,0,false);
            
            if(m_doublerGeometry.Location == WebDoublerLocation.BothSide)
            {
                 m_dxf.Translate(0,-m_separation - m_doublerGeometry.Thickness);
                 m_dxf.cdxfGeneralPlate(m_doublerGeometry.Width, m_doublerGeometry.Thickness,0,false);
             }
            m_dxf.PopAll();
        }

        protected override void DrawTopCustomView()
        {
         
        }

        protected override void DrawTopDimension()
        {
            
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Stores every input; the IDxf is also handed to the base.
        /// </summary>
        public TDoublerStiffenerDXF(
            IDxf Dxf,
            RViewPositionsDXF viewPositions,
            RDrawOffset DrawOffset,
            RStiffenersDoublerGeometry DoublerGeometry,
            double Separation,
            TOnDxfVariable OnDXFVariable,
            WeldTypeDraw WeldType,
            bool hasBottomView
            ) : base(Dxf)
        {
            m_dxf = Dxf;
            m_viewPositions = viewPositions;
            m_drawOffset = DrawOffset;
            m_doublerGeometry = DoublerGeometry;
            m_separation = Separation;
            m_onDxfVariable = OnDXFVariable;
            m_weldType = WeldType;
            m_hasBottomView = hasBottomView;
        }

        #endregion
        
        #region Instance fields

        readonly IDxf m_dxf;
        readonly TOnDxfVariable m_onDxfVariable;
        readonly WeldTypeDraw m_weldType;
        RViewPositionsDXF m_viewPositions;
        RDrawOffset m_drawOffset;
        RStiffenersDoublerGeometry m_doublerGeometry;
        /// <summary>
        /// Gap between the two plates, used only for BothSide.
        /// </summary>
        readonly double m_separation;
        readonly bool m_hasBottomView;

        #endregion
    }
}
