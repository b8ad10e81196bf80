/*
 * Overrides gusset-joint behaviour for a joint built on one column (m_column) with optional left
 * and right beams and up to four braces, upper and lower on each side. The gusset plate setters
 * first call the base setter, then copy the same value onto the bolted end plate stiffeners and
 * directly welded plates at the brace's beam and column connectors. The update methods set member
 * drawing lengths, brace beam offsets, connector plate lengths and the data of continuous clip
 * angles. A side with both braces but no beam is treated as a K side, where one combined gusset
 * outline and one column connector length cover both braces. A continuous column connector spans
 * from the top of its upper neighbour to the bottom of its lower neighbour.
 */
using System;
using System.Collections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Members;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Data;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        #region Private Methods

        /// <summary>
        /// Builds the six-vertex outline of the combined gusset on a K side from the two brace
        /// plates on that side, so both braces on that side must exist. For any position other than
        /// Right or Left, all six entries stay at their default values.
        /// </summary>
        protected xyz[] GetKBraceVertexes(BeamPosition Position)
        {
            xyz[] Result = new xyz[6];
            xyz v3, v4;
            if (Position == BeamPosition.Right)
            {
                // The right side takes lower plate vertices 4, 3, 2 into slots 0 to 2, then upper
                // plate vertices 2, 3, 4 into slots 3 to 5.
                for (int i = 0; i <= 2; i++)
                    Result[i] = LowerRightBrace.GussetPlate.Vertexes[4 - i];
                for (int i = 0; i <= 2; i++)
                    Result[i + 3] = UpperRightBrace.GussetPlate.Vertexes[2 + i];
                // With manual geometry, the two outer slots are recomputed from the highest
                // vertex-4 y and the lowest vertex-0 y of the two plates, together with the upper
                // plate's LV and vertex-0 x.
                if (ManualGeometry.IsManualMethod())
                {
                    CalculateExtremeVertexesForManualGeometry(Math.Max(UpperRightBrace.GussetPlate.Vertexes[4].y, LowerRightBrace.GussetPlate.Vertexes[4].y),
                        Math.Min(UpperRightBrace.GussetPlate.Vertexes[0].y, LowerRightBrace.GussetPlate.Vertexes[0].y), UpperRightBrace.GussetPlate.LV,
                        UpperRightBrace.GussetPlate.Vertexes[0].x, out v3, out v4);
                    Result[0] = v3;
                    Result[5] = v4;
                }
            }
            else if (Position == BeamPosition.Left)
            {
                // The left side reverses the order of the plates: upper plate vertices come first
                // and lower plate vertices last.
                for (int i = 0; i <= 2; i++)
                    Result[i] = UpperLeftBrace.GussetPlate.Vertexes[4 - i];
                for (int i = 0; i <= 2; i++)
                    Result[i + 3] = LowerLeftBrace.GussetPlate.Vertexes[2 + i];
                if (ManualGeometry.IsManualMethod())
                {
                    CalculateExtremeVertexesForManualGeometry(Math.Max(UpperLeftBrace.GussetPlate.Vertexes[4].y, LowerLeftBrace.GussetPlate.Vertexes[4].y),
                        Math.Min(UpperLeftBrace.GussetPlate.Vertexes[0].y, LowerLeftBrace.GussetPlate.Vertexes[0].y), UpperLeftBrace.GussetPlate.LV,
                        UpperLeftBrace.GussetPlate.Vertexes[0].x, out v3, out v4);
                    // Because the left outline starts with the upper plate, v3 and v4 go into the
                    // opposite end slots from the right side.
                    Result[5] = v3;
                    Result[0] = v4;
                }
            }
            return Result;
        }

        /// <summary>
        /// Maps a combined column position to its upper counterpart. Any other position comes back
        /// unchanged, so callers that test it for a connector then test the same position again.
        /// </summary>
        protected ConnectorPosition GetUpperConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn: return ConnectorPosition.UpperRightColumn;
                case ConnectorPosition.LeftColumn: return ConnectorPosition.UpperLeftColumn;
                default: return Index;
            }
        }

        /// <summary>
        /// Lower-side counterpart of GetUpperConnectorIndex: only RightColumn and LeftColumn are
        /// remapped.
        /// </summary>
        protected ConnectorPosition GetLowerConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn: return ConnectorPosition.LowerRightColumn;
                case ConnectorPosition.LeftColumn: return ConnectorPosition.LowerLeftColumn;
                default: return Index;
            }
        }

        /// <summary>
        /// Starts from the connector's own top and bottom y. An existing upper connector supplies
        /// the top and an existing lower connector supplies the bottom. For example, own 5 to -5
        /// with upper top 20 and lower bottom -18 gives 20 - (-18) = 38.
        /// </summary>
        protected Double GetContinuousGlobalLength(ConnectorPosition Index)
        {
            Double yT, yB, yUB, yLT;
            GetContinuousConnectorY(Index, out yT, out yB);
            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetUpperConnectorIndex(Index), out yT, out yUB);
            if (GetConnector(GetLowerConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetLowerConnectorIndex(Index), out yLT, out yB);
            return yT - yB;
        }

        /// <summary>
        /// Midpoint of the same combined span as GetContinuousGlobalLength, shifted by the
        /// connector's VerticalEccentricity: subtracted for RightColumn, added for LeftColumn, and
        /// left unchanged for any other position. For example, a span of 20 to -18 gives 1; with an
        /// eccentricity of 0.5 at RightColumn the result is 0.5.
        /// </summary>
        protected Double GetContinuousEccentricity(ConnectorPosition Index)
        {
            Double result;
            Double yT, yB, yUB, yLT;
            GetContinuousConnectorY(Index, out yT, out yB);
            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetUpperConnectorIndex(Index), out yT, out yUB);
            if (GetConnector(GetLowerConnectorIndex(Index)) != null)
                GetContinuousConnectorY(GetLowerConnectorIndex(Index), out yLT, out yB);
            result = (yT + yB) / 2;
            switch (Index)
            {
                case ConnectorPosition.RightColumn: result -= GetConnector(Index).VerticalEccentricity; break;
                case ConnectorPosition.LeftColumn: result += GetConnector(Index).VerticalEccentricity; break;
            }
            return result;
        }
        #endregion Private Methods

        #region Protected Methods

        protected override TSupport GetSupport() => m_column;

        /// <summary>
        /// After the base setter runs, the thickness is copied to the column-side bolted end plate
        /// stiffener and turns that stiffener on. Upper braces use the top stiffener and lower
        /// braces the bottom one. Directly welded plates at the beam and column connectors get the
        /// same thickness.
        /// </summary>
        protected override void SetBraceGussetPlatet(BracePosition index, Double value)
        {
            base.SetBraceGussetPlatet(index, value);
            if (GetBoltedEndPlate(GetConnectorToColumnIndex(index)) != null)
                switch (index)
                {
                    case BracePosition.UpperLeft:
                    case BracePosition.UpperRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).TopStiffenerThickness = value;
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).HasTopStiffener = true;
                        break;
                    case BracePosition.LowerLeft:
                    case BracePosition.LowerRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).BottomStiffenerThickness = value;
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).HasBottomStiffener = true;
                        break;
                    default:
                        // Reached only when a bolted end plate exists and the brace position is
                        // none of the four named ones.
                        throw new ArgumentException("Invalid brace position");
                }
            if (GetDirectlyWelded(GetConnectorToBeamIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToBeamIndex(index)).Thickness = value;
            if (GetDirectlyWelded(GetConnectorToColumnIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToColumnIndex(index)).Thickness = value;
        }

        /// <summary>
        /// Same routing as SetBraceGussetPlatet, but for material: stiffener materials are set
        /// without changing the HasTopStiffener or HasBottomStiffener flags.
        /// </summary>
        protected override void SetBraceGussetPlateMaterial(BracePosition index, Database.Material value)
        {
            base.SetBraceGussetPlateMaterial(index, value);
            if (GetBoltedEndPlate(GetConnectorToColumnIndex(index)) != null)
                switch (index)
                {
                    case BracePosition.UpperLeft:
                    case BracePosition.UpperRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).TopStiffenerMaterial = value;
                        break;
                    case BracePosition.LowerLeft:
                    case BracePosition.LowerRight:
                        GetBoltedEndPlate(GetConnectorToColumnIndex(index)).BottomStiffenerMaterial = value;
                        break;
                    default:
                        throw new ArgumentException("Invalid brace position");
                }
            if (GetDirectlyWelded(GetConnectorToBeamIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToBeamIndex(index)).PlateMaterial = value;
            if (GetDirectlyWelded(GetConnectorToColumnIndex(index)) != null)
                GetDirectlyWelded(GetConnectorToColumnIndex(index)).PlateMaterial = value;
        }

        /// <summary>
        /// Copies the weld onto the bolted end plate at the same position, if there is one. Upper
        /// beam and column positions use the top stiffener weld, lower ones the bottom. A bolted
        /// end plate at any other position, such as RightColumn, raises ArgumentException.
        /// </summary>
        protected override void SetDirectlyWeldedBeamWeld(ConnectorPosition Index, Database.Weld Value)
        {
            base.SetDirectlyWeldedBeamWeld(Index, Value);
            if (GetBoltedEndPlate(Index) != null)
                switch (Index)
                {
                    case ConnectorPosition.UpperLeftBeam:
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.UpperRightBeam:
                    case ConnectorPosition.UpperRightColumn:
                        GetBoltedEndPlate(Index).TopStiffenerWeld = Value;
                        break;
                    case ConnectorPosition.LowerLeftBeam:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightBeam:
                    case ConnectorPosition.LowerRightColumn:
                        GetBoltedEndPlate(Index).BottomStiffenerWeld = Value;
                        break;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
        }

        /// <summary>
        /// Same position routing as SetDirectlyWeldedBeamWeld, applied to the stiffener weld size
        /// instead of the weld.
        /// </summary>
        protected override void SetDirectlyWeldedBeamWeldSize(ConnectorPosition index, double value)
        {
            base.SetDirectlyWeldedBeamWeldSize(index, value);
            if (GetBoltedEndPlate(index) != null)
                switch (index)
                {
                    case ConnectorPosition.UpperLeftBeam:
                    case ConnectorPosition.UpperLeftColumn:
                    case ConnectorPosition.UpperRightBeam:
                    case ConnectorPosition.UpperRightColumn:
                        GetBoltedEndPlate(index).TopStiffenerWeldSize = value;
                        break;
                    case ConnectorPosition.LowerLeftBeam:
                    case ConnectorPosition.LowerLeftColumn:
                    case ConnectorPosition.LowerRightBeam:
                    case ConnectorPosition.LowerRightColumn:
                        GetBoltedEndPlate(index).BottomStiffenerWeldSize = value;
                        break;
                    default:
                        throw new ArgumentException("Invalid connector position");
                }
        }

        /// <summary>
        /// Adds nothing to the base call; the vertical length is not copied onto any connector
        /// here.
        /// </summary>
        protected override void SetBraceGussetPlateVerLength(BracePosition index, Double value)
        {
            base.SetBraceGussetPlateVerLength(index, value);
        }

        /// <summary>
        /// A side is a K side only when both braces on that side exist and that side has no beam.
        /// Any other position gives false.
        /// </summary>
        protected override Boolean IsKSide(BeamPosition Position)
        {
            if (Position == BeamPosition.Right)
                return HasUpperRightBrace && HasLowerRightBrace && !HasRightBeam;
            else if (Position == BeamPosition.Left)
                return HasUpperLeftBrace && HasLowerLeftBrace && !HasLeftBeam;
            return false;
        }

        /// <summary>
        /// A brace is a K brace when its side is a K side; positions outside the four named ones
        /// give false.
        /// </summary>
        protected Boolean IsKBrace(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                case BracePosition.LowerRight:
                    return IsKSide(BeamPosition.Right);
                case BracePosition.UpperLeft:
                case BracePosition.LowerLeft:
                    return IsKSide(BeamPosition.Left);
            }
            return false;
        }

        /// <summary>
        /// True only when the joint-wide m_continuous flag is set, the connector is a clip angle
        /// gusset connector, and the position is one of the six column positions. Beam positions
        /// are never continuous.
        /// </summary>
        protected override Boolean GetContinuous(ConnectorPosition index)
        {
            if (m_continuous && GetConnector(index) is TClipAngleGussetConnectorDXF)
                return new ArrayList(new ConnectorPosition[] { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn,
                    ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn, ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }).Contains(index);
            else
                return false;
        }

        /// <summary>
        /// Maps a brace to the beam-side connector at the same corner; an unlisted position falls
        /// back to UpperRightBeam.
        /// </summary>
        protected override ConnectorPosition GetConnectorToBeamIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight: return ConnectorPosition.UpperRightBeam;
                case BracePosition.UpperLeft: return ConnectorPosition.UpperLeftBeam;
                case BracePosition.LowerLeft: return ConnectorPosition.LowerLeftBeam;
                case BracePosition.LowerRight: return ConnectorPosition.LowerRightBeam;
                default: return ConnectorPosition.UpperRightBeam;
            }
        }

        /// <summary>
        /// Column-side counterpart of GetConnectorToBeamIndex; an unlisted position falls back to
        /// UpperRightColumn.
        /// </summary>
        protected override ConnectorPosition GetConnectorToColumnIndex(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight: return ConnectorPosition.UpperRightColumn;
                case BracePosition.UpperLeft: return ConnectorPosition.UpperLeftColumn;
                case BracePosition.LowerLeft: return ConnectorPosition.LowerLeftColumn;
                case BracePosition.LowerRight: return ConnectorPosition.LowerRightColumn;
                default: return ConnectorPosition.UpperRightColumn;
            }
        }

        protected override TBeam GetBeam(BeamPosition Index) => m_beams[Index];

        /// <summary>
        /// On the right, takes the larger lower-limit x of the two right gussets, subtracts half
        /// the column depth and adds the beam depth. The left mirrors this with negated x. For
        /// example, limits 30 and 34, column depth 12 and beam depth 18 give 34 - 6 + 18 = 46. The
        /// beam at Index must exist.
        /// </summary>
        protected Double GetBeamLength(BeamPosition Index)
        {
            xyz llim, ulim;
            Double result = 0;
            if (Index == BeamPosition.Right)
            {
                GetBraceGussetLimits(BracePosition.UpperRight, out llim, out ulim);
                result = llim.x;
                GetBraceGussetLimits(BracePosition.LowerRight, out llim, out ulim);
                result = Math.Max(result, llim.x) - GetColumnLimit();
            }
            else if (Index == BeamPosition.Left)
            {
                GetBraceGussetLimits(BracePosition.UpperLeft, out llim, out ulim);
                result = -llim.x;
                GetBraceGussetLimits(BracePosition.LowerLeft, out llim, out ulim);
                result = Math.Max(result, -llim.x) - GetColumnLimit();
            }
            return result + GetBeam(Index).SectionDepth;
        }

        /// <summary>
        /// Lower braces with a beam use half the beam depth minus half the alignment difference;
        /// other braces with a beam use plus. Without a beam, a K brace gets half an inch and any
        /// other brace gets 0. For example, depth 18 and difference 4 give 7 below and 11 above.
        /// </summary>
        protected override Double GetBeamLimit(BracePosition Index)
        {
            ArrayList arr = new ArrayList { BracePosition.LowerLeft, BracePosition.LowerRight };
            if (arr.Contains(Index) && GetBeam(GetBeamIndex(Index)) != null)
                return (Double)GetBeam(GetBeamIndex(Index)).SectionDepth / 2 - (Double)GetBeamVerticalDifference(GetBeamIndex(Index)) / 2;
            else
                if (GetBeam(GetBeamIndex(Index)) != null)
                return (Double)GetBeam(GetBeamIndex(Index)).SectionDepth / 2 + GetBeamVerticalDifference(GetBeamIndex(Index)) / 2;
            else
                if (IsKBrace(Index))
                return 0.5 * GlobalUnitSystem.Length.In;
            else
                return 0;
        }

        /// <summary>
        /// Tracks the highest and lowest y over every brace's gusset limits, then adds two column
        /// depths. The running values start at 0, so the range always includes y = 0. For example,
        /// top 25, bottom -20 and depth 12 give 69.
        /// </summary>
        protected Double GetColumnLength()
        {
            var llim = default(xyz);
            var ulim = default(xyz);
            Double lytp = 0;
            Double lybt = 0;
            foreach (BracePosition i in Enum.GetValues(typeof(BracePosition)))
            {
                GetBraceGussetLimits(i, out llim, out ulim);
                lytp = Math.Max(lytp, Math.Max(llim.y, ulim.y));
                lybt = Math.Min(lybt, Math.Min(llim.y, ulim.y));
            }
            return lytp - lybt + 2 * m_column.SectionDepth;
        }

        /// <summary>
        /// Half the column depth: the distance from the column centreline to its face.
        /// </summary>
        protected override Double GetColumnLimit() => GetColumnDepth() / 2;

        /// <summary>
        /// When beams are aligned and both exist, returns how much shallower the requested beam is
        /// than the other; otherwise 0. For example, right 24 and left 18 give 6 for Left and 0 for
        /// Right.
        /// </summary>
        protected override Double GetBeamVerticalDifference(BeamPosition Index)
        {
            if (!m_alignBeams || LeftBeam == null || RightBeam == null)
                return 0;
            if (Index == BeamPosition.Left)
                return Math.Max(RightBeam.SectionDepth - LeftBeam.SectionDepth, 0);
            else
                return Math.Max(LeftBeam.SectionDepth - RightBeam.SectionDepth, 0);
        }

        /// <summary>
        /// Brace beam offsets are the beam's top cope (for upper braces) or bottom cope (for lower
        /// braces) plus its setback. They are assigned before the base update runs.
        /// </summary>
        protected override void UpdateBracesData()
        {
            if (UpperRightBrace != null && RightBeam != null)
                UpperRightBrace.BeamOffset = RightBeam.Coped.ct + RightBeam.Setback;
            if (UpperLeftBrace != null && LeftBeam != null)
                UpperLeftBrace.BeamOffset = LeftBeam.Coped.ct + LeftBeam.Setback;
            if (LowerLeftBrace != null && LeftBeam != null)
                LowerLeftBrace.BeamOffset = LeftBeam.Coped.cb + LeftBeam.Setback;
            if (LowerRightBrace != null && RightBeam != null)
                LowerRightBrace.BeamOffset = RightBeam.Coped.cb + RightBeam.Setback;
            base.UpdateBracesData();
            // After the base update, each column-side bolted end plate takes its stiffener weld
            // length from its brace's vertical length: the top stiffener for upper braces, the
            // bottom one for lower braces.
            foreach (BracePosition i in Enum.GetValues(typeof(BracePosition)))
            {
                if (GetBoltedEndPlate(GetConnectorToColumnIndex(i)) != null)
                {
                    switch (i)
                    {
                        case BracePosition.UpperLeft:
                        case BracePosition.UpperRight:
                            GetBoltedEndPlate(GetConnectorToColumnIndex(i)).TopStiffenerWeldLength = GetBrace(i).VerticalLength;
                            break;
                        case BracePosition.LowerLeft:
                        case BracePosition.LowerRight:
                            GetBoltedEndPlate(GetConnectorToColumnIndex(i)).BottomStiffenerWeldLength = GetBrace(i).VerticalLength;
                            break;
                        default:
                            throw new ArgumentException("Invalid brace position");
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the section of every existing continuous clip angle with a freshly computed
        /// one.
        /// </summary>
        protected void UpdateContinuosConnector()
        {
            foreach (ConnectorPosition i in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(i) != null)
                    if (IsContinuous(i))
                        GetClipAngle(i).Section = UpdateContinuosConnector_GetContinuosSection(i);
            }
        }

        /// <summary>
        /// Sets the column drawing length from the gusset extents and each existing beam's drawing
        /// length. A beam with a bolted end plate connector takes the plate thickness as its
        /// setback.
        /// </summary>
        protected void UpdateMembersData()
        {
            m_column.DrawingLength = GetColumnLength();

            foreach (BeamPosition i in Enum.GetValues(typeof(BeamPosition)))
            {
                if (GetBeam(i) != null)
                {
                    GetBeam(i).DrawingLength = GetBeamLength(i);
                    if (GetConnector(GetConnectorIndex(i)) is BoltedEndPlateConnector)
                        GetBeam(i).Setback = GetBoltedEndPlate(GetConnectorIndex(i)).Thickness;
                }
            }
        }
        
        /// <summary>
        /// Runs the base update, then stops if there is no connector at this position. Otherwise,
        /// if the position's brace exists, it sets plate lengths at the beam or column interface,
        /// then continuous clip angle data, then K-side column lengths. Later steps overwrite
        /// earlier ones.
        /// </summary>
        protected override void UpdateConnectorLengths(ConnectorPosition Index)
        {
            base.UpdateConnectorLengths(Index);

            if (GetConnector(Index) == null)
                return;

            if (GetBrace(GetBraceIndex(Index)) != null)
            {
                ConnectorPosition[] arr = new ConnectorPosition[4];
                arr[1] = ConnectorPosition.UpperLeftBeam;
                arr[2] = ConnectorPosition.LowerLeftBeam;
                arr[3] = ConnectorPosition.LowerRightBeam;
                // For the beam-side positions listed in arr, the directly welded length and both
                // plate dimensions L and h take the beam interface length, and the setback comes
                // from the gusset's SetBackBeam.
                if (new ArrayList(arr).Contains(Index))
                {
                    if (GetDirectlyWelded(Index) != null)
                        GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetBeamInterfaceLength(Index);

#pragma warning disable CS0618 // Member deprecated.
                    GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetBeamInterfaceLength(Index);
                    GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetBeamInterfaceLength(Index);
                    GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackBeam;
#pragma warning restore CS0618 // Member deprecated.
                }
            }

            // For the four corner column positions, the same fields take the column interface
            // length, and the setback comes from SetBackColumn.
            if (GetBrace(GetBraceIndex(Index)) != null)
                if (new ArrayList(new ConnectorPosition[] { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn,
                    ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn }).Contains(Index))
                {
                    if (GetDirectlyWelded(Index) != null)
                        GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetColumnInterfaceLength(Index);

#pragma warning disable CS0618 // Member deprecated.
                    GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetColumnInterfaceLength(Index);
                    GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetColumnInterfaceLength(Index);
                    GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackColumn;
                }

#pragma warning restore CS0618 // Member deprecated

            // The length is computed before UseUserLength is switched on, so the measurement is
            // not based on a user length left over from an earlier run. The edge distances are
            // then derived for the combined positions.
            if (IsContinuous(Index))
            {
                GetClipAngle(Index).UserLength = GetContinuousConnectorLength(Index);
                GetClipAngle(Index).BeamPlate.L = GetClipAngle(Index).UserLength;
                GetClipAngle(Index).BeamPlate.h = GetClipAngle(Index).UserLength;
                GetClipAngle(Index).UseUserLength = IsContinuous(Index);
                GetClipAngle(Index).AngleSupportLeV = GetContinuousSupportLeV(Index);
                GetClipAngle(Index).AngleBeamLeV = GetContinuousBeamLeV(Index);
            }

            // On a K side, the upper column connector's lengths are replaced by a length spanning
            // both braces on that side. The lower column connector keeps its own length.
            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                    if (IsKSide(BeamPosition.Right))
                    {
                        if (GetDirectlyWelded(Index) != null)
                            GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
#pragma warning disable CS0618 // Member deprecated.
                        GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                        GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
#pragma warning restore CS0618 // Member deprecated.
                    }

                    break;
                case ConnectorPosition.UpperLeftColumn:
                    if (IsKSide(BeamPosition.Left))
                    {
                        if (GetDirectlyWelded(Index) != null)
                            GetDirectlyWelded(Index).Length = UpdateConnectorLengths_GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
#pragma warning disable CS0618 // Member deprecated.
                        GetConnector(Index).BeamPlate.L = UpdateConnectorLengths_GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                        GetConnector(Index).BeamPlate.h = UpdateConnectorLengths_GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
#pragma warning restore CS0618  // Member deprecated
                    }

                    break;
            }
        }

        /// <summary>
        /// Only existing continuous connectors get a weld arrangement and a ContinuousAt value;
        /// every other connector is left untouched.
        /// </summary>
        protected override void UpdateConnectorWeldLengths(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
                return;

            if (!IsContinuous(Index))
                return;

            GetClipAngle(Index).WeldArrangeType = UpdateConnectorWeldLengths_GetWeldType(Index);
            GetClipAngle(Index).ContinuousAt = UpdateConnectorWeldLengths_GetContinuousAt(Index);
        }

        /// <summary>
        /// Saves UseUserLength and turns it off while measuring the connector's extent. The finally
        /// block restores the saved value even if the measurement throws.
        /// </summary>
        protected Double GetContinuousConnectorLength(ConnectorPosition Index)
        {
            bool useUserLength = GetClipAngle(Index).UseUserLength;
            GetClipAngle(Index).UseUserLength = false;
            try
            {
                Double yT, yB;
                GetContinuousConnectorY(Index, out yT, out yB);
                return yT - yB;
            }
            finally
            {
                GetClipAngle(Index).UseUserLength = useUserLength;
            }
        }

        /// <summary>
        /// A directly welded lower column connector on a side without a beam gets -2 times its
        /// insertion point y. For a continuous connector, this is replaced by the span midpoint
        /// relative to its insertion point, adjusted by VerticalEccentricity. For example, span 10
        /// to -6, insertion y 1 and eccentricity 0.5 at an upper position give 2 - 1 - 0.5 = 0.5.
        /// </summary>
        protected override Double GetConnectorEccentricity(ConnectorPosition Index)
        {
            Double result = 0;

            if (GetConnectorType(Index) == GussetConnectorType.DirectlyWelded)
                if (Index == ConnectorPosition.LowerLeftColumn && !HasLeftBeam || Index == ConnectorPosition.LowerRightColumn && !HasRightBeam)
                    result = -2 * GetConnectorInsertionPoint(Index).y;

            if (IsContinuous(Index))
            {
                bool useUserLength = GetClipAngle(Index).UseUserLength;
                GetClipAngle(Index).UseUserLength = false;

                Double yT, yB;
                GetContinuousConnectorY(Index, out yT, out yB);
                result = (yT + yB) / 2 - GetConnectorInsertionPoint(Index).y;

                switch (Index)
                {
                    case ConnectorPosition.UpperRightColumn:
                    case ConnectorPosition.UpperLeftColumn:
                        result = result - GetConnector(Index).VerticalEccentricity;
                        break;
                    case ConnectorPosition.LowerRightColumn:
                    case ConnectorPosition.LowerLeftColumn:
                        result = result + GetConnector(Index).VerticalEccentricity;
                        break;
                    case ConnectorPosition.RightColumn:
                    case ConnectorPosition.LeftColumn:
                        // A combined position adds the eccentricity when an upper connector exists
                        // and subtracts it otherwise, the same signs as a lower or an upper corner
                        // position.
                        if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                            result = result + GetConnector(Index).VerticalEccentricity;
                        else
                            result = result - GetConnector(Index).VerticalEccentricity;
                        break;
                }
                GetClipAngle(Index).UseUserLength = useUserLength;
            }
            return result;
        }

        /// <summary>
        /// Changes the support edge distance only for a continuous RightColumn or LeftColumn
        /// connector that has both an upper and a lower connector; otherwise the current value is
        /// returned. The value is half the beam depth minus the cope dc2 minus half the bolt group
        /// height, and never less than 1 in. For example, 9 - 2 - 3 = 4 for depth 18, dc2 2 and 3
        /// rows at 3.
        /// </summary>
        protected Double GetContinuousSupportLeV(ConnectorPosition Index)
        {
            Double result = GetClipAngle(Index).AngleSupportLeV;
            if (!IsContinuous(Index))
                return result;

            if (!new ArrayList { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }.Contains(Index))
                return result;

            if (GetConnector(GetUpperConnectorIndex(Index)) == null || GetConnector(GetLowerConnectorIndex(Index)) == null)
                return result;

            TBeam beama = GetBeam(GetConnectorBeamIndex(Index));
            return Math.Max(1 * GlobalUnitSystem.Length.In, beama.SectionDepth / 2 - beama.Coped.dc2
                - (GetClipAngle(Index).AngleSupportNrow - 1) * GetClipAngle(Index).AngleSupportSpaV / 2);
        }

        /// <summary>
        /// For a continuous combined position, centres the beam bolt group in the beam depth, with
        /// a floor of 1 in. For example, depth 18 and 4 rows at 3 give (18 - 9) / 2 = 4.5.
        /// </summary>
        protected Double GetContinuousBeamLeV(ConnectorPosition Index)
        {
            Double result = GetClipAngle(Index).AngleBeamLeV;
            if (!IsContinuous(Index))
                return result;

            if (!new ArrayList { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }.Contains(Index))
                return result;

            return Math.Max(1 * GlobalUnitSystem.Length.In, (GetBeam(GetConnectorBeamIndex(Index)).SectionDepth
                - (GetClipAngle(Index).AngleBeamNrow - 1) * GetClipAngle(Index).AngleBeamSpaV) / 2);
        }

        /// <summary>
        /// A continuous combined column connector that has an upper connector is turned 180 degrees
        /// about X from the base angle.
        /// </summary>
        protected override Double GetConnectorRotationAngleAboutX(ConnectorPosition Index)
        {
            Double result = base.GetConnectorRotationAngleAboutX(Index);
            if (!IsContinuous(Index))
                return result;

            if (!new ArrayList { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }.Contains(Index))
                return result;
            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
                result = result + 180;
            return result;
        }
        #endregion Protected Methods
    }
}
