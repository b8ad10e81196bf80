/*
 * Extends the unstiffened seated connector drawer so that each DXF view is drawn in two passes:
 * first the helper angle with FSeatAngleDrawing cleared, then the seat angle with it set, through
 * the base view method. The flag is shared state read by every overridden drawing hook and
 * eccentricity method. When it is cleared they defer to the base class; when it is set they draw
 * the seat angle's plate, bolts or welds, and dimensions instead. Each pass must set the flag
 * before drawing, and it stays set after a view call returns, so GetConnectorLocation reports 4
 * until the next helper pass. Bolted and welded seat legs choose different bolt and weld routines.
 */
namespace SteelFrameConnectionElements.Connector
{
    using ConnectionDesignFramework.Framework;
    using Drawing.Dxf;
    using global::SteelFrameConnectionElements.Drawing.Dxf;
    using global::SteelFrameConnectionElements.Plates;
    using MathExtensions;
    using MathExtensions.XYZ;
    using Bentley.SXPlatform.Core.Drawing;
    using Bentley.Structural.Units;

    /// <summary>
    /// Inherits the basic Unstiffened seated connector drawer, and adds new DXF capabilities
    /// </summary>
    public class TUnstiffenedSeatedConnectorDXF : TUnstiffenedSeatedConnector
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public TUnstiffenedSeatedConnectorDXF(
            TGenericPlate BeamPlate,
            TGenericPlate SupportPlate)
            : base(BeamPlate, SupportPlate)
        {
        }

        #endregion



        #region Overrides for the default IConnectorsDXF

        /// <summary>
        /// Chooses which pass the overridden hooks serve; the six helper and seat-angle view
        /// methods set it just before they draw.
        /// </summary>
        bool FSeatAngleDrawing;  // Flag to trigger the SeatAngle Subdrawiing

        /// <summary>
        /// Forwards to the base class with nothing added.
        /// </summary>
        public override void InitialiceDxf(IDxf Dxf)
        {
            base.InitialiceDxf(Dxf);
        }

        /// <summary>
        /// This procedure must be called before ending the drawing
        /// </summary>
        public override void FinaliceDxf()
        {
            base.FinaliceDxf();
        }

        public override int GetConnectorLocation()
        {
            // During the seat-angle pass the location code is fixed at 4 instead of the base
            // value.
            if (FSeatAngleDrawing)
            {
                return 4;
            }
            return base.GetConnectorLocation();
        }

        public override void DrawDxfTopView(IDxf Dxf, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            // Helper angle first, then seat angle; each step sets the flag itself, so the order
            // decides which pass is drawn last and what the flag holds afterwards.
            DrawHelperAngleTopView(Dxf);
            DrawSeatAngleTopView(Dxf);
        }

        public override void DrawDxfLateralView(IDxf Dxf)
        {
            DrawHelperAngleLateralView(Dxf);
            DrawSeatAngleLateralView(Dxf);
        }

        public override void DrawDxfFrontView(IDxf Dxf)
        {
            DrawHelperAngleFrontView(Dxf);
            DrawSeatAngleFrontView(Dxf);
        }

        #endregion
        
        /// <summary>
        /// Offsets a command ID by Location, e.g. ID 149 with Location 3 gives 152.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        #region Drawing Seat Angle section

        double GetSeatAngleBeamBoltLength()
        {
            // Returns 0 for a welded beam leg.
            if (IsSeatAngleBeamBolted())
            {
                return SeatAngleBeam.BoltLength;
            }
            return 0.0;
        }

        double GetSeatAngleLength()
        {
            return SeatAngleLength;
        }

        double GetSeatAngleBeamWidth()
        {
            return SeatAngleBeam.b;
        }

        double GetSeatAngleBeamTp()
        {
            return SeatAngleBeam.tp;
        }

        double GetSeatAngleSupportWidth()
        {
            return SeatAngleSupport.b;
        }

        double GetSeatAngleSupportTp()
        {
            return SeatAngleSupport.tp;
        }

        bool IsSeatAngleBeamBolted()
        {
            return (SeatAngleBeam.PlateType == ConnectionTypes.Bolted);
        }

        bool IsSeatAngleSupportBolted()
        {
            return (SeatAngleSupport.PlateType == ConnectionTypes.Bolted);
        }

        void DrawHelperAngleTopView(IDxf Dxf)
        {
            // Cleared so any of the overridden hooks that run during the helper drawing take the
            // base path.
            FSeatAngleDrawing = false;
            DrawAngleTopView(Dxf);
        }

        void DrawHelperAngleLateralView(IDxf Dxf)
        {
            FSeatAngleDrawing = false;
            DrawAngleLateralView(Dxf);
        }

        void DrawHelperAngleFrontView(IDxf Dxf)
        {
            FSeatAngleDrawing = false;
            DrawAngleFrontView(Dxf);
        }

        void DrawSeatAngleTopView(IDxf Dxf)
        {
            // Set before calling the base view so that its calls back into the overridden hooks
            // draw the seat angle.
            FSeatAngleDrawing = true;
            base.DrawDxfTopView(Dxf, true, true);
        }

        void DrawSeatAngleLateralView(IDxf Dxf)
        {
            FSeatAngleDrawing = true;
            Dxf.PushMatrix();
            // The seat angle is drawn half the beam depth lower; PushMatrix/PopMatrix keeps this
            // shift out of later drawing.
            Dxf.Translate(0, -BeamSectionD / 2);
            base.DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }

        void DrawSeatAngleFrontView(IDxf Dxf)
        {
            FSeatAngleDrawing = true;
            Dxf.PushMatrix();
            Dxf.Translate(0, -BeamSectionD / 2);
            // The front view also turns the seat angle by 90 degrees after the same downward
            // shift.
            Dxf.Rotate(90);
            base.DrawDxfFrontView(Dxf);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontBeamSide_DrawBolts(IDxf Dxf)
        {
            TGenericPlate Plate;
            double BeamSpaHTotal;
            double YPosState;

            Dxf.PushMatrix();
            Plate = SeatAngleBeam;
            // Span from the first to the last bolt column, e.g. 3 columns at 3 in gives 6 in;
            // translating by minus half of it centres the bolts, and a single column gives 0.
            BeamSpaHTotal = Plate.SpaH * (Plate.ncol - 1);
            // The bolt group's X offset is half the bolt length less the beam leg thickness.
            YPosState = GetSeatAngleBeamBoltLength() / 2.0 - GetSeatAngleBeamTp();
            Dxf.Translate(YPosState, -BeamSpaHTotal / 2.0);
            dxfRectangularBoltsBasic(Dxf, Plate.ncol, Plate.SpaH, Plate.Bolt.Diameter, Plate.BoltLength);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontDimension_DimensionBeamSpaH(IDxf Dxf)
        {
            RDimensionValues DimValues;
            double YPos;
            int XPosRef;

            // The dimension starts at half the angle length less edge distance and bolt span, e.g.
            // length 8, LeH 1.5 and span 3 give 4 - 4.5 = -0.5, and runs over the span; the
            // command ID is 149 plus Location.
            DimValues = new RDimensionValues(Dxf, GetCompleteCommandID(149), BeamSectionTf, GetSeatAngleLength() / 2.0 - (
                        SeatAngleBeamLeH + SeatAngleBeamSpaHTotal));
            // Text is built from the number of spaces (columns minus one) and their total length.
            DimValues.AssignTextForSectionDimension(SeatAngleBeamNcol - 1, SeatAngleBeamSpaHTotal);

            // Location of the 2nd dimension
            YPos = -3.0 * GlobalUnitSystem.Length.In;
            // Remember, if you want to make a dxf coordinate reference different from its center 
            // you must consider where is Y = 0 located
            XPosRef = 2;

            DimValues.DrawInY(SeatAngleBeamSpaHTotal, YPos, this.OnDxfVariable, Location, XPosRef);
        }

        void DrawDxfFrontDimension_DimensionBeamLeH(IDxf Dxf)
        {
            RDimensionValues DimValues;
            double YPos;

            // No edge-distance dimension is drawn when LeH is below MathEx.ZERO.
            if (SeatAngleBeamLeH < MathExtensions.MathEx.ZERO)
            {
                return;
            }

            // Measured back by LeH from half the angle length and placed 5 in to the positive
            // side.
            DimValues = new RDimensionValues(Dxf, GetCompleteCommandID(150), BeamSectionTf, GetSeatAngleLength() / 2.0);

            YPos = 5.0 * GlobalUnitSystem.Length.In;
            DimValues.DrawInY(-SeatAngleBeamLeH, YPos);
        }

        void DrawDxfFrontDimension_DimensionAngleLength(IDxf Dxf)
        {
            RDimensionValues DimValues;
            double YPos;
            const int METRIC_SLA_SUPPORT = 58;
            int XPosRef;

            // Starts at the outer edge of the support leg and half the length, then spans minus
            // the full length, covering the whole angle; both branches place it 5 in to the
            // negative side, and only the welded branch passes the variable callback, Location and
            // a reference.
            DimValues = new RDimensionValues(Dxf, GetCompleteCommandID(151), -GetSeatAngleSupportWidth(), GetSeatAngleLength() / 2.0);
            if (IsSeatAngleSupportBolted())
            {
                YPos = -5.0 * GlobalUnitSystem.Length.In;
                DimValues.DrawInY(-GetSeatAngleLength(), YPos);
            }
            else
            {
                // Location of the 2nd dimension
                YPos = -5.0 * GlobalUnitSystem.Length.In;
                // Remember, if you want to make a dxf coordinate reference different from its center 
                // you must consider where is Y = 0 located
                XPosRef = METRIC_SLA_SUPPORT;

                DimValues.DrawInY(-GetSeatAngleLength(), YPos, this.OnDxfVariable, Location, XPosRef);
            }
        }

        void DrawDxfFrontPlate_DrawSeatPlate(IDxf Dxf)
        {
            double Length;
            double XPosState;

            Dxf.PushMatrix();
            Length = GetSeatAngleLength();
            XPosState = -GetSeatAngleSupportWidth();
            // Moves to the corner at the support leg's outer edge and half the length; the plate
            // is drawn from that corner with negative thickness.
            Dxf.Translate(XPosState, Length / 2.0);
            Dxf.cdxfGeneralPlateFromCorner(GetSeatAngleSupportWidth(), Length, -GetSeatAngleSupportTp(), false);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontSupportSide_DrawBolts(IDxf Dxf)
        {
            TGenericPlate Plate;
            double YPosState;
            double XPosState;

            Dxf.PushMatrix();
            Plate = SeatAngleSupport;
            // The first bolt line sits LeV in from the support leg's outer edge, and the columns
            // are centred on the length as on the beam side.
            XPosState = -Plate.b + Plate.LeV;
            YPosState = -Plate.SpaH * (Plate.ncol - 1) / 2.0;
            Dxf.Translate(XPosState, YPosState);
            dxfCircularBoltsBasic(Dxf, Plate.ncol, Plate.nrow, Plate.SpaH, Plate.SpaV, Plate.Bolt.Diameter);
            Dxf.PopMatrix();
        }

        void DrawDxfFrontSupportSide_DrawWelds(IDxf Dxf)
        {
            xyz[] RefPt;

            Dxf.PushMatrix();
            // The weld mark is anchored at mid-leg at the end of the angle and turned -90 degrees;
            // its leader runs half the leg width across and 5 in down in that rotated frame.
            Dxf.Translate(-GetSeatAngleSupportWidth() / 2.0, GetSeatAngleLength() / 2.0);
            Dxf.Rotate(-90);
            RefPt = new xyz[2];
            RefPt[0] = xyz.ZERO;
            RefPt[1] = new xyz(-GetSeatAngleSupportWidth() / 2.0, -5.0 * GlobalUnitSystem.Length.In);
            dxfWeldFilletBasic(Dxf, RefPt, Location, 37, 3);
            Dxf.PopMatrix();
        }

        void DrawDxfLateralBeamSide_DrawSeatAngleBolts(IDxf Dxf)
        {
            double XPosState;

            Dxf.PushMatrix();
            var Plate = SeatAngleBeam;
            // The bolt line sits LeV in from the leg tip, raised by half the difference between
            // flange and leg thickness, and is turned 90 degrees to lay out the rows.
            XPosState = Plate.b - Plate.LeV;
            Dxf.Translate(XPosState, (BeamSectionTf - Plate.tp) / 2.0);
            Dxf.Rotate(90);
            dxfRectangularBoltsBasic(Dxf, Plate.nrow, Plate.SpaV, Plate.Bolt.Diameter, Plate.BoltLength);
            Dxf.PopMatrix();
        }

        void DrawDxfLateralBeamSide_DrawSeatAngleWelds(IDxf Dxf)
        {
            xyz[] RefPt;

            // No push or pop here, so the reference points are in whatever frame the caller left:
            // from midway across leg width plus setback to the leg tip 5 in up.
            RefPt = new xyz[2];
            RefPt[0] = new xyz((GetSeatAngleBeamWidth() + BeamPlate.Setback) / 2.0, 0);
            RefPt[1] = new xyz(GetSeatAngleBeamWidth(), 5.0 * GlobalUnitSystem.Length.In);
            dxfWeldFilletBasic(Dxf, RefPt, Location, 11, 3);
        }

        void DrawDxfLateralDimension_DimensionBeamLeH(IDxf Dxf)
        {
            // Nothing to do
        }

        void DrawDxfLateralDimension_LeaderBoltInfo(IDxf Dxf)
        {
            xyz P;

            // The leader starts at the support leg thickness and LeH from its outer edge; the bolt
            // count is rows times columns.
            P = new xyz(GetSeatAngleSupportTp(), -GetSeatAngleSupportWidth() + SeatAngleSupportLeH);
            dxfBoltedSupportInfo(Dxf, P, 3.0 * GlobalUnitSystem.Length.In,
                -5.0 * GlobalUnitSystem.Length.In, SeatAngleSupportNrow*SeatAngleSupportNcol);
        }

        void DrawDxfLateralPlate_DrawSeatPlateL(IDxf Dxf)
        {
            Dxf.PushMatrix();
            // The angle section is mirrored vertically inside the push/pop pair, so the flip does
            // not carry over to later drawing.
            Dxf.FlipVertical();
            Dxf.dxfAngleL(GetSeatAngleBeamWidth(), GetSeatAngleSupportWidth(), GetSeatAngleBeamTp(), GetSeatAngleBeamWidth(), 0);
            Dxf.PopMatrix();
        }

        void DrawDXFLateralSupportSide_DrawSeatSupportSide(IDxf Dxf)
        {
            TGenericPlate Plate;
            double YPosState;

            // A welded support leg shows nothing in the lateral view during the seat pass.
            if (SeatAngleSupport.PlateType == ConnectionTypes.Welded)
            {
                return;
            }
            Dxf.PushMatrix();
            Plate = SeatAngleSupport;
            YPosState = -Plate.b + Plate.LeV;
            Dxf.Translate(0, YPosState);
            dxfRectangularBoltsBasic(Dxf, Plate.nrow, Plate.SpaV, Plate.Bolt.Diameter, Plate.BoltLength);
            Dxf.PopMatrix();
        }

        void DrawDxfTopPlate_DrawSeatPlate(IDxf Dxf)
        {
            // PushAll/PopAll undo the dash style together with the translation, so only the seat
            // plate in the top view is dashed.
            Dxf.PushAll();
            Dxf.Translate(GetSeatAngleBeamWidth() / 2.0, 0);
            Dxf.LineStyle(LineStyles.Dash);
            Dxf.cdxfGeneralPlate(GetSeatAngleBeamWidth(), GetSeatAngleLength(), GetSeatAngleBeamTp(), false);
            Dxf.PopAll();
        }

        #endregion

        #region Drawing methods implementations

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfFrontBeamSide(Dxf);
                return;
            }
            // In the seat pass, beam-leg bolts are drawn only when the leg is bolted; a welded
            // beam leg draws nothing here.
            if (IsSeatAngleBeamBolted())
            {
                DrawDxfFrontBeamSide_DrawBolts(Dxf);
            }
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfFrontDimension(Dxf);
                return;
            }
            // Spacing and edge dimensions need bolts, while the overall angle length is
            // dimensioned either way.
            if (IsSeatAngleBeamBolted())
            {
                DrawDxfFrontDimension_DimensionBeamSpaH(Dxf);
                DrawDxfFrontDimension_DimensionBeamLeH(Dxf);
            }
            DrawDxfFrontDimension_DimensionAngleLength(Dxf);
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (FSeatAngleDrawing)
            {
                DrawDxfFrontPlate_DrawSeatPlate(Dxf);
                return;
            }
            base.DrawDxfFrontPlate(Dxf);
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfFrontSupportSide(Dxf);
                return;
            }
            // A bolted support leg shows its bolts; otherwise its fillet weld is drawn.
            if (IsSeatAngleSupportBolted())
            {
                DrawDxfFrontSupportSide_DrawBolts(Dxf);
                return;
            }
            DrawDxfFrontSupportSide_DrawWelds(Dxf);
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfLateralBeamSide(Dxf);
                return;
            }
            if (IsSeatAngleBeamBolted())
            {
                DrawDxfLateralBeamSide_DrawSeatAngleBolts(Dxf);
                return;
            }
            DrawDxfLateralBeamSide_DrawSeatAngleWelds(Dxf);
        }

        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfLateralDimension(Dxf);
                return;
            }

            // The seat pass always adds a leader at the origin, with command ID 16 plus Location
            // and two variables, before the bolt-dependent parts.
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(16), xyz.ZERO,
                -5.0 * GlobalUnitSystem.Length.In, 3.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable,
                new int[] { Location, Location }, new int[] { 57, 54 });
            if (IsSeatAngleBeamBolted())
            {
                DrawDxfLateralDimension_DimensionBeamLeH(Dxf);
            }
            if (this.IsSeatAngleSupportBolted())
            {
                DrawDxfLateralDimension_LeaderBoltInfo(Dxf);
            }
        }

        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            
            // This method is called in Unstiffened seated connector class, de modification will affect the output

            if (FSeatAngleDrawing)
            {
                DrawDxfLateralPlate_DrawSeatPlateL(Dxf);
                return;
            }
            base.DrawDxfLateralPlate(Dxf);
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            if (FSeatAngleDrawing)
            {
                DrawDXFLateralSupportSide_DrawSeatSupportSide(Dxf);
                return;
            }
            base.DrawDxfLateralSupportSide(Dxf);
        }

        /// <summary>
        /// In the seat pass the top view shows only the dashed seat plate; beam side, dimensions
        /// and support side are left out.
        /// </summary>
        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfTopBeamSide(Dxf);
            }
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfTopDimension(Dxf);
            }
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (FSeatAngleDrawing)
            {
                DrawDxfTopPlate_DrawSeatPlate(Dxf);
                return;
            }
            base.DrawDxfTopPlate(Dxf);
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {
            // This method is called in Unstiffened seated connector class, de modification will affect the output
            if (!FSeatAngleDrawing)
            {
                base.DrawDxfTopSupportSide(Dxf);
            }
        }

        #endregion

        #region Connector supporting virtual methods

        protected override double GeConnectorVerticalEccentricity()
        {
            // The seat pass adds no vertical offset.
            if (FSeatAngleDrawing)
            {
                return 0.0;
            }
            return base.GeConnectorVerticalEccentricity();
        }
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            // A helper angle placed on top gets no top-view offset; the seat pass and a helper
            // that is not on top use the base offsets.
            if (FSeatAngleDrawing || !AngleIsTopLocated)
            {
                base.GetDxfEccentricityTopView(out X, out Y);
                return;
            }
            X = 0;
            Y = 0;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            if (FSeatAngleDrawing || !AngleIsTopLocated)
            {
                base.GetDxfEccentricityLateralView(out X, out Y);
                return;
            }
            // A top-located helper angle is shifted by minus the horizontal eccentricity in the
            // lateral view.
            X = 0;
            Y = -HorizontalEccentricity;
        }
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            // In the front view the seat pass shifts by plus the horizontal eccentricity, a
            // top-located helper by minus it, and anything else uses the base offsets.
            if (FSeatAngleDrawing)
            {
                X = 0;
                Y = HorizontalEccentricity;
                return;
            }
            if (AngleIsTopLocated)
            {
                X = 0;
                Y = -HorizontalEccentricity;
                return;
            }
            base.GetDxfEccentricityFrontView(out X, out Y);
        }

        #endregion
    }
}
