/*
 * Builds the 3D model of a flange-plate moment connection on an Id3d drawing context: top and
 * bottom flange plates, the bolts or welds joining them to the beam, the welds joining them to the
 * support, and filler plates for column splices. The four info objects given to the constructor
 * hold every dimension, and the class only reads them. DrawSupportPointView is the only public
 * entry: it orients the frame for splice cases, then draws plates, the beam-side connection, the
 * support-side connection and fillers, in that order. Each stage picks a variant from the joint
 * type and the support section shape (I-section flange, I-section web, girder, rectangular HSS, or
 * splice). Helpers place each piece with nested PushMatrix, Translate, Rotate and PopMatrix calls.
 * Offsets are divided by CosSlope or shifted by a SinSlope/CosSlope term so pieces follow the beam
 * slope, and rotations by SkewAngle follow the skew.
 */
using System;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Drawing class to generate the flange plate single connector in 3D.
    /// </summary>
    internal class FlangePlateConnectorDraw3D
    {
        //Projection info
        private readonly FlangePlateMembersDrawingInfo m_membersInfo;

        //Plate info
        private readonly FlangePlateDrawingInfo m_plateInfo;

        //Bolt info
        private readonly FlangePlateBoltDrawingInfo m_boltInfo;

        //Weld info
        private readonly FlangePlateWeldDrawingInfo m_weldInfo;

        /// <summary>
        /// True when the top plate's support weld is full penetration; DrawSupportWeldsIBCF passes
        /// this to DrawFlangeWelds, which then draws one full-penetration weld instead of a fillet.
        /// </summary>
        bool IsTopFlangePlateFullPenetration()
        {
            return m_weldInfo.TopFlangePlateWeldType == WeldTypeDraw.FullPenetration;
        }

        bool IsBottomFlangePlateFullPenetration()
        {
            return m_weldInfo.BottomFlangePlateWeldType == WeldTypeDraw.FullPenetration;
        }

        /// <summary>
        /// Returns how much the top or bottom frontal fillet weld is shortened. It is zero when
        /// ConsiderWeldReduction is off and 2 in otherwise. When the plate is wider than the
        /// matching beam flange, the overhang is added. Example: plate 10 in and bfTop 8 in gives
        /// 10 - 8 + 2 = 4 in. DrawBeamWeldsTopFlangePlateBCF shifts the weld start by half of this
        /// value (2 in) and draws it 10 - 4 = 6 in long.
        /// </summary>
        double SeismicWeldReduction(bool topFlange)
        {
            double weldReduction = 0;

            if (!m_weldInfo.ConsiderWeldReduction)
            {
                return weldReduction;
            }

            weldReduction = 2 * GlobalUnitSystem.Length.In;

            var plateWidth = topFlange ? m_plateInfo.TopFlangePlateWidth + MathEx.ZERO : m_plateInfo.BottomFlangePlateWidth + MathEx.ZERO;

            // The comparison picks bfTop or bfBot to match the flange being welded, so a plate
            // narrower than or equal to its flange keeps the plain 2 in reduction.
            if (plateWidth > (topFlange ? m_membersInfo.BeamSection.bfTop : m_membersInfo.BeamSection.bfBot))
            {
                var flangeWidth = topFlange ? m_plateInfo.TopFlangePlateWidth : m_plateInfo.BottomFlangePlateWidth;
                weldReduction = flangeWidth - (topFlange ? m_membersInfo.BeamSection.bfTop : m_membersInfo.BeamSection.bfBot) + 2 * GlobalUnitSystem.Length.In;
            }   

            return weldReduction;
        }

        /// <summary>
        /// Gives the distance from the beam centreline to the inner face of the flange that carries
        /// the top inner plate: half the depth less one flange thickness. Example: d = 20 and tfBot
        /// = 1 gives 9.
        /// </summary>
        double GetDistanceToTopInnerFlange()
        {
            if (m_membersInfo.IsBottomColumnForSplice)
            {
                // Bottom column has a flipped motion, so the top plate is attached to the bottom flange
                return m_membersInfo.BeamSection.d / 2 - m_membersInfo.BeamSection.tfBot;
            }

            // When MemberFlangePosition is TopFlange, the bottom flange thickness is used for the
            // top plate. GetDistanceToBotInnerFlange mirrors this choice.
            return m_membersInfo.BeamSection.d / 2 - (m_membersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ?
                m_membersInfo.BeamSection.tfBot : m_membersInfo.BeamSection.tfTop);
        }
        /// <summary>
        /// Counterpart of GetDistanceToTopInnerFlange for the bottom inner plate; it picks the
        /// opposite flange thickness in each case.
        /// </summary>
        double GetDistanceToBotInnerFlange()
        {
            if (m_membersInfo.IsBottomColumnForSplice)
            {
                // Bottom column has a flipped motion, so the bottom plate is attached to the top flange
                return m_membersInfo.BeamSection.d / 2 - m_membersInfo.BeamSection.tfTop;
            }

            return m_membersInfo.BeamSection.d / 2 -
                (m_membersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_membersInfo.BeamSection.tfTop : m_membersInfo.BeamSection.tfBot);
        }

        /// <summary>
        /// An inner plate covers one side of the web, from the k1 distance out to the plate's half
        /// width. Example: width 10 and k1 = 1 gives an inner width of 4.
        /// </summary>
        double GetInnerPlateTopWidth()
        {
            return m_plateInfo.TopFlangePlateWidth / 2 - m_membersInfo.BeamSection.k1;
        }
        double GetInnerPlateBottomWidth()
        {
            return m_plateInfo.BottomFlangePlateWidth / 2 - m_membersInfo.BeamSection.k1;
        }
        /// <summary>
        /// The Y offset is the inner-flange distance less half the plate thickness.
        /// DrawInternalPlates uses it to place the top inner plates against that flange face.
        /// </summary>
        double GetTopInnerPlateOffsetY()
        {
            return GetDistanceToTopInnerFlange() - m_plateInfo.TopFlangePlateThickness / 2;
        }
        /// <summary>
        /// The Z offset is k1 plus half the inner width. With width 10 and k1 = 1 this is 1 + 2 =
        /// 3, so a plate of width 4 spans 1 to 5. DrawInternalPlates then moves by -2 × 3 to draw
        /// the mirror copy on the other side of the web.
        /// </summary>
        double GetTopInnerPlateOffsetZ()
        {
            return m_membersInfo.BeamSection.k1 + GetInnerPlateTopWidth() / 2;
        }
        double GetBottomInnerPlateOffsetY()
        {
            // Negated because the bottom inner plates sit below the beam centreline, while the
            // distance helper returns a positive magnitude.
            return -(GetDistanceToBotInnerFlange() - m_plateInfo.BottomFlangePlateThickness / 2);
        }
        double GetBottomInnerPlateOffsetZ()
        {
            return m_membersInfo.BeamSection.k1 + GetInnerPlateBottomWidth() / 2;
        }

        /// <summary>
        /// Fixed half-inch thickness for the auxiliary bar that DrawFlangePlateIBG draws under the
        /// bottom flange. The bar is drawn twice this thickness long.
        /// </summary>
        double GetBarThickness()
        {
            return 0.5 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Plate length as drawn for the girder case: the design length plus half the support web
        /// thickness. A bolted beam adds the top cope length, and any other type adds half the
        /// support's top flange width. Example: length 12, tw 0.5, bolted with cope 4 gives 12 +
        /// 0.25 + 4 = 16.25.
        /// </summary>
        double GetGraphicalTopFlangePlateLength()
        {
            double graphicalLength = m_plateInfo.TopFlangePlateLength + m_membersInfo.SupportSection.tw / 2;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                graphicalLength += m_membersInfo.CopeData.TopCopeLength;
            }
            else
            {
                graphicalLength += m_membersInfo.SupportSection.bfTop / 2;
            }
            return graphicalLength;
        }

        /// <summary>
        /// Scale factor for the splice filler plates. It is 1.0 whenever ConsiderPackingThickness
        /// is set. Otherwise it is 1.3 for a welded beam connection, or for a bolted one with
        /// DevelopedFillers, and 1.0 in all other cases. DrawFillPlate and DrawColumnsFillers
        /// multiply the filler width and length by it.
        /// </summary>
        double GetValueComp()
        {
            if (m_membersInfo.ConsiderPackingThickness)
            {
                return 1.0;
            }
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Welded ||
                (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted && m_membersInfo.DevelopedFillers))
            {
                return 1.3;
            }

            return 1.0;
        }

        /// <summary>
        /// Distance from the member centreline to the filler plate: half the section depth plus
        /// half the filler thickness, less 0.0625 in. The same 0.0625 in is taken off the drawn
        /// filler thickness in DrawColumnsFillers.
        /// </summary>
        double GetDistanceToFillPlateEdge()
        {
            return m_membersInfo.BeamSection.Depth / 2 + m_plateInfo.FillerThickness / 2 - 0.0625 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Draws the beam-side fillet welds of a welded column splice. The frame is turned by -90°
        /// about Z and 90° about Y so the plates lie across the splice. Each row gets a transverse
        /// fillet at the plate end, plus a longitudinal fillet when the arrangement is Full. Both
        /// rows use the top plate's length, thickness and setback and the FlangePlateWidthCS width.
        /// </summary>
        void DrawWeldsColumnSplice(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutZ(-90.0);
            d3d.RotateAboutY(90.0);

            // Up row
            d3d.Translate(0.0, 0.0, - m_plateInfo.UserPlatesSeparation / 2 - m_plateInfo.TopFlangePlateThickness / 2);

            d3d.PushMatrix();
            // Moves to one edge of the plate (-width/2), out by the plate length, and up by half
            // the thickness so the transverse weld starts at the plate's far corner.
            d3d.Translate(- m_plateInfo.FlangePlateWidthCS / 2, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness / 2);
            
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.FlangePlateWidthCS, 0, true);

            // The Full arrangement turns the frame and steps across the plate width, then adds a
            // fillet of length TopFlangePlateLength - TopFlangePlateBeamWeldSetback. Example: 12 -
            // 2 = 10.
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90.0);
                d3d.RotateAboutX(-90.0);
                d3d.Translate(0.0, 0.0, m_plateInfo.FlangePlateWidthCS);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback, m_plateInfo.FlangePlateWidthCS, true);
            }
            d3d.PopMatrix();

            // Bottom row
            d3d.PushMatrix();
            // The second row starts from the "Up row" frame, which was not popped. After the 180°
            // turn about Y, the extra -(separation + thickness) along Z lands it at the mirror
            // position across the plate gap.
            d3d.RotateAboutY(180.0);

            d3d.Translate(0.0, 0.0, - m_plateInfo.UserPlatesSeparation - m_plateInfo.TopFlangePlateThickness);
            d3d.Translate(- m_plateInfo.FlangePlateWidthCS / 2, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness / 2);
            
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.FlangePlateWidthCS, 0, true);

            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90.0);
                d3d.RotateAboutX(-90.0);
                d3d.Translate(0.0, 0.0, m_plateInfo.FlangePlateWidthCS);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback, m_plateInfo.FlangePlateWidthCS, true);
            }
            d3d.PopMatrix();

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws a bolt group on a plate, either from its face or flipped. When Invert is set, it
        /// shifts X by 2 × (width - edge distance) - spacing and Z by -thickness, then turns 180°
        /// about Y so the bolts enter from the other face. Otherwise it only lifts by the plate
        /// thickness.
        /// </summary>
        void DrawBolts(Id3d d3d, RBoltsGroup[] boltsGroup, double plateWidth, double plateThickness, double plateLeH, double plateSpaH, bool Invert)
        {
            d3d.PushMatrix();
            if (Invert)
            {
                d3d.Translate(2 * (plateWidth - plateLeH) - plateSpaH, 0.0, -plateThickness);
                d3d.RotateAboutY(180.0);
            }
            else
            {
                d3d.Translate(0.0, 0.0, plateThickness);
            }
            d3d.DrawBoltsGroups(boltsGroup);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Fillet weld between an HSS support and a flange plate. The weld runs across the tube
        /// wall between ±yPos1 at the plate's mid-thickness height; sign is +1 for the top plate
        /// and -1 for the bottom plate.
        /// </summary>
        void DrawHSSWebWeld(Id3d d3d, double plateThickness, double sign, bool isTopSupportWeld)
        {
            double yPos1, yPos2;

            // The weld half-length is (b - 3T)/2, which stops it short of the tube corners.
            // Example: b = 8 and T = 0.5 gives 3.25, so the weld runs from -3.25 to 3.25.
            yPos1 = (m_membersInfo.SupportSection.b - 3 * m_membersInfo.SupportSection.T)/2;
            yPos2 = sign * (m_membersInfo.BeamSection.d + plateThickness) / 2;

            d3d.PushMatrix();
            d3d.RotateAboutY(90.0);

            if (isTopSupportWeld)
            {
                d3d.DrawFilletWeld(new xyz(-yPos1, yPos2), new xyz(yPos1, yPos2),
                    m_weldInfo.FlangePlateSupportWeldSize, plateThickness, m_membersInfo.RightTransformer);
            }
            else
            {
                d3d.DrawFilletWeld(new xyz(-yPos1, yPos2), new xyz(yPos1, yPos2),
                    m_weldInfo.BottomFlangePlateSupportWeldSize, plateThickness, m_membersInfo.RightTransformer);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws two fillet welds, one on each side of the tube (±long side / 2), where the plate
        /// extensions from DrawHSSPlate meet the HSS. The top case puts the plate-thickness offset
        /// on the first weld, and the bottom case puts it on the second, because the plates lie
        /// above and below the beam flanges.
        /// </summary>
        void DrawExtraHSSWebWeld(Id3d d3d, double length, double separation, bool isTopSupportWeld)
        {
            if (isTopSupportWeld)
            {
                //Upper weld
                d3d.PushMatrix();

                // The Y offset is divided by CosSlope because a perpendicular distance from the
                // beam axis grows by 1/cos when measured vertically on a sloped beam. Example: a
                // slope of 0 leaves it unchanged.
                d3d.Translate(0.0, (m_plateInfo.TopFlangePlateThickness + m_membersInfo.BeamSection.d / 2) / m_membersInfo.CosSlope,  GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                // Moves back along the plate by the extension length. The ±1.5T × tan(slope) term
                // shifts the first weld and the second weld in opposite directions, so each sits
                // on its own sloped face.
                d3d.Translate(- m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0.0, 0.0);
                
                //Frontal weld
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateSupportWeldSize, length, separation, true);

                d3d.PopMatrix();

                d3d.PushMatrix();

                d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, -GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                d3d.Translate(- m_plateInfo.FlangePlateExtraLength + 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0.0, 0.0);
                // The 180° turn about X flips the second weld so it faces the opposite side of the
                // tube.
                d3d.RotateAboutX(180.0);

                //Back weld
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateSupportWeldSize, length, separation, true);

                d3d.PopMatrix();
            }
            else
            {
                //Lower weld
                d3d.PushMatrix();

                d3d.Translate(0.0, - (m_membersInfo.BeamSection.d / 2) / m_membersInfo.CosSlope, GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                d3d.Translate(- m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0.0, 0.0);

                //Frontal weld
                d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateSupportWeldSize, length, separation, true);

                d3d.PopMatrix();

                d3d.PushMatrix();

                d3d.Translate(0.0, - (m_plateInfo.BottomFlangePlateThickness + m_membersInfo.BeamSection.d / 2) / m_membersInfo.CosSlope, - GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                d3d.Translate(- m_plateInfo.FlangePlateExtraLength + 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0.0, 0.0);
                d3d.RotateAboutX(180.0);
                
                //Back weld
                d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateSupportWeldSize, length, separation, true);

                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Weld from a flange plate to the support web in the beam-to-column-web case, running
        /// across the web thickness from -T/2 to T/2. The top weld uses WeldColumnWebWeldSize; the
        /// bottom uses BottomWeldColumnWebWeldSize.
        /// </summary>
        void DrawWebWeld(Id3d d3d, double plateThickness, double sign, bool isTopFlangeWeld)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(90.0);

            if (isTopFlangeWeld)
            {
                d3d.DrawFilletWeld(new xyz(-m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2),
                    new xyz(m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2),
                    m_weldInfo.WeldColumnWebWeldSize, m_plateInfo.TopFlangePlateThickness, m_membersInfo.RightTransformer);
            }
            else
            {
                d3d.DrawFilletWeld(new xyz(-m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2),
                    new xyz(m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2),
                    m_weldInfo.BottomWeldColumnWebWeldSize, plateThickness, m_membersInfo.RightTransformer);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the support-side weld of one flange plate against a column flange, turned by 90° -
        /// SkewAngle to follow the skew. A fillet uses the top or bottom support weld size; full
        /// penetration draws a single weld of the plate thickness instead.
        /// </summary>
        void DrawFlangeWelds(Id3d d3d, double width, double thickness, double sign, bool isFullPenetration, bool isTopFlangeWeld)
        {
            // The plate's mid-thickness height: sign × (d + t)/2. Example: d = 20 and t = 1 gives
            // 10.5 for the top plate and -10.5 for the bottom plate.
            double y = sign * (m_membersInfo.BeamSection.d + thickness) / 2;

            if(!isFullPenetration)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90.0 - m_membersInfo.SkewAngle);

                if (isTopFlangeWeld)
                {
                    d3d.DrawFilletWeld(new xyz(-width / 2, y), new xyz(width / 2, y),
                        m_weldInfo.FlangePlateSupportWeldSize, thickness, m_membersInfo.RightTransformer);
                }
                else
                {
                    d3d.DrawFilletWeld(new xyz(-width / 2, y), new xyz(width / 2, y),
                      m_weldInfo.BottomFlangePlateSupportWeldSize, thickness, m_membersInfo.RightTransformer);
                }

                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90.0 - m_membersInfo.SkewAngle);
                
                // The full-penetration weld is placed at y + t/2. For the example above that is 11
                // for the top plate (its outer face) and -10 for the bottom plate (the face
                // against the beam).
                d3d.DrawWeld(new xyz(width / 2, y + thickness / 2), new xyz(-width / 2, y + thickness / 2), thickness, WeldTypeDraw.FullPenetration, m_membersInfo.RightTransformer);

                d3d.PopMatrix();            
            }
        }

        /// <summary>
        /// Draws one flange plate for flange-type supports and splices as a slanted box that
        /// follows slope and skew. Column splices use the splice plate separation and
        /// FlangePlateWidthCS. Other joints sit the plate on the beam flange at (d + t)/2 /
        /// CosSlope and use the given width.
        /// </summary>
        void DrawFlangePlateBCF(Id3d d3d, double plateLength, double plateWidth, double plateThickness, bool isTopPlate)
        {
            d3d.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                d3d.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * (m_plateInfo.UserPlatesSeparation + plateThickness) / 2, 0.0);
            }
            else
            {
                d3d.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * 0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            }

            d3d.DrawSlantedBox(m_membersInfo.SupportPositionType == JointType.ColumnSplice ? m_plateInfo.FlangePlateWidthCS : plateWidth,
                plateThickness, plateLength, m_membersInfo.SlopeAngle, m_membersInfo.SkewAngle);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws both flange plates shifted sideways by HorizontalEccentricity. The shift is popped
        /// before any inner plates are drawn, so inner plates stay on the member centreline.
        /// </summary>
        void DrawFlangePlateIBCF(Id3d d3d)
        {
            //Beam to column/girders
            d3d.PushMatrix();

            d3d.Translate(0.0, 0.0, m_membersInfo.HorizontalEccentricity);

            DrawFlangePlateBCF(d3d, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, true);
            DrawFlangePlateBCF(d3d, m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, false);

            d3d.PopMatrix();

            // Inner plates are added only when HasDoublePlate is set.
            if (m_plateInfo.HasDoublePlate)
            {
                DrawInternalPlates(d3d);
            }
        }

        /// <summary>
        /// Draws the beam bolt group through one flange plate. The group is raised to the flange
        /// face (splice separation / 2, or d/2 / CosSlope), turned flat with mirrored signs for top
        /// and bottom, then moved along the beam by the setback, the edge distance and a
        /// thickness-times-tan(slope) correction.
        /// </summary>
        void DrawBeamBoltsBCF(Id3d d3d, double plateDistToBeamEdge, double plateThickness, double plateBoltLength, bool isTopPlate)
        {
            d3d.PushMatrix();
            // baseL stays zero in this method, so the baseL/CosSkew term adds nothing; the
            // setback, edge distance and slope term alone set the X offset.
            double baseL = 0.0;
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                d3d.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * m_plateInfo.UserPlatesSeparation / 2, 0.0);
            }
            else
            {
                d3d.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, 0.0);
            }

            d3d.RotateAboutX((isTopPlate ? -1.0 : 1.0) * 90.0);
            d3d.RotateAboutY((isTopPlate ? -1.0 : 1.0) * m_membersInfo.SlopeAngle);

            d3d.Translate(m_membersInfo.Setback + baseL / m_membersInfo.CosSkew + plateDistToBeamEdge + (isTopPlate ? 1.0 : -1.0) * (m_plateInfo.TopFlangePlateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                - (m_boltInfo.FlangePlateBeamNcol - 1) * m_boltInfo.FlangePlateBeamSpaH / 2.0, plateThickness);

            d3d.RotateAboutZ(90.0);

            // The vertical spacing is negated so the rows run in the direction the rotated frame
            // needs. Ncol, Nrow, diameter and bolt length come from the bolt info.
            d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(0.0, 0.0, 0.0), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH, - m_boltInfo.FlangePlateBeamSpaV, plateBoltLength));

            d3d.PopMatrix();
        }

        /// <summary>
        /// Applies the eccentricity shift and skew rotation without PushMatrix or PopMatrix. Both
        /// remain in effect for everything DrawSupportPointView draws afterwards, until its final
        /// PopMatrix.
        /// </summary>
        void DrawBeamBoltsIBCF(Id3d d3d)
        {
            d3d.Translate(0.0, 0.0, m_membersInfo.HorizontalEccentricity);
            
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
                
            // Top Beam
            DrawBeamBoltsBCF(d3d, m_boltInfo.TopFlangePlateDistToBeamEdge, m_plateInfo.TopFlangePlateThickness, m_boltInfo.TopFlangePlateBoltLength, true);
            // Bottom Beam
            DrawBeamBoltsBCF(d3d, m_boltInfo.BottomFlangePlateDistToBeamEdge, m_plateInfo.BottomFlangePlateThickness, m_boltInfo.BottomFlangePlateBoltLength, false);
        }

        /// <summary>
        /// Longitudinal fillet along the bottom plate. It starts at the weld setback along the
        /// sloped flange, is placed at half the bottom flange width, and is BottomFlangePlateLength
        /// - setback long.
        /// </summary>
        void DrawBeamWeldsBottomFlangePlateBCF(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, -m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, m_membersInfo.BeamSection.bfBot / 2.0);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(m_weldInfo.BottomFlangePlateBeamWeldSetback, 0.0, 0.0);
            d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateBeamWeldSize,
                m_plateInfo.BottomFlangePlateLength - m_weldInfo.BottomFlangePlateBeamWeldSetback,
                m_membersInfo.BeamSection.bfBot, true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Top-plate beam welds for flange-type supports: a transverse weld at the plate end, plus
        /// a longitudinal weld when the arrangement is not Lateral.
        /// </summary>
        void DrawBeamWeldsTopFlangePlateBCF(Id3d d3d)
        {
            double weldSetback = 0, plateLength;

            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                plateLength = m_plateInfo.TopFlangePlateLength;
            }
            else
            {
                // Outside the Lateral arrangement, the longitudinal weld length is the plate
                // length minus setback / CosSlope. Example: 12 - 2/1 = 10 on a level beam. Under
                // Lateral it stays 0 and the longitudinal weld is skipped.
                weldSetback = m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback / m_membersInfo.CosSlope;
                plateLength = m_plateInfo.TopFlangePlateLength;
            }

            //Front weld
            d3d.PushMatrix();
            d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);

            d3d.RotateAboutY(90.0);
            d3d.RotateAboutX(- m_membersInfo.SlopeAngle);

            // The weld starts half the seismic reduction in from the plate edge and is drawn that
            // much shorter, so it stays centred across the plate. The Z term moves it to the plate
            // end plus half the thickness times tan(slope).
            d3d.Translate(SeismicWeldReduction(true) / 2,0.0, plateLength + m_plateInfo.TopFlangePlateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope);

            //Frontal weld
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,
                    m_plateInfo.TopFlangePlateWidth - SeismicWeldReduction(true), 0.0, false);

            d3d.PopMatrix();

            //Back weld
            d3d.PushMatrix();
            d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(plateLength - weldSetback, 0.0, 0.0);
            
            // Only drawn when there is a positive length, which never happens under the Lateral
            // arrangement.
            if(weldSetback > 0)
            {
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, weldSetback + m_plateInfo.TopFlangePlateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth, true);
            }
            d3d.PopMatrix();
        }

        void DrawBeamWeldsIBCF(Id3d d3d)
        {
            // A welded column splice has its own weld layout and returns before the eccentricity
            // and skew changes below are applied.
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice && m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                DrawWeldsColumnSplice(d3d);
                return;
            }

            //Beam to column/girders
            d3d.Translate(0.0, 0.0, m_membersInfo.HorizontalEccentricity);

            // As in DrawBeamBoltsIBCF, the eccentricity shift and this skew rotation are not
            // popped and carry into later stages.
            d3d.RotateAboutY(m_membersInfo.SkewAngle);

            // Top Beam
            DrawBeamWeldsTopFlangePlateBCF(d3d);
            //Bottom Beam
            DrawBeamWeldsBottomFlangePlateBCF(d3d);
        }

        /// <summary>
        /// Draws the support-side weld of both plates for a column-flange support. The top plate
        /// uses sign +1 and the bottom plate -1, and each has its own full-penetration check.
        /// </summary>
        void DrawSupportWeldsIBCF(Id3d d3d)
        {
            d3d.PushMatrix();

            //Flanges
            DrawFlangeWelds(d3d, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness,
                1.0, IsTopFlangePlateFullPenetration(), true);
            DrawFlangeWelds(d3d, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness,
                -1.0, IsBottomFlangePlateFullPenetration(), false);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the top and bottom plates of a bolted beam-to-column-web joint, each inside its
        /// own PushMatrix/PopMatrix because DrawSlantedFlangePlateBCW moves the frame without
        /// restoring it.
        /// </summary>
        void DrawBoltedFlangePlateIBCW(Id3d d3d, double baseL)
        {
            // Top plate
            d3d.PushMatrix();
            DrawSlantedFlangePlateBCW(d3d, baseL, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, true);
            d3d.PopMatrix();
            // Bottom plate
            d3d.PushMatrix();
            DrawSlantedFlangePlateBCW(d3d, baseL, m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Bottom plate of a welded column-web joint: a trapezoid between the column flanges sized
        /// by clear depth and baseL, then a box of length plateLength + baseL. The trapezoid gets
        /// plateWeldSetback where the bolted path passes the plate length.
        /// </summary>
        void DrawBottomFlangePlateWeldedIBCW(Id3d d3d, double baseL, double plateLength, double plateWidth, double plateThickness, double plateWeldSetback, bool isTopPlate)
        {
            // Bottom Welded plate
            d3d.PushMatrix();
            d3d.Translate(0.0, - 0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            // The trapezoid width is the clear depth between support flanges, d - tfTop - tfBot.
            // Example: 14 - 0.7 - 0.7 = 12.6.
            d3d.DrawSlantedTrapecio(m_membersInfo.SupportSection.d - m_membersInfo.SupportSection.tfTop - m_membersInfo.SupportSection.tfBot,
                plateWidth, baseL, plateWeldSetback, plateThickness, m_membersInfo.SkewAngle, m_membersInfo.HorizontalEccentricity);
            d3d.DrawSlantedBox(plateWidth, plateThickness, plateLength + baseL, 0.0, m_membersInfo.SkewAngle);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Top plate of a welded column-web joint. Under the Lateral arrangement it is one
        /// trapezoid of the full length. Otherwise the trapezoid uses the weld setback as its
        /// length, and a box of length plateLength + baseL is drawn as well.
        /// </summary>
        void DrawTopFlangePlateWeldedIBCW(Id3d d3d, double baseL, double plateLength, double plateWidth, double plateThickness, double plateWeldSetback, bool isTopPlate)
        {
            d3d.PushMatrix();

            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                DrawSlantedFlangePlateBCW(d3d, baseL, plateLength, plateWidth, plateThickness, isTopPlate);
            }
            else
            {
                DrawSlantedFlangePlateBCW(d3d, baseL, plateWeldSetback, plateWidth, plateThickness, isTopPlate);
                d3d.DrawSlantedBox(plateWidth, plateThickness, plateLength + baseL, 0.0, m_membersInfo.SkewAngle);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Moves to the flange face for the top or bottom plate, then draws the trapezoid that fits
        /// between the column flanges. It neither pushes nor pops, so callers must bracket it.
        /// </summary>
        void DrawSlantedFlangePlateBCW(Id3d d3d, double baseL, double plateLength, double plateWidth, double plateThickness, bool isTopPlate)
        {
            d3d.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * 0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.DrawSlantedTrapecio(m_membersInfo.SupportSection.d - m_membersInfo.SupportSection.tfTop - m_membersInfo.SupportSection.tfBot,
                plateWidth, baseL, plateLength, plateThickness, m_membersInfo.SkewAngle, m_membersInfo.HorizontalEccentricity);
        }

        /// <summary>
        /// Top and bottom plates take different shapes in the welded web case, so each has its own
        /// helper fed with its own length, width, thickness and beam weld setback.
        /// </summary>
        void DrawWeldedFlangePlateIBCW(Id3d d3d, double baseL)
        {
            // Top plate
            DrawTopFlangePlateWeldedIBCW(d3d, baseL, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, m_weldInfo.TopFlangePlateBeamWeldSetback, true);

            // Bottom plate
            DrawBottomFlangePlateWeldedIBCW(d3d, baseL, m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, m_weldInfo.BottomFlangePlateBeamWeldSetback, false);
        }

        void DrawFlangePlateIBCW(Id3d d3d)
        {
            // baseL is the outstand of the wider support flange from the web, (max(bfTop, bfBot) -
            // tw)/2. Example: bf 12 and tw 0.5 give 5.75. The bolt and weld helpers for this joint
            // use bfBot only.
            double baseL = (Math.Max(m_membersInfo.SupportSection.bfTop, m_membersInfo.SupportSection.bfBot) - m_membersInfo.SupportSection.tw) / 2;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                DrawWeldedFlangePlateIBCW(d3d, baseL);
            }
            else // Bolted connections
            {
                DrawBoltedFlangePlateIBCW(d3d, baseL);
            }
        }

        /// <summary>
        /// Draws beam bolts through one plate of a column-web joint, and only for a bolted beam
        /// connection. baseL / CosSkew moves the group past the column flange outstand before the
        /// setback and edge distance apply.
        /// </summary>
        void DrawBoltsBCW(Id3d d3d, double baseL, double plateDistToBeamEdge, double plateThickness, double plateBoltLength, bool isTopPlate)
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();
                d3d.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, 0.0);
                d3d.RotateAboutX((isTopPlate ? -1.0 : 1.0) * 90.0);
                d3d.RotateAboutY((isTopPlate ? -1.0 : 1.0) * m_membersInfo.SlopeAngle);

                // The Y shift of -(Ncol - 1)·SpaH/2 centres the columns.
                d3d.Translate(m_membersInfo.Setback + baseL / m_membersInfo.CosSkew + plateDistToBeamEdge + (isTopPlate ? 1.0 : -1.0) * (plateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                    - (m_boltInfo.FlangePlateBeamNcol - 1) * m_boltInfo.FlangePlateBeamSpaH / 2.0, plateThickness);
                d3d.RotateAboutZ(90.0);

                
                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(0.0, 0.0, 0.0), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                    m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH, - m_boltInfo.FlangePlateBeamSpaV, plateBoltLength));

                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Shifts by the eccentricity and turns by skew inside its own PushMatrix/PopMatrix, so
        /// unlike the flange-side variant it leaves the frame unchanged.
        /// </summary>
        void DrawBeamBoltsIBCW(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.Translate(0.0, 0.0, m_membersInfo.HorizontalEccentricity);

            d3d.RotateAboutY(m_membersInfo.SkewAngle);

            double baseL = (m_membersInfo.SupportSection.bfBot - m_membersInfo.SupportSection.tw) / 2;

            // Top plate
            DrawBoltsBCW(d3d, baseL, m_boltInfo.TopFlangePlateDistToBeamEdge, m_plateInfo.TopFlangePlateThickness, m_boltInfo.TopFlangePlateBoltLength, true);
            // Bottom plate
            DrawBoltsBCW(d3d, baseL, m_boltInfo.BottomFlangePlateDistToBeamEdge, m_plateInfo.BottomFlangePlateThickness, m_boltInfo.BottomFlangePlateBoltLength, false);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Longitudinal bottom-plate weld for a column-web joint. It starts at setback + baseL, and
        /// its length baseL + L - (setback + baseL) reduces to L - setback. Example: 12 - 2 = 10.
        /// </summary>
        void DrawBottomWeldsIBCW(Id3d d3d)
        {
            d3d.PushMatrix();
            double baseL = (m_membersInfo.SupportSection.bfBot - m_membersInfo.SupportSection.tw) / 2;

            d3d.Translate(0.0, -m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, m_membersInfo.BeamSection.bfBot / 2.0);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(m_weldInfo.BottomFlangePlateBeamWeldSetback + baseL, 0.0, 0.0);
            d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateBeamWeldSize,
                baseL + m_plateInfo.BottomFlangePlateLength - (m_weldInfo.BottomFlangePlateBeamWeldSetback + baseL),
                m_membersInfo.BeamSection.bfBot, true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Top-plate beam welds for a column-web joint. The transverse weld sits at plateLength
        /// from the web face; a longitudinal weld of length weldSetback is added only outside the
        /// Lateral arrangement.
        /// </summary>
        void DrawTopWeldsIBCW(Id3d d3d)
        {
            double baseL, plateLength;
            double weldSetback = 0;
            d3d.PushMatrix();

            // Under Lateral, the outstand is divided by CosSkew when extending the plate length.
            // Otherwise it is added directly, and weldSetback = L - beam weld setback. Example: L
            // 12 and setback 2 give 10.
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                baseL = m_membersInfo.SupportSection.bfBot / 2 - m_membersInfo.SupportSection.tw / 2;
                plateLength = m_plateInfo.TopFlangePlateLength + baseL / m_membersInfo.CosSkew;
            }
            else
            {
                weldSetback = m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback;
                baseL = m_membersInfo.SupportSection.bfBot / 2 - m_membersInfo.SupportSection.tw / 2;
                plateLength = m_plateInfo.TopFlangePlateLength + baseL;
            }

            //Front weld
            d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            d3d.RotateAboutY(90.0);
            d3d.RotateAboutX(- m_membersInfo.SlopeAngle);

            d3d.Translate(0.0, 0.0, plateLength + m_plateInfo.TopFlangePlateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope);

            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,
                m_plateInfo.TopFlangePlateWidth, 0.0, false);
            d3d.PopMatrix();
                
            //Back weld
            d3d.PushMatrix();
            d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(plateLength - weldSetback, 0.0);
            
            if (weldSetback > 0)
            {
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, weldSetback, m_plateInfo.TopFlangePlateWidth, true);
            }
            d3d.PopMatrix();
        }

        void DrawBeamWeldsIBCW(Id3d d3d)
        {
            // Top Beam
            DrawTopWeldsIBCW(d3d);

            //Bottom Beam
            DrawBottomWeldsIBCW(d3d);
        }

        /// <summary>
        /// Fillet welds from one plate to the inner faces of both column flanges. The bottom plate
        /// is first dropped by its thickness / CosSlope so the welds sit on its face.
        /// </summary>
        void DrawSupportFlangesWeldsIBCW(Id3d d3d, double plateThickness, double supportWeldSize, bool isTopPlate)
        {
            d3d.PushMatrix();

            if (!isTopPlate)
            {
                d3d.Translate(0.0, -plateThickness / m_membersInfo.CosSlope, 0.0);
            }

            d3d.RotateAboutX(90.0);
            // Moves to the bottom support flange's inner face (-d/2 + tfBot) and to the top or
            // bottom beam flange face. Each weld is (bfTop - tw)/2 long.
            d3d.Translate(0.0, -m_membersInfo.SupportSection.d / 2 + m_membersInfo.SupportSection.tfBot,
                (isTopPlate ? -1.0 : 1.0) * m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope);
            d3d.RotateAboutY(m_membersInfo.SlopeAngle);
            d3d.Translate(plateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0.0, 0.0);
            d3d.DrawWeldFillet(supportWeldSize, (m_membersInfo.SupportSection.bfTop - m_membersInfo.SupportSection.tw) / 2, plateThickness, false);
            // Steps across the clear depth d - tfTop - tfBot to the other flange, and turns 180°
            // about X so the second weld mirrors the first.
            d3d.Translate(0.0, m_membersInfo.SupportSection.d - m_membersInfo.SupportSection.tfTop - m_membersInfo.SupportSection.tfBot, -plateThickness);
            d3d.RotateAboutX(180.0);
            d3d.DrawWeldFillet(supportWeldSize, (m_membersInfo.SupportSection.bfTop - m_membersInfo.SupportSection.tw) / 2, plateThickness, false);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the web welds first and then the welds to both column flanges, for the top and
        /// bottom plates.
        /// </summary>
        void DrawSupportWeldsIBCW(Id3d d3d)
        {
            //Top plate
            DrawWebWeld(d3d, m_plateInfo.TopFlangePlateThickness, 1.0, true);
            //Bottom plate
            DrawWebWeld(d3d, m_plateInfo.BottomFlangePlateThickness, -1.0, false);

            //Top plate
            DrawSupportFlangesWeldsIBCW(d3d, m_plateInfo.TopFlangePlateThickness, m_weldInfo.FlangePlateSupportWeldSize, true);
            // Bottom plate
            DrawSupportFlangesWeldsIBCW(d3d, m_plateInfo.BottomFlangePlateThickness, m_weldInfo.BottomFlangePlateSupportWeldSize, false);
        }

        /// <summary>
        /// Girder case: a top plate of graphical length set back by half the support web, plus an
        /// auxiliary bar below the beam's bottom flange, centred half a bar thickness under it.
        /// </summary>
        void DrawFlangePlateIBG(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(- m_membersInfo.SupportSection.tw / 2, 0.5 * (m_membersInfo.BeamSection.d + m_plateInfo.TopFlangePlateThickness), 0.0);
            d3d.DrawSlantedBox(m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, GetGraphicalTopFlangePlateLength(), 0.0, m_membersInfo.SkewAngle);
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.Translate(0.0, - m_membersInfo.BeamSection.d / 2 - GetBarThickness() / 2, 0.0);
            d3d.DrawSlantedPiece(m_membersInfo.BeamSection.bfBot, GetBarThickness(), GetBarThickness() * 2, 0.0, m_membersInfo.SkewAngle, PiceType.Auxiliar);
            d3d.PopMatrix();
        }

        void DrawBeamBoltsIBG(Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(m_membersInfo.SkewAngle);

            // The top cope length stands in for the support outstand, so the bolts start past the
            // cope.
            double baseL = m_membersInfo.CopeData.TopCopeLength;

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, 0.0);
                d3d.RotateAboutX(-90.0);
                d3d.RotateAboutY(-m_membersInfo.SlopeAngle);

                // The Y shift centres the bolt columns. Example: Ncol = 3 and SpaH = 3 give -3, so
                // columns fall at -3, 0 and 3.
                d3d.Translate(m_membersInfo.Setback + baseL / m_membersInfo.CosSkew + m_plateInfo.TopFlangePlateDistToBeamEdge + m_plateInfo.TopFlangePlateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                    - (m_boltInfo.FlangePlateBeamNcol - 1) * m_boltInfo.FlangePlateBeamSpaH / 2.0, m_plateInfo.TopFlangePlateThickness);
                d3d.RotateAboutZ(90.0);

                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(0.0, 0.0, 0.0), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow, m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH, - m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.TopFlangePlateBoltLength));
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Has no PushMatrix or PopMatrix, so the skew and 90° turns and the translation remain in
        /// effect after it returns. The weld sits at the plate end, TopFlangePlateLength + bfTop/2
        /// from the girder axis.
        /// </summary>
        void DrawBeamWeldsIBG(Id3d d3d)
        {
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            d3d.RotateAboutY(90.0);
            d3d.Translate(- m_plateInfo.TopFlangePlateWidth / 2, m_membersInfo.BeamSection.d / 2, m_plateInfo.TopFlangePlateLength + m_membersInfo.SupportSection.bfTop / 2);
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.TopFlangePlateWidth, 0.0, false);
            
            // The Full arrangement adds a longitudinal fillet of length TopFlangePlateLength -
            // TopFlangePlateBeamWeldSetback.
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutY(90.0);
                d3d.Translate(0.0, 0.0, m_plateInfo.TopFlangePlateWidth);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback, m_plateInfo.TopFlangePlateWidth, true);
            }
        }

        void DrawSupportWeldsIBG(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.PopMatrix();
        }

        /// <summary>
        /// The HSS side the plates bear against: b for BeamToColumnFlange and a for
        /// BeamToColumnWeb.
        /// </summary>
        double GetHSSLongSide()
        {
            switch (m_membersInfo.SupportPositionType)
            {
                case (JointType.BeamToColumnFlange):
                {
                    return m_membersInfo.SupportSection.b;
                }
                case (JointType.BeamToColumnWeb):
                {
                    return m_membersInfo.SupportSection.a;
                }
                // Every HSS helper calls this, so drawing a rectangular HSS support with any other
                // joint type throws ArgumentException.
                default:
                    throw new ArgumentException("Invalid joint type");
            }
        }

        /// <summary>
        /// Draws one HSS flange plate: a trapezoid as wide as the tube side plus an extra width on
        /// each side, then two small extension plates, one beside each tube wall.
        /// </summary>
        void DrawHSSPlate(Id3d d3d, double length, double plateWidth, double plateThickness, bool isTopPlate)
        {
            d3d.PushMatrix();

            d3d.Translate(0.0, (isTopPlate ? 1.0 : -1.0) * 0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);

            d3d.DrawSlantedTrapecio(GetHSSLongSide() + 2.0 * m_plateInfo.FlangePlateExtraWidth, plateWidth,
                m_plateInfo.FlangePlateExtraWidth, length,
                plateThickness, m_membersInfo.SkewAngle, 0.0);

            // The first extension sits at +(extra width / 2 + long side / 2). The next move of
            // -(long side + extra width) lands the second at the mirror position. Example: long
            // side 8 and extra 2 give +5, then 5 - 10 = -5.
            d3d.Translate(- m_plateInfo.FlangePlateExtraLength, 0.0, m_plateInfo.FlangePlateExtraWidth / 2.0 + GetHSSLongSide() / 2);
            d3d.DrawPlateXZPlane(m_plateInfo.FlangePlateExtraLength, plateThickness, m_plateInfo.FlangePlateExtraWidth, PlateTypes.Standard);

            d3d.Translate(0.0, 0.0, - GetHSSLongSide() - m_plateInfo.FlangePlateExtraWidth);
            d3d.DrawPlateXZPlane(m_plateInfo.FlangePlateExtraLength, plateThickness, m_plateInfo.FlangePlateExtraWidth, PlateTypes.Standard);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the top and bottom HSS plates inside one PushMatrix/PopMatrix.
        /// </summary>
        void DrawFlangePlateHSS(Id3d d3d)
        {
            double topPlateL = m_plateInfo.TopFlangePlateLength;
            double botPlateL = m_plateInfo.BottomFlangePlateLength;

            d3d.PushMatrix();

            DrawHSSPlate(d3d, topPlateL, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, true);
            DrawHSSPlate(d3d, botPlateL, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, false);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws bolts through both HSS plates for a bolted beam. The top group is raised by
        /// VerticalEccentricity; the bottom group is not. The bottom group's slope correction is
        /// subtracted because its frame is turned the other way.
        /// </summary>
        void DrawBeamBoltsHSS(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(m_membersInfo.SkewAngle);

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();

                d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope + m_membersInfo.VerticalEccentricity, 0.0);
                d3d.RotateAboutX(-90.0);
                d3d.RotateAboutY(-this.m_membersInfo.SlopeAngle);

                d3d.Translate(m_membersInfo.Setback + m_plateInfo.TopFlangePlateDistToBeamEdge + m_plateInfo.TopFlangePlateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                    - (m_boltInfo.FlangePlateBeamNcol - 1) * m_boltInfo.FlangePlateBeamSpaH / 2.0, m_plateInfo.TopFlangePlateThickness);
                d3d.RotateAboutZ(90.0);

                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(0.0, 0.0, 0.0), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow, m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH, - m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.TopFlangePlateBoltLength));

                d3d.PopMatrix();

                d3d.PushMatrix();
                // The bottom group turns +90° about X, the reverse of the top group, and then
                // moves along Z, which after the turn points toward the bottom flange.
                d3d.RotateAboutX(90.0);
                d3d.Translate(0.0, 0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope);
                d3d.RotateAboutY(this.m_membersInfo.SlopeAngle);

                d3d.Translate(
                    m_plateInfo.BottomFlangePlateDistToBeamEdge + m_membersInfo.Setback
                    - (m_plateInfo.BottomFlangePlateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                    - (m_boltInfo.FlangePlateBeamNcol - 1) * m_boltInfo.FlangePlateBeamSpaH / 2.0, m_plateInfo.BottomFlangePlateThickness);

                d3d.RotateAboutZ(90.0);

                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(0.0, 0.0, 0.0), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                    m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH, - m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.BottomFlangePlateBoltLength));

                d3d.PopMatrix();
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Welds the HSS plates to the beam: a transverse fillet across the top plate end and a
        /// longitudinal fillet under the bottom flange.
        /// </summary>
        void DrawBeamWeldsHSS(Id3d d3d)
        {
            //Back weld
            d3d.PushMatrix();

            // The top-plate end lies the plate length plus the extra width / CosSkew from the tube
            // face. Example: 12 + 2/1 = 14 with no skew.
            double baseL = m_plateInfo.TopFlangePlateLength + m_plateInfo.FlangePlateExtraWidth / m_membersInfo.CosSkew;

            d3d.Translate(0.0, m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            d3d.RotateAboutY(90.0);
            d3d.RotateAboutX(- m_membersInfo.SlopeAngle);

            d3d.Translate(0.0, 0.0, baseL + m_plateInfo.TopFlangePlateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope);

            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,
                    m_plateInfo.TopFlangePlateWidth, 0.0, false);

            d3d.PopMatrix();

            //Front weld
            d3d.PushMatrix();

            d3d.Translate(0.0, - m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope,
                m_membersInfo.BeamSection.bfBot  / 2);

            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(m_weldInfo.BottomFlangePlateBeamWeldSetback, 0, 0.0);
            
            // The bottom fillet length comes straight from BottomFlangePlateTotalWeldLength, not
            // from the plate length.
            d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateBeamWeldSize, m_weldInfo.BottomFlangePlateTotalWeldLength,
                m_membersInfo.BeamSection.bfBot, false); 

            d3d.PopMatrix();
        }

          
        void DrawSupportWeldsHSS(Id3d d3d)
        {
            // The extension weld length is (extra length - 1.5T) × CosSlope, and the separation
            // between the two welds is the tube side. Example: 3 - 0.75 = 2.25 on a level beam.
            DrawExtraHSSWebWeld(d3d, (m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T) * m_membersInfo.CosSlope, GetHSSLongSide(), true);
            DrawExtraHSSWebWeld(d3d, (m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T) * m_membersInfo.CosSlope, GetHSSLongSide(), false);

            //Weld to the HSS connection
            DrawHSSWebWeld(d3d, m_plateInfo.TopFlangePlateThickness, 1.0, true);
            DrawHSSWebWeld(d3d, m_plateInfo.BottomFlangePlateThickness, -1.0, false);
        }

        /// <summary>
        /// Picks support welds by shape and joint type. The checks are separate if statements, so
        /// every matching branch runs. A null SupportSection draws nothing here, and HSS_RECT is
        /// chosen regardless of joint type.
        /// </summary>
        void DrawSupportWelds(Id3d d3d)
        {
            if (m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawSupportWeldsIBCF(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawSupportWeldsIBCW(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    DrawSupportWeldsIBG(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                {
                    DrawSupportWeldsHSS(d3d);
                }
            }
        }

        /// <summary>
        /// Splices always go through the flange-support weld path. The support-based checks then
        /// run as well when a SupportSection is present.
        /// </summary>
        void DrawBeamWelds(Id3d d3d)
        {
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice || m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                DrawBeamWeldsIBCF(d3d);
            }

            if (m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawBeamWeldsIBCF(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawBeamWeldsIBCW(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    DrawBeamWeldsIBG(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                {
                    DrawBeamWeldsHSS(d3d);
                }
            }
        }

        /// <summary>
        /// Same dispatch as DrawBeamWelds, but for bolts.
        /// </summary>
        void DrawBeamBolts(Id3d d3d)
        {
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice || m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                DrawBeamBoltsIBCF(d3d);
            }

            if (m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawBeamBoltsIBCF(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawBeamBoltsIBCW(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    DrawBeamBoltsIBG(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                {
                    DrawBeamBoltsHSS(d3d);
                }
            }
        }

        /// <summary>
        /// Support-side parts are drawn only for a welded support connection; any other type draws
        /// nothing here.
        /// </summary>
        void DrawSupportSideConnection(Id3d d3d)
        {
            if(m_membersInfo.SupportConnectorType == ConnectionTypes.Welded)
            {
                DrawSupportWelds(d3d);
            }
        }

        /// <summary>
        /// Bolted draws bolts and welded draws welds; any other connector type leaves the beam side
        /// empty.
        /// </summary>
        void DrawBeamSideConnection(Id3d d3d)
        {
            if(m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawBeamBolts(d3d);
            }

            if(m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                DrawBeamWelds(d3d);
            }
        }

        /// <summary>
        /// Draws four inner plates, two under the top flange and two over the bottom flange, one on
        /// each side of the web. Each side pair is placed at +Z and then mirrored with a -2Z move.
        /// </summary>
        private void DrawInternalPlates(Id3d d3d)
        {
            //Internal top plate
            d3d.PushMatrix();
            d3d.Translate(0.0, GetTopInnerPlateOffsetY(), GetTopInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness, GetInnerPlateTopWidth(), PlateTypes.Standard);
            d3d.Translate(0.0, 0.0, -2.0 * GetTopInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness, GetInnerPlateTopWidth(), PlateTypes.Standard);
            d3d.PopMatrix();


            //Internal bottom plate
            d3d.PushMatrix();
            d3d.Translate(0.0, GetBottomInnerPlateOffsetY(), GetBottomInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateThickness, GetInnerPlateBottomWidth(), PlateTypes.Standard);
            d3d.Translate(0.0, 0.0, -2.0 * GetBottomInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateThickness, GetInnerPlateBottomWidth(), PlateTypes.Standard);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws one splice filler, moved along Z by the fill-plate distance: negative for the top
        /// column and positive for the bottom. Its width is the scaled user plate width capped at
        /// the section width, and its length is the scaled top plate length.
        /// </summary>
        void DrawColumnsFillers(Id3d d3d, bool topColumnFiller)
        {
            d3d.PushMatrix();
            d3d.Translate(0, 0, (topColumnFiller ? -1 : 1) * GetDistanceToFillPlateEdge());
            // Example: a factor of 1.3 with user width 10 gives 13, capped at a section width of
            // 12.
            d3d.DrawPlateXZPlane(Math.Min(GetValueComp() * m_membersInfo.UserPlatesWidth, m_membersInfo.BeamSection.Width),
                GetValueComp() * m_plateInfo.TopFlangePlateLength,
                m_plateInfo.FillerThickness - 0.0625 * GlobalUnitSystem.Length.In, PlateTypes.Filler);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Turns into the column-splice frame, centres the fillers across the width, puts them half
        /// the scaled plate length plus half the setback along the member, then draws both fillers.
        /// </summary>
        void DrawFillPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90.0);
            d3d.RotateAboutY(90.0);
            // This centring caps the width at bfTop, while DrawColumnsFillers caps at
            // BeamSection.Width.
            d3d.Translate(-Math.Min(GetValueComp() * m_membersInfo.UserPlatesWidth, m_membersInfo.BeamSection.bfTop) / 2, 0, 0.0);
            d3d.Translate(0.0, GetValueComp() * m_plateInfo.TopFlangePlateLength / 2, 0.0);
            d3d.Translate(0.0, m_membersInfo.Setback / 2);
            DrawColumnsFillers(d3d, true);
            DrawColumnsFillers(d3d, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Same dispatch as the bolt and weld stages, for the plates themselves. Splices use the
        /// column-flange plate drawing.
        /// </summary>
        void DrawFlangePlate(Id3d d3d)
        {
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice || m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                DrawFlangePlateIBCF(d3d);
            }

            if (m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                {
                    DrawFlangePlateIBCF(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    DrawFlangePlateIBCW(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                {
                    DrawFlangePlateIBG(d3d);
                }

                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                {
                    DrawFlangePlateHSS(d3d);
                }
            }
        }
        
        /// <summary>
        /// Construct a flange plate connector drawing class.
        /// </summary>
        /// <param name="membersInfo">Drawing information about members</param>
        /// <param name="plateInfo">Drawing information about the plate</param>
        /// <param name="boltInfo">Drawing information about the bolts</param>
        /// <param name="weldInfo">Drawing information abou the weld</param>
        public FlangePlateConnectorDraw3D(FlangePlateMembersDrawingInfo membersInfo, FlangePlateDrawingInfo plateInfo,
            FlangePlateBoltDrawingInfo boltInfo, FlangePlateWeldDrawingInfo weldInfo)
        {
            // The info objects are stored as given. A null one only shows up as a
            // NullReferenceException when a draw method first reads it.
            m_membersInfo = membersInfo;
            m_plateInfo = plateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }

        /// <summary>
        /// Creates the junction drawing in 3D in plan (XY)
        /// </summary>
        /// <param name="d3d">The drawing context.</param>
        public void DrawSupportPointView(Id3d d3d)
        {
            //centre the drawing at the origin
            d3d.PushMatrix();

            // DrawOrigin runs before any splice rotation, so it marks the unrotated frame.
            d3d.DrawOrigin();

            // A beam splice seen from the left beam is turned 180° about Y to mirror the whole
            // connection.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_membersInfo.HasLeftBeamForSplice)
            {
                d3d.RotateAboutY(180.0);
            }

            // Column splices are turned 90° about Z to stand vertical. The bottom column is also
            // turned 180° about Y, matching the flipped flange choice in the inner-flange distance
            // helpers.
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice && m_membersInfo.IsBottomColumnForSplice)
            {
                d3d.RotateAboutZ(90.0);
                d3d.RotateAboutY(180.0);
            }

            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice && !m_membersInfo.IsBottomColumnForSplice)
            {
                d3d.RotateAboutZ(90.0);
            }

            // Plates come first, then the beam side and the support side. Some beam-side helpers
            // leave eccentricity and skew applied, and the support welds and fillers are drawn in
            // that changed frame.
            DrawFlangePlate(d3d);
            DrawBeamSideConnection(d3d);
            DrawSupportSideConnection(d3d);

            // Fillers are drawn only for column splices with FillerExists set.
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                if (m_membersInfo.FillerExists)
                {
                    DrawFillPlate(d3d);
                }
            }

            d3d.PopMatrix();
        }
    }
}
