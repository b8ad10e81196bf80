/*
 * Draws the bolted end plate connection as DXF views by overriding the base connector's top,
 * lateral and front hooks for plate, beam side, support side and dimensions. Every hook reads the
 * plate layout from BoltedEndPlateDrawingInfo and the beam depth from BeamSection(). Each
 * transform is wrapped in PushMatrix/PopMatrix, and each style change in PushAttrib/PopAttrib, so
 * nothing leaks into the next hook. PlateType decides which outer bolt groups and outer dimensions
 * are drawn: the top, the bottom, both, or neither beyond the two inner groups. Dimension and
 * leader IDs are shifted by Location so that each connector keeps its own IDs.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Connector
{
	public class BoltedEndPlateConnectorDXF : BoltedEndPlateConnector
	{
		#region DXF Values

		/// <summary>
		/// All four side-view extent overrides return this value, so changing it resizes every view
		/// margin by the same amount.
		/// </summary>
		double GetViewCenterPosition()
		{
			return BoltedEndPlateDrawingInfo.Height;
		}
		/// <summary>
		/// Shifts a local command ID by Location, so the same dimension in connectors at different
		/// locations gets distinct IDs; for example Id 91 with Location 1000 gives 1091.
		/// </summary>
		int GetCompleteCommandID(int Id)
		{return Id+ Location;}
		#endregion
		#region DXF Methods
		/// <summary>
		/// Side-view bolts for one group: moves to the group's y, then draws RowCount bolts at
		/// VerticalSpacing as rectangles of the bolt diameter and length. The caller has already
		/// set the x position.
		/// </summary>
		void DrawLateralBoltGroup(IDxf Dxf, RBoltsGroup BoltGroup)
		{
            Dxf.PushMatrix();
            Dxf.Translate(0, BoltGroup.InsertionPoint.y);
            dxfRectangularBoltsBasic(Dxf, BoltGroup.RowCount, BoltGroup.VerticalSpacing, BoltGroup.Diameter, BoltGroup.BoltLength);
            Dxf.PopMatrix();
		}

		void DrawWeldGroupDimsFilletWeld(IDxf Dxf, int VarName, xyz[] Origin)
		{
			TWeldsGroupDimBaseDXF WeldsGroupDimention=new TWeldsGroupDimBaseDXF(Dxf,null,Origin,3,0,VarName);
			WeldsGroupDimention.Draw();
		}

		/// <summary>
		/// Fillet welds get a weld group dimension object. Every other type goes to
		/// DXFButtWeldBasic, which adds a symbol only for full or partial penetration, so any other
		/// type gets just the leader.
		/// </summary>
		void DrawWeldGroupDims(IDxf Dxf, int VarName, xyz[] Origin, WeldTypeDraw WeldType)
		{
			if (WeldType == WeldTypeDraw.Fillet)
				DrawWeldGroupDimsFilletWeld(Dxf, VarName, Origin);
			else
				DXFButtWeldBasic(Dxf, Origin, Location, VarName, WeldType);
		}

		/// <summary>
		/// The Location parameter hides the inherited member, and DrawWeldGroupDims passes that
		/// member in. The welding style set here is undone by PopAttrib.
		/// </summary>
		void DXFButtWeldBasic(IDxf Dxf, xyz[] Points,
			int Location, int VarName, WeldTypeDraw WeldType)
		{
			Dxf.PushAttrib();
			Dxf.Welding();
			Dxf.cdxfLeader(Points);
			// The last leader point is the tip where the weld symbol is placed.
			xyz P = Points[Points.GetUpperBound(0)];
			// True when the leader runs toward +x; all three leader builders below start at a
			// smaller x than they end, so they give true.
			bool LeftDirection = Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x;
			switch (WeldType)
			{
				case WeldTypeDraw.FullPenetration:
					Dxf.dxfWeldFullPenetration(P, LeftDirection);
					break;
				case WeldTypeDraw.PartialPenetration:
					Dxf.dxfWeldPartialPenetration(P, LeftDirection, Location, VarName, null);
					break;
			}
			Dxf.PopAttrib();
		}

		/// <summary>
		/// Front-view bolts are always two columns. The origin moves left by half the gage, so a
		/// gage of 5.5 starts the first column at x = -2.75.
		/// </summary>
		void DrawFrontBoltGroup(IDxf Dxf, RBoltsGroup BoltGroup)
		{
            Dxf.PushMatrix();
            Dxf.Translate(-BoltGroup.HorizontalSpacing / 2, BoltGroup.InsertionPoint.y);
            dxfCircularBoltsBasic(Dxf, BoltGroup.RowCount, 2, BoltGroup.VerticalSpacing, BoltGroup.HorizontalSpacing, BoltGroup.Diameter);
            Dxf.PopMatrix();
		}

		/// <summary>
		/// Leader from the top flange face at (0, d/2) up and to the right. With Width 9 and d 20
		/// it runs from (0, 10) to (6, 14.5).
		/// </summary>
		xyz[] GetWeldDimsOriginLeadersTopFlange()
		{
			xyz[] WeldDimsOriginLeaders = new xyz[2];
			WeldDimsOriginLeaders[0] = new xyz(0, BeamSection().d / 2);
			WeldDimsOriginLeaders[1] = new xyz(BoltedEndPlateDrawingInfo.Width / 1.5, BeamSection().d / 2 + (0.5 * BoltedEndPlateDrawingInfo.Width));
			return WeldDimsOriginLeaders;
		}

		/// <summary>
		/// Mirror of the top flange leader below the beam: (0, -d/2) to (Width/1.5, -(d/2 +
		/// Width/2)).
		/// </summary>
		xyz[] GetWeldDimsOriginLeadersBottomFlange()
		{
			xyz[] WeldDimsOriginLeaders = new xyz[2];
            WeldDimsOriginLeaders[0] = new xyz(0, - BeamSection().d / 2);
			WeldDimsOriginLeaders[1] = new xyz(BoltedEndPlateDrawingInfo.Width / 1.5, -(BeamSection().d / 2 + (0.5 * BoltedEndPlateDrawingInfo.Width)));
			return WeldDimsOriginLeaders;
		}

		/// <summary>
		/// Starts at the web face (tw/2, 0) and ends at the same offset used by the flange leaders,
		/// measured from mid-depth.
		/// </summary>
		xyz[] GetWeldDimsOriginLeadersWeb()
		{
			xyz[] WeldDimsOriginLeaders = new xyz[2];
			WeldDimsOriginLeaders[0] = new xyz(BeamSection().tw / 2, 0);
			WeldDimsOriginLeaders[1] = new xyz(BoltedEndPlateDrawingInfo.Width / 1.5, 0.5 * BoltedEndPlateDrawingInfo.Width);
			return WeldDimsOriginLeaders;
		}

		/// <summary>
		/// The plate description text is built from width, height and thickness in that order.
		/// </summary>
		string GetPlateDescription()
		{
            BoltedEndPlateInfo BoltedEndPlateInfo1 = BoltedEndPlateDrawingInfo;
			return PlateTools.BuildPlateDescription(BoltedEndPlateInfo1.Width,BoltedEndPlateDrawingInfo.Height,BoltedEndPlateDrawingInfo.Thickness);
		}

		/// <summary>
		/// Outer top group. The spacing chain is drawn only when there are at least two rows, and
		/// it starts at the highest row: insertion 12, two rows, spacing 3 gives a start of 15 and
		/// -3 reaching 12.
		/// </summary>
		void DrawLateralOuterTopBoltDim(IDxf Dxf)
		{
            if (BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.RowCount > 1)
			{
                RDimensionValues LeftDims = new RDimensionValues(Dxf, GetCompleteCommandID(91), 0,
                    BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.InsertionPoint.y + (BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.RowCount - 1) * BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.VerticalSpacing);
                LeftDims.DrawInY(-BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.VerticalSpacing, -6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 91);
			}

            // Runs from the group's first row to the flange face. With insertion 12 and d/2 = 10,
            // the start 12 plus the length -2 lands on y = 10.
            RDimensionValues RightDim = new RDimensionValues(Dxf, GetCompleteCommandID(252), 0, BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.InsertionPoint.y);
            RightDim.DrawInY(-BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.InsertionPoint.y + (BeamSection().d / 2),
                -12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 87);
		}

		void DrawLateralOuterBottomBoltDim(IDxf Dxf)
		{
            if (BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.RowCount > 1)
			{
                RDimensionValues LeftDims = new RDimensionValues(Dxf, GetCompleteCommandID(249), 0,
                    BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.InsertionPoint.y);
                LeftDims.DrawInY(BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.VerticalSpacing, 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 94);
			}

            // Distance from the first row to the last row of the group; it is 0 for a single row.
            double  BottomOffsetTotal = (BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.RowCount - 1) *
                BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.VerticalSpacing;
            RDimensionValues RightDim = new RDimensionValues(Dxf, GetCompleteCommandID(255), 0,
                BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.InsertionPoint.y + BottomOffsetTotal);
            // The start at the last row plus this negative length lands on y = -d/2, the bottom
            // flange face.
            RightDim.DrawInY(-(BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange.InsertionPoint.y + BottomOffsetTotal + (BeamSection().d / 2)),
                12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 90);

		}

		/// <summary>
		/// Inner top group: the spacing chain steps up from the insertion row, and the flange
		/// dimension runs from d/2 down to the group's last row.
		/// </summary>
		void DrawLateralInnerTopBoltDim(IDxf Dxf)
		{
            if (BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.RowCount > 1)
			{
                RDimensionValues LeftDims = new RDimensionValues(Dxf, GetCompleteCommandID(248), 0, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.InsertionPoint.y);
                LeftDims.DrawInY(BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.VerticalSpacing, -6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 92);
			}

            double Offset = (BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.RowCount - 1) * BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.VerticalSpacing;

            RDimensionValues RightDim = new RDimensionValues(Dxf, GetCompleteCommandID(253), 0, BeamSection().d / 2);
            // d/2 plus this negative length equals insertion + Offset, the last row of the group.
            RightDim.DrawInY(-(BeamSection().d/2 - BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.InsertionPoint.y - Offset), 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                OnDxfVariable, Location, 88);
		}

		/// <summary>
		/// Inner bottom group: the spacing chain starts at the last row and steps down, and the
		/// flange dimension runs from -d/2 up to the insertion row.
		/// </summary>
		void DrawLateralInnerBottomBoltDim(IDxf Dxf)
		{

            double Offset = (BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.RowCount - 1) * BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.VerticalSpacing;

            if (BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.RowCount > 1)
			{
                RDimensionValues LeftDims = new RDimensionValues(Dxf, GetCompleteCommandID(247), 0, BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.InsertionPoint.y + Offset);
                LeftDims.DrawInY(-BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.VerticalSpacing, 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 93);
			}

            RDimensionValues RightDim = new RDimensionValues(Dxf, GetCompleteCommandID(254), 0, -(BeamSection().d / 2));
            // -d/2 plus d/2 + insertion lands on the insertion row.
            RightDim.DrawInY(BeamSection().d / 2 + BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange.InsertionPoint.y, -12 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                OnDxfVariable, Location, 89);
		}

		#endregion
		#region Abstract Methods

        /// <summary>
        /// No vertical eccentricity is reported to the base for this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0d;
        }
        
        protected override double GetLeftSideViewWidth()
        {
            return GetViewCenterPosition();
        }

        protected override double GetRightSideViewWidth()
        {
            return GetViewCenterPosition();
        }

        protected override double GetTopSideViewHeight()
        {
            return GetViewCenterPosition();
        }

        protected override double GetBottomSideViewHeight()
        {
            return GetViewCenterPosition();
        }

		protected override string GetConnectorNameTitle()
		{
            return LanguageReport.BoltedEndPlateConnection;
		}

		/// <summary>
		/// Top view: a thickness-by-width plate outline, with the origin moved half the thickness
		/// along x.
		/// </summary>
		protected override void DrawDxfTopPlate(IDxf Dxf)
		{
            Dxf.PushMatrix();
            Dxf.Translate(BoltedEndPlateDrawingInfo.Thickness / 2, 0);
            Dxf.cdxfGeneralPlate(BoltedEndPlateDrawingInfo.Thickness, BoltedEndPlateDrawingInfo.Width, 0, false);
            Dxf.PopMatrix();
        }

		/// <summary>
		/// The top view draws no beam-side geometry.
		/// </summary>
		protected override void DrawDxfTopBeamSide(IDxf Dxf)
		{
		}

		/// <summary>
		/// Top-view bolts are always two, one per column, at the gage of the inner top group. They
		/// are shifted down half a gage and moved along x by thickness minus half the bolt length.
		/// </summary>
		protected override void DrawDxfTopSupportSide(IDxf Dxf)
		{
            Dxf.PushMatrix();
            Dxf.Translate(BoltedEndPlateDrawingInfo.Thickness - BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.BoltLength / 2, -BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing / 2);
            dxfRectangularBoltsBasic(Dxf, 2, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.Diameter, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.BoltLength);
            Dxf.PopMatrix();
        }

		/// <summary>
		/// Gage dimension in the top view: it starts at +gage/2, and the length -gage lands on
		/// -gage/2.
		/// </summary>
		protected override void DrawDxfTopDimension(IDxf Dxf)
		{
            RDimensionValues TopDimLeft = new RDimensionValues(Dxf, GetCompleteCommandID(258), 0, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing / 2);
            TopDimLeft.DrawInY(-BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.HorizontalSpacing, -8 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, OnDxfVariable, Location, 26);
		}

		/// <summary>
		/// Side-view plate outline of thickness by height, lifted by PlateVerticalOffset() as the
		/// front view is.
		/// </summary>
		protected override void DrawDxfLateralPlate(IDxf Dxf)
		{
            Dxf.PushMatrix();
            Dxf.Translate(BoltedEndPlateDrawingInfo.Thickness / 2, PlateVerticalOffset());
            Dxf.cdxfGeneralPlate(BoltedEndPlateDrawingInfo.Thickness, BoltedEndPlateDrawingInfo.Height, 0, false);
            Dxf.PopMatrix();
		}

		protected override void DrawDxfLateralBeamSide(IDxf Dxf)
		{
		}

		/// <summary>
		/// One shared x shift puts every group at the same bolt position. Both inner groups are
		/// always drawn, and outer groups only for the matching PlateType value.
		/// </summary>
		protected override void DrawDxfLateralSupportSide(IDxf Dxf)
		{
            Dxf.PushMatrix();
            Dxf.Translate(BoltedEndPlateDrawingInfo.Thickness - BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.BoltLength / 2, 0);
            DrawLateralBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange);
            DrawLateralBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange);
            if (PlateType == ExtendedPlateConfiguration.ExtendedTop)
                DrawLateralBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
            if (PlateType == ExtendedPlateConfiguration.ExtendedBottom)
                DrawLateralBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
            if (PlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                DrawLateralBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
                DrawLateralBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
            }
            Dxf.PopMatrix();
        }

		protected override void DrawDxfLateralDimension(IDxf Dxf)
		{
            // Bolt information label at the inner top group's insertion point, half a plate width
            // to the left, with TotalBolts as the count.
            dxfBoltedSupportInfo(Dxf, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange.InsertionPoint, -BoltedEndPlateDrawingInfo.Width / 2, 0, BoltedEndPlateDrawingInfo.TotalBolts);
            DrawLateralInnerTopBoltDim(Dxf);
            DrawLateralInnerBottomBoltDim(Dxf);
            if (PlateType == ExtendedPlateConfiguration.ExtendedTop)
                DrawLateralOuterTopBoltDim(Dxf);
            if (PlateType == ExtendedPlateConfiguration.ExtendedBottom)
                DrawLateralOuterBottomBoltDim(Dxf);
            if (PlateType == ExtendedPlateConfiguration.ExtendedBoth)
            {
                DrawLateralOuterTopBoltDim(Dxf);
                DrawLateralOuterBottomBoltDim(Dxf);
            }
        }

		/// <summary>
		/// Front view plate outline of width by height, shifted by the same PlateVerticalOffset()
		/// as the lateral plate.
		/// </summary>
		protected override void DrawDxfFrontPlate(IDxf Dxf)
		{
            Dxf.PushMatrix();
            Dxf.Translate(0, PlateVerticalOffset());
            Dxf.cdxfGeneralPlate(BoltedEndPlateDrawingInfo.Width, BoltedEndPlateDrawingInfo.Height, 0, false);
            Dxf.PopMatrix();
		}

		/// <summary>
		/// I-section outline drawn in member style, using the top flange width, thickness and k for
		/// both flanges.
		/// </summary>
		protected override void DrawDxfFrontBeamSide(IDxf Dxf)
		{
			Dxf.PushAttrib();
			Dxf.MemberGeometry();
            Dxf.dxfSectionI(BeamSection().d, BeamSection().bfTop, BeamSection().tfTop, BeamSection().tw, BeamSection().kTop, true);
			Dxf.PopAttrib();
		}

		protected override void DrawDxfFrontSupportSide(IDxf Dxf)
		{
			Dxf.PushMatrix();
			DrawFrontBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsBelowTopFlange);
			DrawFrontBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange);
			if (PlateType == ExtendedPlateConfiguration.ExtendedTop)
				DrawFrontBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
			if (PlateType == ExtendedPlateConfiguration.ExtendedBottom)
				DrawFrontBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
			if (PlateType == ExtendedPlateConfiguration.ExtendedBoth)
			{
				DrawFrontBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
				DrawFrontBoltGroup(Dxf, BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
			}
			Dxf.PopMatrix();
		}

		/// <summary>
		/// Weld callouts for the top flange, bottom flange and web, then a leader from the plate
		/// edge carrying the size description.
		/// </summary>
		protected override void DrawDxfFrontDimension(IDxf Dxf)
		{
			DrawWeldGroupDims(Dxf, 41, GetWeldDimsOriginLeadersTopFlange(), BoltedEndPlateDrawingInfo.TopFlangeWeld.WeldType);
			DrawWeldGroupDims(Dxf, 42, GetWeldDimsOriginLeadersBottomFlange(), BoltedEndPlateDrawingInfo.BottomFlangeWeld.WeldType);
			DrawWeldGroupDims(Dxf, 43, GetWeldDimsOriginLeadersWeb(), BoltedEndPlateDrawingInfo.WebWeld.WeldType);
			Dxf.cdxfLeaderHyphen(GetCompleteCommandID(5), new xyz(BoltedEndPlateDrawingInfo.Width / 2, 0), BoltedEndPlateDrawingInfo.Width / 2, 0, OnDxfVariable,new []{Location}, new []{54}, GetPlateDescription());
		}

		#endregion
        /// <summary>
        /// All arguments pass unchanged to the base constructor; this class adds no state.
        /// </summary>
        public BoltedEndPlateConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate, SectionIInfo Beam, Section Support, ConnectionDesignFramework.Database.Material BeamMaterial, BuiltUpIFlangePosition supportFlangePosition, ConnectorPosition connectionPosition)
            : base(BeamPlate, SupportPlate, Beam, Support, BeamMaterial, supportFlangePosition,connectionPosition)
		{
		}
	}
}
