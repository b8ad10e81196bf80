/*
 * Models a bolted end plate joining an I-section beam to an I-section or rectangular HSS support.
 * It derives the plate size, bolt row positions and bolt grip length from spacing, edge-distance
 * and row-count settings, then draws the assembly in 3D and reports its plate, bolts and welds.
 * Callers set the public properties first. The BoltedEndPlateDrawingInfo getter then builds one
 * drawing record from them the first time it is read and keeps it, and nothing in this class
 * clears it, so later property changes reach the plate and bolt reports but not the drawing.
 * DrawSupportPointView consumes that cached record, while AddPlatesElement and
 * AddBasicPlatesElement recompute sizes directly and feed the connection element list.
 */
using System;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Abstraction for a bolted End Plate Connector
    /// </summary>
    public abstract class BoltedEndPlateConnector : TConnectorDXF
    {
        #region private members
        private double m_Thickness;

        /// <summary>
        /// Chooses which sides of the plate extend past the beam flanges; it drives the plate
        /// height, which outer bolt rows count, and which bolt groups DrawBolts draws.
        /// </summary>
        private ExtendedPlateConfiguration m_PlateType;

        /// <summary>
        /// Length the plate projects beyond a flange on a non-extended side;
        /// PlateLenghtAboveTopFlange and PlateLengthBelowBottomFlange both use this single value.
        /// </summary>
        private double m_FlushDistance;
        
        private double m_bottomFlushDistance;

        private ConnectionDesignFramework.Database.Bolt m_Bolts;

        private double m_BoltSpaH;

        /// <summary>
        /// Vertical edge distance from the outermost extended bolt row to the plate edge, added
        /// only on extended sides.
        /// </summary>
        private double m_BoltsLeV;

        /// <summary>
        /// Horizontal edge distance, applied on both sides of the bolt pair when PlateWidth is
        /// computed.
        /// </summary>
        private double m_BoltsLeH;

        /// <summary>
        /// Stored row count above the top flange; it is used only when the top is extended,
        /// otherwise GetBoltOuterTopRow reports zero.
        /// </summary>
        private int m_BoltOuterTopRow;

        private double m_BoltOuterTopSpaV;

        private double m_BoltOuterTopBeamFlangeDistance;

        private int m_BoltInnerTopRow;

        private double m_BoltInnerTopSpaV;

        private double m_BoltInnerTopBeamFlangeDistance;

        private int m_BoltOuterBottomRow;

        private double m_BoltOuterBottomSpaV;

        private double m_BoltOuterBottomBeamFlangeDistance;

        private int m_BoltInnerBottomRow;

        private double m_BoltInnerBottomSpaV;

        private double m_BoltInnerBottomBeamFlangeDistance;

        private WeldTypeDraw m_TopFlangeWeldType;

        private WeldTypeDraw m_BottomFlangeWeldType;

        private double m_TopFlangeWeldSize;

        private double m_BottomFlangeWeldSize;

        private double m_WebWeldSize;

        /// <summary>
        /// Stays empty until BoltedEndPlateDrawingInfo is first read, then holds the computed
        /// drawing record for the rest of the object's life.
        /// </summary>
        private Definitions.Connectors.BoltedEndPlateInfo? m_boltedEndPlateDrawingInfo;

        private Design.SectionIInfo m_Beam;

        /// <summary>
        /// BoltLength accepts only a SectionI or SectionHSSRect here and throws for any other
        /// section type.
        /// </summary>
        private ConnectionDesignFramework.Database.Section m_Support;

        private ConnectionDesignFramework.Database.Material m_beamMaterial;

        private ConnectionDesignFramework.Database.Material m_endPlateMaterial;

        private HoleTypes m_holeType;

        private SlotDirection m_slotDirection;

        private BuiltUpIFlangePosition m_supportFlangePosition;

        /// <summary>
        /// Together with m_supportFlangePosition, picks which support flange thickness counts
        /// toward the bolt grip.
        /// </summary>
        private ConnectorPosition m_connectorPosition;

        #endregion

        #region private methods

        private double BoltLength()
        {
            double GripLength;

            if (m_Support is ConnectionDesignFramework.Database.SectionI)
            {
                // Right and left columns read opposite flanges for the same flange position
                // setting, so the two branches are mirror images.
                if (m_connectorPosition == ConnectorPosition.RightColumn || m_connectorPosition == ConnectorPosition.UpperRightColumn ||
                    m_connectorPosition == ConnectorPosition.LowerRightColumn)
                {
                    if (m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange)
                    {
                        GripLength = m_Support.tfTop;
                    }
                    else
                    {
                        GripLength = m_Support.tfBot;
                    }
                }
                else if (m_connectorPosition == ConnectorPosition.LeftColumn || m_connectorPosition == ConnectorPosition.UpperLeftColumn ||
                    m_connectorPosition == ConnectorPosition.LowerLeftColumn)
                {
                    if (m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange)
                    {
                        GripLength = m_Support.tfBot;
                    }
                    else
                    {
                        GripLength = m_Support.tfTop;
                    }
                }
                else
                {
                    // Positions that are neither left nor right columns return 0 outright, without
                    // adding the plate thickness.
                    return GripLength = 0;
                }
            }
            else if (m_Support is ConnectionDesignFramework.Database.SectionHSSRect)
            {
                GripLength = m_Support.T;
            }
            else
            {
                throw new InvalidOperationException("Support section should be either I or HSS Rect");
            }
            
            return GripLength + this.m_Thickness;
        }

        /// <summary>
        /// On an extended top, the length is the edge distance plus the spans between outer rows
        /// plus the flange-to-first-row distance. For example, LeV 1.5, spacing 3, 2 rows and
        /// distance 2 give 1.5 + 3·1 + 2 = 6.5. An unrecognised configuration gives 0.
        /// </summary>
        private double PlateLenghtAboveTopFlange()
        {
            switch (this.m_PlateType)
            {
                case ExtendedPlateConfiguration.Flush:
                case ExtendedPlateConfiguration.ExtendedBottom:
                    return this.m_FlushDistance;
                case ExtendedPlateConfiguration.ExtendedTop:
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return this.m_BoltsLeV + this.m_BoltOuterTopSpaV *
                        (this.m_BoltOuterTopRow - 1) + this.m_BoltOuterTopBeamFlangeDistance;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Mirrors PlateLenghtAboveTopFlange for the bottom side, using the outer bottom row
        /// settings and the same FlushDistance when that side is flush.
        /// </summary>
        private double PlateLengthBelowBottomFlange()
        {
            switch (this.m_PlateType)
            {
                case ExtendedPlateConfiguration.Flush:
                case ExtendedPlateConfiguration.ExtendedTop:
                    return this.m_FlushDistance;
                case ExtendedPlateConfiguration.ExtendedBottom:
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return this.m_BoltsLeV + this.m_BoltOuterBottomSpaV * (this.m_BoltOuterBottomRow - 1) + this.m_BoltOuterBottomBeamFlangeDistance;
            }
            return 0.0;
        }

        /// <summary>
        /// Filters the stored outer top row count by plate type so a flush top contributes no bolts
        /// to the drawing or the report, whatever BoltOuterTopRow holds.
        /// </summary>
        private int GetBoltOuterTopRow()
        {
            switch (this.m_PlateType)
            {
                case ExtendedPlateConfiguration.ExtendedTop:
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return this.m_BoltOuterTopRow;
                case ExtendedPlateConfiguration.Flush:
                case ExtendedPlateConfiguration.ExtendedBottom:
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// Same filtering for the bottom: rows below the bottom flange exist only for
        /// ExtendedBottom and ExtendedBoth.
        /// </summary>
        private int GetBoltOuterBottomRow()
        {
            switch (this.m_PlateType)
            {
                case ExtendedPlateConfiguration.ExtendedBottom:
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return this.m_BoltOuterBottomRow;
                case ExtendedPlateConfiguration.Flush:
                case ExtendedPlateConfiguration.ExtendedTop:
                    return 0;
            }
            return 0;
        }

        /// <summary>
        /// For example, a bolt gauge of 5.5 with 1.5 edge distances gives a width of 8.5.
        /// </summary>
        private double PlateWidth()
        {
            return this.m_BoltSpaH + 2.0 * this.m_BoltsLeH;
        }

        /// <summary>
        /// Total height is the beam depth plus the projections beyond each flange. For example,
        /// depth 18 with 6.5 above and 2 below gives 26.5.
        /// </summary>
        private double PlateHeight()
        {
            return this.PlateLenghtAboveTopFlange() + this.PlateLengthBelowBottomFlange() + this.m_Beam.d;
        }

        /// <summary>
        /// Insertion points use the beam mid-depth as y = 0, so ±d/2 are the flange faces. The
        /// outer top point sits the flange distance above the top face.
        /// </summary>
        private MathExtensions.XYZ.xyz InsertionPointBoltOuterTop()
        {
            return new MathExtensions.XYZ.xyz(0.0, this.m_Beam.d / 2.0 + this.m_BoltOuterTopBeamFlangeDistance, 0.0);
        }

        private MathExtensions.XYZ.xyz InsertionPointBoltInnerTop()
        {
            // Placed at the lowest inner top row. For example, d = 18, distance 2, spacing 3 and 2
            // rows give 9 − 2 − 3 = 4, so the rows fall at 4 and 7, and the upper one is 2 below
            // the top face.
            return new MathExtensions.XYZ.xyz(0.0, this.m_Beam.d / 2.0 - this.m_BoltInnerTopBeamFlangeDistance - this.m_BoltInnerTopSpaV * (this.m_BoltInnerTopRow - 1), 0.0);
        }

        private MathExtensions.XYZ.xyz InsertionPointBoltInnerBottom()
        {
            // The inner bottom group starts the flange distance above the bottom face, the mirror
            // of the outer top point.
            return new MathExtensions.XYZ.xyz(0.0, -this.m_Beam.d / 2.0 + this.m_BoltInnerBottomBeamFlangeDistance, 0.0);
        }

        private MathExtensions.XYZ.xyz InsertionPointBoltOuterBottom()
        {
            // Placed at the lowest outer bottom row, so the highest of these rows lands the flange
            // distance below the bottom face.
            return new MathExtensions.XYZ.xyz(0.0, -this.m_Beam.d / 2.0 - this.m_BoltOuterBottomBeamFlangeDistance - this.m_BoltOuterBottomSpaV * (this.m_BoltOuterBottomRow - 1), 0.0);
        }
        
        /// <summary>
        /// Passes the beam's depth, web, fillet and per-flange width, thickness and k values so
        /// unequal flanges are drawn as given.
        /// </summary>
        private Drawing._3D.RSectionIDimensions BeamDimensions()
        {
            return new Drawing._3D.RSectionIDimensions(this.m_Beam.d, this.m_Beam.tw, this.m_Beam.k1, this.m_Beam.bfTop, this.m_Beam.tfTop, this.m_Beam.kTop, this.m_Beam.bfBot, this.m_Beam.tfBot, this.m_Beam.kBot);
        }

        /// <summary>
        /// The flange weld type comes from TopFlangeWeldType, and the length comes from the
        /// section-based weld lengths rather than from a stored value.
        /// </summary>
        private Definitions.Elements.RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, Definitions.Elements.RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new Definitions.Elements.RWeldGroupElementReportInfo(this.TopFlangeWeld.Name, this.TopFlangeWeldType, this.TopFlangeWeld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength, 
                this.TopFlangeWeldSize, ConnectorLocation, ElementLocation);
        }
        
        private Definitions.Elements.RWeldGroupElementReportInfo GetBeamBottomFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, Definitions.Elements.RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new Definitions.Elements.RWeldGroupElementReportInfo(this.BottomFlangeWeld.Name, this.BottomFlangeWeldType, this.BottomFlangeWeld.Fexx, 
                WeldsSectionILengthsInfo.BottomFlangeWeldLength, this.BottomFlangeWeldSize, ConnectorLocation, ElementLocation);
        }
        
        /// <summary>
        /// The web weld is always reported as a fillet, regardless of the flange weld types.
        /// </summary>
        private Definitions.Elements.RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, Definitions.Elements.RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new Definitions.Elements.RWeldGroupElementReportInfo(this.WebWeld.Name, WeldTypeDraw.Fillet, this.WebWeld.Fexx, 
                WeldsSectionILengthsInfo.WebWeldLength, this.WebWeldSize, ConnectorLocation, ElementLocation);
        }
        
        /// <summary>
        /// Stiffener welds are always fillets, and their length is the stored
        /// TopStiffenerWeldLength rather than one derived from the section.
        /// </summary>
        private Definitions.Elements.RWeldGroupElementReportInfo GetTopStiffenerWeldElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new Definitions.Elements.RWeldGroupElementReportInfo(this.TopStiffenerWeld.Name, WeldTypeDraw.Fillet, this.TopStiffenerWeld.Fexx, this.TopStiffenerWeldLength, this.TopStiffenerWeldSize, 
                ConnectorLocation, ElementLocation);
        }

        private Definitions.Elements.RWeldGroupElementReportInfo GetBottomStiffenerWeldElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            return new Definitions.Elements.RWeldGroupElementReportInfo(this.BottomStiffenerWeld.Name, WeldTypeDraw.Fillet, 
                this.BottomStiffenerWeld.Fexx, this.BottomStiffenerWeldLength, this.BottomStiffenerWeldSize, ConnectorLocation, ElementLocation);
        }
        
        /// <summary>
        /// Wraps the beam as prismatic, using the connector's skew and slope angles; the weld
        /// lengths are computed from this record.
        /// </summary>
        private Definitions.Elements.RBeamIInfo CreateBeamInfo()
        {
            return new Definitions.Elements.RBeamIInfo(this.BeamSection(), this.BeamMaterial, MemberSectionType.Prismatic, this.SkewAngle, this.SlopeAngle);
        }

        private Definitions.Elements.RWeldsSectionILengthsInfo CreateWeldsSectionILengthsInfo()
        {
            return new Definitions.Elements.RWeldsSectionILengthsInfo(CreateBeamInfo(), this.SlopeAngle);
        }

        /// <summary>
        /// The flange and web welds always give 3 groups, and each stiffener adds one, so the
        /// result is 3, 4 or 5. GetWeldGroupElementReportInfo sizes its array from this and must
        /// fill exactly as many slots.
        /// </summary>
        private int GetWeldGroupsNumber()
        {
            if ((this.HasTopStiffener && !this.HasBottomStiffener) || (!this.HasTopStiffener && this.HasBottomStiffener))
            {
                return 4;
            }
            if (this.HasTopStiffener && this.HasBottomStiffener)
            {
                return 5;
            }
            return 3;
        }

        /// <summary>
        /// Shifts left by half the width to centre the plate on the web line, and shifts vertically
        /// by PlateVerticalOffset so an unequal projection above and below is accounted for. The
        /// half-thickness shift is along z.
        /// </summary>
        private void DrawPlate(Drawing._3D.Id3d d3d)
        {

            d3d.PushMatrix();

            d3d.Translate(-this.BoltedEndPlateDrawingInfo.Width / 2.0, this.PlateVerticalOffset(), this.BoltedEndPlateDrawingInfo.Thickness / 2.0);

            d3d.DrawPlateXZPlane(this.BoltedEndPlateDrawingInfo.Width, this.BoltedEndPlateDrawingInfo.Height, this.BoltedEndPlateDrawingInfo.Thickness, PlateTypes.EndPlate);

            d3d.PopMatrix();

        }

        /// <summary>
        /// The shift of half the horizontal spacing centres each two-bolt row on the web. The
        /// spacing is read from the top outer group, and all four groups are built with the same
        /// m_BoltSpaH.
        /// </summary>
        private void DrawBolts(Drawing._3D.Id3d d3d)
        {
                d3d.PushMatrix();

                d3d.Translate(-this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.HorizontalSpacing / 2.0, 0.0, 0.0);

                // The inner groups are drawn for every plate type; only the outer groups depend on
                // which sides are extended.
                d3d.DrawBoltsGroups(this.BoltedEndPlateDrawingInfo.BoltsBelowTopFlange);

                d3d.DrawBoltsGroups(this.BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange);

                if (this.m_PlateType == ExtendedPlateConfiguration.ExtendedTop)
                {
                    d3d.DrawBoltsGroups(this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
                }
                if (this.m_PlateType == ExtendedPlateConfiguration.ExtendedBottom)
                {
                    d3d.DrawBoltsGroups(this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
                }
                if (this.m_PlateType == ExtendedPlateConfiguration.ExtendedBoth)
                {
                    d3d.DrawBoltsGroups(this.BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);

                    d3d.DrawBoltsGroups(this.BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
                }
                d3d.PopMatrix();
        }

        /// <summary>
        /// After the two 90° rotations, the first translation places the weld run at the top flange
        /// level d/2, and the second offsets it by the plate thickness. The third centres it across
        /// the stiffener thickness.
        /// </summary>
        private void DrawTopStiffenerWelds(Drawing._3D.Id3d d3d)
        {

            d3d.PushMatrix();

            d3d.RotateAboutZ(90);

            d3d.RotateAboutX(90);

            d3d.Translate(this.m_Beam.d / 2.0, this.BoltedEndPlateDrawingInfo.Thickness, this.TopStiffenerThickness / 2);

            d3d.DrawWeldFillet(this.TopStiffenerWeldSize, this.TopStiffenerWeldLength, this.TopStiffenerThickness, false);

            d3d.PopMatrix();

        }

        private void DrawBottomStiffenerWelds(Drawing._3D.Id3d d3d)
        {
            d3d.PushMatrix();

            d3d.RotateAboutZ(90);

            d3d.RotateAboutX(90);

            // The bottom run is shifted back by its own length, so it mirrors the top one below
            // −d/2 instead of starting at the flange level.
            d3d.Translate(-this.m_Beam.d / 2.0 - this.BottomStiffenerWeldLength, this.BoltedEndPlateDrawingInfo.Thickness, this.BottomStiffenerThickness / 2);

            d3d.DrawWeldFillet(this.BottomStiffenerWeldSize, this.BottomStiffenerWeldLength, this.BottomStiffenerThickness, false);

            d3d.PopMatrix();

        }

        /// <summary>
        /// BoltLength is evaluated here, so reporting throws for a support that is neither an
        /// I-section nor a rectangular HSS.
        /// </summary>
        private Definitions.Elements.RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // All bolt rows are reported as one group, two bolts per row. The outer counts here
            // are the plate-type-filtered ones used in the drawing, so a flush side adds no
            // outer rows to the total.
            return new Definitions.Elements.RBoltGroupElementReportInfo[] { new Definitions.Elements.RBoltGroupElementReportInfo(
                this.Bolts.Name, this.Bolts.Grade, this.GetBoltOuterTopRow() + this.BoltInnerTopRow + this.BoltInnerBottomRow + this.GetBoltOuterBottomRow(), 2, 
                this.BoltLength(), this.Bolts.Diameter, ConnectorLocation, ElementLocation) };
        
        }
        
        /// <summary>
        /// The slot order is fixed: top flange, bottom flange and web, followed by the top
        /// stiffener before the bottom one. The three stiffener conditions match
        /// GetWeldGroupsNumber case for case, so every slot is filled.
        /// </summary>
        private Definitions.Elements.RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation, Definitions.Elements.RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            Definitions.Elements.RWeldGroupElementReportInfo[] WeldGroupInfo = new Definitions.Elements.RWeldGroupElementReportInfo[this.GetWeldGroupsNumber()];
            WeldGroupInfo[0] = this.GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);

            WeldGroupInfo[1] = this.GetBeamBottomFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);

            WeldGroupInfo[2] = this.GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);

            if (this.HasTopStiffener && !this.HasBottomStiffener)
            {
                WeldGroupInfo[3] = this.GetTopStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
            }
            if (!this.HasTopStiffener && this.HasBottomStiffener)
            {
                WeldGroupInfo[3] = this.GetBottomStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
            }
            if (this.HasTopStiffener && this.HasBottomStiffener)
            {
                WeldGroupInfo[3] = this.GetTopStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
                WeldGroupInfo[4] = this.GetBottomStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
            }

            return WeldGroupInfo;
        }

        #endregion

        #region protected methods
        protected Design.SectionIInfo BeamSection()
        {
            return this.m_Beam;
        }

        /// <summary>
        /// Half the difference of the two projections. For example, 6.5 above and 2 below give (6.5
        /// − 2) / 2 = 2.25, a positive value when the top extends further. Equal projections give
        /// 0.
        /// </summary>
        protected double PlateVerticalOffset()
        {
            return (PlateLenghtAboveTopFlange() - PlateLengthBelowBottomFlange()) / 2.0;
        }

        protected override double GetDistTopEdge()
        {
            return 0;
        }
        #endregion

        #region protected properties
        /// <summary>
        /// Built on first read from the current property values and cached after that, so the
        /// geometry properties should be set before anything reads it. All four bolt groups use two
        /// bolts per row, the same diameter, gauge and bolt length, and the outer counts filtered
        /// by plate type. The weld records carry only a type and size, with no weld database entry.
        /// </summary>
        protected Definitions.Connectors.BoltedEndPlateInfo BoltedEndPlateDrawingInfo
        {
            get
            {
                if (!m_boltedEndPlateDrawingInfo.HasValue)
                {
                    m_boltedEndPlateDrawingInfo = new Definitions.Connectors.BoltedEndPlateInfo(this.BeamDimensions(), this.PlateWidth(),
                                          this.PlateHeight(), this.m_Thickness, new Drawing._3D.RBoltsGroup(this.InsertionPointBoltOuterTop(), 2, this.GetBoltOuterTopRow(), this.m_Bolts.Diameter,
                                          this.m_BoltSpaH, this.m_BoltOuterTopSpaV, this.BoltLength()), new Drawing._3D.RBoltsGroup(this.InsertionPointBoltInnerTop(), 2, this.m_BoltInnerTopRow,this.m_Bolts.Diameter, 
                                          this.m_BoltSpaH, this.m_BoltInnerTopSpaV, this.BoltLength()), new Drawing._3D.RBoltsGroup(this.InsertionPointBoltInnerBottom(), 2, this.m_BoltInnerBottomRow, 
                                          this.m_Bolts.Diameter, this.m_BoltSpaH, this.m_BoltInnerBottomSpaV, this.BoltLength()), new Drawing._3D.RBoltsGroup(this.InsertionPointBoltOuterBottom(), 2, this.GetBoltOuterBottomRow(), 
                                          this.m_Bolts.Diameter, this.m_BoltSpaH, this.m_BoltOuterBottomSpaV, this.BoltLength()), new Definitions.Elements.RWeldInfo(null, this.m_TopFlangeWeldType, this.m_TopFlangeWeldSize), 
                                          new Definitions.Elements.RWeldInfo(null, this.m_BottomFlangeWeldType, this.m_BottomFlangeWeldSize), new Definitions.Elements.RWeldInfo(null, WeldTypeDraw.Fillet, this.m_WebWeldSize));
                }
                return this.m_boltedEndPlateDrawingInfo.Value;
            }
        }
        #endregion

        #region protected overridden method

        /// <summary>
        /// Reports the plate with its height before its width, using the same live calculations as
        /// the drawing, so the reported size follows later property changes even when the cached
        /// drawing record does not.
        /// </summary>
        protected override void AddPlatesElement(Elements.TConnectionElementList ConnectionElementList)
        {
            base.AddPlatesElement(ConnectionElementList);
            ConnectionElementList.AddPlate(this.PlateMaterial.Name, this.SupportPlate.Description, this.PlateHeight(), 
                this.PlateWidth(), this.m_Thickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
        }

        /// <summary>
        /// Bolt and weld groups are both tagged with this connector's location and the support
        /// side. The weld lengths are derived fresh from the beam section and slope on each call.
        /// </summary>
        protected override void AddBasicPlatesElement(Elements.TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            Elements.TElementsCollector elementsCollector = new Elements.TElementsCollector(GetBoltGroupElementReportInfo(LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.SupportSide), GetWeldGroupElementReportInfo(LanguageStrings.LocationDescriptors.Description(this.Location), 
                LanguageStrings.ElementLocations.SupportSide, CreateWeldsSectionILengthsInfo()));
            elementsCollector.Collect(ConnectionElementList);
        }
        #endregion

        #region public constructors

        /// <summary>
        /// Only the beam, support, beam material and positioning are fixed here. Plate type, bolts,
        /// thickness, spacing and welds keep their default values until their properties are set.
        /// </summary>
        public BoltedEndPlateConnector(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate, Design.SectionIInfo Beam,
            ConnectionDesignFramework.Database.Section Support, ConnectionDesignFramework.Database.Material BeamMaterial, BuiltUpIFlangePosition supportFlangePosition, ConnectorPosition connectionPosition)
            : base(BeamPlate, SupportPlate)
        {
            this.m_Beam = Beam;
            this.m_Support = Support;
            this.m_beamMaterial = BeamMaterial;
            this.m_supportFlangePosition = supportFlangePosition;
            this.m_connectorPosition = connectionPosition;
        }

        #endregion

        #region public methods
        /// <summary>
        /// The whole view is turned 90° about Y. The plate is drawn in that frame, and bolts and
        /// the welded beam section are drawn after an extra shift of one plate thickness so they
        /// sit on the plate face.
        /// </summary>
        public override void DrawSupportPointView(Drawing._3D.Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            d3d.PushMatrix();

            d3d.RotateAboutY(90);

            this.DrawPlate(d3d);


            d3d.PushMatrix();

            d3d.Translate(0, 0, this.BoltedEndPlateDrawingInfo.Thickness);

            this.DrawBolts(d3d);

            d3d.SectionIWelded(this.BoltedEndPlateDrawingInfo.BeamSectionDim, this.BoltedEndPlateDrawingInfo.TopFlangeWeld, this.BoltedEndPlateDrawingInfo.BottomFlangeWeld,
                this.BoltedEndPlateDrawingInfo.WebWeld, new MathExtensions.XYZ.SlantAnglesTransformer(0, 0));


            d3d.PopMatrix();

            // Stiffener welds are drawn after the inner matrix is popped, so they are not shifted
            // by the thickness translation; DrawTopStiffenerWelds and DrawBottomStiffenerWelds
            // apply that offset themselves.
            if (this.HasTopStiffener)
            {
                this.DrawTopStiffenerWelds(d3d);
            }
            if (this.HasBottomStiffener)
            {
                this.DrawBottomStiffenerWelds(d3d);
            }


            d3d.PopMatrix();
        }

        public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = 0;
            MinZ = 0;
            MaxX = 0;
            MaxY = 0;
            MaxZ = 0;
        }

        public override void UpdateData()
        {
            base.UpdateData();
        }

        /// <summary>
        /// Upper brace positions map to the top stiffener weld size and lower positions to the
        /// bottom one; any other position throws ArgumentException.
        /// </summary>
        public double GetConnectorLengthOnBeamSide(BracePosition Index)
        {
            switch (Index)
            {
				case BracePosition.UpperRight:
				case BracePosition.UpperLeft:
                    return this.TopStiffenerWeldSize;
                case BracePosition.LowerLeft:
                case BracePosition.LowerRight:
                    return this.BottomStiffenerWeldSize;
                default:
                    throw new ArgumentException("Unknown brace position");
            }
        }
        #endregion

        #region public properties

        /// <summary>
        /// PlateWidth, PlateHeight, BoltLength and the reports read this live, but the cached
        /// drawing record keeps the thickness it was built with.
        /// </summary>
        public double Thickness
        {
            get { return m_Thickness; }
            set { m_Thickness = value; }
        }

        /// <summary>
        /// Adds a fourth weld group to the report and draws the top stiffener weld in
        /// DrawSupportPointView.
        /// </summary>
        public bool HasTopStiffener { get; set; }

        public ConnectionDesignFramework.Database.Material TopStiffenerMaterial { get; set; }

        public double TopStiffenerThickness { get; set; }

        public double TopStiffenerWeldSize { get; set; }

        public double TopStiffenerWeldLength { get; set; }

        public bool HasBottomStiffener { get; set; }

        public ConnectionDesignFramework.Database.Material BottomStiffenerMaterial { get; set; }

        public double BottomStiffenerThickness { get; set; }

        public double BottomStiffenerWeldSize { get; set; }

        public double BottomStiffenerWeldLength { get; set; }

        public ConnectionDesignFramework.Database.Bolt Bolts { get { return m_Bolts; } set { m_Bolts = value; } }

        public HoleTypes HoleType { get { return this.m_holeType; } set { this.m_holeType = value; } }

        public SlotDirection SlotDirection { get { return this.m_slotDirection; } set { this.m_slotDirection = value; } }

        public WeldTypeDraw TopFlangeWeldType { get { return m_TopFlangeWeldType; } set { m_TopFlangeWeldType = value; } }

        public WeldTypeDraw BottomFlangeWeldType { get { return m_BottomFlangeWeldType; } set { m_BottomFlangeWeldType = value; } }

        public ConnectionDesignFramework.Database.Weld TopFlangeWeld { get; set; }

        public ConnectionDesignFramework.Database.Weld BottomFlangeWeld { get; set; }

        public ConnectionDesignFramework.Database.Weld WebWeld { get; set; }

        public ConnectionDesignFramework.Database.Weld TopStiffenerWeld { get; set; }

        public ConnectionDesignFramework.Database.Weld BottomStiffenerWeld { get; set; }

        public double TopFlangeWeldSize { get { return m_TopFlangeWeldSize; } set { m_TopFlangeWeldSize = value; } }

        public double BottomFlangeWeldSize { get { return m_BottomFlangeWeldSize; } set { m_BottomFlangeWeldSize = value; } }

        public double WebWeldSize { get { return m_WebWeldSize; } set { m_WebWeldSize = value; } }

        public double BoltSpaH { get { return this.m_BoltSpaH; } set { this.m_BoltSpaH = value; } }

        public double BoltLeV { get { return this.m_BoltsLeV; } set { this.m_BoltsLeV = value; } }

        public double BoltLeH { get { return this.m_BoltsLeH; } set { this.m_BoltsLeH = value; } }

        /// <summary>
        /// Ignored for drawing and bolt counts unless the plate type extends the top.
        /// </summary>
        public int BoltOuterTopRow { get { return this.m_BoltOuterTopRow; } set { this.m_BoltOuterTopRow = value; } }

        public double BoltOuterTopSpaV { get { return this.m_BoltOuterTopSpaV; } set { this.m_BoltOuterTopSpaV = value; } }

        public double BoltOuterTopBeamFlangeDistance { get { return this.m_BoltOuterTopBeamFlangeDistance; } set { this.m_BoltOuterTopBeamFlangeDistance = value; } }

        public int BoltInnerTopRow { get { return this.m_BoltInnerTopRow; } set { this.m_BoltInnerTopRow = value; } }

        public double BoltInnerTopSpaV { get { return this.m_BoltInnerTopSpaV; } set { this.m_BoltInnerTopSpaV = value; } }

        public double BoltInnerTopBeamFlangeDistance {get {return this.m_BoltInnerTopBeamFlangeDistance;} set {this.m_BoltInnerTopBeamFlangeDistance = value;}}

        /// <summary>
        /// Ignored for drawing and bolt counts unless the plate type extends the bottom.
        /// </summary>
        public int BoltOuterBottomRow { get { return this.m_BoltOuterBottomRow; } set { this.m_BoltOuterBottomRow = value; } }

        public double BoltOuterBottomSpaV { get { return this.m_BoltOuterBottomSpaV; } set { this.m_BoltOuterBottomSpaV = value; } }

        public double BoltOuterBottomBeamFlangeDistance { get { return this.m_BoltOuterBottomBeamFlangeDistance; } set { this.m_BoltOuterBottomBeamFlangeDistance = value; } }

	    public int BoltInnerBottomRow {get { return this.m_BoltInnerBottomRow; } set { this.m_BoltInnerBottomRow = value; }}

        public double BoltInnerBottomSpaV { get { return this.m_BoltInnerBottomSpaV; } set { this.m_BoltInnerBottomSpaV = value; } }

        public double BoltInnerBottomBeamFlangeDistance {get { return this.m_BoltInnerBottomBeamFlangeDistance; } set { this.m_BoltInnerBottomBeamFlangeDistance = value; } }

        /// <summary>
        /// Changing this after the drawing record is cached still changes PlateHeight and the
        /// reports, but not the drawn bolt groups.
        /// </summary>
        public ExtendedPlateConfiguration PlateType { get { return this.m_PlateType; } set { this.m_PlateType = value; } }

        /// <summary>
        /// The same value serves as the projection for whichever sides are flush, top and bottom
        /// alike.
        /// </summary>
        public double FlushDistance { get { return this.m_FlushDistance; } set { this.m_FlushDistance = value; } }

        public double BottomFlushDistance { get { return this.m_bottomFlushDistance; } set { this.m_bottomFlushDistance = value; } }

        /// <summary>
        /// Computed from the gauge and the horizontal edge distance on every read; it is not
        /// stored.
        /// </summary>
        public double Width { get { return PlateWidth(); } }

        public Design.SectionIInfo MemberBeamSection { get { return this.BeamSection();} }

        /// <summary>
        /// Fixed by the constructor, with no setter.
        /// </summary>
        public ConnectionDesignFramework.Database.Material BeamMaterial { get { return this.m_beamMaterial; } }
        
        /// <summary>
        /// Its Name labels the plate in AddPlatesElement.
        /// </summary>
        public ConnectionDesignFramework.Database.Material PlateMaterial { get { return this.m_endPlateMaterial; } set { this.m_endPlateMaterial = value; }}

        /// <summary>
        /// Changes which support flange thickness BoltLength uses for I-section supports.
        /// </summary>
        public BuiltUpIFlangePosition SupportFlangePosition { get { return m_supportFlangePosition; } set{this.m_supportFlangePosition = value;} }

        #endregion

    }
}
