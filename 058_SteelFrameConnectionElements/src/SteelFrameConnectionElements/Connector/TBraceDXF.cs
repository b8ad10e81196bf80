using Bentley.Structural.Units;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// DXF drawing of a brace. In the joint diagram the brace is drawn in its own frame (moved to
    /// the work point, turned to the brace angle and pushed out to the gusset end line): the member
    /// side view, its reinforcement plates and its gusset connectors. In a connector's detail tab the
    /// brace is the reference around the connector: the member side view at the origin and the cut
    /// through the member, gusset and reinforcement to its right. Subclasses give the section views
    /// and where their parts sit; the defaults suit a member centred on the brace axis.
    /// </summary>
    public abstract class TBraceDXF : TBrace
    {
        private const int DIM_REINFORCEMENT_LENGTH = 11;
        private const int DIM_REINFORCEMENT_WIDTH = 12;
        private const int LEADER_REINFORCEMENT = 13;

        #region Views the subclasses draw

        protected abstract void DrawDxfMemberFrontView(IDxf Dxf);

        protected abstract void DrawDxfMemberLateralView(IDxf Dxf);

        /// <summary>
        /// The connectors joining the brace to the gusset, drawn in the brace frame.
        /// </summary>
        protected virtual void DrawDxfConnectors(IDxf Dxf)
        {
        }

        /// <summary>
        /// The claw angles of a clawed brace; braces without them have none.
        /// </summary>
        protected virtual TClawAngleConnectorDXF GetClawAngleConnector()
        {
            return null;
        }

        #endregion

        #region Placement of the views

        /// <summary>
        /// Connector details put their front view two brace lengths to the right of the side view,
        /// so the brace cut goes there too.
        /// </summary>
        protected virtual double GetDistanceFrontViewOffsetOnX()
        {
            return 2.0 * GetDrawingLength();
        }

        protected virtual double GetDistanceFrontViewOffsetOnY()
        {
            return 0.0;
        }

        /// <summary>
        /// Centre of the gusset in the cut: on the brace axis across, and shifted by half the
        /// difference of the gusset extensions L1 (above) and L2 (below) along it.
        /// </summary>
        protected virtual double GetGussetOnXForFrontView()
        {
            return 0.0;
        }

        protected virtual double GetGussetOnYForFrontView()
        {
            return (GussetPlate.L1 - GussetPlate.L2) / 2.0;
        }

        /// <summary>
        /// Height of the gusset in the cut: the brace depth on the gusset plus both extensions.
        /// </summary>
        protected virtual double GetGussetFrontViewHeigth()
        {
            return InPlaneDepth + GussetPlate.L1 + GussetPlate.L2;
        }

        /// <summary>
        /// Where the member and its reinforcement start along the brace, measured from the gusset
        /// end line.
        /// </summary>
        protected virtual double GetReinforcementOffsetOnX()
        {
            return 0.0;
        }

        protected virtual double GetDistanceXToLeaderStartPointReinforcement()
        {
            return 0.0;
        }

        protected virtual double GetDistanceYToLeaderStartPointReinforcement()
        {
            return (GetSectionDepth() + ReinforcementThickness) / 2.0;
        }

        protected virtual double GetExtraYOffsetForReinforcementTitle()
        {
            return InPlaneDepth;
        }

        protected virtual string GetReinforcementPlateDescription()
        {
            return PlateTools.BuildPlateDescription(ReinforcementLength, ReinforcementWidth, ReinforcementThickness);
        }

        #endregion

        #region Reinforcement

        /// <summary>
        /// Reinforcement plates are drawn as connection plates.
        /// </summary>
        protected void ReinforcementDxfStyle(IDxf Dxf)
        {
            Dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            Dxf.Layer(LanguageDXF.DxfLayerConnectors);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
        }

        /// <summary>
        /// Sets the plate style; the subclasses then draw their plates in the cut.
        /// </summary>
        protected virtual void DrawDxfReinforcementFrontView(IDxf Dxf)
        {
            ReinforcementDxfStyle(Dxf);
        }

        /// <summary>
        /// One plate of the reinforcement length and width, lying on the gusset.
        /// </summary>
        protected virtual void DrawDxfReinforcementLateralView(IDxf Dxf)
        {
            Dxf.PushAll();
            ReinforcementDxfStyle(Dxf);
            Dxf.Translate(ReinforcementLength / 2.0, 0);
            Dxf.cdxfGeneralPlate(ReinforcementLength, ReinforcementWidth, 0.0, false);
            Dxf.PopAll();
        }

        /// <summary>
        /// The reinforcement length, dimensioned under the side view.
        /// </summary>
        protected virtual void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
        {
            RDimensionValues Dim = new RDimensionValues(Dxf, DIM_REINFORCEMENT_LENGTH + Location, 0, -InPlaneDepth / 2.0);
            Dim.DrawInX(ReinforcementLength, -GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// The reinforcement width, dimensioned beside the cut.
        /// </summary>
        protected virtual void DrawDxfReinforcementDimensionsFrontView(IDxf Dxf)
        {
            RDimensionValues Dim = new RDimensionValues(Dxf, DIM_REINFORCEMENT_WIDTH + Location, GetDistanceXToLeaderStartPointReinforcement(),
                -ReinforcementWidth / 2.0);
            Dim.DrawInY(ReinforcementWidth, GetOutOfPlaneDepth() / 2.0 + GlobalUnitSystem.Length.In);
        }

        private void DrawDxfReinforcementTitle(IDxf Dxf)
        {
            xyz StartPoint = new xyz(GetDistanceXToLeaderStartPointReinforcement(), GetDistanceYToLeaderStartPointReinforcement());
            Dxf.cdxfLeaderHyphen(LEADER_REINFORCEMENT + Location, StartPoint, GlobalUnitSystem.Length.In, GetExtraYOffsetForReinforcementTitle(),
                GetReinforcementPlateDescription());
        }

        #endregion

        /// <summary>
        /// Numbered marker of a connector, from P1 to P2, set on the place marker layer.
        /// </summary>
        protected void DrawPlaceMarkerConnector(IDxf Dxf, xyz P1, xyz P2, int ConnectorID)
        {
            Dxf.PushAttrib();
            Dxf.Layer(LanguageDXF.DxfLayerPlaceMarkers);
            Dxf.cdxfPlaceMarker(P1, P2, ConnectorID.ToString());
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Side view of the member with its reinforcement, from the gusset end line along +x.
        /// </summary>
        private void DrawDxfLateralView(IDxf Dxf, bool WithDimensions)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetReinforcementOffsetOnX(), 0);
            Dxf.PushAttrib();
            Dxf.MemberGeometry();
            DrawDxfMemberLateralView(Dxf);
            Dxf.PopAttrib();
            if (IsReinforced)
            {
                DrawDxfReinforcementLateralView(Dxf);
                if (WithDimensions)
                    DrawDxfReinforcementDimensionsLateralView(Dxf);
            }
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Cut through the member, the gusset and the reinforcement.
        /// </summary>
        private void DrawDxfFrontView(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(GetDistanceFrontViewOffsetOnX(), GetDistanceFrontViewOffsetOnY());
            Dxf.PushAttrib();
            Dxf.MemberGeometry();
            DrawDxfMemberFrontView(Dxf);
            Dxf.PopAttrib();

            Dxf.PushAll();
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
            Dxf.Translate(GetGussetOnXForFrontView(), GetGussetOnYForFrontView());
            Dxf.cdxfGeneralPlate(GussetPlate.tp, GetGussetFrontViewHeigth());
            Dxf.PopAll();

            if (IsReinforced)
            {
                DrawDxfReinforcementFrontView(Dxf);
                DrawDxfReinforcementDimensionsFrontView(Dxf);
                DrawDxfReinforcementTitle(Dxf);
            }
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The brace in the joint diagram, in the brace frame used by the 3D drawing.
        /// </summary>
        public void DrawDxf(IDxf Dxf)
        {
            Dxf.PushMatrix();
            Dxf.Translate(WPx, WPy);
            Dxf.Rotate(GetBraceGlobalAngle());
            Dxf.Translate(GetDistanceToWP(), 0);
            DrawDxfLateralView(Dxf, false);
            Dxf.PushAttrib();
            Dxf.ConnectorGeometry();
            DrawDxfConnectors(Dxf);
            Dxf.PopAttrib();
            Dxf.PopMatrix();
        }

        /// <summary>
        /// The brace drawn around one of its connectors in the connector's detail tab.
        /// </summary>
        public void DrawDxfTabConnectorReferenceView(IDxf Dxf)
        {
            DrawDxfLateralView(Dxf, true);
            DrawDxfFrontView(Dxf);
        }

        /// <summary>
        /// Outline and dimensions of the gusset plate; Invert reverses the dimension side for the
        /// positions whose vertexes run the other way round.
        /// </summary>
        public void DrawGussetPlateDxf(IDxf Dxf, bool Invert)
        {
            GussetPlate.DrawDxf(Dxf, Location, Invert);
        }

        /// <summary>
        /// As the 3D drawing does, the upper-left and lower-right plates are taken reversed.
        /// </summary>
        public void DrawGussetPlateDxf(IDxf Dxf)
        {
            DrawGussetPlateDxf(Dxf, Position == BracePosition.UpperLeft || Position == BracePosition.LowerRight);
        }
    }
}
