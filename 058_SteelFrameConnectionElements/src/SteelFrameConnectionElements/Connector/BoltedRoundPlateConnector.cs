/*
 * Models a bolted end connection for a hollow-section brace, using either a tee or a slotted
 * plate, and draws it in 3D. Property setters store geometry and weld inputs. Some setters also
 * copy their value into the tee flange thickness or the tee stem-flange weld size unless
 * TeeConnectionBehavior is AS. DrawingInfo builds a HollowSectionBoltedConnectorInfo from these
 * fields on its first read and caches it; later setter changes never rebuild it, so every input
 * must be set before any drawing or DrawingInfo-based property is read. DrawSupportPointView turns
 * the frame toward the connector, picks the tee or slotted path by ConnectionType, then calls the
 * base view.
 */
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
using System;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Definitions.Connectors;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Geometry depends on the beam section supplied by the base class and on a brace rotation that
    /// is fixed at construction.
    /// </summary>
    public abstract class BoltedRoundPlateConnector : TDirectlyBoltedConnectorDXF
    {
        /// <summary>
        /// Only Tee and Slotted are handled; any other value makes GetLengthOnGusset and
        /// DrawSupportPointView throw.
        /// </summary>
        private HollowSectionEndConnectionType m_ConnectionType;
        /// <summary>
        /// Only Rolled and Builtup are handled; any other value throws in DrawTeeTypeConnector and
        /// TeeFlangeThickness.
        /// </summary>
        private EndTeeConnectorType m_TeeConnectorType;
        /// <summary>
        /// Passed to DrawingInfo through an "as SectionT" cast, so a section of another type
        /// reaches it as null.
        /// </summary>
        private Section m_TeeSection;

        private double m_TeeStemPlateThickness;
        private double m_TeeFlangePlateThickness;
        private Weld m_Weld;
        private double m_WeldSize;
        private double m_TeeStemFlangeWeldSize;
        private int m_WeldD;
        private double m_EndPlateThickness;

        /// <summary>
        /// Compared exactly against 90.0; any other value, including one a rounding step away,
        /// keeps the unrotated a/b orientation.
        /// </summary>
        private double m_BraceRotation;

        private double m_ConnectedMemberSetback;

        /// <summary>
        /// Stays null until DrawingInfo is first read and is never reset afterwards.
        /// </summary>
        private HollowSectionBoltedConnectorInfo? m_DrawingInfo = null;

        private double m_SlottedPlateWeldLength;

        private bool IsRectBrace()
        {
            return GetBeamSection() is SectionHSSRect;
        }

        /// <summary>
        /// BraceDepth and BraceWidth swap a and b for a rectangular brace. With a=8 and b=4,
        /// rotation 0 gives depth 4 and width 8, while rotation 90 gives depth 8 and width 4. Round
        /// braces use d for both.
        /// </summary>
        private double BraceDepth()
        {
            if (IsRectBrace())
            {
                if (m_BraceRotation == 90.0)
                {
                    return GetBeamSection().a;
                }
                else
                {
                    return GetBeamSection().b;
                }
            }

            return GetBeamSection().d; // It's also valid for circular brace
        }

        /// <summary>
        /// AS behaviour uses the explicit clearance; every other behaviour reuses the weld size as
        /// the clearance.
        /// </summary>
        private double GetBraceWeldClearance()
        {
            if (TeeConnectionBehavior == TeeConnectionDesignType.AS)
            {
                return EndConnectorBraceWeldClearance;
            }
            else
            {
                return m_WeldSize;
            }
        }

        /// <summary>
        /// Takes the larger of the width needed to fit the brace and the width of the bolt pattern.
        /// With brace width 6, weld 0.25 and clearance 0.25, the brace width is 7. Three rows at
        /// SpaV 3 with LeV 1.5 give 6+3=9, so the result is 9.
        /// </summary>
        private double GetBoltedPlateWidth()
        {
            return Math.Max(BraceWidth() + (2 * m_WeldSize) + (2 * GetBraceWeldClearance()),
                            ((BoltsNRow - 1) * SpaV) + (2 * LeV));
        }

        /// <summary>
        /// Uses the same brace-fit formula as the plate width, but on the brace depth and with no
        /// bolt-pattern term.
        /// </summary>
        private double GetBoltedTeePlateTransversalWidth()
        {
            return BraceDepth() + (2 * m_WeldSize) + (2 * GetBraceWeldClearance());
        }

        private double GetBoltedTabPlateBucklingLength()

        {
            return LeH + m_ConnectedMemberSetback;
        }

        /// <summary>
        /// Everything is drawn inside one PushMatrix/PopMatrix pair, shifted along Y by the member
        /// setback. The tee body is drawn first, then its welds.
        /// </summary>
        private void DrawTeeTypeConnector(Id3d d3d)
        {
            d3d.PushMatrix();

            // Set ConnecorLongitudinalEccentricity
            d3d.Translate(0, TeeLongitudinalEccentricity(), 0);

            // HollowSectionBoltedConnectorInfo is a value type (it is held as a Nullable), so this
            // local is a copy of the cached info.
            HollowSectionBoltedConnectorInfo drawingInfo = DrawingInfo;

            switch (drawingInfo.TeeConnectorType)
            {
                case EndTeeConnectorType.Rolled:
                    DrawRolledTeeConnector(d3d);
                    break;

                case EndTeeConnectorType.Builtup:
                    DrawBuiltupTeeConnector(d3d);
                    break;

                default:
                    throw new InvalidOperationException("TeeConnectorType should be Rolled or builtup");
            }

            DrawTeeTypeWelds(d3d);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the rolled tee section from TeeSection, extruded over BoltedPlateWidth, after
        /// shifting Y by tf − d in a pushed frame.
        /// </summary>
        private void DrawRolledTeeConnector(Id3d d3d)
        {
            d3d.PushMatrix();

            // Offset to draw the plate in the right position
            d3d.Translate(0, -DrawingInfo.TeeSection.d + DrawingInfo.TeeSection.tf, 0);

            d3d.DrawSectionT(DrawingInfo.TeeSection.d,
                             DrawingInfo.TeeSection.bf,
                             DrawingInfo.TeeSection.tw,
                             DrawingInfo.TeeSection.tf,
                             DrawingInfo.TeeSection.k,
                             DrawingInfo.BoltedPlateWidth,
                             SectionType.Connector);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws two plates in separate frames. The stem plate is rotated and offset. The flange
        /// plate starts again from the caller's frame, so the stem rotation does not affect it.
        /// </summary>
        private void DrawBuiltupTeeConnector(Id3d d3d)
        {
            // Remember : that the plate is defined in the XZ face
            // We need to rotate about Z and Y to reach plate XZ face
            d3d.PushMatrix();

            // Turns the drawing so that DrawPlateCenter's plate lies in the stem orientation; the
            // translation below then acts in the rotated axes.
            d3d.RotateAboutZ(90);

            // Works like an offset to draw the plate in the right position. This would update the centroid
            d3d.Translate(DrawingInfo.MemberConnectedThickness / 2, 0, 0);

            // Plate is supoussed to be centered in the Translated Z plane.
            d3d.DrawPlateCenter(DrawingInfo.MemberConnectedThickness,
                                DrawingInfo.MemberConnectedLength,
                                DrawingInfo.BoltedPlateWidth,
                                PlateTypes.Standard);

            d3d.PopMatrix();

            // For this connection the flanges and RHS element are orientated on the
            // same direction. The matrix below represnets the Flange position.
            d3d.PushMatrix();

            // Brings the original matrix to the point in the new plane XZ Flange
            d3d.Translate(0, -DrawingInfo.BoltedPlateLength / 2, 0);

            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness,
                                DrawingInfo.BoltedPlateLength,
                                DrawingInfo.BoltedPlateWidth,
                                PlateTypes.Standard);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws the plate at SlottedPlateLongitudinalEccentricity in one frame. The two fillet
        /// welds are drawn in a second frame, so the plate offset never shifts the welds.
        /// </summary>
        private void DrawSlottedPlateConnector(Id3d d3d)
        {
            // First draw the plate
            d3d.PushMatrix();

            d3d.Translate(0, SlottedPlateLongitudinalEccentricity(), 0);

            // Full plate in the YZ plane
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness,
                                DrawingInfo.BoltedPlateLength,
                                DrawingInfo.BoltedPlateWidth,
                                PlateTypes.Standard);
            d3d.PopMatrix();

            // The matrix position and direction is fundamental to get the weld in the right position, because
            // the weld is build in the YZ plane, and drawn in the XZ.. in order to reach that plane we need
            // to rotate @ axis X, Y and Z
            d3d.PushMatrix();

            // Bring the matrix to the base of the Faces of the boltedPlate
            // because the exagon begins in the center of the polygon and the plate is centered into
            // the YZ plane in order to avoid this we need to translate em in X
            d3d.Translate(DrawingInfo.GussetConnectedThickness / 2, ConnectedMemberSetback, BraceWidth() / 2);

            // Rotate to locate the drawing plane
            d3d.RotateAboutX(90);
            d3d.RotateAboutY(90);

            // Draw the Top weld
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, DrawingInfo.GussetConnectedThickness, false);

            // Bring the drawing plane to the bottom
            d3d.RotateAboutZ(180);

            // In the frame rotated 180° about Z, this steps back by the weld length and across by
            // BraceWidth, so the second fillet sits on the opposite brace face.
            d3d.Translate(-DrawingInfo.MemberWeldLength, BraceWidth(), 0);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, DrawingInfo.GussetConnectedThickness, false);

            d3d.PopMatrix();
        }

        /// <summary>
        /// First draws the stem-to-flange fillet across BoltedPlateWidth. It then draws the brace
        /// section welded to the flange, rectangular or circular as the beam section decides.
        /// </summary>
        private void DrawTeeTypeWelds(Id3d d3d)
        {
            HollowSectionBoltedConnectorInfo drawingInfo = DrawingInfo;

            // The brace weld uses WeldSize, whereas the stem-flange fillet below uses
            // TeeStemFlangeWeldSize.
            RWeldInfo rWeldInfo = new RWeldInfo(drawingInfo.Weld, WeldTypeDraw.Fillet, DrawingInfo.WeldSize);

            d3d.PushMatrix();

            // After above translation, the original brace resides around its XZ local plane
            // The translation must strictly follow this order.
            d3d.RotateAboutX(-90);
            // This inner push keeps the stem-weld rotations from reaching the brace, which is
            // drawn only in the X-rotated frame.
            d3d.PushMatrix();

            d3d.RotateAboutY(90);
            d3d.RotateAboutZ(-90);

            d3d.Translate(-DrawingInfo.BoltedPlateWidth / 2, 0, DrawingInfo.GussetConnectedThickness / 2);

            d3d.DrawWeldFillet(DrawingInfo.TeeStemFlangeWeldSize,
                               DrawingInfo.BoltedPlateWidth,
                               DrawingInfo.GussetConnectedThickness,
                               false);

            d3d.PopMatrix();

            // Return to the brace base element position
            d3d.Translate(0, 0, DrawingInfo.MemberConnectedThickness);

            // Draw the correct Brace Shape and weld to the Tee flange plate
            if (IsRectBrace())
            {
                // Wall thickness comes from the beam plate section T, and the outer sizes come
                // from the rotation-aware depth and width.
                d3d.SectionHSSRectWelded(new RSectionHssRect(BraceDepth(), BraceWidth(), GetBeamPlate().Section.T), rWeldInfo);
            }
            else
            {
                d3d.SectionHSSCircWelded(GetBeamPlate().Section.d, rWeldInfo);
            }

            d3d.PopMatrix();
        }

        protected double BraceWidth()
        {
            if (IsRectBrace())
            {
                if (m_BraceRotation == 90.0)
                {
                    return GetBeamSection().b;
                }
                else
                {
                    return GetBeamSection().a;
                }
            }

            return GetBeamSection().d;    // It's also valid for circular brace
        }

        /// <summary>
        /// Example: BoltedPlateLength 10, span 6 and LeH 1.5 give 5 − 6 − 3 = −4.
        /// </summary>
        protected double SlottedPlateLongitudinalEccentricity()
        {
            // Longitudinal position of the plate related to the
            // shape of this connector configuration  AISC CIPC
            return ((DrawingInfo.BoltedPlateLength / 2) - BoltedLongitudinalSpan() - (2 * LeH));
        }

        protected double TeeLongitudinalEccentricity()
        {
            return ConnectedMemberSetback;
        }

        /// <summary>
        /// Returns zero for a single column; three columns at SpaH 3 give 6.
        /// </summary>
        protected double BoltedLongitudinalSpan()
        {
            return (BoltsNCol - 1) * SpaH;
        }

        /// <summary>
        /// The grip is the support plate thickness plus the connected gusset thickness.
        /// </summary>
        protected override double GetBoltLength()
        {
            // Care must be taken because this must be aligned
            // with the butt plate in which is the same length as the thickness of the
            // member to be connected by the end plate. This keeps the number of bolt groups
            // to just 4.. Thus it is not really dependant of the connecting Hollow Section Rect
            // Section but on the butt plate
            return GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness;
        }

        protected override double BoltLongitudinalOffset()
        {
            return GetSupportPlate().tp / 2;
        }

        #region Start Overriden Properties

        // Connection type
        protected HollowSectionBoltedConnectorInfo DrawingInfo
        {
            get
            {
                // Built once from the current fields; later setter changes are not picked up. Each
                // read returns a copy of the struct.
                if (!m_DrawingInfo.HasValue)
                {
                    // The plate length argument is the bolt span plus two LeH, the same value
                    // GetLengthOnGusset returns.
                    m_DrawingInfo = new HollowSectionBoltedConnectorInfo(m_TeeSection as SectionT,
                                                                         BraceWidth(),
                                                                         BraceDepth(),
                                                                         TeeStemPlateThickness,
                                                                         TeeFlangePlateThickness,
                                                                         m_EndPlateThickness,
                                                                         m_TeeConnectorType,
                                                                         m_Weld,
                                                                         m_WeldSize,
                                                                         m_TeeStemFlangeWeldSize,
                                                                         m_ConnectionType,
                                                                         m_SlottedPlateWeldLength,
                                                                         BoltedLongitudinalSpan() + (2 * LeH),
                                                                         GetBoltedPlateWidth(),
                                                                         GetBoltedTeePlateTransversalWidth(),
                                                                         m_ConnectedMemberSetback);
                }

                return m_DrawingInfo.Value;
            }
        }

        #endregion End Overridden Properties

        #region Start WPF Observable Properties

        #region Start Plate Properties

        /// <summary>
        /// BraceRotation can only be set here; no property exposes it afterwards.
        /// </summary>
        public BoltedRoundPlateConnector(Plates.TGenericPlate BeamPlate,
                                         Plates.TGenericPlate SupportPlate,
                                         double BraceRotation) : base(BeamPlate, SupportPlate)
        {
            m_BraceRotation = BraceRotation;
        }

        /// <summary>
        /// Tee and Slotted give the same length. For example, three columns at SpaH 3 with LeH 1.5
        /// give 6+3=9.
        /// </summary>
        public override double GetLengthOnGusset()
        {
            switch (m_ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return BoltedLongitudinalSpan() + (2 * LeH);

                case HollowSectionEndConnectionType.Slotted:
                    return BoltedLongitudinalSpan() + (2 * LeH);

                default:
                    throw new InvalidOperationException("Not supported connector, should be Tee or Sloted");
            }
        }

        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            // Sections that are neither rectangular nor circular HSS draw nothing, not even the
            // base view.
            if (GetBeamSection() is SectionHSSRect || GetBeamSection() is SectionHSSCirc)
            {
                d3d.PushMatrix();

                d3d.RotateAboutX(90);
                d3d.RotateAboutZ(-90);

                // Shifts by half of the support plate thickness plus the gusset thickness, the
                // same value GussetEccentricity reports.
                d3d.Translate((GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness) / 2, 0, 0);

                switch (m_ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        DrawTeeTypeConnector(d3d);
                        break;

                    case HollowSectionEndConnectionType.Slotted:
                        DrawSlottedPlateConnector(d3d);
                        break;

                    default:
                        throw new InvalidOperationException("ConnectionType should be Tee or Slotted");
                }

                d3d.PopMatrix();

                // The base view is drawn after the pop, in the caller's original frame.
                base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
            }
        }

        public HollowSectionEndConnectionType ConnectionType
        {
            get
            {
                return m_ConnectionType;
            }
            set
            {
                m_ConnectionType = value;
            }
        }

        public EndTeeConnectorType TeeConnectorType
        {
            get
            {
                return m_TeeConnectorType;
            }
            set
            {
                m_TeeConnectorType = value;
            }
        }

        public Section TeeSection
        {
            get
            {
                return m_TeeSection;
            }
            set
            {
                m_TeeSection = value;
            }
        }

        public double TeeStemPlateThickness
        {
            get
            {
                return m_TeeStemPlateThickness;
            }
            set
            {
                // Unless behaviour is AS, the stem thickness is also copied into the flange
                // thickness. Set TeeConnectionBehavior first, and set TeeFlangePlateThickness
                // after this property to keep a different flange value.
                m_TeeStemPlateThickness = value;

                if (TeeConnectionBehavior != TeeConnectionDesignType.AS)
                {
                    m_TeeFlangePlateThickness = value;
                }
            }
        }

        public double EndConnectorBraceWeldClearance { get; set; }

        public TeeConnectionDesignType TeeConnectionBehavior { get; set; }

        public double TeeFlangePlateThickness
        {
            get
            {
                return m_TeeFlangePlateThickness;
            }
            set
            {
                m_TeeFlangePlateThickness = value;
            }
        }

        public Weld Weld
        {
            get
            {
                return m_Weld;
            }
            set
            {
                m_Weld = value;
            }
        }

        public double WeldSize
        {
            get
            {
                return m_WeldSize;
            }
            set
            {
                // Unless behaviour is AS, this value also overwrites TeeStemFlangeWeldSize, so the
                // ordering rule of TeeStemPlateThickness applies here too.
                m_WeldSize = value;

                if (TeeConnectionBehavior != TeeConnectionDesignType.AS)
                {
                    m_TeeStemFlangeWeldSize = value;
                }
            }
        }

        public double TeeStemFlangeWeldSize
        {
            get
            {
                return m_TeeStemFlangeWeldSize;
            }
            set
            {
                m_TeeStemFlangeWeldSize = value;
            }
        }

        public int WeldD
        {
            get
            {
                return m_WeldD;
            }
            set
            {
                m_WeldD = value;
            }
        }

        public double EndPlateThickness
        {
            get
            {
                return m_EndPlateThickness;
            }
            set
            {
                m_EndPlateThickness = value;
            }
        }

        public PlateComponentType EndPlateComponentType { get; set; }

        /// <summary>
        /// Recomputed on every read, so it follows current inputs, unlike the properties that read
        /// DrawingInfo.
        /// </summary>
        public double BoltedPlateWidth
        {
            get
            {
                return GetBoltedPlateWidth();
            }
        }

        public double BoltedTeePlateTransversalWidth
        {
            get
            {
                // Read from the cached DrawingInfo, so it reflects the inputs as they stood at the
                // first DrawingInfo read.
                return DrawingInfo.MemberConnectedLength;
            }
        }

        public Material EndPlateMaterial { get; set; }

        public Material EndTeeConnectorMaterial { get; set; }

        #endregion End Plate Properties

        public double ConnectedMemberSetback
        {
            get
            {
                return m_ConnectedMemberSetback;
            }
            set
            {
                m_ConnectedMemberSetback = value;
            }
        }

        public double SlottedPlateWeldLength
        {
            get
            {
                return m_SlottedPlateWeldLength;
            }
            set
            {
                m_SlottedPlateWeldLength = value;
            }
        }

        #endregion End WPF Observable Properties

        #region Start Material Quantities

        public double GussetEccentricity
        {
            get
            {// Total Thickness (t1 + t2) / 2
                // Example: gusset 0.5 and support plate 0.75 give 0.625.
                return (DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp) / 2;
            }
        }

        public double BraceDrawingLength
        {
            get
            {
                // Any type other than Tee is treated as slotted here. For example, a weld length
                // of 8 gives a drawing length of 12.
                if (m_ConnectionType == HollowSectionEndConnectionType.Tee)
                {
                    HollowSectionBoltedConnectorInfo info = DrawingInfo;
                    return info.BoltedPlateLength;
                }
                else
                {
                    // Slotted
                    return DrawingInfo.MemberWeldLength * 1.5;
                }
            }
        }

        public double TabPlateBucklingLength
        {
            get
            {
                return GetBoltedTabPlateBucklingLength();
            }
        }

        public double MemberConnectedLength
        {
            get
            {
                return DrawingInfo.BoltedPlateWidth;
            }
        }

        public double TeeFlangeThickness
        {
            get
            {
                // Rolled needs a non-null TeeSection; any connector type other than Rolled or
                // Builtup throws ArgumentException.
                switch (m_TeeConnectorType)
                {
                    case EndTeeConnectorType.Rolled:
                        return m_TeeSection.tf;

                    case EndTeeConnectorType.Builtup:
                        return m_TeeFlangePlateThickness;

                    default:
                        throw new ArgumentException();
                }
            }
        }

        #endregion End material Quantities
    }
}
