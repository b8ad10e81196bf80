/*
 * Builds the 3D model of a single-plate splice through an Id3d drawing context: a beam splice when
 * SupportPositionType is BeamSplice, otherwise a column splice. DrawSupportPointView is the entry
 * point; it shifts along the member by PlatePositionOnBeam and then draws plates, bolts, welds
 * and, if present, filler plates, in that order. Each helper wraps its own transforms in
 * PushMatrix/PopMatrix, so every step starts from the frame its caller set and leaves that frame
 * unchanged. The only shared state is the seven readonly info structs passed to the constructor. A
 * side gets bolts when its connector type is Bolted and welds when it is Welded.
 */
using XYZ = MathExtensions.XYZ;
using System;
using MathExtensions;





namespace SteelFrameConnectionElements.Drawing._3D
{
	internal class SinglePlateSpliceConnectorDraw3D
	{
		private readonly SinglePlateSpliceMembersDrawingInfo m_membersInfo;
		private readonly SinglePlateBeamSpliceDrawingInfo m_singlePlateInfo;
		private readonly SinglePlateBeamSpliceBoltDrawingInfo m_boltInfo;
		private readonly SinglePlateBeamSpliceWeldDrawingInfo m_weldInfo;

		private readonly SinglePlateColumnSpliceDrawingInfo m_singlePlateCSInfo;
		private readonly SinglePlateColumnSpliceBoltDrawingInfo m_boltInfoCS;
		private readonly SinglePlateColumnSpliceWeldDrawingInfo m_weldInfoCS;

		/// <summary>
		/// x = PlateWidthOnLeftBeam - LeH, for example 150 - 40 = 110; y = -(PlateLength/2 - LeV),
		/// for example -(300/2 - 40) = -110; z = half the largest of the two beam webs and
		/// UserBeamThickness plus the plate thickness, for example max(10, 8)/2 + 12 = 17.
		/// </summary>
		private XYZ.xyz GetLeftBeamBoltInsertionPoint()
		{
			double x = m_singlePlateInfo.PlateWidthOnLeftBeam - m_singlePlateInfo.SinglePlateLeftLeH;
			double y = -(m_singlePlateInfo.PlateLength / 2 - m_singlePlateInfo.SinglePlateLeftLeV);
			double z = Math.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateInfo.Thickness;
			return new XYZ.xyz(x, y, z);
		}

		/// <summary>
		/// Uses the left-side formulas with the x sign reversed: width 150 and LeH 40 give x =
		/// -110, and y = -L/2 + LeV yields the same value as the left side's -(L/2 - LeV).
		/// </summary>
		private XYZ.xyz GetRightBeamBoltInsertionPoint()
		{
			double x = -m_singlePlateInfo.PlateWidthOnRightBeam + m_singlePlateInfo.SinglePlateRightLeH;
			double y = -m_singlePlateInfo.PlateLength / 2 + m_singlePlateInfo.SinglePlateRightLeV;
			double z = Math.Max(GetBiggerBeamWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateInfo.Thickness;
			return new XYZ.xyz(x, y, z);
		}

		/// <summary>
		/// On the column plate LeV offsets along x from the plate's centred width, and LeH offsets
		/// along y from the far end of the bottom part; z still takes the larger of the column web
		/// and UserBeamThickness.
		/// </summary>
		private XYZ.xyz GetBottomColumnBoltInsertionPoint()
		{
			double x = -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV;
			double y = -(m_singlePlateCSInfo.BottomPlateLength - m_singlePlateCSInfo.SinglePlateBottomLeH);
			double z = Math.Max(GetBiggerColumnWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateCSInfo.Thickness;
			return new XYZ.xyz(x, y, z);
		}

		/// <summary>
		/// Mirrors the bottom point in y: y is positive, TopPlateLength - TopLeH, for example 300 -
		/// 40 = 260.
		/// </summary>
		private XYZ.xyz GetTopColumnBoltInsertionPoint()
		{
			double x = -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV;
			double y = m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH;
			double z = Math.Max(GetBiggerColumnWebThickness(), m_membersInfo.UserBeamThickness) / 2 + m_singlePlateCSInfo.Thickness;
			return new XYZ.xyz(x, y, z);
		}

		/// <summary>
		/// The thicker web decides how far each plate sits from the centre plane, so both plates
		/// clear the thicker of the two joined webs.
		/// </summary>
		private double GetBiggerBeamWebThickness()
		{
			return MathEx.Max(m_membersInfo.SectionLeftBeam.tw, m_membersInfo.SectionRightBeam.tw);
		}

		private double GetBiggerColumnWebThickness()
		{
			return MathEx.Max(m_membersInfo.SectionBottomColumn.tw, m_membersInfo.SectionTopColumn.tw);
		}

		/// <summary>
		/// The weld path is an open C of four points: with verticalFillet 300 and both horizontal
		/// fillets 60 it runs (60,-150) → (0,-150) → (0,150) → (60,150). The group is drawn about
		/// the origin (0,0) and rotated by angle.
		/// </summary>
		private void DrawMemberWeldGroups(Id3d d3d, double bottomFillet, double verticalFillet, double topFillet, double weldSize, Rotation angle, FilletArrangeType weldArrangeType)
		{
			d3d.PushMatrix();

			var weldGroups = new RWeldGroups(new[]
			{
				new XYZ.xyz(bottomFillet, -verticalFillet / 2),
				new XYZ.xyz(0, -verticalFillet / 2),
				new XYZ.xyz(0, verticalFillet / 2),
				new XYZ.xyz(topFillet, verticalFillet / 2)
			}, new XYZ.xyz(0, 0), weldSize, weldArrangeType);

			d3d.DrawWeldGroups(weldGroups, angle);

			d3d.PopMatrix();
		}

		/// <summary>
		/// A side is skipped unless it is welded, so a fully bolted splice draws no welds here.
		/// </summary>
		private void DrawWelds(Id3d d3d)
		{
			d3d.PushMatrix();

			if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Welded)
				DrawLeftBeamWelds(d3d);

			if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Welded)
				DrawRightBeamWelds(d3d);

			d3d.PopMatrix();
		}

		private void DrawWeldsCS(Id3d d3d)
		{
			d3d.PushMatrix();

			if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Welded)
				DrawBottomColumnWelds(d3d);

			if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Welded)
				DrawTopColumnWelds(d3d);

			d3d.PopMatrix();
		}

		/// <summary>
		/// The 180° turn about Z points the left-side weld shape at the right beam. The frame then
		/// moves to the plate's far edge and onto the web face, half the web thickness off the
		/// centre. Each horizontal leg is width - Setback/2 - WeldSetback, for example 150 - 5 - 5
		/// = 140.
		/// </summary>
		private void DrawRightBeamWelds(Id3d d3d)
		{
			d3d.PushMatrix();
			d3d.RotateAboutZ(180);

			d3d.Translate(-m_singlePlateInfo.PlateWidthOnRightBeam, 0, m_membersInfo.SectionRightBeam.tw / 2);

			
			DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength,
				m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.RightBeamWeldSize, Rotation.Angle90, FilletArrangeType.TopLateralBottom);

			// The second plate sits on the opposite web face, one full web thickness lower, and
			// its weld group uses Angle180 to mirror the first.
			if (m_singlePlateInfo.DoublePlate)
			{
				d3d.Translate(0, 0, -m_membersInfo.SectionRightBeam.tw);
				
				DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength,
					 m_singlePlateInfo.PlateWidthOnRightBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.RightBeamWeldSize, Rotation.Angle180, FilletArrangeType.TopLateralBottom);
			}

			d3d.PopMatrix();
		}

		/// <summary>
		/// The left-side mirror of DrawRightBeamWelds, without the 180° turn, because the left
		/// plate part already extends toward negative x.
		/// </summary>
		private void DrawLeftBeamWelds(Id3d d3d)
		{
			d3d.PushMatrix();

			d3d.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, 0, m_membersInfo.SectionLeftBeam.tw / 2);

			DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength,
				m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.LeftBeamWeldSize, Rotation.Angle90, FilletArrangeType.TopLateralBottom);

			if (m_singlePlateInfo.DoublePlate)
			{
				d3d.Translate(0, 0, -m_membersInfo.SectionLeftBeam.tw);

				DrawMemberWeldGroups(d3d, m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_singlePlateInfo.PlateLength,
					m_singlePlateInfo.PlateWidthOnLeftBeam - m_membersInfo.Setback / 2 - m_weldInfo.WeldSetback, m_weldInfo.LeftBeamWeldSize, Rotation.Angle180, FilletArrangeType.TopLateralBottom);
			}

			d3d.PopMatrix();
		}

		/// <summary>
		/// Rotating -90 about Z lays the column plate's length along the weld's x axis. A Full
		/// arrangement draws the C-shaped group; any other type turns back 90°, shifts by half the
		/// plate width and draws a single fillet across the full PlateWidth.
		/// </summary>
		private void DrawTopColumnWelds(Id3d d3d)
		{
			d3d.PushMatrix();
			d3d.RotateAboutZ(-90);

			d3d.Translate(-m_singlePlateCSInfo.TopPlateLength, 0, m_membersInfo.SectionTopColumn.tw / 2);

			if (m_weldInfoCS.TopArrangeType == FilletArrangeType.Full)
			{
				DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth,
					m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.TopColumnWeldSize, Rotation.Angle90, m_weldInfoCS.TopArrangeType);
			}
			else
			{
				d3d.RotateAboutZ(90);
				d3d.Translate(-m_singlePlateCSInfo.PlateWidth / 2, 0, 0);
				d3d.DrawWeldFillet(m_weldInfoCS.TopColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, false);
			}	
				

			// The second plate's weld is drawn after a shift of one web thickness down in z,
			// starting from whatever frame the first branch left.
			if (m_singlePlateCSInfo.DoublePlate)
			{
				d3d.Translate(0, 0, -m_membersInfo.SectionTopColumn.tw);
				if (m_weldInfoCS.TopArrangeType == FilletArrangeType.Full)
				{
					DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth,
						m_singlePlateCSInfo.TopPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.TopColumnWeldSize, Rotation.Angle180, m_weldInfoCS.TopArrangeType);
				}
				else
				{
					// This fillet reuses the rotated and centred frame from the first fillet and
					// passes true as the last argument instead of false.
					d3d.DrawWeldFillet(m_weldInfoCS.TopColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, true);
				}	
			}

			d3d.PopMatrix();
		}

		/// <summary>
		/// Same steps as DrawTopColumnWelds, but it rotates +90 instead of -90 so the welds face
		/// the bottom column.
		/// </summary>
		private void DrawBottomColumnWelds(Id3d d3d)
		{
			d3d.PushMatrix();
			d3d.RotateAboutZ(90);

			d3d.Translate(-m_singlePlateCSInfo.BottomPlateLength, 0, m_membersInfo.SectionBottomColumn.tw / 2);

			if (m_weldInfoCS.BottomArrangeType == FilletArrangeType.Full)
			{
				DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth,
					m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.BottomColumnWeldSize, Rotation.Angle90, m_weldInfoCS.BottomArrangeType);
			}
			else
			{
				d3d.RotateAboutZ(90);
				d3d.Translate(-m_singlePlateCSInfo.PlateWidth / 2, 0, 0);
				d3d.DrawWeldFillet(m_weldInfoCS.BottomColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, false);
			}


			if (m_singlePlateCSInfo.DoublePlate)
			{
				d3d.Translate(0, 0, -m_membersInfo.SectionBottomColumn.tw);
				if (m_weldInfoCS.BottomArrangeType == FilletArrangeType.Full)
				{
					DrawMemberWeldGroups(d3d, m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_singlePlateCSInfo.PlateWidth,
					m_singlePlateCSInfo.BottomPlateLength - m_membersInfo.Setback / 2 - m_weldInfoCS.WeldSetback, m_weldInfoCS.BottomColumnWeldSize, Rotation.Angle180, m_weldInfoCS.BottomArrangeType);
				}
				else
				{
					d3d.DrawWeldFillet(m_weldInfoCS.BottomColumnWeldSize, m_singlePlateCSInfo.PlateWidth, 0, true);
				}
					
			}

			d3d.PopMatrix();
		}

		/// <summary>
		/// In a beam splice the frame is flipped 180° about X. RotationAngle is applied about Y
		/// only when its magnitude exceeds MathEx.ZERO, so a near-zero angle adds no rotation.
		/// </summary>
		private void DrawRightBeamBolts(Id3d d3d)
		{
			d3d.PushMatrix();

			if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
				d3d.RotateAboutX(180);

			if (Math.Abs(m_membersInfo.RotationAngle) > MathEx.ZERO)
				d3d.RotateAboutY(m_membersInfo.RotationAngle);

			

			// Arguments go in this order: insertion point, column count, row count, diameter,
			// transverse spacing, longitudinal spacing, connected members' thickness.
			d3d.DrawBoltsGroups(new RBoltsGroup(
				GetRightBeamBoltInsertionPoint(),
				m_boltInfo.SinglePlateRightNCols,
				m_boltInfo.SinglePlateRightNRows,
				m_boltInfo.SinglePlateRightBoltDiameter,
				m_boltInfo.SinglePlateRightTransverseSpacing,
				m_boltInfo.SinglePlateRightLongitudinalSpacing, m_membersInfo.ConnectedMembersThickness));

			d3d.PopMatrix();
		}

		/// <summary>
		/// Same as the right side except that the transverse spacing is negated, so successive bolt
		/// columns step the opposite way in x from the left insertion point.
		/// </summary>
		private void DrawLeftBeamBolts(Id3d d3d)
		{
			d3d.PushMatrix();

			if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
				d3d.RotateAboutX(180);

			if (Math.Abs(m_membersInfo.RotationAngle) > MathEx.ZERO)
				d3d.RotateAboutY(m_membersInfo.RotationAngle);

			d3d.DrawBoltsGroups(new RBoltsGroup(
				GetLeftBeamBoltInsertionPoint(),
				m_boltInfo.SinglePlateLeftNCols,
				m_boltInfo.SinglePlateLeftNRows,
				m_boltInfo.SinglePlateLeftBoltDiameter,
				-m_boltInfo.SinglePlateLeftTransverseSpacing,
				m_boltInfo.SinglePlateLeftLongitudinalSpacing, m_membersInfo.ConnectedMembersThickness));

			d3d.PopMatrix();
		}

		/// <summary>
		/// Column groups pass longitudinal spacing before transverse spacing, the opposite order to
		/// the beam groups, and use no 180° flip about X.
		/// </summary>
		private void DrawBottomColumnBolts(Id3d d3d)
		{
			d3d.PushMatrix();

			if (Math.Abs(m_membersInfo.RotationAngle) > MathEx.ZERO)
				d3d.RotateAboutY(m_membersInfo.RotationAngle);

			d3d.DrawBoltsGroups(new RBoltsGroup(
				GetBottomColumnBoltInsertionPoint(),
				m_boltInfoCS.SinglePlateBottomNCols,
				m_boltInfoCS.SinglePlateBottomNRows,
				m_boltInfoCS.SinglePlateBottomBoltDiameter,
				m_boltInfoCS.SinglePlateBottomLongitudinalSpacing,
				m_boltInfoCS.SinglePlateBottomTransverseSpacing, m_membersInfo.ConnectedMembersThickness));

			d3d.PopMatrix();
		}

		private void DrawTopColumnBolts(Id3d d3d)
		{
			d3d.PushMatrix();

			if (Math.Abs(m_membersInfo.RotationAngle) > MathEx.ZERO)
				d3d.RotateAboutY(m_membersInfo.RotationAngle);

			// The top group negates the transverse spacing, mirroring the bottom group's
			// direction.
			d3d.DrawBoltsGroups(new RBoltsGroup(
				GetTopColumnBoltInsertionPoint(),
				m_boltInfoCS.SinglePlateTopNCols,
				m_boltInfoCS.SinglePlateTopNRows,
				m_boltInfoCS.SinglePlateTopBoltDiameter,
				m_boltInfoCS.SinglePlateTopLongitudinalSpacing,
				-m_boltInfoCS.SinglePlateTopTransverseSpacing, m_membersInfo.ConnectedMembersThickness));

			d3d.PopMatrix();
		}

		/// <summary>
		/// Only bolted sides draw a group, so a side that is welded or of another type adds nothing
		/// here.
		/// </summary>
		private void DrawBolts(Id3d d3d)
		{
			d3d.PushMatrix();

			if (m_membersInfo.LeftBeamConnectorType == ConnectionTypes.Bolted)
				DrawLeftBeamBolts(d3d);


			if (m_membersInfo.RightBeamConnectorType == ConnectionTypes.Bolted)
				DrawRightBeamBolts(d3d);

			d3d.PopMatrix();
		}

		private void DrawBoltsCS(Id3d d3d)
		{
			d3d.PushMatrix();

			if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
				DrawBottomColumnBolts(d3d);


			if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
				DrawTopColumnBolts(d3d);

			d3d.PopMatrix();
		}

		/// <summary>
		/// The plate is centred on the translated point, and width, length and tp are passed in
		/// that order.
		/// </summary>
		private void DrawMemberWebFillerPlate(Id3d d3d, double xTranslation, double yTranslation, double zTranslation, double tp, double length, double width)
		{
			d3d.PushMatrix();

			d3d.Translate(xTranslation, yTranslation, zTranslation);
			d3d.DrawPlateCenter(width, length, tp, PlateTypes.Filler);

			d3d.PopMatrix();
		}

		/// <summary>
		/// When the two web thicknesses compare equal under MathEx.IsEqual, no filler is drawn. The
		/// early PopMatrix keeps the matrix stack balanced on that return.
		/// </summary>
		private void DrawFillerPlates(Id3d d3d)
		{
			d3d.PushMatrix();

			if (MathEx.IsEqual(m_membersInfo.SectionLeftBeam.tw,
				m_membersInfo.SectionRightBeam.tw))
			{
				d3d.PopMatrix();
				return;
			}

			if (m_singlePlateInfo.HasRightFiller)
			{
				// Each filler is drawn twice, at +translation and -translation in z, one on each
				// side of the web, centred on the right plate part at x = PlateWidthOnRightBeam/2.
				DrawMemberWebFillerPlate(d3d, m_singlePlateInfo.PlateWidthOnRightBeam / 2, 0, m_singlePlateInfo.FillerRightSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnRightBeam);
				DrawMemberWebFillerPlate(d3d, m_singlePlateInfo.PlateWidthOnRightBeam / 2, 0, -m_singlePlateInfo.FillerRightSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnRightBeam);
			}

			// Popping and pushing again resets the frame before the left fillers are drawn.
			d3d.PopMatrix();
			d3d.PushMatrix();

			if (m_singlePlateInfo.HasLeftFiller)
			{
				DrawMemberWebFillerPlate(d3d, -m_singlePlateInfo.PlateWidthOnLeftBeam / 2, 0, m_singlePlateInfo.FillerLeftSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnLeftBeam);
				DrawMemberWebFillerPlate(d3d, -m_singlePlateInfo.PlateWidthOnLeftBeam / 2, 0, -m_singlePlateInfo.FillerLeftSideOutOfPlateTraslation, m_singlePlateInfo.FillerThickness, m_singlePlateInfo.PlateLength, m_singlePlateInfo.PlateWidthOnLeftBeam);
			}

			d3d.PopMatrix();

			
		}

		/// <summary>
		/// The column version of DrawFillerPlates: the equal-thickness early return works the same
		/// way, and fillers are centred at y = ±length/2 above and below the joint.
		/// </summary>
		private void DrawFillerPlatesCS(Id3d d3d)
		{
			d3d.PushMatrix();

			if (MathEx.IsEqual(m_membersInfo.SectionBottomColumn.tw,
				m_membersInfo.SectionTopColumn.tw))
			{
				d3d.PopMatrix();
				return;
			}

			if (m_singlePlateCSInfo.HasTopFiller)
			{
				DrawMemberWebFillerPlate(d3d, 0, m_singlePlateCSInfo.TopPlateLength / 2, m_singlePlateCSInfo.FillerTopSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.PlateWidth);
				DrawMemberWebFillerPlate(d3d, 0, m_singlePlateCSInfo.TopPlateLength / 2, -m_singlePlateCSInfo.FillerTopSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.PlateWidth);
			}

			if (m_singlePlateCSInfo.HasBottomFiller)
			{
				DrawMemberWebFillerPlate(d3d, 0, -m_singlePlateCSInfo.BottomPlateLength / 2, m_singlePlateCSInfo.FillerBottomSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth);
				DrawMemberWebFillerPlate(d3d, 0, -m_singlePlateCSInfo.BottomPlateLength / 2, -m_singlePlateCSInfo.FillerBottomSideOutOfPlateTraslation, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth);
			}

			d3d.PopMatrix();
		}

		/// <summary>
		/// The first translation puts the plate's mid-plane at z = thicker web/2 + thickness/2, for
		/// example 10/2 + 12/2 = 11. The left part starts at x = -PlateWidthOnLeftBeam, and the
		/// right part is drawn one left-width further along.
		/// </summary>
		private void DrawSinglePlate(Id3d d3d)
		{
			d3d.PushMatrix();

			d3d.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, 0, GetBiggerBeamWebThickness() / 2 + m_singlePlateInfo.Thickness / 2);
			d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);

			d3d.Translate(m_singlePlateInfo.PlateWidthOnLeftBeam, 0, 0);
			d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);

			// Moving back by the left width and down by web + thickness puts the second plate at
			// 11 - (10 + 12) = -11 in the example, symmetric about the webs.
			if (m_singlePlateInfo.DoublePlate)
			{
				d3d.Translate(-m_singlePlateInfo.PlateWidthOnLeftBeam, 0, -GetBiggerBeamWebThickness() - m_singlePlateInfo.Thickness);
				d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnLeftBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);
				d3d.Translate(m_singlePlateInfo.PlateWidthOnLeftBeam, 0, 0);
				d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnRightBeam, m_singlePlateInfo.PlateLength, m_singlePlateInfo.Thickness, PlateTypes.Standard);
			}


			d3d.PopMatrix();
		}

		/// <summary>
		/// The bottom part is centred at y = -BottomPlateLength/2, and the top part at y =
		/// +TopPlateLength/2. For example, with bottom 200 and top 300: -100 + (100 + 150) = 150.
		/// </summary>
		private void DrawSinglePlateCS(Id3d d3d)
		{
			d3d.PushMatrix();

			d3d.Translate(-m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.BottomPlateLength / 2, GetBiggerColumnWebThickness() / 2 + m_singlePlateCSInfo.Thickness / 2);
			d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);

			d3d.Translate(0, (m_singlePlateCSInfo.BottomPlateLength / 2 + m_singlePlateCSInfo.TopPlateLength / 2), 0);
			d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);

			// The reverse shift returns y to the bottom centre (150 - 250 = -100) and moves z to
			// the mirrored face below the webs.
			if (m_singlePlateCSInfo.DoublePlate)
			{
				d3d.Translate(0, -m_singlePlateCSInfo.BottomPlateLength / 2 - m_singlePlateCSInfo.TopPlateLength / 2, -GetBiggerColumnWebThickness() - m_singlePlateCSInfo.Thickness);
				d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);
				d3d.Translate(0, (m_singlePlateCSInfo.BottomPlateLength / 2 + m_singlePlateCSInfo.TopPlateLength / 2), 0);
				d3d.DrawPlateXZPlane(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.Thickness, PlateTypes.Standard);
			}


			d3d.PopMatrix();
		}

		/// <summary>
		/// The column-splice arguments are optional and default to zeroed structs, so a beam-splice
		/// caller can supply only the first four.
		/// </summary>
		public SinglePlateSpliceConnectorDraw3D(SinglePlateSpliceMembersDrawingInfo membersInfo, SinglePlateBeamSpliceDrawingInfo singlePlateInfo, SinglePlateBeamSpliceBoltDrawingInfo boltInfo, SinglePlateBeamSpliceWeldDrawingInfo weldInfo, SinglePlateColumnSpliceDrawingInfo singlePlateCSInfo = default, SinglePlateColumnSpliceBoltDrawingInfo boltInfoCS = default, SinglePlateColumnSpliceWeldDrawingInfo weldInfoCS = default)
		{
			m_membersInfo = membersInfo;
			m_singlePlateInfo = singlePlateInfo;
			m_boltInfo = boltInfo;
			m_weldInfo = weldInfo;

			m_singlePlateCSInfo = singlePlateCSInfo;
			m_boltInfoCS = boltInfoCS;
			m_weldInfoCS = weldInfoCS;
		}

		/// <summary>
		/// The origin is drawn before the translation, so it marks the untranslated frame;
		/// everything else is offset along y by PlatePositionOnBeam.
		/// </summary>
		public void DrawSupportPointView(Id3d d3d)
		{
			d3d.PushMatrix();

			d3d.DrawOrigin();

			d3d.Translate(0, m_membersInfo.PlatePositionOnBeam, 0);

			if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
			{
				DrawSinglePlate(d3d);
				DrawBolts(d3d);
				DrawWelds(d3d);

				// DrawFillerPlates runs only if at least one side is flagged as having a filler,
				// and inside it still returns early when the webs are equal.
				if (m_singlePlateInfo.HasLeftFiller||m_singlePlateInfo.HasRightFiller)
					DrawFillerPlates(d3d);
			}
			else
			{
				DrawSinglePlateCS(d3d);
				DrawBoltsCS(d3d);
				DrawWeldsCS(d3d);
				if (m_singlePlateCSInfo.HasBottomFiller || m_singlePlateCSInfo.HasTopFiller)
					DrawFillerPlatesCS(d3d);
			}
			d3d.PopMatrix();
		}
	}
}
