/*
 * Draws beam flange stiffeners (top, bottom or both) as plates in front, lateral and top DXF views
 * by filling in a drawing template; the remaining template hooks return empty titles or do
 * nothing. The constructor captures the geometry, the view positions and whether the drawing is
 * inverted. AssignVerticalEccentricity and AssignRotation optionally adjust the lateral view and
 * must be called before drawing to take effect. In every view, the bottom stiffener is drawn by
 * applying FlipVertical before the same translation as the top one, so the two land on opposite
 * sides of the separation gap.
 */
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TBeamFlangeStiffenerDXF :
        TConnectorTemplateDXF
    {
        public TBeamFlangeStiffenerDXF(IDxf Dxf,
            RCroppedTriangleGeometryInfo TopBeamStiffener,
            RCroppedTriangleGeometryInfo BottomBeamStiffener,
            double Separation, double PlateThickness, 
            BeamFlangeStiffenerLocation Location,
            RViewPositionsDXF viewPositions,TOnDxfVariable OnDXFVariable,bool Inverted) : base(Dxf)
        {
            // Eccentricity starts at zero and rotation is off, so the lateral view is drawn
            // unshifted and unrotated until the Assign methods are called.
            m_dxf = Dxf;
            m_viewPositions = viewPositions;
            m_onDXFVariable = OnDXFVariable;
            m_topBeamStiffener = TopBeamStiffener;
            m_bottomBeamStiffener = BottomBeamStiffener;
            m_location = Location;
            m_separation = Separation;
            m_plateThickness = PlateThickness;
            m_inverted = Inverted;
            m_verticalEccentricity = 0;
            m_hasRotation = false;
        }

        public void AssignVerticalEccentricity(double Eccentricity)
        {
            m_verticalEccentricity=Eccentricity;
        }

        /// <summary>
        /// Turns on the rotated lateral view. The front and top views also test m_plateAlignment,
        /// even when this method was never called and the field still holds the enum's default
        /// value.
        /// </summary>
        public void AssignRotation(double HorizontalOffset,double VerticalOffset,
            double Angle,PlateDirection PlateAlignment)
        {
            m_hasRotation=true;
            m_horizontalOffset=HorizontalOffset;
            m_verticalOffset=VerticalOffset;
            m_angle=Angle;
            m_plateAlignment=PlateAlignment;
        }

        /// <summary>
        /// Connects the points in their given order as one line strip, using only x and y, in the
        /// current transformed frame.
        /// </summary>
        private void DrawStiffenerLateralView(xyz[] Points)
        {
            m_dxf.Begin(Element.LineStrip);
            for (var i = 0; i < Points.Length; i++)
            {
                m_dxf.Vertex(Points[i].x, Points[i].y);
            }
            m_dxf.End();
        }

        private bool HasTopStiffener()
        {
            return  (m_location==BeamFlangeStiffenerLocation.Top) || 
                (m_location == BeamFlangeStiffenerLocation.Both);
        }

        private bool HasBottomStiffener()
        {
            return (m_location == BeamFlangeStiffenerLocation.Bottom) ||
                 (m_location == BeamFlangeStiffenerLocation.Both);
        }

        /// <summary>
        /// Horizontal moves to the offsets, mirrors and turns by -90. BeamAligned moves to the
        /// offsets and turns by the stored angle. Any other alignment leaves the frame unchanged.
        /// These transforms stay in force until the outer PopMatrix in DrawLateralConnectorView.
        /// </summary>
        private void DrawLateralConnectorViewRotateStiffeners()
        {
            switch (m_plateAlignment)
            {
                case PlateDirection.Horizontal:
                {
                    m_dxf.Translate(m_horizontalOffset,m_verticalOffset);
                    m_dxf.FlipHorizontal();
                    m_dxf.Rotate(-90);
                    break;
                }
                case PlateDirection.BeamAligned:
                {
                    m_dxf.Translate(m_horizontalOffset, m_verticalOffset);
                    m_dxf.Rotate(m_angle);
                    break;
                }
            }
        }

        /// <summary>
        /// Returns zero, because the lateral view applies m_verticalEccentricity itself by
        /// translating inside DrawLateralConnectorView.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            //inheritance required by template
            return 0.0;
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

        /// <summary>
        /// Each view's eccentricity comes directly from the stored view positions, so the caller
        /// decides where each view is placed.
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

        protected override void DrawDetailingConnectorView()
        {
            //not used
        }

        protected override void DrawDetailingCustomView()
        {
            //not used
        }

        protected override void DrawDetailingDimension()
        {
            //not used
        }

        protected override void DrawFrontConnectorView()
        {
            // Nothing is drawn when inverted or for horizontally aligned plates. Each plate is
            // offset by half the gap plus half its height: separation 20 and height 100 give y =
            // 60, and the bottom plate lands at y = -60 because of the flip before it.
            if (m_inverted) return;
            if (m_plateAlignment == PlateDirection.Horizontal) return;
            if (HasTopStiffener())
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(0,m_separation /2 + m_topBeamStiffener.Height/2);
                m_dxf.cdxfGeneralPlate(m_topBeamStiffener.Thickness,
                    m_topBeamStiffener.Height, 0, false);
                m_dxf.PopMatrix();
            }
            if (HasBottomStiffener())
            {
                m_dxf.PushMatrix();
                m_dxf.FlipVertical();
                m_dxf.Translate(0,m_separation /2 + m_bottomBeamStiffener.Height/2);
                m_dxf.cdxfGeneralPlate(m_bottomBeamStiffener.Thickness,
                    m_bottomBeamStiffener.Height, 0, false);
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontCustomView()
        {
            //not used
        }

        protected override void DrawFrontDimension()
        {
            //not used
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            // Order matters here: the eccentricity shift comes first, then the optional rotation,
            // then the inversion mirror. Each later transform works in the frame left by the
            // earlier ones.
            m_dxf.Translate(0, m_verticalEccentricity);

            if (m_hasRotation)
            {
                DrawLateralConnectorViewRotateStiffeners();
            }
            if (m_inverted)
            {
                m_dxf.FlipHorizontal();
            }

            if (HasTopStiffener())
            {
                m_dxf.PushMatrix();
                // Both stiffeners start one plate thickness out in x and half the separation from
                // the centre line. For the bottom one, the FlipVertical before it turns
                // +separation/2 into -separation/2.
                m_dxf.Translate(m_plateThickness,m_separation /2);
                DrawStiffenerLateralView(m_topBeamStiffener.Points);
                m_dxf.PopMatrix();
            }

            if (HasBottomStiffener())
            {
                m_dxf.PushMatrix();
                m_dxf.FlipVertical();
                m_dxf.Translate(m_plateThickness,m_separation / 2);
                DrawStiffenerLateralView(m_bottomBeamStiffener.Points);
                m_dxf.PopMatrix();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
            //not used
        }

        protected override void DrawLateralDimension()
        {
            //not used
        }

        protected override void DrawTopConnectorView()
        {
            // Returns for both Horizontal and BeamAligned, so only other alignment values reach
            // the drawing below.
            if (m_plateAlignment == PlateDirection.Horizontal) return;
            if (m_plateAlignment == PlateDirection.BeamAligned) return;
            m_dxf.PushMatrix();
            if (m_inverted) m_dxf.FlipHorizontal();

            if(HasTopStiffener())
            {
                m_dxf.PushMatrix();
                // Moves by half the stiffener length plus the plate thickness; for example, length
                // 150 and thickness 12 give 75 + 12 = 87.
                m_dxf.Translate(m_topBeamStiffener.Length / 2 + m_plateThickness, 0);
                m_dxf.cdxfGeneralPlate(m_topBeamStiffener.Length, m_topBeamStiffener.Thickness, 0, false);
                m_dxf.PopMatrix();
            }
            //dashed plate at background        
            if (HasBottomStiffener())
            {
                // PushAll/PopAll restore the line style as well as the matrix, so the dash set
                // here does not carry over into later drawing.
                m_dxf.PushAll();
                m_dxf.LineStyle(LineStyles.Dash);
                m_dxf.Translate(m_bottomBeamStiffener.Length / 2 + m_plateThickness, 0);
                m_dxf.cdxfGeneralPlate(m_bottomBeamStiffener.Length, m_bottomBeamStiffener.Thickness, 0, false);
                m_dxf.PopAll();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {
            //not used
        }

        protected override void DrawTopDimension()
        {
            //not used
        }

        private readonly IDxf m_dxf;
        private readonly BeamFlangeStiffenerLocation m_location;
        private readonly double m_separation;
        private readonly double m_plateThickness;
        private readonly bool m_inverted;
        /// <summary>
        /// Points feed the lateral polyline, Height and Thickness feed the front view, and Length
        /// and Thickness feed the top view.
        /// </summary>
        private RCroppedTriangleGeometryInfo m_topBeamStiffener;
        private RCroppedTriangleGeometryInfo m_bottomBeamStiffener;
        private RViewPositionsDXF m_viewPositions;
        private TOnDxfVariable m_onDXFVariable;
        private double m_verticalEccentricity;
        private bool m_hasRotation;
        /// <summary>
        /// Set only by AssignRotation, and read only when m_hasRotation is true.
        /// </summary>
        private double m_horizontalOffset;
        private double m_verticalOffset;
        private double m_angle;
        private PlateDirection m_plateAlignment;
    }
}
