    /*
     * Builds the brace objects of a gusset joint from their section shapes and reads per-brace
     * connection data back from them, with fixed defaults when a brace or connector is absent.
     * CreateBraces stores a new brace in m_braces and connects it to this joint's column and beam
     * limit callbacks. The many accessors then reach the brace through GetBrace, narrow it with an
     * `as` cast to a clawed/spliced or directly connected brace, and read one property. The
     * column-side helpers size bolted end plates from the braces above and below a beam: plate
     * extension, stiffener weld and bolt row count.
     */
    using System.Collections;
    using MathExtensions;
    using Bentley.SXPlatform.Data;
    using SteelFrameConnectionElements.Plates;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Members;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Drawing.Brace;

    namespace ConnectionDesignFramework.Joint
    {
        
        /// <summary>
        /// base class for the gusset joints in Dxf form
        /// </summary>
        public abstract partial class GussetJoint: JointDxf
        {
            /// <summary>
            /// draws the gussets in the 3d view
            /// </summary>
            protected abstract void DrawGussets(Id3d d3d);
            TConnectorInfoList m_differentConnectorList;
            /// <summary>
            /// Chooses the source of the gusset vertical length in GetBraceGussetPlateVerLength:
            /// the plate's own LV in manual mode, otherwise the brace's VerticalLength.
            /// </summary>
            GussetDimensionCalculationMethod m_manualGeometry;
            bool m_useBraceSpecialGeometry = false;
            /// <summary>
            /// Decides which way a column-side bolted end plate extends from the braces present on
            /// that side. Element 0 of the side array is the upper position and element 1 the
            /// lower. Both braces give ExtendedBoth, only the upper ExtendedTop, only the lower
            /// ExtendedBottom, and neither gives Flush. Index should be a column-side position,
            /// since any other position gets a null array from GetColumnSideConnectorIndexes.
            /// </summary>
            private ExtendedPlateConfiguration GetBoltedEndPlateConfiguration(ConnectorPosition Index)
            {
                ConnectorPosition[] ConnectorIndex = GetColumnSideConnectorIndexes(Index);
                
                if (GetBrace(GetBraceIndex(ConnectorIndex[0])) != null)
                {
                    if (GetBrace(GetBraceIndex(ConnectorIndex[1])) != null)
                        return ExtendedPlateConfiguration.ExtendedBoth;
                    else return ExtendedPlateConfiguration.ExtendedTop;
                }
                else if (GetBrace(GetBraceIndex(ConnectorIndex[1])) != null)
                    return ExtendedPlateConfiguration.ExtendedBottom;
                else return ExtendedPlateConfiguration.Flush;
            }
            /// <summary>
            /// Upper column positions take the end plate's top stiffener weld size and lower
            /// positions its bottom one; the gusset is welded where that stiffener would sit. Any
            /// other position gives 0.0.
            /// </summary>
            private double GetBoltedEndPlateToGussetWeldSize(ConnectorPosition Index)
            {
                switch (Index)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.UpperLeftColumn:
                        return GetBoltedEndPlate(Index).TopStiffenerWeldSize;

                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightColumn:
                        return GetBoltedEndPlate(Index).BottomStiffenerWeldSize;

                    default:
                        return 0.0;
                }
            }
            /// <summary>
            /// Same split as the weld size above, but returns the Weld object; non-column positions
            /// give null.
            /// </summary>
            private Weld GetBoltedEndPlateToGussetWeld(ConnectorPosition Index)
            {
                switch (Index)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.UpperLeftColumn:
                        return GetBoltedEndPlate(Index).TopStiffenerWeld;

                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightColumn:
                        return GetBoltedEndPlate(Index).BottomStiffenerWeld;

                    default:
                        return null;
                }
            }
            private double GetBraceGussetVerticalLegthOverColumnSide(ConnectorPosition Index)
            {
                // Looks up the brace assigned to this connector position and returns its vertical
                // length, or 0.0 when there is no brace.
                return (GetBrace(this.GetBraceIndex(Index)) != null) ? GetBrace(this.GetBraceIndex(Index)).VerticalLength : 0.0;
            }
            /// <summary>
            /// Counts the bolt rows the end plate needs so that the bolt pattern reaches the
            /// brace's vertical length. Example: VerticalLength 300, LeV 40, flange distance 50,
            /// spacing 90 gives 210/90 = 2.33, which rounds to 2, so 3 rows. Their extent
            /// 2*90+40+50 = 270 falls short of 300, so the result is 4. With spacing 75 the ratio
            /// 2.8 rounds to 3, giving 4 rows, and the extent 315 already covers 300, so the result
            /// stays 4.
            /// </summary>
            private int GetAdjustedBoltedEndPlateNumberOfBolts(ConnectorPosition Index)
            {
                double Spacing = 0.0;
                double BeamFlangeDistance = 0.0;

                double Length;
                switch (Index)
                {
                    // Upper positions use the outer top bolt spacing and flange distance; lower
                    // positions use the bottom ones.
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.UpperLeftColumn:
                        Spacing = GetBoltedEndPlateOuterTopBoltSpaV(Index);
                        BeamFlangeDistance = GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(Index);
                        Length = (GetBrace(GetBraceIndex(Index)).VerticalLength - GetBoltedEndPlateLeV(Index) - BeamFlangeDistance) / Spacing;
                        break;
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightColumn:
                        Spacing = GetBoltedEndPlateOuterBottomBoltSpaV(Index);
                        BeamFlangeDistance = GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(Index);
                        Length = (GetBrace(GetBraceIndex(Index)).VerticalLength - GetBoltedEndPlateLeV(Index) - BeamFlangeDistance) / Spacing;
                        break;
                    // Any other position keeps Spacing and BeamFlangeDistance at zero, so the
                    // count starts at one row.
                    default:
                        Length = 0.0;
                        break;
                }
                
                // System.Math.Round with no mode rounds midpoints to even, so 2.5 becomes 2 and
                // 3.5 becomes 4. The +1 turns the number of spaces into the number of rows.
                int TrunedLength = MathEx.Trunc(System.Math.Round(Length, 0)) + 1;
                var tempLV = (TrunedLength - 1) * Spacing + GetBoltedEndPlateLeV(Index) + BeamFlangeDistance;
                
                // Recomputes the length the rounded rows actually cover. If rounding down left it
                // short of the brace length, one more row is added.
                if (MathEx.IsGreaterOrEqualThan(tempLV, GetBrace(GetBraceIndex(Index)).VerticalLength))
                    return TrunedLength;
                else return TrunedLength + 1;
            }
            /// <summary>
            /// Maps any position on the left or right column to that side's three positions,
            /// ordered upper, lower, middle. Callers rely on this order. Beam or other positions
            /// return null.
            /// </summary>
            protected ConnectorPosition[] GetColumnSideConnectorIndexes(ConnectorPosition Index)
            {
                switch (Index)
                {
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LeftColumn:
                        return new ConnectorPosition[] { ConnectorPosition.UpperLeftColumn, ConnectorPosition.LowerLeftColumn, ConnectorPosition.LeftColumn };

                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.RightColumn:
                        return new ConnectorPosition[] { ConnectorPosition.UpperRightColumn, ConnectorPosition.LowerRightColumn, ConnectorPosition.RightColumn };
                }
                return null;
            }
            /// <summary>
            /// A T brace counts as directly connected only at 90 or 270 degrees rotation. Contains
            /// compares the boxed enum values by value.
            /// </summary>
            private bool CreateBrace_GetBraceTIsDirectlyConnected(BraceRotationAngle Rotation)
            {
                return new ArrayList { BraceRotationAngle.Angle90, BraceRotationAngle.Angle270 }.Contains(Rotation);
            }
            /// <summary>
            /// Picks the brace drawing class from the section shape. For T sections the rotation
            /// decides between a directly connected T (the only case that uses DoubleSection) and a
            /// regular T. C and I2C share one class, as do L and T2L, which also take the long-side
            /// and OSL flags. An unsupported shape returns null.
            /// </summary>
            private TBraceDXF CreateBrace(Section Section, BraceRotationAngle Rotation, bool DoubleSection, bool LongSideOverGusset, bool BraceOSLonBeamSide)
            {
                switch (Section.Shape)
                {
                    //I
                    case SectionShapes.I: 
                        return new TBraceIDxf(Section);

                    //T
                    case SectionShapes.T: 
                        if (CreateBrace_GetBraceTIsDirectlyConnected(Rotation))
                            return new TDirectBraceTDxf(Section, Rotation, DoubleSection);
                        else return new TBraceTDxf(Section, Rotation);

                    //C, SC
                    case SectionShapes.C:
                    case SectionShapes.I2C: 
                        return new TBraceCDxf(Section);

                    //L
                    case SectionShapes.L:
                    case SectionShapes.T2L: 
                        return new TBraceLDxf(Section, LongSideOverGusset, BraceOSLonBeamSide);

                    //HSSRect
                    case SectionShapes.HSS_RECT:
                        return new TBraceHSSRectDxf(Section, LongSideOverGusset);

                    //HSSCirc
                    case SectionShapes.HSS_CIRC: 
                        return new TBraceHSSCircDxf(Section);

                    default: 
                        return null;
                }
            }
            /// <summary>
            /// Gives each of the four diagonal brace positions a fixed location code from 5 to 8,
            /// and 0 for any other position.
            /// </summary>
            private int CreateBraces_GetLocation(BracePosition Index)
            {
                switch (Index)
                {
                    case BracePosition.UpperRight: return 5;
                    case BracePosition.UpperLeft: return 6;
                    case BracePosition.LowerLeft: return 7;
                    case BracePosition.LowerRight: return 8;
                    default: return 0;
                }
            }
            private void CreateBraces(BracePosition Index, Section Section)
            {
                // Positions flagged as having no brace are left untouched in m_braces.
                if (!this.GetHasBrace(Index)) return;

                // Builds the brace from the per-position settings stored on the joint, so those
                // dictionaries need entries for Index before this runs.
                m_braces[Index] = CreateBrace(Section, m_bracesRotation[Index], m_bracesDoubleSection[Index], m_bracesLongSideOverGusset[Index], m_bracesOSLonBeamSide[Index]);
                // An unsupported shape leaves null in m_braces, and none of the callbacks or
                // position data below are set.
                if (GetBrace(Index) == null) return;
                // The brace calls back into this joint for its column and beam limits. The
                // centered free edge distance reuses the beam-limit delegate type.
                GetBrace(Index).OnColumnLimit = new TBrace.TOnGetColumnLimitFunction(GetColumnLimit);
                GetBrace(Index).OnBeamLimit = new TBrace.TOnGetBeamLimitFunction(GetBeamLimit);
                GetBrace(Index).OnCenteredFreeEdgeDistance = new TBrace.TOnGetBeamLimitFunction(GetCenteredFreeEdgeDistance);
                GetBrace(Index).Position = Index;
                GetBrace(Index).Location = CreateBraces_GetLocation(Index);
            }
            /// <summary>
            /// The starting length is 50 mm of the global unit system unless the current length
            /// unit is inch, meter or foot; those three get 2 inches instead.
            /// </summary>
            private double AdjustGeometry_GetInitialL()
            {
                if (Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit != Bentley.Structural.UnitsApi1.LengthUnit.Inch &&
                    Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit != Bentley.Structural.UnitsApi1.LengthUnit.Meter &&
                    Bentley.Structural.Units.GlobalUnitSystem.UnitSystem.Length.Unit != Bentley.Structural.UnitsApi1.LengthUnit.Foot)
                    return 50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                else return 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            }
            /// <summary>
            /// Returns the requested connector type unchanged, except that a bolted end plate on a
            /// column-side position is switched to DirectlyWelded when no beam is found there.
            /// </summary>
            private GussetConnectorType GetGussetConnectorType(GussetConnectorType value, ConnectorPosition Index)
            {
                switch (value)
                {
                    case GussetConnectorType.BreakAroundPlate:
                    case GussetConnectorType.Plate:
                    case GussetConnectorType.PLPlate:
                        return value;

                    case GussetConnectorType.BoltedEndPlate:
                        // A non-column position gives a null array, which becomes empty here, so
                        // the loop is skipped and the requested value is returned.
                        foreach (var i in GetColumnSideConnectorIndexes(Index) ?? new ConnectorPosition[0])
                        {
                            if (i == Index)
                            {
                                var bracePosition = GetBraceIndex(Index);
                                // When a brace sits at this position, the beam is found from the
                                // brace position; otherwise it comes straight from the connector
                                // position.
                                var beamPosition = (bracePosition == null) ? GetConnectorBeamIndex(Index) : GetBeamIndex(bracePosition.Value);
                                if (GetBeam(beamPosition) == null)
                                    return GussetConnectorType.DirectlyWelded;
                            }
                        }
                        return value;

                    default:
                        return value;
                }
            }
            private TClawedSplicedBrace GetClawedSplicedBrace(BracePosition Index)
            {
                // The `as` cast returns null both when there is no brace and when the brace is not
                // a clawed or spliced kind.
                return GetBrace(Index) as TClawedSplicedBrace;
            }
            private TDirectlyConnectedBrace GetDirectlyConnectedBrace(BracePosition Index)
            {
                // Returns null unless the brace at Index is a directly connected brace.
                return GetBrace(Index) as TDirectlyConnectedBrace;
            }
            private TClawAngleConnector GetClawAngles(BracePosition Index)
            {
                // The claw angles exist only on clawed/spliced braces; any other case gives null,
                // which every claw-angle accessor below checks first.
                return (GetClawedSplicedBrace(Index) == null) ? null : GetClawedSplicedBrace(Index).ClawAngles;
            }
            private TSplicePlateConnector GetSplicePlates(BracePosition Index)
            {
                // Splice plates come from the same clawed/spliced brace; a null result makes each
                // splice accessor return its default.
                return (GetClawedSplicedBrace(Index) == null) ? null : GetClawedSplicedBrace(Index).SplicePlates;
            }
            /// <summary>
            /// returns the directly bolted connector of the brace
            /// </summary>
            /// <param name="Index"></param>
            /// <returns></returns>
            private TDirectlyBoltedConnector GetDirectlyBolted(BracePosition Index)
            {
                // A directly connected brace whose connector is of another type, such as a weld,
                // also gives null through the cast.
                return (GetDirectlyConnectedBrace(Index) == null) ? null : GetDirectlyConnectedBrace(Index).DirectlyConnector as TDirectlyBoltedConnector;
            }
            private TFilletWeldConnector GetFilletDirectlyWelded(BracePosition Index)
            {
                // The fillet weld connector is read the same way, so a bolted direct connection
                // gives null here.
                return (GetDirectlyConnectedBrace(Index) == null) ? null : GetDirectlyConnectedBrace(Index).DirectlyConnector as TFilletWeldConnector;
            }
            protected BoltedRoundPlateConnector BoltedRoundPlateConnector(BracePosition Index)
            {
                // Returns the round-plate bolted connector of a directly connected brace, or null
                // when the brace or connector is of another kind.
                return (GetDirectlyConnectedBrace(Index) == null) ? null : GetDirectlyConnectedBrace(Index).DirectlyConnector as BoltedRoundPlateConnector;
            }
            private Bolt GetBraceClawAnglesBolt(BracePosition Index)
            {
                return (GetClawAngles(Index) == null) ? null : GetClawAngles(Index).Bolt;
            }
            private double GetBraceClawAnglesEccentricity(BracePosition Index)
            {
                return (GetClawAngles(Index) == null) ? 0 : GetClawAngles(Index).Eccentricity;
            }
            private double GetBraceClawAnglesGage(BracePosition Index)
            {
                return (GetClawAngles(Index) == null) ? 0 : GetClawAngles(Index).Gage;
            }
            private HoleTypes GetBraceClawAnglesHT(BracePosition Index)
            {
                // Without claw angles the hole type falls back to Standard instead of null.
                return (GetClawAngles(Index) == null) ? HoleTypes.Standard : GetClawAngles(Index).HoleType;
            }
            private double GetBraceClawAnglesLeH(BracePosition Index)
            {
                double value = 0.0;
                if (GetClawAngles(Index) == null) return value;
                value = GetClawAngles(Index).LeH;
                return value;
            }
            private double GetBraceClawAnglesLeV(BracePosition Index)
            {
                double value = 0.0;
                if (GetClawAngles(Index) == null) return value;
                value = GetClawAngles(Index).LeV;
                return value;
            }
            private bool GetBraceClawAnglesLongSideOverGusset(BracePosition Index)
            {
                bool value = false;
                if (GetClawAngles(Index) == null) return value;
                value = GetClawAngles(Index).LongSideOverGusset;
                return value;
            }
            private Material GetBraceClawAnglesMaterial(BracePosition Index)
            {
                Material value = null;
                if (GetClawAngles(Index) == null) return value;
                value = GetClawAngles(Index).Material;
                return value;
            }
            private int GetBraceClawAnglesNrow(BracePosition Index)
            {
                int value = 0;
                if (GetClawAngles(Index) == null) return value;
                // The claw angles' bolt count is returned as the row count, and 0 when there are
                // no claw angles.
                value = GetClawAngles(Index).BoltsCount;
                return value;
            }
            private Section GetBraceClawAnglesSection(BracePosition Index)
            {
                Section value = null;
                if (GetClawAngles(Index) == null) return value;
                value = GetClawAngles(Index).Section;
                return value;
            }
            private double GetBraceClawAnglesSpaH(BracePosition Index)
            {
                double value = 0.0;
                if (GetClawAngles(Index) == null) return value;
                value = GetClawAngles(Index).SpaH;
                return value;
            }
            private SlotDirection GetBraceClawAnglesVertSlot(BracePosition Index)
            {
                // Without claw angles the slot direction defaults to TransverseToForce, the same
                // default the directly bolted and splice accessors use.
                SlotDirection value = SlotDirection.TransverseToForce;
                if (GetClawAngles(Index) == null) return value;
                value = GetClawAngles(Index).VertSlot;
                return value;
            }
            private Bolt GetBraceDirectlyBoltedBolt(BracePosition Index)
            {
                Bolt value = null;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).Bolt;
                return value;
            }
            private HoleTypes GetBraceDirectlyBoltedHT(BracePosition Index)
            {
                // Standard is the default hole type when the brace is not directly bolted.
                return (GetDirectlyBolted(Index) == null) ? HoleTypes.Standard : GetDirectlyBolted(Index).HoleType;
            }
            private double GetBraceDirectlyBoltedLeH(BracePosition Index)
            {
                double value = 0.0;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).LeH;
                return value;
            }
            private double GetBraceDirectlyBoltedLeV(BracePosition Index)
            {
                double value = 0.0;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).LeV;
                return value;
            }
            private int GetBraceDirectlyBoltedNcol(BracePosition Index)
            {
                int value = 0;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).BoltsNCol;
                return value;
            }
            private int GetBraceDirectlyBoltedNrow(BracePosition Index)
            {
                int value = 0;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).BoltsNRow;
                return value;
            }
            private double GetBraceDirectlyBoltedSpaH(BracePosition Index)
            {
                double value = 0.0;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).SpaH;
                return value;
            }
            private double GetBraceDirectlyBoltedSpaV(BracePosition Index)
            {
                double value = 0.0;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).SpaV;
                return value;
            }
            private SlotDirection GetBraceDirectlyBoltedVertSlot(BracePosition Index)
            {
                SlotDirection value = SlotDirection.TransverseToForce;
                if (GetDirectlyBolted(Index) == null) return value;
                value = GetDirectlyBolted(Index).VertSlot;
                return value;
            }
            private ConnectionTypes GetBraceDirectlyWelded(BracePosition Index)
            {
                // Returns the connector type of a directly connected brace, and Unconnected for
                // any other brace or no brace.
                return (GetDirectlyConnectedBrace(Index) == null) ? ConnectionTypes.Unconnected : GetDirectlyConnectedBrace(Index).ConnectorType;
            }
            private int GetBraceDirectlyWeldedD(BracePosition Index)
            {
                int value = 0;
                if (GetFilletDirectlyWelded(Index) == null) return value;
                // The fillet weld size is turned into an integer value by WeldTools, and 0 is
                // returned when there is no fillet connector.
                value = WeldTools.WeldSizeToWeldD(GetFilletDirectlyWelded(Index).WeldSize);
                return value;
            }
            private double GetBraceDirectlyWeldedWeldSize(BracePosition Index)
            {
                return (GetFilletDirectlyWelded(Index) == null) ? 0 : GetFilletDirectlyWelded(Index).WeldSize;
            }
            private double GetBraceDirectlyWeldedHeelL(BracePosition Index)
            {
                double value = 0.0;
                if (GetFilletDirectlyWelded(Index) == null) return value;
                value = GetFilletDirectlyWelded(Index).HeelWeldL;
                return value;
            }
            private double GetBraceDirectlyWeldedToeL(BracePosition Index)
            {
                double value = 0.0;
                if (GetFilletDirectlyWelded(Index) == null) return value;
                value = GetFilletDirectlyWelded(Index).ToeWeldL;
                return value;
            }
            private Weld GetBraceDirectlyWeldedWeld(BracePosition Index)
            {
                Weld value = null;
                if (GetFilletDirectlyWelded(Index) == null) return value;
                value = GetFilletDirectlyWelded(Index).Weld;
                return value;
            }
            private bool GetBraceDoubleSection(BracePosition Index)
            {
                // Reads the stored per-position flag directly, so it answers even when no brace
                // object was built.
                return m_bracesDoubleSection[Index];
            }
            private double GetBracedV(BracePosition Index)
            {
                double value = 0.0;
                if (GetBrace(Index) == null) return value;
                // Returns the brace's dV, and 0.0 when no brace exists.
                value = GetBrace(Index).dV;
                return value;
            }
            private double GetBraceGussetPlateLe(BracePosition Index)
            {
                double value = 0.0;
                if (GetBrace(Index) == null) return value;
                // Returns the gusset plate Le of the brace, and 0.0 without a brace; L1 and L2
                // below follow the same pattern.
                value = GetBrace(Index).GussetPlate.Le;
                return value;
            }
            private double GetBraceGussetPlateL1(BracePosition Index)
            {
                double value = 0.0;
                if (GetBrace(Index) == null) return value;
                value = GetBrace(Index).GussetPlate.L1;
                return value;
            }
            private double GetBraceGussetPlateL2(BracePosition Index)
            {
                double value = 0.0;
                if (GetBrace(Index) == null) return value;
                value = GetBrace(Index).GussetPlate.L2;
                return value;
            }
            /// <summary>
            /// In manual geometry mode the plate's own LV is returned, otherwise the brace's
            /// computed VerticalLength, and 0.0 when there is no brace.
            /// </summary>
            private double GetBraceGussetPlateVerLength(BracePosition Index)
            {
                if (GetBrace(Index) == null) return 0.0;
                
                if(this.m_manualGeometry.IsManualMethod())
                    return GetBrace(Index).GussetPlate.LV;
                else return GetBrace(Index).VerticalLength;
            }
            private bool GetBraceInvert(BracePosition Index)
            {
                return (GetBrace(Index) == null) ? false : GetBrace(Index).Invert;
            }
            private bool GetBraceLongSideOverGusset(BracePosition Index)
            {
                // Like the double-section and OSL flags, this comes from the joint's stored
                // settings, not from the built brace.
                return m_bracesLongSideOverGusset[Index];
            }
            private Material GetBraceMaterial(BracePosition Index)
            {
                return (GetBrace(Index) == null) ? null : GetBrace(Index).Material;
            }
            private bool GetBraceOSLonBeamSide(BracePosition Index)
            {
                return m_bracesOSLonBeamSide[Index];
            }
            private double GetBraceLength(BracePosition Index)
            {
                // The unbraced length comes from the seismic design data for the matching diagonal
                // position, and only when a brace object exists there.
                if (GetBrace(Index) == null) return 0.0;
                switch (Index)
                {
                    case BracePosition.UpperRight:
                        return GetSeismicDesignData().UpperRightBracesUnbracedLength;

                    case BracePosition.UpperLeft:
                        return GetSeismicDesignData().UpperLeftBracesUnbracedLength;

                    case BracePosition.LowerLeft:
                        return GetSeismicDesignData().LowerLeftBracesUnbracedLength;

                    case BracePosition.LowerRight:
                        return GetSeismicDesignData().LowerRightBracesUnbracedLength;

                    default:
                        return 0.0;
                }
            }
            private Section GetBraceSection(BracePosition Index)
            {
                return (GetBrace(Index) == null) ? null : GetBrace(Index).Section;
            }
            private double GetBraceSetBack(BracePosition Index)
            {
                return (GetBrace(Index) == null) ? 0 : GetBrace(Index).SetBack;
            }
            private double GetBraceSkewAngle(BracePosition Index)
            {
                // Returns 0.0 for every position without looking up the brace.
                return 0.0;
            }
            private double GetBraceSlopeAngle(BracePosition Index)
            {
                // Returns the brace's slope angle, and 0 when no brace exists.
                return (GetBrace(Index) == null) ? 0 : GetBrace(Index).SlopeAngle;
            }
            private Bolt GetBraceSplicePlatesBolt(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? null : GetSplicePlates(Index).Bolt;
            }
            private bool GetBraceSplicePlatesDouble(BracePosition Index)
            {
                // Returns false when the brace has no splice plates, just as the numeric splice
                // accessors return 0.
                return (GetSplicePlates(Index) == null) ? false : GetSplicePlates(Index).DoubleConnector;
            }
            private double GetBraceSplicePlatesEccentricity(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).Eccentricity;
            }
            private HoleTypes GetBraceSplicePlatesHT(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? HoleTypes.Standard : GetSplicePlates(Index).HoleType;
            }
            private double GetBraceSplicePlatesLeH(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).LeH;
            }
            private double GetBraceSplicePlatesLeV(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).LeV;
            }
            private Material GetBraceSplicePlatesMaterial(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? null : GetSplicePlates(Index).Material;
            }
            private int GetBraceSplicePlatesNcol(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).BoltsNCol;
            }
            private int GetBraceSplicePlatesNrow(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).BoltsNRow;
            }
            private double GetBraceSplicePlatesSpaH(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).SpaH;
            }
            private double GetBraceSplicePlatesSpaV(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).SpaV;
            }
            private double GetBraceSplicePlatesT(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? 0 : GetSplicePlates(Index).t;
            }
            private SlotDirection GetBraceSplicePlatesVertSlot(BracePosition Index)
            {
                return (GetSplicePlates(Index) == null) ? SlotDirection.TransverseToForce : GetSplicePlates(Index).VertSlot;
            }
            private bool GetBraceWithAngles(BracePosition Index)
            {
                // Returns the brace's own WithClawAngles flag, and false for braces that are not
                // clawed/spliced.
                return (GetClawedSplicedBrace(Index) == null) ? false : GetClawedSplicedBrace(Index).WithClawAngles;
            }
            private bool GetBraceWithPlates(BracePosition Index)
            {
                // Returns the WithSplicePlates flag of a clawed/spliced brace, and false
                // otherwise.
                return (GetClawedSplicedBrace(Index) == null) ? false : GetClawedSplicedBrace(Index).WithSplicePlates;
            }
        }
    }
