/*
 * Draws a single-plate connection in 3D on an Id3d context: the plate, its bolt group and its
 * support welds, all placed from the four info objects given to the constructor.
 * DrawSupportPointView is the public entry point. It draws the origin marker, then the plate, then
 * the bolts, then the welds. Each helper wraps its transforms in PushMatrix/PopMatrix, so every
 * part starts from the same connection origin and the call order does not change the geometry.
 * IsValidStandardPlateType chooses between standard and extended geometry in the plate, bolt and
 * weld paths alike. Stiffeners and their welds are added only for non-moment connections that use
 * an extended plate with a valid stiffener.
 */
using System;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal class SinglePlateConnectorDraw3D
    {
        private readonly SinglePlateMembersDrawingInfo m_membersInfo;
        private readonly SinglePlateAndStiffenerDrawingInfo m_singlePlateInfo;
        private readonly SinglePlateBoltDrawingInfo m_boltInfo;
        private readonly SinglePlateWeldDrawingInfo m_weldInfo;

        /// <summary>
        /// Used as a divisor to project plate widths onto the skewed direction. At skew 0 it
        /// returns 1, so widths stay the same. At 30° a width of 6 becomes 6 / 0.866 ≈ 6.93.
        /// </summary>
        private double CosSkew()
        {
            return MathEx.CosDeg(m_membersInfo.SkewAngle);
        }

        private double SinSkew()
        {
            return MathEx.SinDeg(m_membersInfo.SkewAngle);
        }

        /// <summary>
        /// The standard geometry is used for Standard plates, and also for Extended plates when the
        /// beam sits inside the support. Every other combination takes the extended path.
        /// </summary>
        private bool IsValidStandardPlateType()
        {
            return (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Standard || (m_singlePlateInfo.SinglePlateType == SinglePlateTypes.Extended && m_membersInfo.IsBeamInsideSupport));
        }

        /// <summary>
        /// Returns the first bolt position in the frame that DrawBeamBolts has already rotated by
        /// the skew. For an extended plate, dX adds the projected support width to the bolt-line
        /// distance. dY is half the plate length minus LeV; for example, length 9 and LeV 1.5 give
        /// a top bolt row 3.0 above the plate centre. dZ is half of the thicker of the web and user
        /// thickness, plus the plate thickness.
        /// </summary>
        private xyz GetBoltInsertionPoint()
        {
            double dX;
            if (IsValidStandardPlateType())
            {
                dX = m_boltInfo.DistanceBoltLineWeldLine;
            }
            else
            {
                dX = m_singlePlateInfo.PlateWidthOnSupport / CosSkew() + m_boltInfo.DistanceBoltLineWeldLine;
            }
            double dY = m_singlePlateInfo.PlateLengthOnBeam / 2 - m_singlePlateInfo.SinglePlateLeV;
            double dZ = Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness) / 2 + m_singlePlateInfo.Thickness;
            // Shifts the bolt line along X because the plate face is offset from the beam centre
            // line under skew. At skew 0, tan is 0 and there is no shift. With web 0.5, plate 0.5
            // and skew 45°, the shift is 0.5.
            double dSkewOffset = (Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness) / 2 * MathEx.TanDeg(m_membersInfo.SkewAngle);
            return new xyz(dX - dSkewOffset, dY, dZ);
        }

        /// <summary>
        /// Builds a C-shaped weld path centred vertically on the current origin: a bottom leg
        /// bottomFillet long, a vertical leg verticalFillet long from -v/2 to +v/2, and a top leg
        /// topFillet long. The angle argument only orients the group when DrawWeldGroups draws it.
        /// </summary>
        private void DrawSupportWeldGroups(
            Id3d d3d, 
            double bottomFillet, 
            double verticalFillet, 
            double topFillet, 
            double weldSize,
            Rotation angle)
        {
            d3d.PushMatrix();

            var mainWeld = new RWeldGroups(
                new xyz[4]{
                    new xyz(bottomFillet, -verticalFillet / 2),
                    new xyz(0, -verticalFillet / 2),
                    new xyz(0, verticalFillet / 2),
                    new xyz(topFillet, verticalFillet / 2)
                },
                new xyz(0, 0),
                weldSize,
                FilletArrangeType.TopLateralBottom
            );

            d3d.DrawWeldGroups(mainWeld, angle);

            d3d.PopMatrix();
        }

        private void DrawExtendedStiffenerWelds(Id3d d3d)
        {
            double stiffenerWidth = m_singlePlateInfo.StiffenerWidth;
            double stiffenerLength = m_singlePlateInfo.StiffenerLength;
            double topStiffenerThickness = m_singlePlateInfo.TopStiffenerThickness;
            double bottomStiffenerThickness = m_singlePlateInfo.BottomStiffenerThickness;
            // A fixed 5/16 in fillet, converted through GlobalUnitSystem so that it keeps the same
            // physical size in any unit system.
            double weldLength = 5.0 / 16.0 * GlobalUnitSystem.Length.In;
            
            d3d.PushMatrix();
            //TOP - LEFT
            d3d.PushMatrix();
            d3d.Translate(0.0, m_membersInfo.SectionBeam.d / 2, stiffenerLength / 2);
            d3d.RotateAboutX(-90.0);
            d3d.Translate(0.0, 0.0, -m_membersInfo.SectionBeam.tfTop + topStiffenerThickness);
            d3d.DrawWeldFillet(weldLength, stiffenerWidth, topStiffenerThickness, true);
            d3d.PopMatrix();
            //TOP - RIGHT
            d3d.PushMatrix();
            d3d.Translate(0.0, m_membersInfo.SectionBeam.d / 2, -stiffenerLength / 2);
            d3d.RotateAboutX(90.0);
            d3d.Translate(0.0, 0.0, m_membersInfo.SectionBeam.tfTop);
            d3d.DrawWeldFillet(weldLength, stiffenerWidth, topStiffenerThickness, true);
            d3d.PopMatrix();
            //BOT - LEFT
            d3d.PushMatrix();
            d3d.Translate(0.0, -m_membersInfo.SectionBeam.d / 2, stiffenerLength / 2);
            d3d.RotateAboutX(-90.0);
            d3d.Translate(0.0, 0.0, m_membersInfo.SectionBeam.tfBot);
            d3d.DrawWeldFillet(weldLength, stiffenerWidth, bottomStiffenerThickness, true);
            d3d.PopMatrix();
            //BOT - RIGHT
            d3d.PushMatrix();
            d3d.Translate(0.0, -m_membersInfo.SectionBeam.d / 2, -stiffenerLength / 2);
            d3d.RotateAboutX(90.0);
            d3d.Translate(0.0, 0.0, -m_membersInfo.SectionBeam.tfBot + bottomStiffenerThickness);
            d3d.DrawWeldFillet(weldLength, stiffenerWidth, bottomStiffenerThickness, true);
            d3d.PopMatrix();
            d3d.PopMatrix();
        }

        private void DrawExtendedPlateSupportWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            // Half the plate thickness times tan(skew): the X shift between the plate's centre
            // plane and one face when skewed. It is 0 at zero skew.
            double supportSideVertEccentricity = m_singlePlateInfo.Thickness * SinSkew() / CosSkew() / 2;
            double supportPlateWidth = m_singlePlateInfo.PlateWidthOnSupport / CosSkew();
            
            // The order matters. First move by the horizontal eccentricity, then rotate by the
            // skew, then step back along X by half the web-plus-plate thickness times tan(skew),
            // so that the welds meet the support face.
            d3d.Translate(0.0, 0.0, m_membersInfo.HorizontalEccentricity);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            d3d.Translate(-(m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2 * SinSkew() / CosSkew(), m_singlePlateInfo.PlateLengthOnSupport / 2, 0.0);
            // Straight fillet lines are used for a moment connection or a missing valid stiffener
            // on a column web, or for no stiffened plate on a column flange. Otherwise a wrapped C
            // weld group is drawn. The same test is repeated below for the opposite plate face, so
            // both tests must be kept identical.
            if (((m_membersInfo.MomentConnection || !m_singlePlateInfo.IsValidStiffener) && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb) || (!m_singlePlateInfo.StiffenPlateAssigned && m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange))
            {
                d3d.PushMatrix();
                if (Math.Abs(m_membersInfo.SkewAngle) < MathEx.ZERO)
                    d3d.Translate(0.0, 0.0, m_membersInfo.SectionBeam.tw / 2);
                else
                    d3d.Translate(supportSideVertEccentricity, 0.0, m_membersInfo.SectionBeam.tw / 2);
                d3d.RotateAboutZ(-90.0);
                if (m_singlePlateInfo.StiffenPlateAssigned)
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnSupport, 0.0, true);
                else
                {
                    // Without a stiffened plate, the weld spans only the beam-side plate length.
                    // This shift lines up its start with that shorter plate, including
                    // PlatePositionOnBeam.
                    d3d.Translate((m_singlePlateInfo.PlateLengthOnSupport - m_singlePlateInfo.PlateLengthOnBeam) / 2 - m_membersInfo.PlatePositionOnBeam, 0.0, 0.0);
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnBeam, 0, true);
                }
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                if (Math.Abs(m_membersInfo.SkewAngle) < MathEx.ZERO)
                    d3d.Translate(0.0, -m_singlePlateInfo.PlateLengthOnSupport / 2, m_membersInfo.SectionBeam.tw / 2 + m_singlePlateInfo.Thickness);
                else
                    d3d.Translate(-supportSideVertEccentricity, -m_singlePlateInfo.PlateLengthOnSupport / 2, m_membersInfo.SectionBeam.tw / 2 + m_singlePlateInfo.Thickness);
                d3d.Translate(0.0, m_membersInfo.ShearPlateSupporSideVertEccentricity, 0.0);
                // The same projected support width is passed for both the bottom and top legs, so
                // the C group is symmetric.
                DrawSupportWeldGroups(d3d, supportPlateWidth, m_singlePlateInfo.PlateLengthOnSupport, supportPlateWidth, m_weldInfo.SinglePlateSupportWeldSize, Rotation.Angle0);
                d3d.PopMatrix();
            }
            // This is the opposite plate face: its Z offset includes the plate thickness, and the
            // fillets are drawn with the last flag false instead of true.
            if (((m_membersInfo.MomentConnection || !m_singlePlateInfo.IsValidStiffener) && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb) || (!m_singlePlateInfo.StiffenPlateAssigned && m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange))
            {
                d3d.PushMatrix();
                d3d.Translate(-supportSideVertEccentricity, 0.0, m_membersInfo.SectionBeam.tw / 2 + m_singlePlateInfo.Thickness);
                d3d.RotateAboutZ(-90.0);
                if (m_singlePlateInfo.StiffenPlateAssigned)
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnSupport, 0.0, false);
                else
                {
                    d3d.Translate((m_singlePlateInfo.PlateLengthOnSupport - m_singlePlateInfo.PlateLengthOnBeam) / 2 - m_membersInfo.PlatePositionOnBeam, 0.0, 0.0);
                    d3d.DrawWeldFillet(m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.PlateLengthOnBeam, 0, false);
                }
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.Translate(supportSideVertEccentricity, -m_singlePlateInfo.PlateLengthOnSupport / 2, m_membersInfo.SectionBeam.tw / 2);
                d3d.Translate(0.0, m_membersInfo.ShearPlateSupporSideVertEccentricity, 0.0);
                // Angle270 turns the C group to face the other side of the plate compared with the
                // Angle0 group above.
                DrawSupportWeldGroups(d3d, supportPlateWidth, m_singlePlateInfo.PlateLengthOnSupport, supportPlateWidth, m_weldInfo.SinglePlateSupportWeldSize, Rotation.Angle270);

                d3d.PopMatrix();
            }
            d3d.PopMatrix();
        }

        private void DrawShearPlateSupportWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            // The divisor sin(90 - skew) equals cos(skew). At skew 0 the distance is the
            // eccentricity plus (thickness + plate)/2; for example, 0 + (0.5 + 0.5)/2 = 0.5.
            double distWeldShearPlateCenterLine = m_membersInfo.HorizontalEccentricity + (Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness) / 2 / MathEx.SinDeg(90 - m_membersInfo.SkewAngle);
            d3d.Translate(0.0, m_membersInfo.PlatePositionOnBeam, distWeldShearPlateCenterLine);
            d3d.RotateAboutY(90.0);
            // A single weld runs the full beam-side plate length, centred on PlatePositionOnBeam.
            // SlantAnglesTransformer applies the skew to the weld profile.
            d3d.DrawFilletWeld(new xyz(0.0, -m_singlePlateInfo.PlateLengthOnBeam / 2), new xyz(0.0, m_singlePlateInfo.PlateLengthOnBeam / 2), m_weldInfo.SinglePlateSupportWeldSize, m_singlePlateInfo.Thickness, new SlantAnglesTransformer(0.0, m_membersInfo.SkewAngle));
            d3d.PopMatrix();
        }

        /// <summary>
        /// The stiffener rule here (non-moment, valid stiffener, extended plate) matches
        /// DrawSinglePlate. The two must change together, or the welds will not match the drawn
        /// stiffeners.
        /// </summary>
        private void DrawSupportWelds(Id3d d3d)
        {
            if (IsValidStandardPlateType())
                DrawShearPlateSupportWelds(d3d);
            else
                DrawExtendedPlateSupportWelds(d3d);

            if (!m_membersInfo.MomentConnection)
            {
                if (m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType())
                    DrawExtendedStiffenerWelds(d3d);
            }
        }

        private void DrawWelds(Id3d d3d)
        {
            DrawSupportWelds(d3d);
        }

        private void DrawBeamBolts(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, m_membersInfo.PlatePositionOnBeam, m_membersInfo.HorizontalEccentricity);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            // The longitudinal spacing is negated so that rows run downward from the insertion
            // point, which GetBoltInsertionPoint sets at the top row.
            d3d.DrawBoltsGroups(new RBoltsGroup(this.GetBoltInsertionPoint(), this.m_boltInfo.SinglePlateNCols, this.m_boltInfo.SinglePlateNRows, this.m_boltInfo.SinglePlateBoltDiameter, this.m_boltInfo.SinglePlateTransverseSpacing, -this.m_boltInfo.SinglePlateLongitudinalSpacing, this.m_membersInfo.ConnectedMemberThickness));
            d3d.PopMatrix();
        }

        private void DrawBolts(Id3d d3d)
        {
            DrawBeamBolts(d3d);
        }

        private void DrawExtendedShearPlateStiffener(Id3d d3d)
        {
            double stiffenerWidth = m_singlePlateInfo.StiffenerWidth;
            double stiffenerLength = m_singlePlateInfo.StiffenerLength;
            double topStiffenerThickness = m_singlePlateInfo.TopStiffenerThickness;
            double bottomStiffenerThickness = m_singlePlateInfo.BottomStiffenerThickness;

            //TOP
            d3d.PushMatrix();
            // Each stiffener is moved to a flange level at ±d/2, rotated so that the XZ plate lies
            // horizontally, then offset by the flange thickness and half the stiffener thickness.
            // The top and bottom offsets have opposite signs.
            d3d.Translate(0.0, m_membersInfo.SectionBeam.d / 2, 0.0);
            d3d.RotateAboutX(90.0);
            d3d.Translate(0.0, 0.0, m_membersInfo.SectionBeam.tfTop - topStiffenerThickness / 2);
            d3d.DrawPlateXZPlane(stiffenerWidth, stiffenerLength, topStiffenerThickness, PlateTypes.Filler);
            d3d.PopMatrix();
            //BOTTOM
            d3d.PushMatrix();
            d3d.Translate(0.0, -m_membersInfo.SectionBeam.d / 2, 0.0);
            d3d.RotateAboutX(90.0);
            d3d.Translate(0.0, 0.0, -m_membersInfo.SectionBeam.tfBot + bottomStiffenerThickness / 2);
            d3d.DrawPlateXZPlane(stiffenerWidth, stiffenerLength, bottomStiffenerThickness, PlateTypes.Filler);
            d3d.PopMatrix();
        }

        private void DrawExtendedShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            double dBeamThicHalf = (m_membersInfo.SectionBeam.tw + m_singlePlateInfo.Thickness) / 2;
            // Offsets the plate centre plane by half the web-plus-plate thickness divided by
            // cos(skew), plus the eccentricity, before rotating by the skew.
            d3d.Translate(0.0, 0.0, dBeamThicHalf / CosSkew() + m_membersInfo.HorizontalEccentricity);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            //Auxiliary box for the push back
            d3d.PushMatrix();
            // The beam-side part is placed in its own push/pop, so its SupportExtraOffset and
            // PlatePositionOnBeam shifts do not carry over to the support-side part drawn next.
            d3d.Translate(m_membersInfo.SupportExtraOffset / CosSkew(), m_membersInfo.PlatePositionOnBeam, 0.0);
            d3d.DrawPlateXZPlane(m_singlePlateInfo.PlateWidthOnBeam, m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            d3d.PopMatrix();
            d3d.Translate(0.0, m_membersInfo.ShearPlateSupporSideVertEccentricity, 0.0);
            // With a stiffened plate, the support-side part spans the full support length.
            // Otherwise it spans only the beam-side length, moved by PlatePositionOnBeam.
            if (m_singlePlateInfo.StiffenPlateAssigned)
                d3d.DrawPlateXZPlane(m_singlePlateInfo.StiffenerWidth / CosSkew(), m_singlePlateInfo.PlateLengthOnSupport, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            else
            {
                d3d.Translate(0.0, m_membersInfo.PlatePositionOnBeam, 0.0);
                d3d.DrawPlateXZPlane(m_singlePlateInfo.StiffenerWidth / CosSkew(), m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            }
            d3d.PopMatrix();
        }

        private void DrawStandardShearPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            double dBeamThicHalf = (Math.Max(m_membersInfo.SectionBeam.tw, m_membersInfo.UserBeamThickness) + m_singlePlateInfo.Thickness) / 2;
            double plateWidth = m_singlePlateInfo.PlateWidthOnBeam;
            d3d.Translate(0.0, m_membersInfo.PlatePositionOnBeam, m_membersInfo.HorizontalEccentricity);
            // A beveled edge is drawn as a slanted box in the unrotated frame, with the skew given
            // as its slant. Otherwise the frame itself is rotated by the skew and a plain plate is
            // drawn.
            if (m_membersInfo.BeveledEdge)
            {
                d3d.Translate(0.0, 0.0, dBeamThicHalf / CosSkew());
                d3d.DrawSlantedBox(m_singlePlateInfo.Thickness, m_singlePlateInfo.PlateLengthOnBeam, plateWidth, 0.0, m_membersInfo.SkewAngle);
            }
            else
            {
                d3d.Translate(0.0, 0.0, dBeamThicHalf / CosSkew());
                d3d.RotateAboutY(m_membersInfo.SkewAngle);
                d3d.DrawPlateXZPlane(plateWidth, m_singlePlateInfo.PlateLengthOnBeam, m_singlePlateInfo.Thickness, PlateTypes.Standard);
            }
            d3d.PopMatrix();
        }

        private void DrawSinglePlate(Id3d d3d)
        {
            d3d.PushMatrix();
            if (IsValidStandardPlateType())
                DrawStandardShearPlate(d3d);
            else
                DrawExtendedShearPlate(d3d);

            if (!m_membersInfo.MomentConnection)
            {
                if (m_singlePlateInfo.IsValidStiffener && !IsValidStandardPlateType())
                    DrawExtendedShearPlateStiffener(d3d);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Stores the four info objects unchanged and checks nothing. Every later drawing call
        /// reads from them.
        /// </summary>
        public SinglePlateConnectorDraw3D(
            SinglePlateMembersDrawingInfo membersInfo,
            SinglePlateAndStiffenerDrawingInfo singlePlateInfo,
            SinglePlateBoltDrawingInfo boltInfo,
            SinglePlateWeldDrawingInfo weldInfo
        )
        {
            m_membersInfo = membersInfo;
            m_singlePlateInfo = singlePlateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }

        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            
            // The origin marker is drawn before any transform, so it marks the connection
            // reference point.
            d3d.DrawOrigin();

            DrawSinglePlate(d3d);
            DrawBolts(d3d);
            DrawWelds(d3d);

            d3d.PopMatrix();
        }
    }
}
