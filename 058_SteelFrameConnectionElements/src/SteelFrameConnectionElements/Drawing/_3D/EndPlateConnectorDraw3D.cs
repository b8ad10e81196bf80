/*
 * Renders an end-plate connection in 3D through an Id3d context. It draws the plate itself, a bolt
 * group when the support side is bolted, and fillet welds on the support side and/or the beam side
 * when those sides are welded. Four readonly structs carry the members, plate, bolt and weld
 * inputs, and EndPlateConnectorDraw3D copies one of each at construction. DrawSupportPointView is
 * the entry point: it shifts to the connection position, then draws plate, bolts and welds in that
 * order. Each helper wraps its own transforms in PushMatrix/PopMatrix, so the rotations applied
 * for one part never reach the next part.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    using ConnectionDesignFramework.Database;
    using MathExtensions;
    using MathExtensions.XYZ;
    using global::SteelFrameConnectionElements.Drawing;

    /// <summary>
    /// Immutable bundle of member-level inputs. Every field is readonly and set only by the
    /// constructor, so a default instance holds zeros, null or default references and zero-valued
    /// enums throughout.
    /// </summary>
    internal struct EndPlateMembersDrawingInfo
    {
        /// <summary>
        /// Added to the plate thickness in DrawBolts to give the bolt group's length, so the bolts
        /// span the plate plus this member, e.g. 0.75 + 0.5 = 1.25.
        /// </summary>
        private readonly double m_connectedMemberThickness;
        /// <summary>
        /// Depth, web thickness, k values and both flange widths and thicknesses are read only when
        /// beam-side welds are drawn on a full-depth plate.
        /// </summary>
        private readonly Section m_sectionBeam;
        private readonly Section m_sectionSupport;
        /// <summary>
        /// Cope depths and lengths reach the drawing only through the welded I-section used for
        /// full-depth plates welded to the beam.
        /// </summary>
        private readonly RCopedData m_copedData;
        /// <summary>
        /// The full-depth beam weld uses both slope and skew, while the partial-depth web weld uses
        /// skew only and passes 0 for slope.
        /// </summary>
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        /// <summary>
        /// Applied as the z offset of the whole connector in DrawSupportPointView.
        /// </summary>
        private readonly double m_horizontalEccentricity;

        //This is different from eccentricity in the Girder Dialog.
        //It is the eccentricity that works for the girder connections on the top flange position type
        private readonly double m_verticalEccentricityForGirderBeams;
        /// <summary>
        /// Bolted draws the bolt group and Welded draws the support-side fillet weld; any other
        /// value draws neither.
        /// </summary>
        private readonly ConnectionTypes m_supportConnectionType;
        /// <summary>
        /// Only Welded has an effect here, and it adds the beam-side welds.
        /// </summary>
        private readonly ConnectionTypes m_beamConnectionType;
        private readonly JointType m_supportPositionType;

        //This is different than the method vertical eccentricity because it is only used at this point
        private readonly double m_verticalTranslate;

        /// <summary>
        /// Copies each argument unchanged with no range checks, so callers must supply values that
        /// are consistent with one another.
        /// </summary>
        public EndPlateMembersDrawingInfo(
            double connectedMemberThickness,
            Section sectionBeam,
            Section sectionSupport,
            RCopedData copedData,
            double slopeAngle,
            double skewAngle,
            double horizontalEccentricity,
            double verticalEccentricityForGirderBeams,
            ConnectionTypes supportConnectionType,
            ConnectionTypes beamConnectionType,
            JointType supportPositionType,
            double verticalTranslate)
        {
            m_connectedMemberThickness = connectedMemberThickness;
            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;
            m_copedData = copedData;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricityForGirderBeams = verticalEccentricityForGirderBeams;
            m_supportConnectionType = supportConnectionType;
            m_beamConnectionType = beamConnectionType;
            m_supportPositionType = supportPositionType;
            m_verticalTranslate = verticalTranslate;
        }

        public double ConnectedMemberThickness
        {
            get
            {
                return m_connectedMemberThickness;
            }
        }

        public Section SectionBeam
        {
            get
            {
                return m_sectionBeam;
            }
        }

        public Section SectionSupport
        {
            get
            {
                return m_sectionSupport;
            }
        }

        public RCopedData CopedData
        {
            get
            {
                return m_copedData;
            }
        }

        public double SlopeAngle
        {
            get
            {
                return m_slopeAngle;
            }
        }

        public double SkewAngle
        {
            get
            {
                return m_skewAngle;
            }
        }

        public double HorizontalEccentricity
        {
            get
            {
                return m_horizontalEccentricity;
            }
        }

        public double VerticalEccentricityForGirderBeams
        {
            get
            {
                return m_verticalEccentricityForGirderBeams;
            }
        }

        public ConnectionTypes SupportConnectionType
        {
            get
            {
                return m_supportConnectionType;
            }
        }

        public ConnectionTypes BeamConnectionType
        {
            get
            {
                return m_beamConnectionType;
            }
        }

        public JointType SupportPositionType
        {
            get
            {
                return m_supportPositionType;
            }
        }

        public double VerticalTranslate
        {
            get
            {
                return m_verticalTranslate;
            }
        }
    }

    /// <summary>
    /// Plate geometry. Length is the dimension along which the welds and bolt rows run, and Width
    /// is the dimension across it.
    /// </summary>
    internal struct EndPlateDrawingInfo
    {
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_LeH;
        private readonly double m_LeV;
        /// <summary>
        /// Read only for full-depth plates, together with InnerTopBoltBeamFlangeDistance, to step
        /// down from the plate's top edge to the first bolt row.
        /// </summary>
        private readonly double m_flushExtensionDistance;
        private readonly ConnectionPosition m_posOfConnection;
        private readonly double m_distTopEdge;
        /// <summary>
        /// Switches both the bolt origin in GetBoltInsertionPoint and the beam-side weld in
        /// DrawBeamSideWelds between a full-depth layout and a layout centred on the plate.
        /// </summary>
        private readonly bool m_fullDepthEndPlate;
        private readonly double m_innerTopBoltBeamFlangeDistance;
        private readonly string m_description;

        public EndPlateDrawingInfo(
            double thickness,
            double length,
            double width,
            double leH,
            double leV,
            double flushExtensionDistance,
            ConnectionPosition posOfConnection,
            double distTopEdge,
            bool fullDepthEndPlate,
            double innerTopBoltBeamFlangeDistance,
            string description)
        {
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_LeH = leH;
            m_LeV = leV;
            m_flushExtensionDistance = flushExtensionDistance;
            m_posOfConnection = posOfConnection;
            m_distTopEdge = distTopEdge;
            m_fullDepthEndPlate = fullDepthEndPlate;
            m_innerTopBoltBeamFlangeDistance = innerTopBoltBeamFlangeDistance;
            m_description = description;
        }

        public double Thickness
        {
            get
            {
                return m_thickness;
            }
        }

        public double Length
        {
            get
            {
                return m_length;
            }
        }

        public double Width
        {
            get
            {
                return m_width;
            }
        }

        public double LeH
        {
            get
            {
                return m_LeH;
            }
        }

        public double LeV
        {
            get
            {
                return m_LeV;
            }
        }

        public double FlushExtensionDistance
        {
            get
            {
                return m_flushExtensionDistance;
            }
        }

        public ConnectionPosition PosOfConnection
        {
            get
            {
                return m_posOfConnection;
            }
        }

        public double DistTopEdge
        {
            get
            {
                return m_distTopEdge;
            }
        }

        public bool FullDepthEndPlate
        {
            get
            {
                return m_fullDepthEndPlate;
            }
        }

        public double InnerTopBoltBeamFlangeDistance
        {
            get
            {
                return m_innerTopBoltBeamFlangeDistance;
            }
        }

        public string Description
        {
            get
            {
                return m_description;
            }
        }
    }

    /// <summary>
    /// Rows are spaced by LongitudinalSpacing along the plate length and columns by
    /// TransverseSpacing across it, matching the order in which DrawBolts feeds them to
    /// RBoltsGroup.
    /// </summary>
    internal struct EndPlateBoltDrawingInfo
    {
        private readonly int m_rows;
        private readonly int m_cols;
        private readonly double m_diameter;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;
        private readonly double m_boltLength;

        public EndPlateBoltDrawingInfo(
            int rows,
            int cols,
            double diameter,
            double longitudinalSpacing,
            double transverseSpacing,
            double boltLength)
        {
            m_rows = rows;
            m_cols = cols;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSpacing;
            m_transverseSpacing = transverseSpacing;
            m_boltLength = boltLength;
        }

        public int Rows
        {
            get
            {
                return m_rows;
            }
        }

        public int Cols
        {
            get
            {
                return m_cols;
            }
        }

        public double Diameter
        {
            get
            {
                return m_diameter;
            }
        }

        public double LongitudinalSpacing
        {
            get
            {
                return m_longitudinalSpacing;
            }
        }

        public double TransverseSpacing
        {
            get
            {
                return m_transverseSpacing;
            }
        }

        public double BoltLength
        {
            get
            {
                return m_boltLength;
            }
        }
    }

    /// <summary>
    /// One Weld and one size serve every end-plate weld: support side and beam side, web and
    /// flanges alike.
    /// </summary>
    internal struct EndPlateWeldDrawingInfo
    {
        private readonly Weld m_weld;
        private readonly double m_weldSize;

        public EndPlateWeldDrawingInfo(Weld weld, double weldSize)
        {
            m_weld = weld;
            m_weldSize = weldSize;
        }

        public Weld Weld
        {
            get
            {
                return m_weld;
            }
        }

        public double WeldSize
        {
            get
            {
                return m_weldSize;
            }
        }
    }

    /// <summary>
    /// Draws one end-plate connector from the four info structs. It keeps no mutable state, and all
    /// transform state lives in the Id3d passed to each call.
    /// </summary>
    internal class EndPlateConnectorDraw3D
    {
        private readonly EndPlateMembersDrawingInfo m_membersInfo;
        private readonly EndPlateDrawingInfo m_endPlateInfo;
        private readonly EndPlateBoltDrawingInfo m_boltInfo;
        private readonly EndPlateWeldDrawingInfo m_weldInfo;

        /// <summary>
        /// Returns the bolt group origin in the rotated frame that DrawBolts sets up. x =
        /// -TransverseSpacing/2 centres a two-column group, and z is offset by the plate thickness.
        /// For a full-depth plate, y starts at the top edge (Length/2), drops by the flush
        /// extension and the inner distance, and then drops by the full group height. For example,
        /// Length 24, flush 2, inner 3 and 4 rows at 3 give 12 - 2 - 3 - 9 = -2. Otherwise y =
        /// -3*(4-1)/2 = -4.5, which centres the 9-unit group on the plate's middle.
        /// </summary>
        private xyz GetBoltInsertionPoint()
        {
            double verticalValue = 0.0;
            if (m_endPlateInfo.FullDepthEndPlate)
            {
                verticalValue = (m_endPlateInfo.Length / 2.0) - m_endPlateInfo.FlushExtensionDistance -
                                                        (m_endPlateInfo.InnerTopBoltBeamFlangeDistance) -
                                      (m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1.0));
            }
            else
            {
                verticalValue = (-m_boltInfo.LongitudinalSpacing * (m_boltInfo.Rows - 1.0)) / 2.0;
            }

            return new xyz(-m_boltInfo.TransverseSpacing / 2.0, verticalValue, m_endPlateInfo.Thickness);
        }

        /// <summary>
        /// Shifts down by half the length so that the weld, drawn from y = 0 to y = Length, spans
        /// the plate from -Length/2 to +Length/2. The plate width is passed as the weld's run
        /// across the support.
        /// </summary>
        private void DrawSupportSideWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, -m_endPlateInfo.Length / 2.0, 0.0);
            d3d.DrawFilletWeld(new xyz(0.0, 0.0), new xyz(0.0, m_endPlateInfo.Length), m_weldInfo.WeldSize, m_endPlateInfo.Width);
            d3d.PopMatrix();
        }

        private void DrawBeamSideWelds(Id3d d3d)
        {
            d3d.PushMatrix();

            // Enters the same quarter-turned frame that DrawBolts uses, then moves by the plate
            // thickness along the new z so that the beam welds start beyond the plate.
            d3d.RotateAboutY(CommonValues.DegreesInRightAngle);
            d3d.Translate(0.0, 0.0, m_endPlateInfo.Thickness);

            if (m_endPlateInfo.FullDepthEndPlate)
            {
                // Each flange offset is half of how much that flange is wider than the plate, and
                // 0 when the flange is narrower or equal. For example, bfTop 12 on a 10-wide plate
                // gives 1.0, and bfTop 8 gives 0.
                double flangeTWOffset = MathEx.IsGreaterOrEqualThan(m_membersInfo.SectionBeam.bfTop, m_endPlateInfo.Width) ?
                                            ((m_membersInfo.SectionBeam.bfTop - m_endPlateInfo.Width) / 2.0) : 0.0;
                double flangeBWOffset = MathEx.IsGreaterOrEqualThan(m_membersInfo.SectionBeam.bfBot, m_endPlateInfo.Width) ?
                                            ((m_membersInfo.SectionBeam.bfBot - m_endPlateInfo.Width) / 2.0) : 0.0;
                d3d.SectionIWelded(
                    new RSectionIDimensions(
                        m_membersInfo.SectionBeam.d,
                        m_membersInfo.SectionBeam.tw,
                        m_membersInfo.SectionBeam.k1,
                        m_membersInfo.SectionBeam.bfTop,
                        m_membersInfo.SectionBeam.tfTop,
                        m_membersInfo.SectionBeam.kTop,
                        m_membersInfo.SectionBeam.bfBot,
                        m_membersInfo.SectionBeam.tfBot,
                        m_membersInfo.SectionBeam.kBot),
                    new Definitions.Elements.RCope(
                        m_membersInfo.CopedData.TopCopeDepth,
                        m_membersInfo.CopedData.TopCopeLength,
                        m_membersInfo.CopedData.BottomCopeDepth,
                        m_membersInfo.CopedData.BottomCopeLength),
                    new Definitions.Elements.RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.WeldSize),
                    new Definitions.Elements.RWeldInfo(m_weldInfo.Weld, WeldTypeDraw.Fillet, m_weldInfo.WeldSize),
                    new SlantAnglesTransformer(m_membersInfo.SlopeAngle, m_membersInfo.SkewAngle),
                    flangeTWOffset,
                    flangeBWOffset);
            }
            else
            {
                // Otherwise only a single web weld is drawn. It runs the plate length centred on
                // the origin, using the web thickness and the skew, with slope passed as 0.
                d3d.DrawFilletWeld(new xyz(0.0, -m_endPlateInfo.Length / 2.0),
                               new xyz(0.0, m_endPlateInfo.Length / 2.0),
                               m_weldInfo.WeldSize,
                               m_membersInfo.SectionBeam.tw,
                               new SlantAnglesTransformer(0.0, m_membersInfo.SkewAngle));
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Bolts are drawn only for a Bolted support side. The quarter turn about Y puts them in
        /// the frame that GetBoltInsertionPoint assumes.
        /// </summary>
        private void DrawBolts(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(CommonValues.DegreesInRightAngle);
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                d3d.DrawBoltsGroups(new RBoltsGroup(
                        GetBoltInsertionPoint(),
                        m_boltInfo.Cols,
                        m_boltInfo.Rows,
                        m_boltInfo.Diameter,
                        m_boltInfo.TransverseSpacing,
                        m_boltInfo.LongitudinalSpacing,
                        m_endPlateInfo.Thickness + m_membersInfo.ConnectedMemberThickness));
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// Support-side and beam-side welds are decided independently, so a connector can show
        /// both, either one, or none.
        /// </summary>
        private void DrawWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Welded)
            {
                DrawSupportSideWelds(d3d);
            }

            if (m_membersInfo.BeamConnectionType == ConnectionTypes.Welded)
            {
                DrawBeamSideWelds(d3d);
            }

            d3d.PopMatrix();
        }

        /// <summary>
        /// The order of steps matters. The first translation is in the incoming frame and centres
        /// the plate across its width on z. The two quarter turns reorient the XZ-plane plate, and
        /// the final half-thickness shift is taken in that rotated frame.
        /// </summary>
        private void DrawEndPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0.0, 0.0, -m_endPlateInfo.Width / 2.0);
            d3d.RotateAboutX(-CommonValues.DegreesInRightAngle);
            d3d.RotateAboutZ(-CommonValues.DegreesInRightAngle);
            d3d.Translate(0.0, m_endPlateInfo.Thickness / 2.0, 0.0);
            d3d.DrawPlateXZPlane(m_endPlateInfo.Width, m_endPlateInfo.Thickness, m_endPlateInfo.Length, PlateTypes.EndPlate);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The four structs are copied by value into the connector, so reassigning the caller's
        /// variables afterwards does not affect what is drawn.
        /// </summary>
        public EndPlateConnectorDraw3D(
                    EndPlateMembersDrawingInfo membersInfo,
                    EndPlateDrawingInfo endPlateInfo,
                    EndPlateBoltDrawingInfo boltInfo,
                    EndPlateWeldDrawingInfo weldInfo)
        {
            m_membersInfo = membersInfo;
            m_endPlateInfo = endPlateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }

        /// <summary>
        /// The origin marker is drawn before the translation, so it marks the untranslated point.
        /// Plate, bolts and welds all share the VerticalTranslate/HorizontalEccentricity offset,
        /// and the outer PopMatrix restores the caller's transform.
        /// </summary>
        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.DrawOrigin();
            d3d.Translate(0.0, m_membersInfo.VerticalTranslate, m_membersInfo.HorizontalEccentricity);
            DrawEndPlate(d3d);
            DrawBolts(d3d);
            DrawWelds(d3d);
            d3d.PopMatrix();
        }
    }
}
