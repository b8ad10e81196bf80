/*
 * Draws a rectangular end plate into an IDxf target for one view: the plate, its dimensions, the
 * bolt groups with their dimension commands, and weld symbols for the beam flanges, the web and an
 * optional haunch. Every command and variable id handed to the drawing helpers is its base number
 * plus FLocation. The constructor turns the per-group beam-flange distances into
 * RBoltGroupDistances records. AssignHaunchFlangeDimDistance must be called before DrawDxf for
 * haunch welds and the haunch flange offset to appear. DrawDxf stores its ConsiderDimOffsetByCode
 * flag first, because the bolt distance lookup reads it while drawing.
 */
using System;
using System.Collections;

using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Plate;

using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Definitions.Elements;

using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Connectors;

using MathExtensions;
using MathExtensions.XYZ;


namespace SteelFrameConnectionElements.Connector
{
	
	/// <summary>
	/// Holds twelve variable numbers, Pf and SpaV for the beam and haunch bolt rows, which
	/// TRectangularEndPlateDrawDXF passes to each bolt group by index.
	/// </summary>
	public struct EndPlateDXFValiables
	{
		/// <summary>
		/// Default is one fixed set of numbers, given in the constructor's parameter order.
		/// </summary>
		public static EndPlateDXFValiables Default = new EndPlateDXFValiables(87,88,89,90,97,98,91,92,94,93,100,99);
		public EndPlateDXFValiables(int beamPfTopOuter, int beamPfTopInner, int beamPfBottomInner, int beamPfBottomOuter, int haunchPfInner, int haunchPfOuter, int beamSpaVTopOuter, int beamSpaVTopInner, int beamSpaVBottomOuter, int beamSpaVBottomInner, int haunchSpaVOuter, int haunchSpaVInner)
		{
			// Assigning a fresh default value to this makes the struct definitely assigned, which
			// the auto-property setters below need inside a struct constructor.
			this = new EndPlateDXFValiables();
			BeamPfTopOuter = beamPfTopOuter;
			BeamPfTopInner = beamPfTopInner;
			BeamPfBottomInner = beamPfBottomInner;
			BeamPfBottomOuter = beamPfBottomOuter;
			HaunchPfInner = haunchPfInner;
			HaunchPfOuter = haunchPfOuter;
			BeamSpaVTopOuter = beamSpaVTopOuter;
			BeamSpaVTopInner = beamSpaVTopInner;
			BeamSpaVBottomOuter = beamSpaVBottomOuter;
			BeamSpaVBottomInner = beamSpaVBottomInner;
			HaunchSpaVOuter = haunchSpaVOuter;
			HaunchSpaVInner = haunchSpaVInner;
		}

		public int BeamPfTopOuter { get; private set; }

		public int BeamPfTopInner { get; private set; }

		public int BeamPfBottomInner { get; private set; }

		public int BeamPfBottomOuter { get; private set; }


		public int HaunchPfInner { get; private set; }

		public int HaunchPfOuter { get; private set; }


		public int BeamSpaVTopOuter { get; private set; }

		public int BeamSpaVTopInner { get; private set; }
		
		public int BeamSpaVBottomOuter { get; private set; }
		
		public int BeamSpaVBottomInner { get; private set; }
		
		public int HaunchSpaVOuter { get; private set; }
		
		public int HaunchSpaVInner { get; private set; }
	}

	public class TRectangularEndPlateDrawDXF
	{
		
		#region Variables and Property Fields
		
		private readonly IDxf mDxf;
		
		private RPlateDrawingInfo FPlateDrawingInfo;
		private readonly RBoltsGroup[] FBoltGroups;

		private readonly WeldTypeDraw[] FWeldType;
		private readonly ConnectionDesignFramework.Framework.TOnDxfVariable FOnDXFVariable;
		
		private bool FConsiderDimOffsetByCode;
		
		private readonly TDxfDrawVariables FDxfVar;
		/// <summary>
		/// One record per bolt group, built in the constructor in the same order as FBoltGroups;
		/// GroupListIndex points back into FBoltGroups.
		/// </summary>
		private readonly RBoltGroupDistances[] FBoltGroupToBeamFlangeDistances;
		private bool FHasHaunch;
		private double FHaunchDistanceForFlangeDim, FHaunchFlangeThickness;
		private bool FEnablePlateDimensions; 
		private readonly int FLocation;
		private readonly bool mIsSymmetrical;
		private readonly EndPlateDXFValiables m_dxfVariables;
		#endregion
		
		#region Methods
		
		#region ID
		
		/// <summary>
		/// Adds the location offset; for example, Location 1000 turns variable 30 into 1030.
		/// </summary>
		private int GetCompleteVariableID(int VarName) { return VarName + FLocation; }

		private int GetCompleteCommandID(int Id)
		{ return Id + FLocation; }
		
		#endregion
		
		#region Events
		/// <summary>
		/// Callback for the bolt information leader; it reports three variables (30, 33 and 34 plus
		/// FLocation) with language labels and empty values, and does nothing when no callback was
		/// supplied.
		/// </summary>
		private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
		{
			if (FOnDXFVariable == null) { return; }
			FOnDXFVariable(FLocation, GetCompleteVariableID(30), LanguageDXF.Bolts, string.Empty);
			FOnDXFVariable(FLocation, GetCompleteVariableID(33), LanguageDXF.ConnectorHoleType, string.Empty);
			FOnDXFVariable(FLocation, GetCompleteVariableID(34), LanguageDXF.DirectionSlot, string.Empty);
		}
		#endregion

		#region DXF Methods
		
		private void DXFPlate(ViewType View)
		{
			mDxf.PushAttrib();
		    mDxf.ConnectorGeometry();
			TRectangularPlateDXF Plate = new TRectangularPlateDXF(mDxf, FPlateDrawingInfo.Thickness, FPlateDrawingInfo.Width, FPlateDrawingInfo.Height);
			Plate.Draw(View);
			mDxf.PopAttrib();
		}
		
		private void DXFPlateDims(ViewType View)
		{
			mDxf.PushAttrib();

		    mDxf.ConnectorDimension();
		    // Editable dimensions are turned off and the plate description is shown.
		    TRectangularEndPlateDimDXF PlateDims = new TRectangularEndPlateDimDXF(mDxf, FOnDXFVariable, FLocation, FPlateDrawingInfo.Thickness, FPlateDrawingInfo.Height, FPlateDrawingInfo.Width, FDxfVar)
		                                                                   {EditableDimsEnabled = false, DimPlateDescription = true};
		    PlateDims.Draw(View);
			mDxf.PopAttrib();
		}
		
		/// <summary>
		/// In the front view the bolt information leader is drawn once before the groups; other
		/// views draw the groups only. Each index also reads FBoltGroupToBeamFlangeDistances, which
		/// has the same length.
		/// </summary>
		private void DXFBoltsGroups(ViewType View)
		{
			if (View == ViewType.Front)
			{
				
				DrawBoltsGroupsBoltInfo();
				for (int GroupIndex = 0; GroupIndex < FBoltGroups.Length; GroupIndex++)
				{
					DrawBoltsGroups(GroupIndex, View);
				}
				
			} else
			{
				for (int GroupIndex = 0; GroupIndex < FBoltGroups.Length; GroupIndex++)
				{
					DrawBoltsGroups(GroupIndex, View);	
				}
				
			}
		}
		
		/// <summary>
		/// Both weld helpers return early for views they don't handle, so one call draws either the
		/// front-view welds or, with a haunch, the lateral haunch weld.
		/// </summary>
		private void DXFWeldDims(ViewType View)
		{
			mDxf.PushAttrib();
			mDxf.Welding();
			DrawWeldDimsForFrontView(View);
			if (FHasHaunch) {DrawWeldDimsLateralView(View);}
			mDxf.PopAttrib();
		}
		
		/// <summary>
		/// Draws a leader through Points and puts the weld symbol at the last point. LeftToRight is
		/// true when the first point lies left of the last. Weld types other than full or partial
		/// penetration get the leader only.
		/// </summary>
		private void DXFButtWeldBasic(xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
		{
			mDxf.PushAttrib();
			mDxf.Welding();

			mDxf.cdxfLeader(Points);
			
			xyz Point = Points[Points.GetUpperBound(0)];
			
			bool LeftToRight = (Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x)?true:false;
			switch (WeldType) {
				case WeldTypeDraw.FullPenetration: {mDxf.dxfWeldFullPenetration(Point, LeftToRight);break;}
				case WeldTypeDraw.PartialPenetration: {mDxf.dxfWeldPartialPenetration(Point, LeftToRight, Location, VarName, FOnDXFVariable);break;}
			}
			mDxf.PopAttrib();
		}

		#endregion
		#region Auxiliary Methods
		
		/// <summary>
		/// Groups 0 and 1 always get the callback; groups 2 to 5 get null when the plate is
		/// symmetrical; any other index gets null.
		/// </summary>
		private ConnectionDesignFramework.Framework.TOnDxfVariable GetOnDXFVariable(int BoltGroup)
		{
			switch (BoltGroup) {
				case 0: { return FOnDXFVariable;}
				case 1: { return FOnDXFVariable;}
				case 2: { return  mIsSymmetrical ? null : FOnDXFVariable;}
				case 3: { return  mIsSymmetrical ? null : FOnDXFVariable;}
				case 4: { return  mIsSymmetrical ? null : FOnDXFVariable;}
				case 5: { return  mIsSymmetrical ? null : FOnDXFVariable;}
				default: {return null;}
			}
		}
		
		#region BoltsGroups
		
		/// <summary>
		/// Groups 0 to 3 map to the beam numbers, 4 to the inner and 5 to the outer haunch number;
		/// other indices fall back to a fixed number.
		/// </summary>
		private int GetBoltsGroupsVarNamePf(int BoltGroup)
		{
			switch (BoltGroup) {
				case 0: {  return m_dxfVariables.BeamPfTopOuter;}
				case 1: {return m_dxfVariables.BeamPfTopInner;}
				case 2: {return m_dxfVariables.BeamPfBottomInner;}
				case 3: {return m_dxfVariables.BeamPfBottomOuter;}
				case 4: {return m_dxfVariables.HaunchPfInner;}
				case 5: {return m_dxfVariables.HaunchPfOuter;}
				default: {return 87;}
			}
		}
		
		private int GetBoltsGroupsVarNameSpaV(int BoltGroup)
		{
			switch (BoltGroup) {
				case 0: { return m_dxfVariables.BeamSpaVTopOuter;}
				case 1: {return m_dxfVariables.BeamSpaVTopInner;}
				case 2: {return m_dxfVariables.BeamSpaVBottomInner;}
				case 3: {return m_dxfVariables.BeamSpaVBottomOuter;}
				case 4: {return m_dxfVariables.HaunchSpaVInner;}
				case 5: {return m_dxfVariables.HaunchSpaVOuter;}
				default: {return m_dxfVariables.BeamSpaVTopInner;}
			}
		}
		
		/// <summary>
		/// Command ids 252 to 257 run in group order; unknown indices reuse group 0's id.
		/// </summary>
		private int GetBoltsGroupsDimPfId(int BoltGroup)
		{
			switch (BoltGroup) {
				case 0: {  return  GetCompleteCommandID(252);}
				case 1: {return GetCompleteCommandID(253);}
				case 2: {return  GetCompleteCommandID(254);}
				case 3: {return GetCompleteCommandID(255);}
				case 4: {return GetCompleteCommandID(256);}
				case 5: {return GetCompleteCommandID(257);}
				default: {return GetCompleteCommandID(252);}
			}
		}
		
		/// <summary>
		/// Unlike the Pf ids, these are not in group order: group 1 takes 248 and group 2 takes
		/// 247, and group 0 uses 91.
		/// </summary>
		private int GetBoltsGroupsDimSpaVId(int BoltGroup)
		{
			switch (BoltGroup) {
				case 0: { return  GetCompleteCommandID(91);}
				case 1: {return GetCompleteCommandID(248);}
				case 2: {return  GetCompleteCommandID(247);}
				case 3: {return GetCompleteCommandID(249);}
				case 4: {return GetCompleteCommandID(250);}
				case 5: {return GetCompleteCommandID(251);}
				default: {return GetCompleteCommandID(91);}
			}
		}
		
		private int GetBoltsGroupsHorizontalSpacingDimId(int BoltGroup)
		{
			switch (BoltGroup) {
				case 0: { return  GetCompleteCommandID(258);}
				case 1: {return GetCompleteCommandID(259);}
				case 2: {return  GetCompleteCommandID(260);}
				case 3: {return GetCompleteCommandID(261);}
				case 4: {return GetCompleteCommandID(262);}
				case 5: {return GetCompleteCommandID(263);}
				default: {return GetCompleteCommandID(258);}
			}
		}
		
		/// <summary>
		/// With the code offset on, group 1 gains the top flange thickness, group 2 loses the
		/// bottom flange thickness and group 4 loses the haunch flange thickness. Stored values for
		/// groups 0, 2 and 4 are already negated, so group 2 stored as -40 with BeamBottomTf 10
		/// becomes -50.
		/// </summary>
		private double GetBoltsGroupsBeamFlangeDistance(int GroupIndex)
		{
			double Result = FBoltGroupToBeamFlangeDistances[GroupIndex].BeamFlangeDistance;

			if (!FConsiderDimOffsetByCode) { return Result; }
			

			if (GroupIndex == 1) {Result = Result + FPlateDrawingInfo.BeamTopTf;}
			if (GroupIndex == 2) {Result = Result - FPlateDrawingInfo.BeamBottomTf;}
			if (GroupIndex == 4) {Result = Result - FHaunchFlangeThickness;}
			
			return Result;
		}
		
		#endregion
		
		#region WeldGroups
		
		/// <summary>
		/// Measured from the origin shifted in DrawWeldDimsForFrontView. Example: Height 600,
		/// position 100, depth 400 put the first point at y 200; Bf 200 and Width 250 give the knee
		/// x = max(240, 250)/2 = 125 and y = 200 + 100 = 300.
		/// </summary>
		private xyz[] GetWeldDimsOriginLeadersTopFlange()
		{
			xyz[] Result = new xyz[2];
			Result[0] = new xyz(0,  -FPlateDrawingInfo.Height / 2d + FPlateDrawingInfo.BeamPositionFromPlateLowerBorder + FPlateDrawingInfo.BeamInitialDepth);
			Result[1] = new xyz(MathEx.Max(new[] {1.2 * FPlateDrawingInfo.BeamTopBf, FPlateDrawingInfo.Width}) / 2d, FPlateDrawingInfo.BeamInitialDepth / 2d + 0.5 * FPlateDrawingInfo.BeamTopBf);
			return Result;
		}
		
		/// <summary>
		/// The first point is at the beam's lower edge; the knee's y of -0.5·Bf is absolute, not
		/// relative to that point.
		/// </summary>
		private xyz[] GetWeldDimsOriginLeadersBottomFlange()
		{
			xyz[] Result = new xyz[2];
			Result[0] = new xyz(0,  -FPlateDrawingInfo.Height / 2d + FPlateDrawingInfo.BeamPositionFromPlateLowerBorder);
			Result[1] = new xyz(MathEx.Max(new[] {1.2 * FPlateDrawingInfo.BeamBottomBf, FPlateDrawingInfo.Width}) / 2d,  - 0.5 * FPlateDrawingInfo.BeamBottomBf);
			return Result;
		}
		
		/// <summary>
		/// FlangeWeldDist adds the haunch distance from AssignHaunchFlangeDimDistance to the
		/// plate's upper half minus the beam position, and the leader points down by that amount.
		/// </summary>
		private xyz[] GetWeldDimsOriginLeadersHaunchFlange()
		{
			xyz[] Result = new xyz[2];
			double FlangeWeldDist = FPlateDrawingInfo.Height / 2d - FPlateDrawingInfo.BeamPositionFromPlateLowerBorder + this.FHaunchDistanceForFlangeDim;
			Result[0] = new xyz(0,  - FlangeWeldDist);
			Result[1] = new xyz(MathEx.Max(new[] {1.2 * FPlateDrawingInfo.BeamBottomBf, FPlateDrawingInfo.Width}) / 2d,  -FlangeWeldDist - 0.5 * FPlateDrawingInfo.BeamBottomBf);
			return Result;
		}
		
		/// <summary>
		/// Starts at the web face, half the web thickness from the axis, at the beam's mid-depth.
		/// </summary>
		private xyz[] GetWeldDimsOriginLeadersWeb()
		{
			xyz[] Result = new xyz[2];
			Result[0] = new xyz(FPlateDrawingInfo.BeamTw / 2d,  -FPlateDrawingInfo.Height / 2d + FPlateDrawingInfo.BeamPositionFromPlateLowerBorder + FPlateDrawingInfo.BeamInitialDepth / 2d);
			Result[1] = new xyz(Math.Max(1.2 * FPlateDrawingInfo.BeamTopBf, FPlateDrawingInfo.Width) / 2d, 0.5 * FPlateDrawingInfo.BeamTopBf);
			return Result;
		}
		
		/// <summary>
		/// For the lateral view, with no translation applied: x is a fraction of
		/// BeamPositionFromPlateLowerBorder, and y climbs from the lower ordinate by
		/// x·tan(SlopeAngle). Example: position 350, Height 600, slope 0 gives (100, -250), then a
		/// knee at x ≈ 116.7, 2.5·BeamTopTf lower.
		/// </summary>
		private xyz[] GetWeldDimsOriginLeadersHaunchToBeam()
		{
			xyz[] Result = new xyz[2];
			double TaperedLength = FPlateDrawingInfo.BeamPositionFromPlateLowerBorder;
			double PlateLowerOrdinate = -FPlateDrawingInfo.Height + FPlateDrawingInfo.BeamPositionFromPlateLowerBorder;
			Result[0] = new xyz(TaperedLength / 3.5,  PlateLowerOrdinate + TaperedLength / 3.5 * MathEx.SinDeg(FPlateDrawingInfo.SlopeAngle) / MathEx.CosDeg(FPlateDrawingInfo.SlopeAngle));
			Result[1] = new xyz(TaperedLength / 3d,  PlateLowerOrdinate + TaperedLength / 3.5 * MathEx.SinDeg(FPlateDrawingInfo.SlopeAngle) / MathEx.CosDeg(FPlateDrawingInfo.SlopeAngle) - FPlateDrawingInfo.BeamTopTf * 2.5);
			return Result;
		}
		
		/// <summary>
		/// Weld variables 41, 42, 43 and 102 read FWeldType entries 0 to 3, so a haunch weld needs
		/// at least four entries. Variable 103 and any other number are drawn as fillet.
		/// </summary>
		private WeldTypeDraw GetWeldGroupDimsWeldType(int VarName)
		{
			switch (VarName) {
				case 41: { return  FWeldType[0];}
				case 42: {return FWeldType[1];}
				case 43: {return  FWeldType[2];}
				case 102: {return FWeldType[3];}
				case 103: {return WeldTypeDraw.Fillet;}
				default: {return WeldTypeDraw.Fillet;}
			}
		}
		
		#endregion
		
		#region Drawing Auxiliary Methods

		private void DrawBoltsGroups(int GroupIndex, ViewType View)
		{
			// GroupListIndex equals the group's own index as built in the constructor; the
			// negative plate height is handed to the bolt group as its offset.
			TBoltsGroupDxf BoltGroup = new TBoltsGroupDxf(mDxf, FBoltGroups[FBoltGroupToBeamFlangeDistances[GroupIndex].GroupListIndex], GetOnDXFVariable(GroupIndex), -FPlateDrawingInfo.Height);
			BoltGroup.DrawBolt(GetBoltsGroupsDimPfId(GroupIndex), GetBoltsGroupsDimSpaVId(GroupIndex),
			                   GetBoltsGroupsHorizontalSpacingDimId(GroupIndex),
			                   View, GetBoltsGroupsBeamFlangeDistance(GroupIndex),
			                   FBoltGroupToBeamFlangeDistances[GroupIndex].ClosestBoltToBeamFlangeOrdinate,
			                   GetBoltsGroupsVarNamePf(GroupIndex), GetBoltsGroupsVarNameSpaV(GroupIndex));
		}

		private void DrawBoltsGroupsBoltInfo()
		{

			// The leader starts at the plate origin with both lengths set to half the plate width,
			// and reports its variables through PonDxfVariablesForInfoBoltSupport.
			mDxf.cdxfLeaderWithBoltInformation(GetCompleteCommandID(22),
				                                xyz.ZERO, FPlateDrawingInfo.Width / 2d, FPlateDrawingInfo.Width / 2d, 0,
			                                   new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltSupport));
		}

		private void DrawWeldGroupDimsFilletWeld(int VarName, xyz[] Origin)
		{
			TWeldsGroupDimBaseDXF WeldGroup = new TWeldsGroupDimBaseDXF(mDxf, FOnDXFVariable, Origin, 3, FLocation, VarName);
			WeldGroup.Draw();
		}

		private void DrawWeldGroupDims(int VarName, xyz[] Origin)
		{
			if (GetWeldGroupDimsWeldType(VarName) == WeldTypeDraw.Fillet) {
				DrawWeldGroupDimsFilletWeld(VarName, Origin);
			} else {
				// Non-fillet welds use the origin leader points directly as the leader path for
				// the butt-weld symbol.
				DXFButtWeldBasic(Origin, 0, VarName, GetWeldGroupDimsWeldType(VarName));
			}
		}

		private void DrawWeldDimsForFrontView(ViewType View)
		{
			if (View != ViewType.Front) { return; }
			
			mDxf.PushMatrix();
			// Shifts the origin by half the width and minus half the height; the leader helpers
			// above are measured from it.
			mDxf.Translate(FPlateDrawingInfo.Width / 2d, -FPlateDrawingInfo.Height / 2d);
			
			DrawWeldGroupDims(41, GetWeldDimsOriginLeadersTopFlange());
			DrawWeldGroupDims(42, GetWeldDimsOriginLeadersBottomFlange());
			DrawWeldGroupDims(43, GetWeldDimsOriginLeadersWeb());
			// FHasHaunch is true only after AssignHaunchFlangeDimDistance.
			if (FHasHaunch) { DrawWeldGroupDims(102, GetWeldDimsOriginLeadersHaunchFlange());}
			mDxf.PopMatrix();
		}
		private void DrawWeldDimsLateralView(ViewType View)
		{
			if (View != ViewType.Lateral) {return;}
			DrawWeldGroupDims(103, GetWeldDimsOriginLeadersHaunchToBeam());
		}
		#endregion
		#endregion
		#region Constructors
		/// <summary>
		/// BoltGroupDisToBeamFlange needs at least as many entries as BoltGroups, since each group
		/// reads its own distance.
		/// </summary>
		public TRectangularEndPlateDrawDXF(IDxf Dxf, RBoltsGroup[] BoltGroups, double[] BoltGroupDisToBeamFlange, WeldTypeDraw[] WeldType, RPlateDrawingInfo PlateDrawingInfo, ConnectionDesignFramework.Framework.TOnDxfVariable OnDXFVariable, int Location, bool IsSymmetrical, EndPlateDXFValiables dxfVariables)
		{
			mDxf = Dxf;
			FPlateDrawingInfo = PlateDrawingInfo;
			FConsiderDimOffsetByCode = false;
			FEnablePlateDimensions = true;
			FOnDXFVariable = OnDXFVariable;
			FLocation = Location;
			FHasHaunch = false; FHaunchDistanceForFlangeDim = 0;
			
			FBoltGroups = BoltGroups;
		    FWeldType = WeldType;
		    FDxfVar = new TDxfDrawVariables(DrawVariablesConstructors.CreateAsEndPlateFrontXFrontY);
			
			
			FBoltGroupToBeamFlangeDistances = new RBoltGroupDistances[FBoltGroups.Length];
			
			
            mIsSymmetrical = IsSymmetrical;

            m_dxfVariables = dxfVariables;
			
			for (int i = 0; i <= FBoltGroups.Length - 1; i++) {
				
				xyz _with1 = FBoltGroups[i].InsertionPoint;
				double dX = BoltGroupDisToBeamFlange[i];
				double dY = _with1.y;
				
				// Groups 0, 2 and 4 store a negated distance. Groups 1 and 3 move the ordinate
				// from the insertion point to the last row; for example, y 50 with three rows at
				// spacing 80 gives 210.
				if (new ArrayList{0,2,4}.Contains(i)) {dX = -dX; }
				if (new ArrayList{1,3}.Contains(i)) { dY = dY+ (FBoltGroups[i].RowCount - 1) * FBoltGroups[i].VerticalSpacing;}
				FBoltGroupToBeamFlangeDistances[i] = new RBoltGroupDistances(i, dX, dY);
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Turns on the haunch weld leaders and supplies the thickness used for group 4's distance
		/// offset.
		/// </summary>
		public void AssignHaunchFlangeDimDistance(double DistanceForFlangeWeld, double HaunchFlangeThickness)
		{
			FHasHaunch = true;
			FHaunchDistanceForFlangeDim = DistanceForFlangeWeld;
			FHaunchFlangeThickness = HaunchFlangeThickness;
		}
		public void DrawDxf(ViewType View, bool ConsiderDimOffsetByCode)
		{	
			// Must be set before drawing, since GetBoltsGroupsBeamFlangeDistance reads it for each
			// group.
			FConsiderDimOffsetByCode = ConsiderDimOffsetByCode;

			DXFPlate(View);
			if (FEnablePlateDimensions) { DXFPlateDims(View); }
			if (FBoltGroups != null) {DXFBoltsGroups(View);}
			// Weld output runs only when at least one weld type was given.
			if (FWeldType.Length > 0) {DXFWeldDims(View);}
		}
		#endregion
		#endregion
		
		#region Property
		/// <summary>
		/// True from the constructor; setting it false skips the plate dimensions in DrawDxf.
		/// </summary>
		public bool EnablePlateDimensions
		{
			get {return FEnablePlateDimensions;}
			set {FEnablePlateDimensions = value;}
			
		}
		#endregion
		
		
	}
	
}
