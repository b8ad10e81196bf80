/*
 * Draws a seated flange-angle connection in top, lateral and front views by overriding the
 * template's drawing hooks, adding bolt groups, a weld leader, dimensions and bolt labels. Callers
 * configure each side first: AddBoltsOnSupport and AddBoltsOnBeam store bolt layouts and set the
 * bolted flags, while the AddWeldsOn methods clear them, so the last call for a side decides how
 * that side is drawn. Every drawing step brackets its transforms with push and pop on the shared
 * IDxf, so translations, rotations and flips stay inside that step. With symmetric angles a second
 * angle is drawn as a vertical mirror of the bottom one and the top view shows the bolt layout;
 * otherwise the top view shows only a tinted plate. Label and dimension texts go out through
 * OnDxfVariable, keyed by the seat angle ID.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Definitions.Connectors;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;

namespace SteelFrameConnectionElements.Connector
{
	public class FlangeAngleConnectorDXF : TConnectorTemplateDXF
	{
		private readonly IDxf m_dxf;
		private readonly RViewPositionsDXF m_viewPositions;

		private readonly AngleBasicGeometryInfo m_angleInfo;

		private bool m_boltedSupportSide;
		private bool m_boltedBeamSide;
		/// <summary>
		/// Base ID passed with every OnDxfVariable call and added to command IDs by
		/// GetSeatAngleCompleteCommandID.
		/// </summary>
		private readonly int m_seatAngleID = 4;

		/// <summary>
		/// Vertical shifts the angle in every view; Horizontal shifts the front view by -Horizontal
		/// in X and the top view by -Horizontal in Y.
		/// </summary>
		private readonly REccentricity m_seatAngleEccentricity;

		private AngleBoltDrawingInfo m_supportBoltInfo;
		private AngleBoltDrawingInfo m_beamBottomBoltInfo;
		private AngleBoltDrawingInfo m_beamTopBoltInfo;

		private double m_seatingAngleBeamWeldSize;
		private double m_seatingAngleSupportWeldSize;

		/// <summary>
		/// Selects the mirrored top angle, the detailed top view, the beam hole-type labels, the
		/// top dimensions and the bolt-line distance formula.
		/// </summary>
		private readonly bool m_symmetricAngles;

		public FlangeAngleConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, AngleBasicGeometryInfo angleInfo, REccentricity seatAngleEccentricity, bool symmetricAngles)
			: base(dxf)
		{
			m_dxf = dxf;
			m_angleInfo = angleInfo;
			m_viewPositions = viewPositions;
			m_seatAngleEccentricity = seatAngleEccentricity;
			m_symmetricAngles = symmetricAngles;
		}

		/// <summary>
		/// Offsets a command ID by the seat angle ID, so 31 becomes 35.
		/// </summary>
		private int GetSeatAngleCompleteCommandID(int Id)
		{
			return Id + m_seatAngleID;
		}

		public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
		{
			m_boltedSupportSide = true;
			m_supportBoltInfo = boltsInfo;
		}

		public void AddBoltsOnBeam(AngleBoltDrawingInfo bottom, AngleBoltDrawingInfo top)
		{
			m_boltedBeamSide = true;
			m_beamBottomBoltInfo = bottom;
			m_beamTopBoltInfo = top;
		}

		/// <summary>
		/// Clearing the flag makes the lateral and front views and the top dimensions skip beam
		/// bolts; the stored beam bolt info is kept.
		/// </summary>
		public void AddWeldsOnBeam(double weldSize)
		{
			m_boltedBeamSide = false;
			m_seatingAngleBeamWeldSize = weldSize;
		}

		/// <summary>
		/// Clearing the flag makes the front view draw a fillet weld leader instead of support bolt
		/// holes, and the lateral view skip the support bolt label.
		/// </summary>
		public void AddWeldsOnSupport(double weldSize)
		{
			m_boltedSupportSide = false;
			m_seatingAngleSupportWeldSize = weldSize;
		}

		/// <summary>
		/// Callback for the support bolt label: sends the count text plus hole-type and
		/// slot-direction texts under variable IDs for this seat angle. The count is concatenated,
		/// so 6 gives "6" followed by the Bolts text. Does nothing when no OnDxfVariable handler is
		/// set.
		/// </summary>
		private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
		{
			if (OnDxfVariable == null)
				return;

			OnDxfVariable(m_seatAngleID, 30, BoltsCount + LanguageDXF.Bolts, string.Empty);
			OnDxfVariable(m_seatAngleID, 33, LanguageDXF.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_seatAngleID, 34, LanguageDXF.DirectionSlot, string.Empty);
			OnDxfVariable(m_seatAngleID, 31, LanguageDXF.SupportHoleType, string.Empty);
			OnDxfVariable(m_seatAngleID, 32, LanguageDXF.DirectionSlot, string.Empty);
		}

		/// <summary>
		/// Same label for the beam bolts, except that the hole-type and slot texts are sent only
		/// for symmetric angles, so otherwise the count is the only text.
		/// </summary>
		private void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
		{
			if (OnDxfVariable == null)
				return;

			OnDxfVariable(m_seatAngleID, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
			if (m_symmetricAngles)
			{
				OnDxfVariable(m_seatAngleID, 9, LanguageDXF.ConnectorHoleType, string.Empty);
				OnDxfVariable(m_seatAngleID, 10, LanguageDXF.DirectionSlot, string.Empty);
				OnDxfVariable(m_seatAngleID, 7, LanguageDXF.SupportHoleType, string.Empty);
				OnDxfVariable(m_seatAngleID, 8, LanguageDXF.DirectionSlot, string.Empty);
			}
		}

		/// <summary>
		/// X offset of the beam bolt line in the lateral and top views. Symmetric: the leg minus
		/// the edge distance minus the span of the remaining rows, so LegToBeam 100, LeV 40 and 2
		/// rows at 30 give 100 - 40 - 30 = 30. Otherwise the midpoint of leg plus thickness, so 100
		/// and 10 give 55.
		/// </summary>
		private double LateralViewBeamDistanceToFirstRowOfBolt()
		{
			if (m_symmetricAngles)
				return m_angleInfo.LegToBeam - m_beamBottomBoltInfo.LeV - (m_beamBottomBoltInfo.Rows - 1) * m_beamBottomBoltInfo.RowsSpacing;

			return (m_angleInfo.LegToBeam + m_angleInfo.Thickness) / 2.0;
		}

		private void DrawLateralViewFullBottomConnector(double beamFlangeThickness)
		{
			m_dxf.PushMatrix();

			m_dxf.Translate(0.0, m_seatAngleEccentricity.Vertical);
			if (m_boltedBeamSide)
			{
				m_dxf.PushMatrix();
				TDxfBolted boltedCommand = new TDxfBolted(m_dxf);

				// The bolt grip spans flange plus angle thickness and is centred (flange - angle)
				// / 2 from the origin, so it covers both plates.
				m_dxf.Translate(LateralViewBeamDistanceToFirstRowOfBolt(), (beamFlangeThickness - m_angleInfo.Thickness) / 2.0);

				m_dxf.Rotate(-90.0);
				boltedCommand.dxfRectangularBolts(m_beamBottomBoltInfo.Rows, m_beamBottomBoltInfo.RowsSpacing, m_beamBottomBoltInfo.Diameter, beamFlangeThickness + m_angleInfo.Thickness);

				m_dxf.PopMatrix();
			}
			if (m_boltedSupportSide)
			{
				m_dxf.PushMatrix();
				TDxfBolted boltedCommand = new TDxfBolted(m_dxf);
				// Support bolts start LeV in from the end of the support leg at -LegToSupport, and
				// their grip covers support plus angle thickness.
				m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2.0, -m_angleInfo.LegToSupport + m_supportBoltInfo.LeV);
				boltedCommand.dxfRectangularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
				m_dxf.PopMatrix();
			}

			// The flip comes after the bolts, so only the angle outline drawn next is mirrored.
			m_dxf.FlipVertical();

			m_dxf.dxfAngleL(m_angleInfo.LegToBeam, m_angleInfo.LegToSupport, m_angleInfo.Thickness, m_angleInfo.LegToBeam, 0.0);

			m_dxf.PopMatrix();
		}

		/// <summary>
		/// The top angle is a vertical mirror of the bottom drawing; its bolt rows and spacing
		/// still come from the bottom beam bolt info, and only the flange thickness comes from the
		/// top info.
		/// </summary>
		private void DrawLateralViewFullTopConnector()
		{
			m_dxf.PushMatrix();
			m_dxf.FlipVertical();
			DrawLateralViewFullBottomConnector(m_beamTopBoltInfo.SupportThickness);
			m_dxf.PopMatrix();
		}

		private void DrawFrontViewFullBottomConnector(double beamFlangeThickness)
		{
			m_dxf.PushMatrix();

			m_dxf.Translate(-m_seatAngleEccentricity.Horizontal, m_seatAngleEccentricity.Vertical);
			if (m_boltedBeamSide)
			{
				m_dxf.PushMatrix();
				TDxfBolted boltedCommand = new TDxfBolted(m_dxf);

				// Centres the beam bolt columns on the origin: 3 columns at 75 start at -(3 - 1) *
				// 75 / 2 = -75, giving -75, 0 and 75.
				m_dxf.Translate(-(m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing / 2.0, (beamFlangeThickness - m_angleInfo.Thickness) / 2.0);
				m_dxf.Rotate(-90.0);
				boltedCommand.dxfRectangularBolts(m_beamBottomBoltInfo.Cols, m_beamBottomBoltInfo.ColumnsSpacing, m_beamBottomBoltInfo.Diameter, beamFlangeThickness + m_angleInfo.Thickness);

				m_dxf.PopMatrix();
			}
			if (m_boltedSupportSide)
			{
				m_dxf.PushMatrix();
				TDxfBolted boltedCommand = new TDxfBolted(m_dxf);
				m_dxf.Translate(-(m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing / 2.0, -m_angleInfo.LegToSupport + m_supportBoltInfo.LeV);
				// Support bolts face the viewer here, so they are drawn as a grid of circles
				// rather than the rectangular side-on shapes.
				boltedCommand.dxfCircularBolts(m_supportBoltInfo.Rows, m_supportBoltInfo.Cols, m_supportBoltInfo.RowsSpacing, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter);
				m_dxf.PopMatrix();
			}
			else
			{
				m_dxf.PushMatrix();
				// The leader starts at the left end of the angle, halfway down the support leg;
				// its second point is given as -5 in, 3 in in the global length unit.
				MathExtensions.XYZ.xyz[] leader = new MathExtensions.XYZ.xyz[]
				{
				new MathExtensions.XYZ.xyz(-m_angleInfo.Length / 2.0, -m_angleInfo.LegToSupport / 2.0),
				new MathExtensions.XYZ.xyz(
					-5 * GlobalUnitSystem.Length.In,
					3 * GlobalUnitSystem.Length.In)
				};
				DrawCompoundDXF compoundCommand = new DrawCompoundDXF(m_dxf, OnDxfVariable);
				compoundCommand.dxfWeldFilletBasic(leader, m_seatAngleID, 37, 1);
				m_dxf.PopMatrix();
			}

			// This rotation and translation are not popped separately; the PopMatrix at the end of
			// the method undoes them with the eccentricity shift.
			m_dxf.Rotate(90.0);

			m_dxf.Translate(-m_angleInfo.LegToSupport, m_angleInfo.Length / 2.0);
			m_dxf.cdxfGeneralPlateFromCorner(m_angleInfo.LegToSupport, m_angleInfo.Length, -m_angleInfo.Thickness, false);

			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Mirrors the front drawing vertically for the top angle, reusing the bottom bolt layout
		/// with the top flange thickness.
		/// </summary>
		private void DrawFrontViewFullTopConnector()
		{
			m_dxf.PushMatrix();
			m_dxf.FlipVertical();
			DrawFrontViewFullBottomConnector(m_beamTopBoltInfo.SupportThickness);
			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Draws the beam leg plate, the beam bolts face-on as circles and the support bolts
		/// side-on, each in its own push and pop. Neither bolted flag is checked, so both bolt
		/// infos are read here.
		/// </summary>
		private void DrawTopConnectorViewSymmetryAngles()
		{
			double topViewLength = m_angleInfo.Length;

			m_dxf.PushMatrix();
			m_dxf.Translate(0.0, -m_seatAngleEccentricity.Horizontal);

			m_dxf.PushMatrix();
			m_dxf.Translate(m_angleInfo.LegToBeam / 2.0, 0.0);
			m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, topViewLength, m_angleInfo.Thickness, false);
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			m_dxf.Translate(LateralViewBeamDistanceToFirstRowOfBolt(), -(m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing / 2.0);
			TDxfBolted boltedCommand = new TDxfBolted(m_dxf);
			boltedCommand.dxfCircularBolts(m_beamBottomBoltInfo.Cols, m_beamBottomBoltInfo.Rows, m_beamBottomBoltInfo.ColumnsSpacing, m_beamBottomBoltInfo.RowsSpacing, m_beamBottomBoltInfo.Diameter);
			m_dxf.PopMatrix();

			m_dxf.PushMatrix();
			m_dxf.Translate(-(m_supportBoltInfo.SupportThickness - m_angleInfo.Thickness) / 2.0, -(m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing / 2.0);
			TDxfBolted boltedCommandR = new TDxfBolted(m_dxf);
			boltedCommandR.dxfRectangularBolts(m_supportBoltInfo.Cols, m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.Diameter, m_supportBoltInfo.SupportThickness + m_angleInfo.Thickness);
			m_dxf.PopMatrix();

			m_dxf.PopMatrix();
		}

		/// <summary>
		/// Only the beam leg plate is drawn, tinted, with no bolts; the colour change sits inside
		/// the PushAll and PopAll pair along with the translation.
		/// </summary>
		private void DrawTopConnectorViewDiminishedAngles()
		{
			m_dxf.PushAll();
			m_dxf.Translate(m_angleInfo.LegToBeam / 2.0, -m_seatAngleEccentricity.Horizontal);

			m_dxf.Color(Bentley.SXPlatform.Core.Drawing.RGBAColor.FromHex("#3300FF00")); //Green with 20% opacity
			m_dxf.cdxfGeneralPlate(m_angleInfo.LegToBeam, m_angleInfo.Length, m_angleInfo.Thickness, false);

			m_dxf.PopAll();
		}

		#region TConnectorTemplateDXF Overrides
		protected override double GeConnectorVerticalEccentricity()
		{
			return 0.0;
		}

		/// <summary>
		/// Each view origin is taken unchanged from the positions given to the constructor.
		/// </summary>
		protected override void GetDxfEccentricityTopView(out double X, out double Y)
		{
			X = m_viewPositions.TopViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityFrontView(out double X, out double Y)
		{
			X = m_viewPositions.FrontViewX;
			Y = m_viewPositions.FrontViewY;
		}

		protected override void GetDxfEccentricityLateralView(out double X, out double Y)
		{
			X = m_viewPositions.LateralViewX;
			Y = m_viewPositions.LateralViewY;
		}

		/// <summary>
		/// Returns an empty title, as do the other title getters here.
		/// </summary>
		protected override string GetTopConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetLateralConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetFrontConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetBottomConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetConnectorNameTitle()
		{
			return string.Empty;
		}

		/// <summary>
		/// Symmetric angles get the detailed plate with both bolt groups; otherwise only the tinted
		/// plate.
		/// </summary>
		protected override void DrawTopConnectorView()
		{
			if (m_symmetricAngles)
				DrawTopConnectorViewSymmetryAngles();
			else
				DrawTopConnectorViewDiminishedAngles();
		}

		protected override void DrawTopCustomView()
		{
		}

		/// <summary>
		/// Dimensions appear only for bolted beam legs on symmetric angles. The row-spacing
		/// dimension needs more than one row; the column-spacing dimension is always added, placed
		/// at 0.4 of the beam leg on the negative side.
		/// </summary>
		protected override void DrawTopDimension()
		{
			if (m_boltedBeamSide && m_symmetricAngles)
			{
				if (m_beamBottomBoltInfo.Rows > 1)
				{
					RDimensionValues dimensionInfoTopView = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31),
						m_angleInfo.LegToBeam - m_beamBottomBoltInfo.LeH - m_beamBottomBoltInfo.RowsSpacing, 
						(m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing / 2.0);
					dimensionInfoTopView.DrawInX(m_beamBottomBoltInfo.RowsSpacing, m_angleInfo.LegToBeam, OnDxfVariable, m_seatAngleID, 1);
				}

				RDimensionValues dimensionInfoTopView1 = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31),
					m_angleInfo.LegToBeam, -m_beamBottomBoltInfo.ColumnsSpacing / 2.0);
				dimensionInfoTopView1.DrawInY(m_beamBottomBoltInfo.ColumnsSpacing, -m_angleInfo.LegToBeam * 0.4, OnDxfVariable, m_seatAngleID, 2);
			}
		}

		/// <summary>
		/// The bottom angle is always drawn, with its flange thickness taken from the bottom beam
		/// bolt info; the mirrored top angle is drawn only for symmetric angles.
		/// </summary>
		protected override void DrawLateralConnectorView()
		{
			DrawLateralViewFullBottomConnector(m_beamBottomBoltInfo.SupportThickness);

			if (m_symmetricAngles)
				DrawLateralViewFullTopConnector();
		}

		protected override void DrawLateralCustomView()
		{
		}

		protected override void DrawLateralDimension()
		{
			m_dxf.PushMatrix();
			m_dxf.Translate(0.0, m_seatAngleEccentricity.Vertical);
			// The leader starts at the shifted origin and carries two texts, both keyed by the
			// seat angle ID.
			m_dxf.cdxfLeaderHyphen(GetSeatAngleCompleteCommandID(16), MathExtensions.XYZ.xyz.ZERO, -5 * GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In, OnDxfVariable, new int[] { m_seatAngleID, m_seatAngleID }, new int[] { 57, 54 });
			
			if (m_boltedSupportSide)
			{
				m_dxf.PushAttrib();
				m_dxf.ConnectorDimension();
				// The bolt label is anchored on the support bolt line and its count is Rows *
				// Cols; the support callback above supplies its texts.
				TDxfBoltedInfo boltInfoCommand = new TDxfBoltedInfo(m_dxf, m_seatAngleID);
				MathExtensions.XYZ.xyz originInfo = new MathExtensions.XYZ.xyz(m_angleInfo.Thickness, -m_angleInfo.LegToSupport + m_supportBoltInfo.LeH);
				boltInfoCommand.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltSupport);
				boltInfoCommand.Draw(29, originInfo, 5 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In, m_supportBoltInfo.Rows * m_supportBoltInfo.Cols);
				m_dxf.PopAttrib();
			}
			m_dxf.PopMatrix();
		}

		protected override void DrawFrontConnectorView()
		{
			DrawFrontViewFullBottomConnector(m_beamBottomBoltInfo.SupportThickness);
			if (m_symmetricAngles)
				DrawFrontViewFullTopConnector();
		}

		protected override void DrawFrontCustomView()
		{
		}

		protected override void DrawFrontDimension()
		{
			if (m_boltedBeamSide)
			{
				m_dxf.PushAttrib();
				m_dxf.ConnectorDimension();
				TDxfBoltedInfo boltInfoCommand = new TDxfBoltedInfo(m_dxf, m_seatAngleID);
				// The label anchor sits half a column spacing right of the eccentric origin and
				// 2.5 flange thicknesses above it.
				MathExtensions.XYZ.xyz originInfo = new MathExtensions.XYZ.xyz(m_beamBottomBoltInfo.ColumnsSpacing / 2 - m_seatAngleEccentricity.Horizontal, m_seatAngleEccentricity.Vertical + m_beamBottomBoltInfo.SupportThickness * 2.5);
				boltInfoCommand.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltBeam);
				boltInfoCommand.Draw(28, originInfo, 5 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In, m_beamBottomBoltInfo.Rows * m_beamBottomBoltInfo.Cols);
				m_dxf.PopAttrib();
			}

			if (m_boltedSupportSide)
			{
				// Support bolt dimensions: column spacing along X with edge distance LeV, then row
				// spacing along Y only when there is more than one row.
				RDimensionValues dimensionInfoFrontView = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31),-m_supportBoltInfo.ColumnsSpacing / 2,
					m_seatAngleEccentricity.Vertical - m_angleInfo.LegToSupport - m_supportBoltInfo.LeV);
				dimensionInfoFrontView.DrawInX(m_supportBoltInfo.ColumnsSpacing, m_supportBoltInfo.LeV, OnDxfVariable, m_seatAngleID, 26);
				if (m_supportBoltInfo.Rows > 1)
				{
					RDimensionValues dimensionInfoFrontView1 = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(31),(m_supportBoltInfo.Cols - 1) * m_supportBoltInfo.ColumnsSpacing / 2,
						m_seatAngleEccentricity.Vertical - m_angleInfo.LegToSupport + m_supportBoltInfo.LeV);
					dimensionInfoFrontView1.DrawInY(m_supportBoltInfo.RowsSpacing, -m_supportBoltInfo.RowsSpacing*2.0, OnDxfVariable, m_seatAngleID, 25);
				}
			}

			// The overall angle length is dimensioned whatever the bolt or weld setup.
			RDimensionValues dimensionInfoFrontView2 = new RDimensionValues(m_dxf, GetSeatAngleCompleteCommandID(1), -m_angleInfo.Length / 2,
				  m_seatAngleEccentricity.Vertical - m_angleInfo.LegToSupport);
			dimensionInfoFrontView2.DrawInX(m_angleInfo.Length, -m_angleInfo.LegToSupport);
		}

		protected override void DrawDetailingConnectorView()
		{
		}

		protected override void DrawDetailingCustomView()
		{
		}

		protected override void DrawDetailingDimension()
		{
		}
		#endregion
	}
}
