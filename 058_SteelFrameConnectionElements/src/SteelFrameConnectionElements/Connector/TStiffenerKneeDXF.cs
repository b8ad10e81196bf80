/*
 * Draws a stiffener plate with corner clips for a knee connection, and only in the lateral view.
 * The constructor builds the plate from the RStiffenerGeometry sizes, attaches the weld data, and
 * keeps the view positions, alignment and eccentricities. DrawLateralConnectorView picks a
 * horizontal or vertical layout from the alignment. Both layouts push all DXF state, move and
 * possibly rotate the origin, hand the plate to a TRectangularPlateWithCornerDXFDrawer, and pop
 * the state again. Every other view and dimension hook is empty, all titles are empty, and the
 * eccentricity overrides return the stored view positions.
 */
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    public class TStiffenerKneeDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;
        private readonly TRectangularPlateWithCornerClips m_stiffenerPlate;
        private RViewPositionsDXF m_viewPositions;
        private RStiffenerGeometry m_stiffenerGeometry;
        private readonly PlateDirection m_plateAlignment;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        #region Lateral View
        /// <summary>
        /// Places the stiffener at the geometry's insertion point, raised by half its thickness,
        /// without any rotation.
        /// </summary>
        private void DrawLateralViewForVerticalMomentPlate()
        {
            m_dxf.PushAll();
            m_dxf.Translate(m_stiffenerGeometry.InsertionPoint.x, m_stiffenerGeometry.InsertionPoint.y);
            m_dxf.Translate(0, m_stiffenerGeometry.Thickness/2);
            DrawLateralViewForVerticalMomentPlate_DrawStifeneer();

            m_dxf.PopAll();
        }
        /// <summary>
        /// Shifts left by half the thickness, then by the stored eccentricities, then by the slope
        /// offsets, and finally rotates 90 degrees plus the stiffener angle. The insertion point is
        /// not used in this layout.
        /// </summary>
        private void DrawLateralViewForHorizontalMomentPlate()
        {
            m_dxf.PushAll();
            m_dxf.Translate(-m_stiffenerGeometry.Thickness / 2, 0);
            m_dxf.Translate(m_horizontalEccentricity,m_verticalEccentricity);
            m_dxf.Translate(DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetX(),DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetY());
            m_dxf.Rotate(90);
            m_dxf.Rotate(m_stiffenerGeometry.Angle);
            DrawLateralViewForHorizontalMomentPlate_DrawStifeneer();

            m_dxf.PopAll();
        }
        /// <summary>
        /// Builds the drawer for the lateral view with tag 70 and the shared OnDxfVariable handler.
        /// The horizontal layout helper builds an identical drawer.
        /// </summary>
        private void DrawLateralViewForVerticalMomentPlate_DrawStifeneer()
        {
            TRectangularPlateWithCornerDXFDrawer drawer = 
                new TRectangularPlateWithCornerDXFDrawer(m_dxf, m_stiffenerPlate, 0, ViewType.Lateral, 70, OnDxfVariable, 0);

            drawer.Draw();
        }
        /// <summary>
        /// Computes half the thickness times (1 - cos angle): 0 at 0 degrees, and 5 at 90 degrees
        /// for a thickness of 10.
        /// </summary>
        private double DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetX()
        {
            return (m_stiffenerGeometry.Thickness / 2) - (m_stiffenerGeometry.Thickness / 2) * MathEx.CosDeg(m_stiffenerGeometry.Angle);
        }
        /// <summary>
        /// Computes minus half the thickness times sin angle; thickness 10 at 30 degrees gives
        /// -2.5, and 0 degrees gives 0, so an unsloped stiffener gets no slope offset.
        /// </summary>
        private double DrawLateralViewForHorizontalMomentPlate_GetStiffenerSlopeOffsetY()
        {
            return -(m_stiffenerGeometry.Thickness / 2) * MathEx.SinDeg(m_stiffenerGeometry.Angle);
        }
        private void DrawLateralViewForHorizontalMomentPlate_DrawStifeneer()
        {
            TRectangularPlateWithCornerDXFDrawer drawer = 
                new TRectangularPlateWithCornerDXFDrawer(m_dxf, m_stiffenerPlate, 0, ViewType.Lateral, 70, OnDxfVariable, 0);

            drawer.Draw();
        }

        #endregion
        /// <summary>
        /// Returns the front view position supplied at construction; the lateral and top overrides
        /// below do the same for their views.
        /// </summary>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;

        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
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

        protected override void DrawDetailingConnectorView()
        {
           
        }

        protected override void DrawDetailingCustomView()
        {
          
        }

        protected override void DrawDetailingDimension()
        {
            
        }

        protected override void DrawFrontConnectorView()
        {
           
        }

        protected override void DrawFrontCustomView()
        {
          
        }

        protected override void DrawFrontDimension()
        {
           
        }

        protected override void DrawLateralConnectorView()
        {
            // Only the Horizontal alignment uses the rotated layout; every other PlateDirection
            // value falls through to the vertical layout.
            switch (m_plateAlignment)
            {
                case PlateDirection.Horizontal:
                    DrawLateralViewForHorizontalMomentPlate();
                    break;
                default:
                    DrawLateralViewForVerticalMomentPlate();
                    break;
            }
        }

        protected override void DrawLateralCustomView()
        {
          
        }

        protected override void DrawLateralDimension()
        {
           
        }

        protected override void DrawTopConnectorView()
        {
           
        }

        protected override void DrawTopCustomView()
        {
           
        }

        protected override void DrawTopDimension()
        {
           
        }
        /// <summary>
        /// Stores the dependencies and builds the clipped plate from the geometry's length, width,
        /// thickness, clip sizes and clip type. The weld definition is attached to the plate before
        /// any drawing.
        /// </summary>
        public TStiffenerKneeDXF(IDxf Dxf, RStiffenerGeometry StiffenerGeometry, RWeldInfo WeldDefinition,
            PlateDirection PlateAlignment, double HorizontalEccentricity, double VerticalEccentricity,  RViewPositionsDXF viewPositions)
            : base(Dxf)
        {
            m_dxf = Dxf;
            m_stiffenerGeometry = StiffenerGeometry;
            m_viewPositions = viewPositions;
            m_plateAlignment = PlateAlignment;
            m_horizontalEccentricity = HorizontalEccentricity;
            m_verticalEccentricity = VerticalEccentricity;
            m_stiffenerPlate = new TRectangularPlateWithCornerClips(StiffenerGeometry.Length, StiffenerGeometry.Width, StiffenerGeometry.Thickness,
                StiffenerGeometry.CornerClipLength, StiffenerGeometry.CornerClipWidth, StiffenerGeometry.ClipType);
            m_stiffenerPlate.AssignWeldInformation(WeldDefinition);
        }
    }
}
