/*
 * Draws the CAD (DXF) views of a connection in which steel plates on the top and bottom flanges
 * join two I-shaped members, through the overridable view hooks of the connector template base
 * class. The constructor builds one plate object per quadrant for each flange and attaches that
 * quadrant's uniform and/or staggered bolt groups, so later drawing code reads bolts from the
 * plates rather than from the raw inputs. Each view draws geometry around a push/pop of the shared
 * IDxf transform and attribute stacks, placing parts with translate, flip and rotate calls.
 * Dimension ids are offset by the location value, which is also what the dimension and label calls
 * pass along with OnDxfVariable. Whether a flange is bolted or welded decides, per view, whether
 * bolts and bolt dimensions or weld symbols and setback dimensions are drawn.
 */
namespace SteelFrameConnectionElements.Connector
{
	#region Connection

	#region Connection Using Steel Plates

	using global::SteelFrameConnectionElements.Calculators;
	using global::SteelFrameConnectionElements.Definitions.Connectors;
	using global::SteelFrameConnectionElements.Definitions.Elements;
	using global::SteelFrameConnectionElements.Definitions.Graphics;
	using global::SteelFrameConnectionElements.Design;
	using global::SteelFrameConnectionElements.LanguageStrings;
	using global::SteelFrameConnectionElements.Plates;

	using System;

	using ConnectionDesignFramework.Framework;

	using MathExtensions.XYZ;

	using global::SteelFrameConnectionElements.Drawing._3D;
	using global::SteelFrameConnectionElements.Drawing.BoltedPlate;
	using global::SteelFrameConnectionElements.Drawing.BoltInfo;
	using global::SteelFrameConnectionElements.Drawing.Dxf;
	using global::SteelFrameConnectionElements.Drawing.WeldedPlate;

	using static System.Math;
	using static MathExtensions.MathEx;

	using static Bentley.Structural.Units.GlobalUnitSystem.Length;
	using static global::SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants;

	using XYZ = MathExtensions.XYZ.xyz;

	/// <summary>
	/// Supplies geometry for the top, bottom, lateral, front and detailing views; all state is
	/// readonly and set once in the constructor, so the drawing overrides can be called repeatedly
	/// with the same result apart from the transform they leave on the IDxf stack, which each
	/// balances with matching pushes and pops.
	/// </summary>
	internal class FlangePlateBSConnectorDXF : TConnectorTemplateDXF
	{
		#region Private Fields
		/// <summary>
		/// Shared drawing target; every method draws relative to its current matrix, so the
		/// caller's matrix at entry decides where the shapes land.
		/// </summary>
		private readonly IDxf m_dxf;
		/// <summary>
		/// View origins consumed by the eccentricity overrides and by the detailing view to move
		/// from the top detail to the bottom detail.
		/// </summary>
		private readonly RViewPositionsDXF m_viewPositions;

		// Section Info
		private readonly SectionIInfo m_rightMemberInfo;
		/// <summary>
		/// Depth, flange widths, flange thicknesses and k1 of the two joined members; vertical
		/// plate placement uses the larger depth or the smaller clearance of the two.
		/// </summary>
		private readonly SectionIInfo m_leftMemberInfo;

		// Plate and Bolts Data
		private readonly BoltedStaggeredPlate m_firstQuadrantTopOutsidePlate;
		/// <summary>
		/// The eight quadrant plates share one outside plate size per flange and differ only in the
		/// bolt groups assigned to them in the constructor.
		/// </summary>
		private readonly BoltedStaggeredPlate m_fourthQuadrantTopOutsidePlate;
		private readonly BoltedStaggeredPlate m_secondQuadrantTopOutsidePlate;
		private readonly BoltedStaggeredPlate m_thirdQuadrantTopOutsidePlate;
		private readonly BoltedStaggeredPlate m_firstQuadrantBottomOutsidePlate;
		private readonly BoltedStaggeredPlate m_fourthQuadrantBottomOutsidePlate;
		private readonly BoltedStaggeredPlate m_secondQuadrantBottomOutsidePlate;
		private readonly BoltedStaggeredPlate m_thirdQuadrantBottomOutsidePlate;
		/// <summary>
		/// Null means the flange has no inside plate; lateral and front drawing skip it in that
		/// case.
		/// </summary>
		private readonly PlateDrawingInfo? m_insideTopPlate;
		private readonly PlateDrawingInfo? m_insideBottomPlate;
		/// <summary>
		/// Null means the quadrant has no group of that pattern; which ones are set follows the
		/// bolt configuration of the flange.
		/// </summary>
		private readonly BoltGroupInfo? m_firstTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_firstTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthTopQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthTopQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_firstBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_firstBottomQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_secondBottomQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_thirdBottomQuadrantStaggeredBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthBottomQuadrantUniformBoltsDrawingInfo;
		private readonly BoltGroupInfo? m_fourthBottomQuadrantStaggeredBoltsDrawingInfo;
		/// <summary>
		/// Picks which of the uniform and staggered groups AssignBolts attaches to each top plate.
		/// </summary>
		private readonly FlangeSpliceBoltConfiguration m_topBoltConfiguration;
		private readonly FlangeSpliceBoltConfiguration m_bottomBoltConfiguration;

		// Filler Plates
		private readonly FlangeSpliceProperties m_fillerProperties;
		/// <summary>
		/// Filler sizes per flange; the lateral view draws fillers along their length and the front
		/// view across their width.
		/// </summary>
		private readonly double m_topFillerLength;
		private readonly double m_topFillerWidth;
		private readonly double m_bottomFillerLength;
		private readonly double m_bottomFillerWidth;
		/// <summary>
		/// Gap used to place fillers so they start half of it away from the centre line.
		/// </summary>
		private readonly double m_setback;

		private readonly string m_topPlateDescription;
		private readonly string m_bottomPlateDescription;
		/// <summary>
		/// Added to every dimension id and passed with each dxf variable so the drawing can
		/// distinguish connections.
		/// </summary>
		private readonly int m_location;

		private readonly TDxfBolted m_dxfBolted;
		private readonly TDxfBoltedInfo m_dxfBoltedInfo;
		/// <summary>
		/// When true, the bottom flange gets its own variable ids (537 to 541, 531) and
		/// inside-plate thickness dimensions are drawn; when false, bottom labels reuse the top
		/// ids.
		/// </summary>
		private readonly bool m_existsAllDxfVariable;

		/// <summary>
		/// Weld setbacks and fillet arrangement for the welded case; the setbacks are only read
		/// when a flange is welded.
		/// </summary>
		private readonly FlangePlateWeldDrawingInfo m_weldInfo;
		private readonly ConnectionTypes m_topFlangeConnectionType;
		private readonly ConnectionTypes m_bottomFlangeConnectionType;
		#endregion

		#region Private Methods
		/// <summary>
		/// Example: with a location of 200, base id 50 becomes 250, so dimensions from different
		/// connections do not collide.
		/// </summary>
		private int GetCompleteDimensionID(int Id) => Id + m_location;
		private string GetWeldLengthLabel() => LanguageDXF.WeldLengthLabel;
		#region Messages on Dxf-Var
		/// <summary>
		/// Handler given to the bolt-info drawer for top uniform groups; it sends the bolt count
		/// label and the hole-type and slot-direction labels under fixed variable ids.
		/// </summary>
		private void PonDxfVariablesForTopInfoUniformBoltBeam(object Sender, int BoltsCount)
		{
			// No subscriber means nothing to report; returning here avoids invoking a null
			// delegate.
			if(OnDxfVariable is null)
				return;

			// Adding an int to a string concatenates, so a count of 12 produces "12" followed by
			// the localized bolts text.
			OnDxfVariable(m_location, 508, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, 511, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, 512, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, 509, LanguageDXF.BeamHoleType, string.Empty);
			OnDxfVariable(m_location, 510, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Same as the uniform handler but reports the count under 523 and uses the support
		/// hole-type label in place of the beam hole-type label.
		/// </summary>
		private void PonDxfVariablesForTopInfoStaggeredBoltBeam(object Sender, int BoltsCount)
		{
			if(OnDxfVariable is null)
				return;

			OnDxfVariable(m_location, 523, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, 511, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, 512, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, 509, LanguageDXF.SupportHoleType, string.Empty);
			OnDxfVariable(m_location, 510, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Bottom uniform labels: with m_existsAllDxfVariable false every id falls back to the top
		/// uniform ids 508 to 512, so both flanges share the same variables.
		/// </summary>
		private void PonDxfVariablesForBottomInfoUniformBoltBeam(object Sender, int BoltsCount)
		{
			if(OnDxfVariable is null)
				return;

			OnDxfVariable(m_location, m_existsAllDxfVariable ? 537 : 508, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 540 : 511, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 541 : 512, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 538 : 509, LanguageDXF.BeamHoleType, string.Empty);
			OnDxfVariable(m_location, m_existsAllDxfVariable ? 539 : 510, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Bottom staggered labels always use the bottom ids, with no fallback to the top ids.
		/// </summary>
		private void PonDxfVariablesForBottomInfoStaggeredBoltBeam(object Sender, int BoltsCount)
		{
			if(OnDxfVariable is null)
				return;

			OnDxfVariable(m_location, 552, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_location, 540, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, 541, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, 538, LanguageDXF.SupportHoleType, string.Empty);
			OnDxfVariable(m_location, 539, LanguageDXF.DirectionSlot, string.Empty);
		}
		#endregion

		/// <summary>
		/// Builds one quadrant plate from the shared flange plate size, clip and hole data, then
		/// attaches the bolt groups chosen by the configuration.
		/// </summary>
		private BoltedStaggeredPlate CreatePlateData(PlateDrawingInfo plateInfo,
													BoltGroupInfo? uniformBolts,
													BoltGroupInfo? staggeredBolts,
													FlangeSpliceBoltConfiguration boltConfiguration)
		{
			var plate = new BoltedStaggeredPlate(length: plateInfo.Length,
												width: plateInfo.Width,
												thickness: plateInfo.Thickness,
												cornerClipLength: plateInfo.CornerClipLength,
												cornerClipWidth: plateInfo.CornerClipWidth,
												cornerClipLocation: plateInfo.CornerClipLocation,
												holeType: plateInfo.HoleType,
												slotDirection: plateInfo.SlotDirection);
			AssignBolts(plate, uniformBolts, staggeredBolts, boltConfiguration);
			return plate;
		}

		/// <summary>
		/// Uniform attaches only the uniform group, Staggered only the staggered one, Combined
		/// both; any other enum value throws ArgumentException, which aborts the constructor.
		/// </summary>
		private void AssignBolts(BoltedStaggeredPlate plate,
								BoltGroupInfo? uniformBolts,
								BoltGroupInfo? staggeredBolts,
								FlangeSpliceBoltConfiguration boltConfiguration)
		{
			switch(boltConfiguration)
			{
				case FlangeSpliceBoltConfiguration.Uniform:
					plate.AssignUniformBoltsGroup(uniformBolts);
					break;
				case FlangeSpliceBoltConfiguration.Staggered:
					plate.AssignStaggeredBoltsGroup(staggeredBolts);
					break;
				case FlangeSpliceBoltConfiguration.Combined:
					plate.AssignUniformBoltsGroup(uniformBolts);
					plate.AssignStaggeredBoltsGroup(staggeredBolts);
					break;
				default: throw new ArgumentException("Unknown bolt configuration");
			}
		}

		/// <summary>
		/// Centre height of the top outside plate: half of the larger member depth plus half the
		/// plate thickness, so the plate sits on the deeper member's flange. Example: depths 18 and
		/// 16 with a 0.75 plate give (18 + 0.75) / 2 = 9.375.
		/// </summary>
		private double TopPlateVerticalOffset() => (Max(m_rightMemberInfo.d, m_leftMemberInfo.d) + m_firstQuadrantTopOutsidePlate.Thickness) / 2;
		/// <summary>
		/// Mirror of the top offset below the centre line, using the bottom plate thickness; 18 and
		/// 0.75 give -9.375.
		/// </summary>
		private double BottomPlateVerticalOffset() => -(Max(m_rightMemberInfo.d, m_leftMemberInfo.d) + m_firstQuadrantBottomOutsidePlate.Thickness) / 2;

		/// <summary>
		/// Draws one filler rectangle of the given length and thickness in the stiffener colour
		/// around the current origin; callers translate to the filler centre first.
		/// </summary>
		private void DrawFillerPlates(double fillerDimension, double fillerThickness)
		{
			m_dxf.PushMatrix();

			m_dxf.Color(DXF_COLOR_STIFFENER);
			m_dxf.cdxfGeneralPlate(fillerDimension, fillerThickness);

			m_dxf.PopMatrix();
		}
		#region Draw Dimensions
		/// <summary>
		/// Dimensions the distance between the two mirrored first bolt rows: it starts at -y of the
		/// insertion point and spans twice that y. Example: insertion y of 1.5 gives a 3 in
		/// dimension from -1.5 to 1.5, offset 5 in to the left at the plate edge.
		/// </summary>
		private void DrawTransverseCrossoverDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo)
		{
			RDimensionValues tpTransverseSpacingValuesF = new(m_dxf, GetCompleteDimensionID(50),
														outsidePlate.Width, -boltInfo.InsertionPoint.y);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			tpTransverseSpacingValuesF.DrawInY(boltInfo.InsertionPoint.y * 2, -5 * In);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Dimensions one vertical bolt spacing starting at the first bolt row on the far side of
		/// the plate (x = -Width), reporting it under the given variable id.
		/// </summary>
		private void DrawTranverseSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			RDimensionValues tpTransverseSpacingValuesF = new(m_dxf, GetCompleteDimensionID(50), -outsidePlate.Width,
																boltInfo.InsertionPoint.y);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			tpTransverseSpacingValuesF.DrawInY(boltInfo.VerticalSpacing, 5 * In,
												OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Dimensions one horizontal bolt spacing from the first bolt column, placed at the plate's
		/// far end (y = -Length), reporting it under the given variable id.
		/// </summary>
		private void DrawLongitudinalSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			RDimensionValues tpLongitudinalSpacingValuesF = new(m_dxf, GetCompleteDimensionID(50),
																boltInfo.InsertionPoint.x, -outsidePlate.Length);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			tpLongitudinalSpacingValuesF.DrawInX(boltInfo.HorizontalSpacing, -5 * In,
													OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Places the bolt-info leader at the last bolt of the third quadrant uniform group.
		/// Example: insertion (2, 1.5), 3 columns at 3 in and 2 rows at 3 in give x = 2 + 2·3 = 8
		/// and y = -1.5 - 1·3 = -4.5.
		/// </summary>
		private void DrawDetailingTopRightUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(boltGroupInfo.InsertionPoint.x + (m_thirdTopQuadrantUniformBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_thirdTopQuadrantUniformBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y - (m_thirdTopQuadrantUniformBoltsDrawingInfo.Value.RowCount - 1) *
							m_thirdTopQuadrantUniformBoltsDrawingInfo.Value.VerticalSpacing, 0);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			// The label's total is third-quadrant rows plus fourth-quadrant rows times
			// third-quadrant columns; 2 + 2 rows and 3 columns report 12 bolts.
			m_dxf.ConnectorDimension();
			// Swaps in the top uniform handler before Draw so the labels it emits use the top
			// uniform ids.
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForTopInfoUniformBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, 4 * In, -5 * In,
							(m_thirdTopQuadrantUniformBoltsDrawingInfo.Value.RowCount +
							m_fourthTopQuadrantUniformBoltsDrawingInfo.Value.RowCount) *
							m_thirdTopQuadrantUniformBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Left-side counterpart: x runs to the last column on the negative side, y stays at the
		/// first row, and the count combines first and second quadrant rows.
		/// </summary>
		private void DrawDetailingTopLeftUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(-boltGroupInfo.InsertionPoint.x - (m_firstTopQuadrantUniformBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_firstTopQuadrantUniformBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y, 0);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForTopInfoUniformBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, -4 * In,-5 * In,
							(m_firstTopQuadrantUniformBoltsDrawingInfo.Value.RowCount +
							m_secondTopQuadrantUniformBoltsDrawingInfo.Value.RowCount) *
							m_firstTopQuadrantUniformBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// For staggered groups the y shift is non-zero only when the column count is odd and the
		/// row count even. Example: 3 columns, 4 rows, 3 in spacing give -1 · |4 - 1| · 3 = -9, so
		/// y = -insertion y - 9; with 2 columns or 3 rows the shift is 0.
		/// </summary>
		private void DrawDetailingTopRightStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(boltGroupInfo.InsertionPoint.x + (m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y +
							((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : -1) *
							Abs(((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) - 1) *
							((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount % 2 == 0) ? m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.VerticalSpacing : 0),
							 0);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForTopInfoStaggeredBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, 4 * In, -5 * In,
							(m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount +
							m_fourthTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) *
							m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Left staggered leader; x mirrors to the negative side, and the reported count combines
		/// first and second quadrant rows.
		/// </summary>
		private void DrawDetailingTopLeftStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(-boltGroupInfo.InsertionPoint.x - (m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y +
							((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : -1) *
							Abs(((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) - 1) *
							((m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount % 2 == 0) ? m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value.VerticalSpacing : 0),
							0);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForTopInfoStaggeredBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, -4 * In, -5 * In,
							(m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount +
							m_secondTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) *
							m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom-flange copy of the top right uniform leader, reading the bottom third and fourth
		/// quadrant groups and reporting through the bottom uniform handler.
		/// </summary>
		private void DrawDetailingBottomRightUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(boltGroupInfo.InsertionPoint.x + (m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y - (m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value.RowCount - 1) *
							m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value.VerticalSpacing, 0);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForBottomInfoUniformBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, 4 * In, -5 * In,
							(m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value.RowCount +
							m_fourthBottomQuadrantUniformBoltsDrawingInfo.Value.RowCount) *
							m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom-flange copy of the top left uniform leader, counting first and second quadrant
		/// bottom rows.
		/// </summary>
		private void DrawDetailingBottomLeftUniformBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(-boltGroupInfo.InsertionPoint.x - (m_firstBottomQuadrantUniformBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_firstBottomQuadrantUniformBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y, 0);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForBottomInfoUniformBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, -4 * In, -5 * In,
							(m_firstBottomQuadrantUniformBoltsDrawingInfo.Value.RowCount +
							m_secondBottomQuadrantUniformBoltsDrawingInfo.Value.RowCount) *
							m_firstBottomQuadrantUniformBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom-flange copy of the top right staggered leader, with the same odd-column and
		/// even-row shift rule for y.
		/// </summary>
		private void DrawDetailingBottomRightStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(boltGroupInfo.InsertionPoint.x + (m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y +
							((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : -1) *
							Abs(((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) - 1) *
							((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount % 2 == 0) ? m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.VerticalSpacing : 0),
							0);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForBottomInfoStaggeredBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, 4 * In, -5 * In,
							(m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount +
							m_fourthBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) *
							m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom left staggered leader; x mirrors to the negative side and the count combines
		/// first and second quadrant bottom rows.
		/// </summary>
		private void DrawDetailingBottomLeftStaggeredBoltInfoDimension(BoltGroupInfo boltGroupInfo)
		{
			XYZ pointF = new(-boltGroupInfo.InsertionPoint.x - (m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount - 1) *
														m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.HorizontalSpacing,
							-boltGroupInfo.InsertionPoint.y +
							((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : -1) *
							Abs(((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount % 2 == 0) ? 0 : m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) - 1) *
							((m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount % 2 == 0) ? m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value.VerticalSpacing : 0),
							 0
							);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			m_dxf.ConnectorDimension();
			m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForBottomInfoStaggeredBoltBeam);
			m_dxfBoltedInfo.Draw(28, pointF, -4 * In, -5 * In,
							(m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount +
							m_secondBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount) *
							m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value.ColumnCount);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Staggered transverse spacing starts at the insertion row or one spacing above it.
		/// Example: insertion y 1.5 and spacing 3 with three rows start at 4.5; with two rows at
		/// 1.5.
		/// </summary>
		private void DrawTranverseStaggeredSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			double y1 = boltInfo.InsertionPoint.y;
			double y2 = boltInfo.InsertionPoint.y + boltInfo.VerticalSpacing;

			// With more than two rows the dimension starts one spacing further along. This choice
			// reads the row count of the group being dimensioned.
			RDimensionValues tpTransverseSpacingValuesF = new(m_dxf, GetCompleteDimensionID(50), -outsidePlate.Width,
																boltInfo.RowCount <= 2 ? y1 : y2);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			tpTransverseSpacingValuesF.DrawInY(boltInfo.VerticalSpacing, 5 * In, OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}
		/// <summary>
		/// Staggered longitudinal spacing; unlike the transverse case this one is drawn for any row
		/// count by its callers.
		/// </summary>
		private void DrawLongitudinalStaggeredSpacingDimension(BoltedStaggeredPlate outsidePlate, BoltGroupInfo boltInfo, int dxfVarName)
		{
			double x1 = boltInfo.InsertionPoint.x;
			double x2 = boltInfo.InsertionPoint.x + boltInfo.HorizontalSpacing;

			// The longitudinal start shifts by one spacing only when the dimensioned staggered group
			// has a single row. This also applies to bottom plates.
			RDimensionValues tpLongitudinalSpacingValuesF = new(m_dxf, GetCompleteDimensionID(50),
																boltInfo.RowCount > 1 ? x1 : x2, -outsidePlate.Length);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			tpLongitudinalSpacingValuesF.DrawInX(boltInfo.HorizontalSpacing, -5 * In, OnDxfVariable, m_location, dxfVarName);
			m_dxf.PopAttrib();
		}
		private string GetWeldSetbackLabel() => LanguageDXF.WeldSetbackLabel;
		/// <summary>
		/// Skipped for lateral fillet arrangements and for setbacks within ZERO of zero; otherwise
		/// dimensions the setback at the face of the plate, above the centre line for the top plate
		/// and below it for the bottom.
		/// </summary>
		private void DrawLateralDimensionWeldSetback(double weldSetback, double plateThickness, int varName, bool isTopPlate)
		{
			if(m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
				return;

			if(Abs(weldSetback) < ZERO)
				return;

			// Y is half the right member depth plus half the plate thickness with the flange's
			// sign; depth 18 and thickness 0.75 give 9.375 for the top, -9.375 for the bottom.
			RDimensionValues fillerWeldSetback = new(m_dxf, GetCompleteDimensionID(55), weldSetback,
													(isTopPlate ? 1 : -1) * (m_rightMemberInfo.d / 2 + plateThickness / 2))
			{
				PreText = GetWeldSetbackLabel() + '='
			};
			// The dimension runs back from the setback to zero, and its offset flips sign so the
			// text sits outside the plate on either flange.
			fillerWeldSetback.DrawInX(-weldSetback,
										(isTopPlate ? -1 : 1) * 5 * In, OnDxfVariable, m_location, varName);
		}

		/// <summary>
		/// Reports the top setback under 513 and the bottom setback under 542, each against its own
		/// plate thickness.
		/// </summary>
		private void DrawLateralDimensionWeldSetbackForWelded()
		{
			DrawLateralDimensionWeldSetback(m_weldInfo.TopFlangePlateBeamWeldSetback,
											m_firstQuadrantTopOutsidePlate.Thickness,
											513,
											isTopPlate: true);

			DrawLateralDimensionWeldSetback(m_weldInfo.BottomFlangePlateBeamWeldSetback,
											m_firstQuadrantBottomOutsidePlate.Thickness,
											542,
											isTopPlate: false);
		}

		/// <summary>
		/// Dimensions each outside plate's thickness at its right end: after moving to the plate
		/// centre, the start point (Width, -t/2) and vector (0, t) span the full thickness, with a
		/// 3 in offset.
		/// </summary>
		private void DrawLateralOutsidePlateDimensions()
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(0, TopPlateVerticalOffset());
			m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(179), m_location, 517,
									new XYZ(m_firstQuadrantTopOutsidePlate.Width,
									-m_firstQuadrantTopOutsidePlate.Thickness / 2),
									new XYZ(0, m_firstQuadrantTopOutsidePlate.Thickness), 3 * In);
			// Popping before the bottom plate keeps the bottom translation from adding to the top
			// one.
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			m_dxf.Translate(0, BottomPlateVerticalOffset());
			m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteDimensionID(179), m_location, 546,
									new XYZ(m_firstQuadrantBottomOutsidePlate.Width,
									-m_firstQuadrantBottomOutsidePlate.Thickness / 2),
									new XYZ(0,m_firstQuadrantBottomOutsidePlate.Thickness), 3 * In);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Only drawn when all dxf variables exist, so the inside plate thickness variables 520 and
		/// 549 are never reported otherwise.
		/// </summary>
		private void DrawLateralInsidePlateDimensions(bool existsInsidePlateDxfVariable)
		{
			if(!existsInsidePlateDxfVariable)
				return;

			if(m_insideTopPlate.HasValue)
			{
				m_dxf.PushMatrix();
				// The top inside plate dimension starts one thickness below the inner top plate
				// position, so it spans the plate from its underside up to that position; x is
				// twice the first-quadrant width.
				m_dxf.Translate(m_firstQuadrantTopOutsidePlate.Width * 2,
								m_fillerProperties.InnerTopPlateY - (m_insideTopPlate.Value.Thickness));
				m_dxf.cdxfDimensionInY(GetCompleteDimensionID(179), m_insideTopPlate.Value.Thickness,
										3 * In, OnDxfVariable, m_location, 520);
				m_dxf.PopMatrix();
			}

			if(m_insideBottomPlate.HasValue)
			{
				m_dxf.PushMatrix();
				// The bottom dimension starts at the inner bottom plate position itself and spans
				// its thickness upward.
				m_dxf.Translate(m_firstQuadrantBottomOutsidePlate.Width * 2,
								m_fillerProperties.InnerBottomPlateY);
				m_dxf.cdxfDimensionInY(GetCompleteDimensionID(179), m_insideBottomPlate.Value.Thickness,
										3 * In, OnDxfVariable, m_location, 549);
				m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Dimensions from the centre line (x = 0) to the first top bolt column at the top plate
		/// height, reported under variable 14.
		/// </summary>
		private void DrawLateralTopBoltToBeamEdge()
		{
			RDimensionValues tpLongitudinalSpacingValuesF = new(m_dxf, GetCompleteDimensionID(50), 0, TopPlateVerticalOffset());
			// Uses the uniform group when present, otherwise the staggered one; at least one of
			// them must be set or the .Value read throws InvalidOperationException.
			if(m_firstTopQuadrantUniformBoltsDrawingInfo.HasValue)
			{
				XYZ insertionPoint = m_firstTopQuadrantUniformBoltsDrawingInfo.Value.InsertionPoint;
				tpLongitudinalSpacingValuesF.DrawInX(insertionPoint.x, 3 * In, OnDxfVariable, m_location, 14);
			}
			else
				tpLongitudinalSpacingValuesF.DrawInX(m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value.InsertionPoint.x,
															3 * In, OnDxfVariable, m_location, 14);
		}
		#endregion

		/// <summary>
		/// Labels the plate with a leader from the centre of its far edge (0, -Length) to text 4 in
		/// left and 5 in below, right- and top-justified and stacked downward, reported under
		/// variable 501.
		/// </summary>
		private void DrawOutsidePlateDescription(BoltedStaggeredPlate outsidePlate,  string plateDescription)
		{
			m_dxf.PushMatrix();
			XYZ pointAtTop = new(0, -outsidePlate.Length);
			XYZ textLocation = new(-4 * In, -5 * In);

			m_dxf.PushAttrib();
			m_dxf.TextJustify(Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment.Right,
								Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment.Top);
			m_dxf.TextDirection(Bentley.SXPlatform.Core.Drawing.StackedTextDirection.DOWN);
			m_dxf.TextColor(DXF_COLOR_FIXED_SECTION);
			m_dxf.cdxfLeaderHyphen(GetCompleteDimensionID(5), pointAtTop, textLocation.x,
									textLocation.y, OnDxfVariable, new[] { 0 },
									new[] { 501 }, plateDescription);
			m_dxf.PopAttrib();

			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Draws a fillet weld symbol of the given kind with a leader through the given points,
		/// reporting the weld variable through OnDxfVariable.
		/// </summary>
		private void DrawDxfWeldFilletBasic(XYZ[] Points, int Location, int VarName, int Symbol)
		{
			TDxfWelded DxfWelded = new(m_dxf, Symbol, OnDxfVariable);
			DxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
		}

		/// <summary>
		/// Weld geometry goes in the welds layer under the geometry group, in the weld dimension
		/// colour; callers wrap this in PushAttrib/PopAttrib so the settings do not leak.
		/// </summary>
		private void SetWeldedProperties()
		{
			m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			m_dxf.Layer(LanguageDXF.DxfLayerWelds);
			m_dxf.Color(DXF_COLOR_WELD_DIMS);
		}

		/// <summary>
		/// Half the weld setback, added to the half plate width to size the box whose corners
		/// anchor the weld leaders.
		/// </summary>
		private double GetWeldRightBeamSideForDetailingTopBottomOffsetX(double plateWeldSetback)
		{
			return plateWeldSetback / 2;
		}

		/// <summary>
		/// Common end point for the weld leaders: 3 in beyond the given x and 1 in above the
		/// top-right corner.
		/// </summary>
		private XYZ GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(XYZ pointTopRight, double plateLength)
		{
			return new XYZ(plateLength + 3 * In, pointTopRight.y + 1 * In);
		}

		/// <summary>
		/// Draws the weld callout on the positive-x side of the top detail; the caller flips
		/// horizontally and calls again for the other side.
		/// </summary>
		private void DrawWeldRightBeamSideForDetailingTop(BoltedStaggeredPlate outsidePlate, double weldSetback)
		{
			double plateLength = outsidePlate.Length;
			double plateWidth = outsidePlate.Width;

			// The box is half the plate width plus half the setback wide and twice the plate
			// length tall, so its right corners sit at the plate's far edges.
			XYZ pointTopRight = m_dxf.cdxfGetTopRightPointForSlantedBox(plateWidth / 2 +
													GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
													plateLength * 2, Angle: 0);
			XYZ pointRightBottom = m_dxf.cdxfGetBottomRightPointForSlantedBox(plateWidth / 2 +
													GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
													plateLength * 2, Angle: 0);
			m_dxf.PushAttrib();
			SetWeldedProperties();

			// Only the full arrangement gets the two extra leaders from the top and bottom corners
			// to the shared end point; other arrangements show just the symbol leader.
			if(m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
			{
				m_dxf.cdxfLeader(
				new[]
				{
					pointTopRight,
					new XYZ(plateWidth, pointTopRight.y + 1 * In),
					GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, plateWidth),
				});

				m_dxf.cdxfLeader(
				new[]
				{
					pointRightBottom,
					new XYZ(plateWidth, pointRightBottom.y - 1 * In),
					GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, plateWidth),
				});
			}

			// The symbol leader starts at (plate width, 0) on the centre line and ends at the same
			// end point as the corner leaders.
			DrawDxfWeldFilletBasic(
				new[]
				{
					new XYZ(plateWidth, 0),
					GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, plateWidth)
				}, m_location, VarName: dxfConnectionVarNames.BeamWeldDTop, Symbol: DXF_WELD_SYMBOL_FILLED_BOTTOM);

			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Bottom-view weld callout for one side; the box height is the full flange width, taken
		/// from the right member's top flange or the left member's bottom flange.
		/// </summary>
		private void DrawWeldRightBeamSideForDetailingBottom(BoltedStaggeredPlate outsidePlate, double weldSetback, bool rightBeam)
		{
			double flangeWidth = rightBeam ? m_rightMemberInfo.bfTop / 2 : m_leftMemberInfo.bfBot / 2;
			double plateWidth = outsidePlate.Width;
			XYZ pointTopRight = m_dxf.cdxfGetTopRightPointForSlantedBox(plateWidth / 2 +
													GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
													flangeWidth * 2, Angle: 0);
			XYZ pointRightBottom = m_dxf.cdxfGetBottomRightPointForSlantedBox(plateWidth / 2 +
													GetWeldRightBeamSideForDetailingTopBottomOffsetX(weldSetback),
													flangeWidth * 2, Angle: 0);

			m_dxf.PushAttrib();
			SetWeldedProperties();
			// Only the bottom corner gets a plain leader; the symbol leader starts at the
			// top-right corner.
			m_dxf.cdxfLeader(
			new []
			{
				pointRightBottom,
				new XYZ(plateWidth, pointRightBottom.y - 1 * In),
				GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, plateWidth)
			});

			DrawDxfWeldFilletBasic(
				new[]
				{
					pointTopRight,
					GetWeldRightBeamSideForDetailingTopBottomBeamStartPoint(pointTopRight, plateWidth)
				}, m_location, VarName: dxfConnectionVarNames.BeamWeldDBottom, Symbol: DXF_WELD_SYMBOL_FILLED_BOTTOM);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Overall plate dimensions in plan: the plate is treated as spanning -Width..Width and
		/// -Length..Length, so each dimension covers twice the stored half size.
		/// </summary>
		private void DrawTopViewPlateDimensions(BoltedStaggeredPlate outsidePlate)
		{
			RDimensionValues tpLongitudinalSpacingValuesF = new(m_dxf, GetCompleteDimensionID(50),
																outsidePlate.Width, -outsidePlate.Length);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			tpLongitudinalSpacingValuesF.DrawInY(outsidePlate.Length * 2, -5 * In);
			m_dxf.PopAttrib();

			tpLongitudinalSpacingValuesF = new RDimensionValues(m_dxf, GetCompleteDimensionID(50),
				-outsidePlate.Width, -outsidePlate.Length);

			m_dxf.PushAttrib();
			m_dxf.Color(DXF_COLOR_DIMS);
			tpLongitudinalSpacingValuesF.DrawInX(outsidePlate.Width * 2, -5 * In);
			m_dxf.PopAttrib();
		}

		/// <summary>
		/// Draws the first quadrant bolts, mirrors, and draws them again; then moves down one plate
		/// length and repeats with the fourth quadrant. The second flip cancels the first, so both
		/// lower sets also appear on both sides, and the pop restores the caller's matrix.
		/// </summary>
		private void DrawTopViewBolts()
		{
			m_dxf.PushMatrix();
			m_dxfBolted.dxfArrayBolts(m_firstQuadrantTopOutsidePlate.Bolts);
			m_dxf.FlipHorizontal();
			m_dxfBolted.dxfArrayBolts(m_firstQuadrantTopOutsidePlate.Bolts);

			m_dxf.Translate(0, -m_firstQuadrantTopOutsidePlate.Length);
			m_dxfBolted.dxfArrayBolts(m_fourthQuadrantTopOutsidePlate.Bolts);
			m_dxf.FlipHorizontal();
			m_dxfBolted.dxfArrayBolts(m_fourthQuadrantTopOutsidePlate.Bolts);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Bottom-flange copy of the top plan bolt pattern, using the first and fourth quadrant
		/// bottom plates.
		/// </summary>
		private void DrawBottomViewBolts()
		{
			m_dxf.PushMatrix();
			m_dxfBolted.dxfArrayBolts(m_firstQuadrantBottomOutsidePlate.Bolts);
			m_dxf.FlipHorizontal();
			m_dxfBolted.dxfArrayBolts(m_firstQuadrantBottomOutsidePlate.Bolts);

			m_dxf.Translate(0, -m_firstQuadrantBottomOutsidePlate.Length);
			m_dxfBolted.dxfArrayBolts(m_fourthQuadrantBottomOutsidePlate.Bolts);
			m_dxf.FlipHorizontal();
			m_dxfBolted.dxfArrayBolts(m_fourthQuadrantBottomOutsidePlate.Bolts);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Shows a row of bolts in section through the top plate: the y offset (t - L)/2 centres
		/// the bolt shank relative to the plate, e.g. t = 0.75 and L = 3 give -1.125. Flip and a
		/// 90° rotation turn the row vertical.
		/// </summary>
		private void DrawTopBoltsLateralView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.x, (m_firstQuadrantTopOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2);
			m_dxf.FlipHorizontal();
			m_dxf.Rotate(90);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.ColumnCount, boltGroupInfo.HorizontalSpacing, boltGroupInfo.Diameter,
											boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Bottom version: negated offset and a -90° rotation with no flip, so the bolts point the
		/// other way through the bottom plate.
		/// </summary>
		private void DrawBottomBoltsLateralView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.x, -(m_firstQuadrantBottomOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2);
			m_dxf.Rotate(-90);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.ColumnCount, boltGroupInfo.HorizontalSpacing, boltGroupInfo.Diameter,
											boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Draws one outside plate in side view spanning the first and third quadrant widths, then
		/// its bolts only if that flange is bolted. First-quadrant groups are drawn as given,
		/// second-quadrant groups after a horizontal flip; the caller's push/pop limits the flip.
		/// </summary>
		private void DrawLateralViewOutsidePlate(BoltedStaggeredPlate firstQuadOutsidePlate,
												BoltedStaggeredPlate thirdQuadOutsidePlate,
												BoltGroupInfo? firstQuadUniformBoltInfo,
												BoltGroupInfo? firstQuadStaggeredBoltInfo,
												BoltGroupInfo? secondQuadUniformBoltInfo,
												BoltGroupInfo? secondQuadStaggeredBoltInfo,
												bool isTopOutsidePlate)
		{
			m_dxf.cdxfGeneralPlate(firstQuadOutsidePlate.Width + thirdQuadOutsidePlate.Width, firstQuadOutsidePlate.Thickness);

			if(m_topFlangeConnectionType == ConnectionTypes.Bolted && isTopOutsidePlate ||
			   m_bottomFlangeConnectionType == ConnectionTypes.Bolted && !isTopOutsidePlate)
			{
				if(firstQuadUniformBoltInfo != null)
				{
					if(isTopOutsidePlate)
						DrawTopBoltsLateralView(firstQuadUniformBoltInfo.Value);
					else
						DrawBottomBoltsLateralView(firstQuadUniformBoltInfo.Value);
				}

				if(firstQuadStaggeredBoltInfo != null)
				{
					if(isTopOutsidePlate)
						DrawTopBoltsLateralView(firstQuadStaggeredBoltInfo.Value);
					else
						DrawBottomBoltsLateralView(firstQuadStaggeredBoltInfo.Value);
				}

				m_dxf.FlipHorizontal();
				if(secondQuadUniformBoltInfo != null)
				{
					if(isTopOutsidePlate)
						DrawTopBoltsLateralView(secondQuadUniformBoltInfo.Value);
					else
						DrawBottomBoltsLateralView(secondQuadUniformBoltInfo.Value);
				}

				if(secondQuadStaggeredBoltInfo != null)
				{
					if(isTopOutsidePlate)
						DrawTopBoltsLateralView(secondQuadStaggeredBoltInfo.Value);
					else
						DrawBottomBoltsLateralView(secondQuadStaggeredBoltInfo.Value);
				}
			}
		}

		/// <summary>
		/// Each plate is drawn inside its own push/pop after moving to its flange offset, so the
		/// flip applied inside DrawLateralViewOutsidePlate does not carry over.
		/// </summary>
		private void DrawLateralOutsidePlates()
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(0, TopPlateVerticalOffset());
			DrawLateralViewOutsidePlate(m_firstQuadrantTopOutsidePlate, m_thirdQuadrantTopOutsidePlate,
										m_firstTopQuadrantUniformBoltsDrawingInfo, m_firstTopQuadrantStaggeredBoltsDrawingInfo,
										m_secondTopQuadrantUniformBoltsDrawingInfo, m_secondTopQuadrantStaggeredBoltsDrawingInfo, true);
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			m_dxf.Translate(0, BottomPlateVerticalOffset());
			DrawLateralViewOutsidePlate(m_firstQuadrantBottomOutsidePlate, m_thirdQuadrantBottomOutsidePlate,
										m_firstBottomQuadrantUniformBoltsDrawingInfo, m_firstBottomQuadrantStaggeredBoltsDrawingInfo,
										m_secondBottomQuadrantUniformBoltsDrawingInfo, m_secondBottomQuadrantStaggeredBoltsDrawingInfo, false);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Requires a value; callers check HasValue first. Clipped plates use the clipped outline;
		/// the length drawn is twice the stored width.
		/// </summary>
		private void DrawLateralViewInsidePlates(PlateDrawingInfo? insidePlate)
		{
			if(insidePlate.Value.CornerClipLocation != CornerClip.None)
			{
				m_dxf.cdxfGeneralPlateWithCornerTop(insidePlate.Value.Width * 2,
													insidePlate.Value.Thickness,
													insidePlate.Value.CornerClipLength,
													insidePlate.Value.CornerClipWidth,
													Utilities.ToCornerClipType(insidePlate.Value.CornerClipLocation));
			}
			else
				m_dxf.cdxfGeneralPlate(insidePlate.Value.Width * 2, insidePlate.Value.Thickness);
		}

		private void DrawLateralInsidePlates()
		{
			m_dxf.PushMatrix();
			if(m_insideTopPlate.HasValue)
			{
				// Centres the inside plate just below the inner face of the top flange, taking the
				// smaller clearance of the two members. Example: d 18, tf 0.5 and d 16, tf 0.5
				// with a 0.5 plate give min(8.25, 7.25) = 7.25.
				m_dxf.Translate(0, Min(m_rightMemberInfo.d / 2 - m_rightMemberInfo.tfTop - m_insideTopPlate.Value.Thickness / 2,
									m_leftMemberInfo.d / 2 - m_leftMemberInfo.tfTop - m_insideTopPlate.Value.Thickness/2));
				DrawLateralViewInsidePlates(m_insideTopPlate);
			}
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			if(m_insideBottomPlate.HasValue)
			{
				// Same clearance rule for the bottom flange, negated to place the plate above the
				// bottom flange.
				m_dxf.Translate(0, -Min(m_rightMemberInfo.d / 2 - m_rightMemberInfo.tfBot - m_insideBottomPlate.Value.Thickness / 2,
									m_leftMemberInfo.d / 2 - m_leftMemberInfo.tfBot - m_insideBottomPlate.Value.Thickness / 2));
				DrawLateralViewInsidePlates(m_insideBottomPlate);
			}
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// A filler thinner than ZERO is not drawn. Otherwise it is centred at setback/2 +
		/// length/2, so with setback 0.5 and length 10 it spans x 0.25 to 10.25.
		/// </summary>
		private void DrawLateralViewOuterFillerPlates(double fillerLength, double outerFillerThickness, double outerFillerYPosition)
		{
			if(IsGreaterThan(outerFillerThickness, ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(m_setback / 2 + fillerLength / 2, outerFillerYPosition);
				DrawFillerPlates(fillerLength, outerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Draws the four outer fillers, each at its own thickness and height from the filler
		/// properties.
		/// </summary>
		private void DrawLateralOuterFillerPlates()
		{
			DrawLateralViewOuterFillerPlates(m_topFillerLength, m_fillerProperties.RightOuterTopFillerThickness,
				m_fillerProperties.RightOuterTopFillerY);

			DrawLateralViewOuterFillerPlates(m_topFillerLength, m_fillerProperties.LeftOuterTopFillerThickness,
				m_fillerProperties.LeftOuterTopFillerY);

			DrawLateralViewOuterFillerPlates(m_bottomFillerLength, m_fillerProperties.RightOuterBottomFillerThickness,
				m_fillerProperties.RightOuterBottomFillerY);

			DrawLateralViewOuterFillerPlates(m_bottomFillerLength, m_fillerProperties.LeftOuterBottomFillerThickness,
				m_fillerProperties.LeftOuterBottomFillerY);
		}

		/// <summary>
		/// Inner fillers on the right go to positive x and those on the left to negative x,
		/// mirrored about the setback gap.
		/// </summary>
		private void DrawLateralViewInnerFillerPlates(double fillerLength, double rightInnerFillerThickness, double rightInnerFillerYPosition,
													  double leftInnerFillerThickness, double leftInnerFillerYPosition)
		{
			if(m_insideTopPlate.HasValue && IsGreaterThan(rightInnerFillerThickness, ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(m_setback / 2 + fillerLength / 2, rightInnerFillerYPosition);
				DrawFillerPlates(fillerLength, rightInnerFillerThickness);
				m_dxf.PopMatrix();
			}

			if(m_insideTopPlate.HasValue && IsGreaterThan(leftInnerFillerThickness, ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(-m_setback / 2 - fillerLength / 2, leftInnerFillerYPosition);
				DrawFillerPlates(fillerLength, leftInnerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Top and bottom inner fillers use the top and bottom filler lengths respectively.
		/// </summary>
		private void DrawLateralInnerFillerPlates()
		{
			DrawLateralViewInnerFillerPlates(m_topFillerLength,
				m_fillerProperties.RightInnerTopFillerThickness, m_fillerProperties.RightInnerTopFillerY,
				m_fillerProperties.LeftInnerTopFillerThickness, m_fillerProperties.LeftInnerTopFillerY);

			DrawLateralViewInnerFillerPlates(m_bottomFillerLength,
				m_fillerProperties.RightInnerBottomFillerThickness, m_fillerProperties.RightInnerBottomFillerY,
				m_fillerProperties.LeftInnerBottomFillerThickness, m_fillerProperties.LeftInnerBottomFillerY);
		}

		/// <summary>
		/// Front-view bolt row: like the lateral version but placed by the insertion y and drawn by
		/// rows with vertical spacing.
		/// </summary>
		private void DrawTopBoltsFrontView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.y, (m_firstQuadrantTopOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2);
			m_dxf.FlipHorizontal();
			m_dxf.Rotate(90);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.RowCount, boltGroupInfo.VerticalSpacing, boltGroupInfo.Diameter,
											boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Bottom front-view bolt row, reversed like DrawBottomBoltsLateralView.
		/// </summary>
		private void DrawBottomBoltsFrontView(BoltGroupInfo boltGroupInfo)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(boltGroupInfo.InsertionPoint.y, -(m_firstQuadrantBottomOutsidePlate.Thickness - boltGroupInfo.BoltLength) / 2);
			m_dxf.Rotate(-90);
			m_dxfBolted.dxfRectangularBolts(boltGroupInfo.RowCount, boltGroupInfo.VerticalSpacing, boltGroupInfo.Diameter,
											boltGroupInfo.BoltLength);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Draws one outside plate in front view at the given height; when its flange is bolted,
		/// the first-quadrant groups are drawn, then mirrored by a flip to the other side, all
		/// inside one push/pop.
		/// </summary>
		private void DrawFrontViewOutsidePlates(double verticalOffset, double plateLength, double plateThickness,
		BoltGroupInfo? uniformBolts, BoltGroupInfo? staggeredBolts, bool isTopPlate)
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(0, verticalOffset);
			m_dxf.cdxfGeneralPlate(plateLength, plateThickness);
			if(m_topFlangeConnectionType == ConnectionTypes.Bolted && isTopPlate ||
			   m_bottomFlangeConnectionType == ConnectionTypes.Bolted && !isTopPlate)
			{
				if(uniformBolts.HasValue)
				{
					if(isTopPlate)
						DrawTopBoltsFrontView(uniformBolts.Value);
					else
						DrawBottomBoltsFrontView(uniformBolts.Value);
				}

				if(staggeredBolts.HasValue)
				{
					if(isTopPlate)
						DrawTopBoltsFrontView(staggeredBolts.Value);
					else
						DrawBottomBoltsFrontView(staggeredBolts.Value);
				}

				m_dxf.FlipHorizontal();
				if(uniformBolts.HasValue)
				{
					if(isTopPlate)
						DrawTopBoltsFrontView(uniformBolts.Value);
					else
						DrawBottomBoltsFrontView(uniformBolts.Value);
				}

				if(staggeredBolts.HasValue)
				{
					if(isTopPlate)
						DrawTopBoltsFrontView(staggeredBolts.Value);
					else
						DrawBottomBoltsFrontView(staggeredBolts.Value);
				}
			}
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Plate length in front view is the first plus fourth quadrant lengths.
		/// </summary>
		private void DrawFrontOutsidePlates()
		{
			DrawFrontViewOutsidePlates(TopPlateVerticalOffset(),
										m_firstQuadrantTopOutsidePlate.Length + m_fourthQuadrantTopOutsidePlate.Length,
										m_firstQuadrantTopOutsidePlate.Thickness,
										m_firstTopQuadrantUniformBoltsDrawingInfo,
										m_firstTopQuadrantStaggeredBoltsDrawingInfo,
										true);

			DrawFrontViewOutsidePlates(BottomPlateVerticalOffset(),
										m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length,
										m_firstQuadrantBottomOutsidePlate.Thickness,
										m_firstBottomQuadrantUniformBoltsDrawingInfo,
										m_firstBottomQuadrantStaggeredBoltsDrawingInfo,
										false);
		}

		/// <summary>
		/// Clipped plates are drawn as twice their length with the clip; unclipped ones are drawn
		/// as half the outside plate length minus k1.
		/// </summary>
		private void DrawFrontViewInsidePlates(PlateDrawingInfo? insidePlate, bool topInsidePlate)
		{
			if(topInsidePlate)
			{
				if(insidePlate.HasValue)
				{
					if(m_insideTopPlate.Value.CornerClipLocation != CornerClip.None)
					{
						m_dxf.cdxfGeneralPlateWithCornerTop(insidePlate.Value.Length * 2,
															insidePlate.Value.Thickness,
															insidePlate.Value.CornerClipLength,
															insidePlate.Value.CornerClipWidth,
															Utilities.ToCornerClipType(insidePlate.Value.CornerClipLocation));
					}
					else
					{
						m_dxf.cdxfGeneralPlate((m_firstQuadrantTopOutsidePlate.Length + m_fourthQuadrantTopOutsidePlate.Length) / 2 -
												m_rightMemberInfo.k1, insidePlate.Value.Thickness);
					}
				}
			}
			else
			{
				if(insidePlate.HasValue)
				{
					if(m_insideBottomPlate.Value.CornerClipLocation != CornerClip.None)
					{
						m_dxf.cdxfGeneralPlateWithCornerTop(insidePlate.Value.Length * 2,
															insidePlate.Value.Thickness,
															insidePlate.Value.CornerClipLength,
															insidePlate.Value.CornerClipWidth,
															Utilities.ToCornerClipType(insidePlate.Value.CornerClipLocation));
					}
					else
					{
						m_dxf.cdxfGeneralPlate((m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length) / 2 -
																												m_rightMemberInfo.k1, insidePlate.Value.Thickness);
					}
				}
			}
		}

		/// <summary>
		/// Draws an inside plate on each side of the web. Example: outside length 20 and k1 1 give
		/// width 9; the first translate puts its centre at 10 - 4.5 = 5.5 (spanning 1 to 10), the
		/// second moves by -11 to -5.5 (spanning -10 to -1).
		/// </summary>
		private void DrawFrontInsidePlates()
		{
			double plateLengthTop = m_firstQuadrantTopOutsidePlate.Length + m_fourthQuadrantTopOutsidePlate.Length;
			double plateWidthTop = plateLengthTop / 2 - m_rightMemberInfo.k1;

			double plateLengthBottom = m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length;
			double plateWidthBottom = plateLengthBottom / 2 - m_rightMemberInfo.k1;

			m_dxf.PushMatrix();
			if(m_insideTopPlate.HasValue)
			{
				m_dxf.Translate(plateLengthTop / 2 - plateWidthTop / 2,
								Min(m_rightMemberInfo.d / 2 - m_rightMemberInfo.tfTop - m_insideTopPlate.Value.Thickness / 2,
								m_leftMemberInfo.d / 2 - m_leftMemberInfo.tfTop - m_insideTopPlate.Value.Thickness / 2));

				DrawFrontViewInsidePlates(m_insideTopPlate, true);
				m_dxf.Translate(-m_rightMemberInfo.k1 - plateLengthTop / 2, 0);
				DrawFrontViewInsidePlates(m_insideTopPlate, true);
			}
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			if(m_insideBottomPlate.HasValue)
			{
				// The bottom pair uses the same layout below the centre line, with the clearance
				// height from the bottom flange.
				m_dxf.Translate(plateLengthBottom / 2 - plateWidthBottom / 2,
								-Min(m_rightMemberInfo.d / 2 - m_rightMemberInfo.tfBot - m_insideBottomPlate.Value.Thickness / 2,
								m_leftMemberInfo.d / 2 - m_leftMemberInfo.tfBot - m_insideBottomPlate.Value.Thickness / 2));

				DrawFrontViewInsidePlates(m_insideBottomPlate, false);
				m_dxf.Translate(-m_rightMemberInfo.k1 - plateLengthBottom / 2, 0);
				DrawFrontViewInsidePlates(m_insideBottomPlate, false);
			}
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Front-view fillers are centred at x = 0 and drawn only when thicker than ZERO.
		/// </summary>
		private void DrawFrontViewFillerPlates(double fillerWidth, double outerFillerThickness, double outerFillerYPosition)
		{
			if(IsGreaterThan(outerFillerThickness, ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(0, outerFillerYPosition);
				DrawFillerPlates(fillerWidth, outerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Only the right outer fillers are drawn in front view, since they cover the same place as
		/// the left ones from this side.
		/// </summary>
		private void DrawFrontFillerPlates()
		{
			DrawFrontViewFillerPlates(m_topFillerWidth, m_fillerProperties.RightOuterTopFillerThickness,
				m_fillerProperties.RightOuterTopFillerY);

			DrawFrontViewFillerPlates(m_bottomFillerWidth, m_fillerProperties.RightOuterBottomFillerThickness,
				m_fillerProperties.RightOuterBottomFillerY);
		}

		/// <summary>
		/// Front inner filler, centred at x = 0 at its height.
		/// </summary>
		private void DrawFrontViewInnerFillerPlates(double fillerWidth, double innerFillerThickness, double innerFillerYPosition)
		{
			if(m_insideTopPlate.HasValue && IsGreaterThan(innerFillerThickness, ZERO))
			{
				m_dxf.PushMatrix();
				m_dxf.Translate(0, innerFillerYPosition);
				DrawFillerPlates(fillerWidth, innerFillerThickness);
				m_dxf.PopMatrix();
			}
		}

		private void DrawFrontInnerFillerPlates()
		{
			DrawFrontViewInnerFillerPlates(m_topFillerWidth,
				m_fillerProperties.RightInnerTopFillerThickness, m_fillerProperties.RightInnerTopFillerY);

			DrawFrontViewInnerFillerPlates(m_bottomFillerWidth,
				m_fillerProperties.RightInnerBottomFillerThickness, m_fillerProperties.RightInnerBottomFillerY);
		}

		/// <summary>
		/// Places the title 5 in above half the wider top flange.
		/// </summary>
		private void DrawDetailingTopConnectorTitle()
		{
			double y = Max(m_rightMemberInfo.bfTop, m_leftMemberInfo.bfTop) / 2 + 5 * In;

			m_dxf.PushMatrix();
			m_dxf.Translate(0, y);
			m_dxf.dxfTitleForView(LanguageDXF.TopConnectorTitle);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Top plate detail: full outline, then bolts with spacing dimensions and bolt-info
		/// leaders, or, when welded, weld callouts and a weld length dimension; the description is
		/// added last.
		/// </summary>
		private void DrawDetailingTopConnector()
		{
			m_dxf.PushMatrix();
			m_dxf.cdxfGeneralPlate(m_firstQuadrantTopOutsidePlate.Width + m_fourthQuadrantTopOutsidePlate.Width,
									m_firstQuadrantTopOutsidePlate.Length + m_thirdQuadrantTopOutsidePlate.Length);

			if(m_topFlangeConnectionType == ConnectionTypes.Bolted)
			{
				DrawTopViewBolts();
				if(m_firstTopQuadrantUniformBoltsDrawingInfo is not null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantUniformBoltsDrawingInfo.Value);
					// A single row has no vertical spacing to dimension.
					if(m_firstTopQuadrantUniformBoltsDrawingInfo.Value.RowCount > 1)
						DrawTranverseSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantUniformBoltsDrawingInfo.Value, 503);
					DrawLongitudinalSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantUniformBoltsDrawingInfo.Value, 502);
					// The right leader reads the third quadrant group and the left one the first,
					// so those groups must be set whenever the first uniform group is.
					DrawDetailingTopRightUniformBoltInfoDimension(m_thirdTopQuadrantUniformBoltsDrawingInfo.Value);
					DrawDetailingTopLeftUniformBoltInfoDimension(m_firstTopQuadrantUniformBoltsDrawingInfo.Value);
				}

				if(m_firstTopQuadrantStaggeredBoltsDrawingInfo is not null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value);
					if(m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value.RowCount > 1)
						DrawTranverseStaggeredSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value, 505);
					DrawLongitudinalStaggeredSpacingDimension(m_firstQuadrantTopOutsidePlate, m_firstTopQuadrantStaggeredBoltsDrawingInfo.Value, 504);
					DrawDetailingTopRightStaggeredBoltInfoDimension(m_thirdTopQuadrantStaggeredBoltsDrawingInfo.Value);
				}
			}
			else
			{
				DrawWeldRightBeamSideForDetailingTop(m_firstQuadrantTopOutsidePlate,
													 weldSetback: m_weldInfo.TopFlangePlateBeamWeldSetback);

				// The flip stays in effect until the final pop, so the weld length dimension and
				// description below are drawn in the mirrored frame.
				m_dxf.FlipHorizontal();
				DrawWeldRightBeamSideForDetailingTop(m_firstQuadrantTopOutsidePlate,
													 weldSetback: m_weldInfo.TopFlangePlateBeamWeldSetback);

				// When the setback exceeds the plate length no length dimension or description is
				// drawn; the pop here balances the push at the start so the caller's matrix is
				// restored.
				if(IsGreaterThan(m_weldInfo.TopFlangePlateBeamWeldSetback, m_firstQuadrantTopOutsidePlate.Length))
				{
					m_dxf.PopMatrix();
					return;
				}

				m_dxf.PushAttrib();
				SetWeldedProperties();
				// The weld length runs from the larger of the gap setback and the weld setback out
				// to the plate width; setback 0.5, weld setback 1 and width 6 give a 5 in
				// dimension starting at 1.
				RDimensionValues dim78 = new(m_dxf, GetCompleteDimensionID(78),
												Max(m_setback, m_weldInfo.TopFlangePlateBeamWeldSetback), -m_firstQuadrantTopOutsidePlate.Length)
				{
					PreText = GetWeldLengthLabel()
				};
				dim78.DrawInX(-Max(m_setback, m_weldInfo.TopFlangePlateBeamWeldSetback) + m_firstQuadrantTopOutsidePlate.Width,
								-4 * In);
				m_dxf.PopAttrib();
			}
			DrawOutsidePlateDescription(m_firstQuadrantTopOutsidePlate, m_topPlateDescription);
			m_dxf.PopMatrix();
		}

		private void DrawDetailingBottomConnectorTitle()
		{
			// The bottom title is placed from half the larger member depth rather than a flange
			// width.
			double y = Max(m_rightMemberInfo.d, m_leftMemberInfo.d) / 2 + 5 * In;

			m_dxf.PushMatrix();
			m_dxf.Translate(0, y);
			m_dxf.dxfTitleForView(LanguageDXF.BottomConnectorTitle);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Bottom plate detail, following the same steps as the top one but without weld callouts
		/// in the welded case.
		/// </summary>
		private void DrawDetailingBottomConnector()
		{
			m_dxf.PushMatrix();
			m_dxf.cdxfGeneralPlate(m_firstQuadrantBottomOutsidePlate.Width + m_fourthQuadrantBottomOutsidePlate.Width,
									m_firstQuadrantBottomOutsidePlate.Length + m_thirdQuadrantBottomOutsidePlate.Length);

			if(m_bottomFlangeConnectionType == ConnectionTypes.Bolted)
			{
				DrawBottomViewBolts();
				if(m_firstBottomQuadrantUniformBoltsDrawingInfo is not null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantUniformBoltsDrawingInfo.Value);
					if(m_firstBottomQuadrantUniformBoltsDrawingInfo.Value.RowCount > 1)
						DrawTranverseSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantUniformBoltsDrawingInfo.Value, 532);
					DrawLongitudinalSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantUniformBoltsDrawingInfo.Value,
													m_existsAllDxfVariable ? 531 : 502);
					DrawDetailingBottomRightUniformBoltInfoDimension(m_thirdBottomQuadrantUniformBoltsDrawingInfo.Value);
					DrawDetailingBottomLeftUniformBoltInfoDimension(m_firstBottomQuadrantUniformBoltsDrawingInfo.Value);
				}

				if(m_firstBottomQuadrantStaggeredBoltsDrawingInfo is not null)
				{
					DrawTransverseCrossoverDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value);
					if(m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value.RowCount > 1)
						DrawTranverseStaggeredSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value, 534);
					DrawLongitudinalStaggeredSpacingDimension(m_firstQuadrantBottomOutsidePlate, m_firstBottomQuadrantStaggeredBoltsDrawingInfo.Value, 533);
					DrawDetailingBottomRightStaggeredBoltInfoDimension(m_thirdBottomQuadrantStaggeredBoltsDrawingInfo.Value);
				}
			}
			else
			{
				// Here the larger setback is compared with the plate width; when it is wider, the
				// pop balances the start push and the description is skipped.
				if(Max(m_setback, m_weldInfo.BottomFlangePlateBeamWeldSetback) > m_firstQuadrantBottomOutsidePlate.Width)
				{
					m_dxf.PopMatrix();
					return;
				}

				m_dxf.PushAttrib();
				SetWeldedProperties();
				// Dimension starts at the plate width and runs back to the setback; width 6 and
				// setback 1 give a length of -5, ending at x = 1.
				RDimensionValues dim79 = new(m_dxf, GetCompleteDimensionID(79),
					m_firstQuadrantBottomOutsidePlate.Width, -m_firstQuadrantBottomOutsidePlate.Length);
				dim79.DrawInX(-m_firstQuadrantBottomOutsidePlate.Width + Max(m_setback, m_weldInfo.BottomFlangePlateBeamWeldSetback),
								3 * In);
				m_dxf.PopAttrib();
			}

			DrawOutsidePlateDescription(m_firstQuadrantBottomOutsidePlate, m_bottomPlateDescription);
			m_dxf.PopMatrix();
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Stores the inputs and builds the eight quadrant plates. The bolt configurations are
		/// assigned before the plates because CreatePlateData reads the fields, and the location is
		/// set before the bolt-info drawer is created with it.
		/// </summary>
		public FlangePlateBSConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, SectionIInfo rightMemberInfo, SectionIInfo leftMemberInfo, 
										  PlateDrawingInfo outsideTopPlateDrawingInfo, PlateDrawingInfo? insideTopPlateDrawingInfo, 
										  PlateDrawingInfo outsideBottomPlateDrawingInfo, PlateDrawingInfo? insideBottomPlateDrawingInfo, 
										  BoltGroupInfo? firstTopQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? firstTopQuadrantStaggeredBoltsDrawingInfo,
										  BoltGroupInfo? secondTopQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? secondTopQuadrantStaggeredBoltsDrawingInfo,
										  BoltGroupInfo? thirdTopQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? thirdTopQuadrantStaggeredBoltsDrawingInfo,
										  BoltGroupInfo? fourthTopQuadrantUniformBoltsDrawingInfo, BoltGroupInfo? fourthTopQuadrantStaggeredBoltsDrawingInfo,
										  double? topPlateSeparation, FlangeSpliceBoltConfiguration topBoltConfiguration, BoltGroupInfo? firstBottomQuadrantUniformBoltsDrawingInfo,
										  BoltGroupInfo? firstBottomQuadrantStaggeredBoltsDrawingInfo, BoltGroupInfo? secondBottomQuadrantUniformBoltsDrawingInfo,
										  BoltGroupInfo? secondBottomQuadrantStaggeredBoltsDrawingInfo, BoltGroupInfo? thirdBottomQuadrantUniformBoltsDrawingInfo,
										  BoltGroupInfo? thirdBottomQuadrantStaggeredBoltsDrawingInfo, BoltGroupInfo? fourthBottomQuadrantUniformBoltsDrawingInfo,
										  BoltGroupInfo? fourthBottomQuadrantStaggeredBoltsDrawingInfo, double? bottomPlateSeparation,
										  FlangeSpliceBoltConfiguration bottomBoltConfiguration, FlangeSpliceProperties fillerProperties,
										  double topFillerLength, double topFillerWidth, double bottomFillerLength, double bottomFillerWidth,
										  double setBack, string topPlateDescription, string bottomPlateDescription, int location,
										  bool existsAllDxfVariable, FlangePlateWeldDrawingInfo weldInfo, ConnectionTypes topFlangeConnectionType,
										  ConnectionTypes bottomFlangeConnectionType) : base(dxf)
		{
			m_dxf = dxf;
			m_viewPositions = viewPositions;
			m_rightMemberInfo = rightMemberInfo;
			m_leftMemberInfo = leftMemberInfo;
			m_topBoltConfiguration = topBoltConfiguration;
			m_bottomBoltConfiguration = bottomBoltConfiguration;

			//Bolt Info For Top Overlapping Plate
			m_firstTopQuadrantUniformBoltsDrawingInfo = firstTopQuadrantUniformBoltsDrawingInfo;
			m_firstTopQuadrantStaggeredBoltsDrawingInfo = firstTopQuadrantStaggeredBoltsDrawingInfo;
			m_secondTopQuadrantUniformBoltsDrawingInfo = secondTopQuadrantUniformBoltsDrawingInfo;
			m_secondTopQuadrantStaggeredBoltsDrawingInfo = secondTopQuadrantStaggeredBoltsDrawingInfo;
			m_thirdTopQuadrantUniformBoltsDrawingInfo = thirdTopQuadrantUniformBoltsDrawingInfo;
			m_thirdTopQuadrantStaggeredBoltsDrawingInfo = thirdTopQuadrantStaggeredBoltsDrawingInfo;
			m_fourthTopQuadrantUniformBoltsDrawingInfo = fourthTopQuadrantUniformBoltsDrawingInfo;
			m_fourthTopQuadrantStaggeredBoltsDrawingInfo = fourthTopQuadrantStaggeredBoltsDrawingInfo;

			//Bolt Info For Bottom Overlapping Plate
			m_firstBottomQuadrantUniformBoltsDrawingInfo = firstBottomQuadrantUniformBoltsDrawingInfo;
			m_firstBottomQuadrantStaggeredBoltsDrawingInfo = firstBottomQuadrantStaggeredBoltsDrawingInfo;
			m_secondBottomQuadrantUniformBoltsDrawingInfo = secondBottomQuadrantUniformBoltsDrawingInfo;
			m_secondBottomQuadrantStaggeredBoltsDrawingInfo = secondBottomQuadrantStaggeredBoltsDrawingInfo;
			m_thirdBottomQuadrantUniformBoltsDrawingInfo = thirdBottomQuadrantUniformBoltsDrawingInfo;
			m_thirdBottomQuadrantStaggeredBoltsDrawingInfo = thirdBottomQuadrantStaggeredBoltsDrawingInfo;
			m_fourthBottomQuadrantUniformBoltsDrawingInfo = fourthBottomQuadrantUniformBoltsDrawingInfo;
			m_fourthBottomQuadrantStaggeredBoltsDrawingInfo = fourthBottomQuadrantStaggeredBoltsDrawingInfo;

			// Top SteelPlate data
			m_firstQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, firstTopQuadrantUniformBoltsDrawingInfo,
															firstTopQuadrantStaggeredBoltsDrawingInfo, m_topBoltConfiguration);

			m_fourthQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, fourthTopQuadrantUniformBoltsDrawingInfo,
															  fourthTopQuadrantStaggeredBoltsDrawingInfo, m_topBoltConfiguration);

			m_secondQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, secondTopQuadrantUniformBoltsDrawingInfo,
															  secondTopQuadrantStaggeredBoltsDrawingInfo, m_topBoltConfiguration);

			m_thirdQuadrantTopOutsidePlate = CreatePlateData(outsideTopPlateDrawingInfo, thirdTopQuadrantUniformBoltsDrawingInfo,
															 thirdTopQuadrantStaggeredBoltsDrawingInfo, m_topBoltConfiguration);

			// Bottom SteelPlate data
			m_firstQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo, firstBottomQuadrantUniformBoltsDrawingInfo,
																firstBottomQuadrantStaggeredBoltsDrawingInfo, m_bottomBoltConfiguration);

			m_fourthQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo, fourthBottomQuadrantUniformBoltsDrawingInfo,
																 fourthBottomQuadrantStaggeredBoltsDrawingInfo, m_bottomBoltConfiguration);

			m_secondQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo, secondBottomQuadrantUniformBoltsDrawingInfo,
																 secondBottomQuadrantStaggeredBoltsDrawingInfo, m_bottomBoltConfiguration);

			m_thirdQuadrantBottomOutsidePlate = CreatePlateData(outsideBottomPlateDrawingInfo, thirdBottomQuadrantUniformBoltsDrawingInfo,
																thirdBottomQuadrantStaggeredBoltsDrawingInfo, m_bottomBoltConfiguration);
			// Inside Plates
			m_insideTopPlate = insideTopPlateDrawingInfo;
			m_insideBottomPlate = insideBottomPlateDrawingInfo;

			// Filler Plates
			m_fillerProperties = fillerProperties;
			m_topFillerLength = topFillerLength;
			m_topFillerWidth = topFillerWidth;
			m_bottomFillerLength = bottomFillerLength;
			m_bottomFillerWidth = bottomFillerWidth;
			m_setback = setBack;

			m_topPlateDescription = topPlateDescription;
			m_bottomPlateDescription = bottomPlateDescription;
			m_location = location;
			m_existsAllDxfVariable = existsAllDxfVariable;

			m_weldInfo = weldInfo;
			m_topFlangeConnectionType = topFlangeConnectionType;
			m_bottomFlangeConnectionType = bottomFlangeConnectionType;

			// Helpers for drawing bolt patterns and bolt-info leaders on the same IDxf.
			m_dxfBolted = new TDxfBolted(m_dxf);
			m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
		}
		#endregion

		#region Virtual Methods
		/// <summary>
		/// The view origins are read straight from the supplied positions.
		/// </summary>
		protected override void GetDxfEccentricityTopView(out double X, out double Y)
		{
			X = m_viewPositions.TopViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityBottomView(out double X, out double Y)
		{
			X = m_viewPositions.FrontViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityLateralView(out double X, out double Y)
		{
			X = m_viewPositions.LateralViewX;
			Y = m_viewPositions.LateralViewY;
		}

		protected override void GetDxfEccentricityFrontView(out double X, out double Y)
		{
			X = m_viewPositions.FrontViewX;
			Y = m_viewPositions.FrontViewY;
		}

		protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
		{
			// The detailing view origin is shifted 35 in to the left of the stored detailing
			// position.
			X = m_viewPositions.DetailingTopViewX - 35 * In;
			Y = m_viewPositions.DetailingTopViewY;
		}

		protected override double GeConnectorVerticalEccentricity() => 0;

		#endregion

		#region Top View
		/// <summary>
		/// Only the outline is drawn here; bolts and dimensions are drawn by DrawTopDimension.
		/// </summary>
		protected override void DrawTopConnectorView()
		{
			m_dxf.PushMatrix();
			m_dxf.cdxfGeneralPlate(m_firstQuadrantTopOutsidePlate.Width + m_fourthQuadrantTopOutsidePlate.Width,
									m_firstQuadrantTopOutsidePlate.Length + m_thirdQuadrantTopOutsidePlate.Length);
			m_dxf.PopMatrix();
		}

		protected override void DrawTopCustomView() { }

		protected override void DrawTopDimension()
		{
			DrawTopViewPlateDimensions(m_firstQuadrantTopOutsidePlate);
			// Bolts appear in plan only for a bolted top flange.
			if(m_topFlangeConnectionType == ConnectionTypes.Bolted)
				DrawTopViewBolts();
		}

		protected override String GetTopConnectorTitle() => string.Empty;
		#endregion

		#region Bottom View
		/// <summary>
		/// Outline drawn with the connections colour and default line width inside an attribute
		/// push, so these settings end at the pop.
		/// </summary>
		protected override void DrawBottomConnectorView()
		{
			m_dxf.PushMatrix();
			m_dxf.PushAttrib();
			m_dxf.LineWidth(Bentley.SXPlatform.Core.Drawing.LineWidth.Default);
			m_dxf.Color(DXF_COLOR_CONNECTIONS);
			m_dxf.cdxfGeneralPlate(m_firstQuadrantBottomOutsidePlate.Width + m_fourthQuadrantBottomOutsidePlate.Width,
								   m_firstQuadrantBottomOutsidePlate.Length + m_fourthQuadrantBottomOutsidePlate.Length);
			m_dxf.PopAttrib();
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			// Reuses the plan dimension routine with the bottom plate; bolts or weld callouts
			// follow depending on the bottom flange type.
			DrawTopViewPlateDimensions(m_firstQuadrantBottomOutsidePlate);

			if(m_bottomFlangeConnectionType == ConnectionTypes.Bolted)
				DrawBottomViewBolts();
			else
			{
				DrawWeldRightBeamSideForDetailingBottom(m_firstQuadrantBottomOutsidePlate, m_weldInfo.BottomFlangePlateBeamWeldSetback, true);
				// Flipping after the right-side weld draws the left-side callout from the left
				// member's bottom flange width.
				m_dxf.FlipHorizontal();
				DrawWeldRightBeamSideForDetailingBottom(m_firstQuadrantBottomOutsidePlate, m_weldInfo.BottomFlangePlateBeamWeldSetback, false);
			}
			m_dxf.PopMatrix();
		}

        protected override String GetBottomConnectorTitle() => LanguageDXF.BottomViewTitle;
		#endregion

		#region Lateral View
		/// <summary>
		/// Plates first, then fillers, so fillers are drawn over the plates they sit against.
		/// </summary>
		protected override void DrawLateralConnectorView()
		{
			DrawLateralOutsidePlates();
			DrawLateralInsidePlates();

			DrawLateralOuterFillerPlates();
			DrawLateralInnerFillerPlates();
		}

		protected override void DrawLateralCustomView() { }

		/// <summary>
		/// Thickness dimensions always; then the bolt-to-centre dimension for a bolted top flange,
		/// or the weld setback dimensions otherwise.
		/// </summary>
		protected override void DrawLateralDimension()
		{
			DrawLateralOutsidePlateDimensions();
			DrawLateralInsidePlateDimensions(m_existsAllDxfVariable);

			if(m_topFlangeConnectionType == ConnectionTypes.Bolted)
				DrawLateralTopBoltToBeamEdge();
			else
				DrawLateralDimensionWeldSetbackForWelded();
		}

		protected override String GetLateralConnectorTitle() => string.Empty;

		protected void DrawDxfLateralDimension() { }
		#endregion

		#region Front View
		protected override void DrawFrontConnectorView()
		{
			DrawFrontOutsidePlates();
			DrawFrontInsidePlates();

			DrawFrontFillerPlates();
			DrawFrontInnerFillerPlates();
		}

		protected override void DrawFrontCustomView()
		{ }

		/// <summary>
		/// The front view uses the same thickness dimensions as the lateral view.
		/// </summary>
		protected override void DrawFrontDimension()
		{
            DrawLateralOutsidePlateDimensions();
			DrawLateralInsidePlateDimensions(m_existsAllDxfVariable);
		}

		protected override String GetFrontConnectorTitle() => String.Empty;
		#endregion

		#region Detailing View
		/// <summary>
		/// Draws both details inside one push; the translate is the difference of the stored
		/// detailing heights, e.g. top 40 and bottom 10 move by -30 from the top detail to the
		/// bottom one.
		/// </summary>
		protected override void DrawDetailingConnectorView()
		{
			m_dxf.PushMatrix();
			DrawDetailingTopConnectorTitle();
			DrawDetailingTopConnector();

			m_dxf.Translate(0, -m_viewPositions.DetailingTopViewY + m_viewPositions.DetailingBottomViewY);
			DrawDetailingBottomConnectorTitle();
			DrawDetailingBottomConnector();
			m_dxf.PopMatrix();
		}

		protected override void DrawDetailingCustomView() { }

		protected override void DrawDetailingDimension() { }
		#endregion
    }

	#endregion

	#endregion
}
