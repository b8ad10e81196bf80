/*
 * Builds the geometry, report lists, 3D model and DXF drawings for a joint where one horizontal
 * gusset plate at a column picks up two beams (front and right) and one skewed brace.
 * HorizontalMembersTopAligned picks the beam-to-gusset connector: directly bolted data
 * (m_frontBeamDB, m_rightBeamDB) when true, clip-angle data (m_frontBeamCA, m_rightBeamCA) when
 * false. ColumnOrientation swaps which beam is drawn against the column flange or web, and which
 * gusset offsets and connector distances apply to each side. No geometry is cached: each call
 * recomputes it from the data objects, which the public properties and the two ReCalculate methods
 * read and write. Render3D and RenderDxf are the drawing entry points, and every drawing helper
 * wraps its transforms in a push/pop pair so sibling helpers start from the same frame.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Members;
using Bentley.SXPlatform.Core.Drawing;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// Joint model for one column, two beams and one brace meeting on a single gusset. All state
	/// lives in the data objects below; the many public properties are plain pass-throughs to them.
	/// </summary>
	public class HCBBGussetJoint : SteelFrameJoint
	{
		/// <summary>
		/// Column data; its Orientation decides the front/right role swap used throughout the
		/// geometry methods.
		/// </summary>
		HorizontalGussetColumnData m_column;

		/// <summary>
		/// Right beam data. Its Section, Setback and HorizontalEccentricity feed both the beam
		/// drawing and the gusset outline.
		/// </summary>
		HorizontalGussetBeamData m_rightBeam;
		/// <summary>
		/// Clip angle joining the right beam to the gusset. It is read when
		/// HorizontalMembersTopAligned is false, but its welds and section are reported in either
		/// case.
		/// </summary>
		HorizontalGussetBeamCAData m_rightBeamCA;
		/// <summary>
		/// Bolt group joining the right beam directly to the gusset. It is used when
		/// HorizontalMembersTopAligned is true.
		/// </summary>
		HorizontalGussetBraceDBData m_rightBeamDB;

		HorizontalGussetBeamData m_frontBeam;
		HorizontalGussetBeamCAData m_frontBeamCA;
		HorizontalGussetBraceDBData m_frontBeamDB;

		/// <summary>
		/// Brace data; SkewAngle, TopConnected and Invert steer the brace connector placement.
		/// </summary>
		HorizontalGussetBraceData m_brace;
		/// <summary>
		/// Bolt group joining the brace to the gusset. Its CalculatedLength and GussetLeV feed the
		/// brace setback and the diagonal-cut test.
		/// </summary>
		HorizontalGussetBraceDBData m_braceToGussetDB;

		/// <summary>
		/// Gusset plate data: thickness, clearances, offsets, connector distances and the two
		/// diagonal-cut switches.
		/// </summary>
		HorizontalCBBGussetData m_gusset;

		/// <summary>
		/// Packs one bolt group for the report, taking name, grade and diameter from the bolt and
		/// turning the numeric location code into its language description.
		/// </summary>
		RBoltGroupElementReportInfo CreateBoltGroupElementReportInfo(Bolt Bolt, int NRows, int NCols, double Length, int Location, string ElementLocation)
		{
			return new RBoltGroupElementReportInfo(Bolt.Name, Bolt.Grade, NRows, NCols, Length, Bolt.Diameter, global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(Location), ElementLocation);
		}
		/// <summary>
		/// Chooses the bolt groups by connector style. Top-aligned joints always report exactly two
		/// directly bolted groups. Clip-angle joints report zero to four groups, one for each angle
		/// leg that is bolted.
		/// </summary>
		RBoltGroupElementReportInfo[] CreateAllBoltGroupsReportInfo()
		{
			List<RBoltGroupElementReportInfo> groups = new List<RBoltGroupElementReportInfo>();

			if (this.HorizontalMembersTopAligned)
			{
				AddDBBoltGroups(groups);
			}
			else
			{
				AddCABoltGroups(groups);
			}

			return groups.ToArray();
		}
		/// <summary>
		/// Adds the front beam's group (location 26) and then the right beam's group (location 25).
		/// </summary>
		void AddDBBoltGroups(List<RBoltGroupElementReportInfo> groups)
		{
			// The grip length passed as Length is the gusset thickness plus the beam section's
			// tfTop, so a change to either changes the reported group.
			groups.Add(CreateBoltGroupElementReportInfo(m_frontBeamDB.Bolts, m_frontBeamDB.Nrows, m_frontBeamDB.Ncols, m_gusset.Thickness + m_frontBeam.Section.tfTop, 26, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide));
			groups.Add(CreateBoltGroupElementReportInfo(m_rightBeamDB.Bolts, m_rightBeamDB.Nrows, m_rightBeamDB.Ncols, m_gusset.Thickness + m_rightBeam.Section.tfTop, 25, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide));
		}
		/// <summary>
		/// Each clip-angle leg is added only when its side is Bolted, so welded legs add nothing
		/// here and show up in CreateAllWeldGroupsReportInfo instead. The order is front beam side,
		/// front support side, right beam side, right support side.
		/// </summary>
		void AddCABoltGroups(List<RBoltGroupElementReportInfo> groups)
		{
			if (m_frontBeamCA.BeamSideConnectionType == ConnectionTypes.Bolted)
			{
				// The beam-side grip is the gusset thickness plus the beam Section.tw.
				groups.Add(CreateBoltGroupElementReportInfo(m_frontBeamCA.BeamSideBolts, m_frontBeamCA.BeamSideBoltNrows, m_frontBeamCA.BeamSideBoltNcols, m_gusset.Thickness + m_frontBeam.Section.tw, 26, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide));
			}
			if (m_frontBeamCA.SupportSideConnectionType == ConnectionTypes.Bolted)
			{
				// The support-side grip is the angle Thickness plus the gusset thickness.
				groups.Add(CreateBoltGroupElementReportInfo(m_frontBeamCA.SupportSideBolts, m_frontBeamCA.SupportSideBoltNrows, m_frontBeamCA.SupportSideBoltNcols, m_frontBeamCA.Thickness + m_gusset.Thickness, 26, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide));
			}
			if (m_rightBeamCA.BeamSideConnectionType == ConnectionTypes.Bolted)
			{
				groups.Add(CreateBoltGroupElementReportInfo(m_rightBeamCA.BeamSideBolts, m_rightBeamCA.BeamSideBoltNrows, m_rightBeamCA.BeamSideBoltNcols, m_gusset.Thickness + m_rightBeam.Section.tw, 25, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide));
			}
			if (m_rightBeamCA.SupportSideConnectionType == ConnectionTypes.Bolted)
			{
				groups.Add(CreateBoltGroupElementReportInfo(m_rightBeamCA.SupportSideBolts, m_rightBeamCA.SupportSideBoltNrows, m_rightBeamCA.SupportSideBoltNcols, m_rightBeamCA.Thickness + m_gusset.Thickness, 25, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide));
			}
		}
		RWeldGroupElementReportInfo CreateWeldGroupElementReportInfo(Weld Welds, WeldTypeDraw WeldType, double WeldSize, double Length, int Location, string ElementLocation)
		{
			return new RWeldGroupElementReportInfo(Welds.Name, WeldType, Welds.Fexx, Length, WeldSize, global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(Location), ElementLocation);
		}
		/// <summary>
		/// Mirrors AddCABoltGroups for welds: each clip-angle leg whose side is Welded adds one
		/// fillet group. It does not read HorizontalMembersTopAligned, so inclusion depends only on
		/// the clip-angle connection types. The angle's Length, not its CalculatedLength, is
		/// reported as the weld length.
		/// </summary>
		RWeldGroupElementReportInfo[] CreateAllWeldGroupsReportInfo()
		{
			List<RWeldGroupElementReportInfo> groups = new List<RWeldGroupElementReportInfo>();

			if (m_frontBeamCA.BeamSideConnectionType == ConnectionTypes.Welded)
			{
				groups.Add(CreateWeldGroupElementReportInfo(m_frontBeamCA.BeamSideWeld, WeldTypeDraw.Fillet, m_frontBeamCA.BeamSideWeldSize, m_frontBeamCA.Length, 26, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide));
			}
			if (m_frontBeamCA.SupportSideConnectionType == ConnectionTypes.Welded)
			{
				groups.Add(CreateWeldGroupElementReportInfo(m_frontBeamCA.SupportSideWeld, WeldTypeDraw.Fillet, m_frontBeamCA.SupportSideWeldSize, m_frontBeamCA.Length, 26, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide));
			}
			if (m_rightBeamCA.BeamSideConnectionType == ConnectionTypes.Welded)
			{
				groups.Add(CreateWeldGroupElementReportInfo(m_rightBeamCA.BeamSideWeld, WeldTypeDraw.Fillet, m_rightBeamCA.BeamSideWeldSize, m_rightBeamCA.Length, 25, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BeamSide));
			}
			if (m_rightBeamCA.SupportSideConnectionType == ConnectionTypes.Welded)
			{
				groups.Add(CreateWeldGroupElementReportInfo(m_rightBeamCA.SupportSideWeld, WeldTypeDraw.Fillet, m_rightBeamCA.SupportSideWeldSize, m_rightBeamCA.Length, 25, global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.SupportSide));
			}

			return groups.ToArray();
		}

		/// <summary>
		/// The bolt and weld report arrays are built first and handed to the collector. Both
		/// clip-angle sections are then added unconditionally, and only after that are the
		/// collected groups written into the list.
		/// </summary>
		void AssignConnectionElements(TConnectionElementList connectionElementList)
		{
			TElementsCollector elementsCollector = new TElementsCollector(CreateAllBoltGroupsReportInfo(), CreateAllWeldGroupsReportInfo());

			// Sections are added with shape L and the BothMembers location text, with front (26)
			// before right (25).
			connectionElementList.AddSection(m_frontBeamCA.AngleSection.Name, m_frontBeamCA.AngleMaterial.Name, m_frontBeamCA.Length, SectionShapes.L, global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(26), global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BothMembers);
			connectionElementList.AddSection(m_rightBeamCA.AngleSection.Name, m_rightBeamCA.AngleMaterial.Name, m_rightBeamCA.Length, SectionShapes.L, global::SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Description(25), global::SteelFrameConnectionElements.LanguageStrings.ElementLocations.BothMembers);

			// Collect runs after the AddSection calls, so in the list the angle sections come
			// before the bolt and weld entries.
			elementsCollector.Collect(connectionElementList);
		}
	    /// <summary>
	    /// The base class entries are added first, and this joint's connector elements are appended
	    /// after them.
	    /// </summary>
	    private void CollectElementList(TConnectionElementList connectionElementList)
	    {
	        base.AssignConnectionElementList(connectionElementList);
	        AssignConnectionElements(connectionElementList);
	    }
		/// <summary>
		/// Offset along the beam axis for the beam drawn against the column flange: half the column
		/// SectionDepth.
		/// </summary>
		private double BeamToFlangeLongitudinalEccentricity()
		{
			return m_column.SectionDepth / 2;
		}
		/// <summary>
		/// For I-section columns the beam drawn against the web sits half of Section.tw off the
		/// centreline. Any other shape uses half the SectionWidth.
		/// </summary>
		private double BeamToWebLongitudinalEccentricity()
		{
			if (m_column.Section.Shape == SectionShapes.I)
			{
				return m_column.Section.tw / 2;
			}
			else
			{
				return m_column.SectionWidth / 2;
			}
		}
        /// <summary>
        /// Length used for both beams in drawings: twice the longer gusset side plus half the
        /// column width. For example, gusset sides of 10 and 12 with column width 8 give 2·12 + 4 =
        /// 28.
        /// </summary>
        private double BeamDrawingLength()
		{
			return 2 * System.Math.Max(GussetLengthOnFrontBeam(), GussetLengthOnRightBeam()) + m_column.SectionWidth / 2;
		}
        /// <summary>
        /// The column is drawn twice as long as the longer of the beam and brace drawing lengths.
        /// With a beam length of 28 and a brace length of 20 it is 56.
        /// </summary>
        private double ColumnDrawingLength()
		{
			return System.Math.Max(BeamDrawingLength(), BraceDrawingLength()) * 2;
		}
        /// <summary>
        /// The brace is drawn twice the brace connector's total longitudinal distance along the
        /// gusset.
        /// </summary>
        private double BraceDrawingLength()
		{
			return 2 * BraceConnectorLongitudinalTotalDistance();
		}
        /// <summary>
        /// Grip of the brace-to-gusset bolts: gusset thickness plus the brace ConnectedThickness.
        /// </summary>
        private double GussetBraceBoltedThickness()
		{
			return m_gusset.Thickness + m_brace.ConnectedThickness;
		}
        /// <summary>
        /// Half the absolute depth difference of the two beams. Depths 24 and 16 give 4, and equal
        /// depths give 0.
        /// </summary>
        private double BeamDepthsDifference()
		{
			return System.Math.Abs(m_rightBeam.Section.Depth - m_frontBeam.Section.Depth) / 2;
		}
        private double MaxBeamDepth()
		{
			return System.Math.Max(m_frontBeam.Section.Depth, m_rightBeam.Section.Depth);
		}
        private double MaxBeamFlangeWidth()
		{
			return System.Math.Max(m_frontBeam.FlangeWidth, m_rightBeam.FlangeWidth);
		}
		/// <summary>
		/// Places the brace in the front-right quadrant and replaces its setback. The setback is
		/// measured from the inner gusset corner, whose offsets from the column faces (coordX,
		/// coordY) depend on the cut option and the column orientation.
		/// </summary>
		GeometryHorizontalBrace BraceGeometry()
		{
			GeometryHorizontalBrace geo = new GeometryHorizontalBrace(m_brace, BraceDrawingLength(), 0, HorizontalBraceQuadrants.FrontRight);

			double setback;
			double coordX;
			// With the column-side diagonal cut, both offsets use ColumnClearance. Without it, the
			// side facing the flange uses FlangeSideOffset, and which side that is depends on the
			// orientation.
			if (m_gusset.ConsiderDiagonalCutOnColumnSide)
			{
				coordX = ColumnRightSideDepth() / 2 + m_gusset.ColumnClearance;
			}
			else
			{
				if (ColumnOrientation == SupportOrientation.PointingPositiveZ)
				{
					coordX = ColumnRightSideDepth() / 2 + m_gusset.FlangeSideOffset;
				}
				else
				{
					coordX = ColumnRightSideDepth() / 2 + m_gusset.ColumnClearance;
				}
			}
			double coordY;
			// Matches coordX: ColumnClearance for the cut case or the web-facing side,
			// FlangeSideOffset for the flange-facing side, which here is the front side only when
			// the orientation is not PointingPositiveZ.
			if (m_gusset.ConsiderDiagonalCutOnColumnSide)
			{
				coordY = ColumnFrontSideDepth() / 2 + m_gusset.ColumnClearance;
			}
			else
			{
				if (ColumnOrientation == SupportOrientation.PointingPositiveZ)
				{
					coordY = ColumnFrontSideDepth() / 2 + m_gusset.ColumnClearance;
				}
				else
				{
					coordY = ColumnFrontSideDepth() / 2 + m_gusset.FlangeSideOffset;
				}
			}

			// The inner corner's distance from the column centre is projected onto the brace axis.
			// For example, coordX 3 and coordY 4 give a hypotenuse of 5 and asin(0.8) ≈ 53.13°.
			// With a skew of 30°, angleDeg2 = 90 − 53.13 − 30 = 6.87°.
			double hypotenuse = System.Math.Pow(System.Math.Pow(coordX, 2) + System.Math.Pow(coordY, 2), 0.5);
			double angleDeg1 = MathEx.RadToDeg(System.Math.Asin(coordY / hypotenuse));
			double angleDeg2 = 90 - angleDeg1 - m_brace.SkewAngle;
			// Continuing the example, 5·cos 6.87° ≈ 4.96. With GussetLeV 1.5 and
			// DistanceFromGussetInsideCutToBraceConnector 2, the setback is 4.96 − 1.5 + 2 ≈ 5.46.
			setback = hypotenuse * MathEx.CosDeg(angleDeg2) + (-m_braceToGussetDB.GussetLeV) + m_gusset.DistanceFromGussetInsideCutToBraceConnector;

			// The computed setback replaces whatever GeometryHorizontalBrace derived itself. Every
			// caller of BraceGeometry sees this value.
			geo.OverrideSetback(setback);
			return geo;
		}
		/// <summary>
		/// When the members are top aligned, only the shallower beam is shifted, by half the depth
		/// difference. Front depth 16 and right depth 24 give a front shift of 4 and a right shift
		/// of 0. Equal depths or non-aligned members give 0 for both.
		/// </summary>
		private double FrontBeamVerticalAlignment()
		{
			if (HorizontalMembersTopAligned && m_frontBeam.Section.Depth < m_rightBeam.Section.Depth)
			{
				return BeamDepthsDifference();
			}
			else
			{
				return 0;
			}
		}
		private double RightBeamVerticalAlignment()
		{
			if (HorizontalMembersTopAligned && m_frontBeam.Section.Depth > m_rightBeam.Section.Depth)
			{
				return BeamDepthsDifference();
			}
			else
			{
				return 0;
			}
		}
		/// <summary>
		/// Distance from the column centre to the middle of the connector on the side handled as
		/// "front". It is half the front-side column depth, plus the gusset offset, plus the
		/// gusset's distance to the connector, plus half the connector length.
		/// </summary>
		private double FrontBeamGussetConnectorEccentricity()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				double ColClearence = m_gusset.ColumnClearance;
				// When the orientation is PointingPositiveZ this side uses ColumnClearance and
				// WebSideDistanceToConnector. For example, 6 + 0.5 + 3 + 9/2 = 14.
				double frontcoordxcomponent = ColumnFrontSideDepth() / 2 + ColClearence + m_gusset.WebSideDistanceToConnector + FrontBeamGussetConnectorLength() / 2;
				if (HorizontalMembersTopAligned)
				{
					return frontcoordxcomponent;
				}
				else
				{
					// With clip angles, the angle's BeamSideBoltsAngleLeV is subtracted.
					// Continuing the example, an LeV of 1.25 gives 12.75.
					return frontcoordxcomponent - m_frontBeamCA.BeamSideBoltsAngleLeV;
				}
			}
			else
			{
				// In the other orientation this side uses the flange offsets, and its clip-angle
				// LeV comes from the right beam's angle, matching the role swap in
				// FrontBeamGussetConnectorLength.
				double ColClearence = m_gusset.FlangeSideOffset;
				double frontcoordxcomponent = ColumnFrontSideDepth() / 2 + ColClearence + m_gusset.FlangeSideDistanceToConnector + FrontBeamGussetConnectorLength() / 2;
				if (HorizontalMembersTopAligned)
				{
					return frontcoordxcomponent;
				}
				else
				{
					return frontcoordxcomponent - m_rightBeamCA.BeamSideBoltsAngleLeV;
				}
			}
		}
		/// <summary>
		/// Counterpart for the "right" side. Here PointingPositiveZ selects the flange offsets, and
		/// the other orientation uses ColumnClearance, the web distance and the front angle's LeV.
		/// </summary>
		private double RightBeamGussetConnectorEccentricity()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				double ColClearence = m_gusset.FlangeSideOffset;
				double rightcoordxcomponent = ColumnRightSideDepth() / 2 + ColClearence + m_gusset.FlangeSideDistanceToConnector + RightBeamGussetConnectorLength() / 2;
				if (HorizontalMembersTopAligned)
				{
					return rightcoordxcomponent;
				}
				else
				{
					return rightcoordxcomponent - m_rightBeamCA.BeamSideBoltsAngleLeV;
				}
			}
			else
			{
				double ColClearence = m_gusset.ColumnClearance;
				double rightcoordxcomponent = ColumnRightSideDepth() / 2 + ColClearence + m_gusset.WebSideDistanceToConnector + RightBeamGussetConnectorLength() / 2;
				if (HorizontalMembersTopAligned)
				{
					return rightcoordxcomponent;
				}
				else
				{
					return rightcoordxcomponent - m_frontBeamCA.BeamSideBoltsAngleLeV;
				}
			}
		}
		/// <summary>
		/// Builds the weld input for the clip-angle drawer from the angle's support-side and
		/// beam-side welds and their sizes.
		/// </summary>
		ClipAngleWeldDrawingInfo DrawingInfoClipAngleWeld(HorizontalGussetBeamCAData angle)
		{
			ClipAngleWeldDrawingInfo infoWelds = new ClipAngleWeldDrawingInfo(angle.SupportSideWeld, angle.BeamSideWeld, angle.SupportSideWeldSize, angle.BeamSideWeldSize);
			return infoWelds;
		}
		/// <summary>
		/// Builds the bolt input for the clip-angle drawer; the support-side values come first in
		/// each pair.
		/// </summary>
		ClipAngleBoltDrawingInfo DrawingInfoClipAngleBolt(HorizontalGussetBeamCAData angle)
		{
			ClipAngleBoltDrawingInfo infoBolts = new ClipAngleBoltDrawingInfo(angle.SupportSideBoltNrows, angle.BeamSideBoltNrows, angle.SupportSideBoltNcols, angle.BeamSideBoltNcols, angle.SupportSideBolts.Diameter, angle.BeamSideBolts.Diameter, angle.SupportSideBoltsSpaV, angle.BeamSideBoltsSpaV, angle.SupportSideBoltsSpaH, angle.BeamSideBoltsSpaH);
			return infoBolts;
		}
		/// <summary>
		/// Builds the angle geometry input from the angle's CalculatedLength and section, with a
		/// centred connection position and zero offsets.
		/// </summary>
		ClipAngleDrawingInfo DrawingInfoClipAngle(HorizontalGussetBeamCAData angle)
		{
			ClipAngleDrawingInfo infoAngle = new ClipAngleDrawingInfo(angle.ShortLegOnBeam, angle.AngleSection.T, angle.CalculatedLength, angle.AngleSection.a, angle.AngleSection.b, angle.AngleSection.k, angle.SupportSideBoltsAngleLeH, angle.SupportSideBoltsAngleLeV, angle.BeamSideBoltsAngleLeH, angle.BeamSideBoltsAngleLeV, ConnectionPosition.CenterLocated, 0, 0);
			return infoAngle;
		}
		/// <summary>
		/// The clip angle is always described as a column-flange joint with no cope. The caller
		/// supplies the support thickness, so the gusset can stand in as the support.
		/// </summary>
		ClipAngleMembersDrawingInfo DrawingInfoClipAngleMembers(HorizontalGussetBeamCAData angle, HorizontalGussetBeamData attachedBeam, double supportConnectedThickness)
		{
			ClipAngleMembersDrawingInfo members = new ClipAngleMembersDrawingInfo(angle.SupportSideConnectionType, angle.BeamSideConnectionType, supportConnectedThickness, attachedBeam.WebThickness, m_column.Section, attachedBeam.Section, default(RCopedData), 0, 0, 0, 0, attachedBeam.Setback, angle.IsDoubleAngle, JointType.BeamToColumnFlange, false );
			return members;
		}
        /// <summary>
        /// When the orientation is PointingPositiveZ the front side uses the front beam's
        /// connector. Otherwise the right beam's connector is used. HorizontalMembersTopAligned
        /// then chooses its directly bolted or clip-angle length.
        /// </summary>
        private double FrontBeamGussetConnectorLength()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				if (HorizontalMembersTopAligned)
				{
					return m_frontBeamDB.CalculatedLength;
				}
				else
				{
					return m_frontBeamCA.CalculatedLength;
				}
			}
			else
			{
				if (HorizontalMembersTopAligned)
				{
					return m_rightBeamDB.CalculatedLength;
				}
				else
				{
					return m_rightBeamCA.CalculatedLength;
				}
			}
		}
        /// <summary>
        /// Mirror of FrontBeamGussetConnectorLength: the right beam's connector in
        /// PointingPositiveZ, and the front beam's connector otherwise.
        /// </summary>
        private double RightBeamGussetConnectorLength()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				if (HorizontalMembersTopAligned)
				{
					return m_rightBeamDB.CalculatedLength;
				}
				else
				{
					return m_rightBeamCA.CalculatedLength;
				}
			}
			else
			{
				if (HorizontalMembersTopAligned)
				{
					return m_frontBeamDB.CalculatedLength;
				}
				else
				{
					return m_frontBeamCA.CalculatedLength;
				}
			}
		}
        /// <summary>
        /// Gusset edge length along the front side: the connector length plus the connector
        /// distance at each end. For example, 9 + 2·3 = 15, and with clip angles an LeV of 1.25 at
        /// each end takes it to 12.5.
        /// </summary>
        private double GussetLengthOnFrontBeam()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				double gLength = FrontBeamGussetConnectorLength() + 2 * this.FrontRightGussetWebSideDistanceToConnector;
				if (HorizontalMembersTopAligned)
				{
					return gLength;
				}
				else
				{
					return gLength - 2 * m_frontBeamCA.BeamSideBoltsAngleLeV;
				}
			}
			else
			{
				double gLength = FrontBeamGussetConnectorLength() + 2 * this.FrontRightGussetFlangeSideDistanceToConnector;
				if (HorizontalMembersTopAligned)
				{
					return gLength;
				}
				else
				{
					return gLength - 2 * m_rightBeamCA.BeamSideBoltsAngleLeV;
				}
			}
		}
		/// <summary>
		/// Same rule for the right side, with the flange-side distance when the orientation is
		/// PointingPositiveZ and the web-side distance otherwise.
		/// </summary>
		private double GussetLengthOnRightBeam()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				double gLength = RightBeamGussetConnectorLength() + 2 * this.FrontRightGussetFlangeSideDistanceToConnector;
				if (HorizontalMembersTopAligned)
				{
					return gLength;
				}
				else
				{
					return gLength - 2 * m_rightBeamCA.BeamSideBoltsAngleLeV;
				}
			}
			else
			{
				double gLength = RightBeamGussetConnectorLength() + 2 * this.FrontRightGussetWebSideDistanceToConnector;
				if (HorizontalMembersTopAligned)
				{
					return gLength;
				}
				else
				{
					return gLength - 2 * m_frontBeamCA.BeamSideBoltsAngleLeV;
				}
			}
		}
        /// <summary>
        /// Column extent facing the front beam: SectionWidth when the orientation is
        /// PointingPositiveZ, and SectionDepth otherwise.
        /// </summary>
        private double ColumnFrontSideDepth()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				return m_column.SectionWidth;
			}
			else
			{
				return m_column.SectionDepth;
			}
		}
        /// <summary>
        /// Column extent facing the right beam, always the other dimension from
        /// ColumnFrontSideDepth.
        /// </summary>
        private double ColumnRightSideDepth()
		{
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				return m_column.SectionDepth;
			}
			else
			{
				return m_column.SectionWidth;
			}
		}
        /// <summary>
        /// Length the brace connector takes up along its axis: the inside-cut distance, plus the
        /// bolt group's CalculatedLength, plus the diagonal-cut edge distance. The diagonal cut and
        /// BraceDrawingLength both depend on it.
        /// </summary>
        private double BraceConnectorLongitudinalTotalDistance()
		{
			return this.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector + m_braceToGussetDB.CalculatedLength + this.FrontRightGussetDiagonalCutEdgeDistanceToBolts;
		}
		/// <summary>
		/// Finds where a brace-side diagonal cut meets the right-side edge. The x span from the
		/// inner corner to the edge is turned into a distance along the brace, the connector's
		/// total distance is removed, and the y drop is returned at the edge's x. For example, a
		/// span of 10 at 30° gives a hypotenuse of 20. With a total distance of 8, dist is 12 and
		/// the drop is 20·0.866 − 12/0.866 ≈ 3.46 below the inner y.
		/// </summary>
		private xyz GussetDiagonalCutCoordinatetoRightBeam(xyz innerCutCoord, xyz edgeCoordinate)
		{
			double totalDist = edgeCoordinate.x - innerCutCoord.x;
			double braceConnectorHypotenuse = totalDist / MathEx.SinDeg(BraceConnectorSkewAngle());
			double dist = braceConnectorHypotenuse - BraceConnectorLongitudinalTotalDistance();
			double changeCoordinateDistance = braceConnectorHypotenuse * MathEx.CosDeg(BraceConnectorSkewAngle()) - dist / MathEx.CosDeg(BraceConnectorSkewAngle());

			double yCoord = edgeCoordinate.x;
			double xCoord = innerCutCoord.y - changeCoordinateDistance;

			return new xyz(yCoord, xCoord);
		}
		/// <summary>
		/// Front-side counterpart. The y span is divided by the cosine, the sine and cosine trade
		/// places, and the point is returned at the edge's y, moved along x from the inner corner.
		/// </summary>
		private xyz GussetDiagonalCutCoordinatetoFrontBeam(xyz innerCutCoord, xyz edgeCoordinate)
		{
			double totalDist = -edgeCoordinate.y + innerCutCoord.y;
			double braceConnectorHypotenuse = totalDist / MathEx.CosDeg(BraceConnectorSkewAngle());
			double dist = braceConnectorHypotenuse - BraceConnectorLongitudinalTotalDistance();
			double changeCoordinateDistance = braceConnectorHypotenuse * MathEx.SinDeg(BraceConnectorSkewAngle()) - dist / MathEx.SinDeg(BraceConnectorSkewAngle());

			double yCoord = edgeCoordinate.y;
			double xCoord = innerCutCoord.x + changeCoordinateDistance;

			return new xyz(xCoord, yCoord);
		}
		/// <summary>
		/// A cut on the right side is possible only if the distance along the brace to that edge
		/// exceeds the connector's total distance. Otherwise the cut would pass through the bolt
		/// group.
		/// </summary>
		bool CanBeDiagonalCutRightBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
		{
			double totalDist = edgeCoordinate.x - innerCutCoord.x;
			double braceConnectorHypotenuse = totalDist / MathEx.SinDeg(BraceConnectorSkewAngle());

			return (braceConnectorHypotenuse > BraceConnectorLongitudinalTotalDistance());
		}
		/// <summary>
		/// Same test for the front side, dividing the y span by the cosine of the connector skew.
		/// </summary>
		bool CanBeDiagonalCutFrontBeamSide(xyz innerCutCoord, xyz edgeCoordinate)
		{
			double totalDist = -edgeCoordinate.y + innerCutCoord.y;
			double braceConnectorHypotenuse = totalDist / MathEx.CosDeg(BraceConnectorSkewAngle());

			return (braceConnectorHypotenuse > BraceConnectorLongitudinalTotalDistance());
		}
		/// <summary>
		/// Returns the gusset outline as seven plan points in drawing order. Points 0–1 run along
		/// the front edge, 2–3 form the far corner or the ends of a diagonal cut, 4–5 run along the
		/// right edge, and 6 is the corner at the column. Points 2 and 3 coincide when there is no
		/// cut.
		/// </summary>
		private xyz[] GetGussetBorderCoordinates()
		{
			xyz[] gusset = new xyz[7];
			double columnfrontsidecoordx;
			double columnrightsidecoordy;

			//getting the column and web depths inorder to draw the gusset  
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				// The first component is the gusset's offset from the column face on the right
				// side. The second is a negative value on the front side, used as the y
				// coordinate. With the orientation PointingPositiveZ the front side uses
				// ColumnClearance and the right side uses FlangeSideOffset; the other orientation
				// swaps them.
				columnfrontsidecoordx = -ColumnFrontSideDepth() / 2 - m_rightBeam.HorizontalEccentricity - FrontRightGussetColumnClearance;
				columnrightsidecoordy = ColumnRightSideDepth() / 2 + m_frontBeam.HorizontalEccentricity + FrontRightGussetFlangeSideOffset;
			}
			else
			{
				columnfrontsidecoordx = -ColumnFrontSideDepth() / 2 - m_frontBeam.HorizontalEccentricity - FrontRightGussetFlangeSideOffset;
				columnrightsidecoordy = ColumnRightSideDepth() / 2 + m_rightBeam.HorizontalEccentricity + FrontRightGussetColumnClearance;
			}

			// When the members are top aligned the gusset sits on the flanges and its edges run
			// through the origin. With clip angles the edges stand off by half of each beam's
			// Section.tw plus the fixed GussetClearance.
			double beamclearance;
			double beamcoordy;
			double beamcoordx;
			if (HorizontalMembersTopAligned)
			{
				beamclearance = 0;
				beamcoordy = 0;
				beamcoordx = 0;
			}
			else
			{
				beamclearance = this.GussetClearance;
				if (ColumnOrientation == SupportOrientation.PointingPositiveZ)
				{
					beamcoordy = -m_rightBeam.Section.tw / 2 - beamclearance;
					beamcoordx = m_frontBeam.Section.tw / 2 + beamclearance;
				}
				else
				{
					beamcoordy = -m_frontBeam.Section.tw / 2 - beamclearance;
					beamcoordx = m_rightBeam.Section.tw / 2 + beamclearance;
				}
			}

			// Points 0 and 1 are the front edge, running in −y by GussetLengthOnFrontBeam. Points
			// 4 and 5 are the right edge, running in +x by GussetLengthOnRightBeam.
			gusset[0] = new xyz(beamcoordx, columnfrontsidecoordx);
			gusset[1] = new xyz(beamcoordx, columnfrontsidecoordx - GussetLengthOnFrontBeam());
			gusset[4] = new xyz(columnrightsidecoordy + GussetLengthOnRightBeam(), beamcoordy);
			gusset[5] = new xyz(columnrightsidecoordy, beamcoordy);

			// With a column-side diagonal cut, only the offset on the flange-facing side is
			// swapped for ColumnClearance, which moves point 6 and so angles the edge between
			// points 5, 6 and 0.
			if (!(this.FrontRightGussetConsiderDiagonalCutOnColumnSide))
			{
				gusset[6] = new xyz(columnrightsidecoordy, columnfrontsidecoordx);
			}
			else
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					gusset[6] = new xyz(ColumnRightSideDepth() / 2 + m_frontBeam.HorizontalEccentricity + FrontRightGussetColumnClearance, columnfrontsidecoordx);
				}
				else
				{
					gusset[6] = new xyz(columnrightsidecoordy, -ColumnFrontSideDepth() / 2 - m_frontBeam.HorizontalEccentricity - FrontRightGussetColumnClearance);
				}
			}

			// The far corner stays square when no brace-side cut is requested, or when neither
			// side has room for one. Otherwise both cut points are computed, even if only one side
			// passed its test.
			if (!(this.FrontRightGussetConsiderDiagonalCutOnBraceSide) || (this.FrontRightGussetConsiderDiagonalCutOnBraceSide && ((!(CanBeDiagonalCutRightBeamSide(gusset[6], gusset[4])) && (!(CanBeDiagonalCutFrontBeamSide(gusset[6], gusset[1])))))))
			{
				gusset[2] = new xyz(columnrightsidecoordy + GussetLengthOnRightBeam(), columnfrontsidecoordx - GussetLengthOnFrontBeam());
				gusset[3] = gusset[2];
			}
			else
			{
				gusset[2] = GussetDiagonalCutCoordinatetoFrontBeam(gusset[6], gusset[1]);
				gusset[3] = GussetDiagonalCutCoordinatetoRightBeam(gusset[6], gusset[4]);
			}

			// A cut point is kept only if it lies inside its edge: point 3 below point 4 in y, and
			// point 2 right of point 1 in x. Comparisons with NaN are false, so a degenerate
			// result, such as a zero skew making a sine or cosine zero, also falls back to the
			// square corner.
			bool rightBeamSideCutInside = (gusset[3].y < gusset[4].y);
			bool frontBeamSideCutInside = (gusset[2].x > gusset[1].x);

			if (!rightBeamSideCutInside || !frontBeamSideCutInside)
			{
				gusset[2] = new xyz(columnrightsidecoordy + GussetLengthOnRightBeam(), columnfrontsidecoordx - GussetLengthOnFrontBeam());
				gusset[3] = gusset[2];
			}

			return gusset;
		}
		/// <summary>
		/// Builds the bolt positions column by column, each column holding Nrows points spaced
		/// along x and stepping down in y, and rotates every point about Z. Two columns of three
		/// rows give six points, with column 0 first. A zero count gives an empty array.
		/// </summary>
		private xyz[] GetBraceBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longSpacing, double transvSpacing, double angle)
		{
			List<xyz> boltCoordinates = new List<xyz>();

			for (int j = 0; j < Ncols; j++)
			{
				for (int i = 0; i < Nrows; i++)
				{
					boltCoordinates.Add(MathXYZ.RotateAboutZ(angle, new xyz((Xstart + i * longSpacing), (Ystart - j * transvSpacing))));
				}
			}

			return boltCoordinates.ToArray();
		}
		private xyz[] GetBraceBoltsCoordinates()
		{
			// FrontRightBraceSpaV is passed as the longitudinal spacing and SpaH as the transverse
			// spacing. The start point is the connector's longitudinal and negated transversal
			// eccentricity.
			xyz startPos = new xyz(BraceConnectorLongitudinalEccentricity(), -BraceConnectorTransversalEccentricity());
			return GetBraceBoltsCoordinates(FrontRightBraceNcols, FrontRightBraceNrows, startPos.x, startPos.y, FrontRightBraceSpaV, FrontRightBraceSpaH, GetBraceTotalSkewAngle());
		}
		/// <summary>
		/// The bolt pattern is rotated by the connector skew plus 270°, so a skew of 30° rotates
		/// the points by 300°.
		/// </summary>
		private double GetBraceTotalSkewAngle()
		{
			return BraceConnectorSkewAngle() + 270;
		}
		/// <summary>
		/// Start of the brace bolt group along the brace: the overridden setback plus the group's
		/// GussetLeV.
		/// </summary>
		private double BraceConnectorLongitudinalEccentricity()
		{
			return BraceGeometry().Setback + m_braceToGussetDB.GussetLeV;
		}
		/// <summary>
		/// Side offset of the brace bolt group. Non-angle braces centre the group, giving −width/2.
		/// For angles, the offset is −leg/2 + GussetLeH when TopConnected equals Invert, and leg/2
		/// − width − GussetLeH otherwise. A leg of 4, width 3 and GussetLeH 1.5 give −0.5 or −2.5.
		/// </summary>
		private double BraceConnectorTransversalEccentricity()
		{
			if (m_brace.Section.Shape == SectionShapes.L)
			{
				if (m_brace.TopConnected)
				{
					if (this.FrontRightBraceBraceInvert)
					{
						return -m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
					}
					else
					{
						return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
					}
				}
				else
				{
					if (this.FrontRightBraceBraceInvert)
					{
						return m_brace.ConnectedAngleLegLength / 2 - m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH;
					}
					else
					{
						return -m_brace.ConnectedAngleLegLength / 2 + m_braceToGussetDB.GussetLeH;
					}
				}
			}
			else
			{
				return -m_braceToGussetDB.CalculatedWidth / 2;
			}
		}
		/// <summary>
		/// Reads the skew from a freshly built BraceGeometry. Each call rebuilds the brace geometry
		/// and its setback.
		/// </summary>
		private double BraceConnectorSkewAngle()
		{
			return BraceGeometry().SkewAngle + 0;
		}
		/// <summary>
		/// Puts the gusset mid-plane half a thickness below the reference when the brace is top
		/// connected, and half a thickness above otherwise.
		/// </summary>
		private double GussetAndConnectorsVerticalEccentricity()
		{
			if (m_brace.TopConnected)
			{
				return -m_gusset.Thickness / 2;
			}
			else
			{
				return m_gusset.Thickness / 2;
			}
		}
		/// <summary>
		/// Both beams are drawn with zero eccentricity and the shared BeamDrawingLength. Placement
		/// is done by the caller's transforms, and the location codes are 25 for the right beam and
		/// 26 for the front beam.
		/// </summary>
		RDrawingBeamData RightBeamDrawingInfo()
		{
			return new RDrawingBeamData(new SectionIInfo(m_rightBeam.Section, BuiltUpIFlangePosition.None), new REccentricity(0, 0, 0), BeamDrawingLength(), m_rightBeam.Setback, 0, 0, false, 25, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
		}
		RDrawingBeamData FrontBeamDrawingInfo()
		{
			return new RDrawingBeamData(new SectionIInfo(m_frontBeam.Section, BuiltUpIFlangePosition.None), new REccentricity(0, 0, 0), BeamDrawingLength(), m_frontBeam.Setback, 0, 0, false, 26, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
		}
		/// <summary>
		/// The column likewise carries no eccentricity and is drawn at ColumnDrawingLength.
		/// </summary>
		RDrawingSupportData ColumnDrawingInfo()
		{
			return new RDrawingSupportData(m_column.Section, new REccentricity(0, 0, 0), ColumnDrawingLength(), 0, 0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
		}
		/// <summary>
		/// UseProvidedSetback makes the drawer use the beam data's Setback instead of its own.
		/// </summary>
		void DrawBeam3D(Id3d d3d, RDrawingBeamData beamInfo)
		{
			TBeam3DDrawingShapeI beam = new TBeam3DDrawingShapeI(d3d, beamInfo);
			beam.UseProvidedSetback = true;
			beam.Draw(0, false);
		}
		/// <summary>
		/// The column is drawn as a flange joint when the orientation is PointingPositiveZ and as a
		/// web joint otherwise. It is shifted by half the right-side depth in the flange case, and
		/// in the web case only for HSS_RECT sections.
		/// </summary>
		void DrawColumn3D(Id3d d3d, RDrawingSupportData columnInfo)
		{
			// The finally block pops the matrix even if drawing throws, so later drawing is not
			// left in this column's frame.
			d3d.PushMatrix();
			try
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					d3d.Translate(ColumnRightSideDepth() / 2, 0, 0);

					TSupport3DDrawing column = new TSupport3DDrawing(d3d, columnInfo, JointType.BeamToColumnFlange);
					column.Draw();
				}
				else
				{
					if (m_column.Section.Shape == SectionShapes.HSS_RECT)
					{
						d3d.Translate(ColumnRightSideDepth() / 2, 0, 0);
					}
					TSupport3DDrawing column = new TSupport3DDrawing(d3d, columnInfo, JointType.BeamToColumnWeb);
					column.Draw();
				}
			}
			finally
			{
				d3d.PopMatrix();
			}
		}
		void DrawBeamToColumnFlange3D(Id3d d3d)
		{
			if (m_rightBeam.Section.Shape == SectionShapes.I)
			{
				d3d.PushMatrix();
				try
				{
					double maxLength = BeamDrawingLength();

					if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
					{
						// The beam moves out from the column centre along x, sideways by its
						// HorizontalEccentricity in z, and up by its vertical alignment shift.
						d3d.Translate(BeamToFlangeLongitudinalEccentricity(), 0, -m_rightBeam.HorizontalEccentricity);
						d3d.Translate(0, RightBeamVerticalAlignment(), 0);
						DrawBeam3D(d3d, RightBeamDrawingInfo());
					}
					else
					{
						d3d.Translate(BeamToWebLongitudinalEccentricity(), 0, -m_frontBeam.HorizontalEccentricity);
						d3d.Translate(0, FrontBeamVerticalAlignment(), 0);
						DrawBeam3D(d3d, FrontBeamDrawingInfo());
					}
				}
				finally
				{
					d3d.PopMatrix();
				}
			}
			else
				throw new System.ArgumentException();
		}
		/// <summary>
		/// Draws the beam that meets the column web and requires the front beam section to be shape
		/// I. The −90° rotation about Y turns the beam axis onto the other plan direction before
		/// the same translate pattern is applied.
		/// </summary>
		void DrawBeamToColumnWeb3D(Id3d d3d)
		{
			if (m_frontBeam.Section.Shape == SectionShapes.I)
			{
				d3d.PushMatrix();
				try
				{
					double maxLength = BeamDrawingLength();

					d3d.RotateAboutY(-90);

					if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
					{
						d3d.Translate(BeamToWebLongitudinalEccentricity(), 0, m_frontBeam.HorizontalEccentricity);
						d3d.Translate(0, FrontBeamVerticalAlignment(), 0);
						DrawBeam3D(d3d, FrontBeamDrawingInfo());
					}
					else
					{
						d3d.Translate(BeamToFlangeLongitudinalEccentricity(), 0, m_rightBeam.HorizontalEccentricity);
						d3d.Translate(0, RightBeamVerticalAlignment(), 0);
						DrawBeam3D(d3d, RightBeamDrawingInfo());
					}
				}
				finally
				{
					d3d.PopMatrix();
				}
			}
			else
				throw new System.ArgumentException();
		}
		/// <summary>
		/// Brace frame: the plan offsets are the negated beam eccentricities, ordered by
		/// orientation. Top-aligned joints raise the brace by half the deeper beam's depth, plus
		/// one gusset thickness when the brace is top connected.
		/// </summary>
		void DrawBraces3D(Id3d d3d)
		{
			d3d.PushMatrix();
			try
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					d3d.Translate(-m_frontBeam.HorizontalEccentricity, 0, -m_rightBeam.HorizontalEccentricity);
				}
				else
				{
					d3d.Translate(-m_rightBeam.HorizontalEccentricity, 0, -m_frontBeam.HorizontalEccentricity);
				}
				if (this.HorizontalMembersTopAligned)
				{
					if (m_brace.TopConnected)
					{
						d3d.Translate(0, m_gusset.Thickness, 0);
					}
					d3d.Translate(0, MaxBeamDepth() / 2, 0);
				}
				HorizontalBracesDraw3D braceManager = new HorizontalBracesDraw3D(d3d);
				braceManager.AddBrace(BraceGeometry(), FrontRightBraceBraceInvert);
				braceManager.Draw3D();
			}
			finally
			{
				d3d.PopMatrix();
			}
		}
		/// <summary>
		/// Order is column, flange-side beam, web-side beam, brace. Each helper restores the
		/// matrix, so the order affects only draw sequence.
		/// </summary>
		void DrawJoint3D(Id3d d3d)
		{
			DrawColumn3D(d3d, ColumnDrawingInfo());
			DrawBeamToColumnFlange3D(d3d);
			DrawBeamToColumnWeb3D(d3d);
			DrawBraces3D(d3d);
		}
		/// <summary>
		/// Gusset, beam-gusset connectors and brace bolts are all drawn in one frame raised to the
		/// gusset plane.
		/// </summary>
		void DrawConnectors3D(Id3d d3d)
		{
			d3d.PushMatrix();
			try
			{
				// When top aligned, the gusset mid-plane sits half a thickness above the top of
				// the deeper beam. Depth 24 and thickness 0.5 give (24 + 0.5)/2 = 12.25. Otherwise
				// the offset is ±thickness/2 from GussetAndConnectorsVerticalEccentricity.
				if (this.HorizontalMembersTopAligned)
				{
					d3d.Translate(0, (MaxBeamDepth() + m_gusset.Thickness) / 2);
				}
				else
				{
					d3d.Translate(0, GussetAndConnectorsVerticalEccentricity());
				}
				DrawGusset3D(d3d);
				DrawConnectorsBeamGusset3D(d3d);
				DrawConnectorsBrace3D(d3d);
			}
			finally
			{
				d3d.PopMatrix();
			}
		}
		/// <summary>
		/// The −90° rotation about X lays the plan outline from GetGussetBorderCoordinates flat. It
		/// is then offset by the beam eccentricities to match the brace and connector frames.
		/// </summary>
		void DrawGusset3D(Id3d d3d)
		{
			d3d.PushMatrix();
			try
			{
				d3d.RotateAboutX(-90);
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					d3d.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity, 0);
				}
				else
				{
					d3d.Translate(-m_rightBeam.HorizontalEccentricity, m_frontBeam.HorizontalEccentricity, 0);
				}

				d3d.DrawPlate(m_gusset.Thickness, GetGussetBorderCoordinates(), PlateTypes.Gusset);
			}
			finally
			{
				d3d.PopMatrix();
			}
		}

		/// <summary>
		/// Draws a clip angle as seen from the support. The gusset thickness replaces the
		/// double-angle separation so that the pair straddles the plate.
		/// </summary>
		void DrawClipAngle3D(Id3d d3d, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData attachedBeam, double supportConnectedThickness)
		{
			ClipAngleMembersDrawingInfo infoMembers = DrawingInfoClipAngleMembers(angle, attachedBeam, supportConnectedThickness);
			ClipAngleDrawingInfo infoAngle = DrawingInfoClipAngle(angle);
			ClipAngleBoltDrawingInfo infoBolts = DrawingInfoClipAngleBolt(angle);
			ClipAngleWeldDrawingInfo infoWelds = DrawingInfoClipAngleWeld(angle);

			d3d.PushMatrix();
			try
			{
				d3d.RotateAboutY(-90);
				ClipAngleConnectorDraw3D clipAngle = new ClipAngleConnectorDraw3D(infoMembers, infoAngle, infoBolts, infoWelds);
				clipAngle.OverrideDoubleAngleSeparation(m_gusset.Thickness);
				clipAngle.DrawSupportPointView(d3d);
			}
			finally
			{
				d3d.PopMatrix();
			}
		}

		/// <summary>
		/// This method rotates the caller's matrix without pushing it, so every caller must wrap it
		/// in PushMatrix/PopMatrix. The group starts at GussetLeH, centred on its CalculatedLength,
		/// on the gusset's far face, and its grip is the gusset thickness plus the beam Section.tf.
		/// </summary>
		void DrawDirectlyBoltedGussetBeam3D(Id3d d3d, HorizontalGussetBraceDBData dbolted, double gussetThickness, double beamFlangeThickness)
		{
			d3d.RotateAboutY(-90);
			var group = new xyz(dbolted.GussetLeH, -dbolted.CalculatedLength / 2, gussetThickness);
			var confGroup = new RBoltsGroup(group, dbolted.Ncols, dbolted.Nrows, dbolted.Bolts.Diameter, dbolted.SpaH, dbolted.SpaV, gussetThickness + beamFlangeThickness);
			d3d.DrawBoltsGroups(confGroup);
		}
		/// <summary>
		/// Draws the two beam-to-gusset connectors in separate pushed frames. The first block
		/// places the connector that uses RightBeamGussetConnectorEccentricity (the right beam's
		/// when the orientation is PointingPositiveZ, the front beam's otherwise). The second block
		/// places the one that uses FrontBeamGussetConnectorEccentricity.
		/// </summary>
		void DrawConnectorsBeamGusset3D(Id3d d3d)
		{
			d3d.PushMatrix();
			try
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					// A −90° turn about Z orients the connector along its edge. It is then moved
					// half a gusset thickness, out by the connector eccentricity, and back by the
					// beam's HorizontalEccentricity.
					d3d.RotateAboutZ(-90);
					d3d.Translate(m_gusset.Thickness / 2, RightBeamGussetConnectorEccentricity(), -m_rightBeam.HorizontalEccentricity);
					if (this.HorizontalMembersTopAligned)
					{
						DrawDirectlyBoltedGussetBeam3D(d3d, m_rightBeamDB, m_gusset.Thickness, m_rightBeam.Section.tf);
					}
					else
					{
						// Clip angles start at the face of the beam section (half its tw). Double
						// angles and top-located single angles shift back half a gusset thickness.
						// A bottom single angle is turned 180° about Z and shifted the other way,
						// putting it on the opposite face of the gusset.
						d3d.Translate(0, 0, this.RightBeamSection.tw / 2);
						if (this.RightBeamToGussetIsDoubleAngle)
						{
							d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
						}
						else
						{
							if (this.RightBeamToGussetAngleLocatedAtTop)
							{
								d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
							}
							else
							{
								d3d.RotateAboutZ(180);
								d3d.Translate(m_gusset.Thickness / 2, 0, 0);
							}
						}
						DrawClipAngle3D(d3d, m_rightBeamCA, m_rightBeam, m_gusset.Thickness);
					}
				}
				else
				{
					d3d.RotateAboutZ(-90);
					d3d.Translate(m_gusset.Thickness / 2, RightBeamGussetConnectorEccentricity(), -m_frontBeam.HorizontalEccentricity);
					if (this.HorizontalMembersTopAligned)
					{
						DrawDirectlyBoltedGussetBeam3D(d3d, m_frontBeamDB, m_gusset.Thickness, m_frontBeam.Section.tf);
					}
					else
					{
						d3d.Translate(0, 0, this.FrontBeamSection.tw / 2);
						if (this.FrontBeamToGussetIsDoubleAngle)
						{
							d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
						}
						else
						{
							if (this.FrontBeamToGussetAngleLocatedAtTop)
							{
								d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
							}
							else
							{
								d3d.RotateAboutZ(180);
								d3d.Translate(m_gusset.Thickness / 2, 0, 0);
							}
						}
						DrawClipAngle3D(d3d, m_frontBeamCA, m_frontBeam, m_gusset.Thickness);
					}
				}
			}
			finally
			{
				d3d.PopMatrix();
			}
			// Second connector. The two extra rotations turn the frame to the perpendicular edge,
			// and the eccentricity is negated because that edge runs in −y in the gusset outline.
			d3d.PushMatrix();
			try
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					d3d.RotateAboutX(-90);
					d3d.RotateAboutY(90);
					d3d.Translate(m_gusset.Thickness / 2, -FrontBeamGussetConnectorEccentricity(), -m_frontBeam.HorizontalEccentricity);

					if (this.HorizontalMembersTopAligned)
					{
						DrawDirectlyBoltedGussetBeam3D(d3d, m_frontBeamDB, m_gusset.Thickness, m_frontBeam.Section.tf);
					}
					else
					{
						d3d.Translate(0, 0, this.FrontBeamSection.tw / 2);
						if (FrontBeamToGussetIsDoubleAngle)
						{
							d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
						}
						else
						{
							if (this.FrontBeamToGussetAngleLocatedAtTop)
							{
								d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
							}
							else
							{
								d3d.RotateAboutZ(180);
								d3d.Translate(m_gusset.Thickness / 2, 0, 0);
							}
						}
						DrawClipAngle3D(d3d, m_frontBeamCA, m_frontBeam, m_gusset.Thickness);
					}
				}
				else
				{
					d3d.RotateAboutX(-90);
					d3d.RotateAboutY(90);
					d3d.Translate(m_gusset.Thickness / 2, -FrontBeamGussetConnectorEccentricity(), -m_rightBeam.HorizontalEccentricity);
					if (this.HorizontalMembersTopAligned)
					{
						DrawDirectlyBoltedGussetBeam3D(d3d, m_rightBeamDB, m_gusset.Thickness, m_rightBeam.Section.tf);
					}
					else
					{
						d3d.Translate(0, 0, this.RightBeamSection.tw / 2);
						if (this.RightBeamToGussetIsDoubleAngle)
						{
							d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
						}
						else
						{
							if (this.RightBeamToGussetAngleLocatedAtTop)
							{
								d3d.Translate(-m_gusset.Thickness / 2, 0, 0);
							}
							else
							{
								d3d.RotateAboutZ(180);
								d3d.Translate(m_gusset.Thickness / 2, 0, 0);
							}
						}

						DrawClipAngle3D(d3d, m_rightBeamCA, m_rightBeam, m_gusset.Thickness);
					}
				}
			}
			finally
			{
				d3d.PopMatrix();
			}
		}
		/// <summary>
		/// Places the brace-to-gusset bolts. The frame is offset by the beam eccentricities,
		/// rotated by the connector skew, and moved sideways by the transversal eccentricity. It is
		/// then lifted by half the gusset thickness plus the brace's VerticalEccentricity and
		/// pushed along the brace by the longitudinal eccentricity.
		/// </summary>
		void DrawConnectorsBrace3D(Id3d d3d)
		{
			d3d.PushMatrix();
			try
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					d3d.Translate(-m_frontBeam.HorizontalEccentricity, 0, -m_rightBeam.HorizontalEccentricity);
				}
				else
				{
					d3d.Translate(-m_rightBeam.HorizontalEccentricity, 0, -m_frontBeam.HorizontalEccentricity);
				}
				d3d.RotateAboutY(BraceConnectorSkewAngle());
				d3d.Translate(-BraceConnectorTransversalEccentricity(), m_gusset.Thickness / 2 + BraceGeometry().VerticalEccentricity, BraceConnectorLongitudinalEccentricity());

				// A top-connected brace adds its ConnectedThickness to the lift.
				if (m_brace.TopConnected)
				{
					d3d.Translate(0, m_brace.ConnectedThickness);
				}

				d3d.RotateAboutX(-90);
				d3d.RotateAboutZ(180);

                // The group sits at the local origin after the two final rotations, and its grip
                // is the gusset plus the brace connected thickness.
                RBoltsGroup group = new RBoltsGroup(xyz.ZERO, m_braceToGussetDB.Ncols, m_braceToGussetDB.Nrows, m_braceToGussetDB.Bolts.Diameter, m_braceToGussetDB.SpaH, m_braceToGussetDB.SpaV, GussetBraceBoltedThickness());
                d3d.DrawBoltsGroups(group);
			}
			finally
			{
				d3d.PopMatrix();
			}
		}
		/// <summary>
		/// Members are drawn before connectors. Render3D uses this when members are requested and
		/// calls DrawConnectors3D alone otherwise.
		/// </summary>
		void DrawMembersAndConnectors3D(Id3d d3d)
		{
			DrawJoint3D(d3d);
			DrawConnectors3D(d3d);
		}
		/// <summary>
		/// The plate colour and the connector colour differ only in the colour constant; both reset
		/// the line width.
		/// </summary>
		void SetGussetDrawingColors(IDxf dxf)
		{
			dxf.ConnectorGeometry();
			dxf.LineWidth(LineWidth.Default);
			dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
		}
		void SetConnectorDrawingColors(IDxf dxf)
		{
			dxf.ConnectorGeometry();
			dxf.LineWidth(LineWidth.Default);
			dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
		}
		/// <summary>
		/// Top, Lateral and Front call different drawer methods. Any other view value falls through
		/// the switch and draws nothing.
		/// </summary>
		void DrawBeamDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
		{
			TBeamDxfDrawing beam = new TBeamDxfDrawing(dxf, beamInfo, OnDxfVariable);
			switch (view)
			{
				case DxfDrawingView.Top:
					beam.DrawDxfTop(0, false);
					break;

				case DxfDrawingView.Lateral:
					beam.DrawDXFLateral(0);
					break;

				case DxfDrawingView.Front:
					beam.DrawDXFFront();
					break;
			}
		}
		/// <summary>
		/// Plan view of the column, drawn as a flange joint when the orientation is
		/// PointingPositiveZ and as a web joint otherwise. The relative dimensions are drawn inside
		/// the same pushed frame, so they inherit the column shift.
		/// </summary>
		void DrawColumnDXF(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				JointType type;
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					type = JointType.BeamToColumnFlange;
				}
				else
				{
					type = JointType.BeamToColumnWeb;
				}
				TSupportDxfDrawing column = new TSupportDxfDrawing(dxf, ColumnDrawingInfo(), type, false, OnDxfVariable);

				// The shift is half the right-side depth for the flange case or an HSS_RECT
				// column. Other sections in web orientation shift by half the
				// WebConnectedThickness.
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					dxf.Translate(ColumnRightSideDepth() / 2, 0);
				}
				else
				{
					if (m_column.Section.Shape == SectionShapes.HSS_RECT)
					{
						dxf.Translate(ColumnRightSideDepth() / 2, 0);
					}
					else
					{
						dxf.Translate(m_column.WebConnectedThickness / 2, 0);
					}
				}

				column.SectionMaterialInfoOnTopView = true;
				column.DrawDXFTop();

				DrawColumnDXFRelativeDimensions(dxf);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Continuous-girder drawing. Only the Top and Lateral views are supported; any other view
		/// throws ArgumentException.
		/// </summary>
		void DrawGirderDXF(IDxf dxf, RDrawingBeamData beamInfo, DxfDrawingView view)
		{
			TBeamDxfDrawing beam = new TBeamDxfDrawing(dxf, beamInfo, OnDxfVariable);
			switch (view)
			{
				case DxfDrawingView.Top:
					beam.DrawDxfContinuousBeamTopView();
					break;

				case DxfDrawingView.Lateral:
					beam.DrawDxfContinuousBeamLateralView();
					break;

				default:
					throw new System.ArgumentException();
			}
		}
		/// <summary>
		/// Top view of the beam on the column flange, offset from the column centre and by its
		/// HorizontalEccentricity in y, mirroring the 3D placement.
		/// </summary>
		void DrawBeamToColumnFlangeDXF(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				dxf.MemberGeometry();
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					dxf.Translate(BeamToFlangeLongitudinalEccentricity(), m_rightBeam.HorizontalEccentricity);
					DrawBeamDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
				}
				else
				{
					dxf.Translate(BeamToWebLongitudinalEccentricity(), m_frontBeam.HorizontalEccentricity);
					DrawBeamDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
				}
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Top view of the beam on the column web. The offsets are applied before the −90°
		/// rotation, so they are in the unrotated frame.
		/// </summary>
		void DrawBeamToColumnWebDXF(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				dxf.MemberGeometry();
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					dxf.Translate(-m_frontBeam.HorizontalEccentricity, -BeamToWebLongitudinalEccentricity());
					dxf.Rotate(-90);
					DrawBeamDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
				}
				else
				{
					dxf.Translate(-m_rightBeam.HorizontalEccentricity, -BeamToFlangeLongitudinalEccentricity());
					dxf.Rotate(-90);
					DrawBeamDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
				}
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Brace plan view in the shared eccentricity frame, passing false for the first flag and
		/// the brace's Invert for the second.
		/// </summary>
		void DrawBracesDXF(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				DxfHorizontalBraces braceManager = new DxfHorizontalBraces(dxf, OnDxfVariable);
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					dxf.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity);
				}
				else
				{
					dxf.Translate(-m_rightBeam.HorizontalEccentricity, m_frontBeam.HorizontalEccentricity);
				}
				braceManager.AddBrace(BraceGeometry(), false, FrontRightBraceBraceInvert);
				braceManager.DrawDXF();
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Dimensions from the column faces to the gusset and from the gusset edges to the
		/// connectors. Each orientation writes six dimensions, with the offset sign setting the
		/// side on which each is drawn.
		/// </summary>
		void DrawColumnDXFRelativeDimensions(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				dxf.MemberDimension();
				// Dimension offset is five times the ColumnClearance, clamped between 2 and 4
				// inches (GlobalUnitSystem.Length.In). A clearance of 0.5 in gives 2.5 in, 0.25 in
				// rises to 2 in, and 1 in is capped at 4 in.
				double dimLen = System.Math.Min(System.Math.Max(m_gusset.ColumnClearance * 5, 2 * GlobalUnitSystem.Length.In), 4 * GlobalUnitSystem.Length.In);
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					//distance from column to gusset on front beam side
					xyz startPos = new xyz(0, -ColumnFrontSideDepth() / 2);
					xyz endPos = new xyz(0, -m_gusset.ColumnClearance);
					// GetCompleteCommandID(12, 28) returns 12 + 28 = 40 for every dimension in
					// this method; only the fourth argument varies (2002–2005).
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2002, startPos, endPos, dimLen);
					//distance from column to gusset on right beam side
					startPos = new xyz(0, 0);
					endPos = new xyz(m_gusset.FlangeSideOffset, m_rightBeam.HorizontalEccentricity);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2003, startPos, endPos, -dimLen);
					//gusset on right beam side
					startPos = new xyz(m_gusset.FlangeSideOffset, m_rightBeam.HorizontalEccentricity);
					endPos = new xyz(m_gusset.FlangeSideDistanceToConnector, 0);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2004, startPos, endPos, -dimLen);
					//gusset on front beam side
					startPos = new xyz(-ColumnRightSideDepth() / 2 - m_frontBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.ColumnClearance);
					endPos = new xyz(0, -m_gusset.WebSideDistanceToConnector);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2005, startPos, endPos, dimLen);
					startPos = new xyz(-ColumnRightSideDepth() / 2 - m_frontBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.ColumnClearance - GussetLengthOnFrontBeam());
					endPos = new xyz(0, m_gusset.WebSideDistanceToConnector);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2005, startPos, endPos, -dimLen);
					//gusset on right beam side
					startPos = new xyz(m_gusset.FlangeSideOffset + GussetLengthOnRightBeam(), m_rightBeam.HorizontalEccentricity);
					endPos = new xyz(-m_gusset.FlangeSideDistanceToConnector, 0);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2004, startPos, endPos, dimLen);
				}
				else
				{
					//distance from column to gusset on front beam side
					xyz startPos = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness) / 2, -ColumnFrontSideDepth() / 2);
					xyz endPos = new xyz(m_gusset.ColumnClearance, 0);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2002, startPos, endPos, dimLen);
					//distance from column to gusset on right beam side
					startPos = new xyz(-m_rightBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2);
					endPos = new xyz(0, -m_gusset.FlangeSideOffset);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2003, startPos, endPos, dimLen);
					//gusset on right beam side
					startPos = new xyz(-m_rightBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.FlangeSideOffset);
					endPos = new xyz(0, -m_gusset.FlangeSideDistanceToConnector);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2004, startPos, endPos, dimLen);
					//gusset on front beam side
					startPos = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness) / 2 + m_gusset.ColumnClearance, m_frontBeam.HorizontalEccentricity);
					endPos = new xyz(m_gusset.WebSideDistanceToConnector, 0);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2005, startPos, endPos, -dimLen);
					startPos = new xyz((ColumnRightSideDepth() - m_column.WebConnectedThickness) / 2 + m_gusset.ColumnClearance + GussetLengthOnRightBeam(), m_frontBeam.HorizontalEccentricity);
					endPos = new xyz(-m_gusset.WebSideDistanceToConnector, 0);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2005, startPos, endPos, dimLen);
					//gusset on right beam side
					startPos = new xyz(-m_rightBeam.HorizontalEccentricity, -ColumnFrontSideDepth() / 2 - m_gusset.FlangeSideOffset - GussetLengthOnFrontBeam());
					endPos = new xyz(0, m_gusset.FlangeSideDistanceToConnector);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(12, 28), 28, 2004, startPos, endPos, -dimLen);
				}
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Order is column (with its dimensions), flange-side beam, web-side beam, brace.
		/// </summary>
		void DrawMembersMainDXF(IDxf dxf)
		{
			DrawColumnDXF(dxf);
			DrawBeamToColumnFlangeDXF(dxf);
			DrawBeamToColumnWebDXF(dxf);
			DrawBracesDXF(dxf);
		}
		/// <summary>
		/// All gusset-related DXF items share the beam-eccentricity offset applied here. Bolt-group
		/// dimensions are omitted in this main view.
		/// </summary>
		void DrawConnectorsDXF(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					dxf.Translate(-m_frontBeam.HorizontalEccentricity, m_rightBeam.HorizontalEccentricity);
				}
				else
				{
					dxf.Translate(-m_rightBeam.HorizontalEccentricity, m_frontBeam.HorizontalEccentricity);
				}
				DrawDXFConnectorsBeamGusset(dxf);
				DrawDXFGusset(dxf);
				DrawDXFConnectorGusset(dxf, false);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Right-side connector: moved out by RightBeamGussetConnectorEccentricity plus a beam
		/// eccentricity chosen by orientation. Clip angles are turned 90° before drawing the
		/// angle's lateral view as a plan.
		/// </summary>
		void DrawDXFConnectorsBeamGusset(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(RightBeamGussetConnectorEccentricity(), 0);
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					dxf.Translate(m_frontBeam.HorizontalEccentricity, 0);
					if (HorizontalMembersTopAligned)
					{
						DrawDXFDirectlyBoltedTopView(dxf, m_rightBeamDB, m_rightBeamDB.GussetLeH);
					}
					else
					{
						dxf.Rotate(90);
						DrawDXFClipAngleTopView(dxf, m_rightBeamCA, m_rightBeam, m_rightBeam.WebThickness);
					}
				}
				else
				{
					dxf.Translate(m_rightBeam.HorizontalEccentricity, 0);
					if (HorizontalMembersTopAligned)
					{
						DrawDXFDirectlyBoltedTopView(dxf, m_frontBeamDB, m_frontBeamDB.GussetLeH);
					}
					else
					{
						dxf.Rotate(90);
						DrawDXFClipAngleTopView(dxf, m_frontBeamCA, m_frontBeam, m_frontBeam.WebThickness);
					}
				}
			}
			finally
			{
				dxf.PopAll();
			}

			// Front-side connector: moved down by FrontBeamGussetConnectorEccentricity plus the
			// other beam's eccentricity. A bolt group is turned 90° and a clip angle 180° to face
			// that edge.
			dxf.PushAll();
			try
			{
				if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
				{
					dxf.Translate(0, -FrontBeamGussetConnectorEccentricity() - m_rightBeam.HorizontalEccentricity);
					if (HorizontalMembersTopAligned)
					{
						dxf.Rotate(90);
						DrawDXFDirectlyBoltedTopView(dxf, m_frontBeamDB, m_frontBeamDB.GussetLeH);
					}
					else
					{
						dxf.Rotate(180);
						DrawDXFClipAngleTopView(dxf, m_frontBeamCA, m_frontBeam, m_frontBeam.WebThickness);
					}
				}
				else
				{
					dxf.Translate(0, -FrontBeamGussetConnectorEccentricity() - m_frontBeam.HorizontalEccentricity);
					if (HorizontalMembersTopAligned)
					{
						dxf.Rotate(90);
						DrawDXFDirectlyBoltedTopView(dxf, m_rightBeamDB, m_rightBeamDB.GussetLeH);
					}
					else
					{
						dxf.Rotate(180);
						DrawDXFClipAngleTopView(dxf, m_rightBeamCA, m_rightBeam, m_rightBeam.WebThickness);
					}
				}
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Draws the plate outline with the plate colour, inside its own push so the colour change
		/// does not leak.
		/// </summary>
		void DrawDXFGusset(IDxf dxf)
		{
			dxf.PushAll();
			try
			{
				SetGussetDrawingColors(dxf);
				dxf.cdxfPlate(GetGussetBorderCoordinates());
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Moves the frame to the middle of the brace bolt group: rotate −90°, rotate by the skew,
		/// then step out half the group length plus the longitudinal eccentricity. The dimensions
		/// drawn next use this same frame.
		/// </summary>
		void DrawDXFConnectorGusset(IDxf dxf, bool includeBoltGroupDimensions)
		{
			dxf.PushAll();
			try
			{
				dxf.Rotate(-90);
				dxf.Rotate(BraceConnectorSkewAngle());
				dxf.Translate(m_braceToGussetDB.CalculatedLength / 2 + BraceConnectorLongitudinalEccentricity(), 0);
				DrawDXFDirectlyBoltedTopView(dxf, m_braceToGussetDB, BraceConnectorTransversalEccentricity());
				DrawDXFConnectorGussetDimensions(dxf, includeBoltGroupDimensions);
			}
			finally
			{
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Dimensions the brace bolt group from the gusset's inside cut and, when the brace-side
		/// cut is on, from the cut edge. The frame is first shifted back by the transversal
		/// eccentricity to the group's GussetLeH line.
		/// </summary>
		void DrawDXFConnectorGussetDimensions(IDxf dxf, bool includeBoltGroupDimensions)
		{
			dxf.PushAll();
			try
			{
				dxf.MemberDimension();
				dxf.Translate(0, -BraceConnectorTransversalEccentricity() + m_braceToGussetDB.GussetLeH);
				xyz startPos = new xyz(-m_braceToGussetDB.CalculatedLength / 2, 0);
				xyz endPos = new xyz(-m_gusset.DistanceFromGussetInsideCutToBraceConnector, 0);
				// Command IDs are 10 + 28 = 38 here and 11 + 28 = 39 for the cut-edge dimension
				// below.
				dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(10, 28), 28, 2000, startPos, endPos, m_braceToGussetDB.SpaH);
				if (m_gusset.ConsiderDiagonalCutOnBraceSide)
				{
					startPos = new xyz(m_braceToGussetDB.CalculatedLength / 2, 0);
					endPos = new xyz(m_gusset.DiagonalCutEdgeExternalDistanceToBolts, 0);
					dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(11, 28), 28, 2001, startPos, endPos, m_braceToGussetDB.SpaH);
				}
				if (includeBoltGroupDimensions)
				{
					DrawDXFHorizontalDBDimensionsTopView(dxf, m_braceToGussetDB, 28);
				}
				else
				{
					// Without full group dimensions, only angle-like braces (non-tee) get the side
					// edge dimension (ID 9 + 28 = 37). It is measured from the near side when
					// TopConnected equals Invert, matching the sign choice in
					// BraceConnectorTransversalEccentricity, and from the far side of the group
					// width otherwise.
					if (!m_brace.IsTeeSection)
					{
						if ((m_brace.TopConnected && m_brace.Invert) || (!m_brace.TopConnected && !m_brace.Invert))
						{
							startPos = new xyz(-m_braceToGussetDB.CalculatedLength / 2, 0);
							endPos = new xyz(0, -m_braceToGussetDB.GussetLeH);
							dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, 28), 28, 5, startPos, endPos, m_braceToGussetDB.SpaV);
						}
						else
						{
							startPos = new xyz(-m_braceToGussetDB.CalculatedLength / 2, -m_braceToGussetDB.CalculatedWidth - m_braceToGussetDB.GussetLeH);
							endPos = new xyz(0, -m_braceToGussetDB.GussetLeH);
							dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(9, 28), 28, 5, startPos, endPos, m_braceToGussetDB.SpaV);
						}
					}
				}
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Adds the view location code to the base ID: 12 and 28 give 40.
		/// </summary>
		int GetCompleteCommandID(int Id, int location)
		{
			return Id + location;
		}
		/// <summary>
		/// Draws the full dimension set for a directly bolted group at the current origin.
		/// </summary>
		void DrawDXFHorizontalDBDimensionsTopView(IDxf dxf, HorizontalGussetBraceDBData db, int location)
		{
			HorizontalBraceDBDimensionsDXF dbDrawing = new HorizontalBraceDBDimensionsDXF(dxf, OnDxfVariable);
			dbDrawing.DrawDimensions(xyz.ZERO, db, location);
		}
		/// <summary>
		/// Writes a title centred above a view, with text of 2 inches placed four text heights
		/// beyond half the column front depth. A front depth of 12 in puts it 6 + 8 = 14 in above
		/// the insertion point.
		/// </summary>
		void DXFText(IDxf dxf, xyz position, string text)
		{
			double textSize = 2 * GlobalUnitSystem.Length.In;
			double offset = ColumnFrontSideDepth() / 2 + (4 * textSize);
			dxf.FontSize(textSize);
			dxf.Begin(Element.Text);
			dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Center);
			dxf.TextDirection(StackedTextDirection.DOWN);
			dxf.Text(text);
			dxf.Vertex(position.x, position.y + offset);
			dxf.End();
		}
		/// <summary>
		/// Writes the four view titles at their fixed slots in SixViewDXFPositions; the same slots
		/// are used by the detail views drawn afterwards.
		/// </summary>
		void DrawDXFTitles(IDxf dxf, SixViewDXFPositions positions)
		{
			dxf.PushAll();
			try
			{
			    DXFText(dxf, positions.TopLeftInsertionPoint, global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.MainViewTitle);
			    DXFText(dxf, positions.TopCenterInsertionPoint, global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.BeamOnColumnFlangeDetailTitle);
			    DXFText(dxf, positions.BottomLeftInsertionPoint, global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.GussetDetailTitle);
			    DXFText(dxf, positions.BottomCenterInsertionPoint, global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.BeamOnColumnWebDetailTitle);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Draws a clip angle's front view beside the gusset edge. The frame is flipped vertically,
		/// and a single angle gets a second flip, horizontal when at the top and vertical when at
		/// the bottom, so its side matches the 3D placement.
		/// </summary>
		void DrawDXFClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double columnConnectedThickness)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(-this.FrontRightGussetThickness / 2, 0);
				dxf.FlipVertical();
				if (!angle.IsDoubleAngle)
				{
					if (angle.LocatedAtTop)
					{
						dxf.FlipHorizontal();
					}
					else
					{
						dxf.FlipVertical();
					}
				}

				ClipAngleMembersDrawingInfo members = DrawingInfoClipAngleMembers(angle, beam, columnConnectedThickness);
				ClipAngleDrawingInfo clipAngle = DrawingInfoClipAngle(angle);
				ClipAngleBoltDrawingInfo bolts = DrawingInfoClipAngleBolt(angle);
				ClipAngleWeldDrawingInfo welds = DrawingInfoClipAngleWeld(angle);
				// Dimensions are hidden, and the separation is overridden by the gusset thickness,
				// as in the 3D drawer.
				DoubleAnglesConnectorDXF ang = new DoubleAnglesConnectorDXF(dxf, new RViewPositionsDXF(0, 0, 0, 0, 0), members, clipAngle, bolts, welds, 0, false);
				ang.OnDxfVariable = this.OnDxfVariable;
				ang.HideDimensions = true;
				ang.OverrideDoubleAngleSeparation(this.FrontRightGussetThickness);
				ang.DrawFrontView();
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Plan of a clip angle, offset by half the beam WebThickness and flipped in both axes. A
		/// bottom single angle gets an extra vertical flip.
		/// </summary>
		private void DrawDXFClipAngleTopView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double memberConnectedThickness)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(-beam.WebThickness / 2, 0);
				dxf.FlipVertical();
				dxf.FlipHorizontal();
				if (!angle.IsDoubleAngle && !angle.LocatedAtTop)
				{
					dxf.FlipVertical();
				}
				ClipAngleMembersDrawingInfo members = DrawingInfoClipAngleMembers(angle, beam, memberConnectedThickness);
				ClipAngleDrawingInfo clipAngle = DrawingInfoClipAngle(angle);
				ClipAngleBoltDrawingInfo bolts = DrawingInfoClipAngleBolt(angle);
				ClipAngleWeldDrawingInfo welds = DrawingInfoClipAngleWeld(angle);
				DoubleAnglesConnectorDXF ang = new DoubleAnglesConnectorDXF(dxf, new RViewPositionsDXF(0, 0, 0, 0, 0), members, clipAngle, bolts, welds, 0, false);
				ang.OnDxfVariable = this.OnDxfVariable;
				ang.HideDimensions = true;
				ang.OverrideDoubleAngleSeparation(this.FrontRightGussetThickness);
				ang.DrawLateralView();
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Draws a directly bolted group as circles. The origin is moved to the end of the group,
		/// shifted sideways by its CalculatedWidth plus the given eccentricity, then rotated 90° so
		/// rows run along the edge.
		/// </summary>
		private void DrawDXFDirectlyBoltedTopView(IDxf dxf, HorizontalGussetBraceDBData boltgroup, double transversalEccentricity)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(boltgroup.CalculatedLength / 2, -boltgroup.CalculatedWidth - transversalEccentricity);
				dxf.Rotate(90);
				TDxfBolted boltedPlateDrawer = new TDxfBolted(dxf);
				boltedPlateDrawer.dxfCircularBolts(boltgroup.Nrows, boltgroup.Ncols, boltgroup.SpaV, boltgroup.SpaH, boltgroup.Bolts.Diameter);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Rotates 90° before drawing the clip-angle plan, so the angle lies along a horizontal
		/// girder detail.
		/// </summary>
		void DrawDXFHorizontalClipAngleTopView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double gussetThickness)
		{
			dxf.PushAll();
			try
			{
				dxf.Rotate(90);
				DrawDXFClipAngleTopView(dxf, angle, beam, gussetThickness);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Lateral detail: draws the gusset as a plain plate of the given width and thickness at
		/// its vertical eccentricity, then the clip angle on its face, rotated 90°.
		/// </summary>
		void DrawDXFHorizontalClipAngleLateralView(IDxf dxf, HorizontalGussetBeamCAData angle, HorizontalGussetBeamData beam, double gussetWidth, double gussetThickness)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(0, GussetAndConnectorsVerticalEccentricity());
				SetGussetDrawingColors(dxf);
				dxf.cdxfGeneralPlate(gussetWidth, gussetThickness);

				dxf.Translate(0, gussetThickness / 2);
				dxf.Rotate(90);
				DrawDXFClipAngleLateralView(dxf, angle, beam, gussetThickness);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Girder detail for the right beam, always the right beam whatever the orientation. It
		/// shows a top view with the connector and its dimensions and, for clip angles only, a
		/// lateral view beneath.
		/// </summary>
		void DrawBeamToColumnFlangeAsGirderDetailDXF(IDxf dxf, xyz viewPosition)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(viewPosition.x, viewPosition.y);
				DrawGirderDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Top);
				if (this.HorizontalMembersTopAligned)
				{
					DrawDXFGussetExtractToGirderDetail(dxf, GussetLengthOnRightBeam());
					DrawDXFDirectlyBoltedTopView(dxf, m_rightBeamDB, m_rightBeamDB.GussetLeH);
					DrawDXFHorizontalDBDimensionsTopView(dxf, m_rightBeamDB, 25);
				}
				else
				{
					DrawDXFHorizontalClipAngleTopView(dxf, m_rightBeamCA, m_rightBeam, m_gusset.Thickness);
					// A top-located single angle mirrors the rest of this detail horizontally; the
					// flip persists until PopAll.
					if (!m_rightBeamCA.IsDoubleAngle && m_rightBeamCA.LocatedAtTop)
					{
						dxf.FlipHorizontal();
					}
					HorizontalBraceCADimensionsDXF CADimensions = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_rightBeamCA, 25, m_rightBeam.WebThickness / 2);
					CADimensions.DrawSupportSide();
				}
				// The lateral view sits below the top view, lowered by the beam flange width plus
				// its depth. The gusset width used there follows the orientation.
				if (!HorizontalMembersTopAligned)
				{
					dxf.Translate(0, -m_rightBeam.FlangeWidth - m_rightBeam.Depth);
					DrawGirderDXF(dxf, RightBeamDrawingInfo(), DxfDrawingView.Lateral);
					if (!m_rightBeamCA.IsDoubleAngle && m_rightBeamCA.LocatedAtTop)
					{
						dxf.FlipHorizontal();
					}

					if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
					{
						DrawDXFHorizontalClipAngleLateralView(dxf, m_rightBeamCA, m_rightBeam, GussetLengthOnRightBeam(), m_gusset.Thickness);
					}
					else
					{
						DrawDXFHorizontalClipAngleLateralView(dxf, m_rightBeamCA, m_rightBeam, GussetLengthOnFrontBeam(), m_gusset.Thickness);
					}

					// A bottom single angle flips vertically and moves down one gusset thickness
					// before its beam-side dimensions, so they land on the lower face.
					if (!m_rightBeamCA.IsDoubleAngle && !m_rightBeamCA.LocatedAtTop)
					{
						dxf.FlipVertical();
						dxf.Translate(0, -m_gusset.Thickness);
					}
					HorizontalBraceCADimensionsDXF CADimensions = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_rightBeamCA, 25, m_gusset.Thickness);
					CADimensions.DrawBeamSide();
				}
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Front-beam counterpart of the right-beam girder detail. Here the clip-angle lateral view
		/// is drawn before the girder, and no horizontal mirror is applied.
		/// </summary>
		void DrawBeamToColumnWebAsGirderDetailDXF(IDxf dxf, xyz viewPosition)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(viewPosition.x, viewPosition.y);
				DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Top);
				if (HorizontalMembersTopAligned)
				{
					DrawDXFDirectlyBoltedTopView(dxf, m_frontBeamDB, m_frontBeamDB.GussetLeH);
					DrawDXFHorizontalDBDimensionsTopView(dxf, m_frontBeamDB, 26);
				}
				else
				{
					DrawDXFHorizontalClipAngleTopView(dxf, m_frontBeamCA, m_frontBeam, m_gusset.Thickness);
					HorizontalBraceCADimensionsDXF CADimensions = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_frontBeamCA, 26, m_frontBeam.WebThickness / 2);
					CADimensions.DrawSupportSide();
				}

				if (!HorizontalMembersTopAligned)
				{
					dxf.Translate(0, -m_frontBeam.FlangeWidth - m_frontBeam.Depth);

					if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
					{
						DrawDXFHorizontalClipAngleLateralView(dxf, m_frontBeamCA, m_frontBeam, GussetLengthOnFrontBeam(), m_gusset.Thickness);
					}
					else
					{
						DrawDXFHorizontalClipAngleLateralView(dxf, m_frontBeamCA, m_frontBeam, GussetLengthOnRightBeam(), m_gusset.Thickness);
					}
					DrawGirderDXF(dxf, FrontBeamDrawingInfo(), DxfDrawingView.Lateral);
					if (!m_frontBeamCA.IsDoubleAngle && !m_frontBeamCA.LocatedAtTop)
					{
						dxf.FlipVertical();
						dxf.Translate(0, -m_gusset.Thickness);
					}
					HorizontalBraceCADimensionsDXF CADimensions = new HorizontalBraceCADimensionsDXF(dxf, OnDxfVariable, m_frontBeamCA, 26, m_gusset.Thickness);
					CADimensions.DrawBeamSide();
				}
			}
			finally
			{
				dxf.PopAll();
			}
		}
		void DrawDXFGussetExtractToGirderDetail(IDxf dxf, double gussetWidth)
		{
			dxf.PushAll();
			try
			{
				SetGussetDrawingColors(dxf);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		/// <summary>
		/// Gusset detail view: the outline's own dimensions, the plate, and the brace bolt group
		/// with its full dimension set.
		/// </summary>
		void DrawGussetBoltsDetailDXF(IDxf dxf, xyz viewPosition)
		{
			dxf.PushAll();
			try
			{
				dxf.Translate(viewPosition.x, viewPosition.y);
				dxf.cdxfPolygonDimensions(0, GetGussetBorderCoordinates(), false);
				DrawDXFGusset(dxf);
				DrawDXFConnectorGusset(dxf, true);
			}
			finally
			{
				dxf.PopAll();
			}
		}

		/// <summary>
		/// Spaces the six DXF views from the member sizes. For example, with beam length 28, column
		/// depth 12, flange width 8 and beam depth 18 (clip angles): horizontal is 12 + 70 = 82.
		/// Vertical is 20 + 36 = 56, raised to 1.5·(28 + 12) = 60. The first argument is 2·(12 +
		/// 28) = 80.
		/// </summary>
		private SixViewDXFPositions DXFViewPositions()
		{
			double horizontal = m_column.SectionDepth + BeamDrawingLength() * 2.5;
			double vertical = 2.5 * MaxBeamFlangeWidth();
			if (!HorizontalMembersTopAligned)
			{
				vertical += 2 * MaxBeamDepth();
			}
			vertical = System.Math.Max(vertical, 1.5 * (BeamDrawingLength() + ColumnFrontSideDepth()));

			return new SixViewDXFPositions(2 * (m_column.SectionDepth + BeamDrawingLength()), horizontal, vertical);
		}
		#region JointRenderingAttributes
		/// <summary>
		/// With DrawMembers false, only the gusset, connectors and brace bolts are drawn.
		/// </summary>
		[Rendering3DMethodAttribute] public void Render3D(Id3d d3d, bool DrawMembers)
		{
			if (DrawMembers)
			{
				DrawMembersAndConnectors3D(d3d);
			}
			else
			{
				DrawConnectors3D(d3d);
			}
		}

		/// <summary>
		/// Sets the text and arrow sizes, then draws the main plan, its connectors, the titles and
		/// the three detail views. All of this happens inside one push, so the caller's DXF state
		/// is restored afterwards.
		/// </summary>
		[RenderingDxfMethodAttribute] public void RenderDxf(IDxf dxf, int Index)
		{
			dxf.PushAll();
			try
			{
				dxf.FontSize(GlobalUnitSystem.Length.In / 2);
				dxf.ArrowHeadSize(dxfConnectionConstants.dxfGetArrowHeadSize() / 4);
				dxf.JustificationTextEnabled(true);

				DrawMembersMainDXF(dxf);
				DrawConnectorsDXF(dxf);
				SixViewDXFPositions positions = DXFViewPositions();
				DrawDXFTitles(dxf, positions);
				DrawGussetBoltsDetailDXF(dxf, positions.BottomLeftInsertionPoint);
				DrawBeamToColumnFlangeAsGirderDetailDXF(dxf, positions.TopCenterInsertionPoint);
				DrawBeamToColumnWebAsGirderDetailDXF(dxf, positions.BottomCenterInsertionPoint);
			}
			finally
			{
				dxf.PopAll();
			}
		}
		#endregion
		public override string DesignTag {
			get { return string.Empty; }
		}

		/// <summary>
		/// Bounding box with a 10 % margin. The z extent uses the larger of the column front depth
		/// and the right beam section's bf. With beam length 28 the box reaches 30.8 in x, and a
		/// column length of 56 gives ±30.8 in y.
		/// </summary>
		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
		{
			double factor = 1.1;

			Amaxx = factor * BeamDrawingLength();
			Aminx = -factor * ColumnRightSideDepth() / 2;
			Amaxy = factor * ColumnDrawingLength() / 2;
			Aminy = -Amaxy;
			Amaxz = factor * (BeamDrawingLength() + System.Math.Max(ColumnFrontSideDepth(), RightBeamSection.bf) / 2);
			Aminz = -factor * System.Math.Max(ColumnFrontSideDepth(), RightBeamSection.bf) / 2;

			return true;
		}
		public double RightBeamToGussetConnectorAngleLength {
			get
			{
				return m_rightBeamCA.CalculatedLength;
			}
		}
		public double FrontBeamToGussetConnectorAngleLength {
			get
			{
				return m_frontBeamCA.CalculatedLength;
			}
		}
		/// <summary>
		/// Switches the whole joint between directly bolted beam-to-gusset groups (true) and clip
		/// angles (false). This affects the reports, gusset size, 3D and DXF.
		/// </summary>
		public bool HorizontalMembersTopAligned { get; set; }

		public Section ColumnSection {
			get { return m_column.Section; }
			set { m_column.Section = value; }
		}
		public Material ColumnMaterial {
			get { return m_column.Material; }
			set { m_column.Material = value; }
		}
		public bool ColumnIsColumnEnd {
			get { return m_column.IsColumnEnd; }
			set { m_column.IsColumnEnd = value; }
		}
		/// <summary>
		/// Changing this swaps which beam is treated as framing into the column flange, and which
		/// gusset offsets and connector distances apply to the front and right sides.
		/// </summary>
		public SupportOrientation ColumnOrientation {
			get { return m_column.Orientation; }
			set { m_column.Orientation = value; }
		}

		public double FrontRightGussetThickness {
			get { return m_gusset.Thickness; }
			set { m_gusset.Thickness = value; }
		}
		public Material FrontRightGussetMaterial {
			get { return m_gusset.Material; }
			set { m_gusset.Material = value; }
		}
		/// <summary>
		/// ColumnClearance is applied on the web-facing side, and on both sides when the
		/// column-side diagonal cut is on.
		/// </summary>
		public double FrontRightGussetColumnClearance {
			get { return m_gusset.ColumnClearance; }
			set { m_gusset.ColumnClearance = value; }
		}
		public double FrontRightGussetFlangeSideOffset {
			get { return m_gusset.FlangeSideOffset; }
			set { m_gusset.FlangeSideOffset = value; }
		}
		/// <summary>
		/// Which beam side this distance applies to depends on ColumnOrientation, and the
		/// ReCalculate methods overwrite it.
		/// </summary>
		public double FrontRightGussetWebSideDistanceToConnector {
			get { return m_gusset.WebSideDistanceToConnector; }
			set { m_gusset.WebSideDistanceToConnector = value; }
		}
		public double FrontRightGussetFlangeSideDistanceToConnector {
			get { return m_gusset.FlangeSideDistanceToConnector; }
			set { m_gusset.FlangeSideDistanceToConnector = value; }
		}
		public bool FrontRightGussetConsiderDiagonalCutOnBraceSide {
			get { return m_gusset.ConsiderDiagonalCutOnBraceSide; }
			set { m_gusset.ConsiderDiagonalCutOnBraceSide = value; }
		}
		public bool FrontRightGussetConsiderDiagonalCutOnColumnSide {
			get { return m_gusset.ConsiderDiagonalCutOnColumnSide; }
			set { m_gusset.ConsiderDiagonalCutOnColumnSide = value; }
		}
		/// <summary>
		/// Maps to the gusset's DiagonalCutEdgeExternalDistanceToBolts; it is part of the brace
		/// connector's longitudinal total distance.
		/// </summary>
		public double FrontRightGussetDiagonalCutEdgeDistanceToBolts {
			get { return m_gusset.DiagonalCutEdgeExternalDistanceToBolts; }
			set { m_gusset.DiagonalCutEdgeExternalDistanceToBolts = value; }
		}
		public double FrontRightGussetDistanceFromGussetInsideCutToBraceConnector {
			get { return m_gusset.DistanceFromGussetInsideCutToBraceConnector; }
			set { m_gusset.DistanceFromGussetInsideCutToBraceConnector = value; }
		}

		public Section RightBeamSection {
			get { return m_rightBeam.Section; }
			set { m_rightBeam.Section = value; }
		}
		public Material RightBeamMaterial {
			get { return m_rightBeam.Material; }
			set { m_rightBeam.Material = value; }
		}
		public double RightBeamSetback {
			get { return m_rightBeam.Setback; }
			set { m_rightBeam.Setback = value; }
		}
		public double RightBeamHorizontalEccentricity {
			get { return m_rightBeam.HorizontalEccentricity; }
			set { m_rightBeam.HorizontalEccentricity = value; }
		}
		public Section RightBeamToGussetAngleSection {
			get { return m_rightBeamCA.AngleSection; }
			set { m_rightBeamCA.AngleSection = value; }
		}
		public Material RightBeamToGussetAngleMaterial {
			get { return m_rightBeamCA.AngleMaterial; }
			set { m_rightBeamCA.AngleMaterial = value; }
		}
		public bool RightBeamToGussetIsDoubleAngle {
			get { return m_rightBeamCA.IsDoubleAngle; }
			set { m_rightBeamCA.IsDoubleAngle = value; }
		}
		public double RightBeamToGussetAngleLength {
			get { return m_rightBeamCA.Length; }
			set { m_rightBeamCA.Length = value; }
		}
		public bool RightBeamToGussetAngleShortLegOnBeam {
			get { return m_rightBeamCA.ShortLegOnBeam; }
			set { m_rightBeamCA.ShortLegOnBeam = value; }
		}
		public bool RightBeamToGussetAngleBeamCentered {
			get { return m_rightBeamCA.BeamCentered; }
			set { m_rightBeamCA.BeamCentered = value; }
		}
		public double RightBeamToGussetAngleDistanceToBeamTop {
			get { return m_rightBeamCA.DistanceToBeamTop; }
			set { m_rightBeamCA.DistanceToBeamTop = value; }
		}
		public bool RightBeamToGussetAngleLocatedAtTop {
			get { return m_rightBeamCA.LocatedAtTop; }
			set { m_rightBeamCA.LocatedAtTop = value; }
		}
		public ConnectionTypes  RightBeamToGussetAngleBeamSideConnectionType {
			get { return m_rightBeamCA.BeamSideConnectionType; }
			set { m_rightBeamCA.BeamSideConnectionType = value; }
		}
		public ConnectionTypes  RightBeamToGussetAngleSupportSideConnectionType {
			get { return m_rightBeamCA.SupportSideConnectionType; }
			set { m_rightBeamCA.SupportSideConnectionType = value; }
		}
		public Bolt RightBeamToGussetAngleBeamSideBolts {
			get { return m_rightBeamCA.BeamSideBolts; }
			set { m_rightBeamCA.BeamSideBolts = value; }
		}
		public int RightBeamToGussetAngleBeamSideBoltNrows {
			get { return m_rightBeamCA.BeamSideBoltNrows; }
			set { m_rightBeamCA.BeamSideBoltNrows = value; }
		}
		public int RightBeamToGussetAngleBeamSideBoltNcols {
			get { return m_rightBeamCA.BeamSideBoltNcols; }
			set { m_rightBeamCA.BeamSideBoltNcols = value; }
		}
		public double RightBeamToGussetAngleBeamSideBoltsSpaH {
			get { return m_rightBeamCA.BeamSideBoltsSpaH; }
			set { m_rightBeamCA.BeamSideBoltsSpaH = value; }
		}
		public double RightBeamToGussetAngleBeamSideBoltsSpaV {
			get { return m_rightBeamCA.BeamSideBoltsSpaV; }
			set { m_rightBeamCA.BeamSideBoltsSpaV = value; }
		}
		public double RightBeamToGussetAngleBeamSideBoltsAngleLeV {
			get { return m_rightBeamCA.BeamSideBoltsAngleLeV; }
			set { m_rightBeamCA.BeamSideBoltsAngleLeV = value; }
		}
		public double RightBeamToGussetAngleBeamSideBoltsAngleLeH {
			get { return m_rightBeamCA.BeamSideBoltsAngleLeH; }
			set { m_rightBeamCA.BeamSideBoltsAngleLeH = value; }
		}
		public HoleTypes RightBeamToGussetAngleBeamSideBoltsAngleHoleType {
			get { return m_rightBeamCA.BeamSideBoltsAngleHoleType; }
			set { m_rightBeamCA.BeamSideBoltsAngleHoleType = value; }
		}
		public SlotDirection RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection {
			get { return m_rightBeamCA.BeamSideBoltsAngleSlotDirection; }
			set { m_rightBeamCA.BeamSideBoltsAngleSlotDirection = value; }
		}
		public HoleTypes RightBeamToGussetAngleBeamSideBoltsMemberHoleType {
			get { return m_rightBeamCA.BeamSideBoltsMemberHoleType; }
			set { m_rightBeamCA.BeamSideBoltsMemberHoleType = value; }
		}
		public SlotDirection RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection {
			get { return m_rightBeamCA.BeamSideBoltsMemberSlotDirection; }
			set { m_rightBeamCA.BeamSideBoltsMemberSlotDirection = value; }
		}
		public Bolt RightBeamToGussetAngleSupportSideBolts {
			get { return m_rightBeamCA.SupportSideBolts; }
			set { m_rightBeamCA.SupportSideBolts = value; }
		}
		public int RightBeamToGussetAngleSupportSideBoltNrows {
			get { return m_rightBeamCA.SupportSideBoltNrows; }
			set { m_rightBeamCA.SupportSideBoltNrows = value; }
		}
		public int RightBeamToGussetAngleSupportSideBoltNcols {
			get { return m_rightBeamCA.SupportSideBoltNcols; }
			set { m_rightBeamCA.SupportSideBoltNcols = value; }
		}
		public double RightBeamToGussetAngleSupportSideBoltsSpaH {
			get { return m_rightBeamCA.SupportSideBoltsSpaH; }
			set { m_rightBeamCA.SupportSideBoltsSpaH = value; }
		}
		public double RightBeamToGussetAngleSupportSideBoltsSpaV {
			get { return m_rightBeamCA.SupportSideBoltsSpaV; }
			set { m_rightBeamCA.SupportSideBoltsSpaV = value; }
		}
		public double RightBeamToGussetAngleSupportSideBoltsAngleLeV {
			get { return m_rightBeamCA.SupportSideBoltsAngleLeV; }
			set { m_rightBeamCA.SupportSideBoltsAngleLeV = value; }
		}
		public double RightBeamToGussetAngleSupportSideBoltsAngleLeH {
			get { return m_rightBeamCA.SupportSideBoltsAngleLeH; }
			set { m_rightBeamCA.SupportSideBoltsAngleLeH = value; }
		}
		public HoleTypes RightBeamToGussetAngleSupportSideBoltsAngleHoleType {
			get { return m_rightBeamCA.SupportSideBoltsAngleHoleType; }
			set { m_rightBeamCA.SupportSideBoltsAngleHoleType = value; }
		}
		public SlotDirection RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection {
			get { return m_rightBeamCA.SupportSideBoltsAngleSlotDirection; }
			set { m_rightBeamCA.SupportSideBoltsAngleSlotDirection = value; }
		}
		public HoleTypes RightBeamToGussetAngleSupportSideBoltsMemberHoleType {
			get { return m_rightBeamCA.SupportSideBoltsMemberHoleType; }
			set { m_rightBeamCA.SupportSideBoltsMemberHoleType = value; }
		}
		public SlotDirection RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection {
			get { return m_rightBeamCA.SupportSideBoltsMemberSlotDirection; }
			set { m_rightBeamCA.SupportSideBoltsMemberSlotDirection = value; }
		}
		public Weld RightBeamToGussetAngleBeamSideWeld {
			get { return m_rightBeamCA.BeamSideWeld; }
			set { m_rightBeamCA.BeamSideWeld = value; }
		}
		public int RightBeamToGussetAngleBeamSideWeldD {
			get { return m_rightBeamCA.BeamSideWeldD; }
			set { m_rightBeamCA.BeamSideWeldD = value; }
		}
		public Weld RightBeamToGussetAngleSupportSideWeld {
			get { return m_rightBeamCA.SupportSideWeld; }
			set { m_rightBeamCA.SupportSideWeld = value; }
		}
		public int RightBeamToGussetAngleSupportSideWeldD {
			get { return m_rightBeamCA.SupportSideWeldD; }
			set { m_rightBeamCA.SupportSideWeldD = value; }
		}
		public Bolt RightBeamToGussetBolts {
			get { return m_rightBeamDB.Bolts; }
			set { m_rightBeamDB.Bolts = value; }
		}
		public HoleTypes RightBeamToGussetGussetHoleType {
			get { return m_rightBeamDB.GussetHoleType; }
			set { m_rightBeamDB.GussetHoleType = value; }
		}
		public SlotDirection RightBeamToGussetGussetSlotDirection {
			get { return m_rightBeamDB.GussetSlotDirection; }
			set { m_rightBeamDB.GussetSlotDirection = value; }
		}
		/// <summary>
		/// Reads and writes the directly bolted data's BraceHoleType; the next property does the
		/// same for BraceSlotDirection.
		/// </summary>
		public HoleTypes RightBeamToGussetHoleType {
			get { return m_rightBeamDB.BraceHoleType; }
			set { m_rightBeamDB.BraceHoleType = value; }
		}
		public SlotDirection RightBeamToGussetSlotDirection {
			get { return m_rightBeamDB.BraceSlotDirection; }
			set { m_rightBeamDB.BraceSlotDirection = value; }
		}
		public int RightBeamToGussetNcols {
			get { return m_rightBeamDB.Ncols; }
			set { m_rightBeamDB.Ncols = value; }
		}
		public int RightBeamToGussetNrows {
			get { return m_rightBeamDB.Nrows; }
			set { m_rightBeamDB.Nrows = value; }
		}
		public double RightBeamToGussetSpaH {
			get { return m_rightBeamDB.SpaH; }
			set { m_rightBeamDB.SpaH = value; }
		}
		public double RightBeamToGussetSpaV {
			get { return m_rightBeamDB.SpaV; }
			set { m_rightBeamDB.SpaV = value; }
		}
		public double RightBeamToGussetLeH {
			get { return m_rightBeamDB.GussetLeH; }
			set { m_rightBeamDB.GussetLeH = value; }
		}
		public double RightBeamToGussetLeV {
			get { return m_rightBeamDB.GussetLeV; }
			set { m_rightBeamDB.GussetLeV = value; }
		}

		public Section FrontBeamSection {
			get { return m_frontBeam.Section; }
			set { m_frontBeam.Section = value; }
		}
		public Material FrontBeamMaterial {
			get { return m_frontBeam.Material; }
			set { m_frontBeam.Material = value; }
		}
		public double FrontBeamSetback {
			get { return m_frontBeam.Setback; }
			set { m_frontBeam.Setback = value; }
		}
		public double FrontBeamHorizontalEccentricity {
			get { return m_frontBeam.HorizontalEccentricity; }
			set { m_frontBeam.HorizontalEccentricity = value; }
		}
		public Section FrontBeamToGussetAngleSection {
			get { return m_frontBeamCA.AngleSection; }
			set { m_frontBeamCA.AngleSection = value; }
		}
		public Material FrontBeamToGussetAngleMaterial {
			get { return m_frontBeamCA.AngleMaterial; }
			set { m_frontBeamCA.AngleMaterial = value; }
		}
		public bool FrontBeamToGussetIsDoubleAngle {
			get { return m_frontBeamCA.IsDoubleAngle; }
			set { m_frontBeamCA.IsDoubleAngle = value; }
		}
		public double FrontBeamToGussetAngleLength {
			get { return m_frontBeamCA.Length; }
			set { m_frontBeamCA.Length = value; }
		}
		public bool FrontBeamToGussetAngleShortLegOnBeam {
			get { return m_frontBeamCA.ShortLegOnBeam; }
			set { m_frontBeamCA.ShortLegOnBeam = value; }
		}
		public bool FrontBeamToGussetAngleBeamCentered {
			get { return m_frontBeamCA.BeamCentered; }
			set { m_frontBeamCA.BeamCentered = value; }
		}
		public double FrontBeamToGussetAngleDistanceToBeamTop {
			get { return m_frontBeamCA.DistanceToBeamTop; }
			set { m_frontBeamCA.DistanceToBeamTop = value; }
		}
		public bool FrontBeamToGussetAngleLocatedAtTop {
			get { return m_frontBeamCA.LocatedAtTop; }
			set { m_frontBeamCA.LocatedAtTop = value; }
		}
		public ConnectionTypes FrontBeamToGussetAngleBeamSideConnectionType {
			get { return m_frontBeamCA.BeamSideConnectionType; }
			set { m_frontBeamCA.BeamSideConnectionType = value; }
		}
		public ConnectionTypes FrontBeamToGussetAngleSupportSideConnectionType {
			get { return m_frontBeamCA.SupportSideConnectionType; }
			set { m_frontBeamCA.SupportSideConnectionType = value; }
		}
		public Bolt FrontBeamToGussetAngleBeamSideBolts {
			get { return m_frontBeamCA.BeamSideBolts; }
			set { m_frontBeamCA.BeamSideBolts = value; }
		}
		public int FrontBeamToGussetAngleBeamSideBoltNrows {
			get { return m_frontBeamCA.BeamSideBoltNrows; }
			set { m_frontBeamCA.BeamSideBoltNrows = value; }
		}
		public int FrontBeamToGussetAngleBeamSideBoltNcols {
			get { return m_frontBeamCA.BeamSideBoltNcols; }
			set { m_frontBeamCA.BeamSideBoltNcols = value; }
		}
		public double FrontBeamToGussetAngleBeamSideBoltsSpaH {
			get { return m_frontBeamCA.BeamSideBoltsSpaH; }
			set { m_frontBeamCA.BeamSideBoltsSpaH = value; }
		}
		public double FrontBeamToGussetAngleBeamSideBoltsSpaV {
			get { return m_frontBeamCA.BeamSideBoltsSpaV; }
			set { m_frontBeamCA.BeamSideBoltsSpaV = value; }
		}
		public double FrontBeamToGussetAngleBeamSideBoltsAngleLeV {
			get { return m_frontBeamCA.BeamSideBoltsAngleLeV; }
			set { m_frontBeamCA.BeamSideBoltsAngleLeV = value; }
		}
		public double FrontBeamToGussetAngleBeamSideBoltsAngleLeH {
			get { return m_frontBeamCA.BeamSideBoltsAngleLeH; }
			set { m_frontBeamCA.BeamSideBoltsAngleLeH = value; }
		}
		public HoleTypes FrontBeamToGussetAngleBeamSideBoltsAngleHoleType {
			get { return m_frontBeamCA.BeamSideBoltsAngleHoleType; }
			set { m_frontBeamCA.BeamSideBoltsAngleHoleType = value; }
		}
		public SlotDirection FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection {
			get { return m_frontBeamCA.BeamSideBoltsAngleSlotDirection; }
			set { m_frontBeamCA.BeamSideBoltsAngleSlotDirection = value; }
		}
		public HoleTypes FrontBeamToGussetAngleBeamSideBoltsMemberHoleType {
			get { return m_frontBeamCA.BeamSideBoltsMemberHoleType; }
			set { m_frontBeamCA.BeamSideBoltsMemberHoleType = value; }
		}
		public SlotDirection FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection {
			get { return m_frontBeamCA.BeamSideBoltsMemberSlotDirection; }
			set { m_frontBeamCA.BeamSideBoltsMemberSlotDirection = value; }
		}
		public Bolt FrontBeamToGussetAngleSupportSideBolts {
			get { return m_frontBeamCA.SupportSideBolts; }
			set { m_frontBeamCA.SupportSideBolts = value; }
		}
		public int FrontBeamToGussetAngleSupportSideBoltNrows {
			get { return m_frontBeamCA.SupportSideBoltNrows; }
			set { m_frontBeamCA.SupportSideBoltNrows = value; }
		}
		public int FrontBeamToGussetAngleSupportSideBoltNcols {
			get { return m_frontBeamCA.SupportSideBoltNcols; }
			set { m_frontBeamCA.SupportSideBoltNcols = value; }
		}
		public double FrontBeamToGussetAngleSupportSideBoltsSpaH {
			get { return m_frontBeamCA.SupportSideBoltsSpaH; }
			set { m_frontBeamCA.SupportSideBoltsSpaH = value; }
		}
		public double FrontBeamToGussetAngleSupportSideBoltsSpaV {
			get { return m_frontBeamCA.SupportSideBoltsSpaV; }
			set { m_frontBeamCA.SupportSideBoltsSpaV = value; }
		}
		public double FrontBeamToGussetAngleSupportSideBoltsAngleLeV {
			get { return m_frontBeamCA.SupportSideBoltsAngleLeV; }
			set { m_frontBeamCA.SupportSideBoltsAngleLeV = value; }
		}
		public double FrontBeamToGussetAngleSupportSideBoltsAngleLeH {
			get { return m_frontBeamCA.SupportSideBoltsAngleLeH; }
			set { m_frontBeamCA.SupportSideBoltsAngleLeH = value; }
		}
		public HoleTypes FrontBeamToGussetAngleSupportSideBoltsAngleHoleType {
			get { return m_frontBeamCA.SupportSideBoltsAngleHoleType; }
			set { m_frontBeamCA.SupportSideBoltsAngleHoleType = value; }
		}
		public SlotDirection FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection {
			get { return m_frontBeamCA.SupportSideBoltsAngleSlotDirection; }
			set { m_frontBeamCA.SupportSideBoltsAngleSlotDirection = value; }
		}
		public HoleTypes FrontBeamToGussetAngleSupportSideBoltsMemberHoleType {
			get { return m_frontBeamCA.SupportSideBoltsMemberHoleType; }
			set { m_frontBeamCA.SupportSideBoltsMemberHoleType = value; }
		}
		public SlotDirection FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection {
			get { return m_frontBeamCA.SupportSideBoltsMemberSlotDirection; }
			set { m_frontBeamCA.SupportSideBoltsMemberSlotDirection = value; }
		}
		public Weld FrontBeamToGussetAngleBeamSideWeld {
			get { return m_frontBeamCA.BeamSideWeld; }
			set { m_frontBeamCA.BeamSideWeld = value; }
		}
		public int FrontBeamToGussetAngleBeamSideWeldD {
			get { return m_frontBeamCA.BeamSideWeldD; }
			set { m_frontBeamCA.BeamSideWeldD = value; }
		}
		public Weld FrontBeamToGussetAngleSupportSideWeld {
			get { return m_frontBeamCA.SupportSideWeld; }
			set { m_frontBeamCA.SupportSideWeld = value; }
		}
		public int FrontBeamToGussetAngleSupportSideWeldD {
			get { return m_frontBeamCA.SupportSideWeldD; }
			set { m_frontBeamCA.SupportSideWeldD = value; }
		}
		public Bolt FrontBeamToGussetBolts {
			get { return m_frontBeamDB.Bolts; }
			set { m_frontBeamDB.Bolts = value; }
		}
		public HoleTypes FrontBeamToGussetGussetHoleType {
			get { return m_frontBeamDB.GussetHoleType; }
			set { m_frontBeamDB.GussetHoleType = value; }
		}
		public SlotDirection FrontBeamToGussetGussetSlotDirection {
			get { return m_frontBeamDB.GussetSlotDirection; }
			set { m_frontBeamDB.GussetSlotDirection = value; }
		}
		public HoleTypes FrontBeamToGussetHoleType {
			get { return m_frontBeamDB.BraceHoleType; }
			set { m_frontBeamDB.BraceHoleType = value; }
		}
		public SlotDirection FrontBeamToGussetSlotDirection {
			get { return m_frontBeamDB.BraceSlotDirection; }
			set { m_frontBeamDB.BraceSlotDirection = value; }
		}
		public int FrontBeamToGussetNcols {
			get { return m_frontBeamDB.Ncols; }
			set { m_frontBeamDB.Ncols = value; }
		}
		public int FrontBeamToGussetNrows {
			get { return m_frontBeamDB.Nrows; }
			set { m_frontBeamDB.Nrows = value; }
		}
		public double FrontBeamToGussetSpaH {
			get { return m_frontBeamDB.SpaH; }
			set { m_frontBeamDB.SpaH = value; }
		}
		public double FrontBeamToGussetSpaV {
			get { return m_frontBeamDB.SpaV; }
			set { m_frontBeamDB.SpaV = value; }
		}
		public double FrontBeamToGussetLeH {
			get { return m_frontBeamDB.GussetLeH; }
			set { m_frontBeamDB.GussetLeH = value; }
		}
		public double FrontBeamToGussetLeV {
			get { return m_frontBeamDB.GussetLeV; }
			set { m_frontBeamDB.GussetLeV = value; }
		}

		public Section FrontRightBraceSection {
			get { return m_brace.Section; }
			set { m_brace.Section = value; }
		}
		public Material FrontRightBraceMaterial {
			get { return m_brace.Material; }
			set { m_brace.Material = value; }
		}
		public double FrontRightBraceSetback {
			get { return m_brace.Setback; }
			set { m_brace.Setback = value; }
		}
		/// <summary>
		/// The brace's own skew, read directly by the setback and offset recalculations; the
		/// connector skew comes from BraceGeometry.
		/// </summary>
		public double FrontRightBraceSkewAngle {
			get { return m_brace.SkewAngle; }
			set { m_brace.SkewAngle = value; }
		}
		public bool FrontRightBraceLongLegOnGusset {
			get { return m_brace.LongAngleLegToGusset; }
			set { m_brace.LongAngleLegToGusset = value; }
		}
		public bool FrontRightBraceTopConnected {
			get { return m_brace.TopConnected; }
			set { m_brace.TopConnected = value; }
		}
		/// <summary>
		/// Combined with TopConnected, this flips which side of an angle brace the bolt group is
		/// drawn on.
		/// </summary>
		public bool FrontRightBraceBraceInvert {
			get { return m_brace.Invert; }
			set { m_brace.Invert = value; }
		}
		public Bolt FrontRightBraceBolts {
			get { return m_braceToGussetDB.Bolts; }
			set { m_braceToGussetDB.Bolts = value; }
		}
		public HoleTypes FrontRightBraceGussetHoleType {
			get { return m_braceToGussetDB.GussetHoleType; }
			set { m_braceToGussetDB.GussetHoleType = value; }
		}
		public SlotDirection FrontRightBraceGussetSlotDirection {
			get { return m_braceToGussetDB.GussetSlotDirection; }
			set { m_braceToGussetDB.GussetSlotDirection = value; }
		}
		public HoleTypes FrontRightBraceHoleType {
			get { return m_braceToGussetDB.BraceHoleType; }
			set { m_braceToGussetDB.BraceHoleType = value; }
		}
		public SlotDirection FrontRightBraceSlotDirection {
			get { return m_braceToGussetDB.BraceSlotDirection; }
			set { m_braceToGussetDB.BraceSlotDirection = value; }
		}
		public int FrontRightBraceNcols {
			get { return m_braceToGussetDB.Ncols; }
			set { m_braceToGussetDB.Ncols = value; }
		}
		public int FrontRightBraceNrows {
			get { return m_braceToGussetDB.Nrows; }
			set { m_braceToGussetDB.Nrows = value; }
		}
		public double FrontRightBraceSpaH {
			get { return m_braceToGussetDB.SpaH; }
			set { m_braceToGussetDB.SpaH = value; }
		}
		public double FrontRightBraceSpaV {
			get { return m_braceToGussetDB.SpaV; }
			set { m_braceToGussetDB.SpaV = value; }
		}
		public double FrontRightBraceLeH {
			get { return m_braceToGussetDB.GussetLeH; }
			set { m_braceToGussetDB.GussetLeH = value; }
		}
		public double FrontRightBraceLeV {
			get { return m_braceToGussetDB.GussetLeV; }
			set { m_braceToGussetDB.GussetLeV = value; }
		}

		/// <summary>
		/// Delegates to CollectElementList, which adds the base entries before this joint's
		/// connectors.
		/// </summary>
		public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
		{
			CollectElementList(connectionElementList);
		}

		/// <summary>
		/// Each read recomputes the outline and returns a new array.
		/// </summary>
		public xyz[] GussetBorderCoordinates => GetGussetBorderCoordinates();

        public xyz[] BraceBoltsCoordinates => GetBraceBoltsCoordinates();

        public double BraceSetback => BraceGeometry().Setback;

        /// <summary>
        /// Fixed gap of 0.1 inch between a clip-angle-supported gusset and each beam's Section.tw
        /// face, used only when the members are not top aligned.
        /// </summary>
        public double GussetClearance => 0.1 * GlobalUnitSystem.Length.In;

        public double RightBeamClipAngleLegLengthOnGusset => m_rightBeamCA.LegOnSupportLength;

        public double RightBeamClipAngleLegLengthOnBeam => m_rightBeamCA.LegOnBeamLength;

        public double FrontBeamClipAngleLegLengthOnGusset => m_frontBeamCA.LegOnSupportLength;

        public double FrontBeamClipAngleLegLengthOnBeam => m_frontBeamCA.LegOnBeamLength;

        public double RightBeamClipAngleLength => m_rightBeamCA.CalculatedLength;

        public double FrontBeamClipAngleLength => m_frontBeamCA.CalculatedLength;

        public double RightBeamCompleteGussetLength => GussetLengthOnRightBeam();

        public double FrontBeamCompleteGussetLength => GussetLengthOnFrontBeam();

        /// <summary>
        /// Sets the gusset's connector distance on the right side so the beam connector is centred
        /// in the room the brace leaves. The brace reach is (CalculatedLength + setback +
        /// GussetLeV)·sin(skew), plus half its ConnectedWidth·cos(skew). From that the bolt rows,
        /// half the column right depth and FlangeSideOffset are removed, and the rest is halved.
        /// </summary>
        public void ReCalculateGussetRightBeamOffset(int boltRows)
		{
			double diagBraceLength = m_braceToGussetDB.CalculatedLength + this.BraceGeometry().Setback + m_braceToGussetDB.GussetLeV;
			double braceDirX = diagBraceLength * MathEx.SinDeg(m_brace.SkewAngle);
			double braceWidth = m_brace.ConnectedWidth / 2 * MathEx.CosDeg(m_brace.SkewAngle);
			double flangeOffset = m_gusset.FlangeSideOffset;
			double rBeamDistanceToConnector;
            if (!this.HorizontalMembersTopAligned)
            {
                // For example, reach 40 at 30° gives 20, and width 4 gives 1.732. Three rows at
                // SpaV 3 take 6, half the depth takes 6 and the offset 0.5, so (20 + 1.732 − 6 − 6
                // − 0.5)/2 ≈ 4.62.
                rBeamDistanceToConnector = (braceDirX + braceWidth - (boltRows - 1) * m_rightBeamCA.BeamSideBoltsSpaV - ColumnRightSideDepth() / 2 - flangeOffset) / 2;
                // The result is never smaller than one bolt spacing. A negative value, for example
                // a short brace, becomes SpaV.
                rBeamDistanceToConnector = System.Math.Max(rBeamDistanceToConnector, m_rightBeamCA.BeamSideBoltsSpaV);
            }
            else
            {
                rBeamDistanceToConnector = (braceDirX + braceWidth - (boltRows - 1) * m_rightBeamDB.SpaV - ColumnRightSideDepth() / 2 - flangeOffset) / 2;
                rBeamDistanceToConnector = System.Math.Max(rBeamDistanceToConnector, m_rightBeamDB.SpaV);
            }
			// The value goes to the flange-side distance when the orientation is PointingPositiveZ
			// and to the web-side distance otherwise. Neither recalculation reads these distances,
			// so the two can run in either order.
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				this.FrontRightGussetFlangeSideDistanceToConnector = rBeamDistanceToConnector;
			}
			else
			{
				this.FrontRightGussetWebSideDistanceToConnector = rBeamDistanceToConnector;
			}
		}
		/// <summary>
		/// Front-side counterpart. Sine and cosine trade places, the front column depth is used,
		/// and no flange offset is subtracted.
		/// </summary>
		public void ReCalculateGussetFrontBeamOffset(int boltRows)
		{
			double diagBraceLength = m_braceToGussetDB.CalculatedLength + this.BraceGeometry().Setback + m_braceToGussetDB.GussetLeV;
			double braceDirX = diagBraceLength * MathEx.CosDeg(m_brace.SkewAngle);
			double braceWidth = m_brace.ConnectedWidth / 2 * MathEx.SinDeg(m_brace.SkewAngle);
			double fBeamDistanceToConnector;
            if (!this.HorizontalMembersTopAligned)
            {
                // Floored at the clip angle's BeamSideBoltsSpaV, or at the directly bolted SpaV
                // when the members are top aligned.
                fBeamDistanceToConnector = (braceDirX + braceWidth - (boltRows - 1) * m_frontBeamCA.BeamSideBoltsSpaV - ColumnFrontSideDepth() / 2) / 2;
                fBeamDistanceToConnector = System.Math.Max(fBeamDistanceToConnector, m_frontBeamCA.BeamSideBoltsSpaV);
            }
            else
            {
                fBeamDistanceToConnector = (braceDirX + braceWidth - (boltRows - 1) * m_frontBeamDB.SpaV - ColumnFrontSideDepth() / 2) / 2;
                fBeamDistanceToConnector = System.Math.Max(fBeamDistanceToConnector, m_frontBeamDB.SpaV);
            }

			// Written to the web-side distance when the orientation is PointingPositiveZ and to
			// the flange-side distance otherwise. This changes GussetLengthOnFrontBeam and every
			// drawing that uses it.
			if (m_column.Orientation == SupportOrientation.PointingPositiveZ)
			{
				this.FrontRightGussetWebSideDistanceToConnector = fBeamDistanceToConnector;
			}
			else
			{
				this.FrontRightGussetFlangeSideDistanceToConnector = fBeamDistanceToConnector;
			}
		}
	}
}
