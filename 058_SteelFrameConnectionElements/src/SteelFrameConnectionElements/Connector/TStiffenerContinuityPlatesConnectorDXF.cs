using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    public class TStiffenerContinuityPlatesConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Shared drawing target; every view method transforms it directly and restores it with
        /// Push/Pop pairs.
        /// </summary>
        readonly IDxf m_dxf;

        double m_positionLeft;
        double m_positionRight;
        double m_positionTop;
        double m_positionBottom;

        /// <summary>
        /// Gap between the two stiffener plates across the column; it also widens the cap plate.
        /// </summary>
        double m_transverseSeparation;
        TransverseStiffenerLocation m_stiffenersLocation;
        /// <summary>
        /// Vertical distance between top and bottom stiffeners; each sits half of it above or below
        /// the view origin.
        /// </summary>
        double m_leverArmDistance;
        double m_longitudinalOffset;

        readonly TStiffenerTransverseConnectorData m_stiffenerTransverseConnectorData;
        readonly bool m_beamSide;
        /// <summary>
        /// False until AssignCapPlateInformation is called.
        /// </summary>
        bool m_isCapPlate;
        double m_offsetToColumnTop;
        double m_columnDepth;

        /// <summary>
        /// Vertical eccentricity shifts the lateral view and the front cap plate; lateral
        /// eccentricity shifts only the top corner-clip view.
        /// </summary>
        double m_verticalEccentricity;
        double m_lateralEccentricity;

        private void DrawLateralTopStiffener()
        {
            m_dxf.PushAll();

            if (m_isCapPlate)
            {
                DrawLateralTopStiffenerCap();
            }
            else
            {
                DrawLateralTopStiffenerCornerClip();
            }

            m_dxf.PopAll();
        }

        private void DrawLateralBottomStiffener()
        {
            m_dxf.PushMatrix();
            // Moves left by the plate length plus the longitudinal offset, and down by half the
            // lever arm, then up half a plate thickness.
            m_dxf.Translate(-m_stiffenerTransverseConnectorData.PlateLength - m_longitudinalOffset, -m_leverArmDistance / 2 + m_stiffenerTransverseConnectorData.PlateThickness / 2);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Lateral, 70, OnDxfVariable);
            m_dxf.PopMatrix();
        }

        private void DrawLateralBothTopAndBottomStiffeners()
        {
            DrawLateralTopStiffener();
            DrawLateralBottomStiffener();
        }

        private double GetCapPlateStiffenerWidth()
        {
            // Example: two 4 in plates with a 0.5 in gap give a cap 8.5 in wide.
            return m_stiffenerTransverseConnectorData.PlateWidth * 2 + m_transverseSeparation;
        }

        private void DrawLateralTopStiffenerCap()
        {
            m_dxf.StiffenerGeometry();
            // The cap spans the full column depth, centred by the half-depth shift, and sits the
            // column-top offset above the top stiffener level.
            m_dxf.Translate(-m_columnDepth / 2 , m_offsetToColumnTop + m_leverArmDistance / 2 + m_stiffenerTransverseConnectorData.PlateThickness / 2);

            m_dxf.cdxfGeneralPlate(m_columnDepth, m_stiffenerTransverseConnectorData.PlateThickness);
        }

        private void DrawLateralTopStiffenerCornerClip()
        {
            // Same placement as the bottom stiffener but half the lever arm above the origin; the
            // caller's PushAll undoes this translate.
            m_dxf.Translate(-m_stiffenerTransverseConnectorData.PlateLength - m_longitudinalOffset, m_leverArmDistance / 2 + m_stiffenerTransverseConnectorData.PlateThickness / 2);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Lateral, 70, OnDxfVariable);
        }

        private void DrawTopConnectorViewCornerClip()
        {
            // These transforms are not pushed here; both callers run inside DrawTopConnectorView's
            // PushAll, which restores them.
            m_dxf.Translate(0, m_lateralEccentricity);

            if (m_beamSide)
            {
                m_dxf.FlipHorizontal();
            }

            // Stiffener at top
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_stiffenerTransverseConnectorData.PlateLength / 2 - m_longitudinalOffset, -(m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation) / 2);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Top, 70, OnDxfVariable);
            m_dxf.PopMatrix();

            // Stiffener at bottom
            m_dxf.PushMatrix();
            // Flipping before translating mirrors the second stiffener across the x axis to the
            // other side of the column web.
            m_dxf.FlipVertical();
            m_dxf.Translate(-m_stiffenerTransverseConnectorData.PlateLength / 2 - m_longitudinalOffset, -(m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation) / 2);
            m_stiffenerTransverseConnectorData.DrawDxf(m_dxf, ViewType.Top, 70, OnDxfVariable);
            m_dxf.PopMatrix();
        }
        private void DrawTopConnectorViewCap()
        {
            m_dxf.StiffenerGeometry();
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_columnDepth / 2, 0);
            m_dxf.cdxfGeneralPlate(m_columnDepth, GetCapPlateStiffenerWidth());
            m_dxf.PopMatrix();

            // With stiffeners at both levels, the corner-clip stiffeners under the cap are added
            // in dashed lines; the line style lasts until the caller's PopAll.
            if (m_stiffenersLocation == TransverseStiffenerLocation.Both)
            {
                m_dxf.LineStyle(Bentley.SXPlatform.Core.Drawing.LineStyles.Dash);
                DrawTopConnectorViewCornerClip();
            }
        }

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
        /// Stiffener drawings use no connector vertical eccentricity from the base class; they use
        /// m_verticalEccentricity instead.
        /// </summary>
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

        protected override void DrawTopCustomView()
        { }

        protected override void DrawTopConnectorView()
        {
            m_dxf.PushAll();

            // A cap plate is shown from above only when stiffeners exist at the top; bottom-only
            // stiffeners fall back to the corner-clip plan.
            if (m_isCapPlate &&
                m_stiffenersLocation != TransverseStiffenerLocation.Bottom)
            {
                DrawTopConnectorViewCap();
            }
            else
            {
                DrawTopConnectorViewCornerClip();
            }

            m_dxf.PopAll();
        }

        protected override void DrawTopDimension()
        { }

        protected override void DrawLateralCustomView()
        { }

        protected override void DrawLateralConnectorView()
        {
            // The eccentricity shift and flip are undone by PopMatrix; DrawLateralTopStiffener
            // keeps its own PushAll/PopAll inside this.
            m_dxf.PushMatrix();
            m_dxf.Translate(0, m_verticalEccentricity);

            if (m_beamSide)
            {
                m_dxf.FlipHorizontal();
            }

            switch (m_stiffenersLocation)
            {
                case TransverseStiffenerLocation.Top:
                    DrawLateralTopStiffener();
                    break;
                case TransverseStiffenerLocation.Bottom:
                    DrawLateralBottomStiffener();
                    break;
                case TransverseStiffenerLocation.Both:
                    DrawLateralBothTopAndBottomStiffeners();
                    break;
            }

            m_dxf.PopMatrix();
       }

        protected override void DrawLateralDimension()
        { }
        
        protected override void DrawFrontCustomView()
        { }

        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushAll();

            m_dxf.StiffenerGeometry();

            // CAP PLATE 
            if (m_isCapPlate)
            {
                // This translate is undone after the cap is drawn, so the stiffeners keep their
                // own position; the cap position also includes the vertical eccentricity.
                m_dxf.PushMatrix();
                // The cap height is the vertical eccentricity, plus the column-top offset, plus
                // half the lever arm, plus half the plate thickness.
                m_dxf.Translate(0, m_verticalEccentricity + m_offsetToColumnTop + m_leverArmDistance / 2 + m_stiffenerTransverseConnectorData.PlateThickness / 2);
                m_dxf.cdxfGeneralPlate(
                    GetCapPlateStiffenerWidth(),
                    m_stiffenerTransverseConnectorData.PlateThickness);
                m_dxf.PopMatrix();
            }

            // Front-view stiffeners appear only on the beam side; with Both, neither shift applies
            // and the pair is drawn at the origin.
            if (m_beamSide)
            {
                // STIFFENERS.  
                if (m_stiffenersLocation == TransverseStiffenerLocation.Top)
                {
                    m_dxf.Translate(0, m_leverArmDistance / 2);
                }
                if (m_stiffenersLocation == TransverseStiffenerLocation.Bottom)
                {
                    m_dxf.Translate(0, -m_leverArmDistance / 2);
                }

                m_dxf.PushMatrix();

                // Create the normal condition
                m_dxf.Translate((m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation) / 2, 0);
                m_dxf.cdxfGeneralPlate(m_stiffenerTransverseConnectorData.PlateWidth, m_stiffenerTransverseConnectorData.PlateThickness);
                // Move Left a translate the other point
                m_dxf.Translate(-(m_stiffenerTransverseConnectorData.PlateWidth + m_transverseSeparation), 0);
                m_dxf.cdxfGeneralPlate(m_stiffenerTransverseConnectorData.PlateWidth, m_stiffenerTransverseConnectorData.PlateThickness);

                m_dxf.PopMatrix();
            }

            m_dxf.PopAll();
        }
        
        protected override void DrawFrontDimension()
        { }

        protected override void DrawDetailingCustomView()
        { }

        protected override void DrawDetailingConnectorView()
        { }

        protected override void DrawDetailingDimension()
        { }

        public TStiffenerContinuityPlatesConnectorDXF(IDxf Dxf,
            double Length, double Width, double Thickness,
            double CornerClipLength, double CornerClipWidth, bool IsFullDepth,
            bool IsSloped,
            bool BeamSide)
            : base(Dxf)
        {
            m_dxf = Dxf;

            m_stiffenerTransverseConnectorData = new TStiffenerTransverseConnectorData(Length, Width, Thickness,
                CornerClipLength, CornerClipWidth, IsFullDepth);

            m_beamSide = BeamSide;
            
            // The cap flag starts false, so the corner-clip shape is drawn until cap data is
            // assigned.
            m_isCapPlate = false;
        }

        public void AssignCapPlateInformation(double OffsetToColumnTop, double ColumnDepth)
        {
            m_isCapPlate = true;
            m_offsetToColumnTop = OffsetToColumnTop;
            m_columnDepth = ColumnDepth;
        }

        public void AssignWeldInformation(RWeldInfo WeldDefinition)
        {
            m_stiffenerTransverseConnectorData.AssignWeldInformation(WeldDefinition);
        }

        public void AssingWiewLocations(double PositionLeft, double PositionRight, double PositionTop, double PositionBottom)
        {
            m_positionLeft = PositionLeft;
            m_positionRight = PositionRight;
            m_positionTop = PositionTop;
            m_positionBottom = PositionBottom;
        }

        public void AssingStiffenersSeparationData(double TransverseSeparation, double LeverArmDistance, double LongitudinalOffset, TransverseStiffenerLocation StiffenersLocation)
        {
            m_transverseSeparation = TransverseSeparation;
            m_leverArmDistance = LeverArmDistance;
            m_longitudinalOffset = LongitudinalOffset;
            m_stiffenersLocation = StiffenersLocation;
            // The separation is also passed to the stiffener data object, which draws the
            // individual plates.
            m_stiffenerTransverseConnectorData.AssingTransverseSeparation(TransverseSeparation);
        }


        public void AssignVerticalEccentricity(double Eccentricity)
        {
            m_verticalEccentricity = Eccentricity;
        }

        public void AssignLateralEccentricity(double Eccentricity)
        {
            m_lateralEccentricity = Eccentricity;
        }
    }
}
