/*
 * Draws a stiffened seated connector in two passes per view: first the seat angle, drawn by the
 * inherited connector, then the stiffener, drawn by a helper chosen from StiffenerType. The
 * FStiffenerDrawing flag is the shared state between the passes. Each public view method clears
 * it, draws the angle, sets it and calls the base view routine again. The hook overrides here
 * forward to FConnector while the flag is set and to the base otherwise. The flag also zeroes the
 * vertical eccentricity, changes the reported location and selects the view offsets. InitialiceDxf
 * must run before any view is drawn so that FConnector exists.
 */
using System;

using Bentley.SXPlatform.Core.Drawing;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;

using MathExtensions.XYZ;

using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;

using SteelFrameConnectionElements.Drawing.StiffenedSeatedConnector;

namespace SteelFrameConnectionElements.Connector
{
    public class TStiffenedSeatedConnectorDXF : TStiffenedSeatedConnector
    {
        /// <summary>
        /// Stiffener drawer built by CreateConnector with the IDxf and this connector. Its hook
        /// methods are called without arguments.
        /// </summary>
        private TStiffenedSeatedConnectorBaseDxf FConnector;
        /// <summary>
        /// False during the angle pass and true during the stiffener pass. After a public view call
        /// it stays true.
        /// </summary>
        private Boolean FStiffenerDrawing;

        private void CreateConnector(IDxf Dxf)
        {
            // Angle, Tee and Plate each get their own drawer. Any other StiffenerType returns and
            // leaves FConnector as it was.
            switch (this.StiffenerType)
            {
                case StiffenerTypes.Angle: this.FConnector = new TStiffenedSeatedAngleConnectorDxf(Dxf, this); break;
                case StiffenerTypes.Tee: this.FConnector = new TStiffenedSeatedTeeConnectorDxf(Dxf, this); break;
                case StiffenerTypes.Plate: this.FConnector = new TStiffenedSeatedPlateConnectorDxf(Dxf, this); break;
                default: return;
            }
        }

        private bool IsStiffenerTee()
        {
            return (this.StiffenerType == StiffenerTypes.Tee);
        }

        private void DrawHelperAngleTopView(IDxf Dxf)
        {
            // The flag is cleared first, so every hook called during the angle drawing goes to the
            // inherited implementation.
            this.FStiffenerDrawing = false;
            this.DrawAngleTopView(Dxf);
        }

        private void DrawHelperAngleLateralView(IDxf Dxf)
        {
            this.FStiffenerDrawing = false;
            this.DrawAngleLateralView(Dxf);
        }

        private void DrawHelperAngleFrontView(IDxf Dxf)
        {
            this.FStiffenerDrawing = false;
            this.DrawAngleFrontView(Dxf);
        }

        private void DrawStiffenerTopView(IDxf Dxf)
        {
            // Draws the stiffener with both support and beam sides included, whatever flags the
            // caller gave DrawDxfTopView.
            this.FStiffenerDrawing = true;
            base.DrawDxfTopView(Dxf, true, true);
        }

        private void DrawStiffenerLateralView(IDxf Dxf)
        {
            this.FStiffenerDrawing = true;
            Dxf.PushMatrix();
            // Moves the stiffener below the seat by half of beam depth plus stiffener length. With
            // D = 18 and total length 12 that is -15, and a seat thickness of 1 adds -0.5 when the
            // next condition holds.
            Dxf.Translate(0.0, -(this.BeamSectionD + this.StiffenerConnectorTotalLength) / 2.0);
            // The extra half seat thickness applies when the support plate is bolted or the
            // stiffener is not a tee.
            if ((this.IsSupportPlateBolted())||(!this.IsStiffenerTee()))
                Dxf.Translate(0.0, - this.SeatPlateThickness / 2.0);
            base.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }

        private void DrawStiffenerFrontView(IDxf Dxf)
        {
            this.FStiffenerDrawing = true;
            Dxf.PushMatrix();
            // Same downward placement as the lateral view, so both views line up.
            Dxf.Translate(0.0, -(this.BeamSectionD + this.StiffenerConnectorTotalLength) / 2.0);
            if ((this.IsSupportPlateBolted())||(!this.IsStiffenerTee()))
                Dxf.Translate(0.0, -this.SeatPlateThickness / 2.0);
            base.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            // This and every hook below route to FConnector during the stiffener pass and to the
            // inherited drawing otherwise. FConnector must be non-null whenever the flag is true.
            if (this.FStiffenerDrawing)           
                this.FConnector.DrawDxfFrontBeamSide();            
            else
                base.DrawDxfFrontBeamSide(Dxf);
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)           
                this.FConnector.DrawDxfFrontDimension();
            else
                base.DrawDxfFrontDimension(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfFrontPlate();
            else
                base.DrawDxfFrontPlate(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfFrontSupportSide();
            else
                base.DrawDxfFrontSupportSide(Dxf);
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfLateralBeamSide();
            else
                base.DrawDxfLateralBeamSide(Dxf);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfLateralDimension();
            else
                base.DrawDxfLateralDimension(Dxf);
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfLateralPlate();
            else
                base.DrawDxfLateralPlate(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfLateralSupportSide();
            else
                base.DrawDxfLateralSupportSide(Dxf);
        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfTopBeamSide();
            else
                base.DrawDxfTopBeamSide(Dxf);
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfTopDimension();
            else
                base.DrawDxfTopDimension(Dxf);
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfTopPlate();
            else
                base.DrawDxfTopPlate(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            if (this.FStiffenerDrawing)
                this.FConnector.DrawDxfTopSupportSide();
            else
                base.DrawDxfTopSupportSide(Dxf);
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            // The stiffener pass reports no vertical eccentricity; its placement comes from the
            // explicit translations in the stiffener view helpers.
            if (this.FStiffenerDrawing)
                return 0.0;
            else
                return base.GeConnectorVerticalEccentricity();
        }          

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            // Only the angle pass with a top-located angle gets zero offsets. The stiffener pass
            // and a lower angle use the inherited offsets.
            if ((this.FStiffenerDrawing) || (!this.AngleIsTopLocated))
                base.GetDxfEccentricityTopView(out X, out Y);
            else
            {
                X = 0.0;
                Y = 0.0;
            }
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            // For a top-located angle in the angle pass, the lateral view drops by the horizontal
            // eccentricity instead.
            if ((this.FStiffenerDrawing) || (!this.AngleIsTopLocated))
                base.GetDxfEccentricityLateralView(out X, out Y);
            else
            {
                X = 0.0;
                Y = -this.HorizontalEccentricity;
            }
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            // Same rule for the front view, with Y = -HorizontalEccentricity.
            if ((this.FStiffenerDrawing) || (!this.AngleIsTopLocated))
                base.GetDxfEccentricityFrontView(out X, out Y);
            else
            {
                X = 0.0;
                Y = -this.HorizontalEccentricity;
            }
        }

        /// <summary>
        /// Passes both plates to the base constructor.
        /// </summary>
        public TStiffenedSeatedConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate) { }

        public override void InitialiceDxf(IDxf Dxf)
        {
            // The base initialisation runs before the stiffener drawer is created with the same
            // IDxf.
            base.InitialiceDxf(Dxf);
            this.CreateConnector(Dxf);            
        }

        public override void FinaliceDxf()
        {
            base.FinaliceDxf();
        }

        /// <summary>
        /// Reports location 4 during the stiffener pass and the inherited location otherwise.
        /// </summary>
        public override int GetConnectorLocation()
        {
            if (this.FStiffenerDrawing)
                return 4;
            else
                return base.GetConnectorLocation();
        }              

        /// <summary>
        /// The include flags are not used here. The angle is drawn first, then the stiffener, which
        /// always includes both sides.
        /// </summary>
        public override void DrawDxfTopView(IDxf Dxf,bool IncludeSupportSide, bool IncludeBeamSide)
        {
            this.DrawHelperAngleTopView(Dxf);
            this.DrawStiffenerTopView(Dxf);
        }

        public override void DrawDxfLateralView(IDxf Dxf)
        {
            // Angle then stiffener; the stiffener helper supplies its own downward shift.
            this.DrawHelperAngleLateralView(Dxf);
            this.DrawStiffenerLateralView(Dxf);           
        }

        public override void DrawDxfFrontView(IDxf Dxf)
        {
            // Same two-pass order for the front view.
            this.DrawHelperAngleFrontView(Dxf);
            this.DrawStiffenerFrontView(Dxf);

        }
    }
}
