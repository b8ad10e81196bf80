/*
 * Exposes the lower-right brace's connection settings as properties and adds joint-wide behaviour
 * on top of two position-keyed stores, m_braces and m_connectors. The brace properties only
 * forward to shared getters and setters with BracePosition.LowerRight, so the values live in
 * per-position storage rather than in this partial. The other members map connector positions to
 * brace quadrants or beam sides, merge brace extents into one 3D box, gather every brace
 * attachment and connector into an element list, and build connectors from a chosen
 * GussetConnectorType. UpdateData sets the refresh order: braces first, then weld lengths for all
 * connector positions, then connector lengths, and last each existing connector's own update. The
 * read-only description and angle-length properties pull dimensions straight from the connector at
 * a fixed position.
 */
using Bentley.SXPlatform.Data;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using System;
using System.Collections;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        #region Brace Properties
        /// <summary>
        /// Directly bolted group for the lower-right brace: bolt, hole type, slot direction, column
        /// and row counts, spacings and edge distances. Each accessor passes
        /// BracePosition.LowerRight to the matching shared Get/Set method, so the same storage is
        /// reachable through any other path that uses that position.
        /// </summary>
        public Bolt LowerRightBraceDirectlyBoltedBolt
        {
            get { return GetBraceDirectlyBoltedBolt(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedBolt(BracePosition.LowerRight, value); }
        }

        public HoleTypes LowerRightBraceDirectlyBoltedHT
        {
            get { return GetBraceDirectlyBoltedHT(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedHT(BracePosition.LowerRight, value); }
        }

        public SlotDirection LowerRightBraceDirectlyBoltedVertSlot
        {
            get { return GetBraceDirectlyBoltedVertSlot(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedVertSlot(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Column count, kept as an int; any bounds on it would be enforced by the shared setter,
        /// since nothing here checks the value.
        /// </summary>
        public int LowerRightBraceDirectlyBoltedNcol
        {
            get { return GetBraceDirectlyBoltedNcol(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedNcol(BracePosition.LowerRight, value); }
        }

        public int LowerRightBraceDirectlyBoltedNrow
        {
            get { return GetBraceDirectlyBoltedNrow(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedNrow(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// SpaH and SpaV are the horizontal and vertical spacings, and LeH and LeV below are the
        /// matching edge distances, all stored as doubles for the lower-right slot.
        /// </summary>
        public double LowerRightBraceDirectlyBoltedSpaH
        {
            get { return GetBraceDirectlyBoltedSpaH(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedSpaH(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceDirectlyBoltedSpaV
        {
            get { return GetBraceDirectlyBoltedSpaV(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedSpaV(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceDirectlyBoltedLeH
        {
            get { return GetBraceDirectlyBoltedLeH(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedLeH(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceDirectlyBoltedLeV
        {
            get { return GetBraceDirectlyBoltedLeV(BracePosition.LowerRight); }
            set { SetBraceDirectlyBoltedLeV(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Directly welded group for the lower-right brace: toe and heel lengths, the weld itself,
        /// an integer D value, set back and, further down, the weld size.
        /// </summary>
        public double LowerRightBraceDirectlyWeldedToeL
        {
            get { return GetBraceDirectlyWeldedToeL(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedToeL(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceDirectlyWeldedHeelL
        {
            get { return GetBraceDirectlyWeldedHeelL(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedHeelL(BracePosition.LowerRight, value); }
        }

        public Weld LowerRightBraceDirectlyWeldedWeld
        {
            get { return GetBraceDirectlyWeldedWeld(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedWeld(BracePosition.LowerRight, value); }
        }

        public int LowerRightBraceDirectlyWeldedD
        {
            get { return GetBraceDirectlyWeldedD(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedD(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Unlike its neighbours this name has no "Brace" in it, but it still forwards
        /// BracePosition.LowerRight to the shared set-back accessors.
        /// </summary>
        public double LowerRightDirectlyWeldedSetBack
        {
            get { return GetDirectlyWeldedSetBack(BracePosition.LowerRight); }
            set { SetDirectlyWeldedSetBack(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Claw angles group: section, material, whether the long side lies over the gusset, row
        /// count, gage, spacing, bolt, hole and slot settings, edge distances and eccentricity,
        /// each stored per brace position.
        /// </summary>
        public Section LowerRightBraceClawAnglesSection
        {
            get { return GetBraceClawAnglesSection(BracePosition.LowerRight); }
            set { SetBraceClawAnglesSection(BracePosition.LowerRight, value); }
        }

        public Material LowerRightBraceClawAnglesMaterial
        {
            get { return GetBraceClawAnglesMaterial(BracePosition.LowerRight); }
            set { SetBraceClawAnglesMaterial(BracePosition.LowerRight, value); }
        }

        public bool LowerRightBraceClawAnglesLongSideOverGusset
        {
            get { return GetBraceClawAnglesLongSideOverGusset(BracePosition.LowerRight); }
            set { SetBraceClawAnglesLongSideOverGusset(BracePosition.LowerRight, value); }
        }

        public int LowerRightBraceClawAnglesNrow
        {
            get { return GetBraceClawAnglesNrow(BracePosition.LowerRight); }
            set { SetBraceClawAnglesNrow(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceClawAnglesGage
        {
            get { return GetBraceClawAnglesGage(BracePosition.LowerRight); }
            set { SetBraceClawAnglesGage(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceClawAnglesSpaH
        {
            get { return GetBraceClawAnglesSpaH(BracePosition.LowerRight); }
            set { SetBraceClawAnglesSpaH(BracePosition.LowerRight, value); }
        }

        public Bolt LowerRightBraceClawAnglesBolt
        {
            get { return GetBraceClawAnglesBolt(BracePosition.LowerRight); }
            set { SetBraceClawAnglesBolt(BracePosition.LowerRight, value); }
        }

        public HoleTypes LowerRightBraceClawAnglesHT
        {
            get { return GetBraceClawAnglesHT(BracePosition.LowerRight); }
            set { SetBraceClawAnglesHT(BracePosition.LowerRight, value); }
        }

        public SlotDirection LowerRightBraceClawAnglesVertSlot
        {
            get { return GetBraceClawAnglesVertSlot(BracePosition.LowerRight); }
            set { SetBraceClawAnglesVertSlot(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceClawAnglesLeH
        {
            get { return GetBraceClawAnglesLeH(BracePosition.LowerRight); }
            set { SetBraceClawAnglesLeH(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceClawAnglesLeV
        {
            get { return GetBraceClawAnglesLeV(BracePosition.LowerRight); }
            set { SetBraceClawAnglesLeV(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceClawAnglesEccentricity
        {
            get { return GetBraceClawAnglesEccentricity(BracePosition.LowerRight); }
            set { SetBraceClawAnglesEccentricity(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Splice plates group: material, bolt pattern counts, spacings, edge distances, thickness,
        /// bolt, hole and slot settings, the single or double flag and eccentricity for the
        /// lower-right brace.
        /// </summary>
        public Material LowerRightBraceSplicePlatesMaterial
        {
            get { return GetBraceSplicePlatesMaterial(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesMaterial(BracePosition.LowerRight, value); }
        }

        public int LowerRightBraceSplicePlatesNcol
        {
            get { return GetBraceSplicePlatesNcol(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesNcol(BracePosition.LowerRight, value); }
        }

        public int LowerRightBraceSplicePlatesNrow
        {
            get { return GetBraceSplicePlatesNrow(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesNrow(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceSplicePlatesSpaH
        {
            get { return GetBraceSplicePlatesSpaH(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesSpaH(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceSplicePlatesSpaV
        {
            get { return GetBraceSplicePlatesSpaV(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesSpaV(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceSplicePlatesLeH
        {
            get { return GetBraceSplicePlatesLeH(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesLeH(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceSplicePlatesLeV
        {
            get { return GetBraceSplicePlatesLeV(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesLeV(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceSplicePlatesT
        {
            get { return GetBraceSplicePlatesT(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesT(BracePosition.LowerRight, value); }
        }

        public Bolt LowerRightBraceSplicePlatesBolt
        {
            get { return GetBraceSplicePlatesBolt(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesBolt(BracePosition.LowerRight, value); }
        }

        public HoleTypes LowerRightBraceSplicePlatesHT
        {
            get { return GetBraceSplicePlatesHT(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesHT(BracePosition.LowerRight, value); }
        }

        public SlotDirection LowerRightBraceSplicePlatesVertSlot
        {
            get { return GetBraceSplicePlatesVertSlot(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesVertSlot(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// True or false for the double splice plate option; like the rest of this region it is
        /// only stored through the shared setter.
        /// </summary>
        public bool LowerRightBraceSplicePlatesDouble
        {
            get { return GetBraceSplicePlatesDouble(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesDouble(BracePosition.LowerRight, value); }
        }

        public double LowerRightBraceSplicePlatesEccentricity
        {
            get { return GetBraceSplicePlatesEccentricity(BracePosition.LowerRight); }
            set { SetBraceSplicePlatesEccentricity(BracePosition.LowerRight, value); }
        }

        /// <summary>
        /// Weld size for the directly welded case; it sits after the splice plates but goes through
        /// the directly welded accessors.
        /// </summary>
        public double LowerRightBraceDirectlyWeldedWeldSize
        {
            get { return GetBraceDirectlyWeldedWeldSize(BracePosition.LowerRight); }
            set { SetBraceDirectlyWeldedWeldSize(BracePosition.LowerRight, value); }
        }
        #endregion

        /// <summary>
        /// Plain wrapper over m_manualGeometry with no checks, so any enum value is stored as
        /// given.
        /// </summary>
        public GussetDimensionCalculationMethod ManualGeometry
        {
            get { return m_manualGeometry; }
            set { m_manualGeometry = value; }
        }
        /// <summary>
        /// Auto-property with no behaviour of its own here.
        /// </summary>
        public bool GussetCleatAssembly { get; set; }

        /// <summary>
        /// Base answers are false; joint kinds that have continuous connectors or K-type bracing
        /// override these, and SetConnectorType_CreateConnector reads IsContinuous to choose the
        /// connector class.
        /// </summary>
        public virtual bool IsContinuous(ConnectorPosition Index) { return false; }
        public virtual bool IsKConnector(ConnectorPosition ConnectorIndex) { return false; }
        public virtual bool IsKJoint() { return false; }

        /// <summary>
        /// Maps a column-side connector to the beam on that side: LeftColumn gives Left,
        /// RightColumn gives Right, and every other position falls back to Right, including the
        /// brace-quadrant and beam positions.
        /// </summary>
        protected BeamPosition GetConnectorBeamIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    return BeamPosition.Right;
                case ConnectorPosition.LeftColumn:
                    return BeamPosition.Left;
                default:
                    return BeamPosition.Right;
            }
        }

        /// <summary>
        /// Maps a connector position to the brace quadrant it serves, so the beam and column
        /// connectors of one corner share a brace; UpperBeam resolves to UpperRight and LowerBeam
        /// to LowerRight. Positions not listed, such as RightColumn and LeftColumn, return null, so
        /// callers must handle the nullable result.
        /// </summary>
        public BracePosition? GetBraceIndex(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightBeam:
                case ConnectorPosition.UpperRightColumn:
                    return BracePosition.UpperRight;
                case ConnectorPosition.UpperLeftBeam:
                case ConnectorPosition.UpperLeftColumn:
                    return BracePosition.UpperLeft;
                case ConnectorPosition.LowerLeftBeam:
                case ConnectorPosition.LowerLeftColumn:
                    return BracePosition.LowerLeft;
                case ConnectorPosition.LowerRightBeam:
                case ConnectorPosition.LowerRightColumn:
                    return BracePosition.LowerRight;
                case ConnectorPosition.UpperBeam:
                    return BracePosition.UpperRight;
                case ConnectorPosition.LowerBeam:
                    return BracePosition.LowerRight;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Hands back m_braces itself; no copy is made in this method.
        /// </summary>
        public EnumDictionary<BracePosition, global::SteelFrameConnectionElements.Connector.TBraceDXF> GetBraces()
        {
            return m_braces;
        }

        /// <summary>
        /// Merges the limits of every present brace into one axis-aligned box and returns false,
        /// with all outputs left at zero, when no brace exists. The first brace found writes its
        /// limits directly into the outputs so the origin is not pulled into the box; each later
        /// brace widens it with Min and Max. Example: x ranges of 0 to 5 and then -2 to 3 give
        /// Aminx -2 and Amaxx 5.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            bool returnValue = false;
            Aminx = 0;
            Aminy = 0;
            Aminz = 0;
            Amaxx = 0;
            Amaxy = 0;
            Amaxz = 0;
            double iminx;
            double iminy;
            double iminz;
            double imaxx;
            double imaxy;
            double imaxz;
            // Walks every BracePosition value in enum order; absent braces are skipped by the null
            // check.
            foreach (BracePosition bIndex in System.Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBrace(bIndex) != null)
                {
                    // returnValue doubles as the "box already started" flag, which is why it is
                    // tested before merging.
                    if (returnValue)
                    {
                        GetBrace(bIndex).GetLimits( out iminx,  out iminy,  out iminz,  out imaxx,  out imaxy,  out imaxz);
                        Aminx = Math.Min(Aminx, iminx);
                        Aminy = Math.Min(Aminy, iminy);
                        Aminz = Math.Min(Aminz, iminz);
                        Amaxx = Math.Max(Amaxx, imaxx);
                        Amaxy = Math.Max(Amaxy, imaxy);
                        Amaxz = Math.Max(Amaxz, imaxz);
                    }
                    else
                    {
                        GetBrace(bIndex).GetLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
                        returnValue = true;
                    }
                }
            }

            
            return returnValue;
        }

        /// <summary>
        /// Fills the supplied list with the elements of every part of the joint. For each brace
        /// stored in m_braces it adds, in turn, any claw angles, splice plates, directly bolted and
        /// fillet directly welded parts, each guarded against null so a brace may contribute any
        /// mix of them. Connectors are then added for every position that has one, so brace
        /// elements always come before connector elements in the list.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            foreach (BracePosition BIndex in System.Enum.GetValues(typeof(BracePosition)))
            {
                if (m_braces[BIndex] != null)
                {
                    if (GetClawAngles(BIndex) != null)
                    {
                        GetClawAngles(BIndex).CollectElementList(ConnectionElementList);
                    }
                    if (GetSplicePlates(BIndex) != null)
                    {
                        GetSplicePlates(BIndex).CollectElementList(ConnectionElementList);
                    }
                    if (GetDirectlyBolted(BIndex) != null)
                    {
                        GetDirectlyBolted(BIndex).CollectElementList(ConnectionElementList);
                    }
                    if (GetFilletDirectlyWelded(BIndex) != null)
                    {
                        GetFilletDirectlyWelded(BIndex).CollectElementList(ConnectionElementList);
                    }
                }
            }
            foreach (ConnectorPosition CIndex in System.Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(CIndex) != null)
                {
                    GetConnector(CIndex).CollectElementList(ConnectionElementList);
                }
            }
        }

        /// <summary>
        /// For the four quadrant column connectors, writes the adjusted bolt count from
        /// GetAdjustedBoltedEndPlateNumberOfBolts into the outer top row for upper positions or the
        /// outer bottom row for lower positions. Any other position leaves the end plate unchanged.
        /// </summary>
        private void AdjustBoltedPlateConfiguration(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftColumn:
                    this.SetBoltedEndPlateOuterTopBoltRow(Index, GetAdjustedBoltedEndPlateNumberOfBolts(Index));
                    break;
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                    this.SetBoltedEndPlateOuterBottomBoltRow(Index, GetAdjustedBoltedEndPlateNumberOfBolts(Index));
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Refreshes the joint in a fixed order: braces first, then connector geometry, then each
        /// connector's own data. The stages run as separate loops, so every position has its weld
        /// lengths updated before any position has its lengths updated.
        /// </summary>
        public override void UpdateData()
        {
            UpdateBracesData();
            // These calls are made for every ConnectorPosition value with no null check here,
            // unlike the final loop.
            foreach (ConnectorPosition ConnectorIndex in System.Enum.GetValues(typeof(ConnectorPosition)))
            {
                UpdateConnectorWeldLengths(ConnectorIndex);
            }
            foreach (ConnectorPosition ConnectorIndex in System.Enum.GetValues(typeof(ConnectorPosition)))
            {
                UpdateConnectorLengths(ConnectorIndex);
            }
            // Only connectors that exist get their own UpdateData call, after all joint-level
            // length work is done.
            foreach (ConnectorPosition ConnectorIndex in System.Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(ConnectorIndex) != null)
                {
                    GetConnector(ConnectorIndex).UpdateData();
                }
            }
        }


        /// <summary>
        /// Returns the midpoint of the y coordinates of vertex 4 of the two braces' gusset plates;
        /// for example, y values of 10 and 4 give 7. Both braces must exist and each gusset plate
        /// must have at least five vertexes, since the results are dereferenced and indexed
        /// directly.
        /// </summary>
        public double GetConnectorInsertionPoint_GetCenterY(BracePosition UpperBraceIndex, BracePosition LowerBraceIndex)
        {
            return (GetBrace(UpperBraceIndex).GussetPlate.Vertexes[4].y + GetBrace(LowerBraceIndex).GussetPlate.Vertexes[4].y) / 2;
        }

        /// <summary>
        /// Builds a fresh dictionary on every call, with an entry for every ConnectorPosition: the
        /// wrapped connector where one is assigned, null otherwise.
        /// MissingValueOption.ReturnDefault is passed to the dictionary's constructor.
        /// </summary>
        public EnumDictionary<ConnectorPosition, global::SteelFrameConnectionElements.Connector.TConnectorDXF> GetConnectors()
        {
            EnumDictionary<ConnectorPosition, global::SteelFrameConnectionElements.Connector.TConnectorDXF> returnValue = new EnumDictionary<ConnectorPosition, global::SteelFrameConnectionElements.Connector.TConnectorDXF>(MissingValueOption.ReturnDefault);
            foreach (ConnectorPosition CIndex in System.Enum.GetValues(typeof(ConnectorPosition)))
            {
                // Entries in m_connectors wrap the connector, so Assigned is checked before
                // .Connector is read.
                returnValue[CIndex] = m_connectors.Assigned(CIndex) ? m_connectors[CIndex].Connector : null;
            }
            
            return returnValue;
        }


        /// <summary>
        /// Creates the connector for a position and type. When IsContinuous holds for one of the
        /// six column positions, a clip angle connector is returned whatever Value asks for.
        /// Otherwise Value picks the class, None giving a no-connection connector, and an
        /// unrecognised type returns null.
        /// </summary>
        public global::SteelFrameConnectionElements.Connector.TConnectorDXF SetConnectorType_CreateConnector(global::SteelFrameConnectionElements.Plates.TGenericPlate BeamPlate, global::SteelFrameConnectionElements.Plates.TGenericPlate SupportPlate, ConnectorPosition Index, GussetConnectorType Value)
        {
            // The ArrayList holds boxed enum values; Contains compares with Equals, so a boxed
            // Index matches its listed value.
            if (IsContinuous(Index) && (new ArrayList() { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn, ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn, ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(Index))
            {
                return new global::SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF(BeamPlate, SupportPlate, Index, SupportingMemberFlangePosition, RightBeamFlangePosition, LeftBeamFlangePosition);
            }
            else
            {
                switch (Value)
                {
                    case GussetConnectorType.None:
                        return new global::SteelFrameConnectionElements.Connector.NoGussetToMemberConnectorDXF(BeamPlate, SupportPlate);
                    case GussetConnectorType.SinglePlate:
                        return new global::SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF(BeamPlate, SupportPlate, false, Index, SupportingMemberFlangePosition, RightBeamFlangePosition, LeftBeamFlangePosition);
                    case GussetConnectorType.ClipAngles:
                        return new global::SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF(BeamPlate, SupportPlate, Index, SupportingMemberFlangePosition, RightBeamFlangePosition, LeftBeamFlangePosition);
                    case GussetConnectorType.DirectlyWelded:
                        return new global::SteelFrameConnectionElements.Connector.TDirectlyWeldedPlateConnectorDXF(BeamPlate, SupportPlate, Index, SupportingMemberFlangePosition, RightBeamFlangePosition, LeftBeamFlangePosition);
                    // A bolted end plate is shared along a column side: the positions from
                    // GetColumnSideConnectorIndexes are scanned, Index itself skipped, and the
                    // first existing connector is returned as is instead of building a second
                    // plate. Example: if the upper-right column already has one, a request for
                    // another position on that side gets that same object back.
                    case GussetConnectorType.BoltedEndPlate:
                        ConnectorPosition[] connectorIndexes = GetColumnSideConnectorIndexes(Index);
                        global::SteelFrameConnectionElements.Connector.TConnectorDXF connectionConnector;
                        foreach (ConnectorPosition connIndex in connectorIndexes)
                        {
                            if (connIndex != Index)
                            {
                                connectionConnector = GetConnector(connIndex);
                                if (connectionConnector != null)
                                {
                                    return connectionConnector;
                                }
                            }
                        }
                        // No existing plate was found, so a new one is built from the beam on the
                        // side of Index; a missing beam returns null, as does any position that is
                        // not a column position.
                        switch (Index)
                        {
                            case ConnectorPosition.UpperRightColumn:
                            case ConnectorPosition.LowerRightColumn:
                            case ConnectorPosition.RightColumn:
                                if (GetBeam(BeamPosition.Right) == null) { return null; }
                                // The beam section is passed through CreateSection with that
                                // side's flange position, alongside the support's section and the
                                // beam's material.
                                return new global::SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF(BeamPlate, SupportPlate,
                                    CreateSection(GetBeam(BeamPosition.Right).Section, RightBeamFlangePosition),
                                    GetSupport().Section,
                                    GetBeam(BeamPosition.Right).Material,
                                    SupportingMemberFlangePosition, Index);
                            case ConnectorPosition.UpperLeftColumn:
                            case ConnectorPosition.LowerLeftColumn:
                            case ConnectorPosition.LeftColumn:
                                if (GetBeam(BeamPosition.Left) == null) { return null; }
                                return new global::SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF(BeamPlate, SupportPlate,
                                CreateSection(GetBeam(BeamPosition.Left).Section, LeftBeamFlangePosition),
                                    GetSupport().Section,
                                    GetBeam(BeamPosition.Left).Material,
                                    SupportingMemberFlangePosition, Index);
                            default:
                                return null;
                        }
                    // Covers GussetConnectorType values not handled above.
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Plain wrapper over m_useBraceSpecialGeometry with no checks.
        /// </summary>
        public bool UseBraceSpecialGeometry
        {
            get { return m_useBraceSpecialGeometry; }
            set { m_useBraceSpecialGeometry = value; }
        }

        /// <summary>
        /// Reads AngleSupport.L from the clip angle at UpperRightColumn; the GetClipAngle result is
        /// dereferenced without a null check, so a clip angle connector must be present there.
        /// </summary>
        public double UpperRightConnectorColumnRightBracePlateConnectorAngleLength
        {
            get { return GetClipAngle(ConnectorPosition.UpperRightColumn).AngleSupport.L; }
        }
        /// <summary>
        /// Reads AngleSupport.L from the clip angle at UpperLeftColumn, again with no null check.
        /// </summary>
        public double UpperLeftConnectorColumnRightBracePlateConnectorAngleLength
        {
            get { return GetClipAngle(ConnectorPosition.UpperLeftColumn).AngleSupport.L; }
        }

        /// <summary>
        /// Builds a plate description from the right column single plate's ShearPlateBeam length, b
        /// and tp through PlateTools.BuildPlateDescription, so a single plate connector must exist
        /// at RightColumn.
        /// </summary>
        public string RightBeamColumnPlateDescription
        {
            get { return global::SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(ConnectorPosition.RightColumn).ShearPlateBeam.Length, GetSinglePlate(ConnectorPosition.RightColumn).ShearPlateBeam.b, GetSinglePlate(ConnectorPosition.RightColumn).ShearPlateBeam.tp); }
        }
        /// <summary>
        /// Reads AngleSupport.L from the clip angle at RightColumn.
        /// </summary>
        public double RightBeamColumnPlateConnectorAngleLength
        {
            get { return GetClipAngle(ConnectorPosition.RightColumn).AngleSupport.L; }
        }

        /// <summary>
        /// Same description build as the right side, using the single plate at LeftColumn.
        /// </summary>
        public string LeftBeamColumnPlateDescription
        {
            get { return global::SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(ConnectorPosition.LeftColumn).ShearPlateBeam.Length, GetSinglePlate(ConnectorPosition.LeftColumn).ShearPlateBeam.b, GetSinglePlate(ConnectorPosition.LeftColumn).ShearPlateBeam.tp); }
        }
        /// <summary>
        /// Unlike the right-side counterpart, this one reads AngleBeam.L rather than AngleSupport.L
        /// from the LeftColumn clip angle.
        /// </summary>
        public double LeftBeamColumnPlateConnectorAngleLength
        {
            get { return GetClipAngle(ConnectorPosition.LeftColumn).AngleBeam.L; }
        }

        /// <summary>
        /// Uses the single plate's ShearPlateBeamLength, ShearPlateBeamWidth and ShearPlateTp
        /// properties rather than the ShearPlateBeam fields used for the beam-to-column plates
        /// above.
        /// </summary>
        public string GussetToColumnUpperRightBracePlateDescription
        {
            get { return global::SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(ConnectorPosition.UpperRightColumn).ShearPlateBeamLength, GetSinglePlate(ConnectorPosition.UpperRightColumn).ShearPlateBeamWidth, GetSinglePlate(ConnectorPosition.UpperRightColumn).ShearPlateTp); }
        }
        /// <summary>
        /// Same read as UpperRightConnectorColumnRightBracePlateConnectorAngleLength:
        /// AngleSupport.L at UpperRightColumn.
        /// </summary>
        public double GussetToColumnUpperRightBracePlateConnectorAngleLength
        {
            get { return GetClipAngle(ConnectorPosition.UpperRightColumn).AngleSupport.L; }
        }

        /// <summary>
        /// Describes the gusset-to-beam single plate at UpperRightBeam from its shear plate length,
        /// width and thickness.
        /// </summary>
        public string GussetToBeamUpperRightBracePlateDescription
        {
            get { return global::SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(ConnectorPosition.UpperRightBeam).ShearPlateBeamLength, GetSinglePlate(ConnectorPosition.UpperRightBeam).ShearPlateBeamWidth, GetSinglePlate(ConnectorPosition.UpperRightBeam).ShearPlateTp); }
        }
        /// <summary>
        /// For the beam-side connector the length comes from AngleBeam.L of the UpperRightBeam clip
        /// angle.
        /// </summary>
        public double GussetToBeamUpperRightBracePlateConnectorAngleLength
        {
            get { return GetClipAngle(ConnectorPosition.UpperRightBeam).AngleBeam.L; }
        }

        /// <summary>
        /// Describes the gusset-to-column single plate at UpperLeftColumn from its shear plate
        /// length, width and thickness.
        /// </summary>
        public string GussetToColumnUpperLeftBracePlateDescription
        {
            get { return global::SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(GetSinglePlate(ConnectorPosition.UpperLeftColumn).ShearPlateBeamLength, GetSinglePlate(ConnectorPosition.UpperLeftColumn).ShearPlateBeamWidth, GetSinglePlate(ConnectorPosition.UpperLeftColumn).ShearPlateTp); }
        }
        /// <summary>
        /// Reads AngleSupport.L from the UpperLeftColumn clip angle, the same value as
        /// UpperLeftConnectorColumnRightBracePlateConnectorAngleLength.
        /// </summary>
        public double GussetToColumnUpperLeftBracePlateConnectorAngleLength
        {
            get { return GetClipAngle(ConnectorPosition.UpperLeftColumn).AngleSupport.L; }
        }
    }
}
