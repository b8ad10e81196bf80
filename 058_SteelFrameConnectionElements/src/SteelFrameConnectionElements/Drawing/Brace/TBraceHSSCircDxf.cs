/*
 * Produces the 2D DXF views for a round hollow brace. It draws the tube in front and lateral
 * views, two curved reinforcement plates in front view, and one flat plate with a length dimension
 * in lateral view, and gives the offsets that place reinforcement leaders and titles. The
 * reinforcement X offset and lateral plate width come from the directly connected connector. When
 * that connector is a BoltedRoundPlateConnector, the offset follows its ConnectionType, and any
 * type other than Tee or Slotted throws ArgumentException.
 */
using System;

using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;

using ConnectionDesignFramework.Database;

using MathExtensions;

using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Brace
{
    public class TBraceHSSCircDxf : TBraceHSSCirc
    {
        #region Dxf

        #region FrontView

        #endregion 

        #region LateralView

        /// <summary>
        /// The side-view plate width is twice (half of the connector BeamPlate.Section.d plus
        /// ReinforcementThickness) times sin 45°; e.g. d 100 and thickness 10 give 2 × 60 × 0.7071
        /// ≈ 84.9. The same value sizes the lateral plate and places its dimension.
        /// </summary>
        private Double GetReinforcementWidthOnHSSBrace()
        {
            return 2 * (GetDirectlyConnector().BeamPlate.Section.d / 2 + ReinforcementThickness) *
                   MathEx.SinDeg(45);
        }

        #endregion 

        #region Automatic Common

        /// <summary>
        /// Adds Location to a base ID, e.g. base 10 at Location 2 gives 12.
        /// </summary>
        private Int32 GetCompleteDimensionID(Int32 Id)
        {
            return Id + Location;
        }

        protected override String GetReinforcementPlateDescription()
        {
            return
                string.Format("{0}: {1}", LanguageReport.Thickness, ReinforcementThickness.ToSmartString((DataType)8));
        }


        protected override double GetReinforcementOffsetOnX()
        {
            // Tee adds TeeFlangeThickness to ConnectedMemberSetback, and Slotted uses the setback
            // alone. Any other ConnectionType throws ArgumentException, so a new type needs a case
            // here. Other connectors fall back to the base offset.
            if (GetDirectlyConnector() is BoltedRoundPlateConnector)
            {
                switch ((GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        return (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback +
                               (GetDirectlyConnector() as BoltedRoundPlateConnector).TeeFlangeThickness;

                    case HollowSectionEndConnectionType.Slotted:
                        return (GetDirectlyConnector() as BoltedRoundPlateConnector).ConnectedMemberSetback;

                    default:
                        throw new ArgumentException();
                }
            }
            else
                return base.GetReinforcementOffsetOnX();
        }

        protected override Double GetDistanceXToLeaderStartPointReinforcement()
        {
            // The leader starts half of Section.d plus one ReinforcementThickness along X and at Y
            // 0, e.g. d 100 and thickness 10 give 60.
            return GetSection().d / 2 + ReinforcementThickness;
        }

        protected override Double GetDistanceYToLeaderStartPointReinforcement()
        {
            return 0.0;
        }
        

        protected override Double GetExtraYOffsetForReinforcementTitle()
        {
            // The title is lifted by 2.5 times the connector's length on the gusset, e.g. 200
            // gives 500.
            return 2.5 * GetDirectlyConnector().GetLengthOnGusset();
        }
        #endregion 

        #region Automatic

        protected override void DrawDxfMemberFrontView(IDxf Dxf)
        {
            Section Section = GetSection();
            Dxf.dxfHssRound(Section.d, Section.T);
        }

        protected override void DrawDxfMemberLateralView(IDxf Dxf)
        {
            Section Section = GetSection();
            Dxf.dxfMemberHSSCircular(GetDrawingLength(), Section.d, Section.T);
        }

        protected override void DrawDxfReinforcementLateralView(IDxf Dxf)
        {
            Dxf.PushAll();

            ReinforcementDxfStyle(Dxf);

            // The plate is shifted half of ReinforcementLength along X before it is drawn. Its
            // height is the computed side-view width, not ReinforcementWidth.
            Dxf.Translate(ReinforcementLength / 2, 0);

            Dxf.cdxfGeneralPlate(ReinforcementLength, GetReinforcementWidthOnHSSBrace(),
                                 0, false);

            Dxf.PopAll();
        }

        protected override void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
        {
            Dxf.PushMatrix();

            // The dimension sits at Y equal to half the side-view plate width, and it measures
            // ReinforcementLength with a second argument of 2.5 × GlobalUnitSystem.Length.In.
            RDimensionValues Dim = new RDimensionValues(Dxf, GetCompleteDimensionID(10), 0, GetReinforcementWidthOnHSSBrace() / 2);

            Dim.DrawInX(ReinforcementLength, 2.5 * GlobalUnitSystem.Length.In);
            Dxf.PopMatrix();
        }

        protected override void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            Dxf.PushAttrib();
            base.DrawDxfReinforcementFrontView(Dxf);

            Section Section = GetSection();
            
            // Two 90 curved plates are drawn, the second after FlipHorizontal, so they mirror each
            // other across the vertical axis; both use Section.d and ReinforcementThickness.
            Dxf.dxfCurvedPlate(Section.d, ReinforcementThickness, 90);

            Dxf.FlipHorizontal();
            
            Dxf.dxfCurvedPlate(Section.d, ReinforcementThickness, 90);

            Dxf.PopAttrib();
        }
        #endregion

        #endregion 

        #region Constructor

        public TBraceHSSCircDxf(Section Section) : base(Section)
        {
        }
        #endregion 
        

    }
}
