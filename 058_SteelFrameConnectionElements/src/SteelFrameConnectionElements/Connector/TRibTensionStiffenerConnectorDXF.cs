/*
 * Builds the DXF drawing for a transverse rib stiffener connector, and only the lateral view draws
 * any geometry. Every other view's drawing and dimension hook is empty, and each title is an empty
 * string. The constructor builds the stiffener plate data from the plate geometry. The caller then
 * supplies weld information, the four view positions and the rib location data before drawing
 * starts. The eccentricity overrides hand pairs of the stored view positions to the base template.
 * The lateral view moves the origin using the rib location data and lets the stiffener data draw
 * itself.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
    public class TRibTensionStiffenerConnectorDXF: TConnectorTemplateDXF
    {
        /// <summary>
        /// Kept alongside the base class's copy so the lateral view can push, translate and pop the
        /// transform on the same drawing object.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly TStiffenerTransverseConnectorData m_ribStiffenerConnectorData;
        /// <summary>
        /// The four view positions stay 0 until AssingWiewLocations is called, so the eccentricity
        /// overrides report zero offsets before then.
        /// </summary>
        private double m_positionLeft;
        private double m_positionRight;
        private double m_positionTop;
        private double m_positionBottom;
        private double m_transverseSeparation;
        private double m_leverArmDistance;
        private double m_longitudinalOffset;

        /// <summary>
        /// The top view is offset by the left and top positions. The lateral view uses left and
        /// bottom, and the front view uses right and bottom.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_positionLeft;
            Y = m_positionTop;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_positionLeft;
            Y = m_positionBottom;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_positionRight;
            Y = m_positionBottom;
        }

        /// <summary>
        /// The vertical eccentricity is fixed at zero for this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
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

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopConnectorView()
        {
        }

        protected override void DrawTopDimension()
        {
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralConnectorView()
        {
            // The push/pop pair confines the translation below to this view, so later drawing on
            // the same IDxf keeps its original origin.
            m_dxf.PushMatrix();
            {
                // Moves the origin left by the plate length plus the longitudinal offset and up by
                // the lever arm, for example length 200, offset 50 and lever arm 300 give (-250,
                // 300).
                m_dxf.Translate(-m_ribStiffenerConnectorData.PlateLength-m_longitudinalOffset, m_leverArmDistance);
                // The stiffener data does the actual drawing in the lateral view and receives the
                // base class's OnDxfVariable callback.
                m_ribStiffenerConnectorData.DrawDxf(m_dxf, ViewType.Lateral, 96, OnDxfVariable);
            }
            m_dxf.PopMatrix();

        }

        protected override void DrawLateralDimension()
        {

        }

        protected override void DrawFrontCustomView()
        {

        }

        protected override void DrawFrontConnectorView()
        {
        }

        protected override void DrawFrontDimension()
        {
        }

        protected override void DrawDetailingCustomView()
        {
            
        }

        protected override void DrawDetailingConnectorView()
        {
           
        }

        protected override void DrawDetailingDimension()
        {
        }

        public TRibTensionStiffenerConnectorDXF(IDxf Dxf, double Length, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, bool IsFullDepth) : base(Dxf)
        {
            m_dxf = Dxf;
            // The stiffener data is created once here, and AssignWeldInformation later adds its
            // weld settings to this same instance.
            m_ribStiffenerConnectorData = new TStiffenerTransverseConnectorData(Length, Width, Thickness, CornerClipLength, CornerClipWidth, IsFullDepth);
        }

        /// <summary>
        /// This method must be called before method draw because the connector needs the 
        /// weld parameters before the drawing process.
        /// </summary>
        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            m_ribStiffenerConnectorData.AssignWeldInformation(WeldDefinition);
        }

        /// <summary>
        /// Stores the positions that the eccentricity overrides read. Call it before drawing,
        /// otherwise every offset stays at zero.
        /// </summary>
        public void AssingWiewLocations(double PositionLeft, double PositionRight, double PositionTop, double PositionBottom)
        {
            m_positionLeft =  PositionLeft;
            m_positionRight = PositionRight;
            m_positionTop = PositionTop;
            m_positionBottom = PositionBottom;
        }

        /// <summary>
        /// The lever arm and the longitudinal offset feed the lateral-view translation and default
        /// to zero if this is never called.
        /// </summary>
        public void AssingRibsLocationData(double TransverseSeparation, double LeverArmDistance, double LongitudinalOffset)
        {
            m_transverseSeparation = TransverseSeparation;
            m_leverArmDistance = LeverArmDistance;
            m_longitudinalOffset = LongitudinalOffset;
        }
    }
}
