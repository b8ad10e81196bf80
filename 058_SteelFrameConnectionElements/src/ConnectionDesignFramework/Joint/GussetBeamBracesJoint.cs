/*
 * Models a steel joint where a column carries an optional left and right beam and up to four
 * braces whose gusset plates attach to the column, the beams, or both. Beam data (presence,
 * section, material, setback, cope) is kept per BeamPosition in m_hasBeams and m_beams, and the
 * setters must run in order: presence flag, then section (which rebuilds the beam), then the other
 * properties. Beam and brace positions are mapped to connector and gusset indices, from which weld
 * arrangements, connector lengths and the vertical extents of the continuous clip angles are
 * derived. The 3D drawing methods wrap each member in PushMatrix/PopMatrix blocks so translations
 * and rotations for one part never leak into the next.
 */
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Members;
using System;
using System.Collections;
using System.Collections.Generic;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using Bentley.SXPlatform.Data;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        /// <summary>
        /// Supporting column; its section shape and PositionType decide cope minimums and the depth
        /// used to place beams.
        /// </summary>
        private readonly TSupport m_column;
        private bool m_alignBeams;
        private bool m_continuous;
        private UFMMomentAppliedToInterface m_momentProvidedBy;
        /// <summary>
        /// Seismic data handed out unchanged by the GetSeismicDesignData override.
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_seismicDesignData;
        private bool m_hasRestraint;

        /// <summary>
        /// Rebuilds the cope from scratch: Clear runs first, then each block only raises values
        /// through Math.Max, so when both conditions hold each cope dimension ends at the larger of
        /// the two requirements.
        /// </summary>
        private void AdjustBeamCoped(BeamPosition Index)
        {
            // No beam at this position means there is nothing to cope.
            if (GetBeam(Index) == null)
            {
                return;
            }
            GetBeam(Index).Coped.Clear();
            if (((m_column.Section.Shape == SectionShapes.I) && (m_column.PositionType == JointType.BeamToColumnWeb)))
            {
                GetBeam(Index).Coped.dc1 = Math.Max(GetBeam(Index).Coped.dc1, GetBeam(Index).Section.kTop + GetBeam(Index).Setback);
                GetBeam(Index).Coped.dc2 = Math.Max(GetBeam(Index).Coped.dc2, GetBeam(Index).Section.kBot + GetBeam(Index).Setback);
                GetBeam(Index).Coped.ct = Math.Max(GetBeam(Index).Coped.ct, (Column.Section.bfTop - Column.Section.tw) / 2.0 + GetBeam(Index).Setback);
                GetBeam(Index).Coped.cb = Math.Max(GetBeam(Index).Coped.cb, (Column.Section.bfBot - Column.Section.tw) / 2.0 + GetBeam(Index).Setback);
            }
            // With a continuous connector, ct or cb grows to that connector's length on the beam
            // side, but only on the side where an upper or lower connector exists.
            if (((IsContinuous(GetConnectorIndex(Index)))))
            {
                GetBeam(Index).Coped.dc1 = Math.Max(GetBeam(Index).Coped.dc1, GetBeam(Index).Section.kTop + GetBeam(Index).Setback);
                GetBeam(Index).Coped.dc2 = Math.Max(GetBeam(Index).Coped.dc2, GetBeam(Index).Section.kBot + GetBeam(Index).Setback);
                if (GetConnector(GetUpperConnectorIndex(GetConnectorIndex(Index))) != null)
                {
                    GetBeam(Index).Coped.ct = Math.Max(GetBeam(Index).Coped.ct, GetConnector(GetConnectorIndex(Index)).LengthOnBeamSide);
                }
                if (GetConnector(GetLowerConnectorIndex(GetConnectorIndex(Index))) != null)
                {
                    GetBeam(Index).Coped.cb = Math.Max(GetBeam(Index).Coped.cb, GetConnector(GetConnectorIndex(Index)).LengthOnBeamSide);
                }
            }
        }

        /// <summary>
        /// Does nothing unless the position is flagged as having a beam; otherwise it replaces any
        /// existing beam with a new TBeam, so earlier material, setback and cope values are lost
        /// and must be set again.
        /// </summary>
        private void CreateBeams(BeamPosition Index, Section Section)
        {
            if (!(GetHasBeam(Index)))
            {
                return;
            }
            m_beams[Index] = new TBeam();
            m_beams[Index].Location = CreateBeams_GetLocation(Index);
        }

        /// <summary>
        /// The four cope getters return 0 when no beam exists at the position instead of failing.
        /// </summary>
        private double GetCopedcb(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.cb;
            }
            return 0;
        }

        private double GetCopedct(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.ct;
            }
            return 0;
        }

        private double GetCopeddc1(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.dc1;
            }
            return 0;
        }

        private double GetCopeddc2(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Coped.dc2;
            }
            return 0;
        }

        /// <summary>
        /// Uses the column's out-of-plane depth as its width.
        /// </summary>
        private double GetColumnWidth()
        {
            return m_column.OutOfPlaneDepth;
        }

        //*** 3D ***************************************************************
        private void DrawSupport(Id3d d3d, TSupport SupportObject, double Rotation, int Location)
        {
            // The support drawing receives packed section, eccentricity and location data;
            // Rotation is not passed on.
            var Support_3DDrawingSupport = new TSupport3DDrawing(d3d, GetSupportDataToDrawing(SupportObject, Location), SupportObject.PositionType);
            Support_3DDrawingSupport.Draw();
        }

        private void DrawBeam(Id3d d3d, TBeam BeamObject, double Rotation, int Location, BuiltUpIFlangePosition flangePosition)
        {
            var Support_3DDrawingMember = new TBeam3DDrawingShapeI(d3d, GetBeamDataToDrawing(BeamObject, Location, flangePosition), BeamObject.DogBone, BeamObject.Coped);
            Support_3DDrawingMember.Draw(Rotation, false);
        }

        /// <summary>
        /// On a K side one combined plate is drawn, using the lower brace's gusset thickness on
        /// that side; any position other than Right or Left draws with thickness 0.
        /// </summary>
        private void DrawKBrace(Id3d d3d, BeamPosition Position)
        {
            double tp;

            if (Position == BeamPosition.Right)
            {
                tp = LowerRightBrace.GussetPlate.tp;
            }
            else
            {
                if (Position == BeamPosition.Left)
                {
                    tp = LowerLeftBrace.GussetPlate.tp;
                }
                else
                {
                    tp = 0.0;
                }
            }
            d3d.DrawGussetPlate(GetKBraceVertexes(Position), tp);
        }

        /// <summary>
        /// Maps a beam to the column connector on its side; any position other than Left falls back
        /// to RightColumn.
        /// </summary>
        private ConnectorPosition GetConnectorIndex(BeamPosition Position)
        {
            BeamPosition _with1 = Position;
            switch (_with1)
            {
                case BeamPosition.Right:
                    return ConnectorPosition.RightColumn;
                case BeamPosition.Left:
                    return ConnectorPosition.LeftColumn;
                default:
                    return ConnectorPosition.RightColumn;
            }
        }

        /// <summary>
        /// Draws a continuous clip angle only when the position is continuous and a clip angle
        /// exists there.
        /// </summary>
        private void DrawContinuousConnectors(Id3d d3d, ConnectorPosition Index)
        {
            if (!(IsContinuous(Index)))
            {
                return;
            }
            TClipAngleGussetConnectorDXF ClipAngle = GetClipAngle(Index);
            if (ClipAngle == null)
            {
                return;
            }

            d3d.PushMatrix();
            XYZ.xyz Position = GetConnectorInsertionPoint(Index);
            // The drawing origin takes the insertion point's x and z, but its y is replaced by the
            // continuous eccentricity.
            d3d.Translate(Position.x, GetContinuousEccentricity(Index), Position.z);
            d3d.RotateAboutZ(GetConnectorRotationAngleAboutZ(Index));
            // Forces the angle to the joint's continuous length; UseUserLength remains true after
            // drawing, and GetContinuousConnectorY turns it off only temporarily.
            ClipAngle.UserLength = GetContinuousGlobalLength(Index);
            ClipAngle.UseUserLength = true;
            bool locatedAtColumnLeft = Index == ConnectorPosition.LeftColumn;
            ClipAngle.Clearance = GetAnglesMaximumClearance(ClipAngle.BeamSectionTw, locatedAtColumnLeft);
            // UpdateData must run after the length and clearance change, or DrawOnlySection would
            // draw stale geometry.
            ClipAngle.UpdateData();
            ClipAngle.DrawOnlySection(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Clearance is the thickest of the beam web and the gusset plates on that side; a missing
        /// brace counts as 0, e.g. beam 0.5 with only an upper gusset of 0.75 gives 0.75.
        /// </summary>
        private double GetAnglesMaximumClearance(double beamThickness, bool locatedAtColumnLeft)
        {
            var upperGussetPlateThickness = 0.0;
            var lowerGussetPlateThickness = 0.0;
            if (locatedAtColumnLeft)
            {
                if (HasUpperLeftBrace)
                    upperGussetPlateThickness = UpperLeftBraceGussetPlatet;
                if (HasLowerLeftBrace)
                    lowerGussetPlateThickness = LowerLeftBraceGussetPlatet;
            }
            else
            {
                if(HasUpperRightBrace)
                    upperGussetPlateThickness = UpperRightBraceGussetPlatet;
                if(HasLowerRightBrace)
                    lowerGussetPlateThickness = LowerRightBraceGussetPlatet;
            }                                 
            var maximumGussetPlateThickness = Math.Max(upperGussetPlateThickness, lowerGussetPlateThickness);
            return Math.Max(beamThickness, maximumGussetPlateThickness);
        }

        private bool GetHasBeam(BeamPosition Index)
        {
            return m_hasBeams[Index];
        }

        private Material GetBeamMaterial(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Material;
            }
            return null;
        }

        private Material GetColumnMaterial()
        {
            return m_column.Material;
        }

        /// <summary>
        /// Unlike the sibling getters this has no null check, so a beam must exist at Index.
        /// </summary>
        private Section GetBeamSection(BeamPosition Index)
        {
            return GetBeam(Index).Section;
        }

        private double GetBeamSetback(BeamPosition Index)
        {
            if (GetBeam(Index) != null)
            {
                return GetBeam(Index).Setback;
            }
            return 0;
        }

        private Section GetColumnSection()
        {
            return m_column.Section;
        }

        private double GetBeamWidth(BeamPosition Position)
        {
            if (GetBeam(Position) != null)
            {
                return GetBeam(Position).SectionWidth;
            }
            return 0;
        }

        private void SetBeamMaterial(BeamPosition Index, Material Value)
        {
            if (GetBeam(Index) != null)
                GetBeam(Index).Material = Value;
        }

        /// <summary>
        /// Calls CreateBeams first, which rebuilds the beam when the position is flagged;
        /// SetHasBeam must come before this, and material, setback and cope after it.
        /// </summary>
        private void SetBeamSection(BeamPosition Index, Section Value)
        {
            CreateBeams(Index, Value);
            // If the position is not flagged and no beam exists, the section is dropped.
            if (GetBeam(Index) == null)
            {
                return;
            }
            GetBeam(Index).Section = Value;
        }

        private void SetBeamSetback(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) == null)
            {
                return;
            }
            GetBeam(Index).Setback = Value;
            // Copies the setback onto the beam plate of the column connector on that side so the
            // beam and connector agree; that connector must exist.
            GetConnector(GetConnectorIndex(Index)).BeamPlate.Setback = Value;
        }

        /// <summary>
        /// The cope setters silently do nothing when there is no beam at the position.
        /// </summary>
        private void SetCopedcb(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.cb = Value;
            }
        }

        private void SetCopedct(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.ct = Value;
            }
        }

        private void SetCopeddc1(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.dc1 = Value;
            }
        }

        private void SetCopeddc2(BeamPosition Index, double Value)
        {
            if (GetBeam(Index) != null)
            {
                GetBeam(Index).Coped.dc2 = Value;
            }
        }

        private void SetColumnMaterial(Material Value)
        {
            m_column.Material = Value;
        }

        private void SetColumnSection(Section Value)
        {
            m_column.Section = Value;
        }

        private void SetHasBeam(BeamPosition Index, bool Value)
        {
            m_hasBeams[Index] = Value;
        }

        /// <summary>
        /// The upper and lower gussets on one side share a single plate index, the upper one; any
        /// other value is returned unchanged.
        /// </summary>
        private BracePosition GetGussetPlateIndex(BracePosition BraceIndex)
        {
            BracePosition _with2 = BraceIndex;
            switch (_with2)
            {
                case BracePosition.UpperRight:
                case BracePosition.LowerRight:
                    return BracePosition.UpperRight;
                case BracePosition.UpperLeft:
                case BracePosition.LowerLeft:
                    return BracePosition.UpperLeft;
                default:
                    return BraceIndex;
            }
        }

        /// <summary>
        /// Swaps upper and lower on the same side; other values are returned unchanged.
        /// </summary>
        private BracePosition GetOppositeGussetPlateIndex(BracePosition BraceIndex)
        {
            BracePosition _with3 = BraceIndex;
            switch (_with3)
            {
                case BracePosition.UpperRight:
                    return BracePosition.LowerRight;
                case BracePosition.LowerRight:
                    return BracePosition.UpperRight;
                case BracePosition.UpperLeft:
                    return BracePosition.LowerLeft;
                case BracePosition.LowerLeft:
                    return BracePosition.UpperLeft;
                default:
                    return BraceIndex;
            }
        }

        /// <summary>
        /// Saves the clip angle's UseUserLength flag and turns it off while the extents are
        /// computed, then restores it, so the caller's setting survives.
        /// </summary>
        private void GetContinuousConnectorY(ConnectorPosition Index, out double Ymax, out double Ymin)
        {
            bool Flag = GetClipAngle(Index).UseUserLength;
            GetClipAngle(Index).UseUserLength = false;
            ConnectorPosition _with4 = Index;
            switch (_with4)
            {
                // The four corner column connectors use column geometry, the two side column
                // connectors use beam geometry, and any other position yields 0 for both limits.
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                    GetContinuousConnectorY_ColumnConnectorY(Index, out Ymax, out Ymin);
                    break;
                case ConnectorPosition.RightColumn:
                case ConnectorPosition.LeftColumn:
                    GetContinuousConnectorY_BeamConnectorY(Index, out Ymax, out Ymin);
                    break;
                default:
                    Ymax = 0;
                    Ymin = 0;
                    break;
            }
            GetClipAngle(Index).UseUserLength = Flag;
        }

        /// <summary>
        /// Left is 1, Right is 2, anything else 0; these match the Location values passed to
        /// DrawBeam for each side.
        /// </summary>
        private int CreateBeams_GetLocation(BeamPosition Index)
        {
            BeamPosition _with9 = Index;
            switch (_with9)
            {
                case BeamPosition.Left:
                    return 1;
                case BeamPosition.Right:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// All right-side column connectors share the RightColumn clip angle's section, all
        /// left-side ones the LeftColumn section; other positions get null.
        /// </summary>
        private Section UpdateContinuosConnector_GetContinuosSection(ConnectorPosition Index)
        {
            ConnectorPosition _with12 = Index;
            switch (_with12)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerRightColumn:
                case ConnectorPosition.RightColumn:
                    return GetClipAngle(ConnectorPosition.RightColumn).Section;
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LeftColumn:
                    return GetClipAngle(ConnectorPosition.LeftColumn).Section;
                default:
                    return null;
            }
        }

        /// <summary>
        /// In manual geometry the upper gusset's LV is the K length; otherwise it is the vertical
        /// gap between vertex 4 of the upper and lower gussets, e.g. 12 and -8 give 20.
        /// </summary>
        private double UpdateConnectorLengths_GetKLength(BracePosition UpperBraceIndex, BracePosition LowerBraceIndex)
        {
            if (ManualGeometry.IsManualMethod())
            {
                return GetBrace(UpperBraceIndex).GussetPlate.LV;
            }
            return GetBrace(UpperBraceIndex).GussetPlate.Vertexes[4].y - GetBrace(LowerBraceIndex).GussetPlate.Vertexes[4].y;
        }

        /// <summary>
        /// The beam interface length is the gusset-to-beam edge less the brace's WeldBegin, so the
        /// weld starts past that offset.
        /// </summary>
        private double UpdateConnectorLengths_GetBeamInterfaceLength(ConnectorPosition Index)
        {
            TBraceDXF Brace = GetBrace(GetBraceIndex(Index));
            return Brace.GussetPlate.GetGussetToBeamLength() - Brace.WeldBegin;
        }

        private double UpdateConnectorLengths_GetColumnInterfaceLength(ConnectorPosition Index)
        {
            TBraceDXF Brace = GetBrace(GetBraceIndex(Index));
            return Brace.GussetPlate.GetGussetToColumnLength();
        }

        /// <summary>
        /// Both neighbouring connectors present gives Lateral welds only; if either is missing the
        /// arrangement is TopLateral.
        /// </summary>
        private FilletArrangeType UpdateConnectorWeldLengths_GetWeldTypeBeam(ConnectorPosition Index)
        {
            if (GetConnector(GetUpperConnectorIndex(Index)) == null)
            {
                return FilletArrangeType.TopLateral;
            }
            if (GetConnector(GetLowerConnectorIndex(Index)) == null)
            {
                return FilletArrangeType.TopLateral;
            }
            return FilletArrangeType.Lateral;
        }

        /// <summary>
        /// Beam connectors always get Full welds and corner column connectors TopLateral; only the
        /// continuous side connectors depend on their neighbours.
        /// </summary>
        private FilletArrangeType UpdateConnectorWeldLengths_GetWeldType(ConnectorPosition Index)
        {
            ConnectorPosition _with13 = Index;
            switch (_with13)
            {
                case ConnectorPosition.UpperRightBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.UpperRightColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.UpperLeftBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.UpperLeftColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.LowerLeftBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerLeftColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.LowerRightBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerRightColumn:
                    return FilletArrangeType.TopLateral;
                case ConnectorPosition.RightColumn:
                case ConnectorPosition.LeftColumn:
                    return UpdateConnectorWeldLengths_GetWeldTypeBeam(Index);
                case ConnectorPosition.UpperBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerBeam:
                    return FilletArrangeType.Full;
                default:
                    return FilletArrangeType.Full;
            }
        }

        /// <summary>
        /// Translates the weld arrangement into the sides where the angle runs continuously:
        /// Lateral to BOTH, TopLateral to BOTTOM, BottomLateral to TOP, Full or unknown to NONE.
        /// </summary>
        private ContinuousAngle UpdateConnectorWeldLengths_GetContinuousAt(ConnectorPosition Index)
        {
            FilletArrangeType ArrangeType = UpdateConnectorWeldLengths_GetWeldType(Index);
            switch (ArrangeType)
            {
                case FilletArrangeType.Lateral:
                    return ContinuousAngle.BOTH;
                case FilletArrangeType.BottomLateral:
                    return ContinuousAngle.TOP;
                case FilletArrangeType.Full:
                    return ContinuousAngle.NONE;
                case FilletArrangeType.TopLateral:
                    return ContinuousAngle.BOTTOM;
                default:
                    return ContinuousAngle.NONE;
            }
        }

        private void GetContinuousConnectorY_ColumnConnectorY(ConnectorPosition Index, out double Ymax, out double Ymin)
        {
            // The vertical eccentricity points up for upper connectors and down for lower ones;
            // other positions keep +1.
            double SignOfPositive = 1;
            ConnectorPosition _with10 = Index;
            switch (_with10)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.UpperLeftColumn:
                    SignOfPositive = 1;
                    break;
                case ConnectorPosition.LowerLeftColumn:
                case ConnectorPosition.LowerRightColumn:
                    SignOfPositive = -1;
                    break;
            }
            XYZ.xyz Position = GetConnectorInsertionPoint(Index);
            // Extents are the connector length centred on the insertion point plus the signed
            // eccentricity, e.g. y 10, length 6, eccentricity 1 gives 8..14 for an upper connector
            // and 6..12 for a lower one.
            Ymin = Position.y - GetConnector(Index).Length / 2 + SignOfPositive * GetConnector(Index).VerticalEccentricity;
            Position = GetConnectorInsertionPoint(Index);
            Ymax = Position.y + GetConnector(Index).Length / 2 + SignOfPositive * GetConnector(Index).VerticalEccentricity;
            // ArrayList.Contains compares the boxed enum values by value, so the position checks
            // below behave like equality tests.
            ArrayList _with11 = new ArrayList();
            _with11.AddRange(new ConnectorPosition[] { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn });
            if (_with11.Contains(Index))
            {
                // An upper connector's bottom is clipped to the y of its gusset's vertex 0, and a
                // lower connector's top likewise, so the angle stops at the gusset plate.
                Ymin = GetBrace(GetBraceIndex(Index)).GussetPlate.Vertexes[0].y;
            }
            _with11 = new ArrayList();
            _with11.AddRange(new ConnectorPosition[] { ConnectorPosition.LowerRightColumn, ConnectorPosition.LowerLeftColumn });
            if (_with11.Contains(Index))
            {
                Ymax = GetBrace(GetBraceIndex(Index)).GussetPlate.Vertexes[0].y;
            }
        }

        private void GetContinuousConnectorY_BeamConnectorY(ConnectorPosition Index, out double Ymax, out double Ymin)
        {
            // Starts from the connector length centred on the insertion point plus its
            // eccentricity, then clips each end to the beam when a neighbour connector exists on
            // that side.
            Ymin = GetConnectorInsertionPoint(Index).y - GetConnector(Index).Length / 2 + GetConnector(Index).VerticalEccentricity;
            Ymax = GetConnectorInsertionPoint(Index).y + GetConnector(Index).Length / 2 + GetConnector(Index).VerticalEccentricity;
            TBeam Beam = GetBeam(GetConnectorBeamIndex(Index));
            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
            {
                // The top limit becomes the beam's top less the top cope depth dc1, e.g. insertion
                // y 0, depth 20, dc1 2 gives Ymax 8; the bottom uses dc2 the same way.
                Ymax = GetConnectorInsertionPoint(Index).y + (Beam.SectionDepth) / 2 - Beam.Coped.dc1;
            }
            if (GetConnector(GetLowerConnectorIndex(Index)) != null)
            {
                Ymin = GetConnectorInsertionPoint(Index).y - (Beam.SectionDepth) / 2 + Beam.Coped.dc2;
            }
        }

        /// <summary>
        /// Connectors and gussets are drawn in a frame rotated -90° about Z, plus -90° about Y when
        /// the column is transversal; PopMatrix restores the caller's frame.
        /// </summary>
        protected void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            if ((ColumnOrientation == SupportOrientation.Transversal))
            {
                d3d.RotateAboutY(-90);
            }
            DrawInterfaceConnectorsAndGussests(d3d);
            d3d.PopMatrix();
        }

        protected void DrawMembersAndConnectors(Id3d d3d)
        {
            // Connectors, gussets and members are drawn first, and member data is refreshed before
            // the column and beams are placed.
            DrawInterfaceConnectorsGussestsAndMembers(d3d);
            UpdateMembersData();
            d3d.PushMatrix();
            // The column is shifted by half its depth and centred vertically on the gusset extents
            // from GetColumnDifference.
            d3d.Translate(GetColumnDepth() / 2, GetColumnDifference(), 0);
            DrawSupport(d3d, m_column, 0, 0);
            d3d.PopMatrix();
            if (LeftBeam != null)
            {
                d3d.PushMatrix();
                // Each beam sits outside the column face plus its setback, mirrored for the left
                // beam (180° rotation, location 1), and is raised by half its vertical difference.
                d3d.Translate(-GetColumnDepth() / 2 - LeftBeam.Setback, GetBeamVerticalDifference(BeamPosition.Left) / 2, 0);
                DrawBeam(d3d, LeftBeam, 180, 1, LeftBeamFlangePosition);
                d3d.PopMatrix();
            }
            if (RightBeam != null)
            {
                d3d.PushMatrix();
                d3d.Translate(GetColumnDepth() / 2 + RightBeam.Setback, GetBeamVerticalDifference(BeamPosition.Right) / 2, 0);
                DrawBeam(d3d, RightBeam, 0, 2, RightBeamFlangePosition);
                d3d.PopMatrix();
            }
        }

        protected TSupport Column
        {
            get
            {
                return m_column;
            }
        }

        protected TBeam RightBeam
        {
            get
            {
                return GetBeam(BeamPosition.Right);
            }
        }

        protected TBeam LeftBeam
        {
            get
            {
                return GetBeam(BeamPosition.Left);
            }
        }

        protected override TGussetJointSeismicDesignData GetSeismicDesignData()
        {
            return m_seismicDesignData;
        }

        protected double GetColumnDepth()
        {
            if (((m_column.PositionType == JointType.BeamToColumnWeb)
                        && (m_column.Section.Shape == SectionShapes.I)))
            {
                return m_column.Section.tw;
            }
            return m_column.InPlaneDepth;
        }

        /// <summary>
        /// Returns the midpoint of the vertical range covered by all gusset limit points; because
        /// the range starts at 0, it always includes y = 0, e.g. max 30 and min -10 give 10.
        /// </summary>
        protected double GetColumnDifference()
        {
            double YMaximum = 0;
            double YMinimum = 0;
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                XYZ.xyz YPointMaximum;
                XYZ.xyz YPointMinimum;
                GetBraceGussetLimits(Index, out YPointMaximum, out YPointMinimum);
                YMaximum = Math.Max(YMaximum, Math.Max(YPointMaximum.y, YPointMinimum.y));
                YMinimum = Math.Min(YMinimum, Math.Min(YPointMaximum.y, YPointMinimum.y));
            }

            return (YMaximum + YMinimum) / 2;
        }

        protected RDrawingSupportData GetSupportDataToDrawing(TSupport SupportObject, int Location)
        {
            // Packs the support's three eccentricities with its section, length, setback, location
            // and the joint's supporting flange position.
            REccentricity Eccentricities = new REccentricity(SupportObject.HorizontalEccentricity, SupportObject.VerticalEccentricity, SupportObject.LateralEccentricity);
            return new RDrawingSupportData(SupportObject.Section, Eccentricities, SupportObject.DrawingLength, SupportObject.Setback, SupportObject.Location, PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }

        private SectionIInfo CreateBeamSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }

        protected RDrawingBeamData GetBeamDataToDrawing(TBeam BeamObject, int Location, BuiltUpIFlangePosition flangePosition)
        {
            REccentricity Eccentricities = new REccentricity(BeamObject.HorizontalEccentricity, BeamObject.VerticalEccentricity, BeamObject.LateralEccentricity);
            // The flange position goes both into the section info and into the drawing data
            // itself.
            return new RDrawingBeamData(CreateBeamSectionInfo(BeamObject.Section, flangePosition), Eccentricities, BeamObject.DrawingLength, BeamObject.Setback, BeamObject.SlopeAngle, BeamObject.SkewAngle, false, BeamObject.Location, PlateDirection.NotConsidered, flangePosition);
        }

        protected override void DrawIntefacesConnectors(Id3d d3d)
        {
            // The base connectors are drawn first, then the continuous clip angles on both sides.
            base.DrawIntefacesConnectors(d3d);
            DrawContinuousConnectors(d3d, ConnectorPosition.RightColumn);
            DrawContinuousConnectors(d3d, ConnectorPosition.LeftColumn);
        }

        protected override void DrawGussets(Id3d d3d)
        {
            // On a K side a single combined plate replaces the two individual gusset plates;
            // otherwise each existing brace draws its own plate.
            if (IsKSide(BeamPosition.Right))
            {
                DrawKBrace(d3d, BeamPosition.Right);
            }
            else
            {
                if (UpperRightBrace != null)
                {
                    UpperRightBrace.DrawGussetPlate(d3d);
                }
                if (LowerRightBrace != null)
                {
                    LowerRightBrace.DrawGussetPlate(d3d);
                }
            }
            if (IsKSide(BeamPosition.Left))
            {
                DrawKBrace(d3d, BeamPosition.Left);
            }
            else
            {
                if (UpperLeftBrace != null)
                {
                    UpperLeftBrace.DrawGussetPlate(d3d);
                }
                if (LowerLeftBrace != null)
                {
                    LowerLeftBrace.DrawGussetPlate(d3d);
                }
            }
        }

        /// <summary>
        /// Places a vertical segment of length LV at Xcoord between YBot and YTop; values within
        /// MathEx.ZERO of LV/2 count as reaching it.
        /// </summary>
        private void CalculateExtremeVertexesForManualGeometry(double YTop, double YBot, double LV, double Xcoord, out XYZ.xyz InitialPoint, out XYZ.xyz FinalPoint)
        {
            double minimalValue;
            double maximumValue;
            // When both half-heights exceed LV/2 or both fall short of it, the segment is centred
            // on 0, e.g. YTop 2, YBot -2, LV 8 gives -4..4.
            if (!(Math.Max(YTop, Math.Abs(YBot)) >= ((LV / 2) + MathEx.ZERO)
                        && Math.Min(YTop, Math.Abs(YBot)) <= ((LV / 2) + MathEx.ZERO)))
            {
                minimalValue = -LV / 2;
                maximumValue = LV / 2;
            }
            else if (YTop > Math.Abs(YBot) + MathEx.ZERO && YTop > ((LV / 2) + MathEx.ZERO))
            {
                minimalValue = YBot;
                maximumValue = LV + YBot;
            }
            else
            {
                // Otherwise it ends at YTop and runs down LV, e.g. YTop 3, YBot -10, LV 8 gives
                // -5..3.
                minimalValue = -(LV - YTop);
                maximumValue = YTop;
            }
            InitialPoint = new XYZ.xyz(Xcoord, minimalValue);
            FinalPoint = new XYZ.xyz(Xcoord, maximumValue);
        }
    }
}
