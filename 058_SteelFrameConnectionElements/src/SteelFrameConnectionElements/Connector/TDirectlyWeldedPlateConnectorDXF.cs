/*
 * Produces the DXF drawing of a plate joined by welds alone, drawing only its lateral view plus a
 * title. DrawDxf first calls UpdateDxf and draws the title. It then rotates the lateral view by an
 * angle chosen from Location, so one set of geometry serves every connector location. The plate
 * length BeamPlate.L scales the title placement, the dimension offset and the leader points. All
 * other view hooks are left empty.
 */
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

using XYZ = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Connector
{
    public class TDirectlyWeldedPlateConnectorDXF : TDirectlyWeldedPlateConnector
    {
        private void DrawTitle(IDxf Dxf)
        {
            Dxf.PushAll();
            Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Top);
            // The title is drawn before DrawDxf applies its rotation, so its text is not turned
            // with the view. The Y position never drops below 30 times GlobalUnitSystem.Length.In.
            Dxf.Translate(GetTitlePositionX(), System.Math.Max(30 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, GetTitlePositionY()));
            Dxf.dxfMainTitleViews(GetConnectorNameTitle());
            Dxf.dxfTitleForView(GetLateralConnectorTitle());
            Dxf.PopAll();
        }

        private double GetLimitLength()
        {
            return BeamPlate.L * 1.3;
        }

        /// <summary>
        /// Locations 9 to 22 each map to a quarter-turn angle; any other location draws unrotated.
        /// </summary>
        private double GetConnectorRotation()
        {
            switch (Location)
            {
                case 9:
                    return 90;

                case 10:
                    return 0;

                case 11:
                    return 90;

                case 12:
                    return 180;

                case 13:
                    return 270;

                case 14:
                    return 180;

                case 15:
                    return 270;

                case 16:
                    return 0;

                case 17:
                    return 0;

                case 18:
                    return 180;

                case 19:
                    return 90;

                case 20:
                    return 270;

                case 21:
                    return 90;

                case 22:
                    return 90;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Horizontal title offset. With BeamPlate.L 100 the limit length is 130, so locations 10,
        /// 16 and 17 give 65, locations 12, 14 and 18 give -65, and the rest give 0.
        /// </summary>
        private double GetTitlePositionX()
        {
            switch (Location)
            {
                case 10:
                case 16:
                case 17:
                    return GetLimitLength() / 2;

                case 12:
                case 14:
                case 18:
                    return -GetLimitLength() / 2;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Locations 13, 15 and 17 to 20 get half the limit length and the others get all of it.
        /// With L 100, location 17 gives 65 and location 12 gives 130, both before DrawTitle
        /// applies its minimum.
        /// </summary>
        private double GetTitlePositionY()
        {
            switch (Location)
            {
                case 13:
                case 15:
                case 17:
                case 18:
                case 19:
                case 20:
                    return GetLimitLength() / 2;

                default:
                    return GetLimitLength();
            }
        }

        private double GetLengthDimSize()
        {
            return BeamPlate.L / 6;
        }

        /// <summary>
        /// Adds Location to a base command id, for example 34 at location 10 gives 44, so the same
        /// dimension or leader gets an id that depends on the location.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            return Id + Location;
        }

        /// <summary>
        /// Leader points scaled by the plate length; with L 120 they are (48, 0), (80, -15) and
        /// (92.3, -15).
        /// </summary>
        private XYZ[] GetLateralDimensionWeldSizePoints()
        {
            return new XYZ[]
            {
                new XYZ(1.2 * BeamPlate.L / 3, 0),
                new XYZ(BeamPlate.L / 1.5, -BeamPlate.L / 8),
                new XYZ(BeamPlate.L / 1.3, -BeamPlate.L / 8)
            };
        }

        /// <summary>
        /// With L 120 these are (88.9, -30), (80, -30) and (16, 0).
        /// </summary>
        private XYZ[] GetLateralDimensionElectrodePoints()
        {
            return new XYZ[]
           {
                new XYZ(BeamPlate.L / 1.35, -BeamPlate.L / 4),
                new XYZ(BeamPlate.L / 1.5, -BeamPlate.L / 4),
                new XYZ(1.2 * BeamPlate.L / 9, 0)
           };
        }

        protected override string GetConnectorNameTitle()
        {
            return LanguageReport.DirectlyWeldedPlateConnection;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Drawn in a frame turned a further -90 on top of the connector rotation, then moved by
        /// half the beam-side length before the weld is drawn from the plate length and that
        /// length.
        /// </summary>
        protected override void DrawDxfLateralPlate(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(-90);
            Dxf.Translate(0, GetLengthOnBeamSide() / 2);
            Dxf.cdxfWeld(BeamPlate.L, GetLengthOnBeamSide());
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Uses the same -90 frame as the plate. The length dimension starts at -L/2, spans L and
        /// sits 2.5 times L/6 away, which is -50 for L 120. The weld-size symbol and the electrode
        /// leader follow, both keyed to Location.
        /// </summary>
        protected override void DrawDxfLateralDimension(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Rotate(-90);
            var Dim = new RDimensionValues(Dxf, GetCompleteCommandID(34), - BeamPlate.L / 2, 0);
            Dim.DrawInX(BeamPlate.L, - GetLengthDimSize() * 2.5);
            dxfWeldFilletBasic(Dxf, GetLateralDimensionWeldSizePoints(), Location, 260, 5);
            Dxf.cdxfLeaderHyphen(GetCompleteCommandID(20), GetLateralDimensionElectrodePoints(), OnDxfVariable, new int[] { Location }, new int[] { 261 });
            Dxf.PopMatrix();
        }

        protected override void DrawDxfLateralBeamSide(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfLateralSupportSide(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfFrontPlate(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfFrontSupportSide(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfFrontBeamSide(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfFrontDimension(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfTopPlate(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfTopSupportSide(IDxf Dxf)
        {

        }

        protected override void DrawDxfTopBeamSide(IDxf Dxf)
        {
            
        }

        protected override void DrawDxfTopDimension(IDxf Dxf)
        {
            
        }

        /// <summary>
        /// Adds no state of its own; the plates, connector position and flange positions all go to
        /// the base.
        /// </summary>
        public TDirectlyWeldedPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate,
            ConnectorPosition connectorPosition,
            BuiltUpIFlangePosition supportFlangePosition, 
            BuiltUpIFlangePosition rightBeamFlangePosition,
            BuiltUpIFlangePosition leftBeamFlangePosition) : base(BeamPlate, SupportPlate, connectorPosition,
            supportFlangePosition, rightBeamFlangePosition, leftBeamFlangePosition)
        {

        }

        /// <summary>
        /// The rotation is pushed after the title is drawn, so only the lateral view turns;
        /// PopMatrix hands the caller back its own matrix.
        /// </summary>
        public override void DrawDxf(IDxf Dxf)
        {
            UpdateDxf(Dxf);
            DrawTitle(Dxf);
            Dxf.PushMatrix();
            Dxf.Rotate(GetConnectorRotation());
            DrawDxfLateralView(Dxf);
            Dxf.PopMatrix();
        }


    }
}
