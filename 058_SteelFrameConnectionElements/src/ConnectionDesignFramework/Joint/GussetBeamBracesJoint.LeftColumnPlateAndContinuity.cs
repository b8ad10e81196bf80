/*
 * Re-exposes the left-column connection settings of a column joint that carries gusset plates,
 * beams and braces, such as welds, bolts, hole and slot types, spacings, edge distances and bolt
 * rows. Each of these is a `new` property that reads and writes the base storage directly. The
 * file also keeps the continuity and moment-source settings and answers, from which beams and
 * braces exist, whether the joint or a connector position uses a K layout or a continuous
 * connector. It widens the 3D drawing box so it covers the column and both beams, and it fixes the
 * order of the data-update steps.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Members;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        /// <summary>
        /// Each `new` property here hides the base member of the same name and forwards both get
        /// and set to it, so the value is stored once in the base and no copy is kept here; callers
        /// see the same value through either type.
        /// </summary>
        public new Weld LeftColumnBeamBottomFlangeWeld
        {
            get { return base.LeftColumnBeamBottomFlangeWeld; }
            set { base.LeftColumnBeamBottomFlangeWeld = value; }
        }

        public new double LeftColumnBeamBottomFlangeWeldSize
        {
            get { return base.LeftColumnBeamBottomFlangeWeldSize; }
            set { base.LeftColumnBeamBottomFlangeWeldSize = value; }
        }

        public new Weld LeftColumnBeamWebWeld
        {
            get { return base.LeftColumnBeamWebWeld; }
            set { base.LeftColumnBeamWebWeld = value; }
        }

        public new double LeftColumnBeamWebWeldSize
        {
            get { return base.LeftColumnBeamWebWeldSize; }
            set { base.LeftColumnBeamWebWeldSize = value; }
        }

        public new Bolt LeftColumnBoltsSupport
        {
            get { return base.LeftColumnBoltsSupport; }
            set { base.LeftColumnBoltsSupport = value; }
        }

        public new HoleTypes LeftColumnSupportHoleType
        {
            get { return base.LeftColumnSupportHoleType; }
            set { base.LeftColumnSupportHoleType = value; }
        }

        public new SlotDirection LeftColumnSupportVertSlot
        {
            get { return base.LeftColumnSupportVertSlot; }
            set { base.LeftColumnSupportVertSlot = value; }
        }

        public new HoleTypes LeftColumnPlateHoleType
        {
            get { return base.LeftColumnPlateHoleType; }
            set { base.LeftColumnPlateHoleType = value; }
        }

        public new SlotDirection LeftColumnPlateVertSlot
        {
            get { return base.LeftColumnPlateVertSlot; }
            set { base.LeftColumnPlateVertSlot = value; }
        }

        public new double LeftColumnSupportSpaH
        {
            get { return base.LeftColumnSupportSpaH; }
            set { base.LeftColumnSupportSpaH = value; }
        }

        public new double LeftColumnPlateLeV
        {
            get { return base.LeftColumnPlateLeV; }
            set { base.LeftColumnPlateLeV = value; }
        }

        public new double LeftColumnPlateLeH
        {
            get { return base.LeftColumnPlateLeH; }
            set { base.LeftColumnPlateLeH = value; }
        }

        /// <summary>
        /// Bolt row counts are int while the spacings and flange distances beside them are double;
        /// all of them pass through unchanged, with no range checks at this level.
        /// </summary>
        public new int LeftColumnOuterTopBoltRow
        {
            get { return base.LeftColumnOuterTopBoltRow; }
            set { base.LeftColumnOuterTopBoltRow = value; }
        }

        public new double LeftColumnOuterTopBoltSpaV
        {
            get { return base.LeftColumnOuterTopBoltSpaV; }
            set { base.LeftColumnOuterTopBoltSpaV = value; }
        }

        public new double LeftColumnOuterTopBoltBeamFlangeDistance
        {
            get { return base.LeftColumnOuterTopBoltBeamFlangeDistance; }
            set { base.LeftColumnOuterTopBoltBeamFlangeDistance = value; }
        }

        public new int LeftColumnInnerTopBoltRow
        {
            get { return base.LeftColumnInnerTopBoltRow; }
            set { base.LeftColumnInnerTopBoltRow = value; }
        }

        public new double LeftColumnInnerTopBoltBeamFlangeDistance
        {
            get { return base.LeftColumnInnerTopBoltBeamFlangeDistance; }
            set { base.LeftColumnInnerTopBoltBeamFlangeDistance = value; }
        }

        public new double LeftColumnInnerTopBoltSpaV
        {
            get { return base.LeftColumnInnerTopBoltSpaV; }
            set { base.LeftColumnInnerTopBoltSpaV = value; }
        }

        public new int LeftColumnInnerBottomBoltRow
        {
            get { return base.LeftColumnInnerBottomBoltRow; }
            set { base.LeftColumnInnerBottomBoltRow = value; }
        }

        public new double LeftColumnInnerBottomBoltBeamFlangeDistance
        {
            get { return base.LeftColumnInnerBottomBoltBeamFlangeDistance; }
            set { base.LeftColumnInnerBottomBoltBeamFlangeDistance = value; }
        }

        public new double LeftColumnInnerBottomBoltSpaV
        {
            get { return base.LeftColumnInnerBottomBoltSpaV; }
            set { base.LeftColumnInnerBottomBoltSpaV = value; }
        }

        public new int LeftColumnOuterBottomBoltRow
        {
            get { return base.LeftColumnOuterBottomBoltRow; }
            set { base.LeftColumnOuterBottomBoltRow = value; }
        }

        public new double LeftColumnOuterBottomBoltSpaV
        {
            get { return base.LeftColumnOuterBottomBoltSpaV; }
            set { base.LeftColumnOuterBottomBoltSpaV = value; }
        }

        public new double LeftColumnOuterBottomBeamFlangeDistance
        {
            get { return base.LeftColumnOuterBottomBeamFlangeDistance; }
            set { base.LeftColumnOuterBottomBeamFlangeDistance = value; }
        }

        /// <summary>
        /// `m_continuous` is the master switch that `IsContinuous` checks first; while it is false,
        /// every connector position reports non-continuous, whatever beams or braces are present.
        /// </summary>
        public bool Continuous
        {
            get { return m_continuous; }
            set { m_continuous = value; }
        }

        /// <summary>
        /// Plain stored setting with no validation; nothing in this file reads it.
        /// </summary>
        public UFMMomentAppliedToInterface MomentProvidedBy
        {
            get { return m_momentProvidedBy; }
            set { m_momentProvidedBy = value; }
        }

        /// <summary>
        /// True when either side is a K side, or when on either side exactly one of the upper and
        /// lower braces exists and that side has no beam. Example: only an upper right brace and no
        /// right beam gives true. Both left braces plus a left beam, with no K side, falls through
        /// to the last line and gives false.
        /// </summary>
        public override bool IsKJoint()
        {
            if ((((IsKSide(BeamPosition.Right) || IsKSide(BeamPosition.Left)) || (HasUpperRightBrace && !HasLowerRightBrace && !HasRightBeam))
                || (!HasUpperRightBrace && HasLowerRightBrace && !HasRightBeam)) || (HasUpperLeftBrace && !HasLowerLeftBrace && !HasLeftBeam))
            {
                return true;
            }
            return !HasUpperLeftBrace && HasLowerLeftBrace && !HasLeftBeam;
        }

        /// <summary>
        /// Only the two upper column positions can be K connectors, and each mirrors `IsKSide` for
        /// its own side; every other position returns false.
        /// </summary>
        public override bool IsKConnector(ConnectorPosition ConnectorIndex)
        {
            switch (ConnectorIndex)
            {
                case ConnectorPosition.UpperRightColumn:
                    return IsKSide(BeamPosition.Right);
                case ConnectorPosition.UpperLeftColumn:
                    return IsKSide(BeamPosition.Left);
            }
            return false;
        }

        /// <summary>
        /// Beam-side positions (upper or lower) are continuous only when that side's beam exists,
        /// and the plain column positions are continuous when at least one brace exists on that
        /// side. Any other position is false, as is every position while `m_continuous` is off.
        /// </summary>
        public override bool IsContinuous(ConnectorPosition Index)
        {
            if (!m_continuous)
            {
                return false;
            }
            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                case ConnectorPosition.LowerRightColumn:
                    return HasRightBeam;
                case ConnectorPosition.UpperLeftColumn:
                case ConnectorPosition.LowerLeftColumn:
                    return HasLeftBeam;
                case ConnectorPosition.RightColumn:
                    return HasUpperRightBrace || HasLowerRightBrace;
                case ConnectorPosition.LeftColumn:
                    return HasUpperLeftBrace || HasLowerLeftBrace;
            }
            return false;
        }

        /// <summary>
        /// Starts from the base box and returns false at once if the base fails, leaving its out
        /// values as the base set them. Otherwise it only enlarges the box. Example: column depth
        /// 14, right beam drawing length 60 and setback 0.5 give Amaxx of at least 7 + 60 + 0.5 =
        /// 67.5. Column length 120 with column difference 6 makes y cover at least -54 to 66. On z,
        /// the column contributes half its width, but each beam contributes its full width.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            if (!base.Drawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz))
            {
                return false;
            }
            Amaxx = Math.Max(Amaxx, GetColumnDepth() / 2.0);
            Aminx = Math.Min(Aminx, -(GetColumnDepth() / 2.0));
            if (RightBeam != null)
            {
                Amaxx = Math.Max(Amaxx, GetColumnDepth() / 2.0 + RightBeam.DrawingLength + RightBeam.Setback);
            }
            if (LeftBeam != null)
            {
                Aminx = Math.Min(Aminx, -(GetColumnDepth() / 2.0) - LeftBeam.DrawingLength - LeftBeam.Setback);
            }
            Amaxy = Math.Max(Amaxy, GetColumnLength() / 2.0 + GetColumnDifference());
            Aminy = Math.Min(Aminy, -(GetColumnLength() / 2.0) + GetColumnDifference());
            Amaxz = Math.Max(Math.Max(Math.Max(Amaxz, (GetColumnWidth()) / 2.0), GetBeamWidth(BeamPosition.Right)), GetBeamWidth(BeamPosition.Left));
            Aminz = Math.Min(Math.Min(Math.Min(Aminz, -(GetColumnWidth() / 2.0)), -(GetBeamWidth(BeamPosition.Right))), -(GetBeamWidth(BeamPosition.Left)));
            return true;
        }

        /// <summary>
        /// The gusset plate and continuous connector updates run before `base.UpdateData`, and
        /// `ModifyGussetPlateVertexes` runs last, so the vertex changes work on the data that the
        /// base step leaves behind.
        /// </summary>
        public override void UpdateData()
        {
            UpdateGussetPlate();
            UpdateContinuosConnector();
            base.UpdateData();
            ModifyGussetPlateVertexes();
        }

        /// <summary>
        /// This property is required by the connector base, it is the main Column flange position
        /// </summary>
        public override BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            // Reads and writes go to the column member object, not to base storage, so `m_column`
            // must be set before this property is used.
            get { return m_column.SupportFlangePosition; }
            set { m_column.SupportFlangePosition = value; }
        }

        /// <summary>
        /// Like the left-column members, both beam flange positions forward to the base; the DXF
        /// subclass passes them into the left and right beam drawing data.
        /// </summary>
        public new BuiltUpIFlangePosition RightBeamFlangePosition
        {
            get { return base.RightBeamFlangePosition; }
            set { base.RightBeamFlangePosition = value; }
        }

        public new BuiltUpIFlangePosition LeftBeamFlangePosition
        {
            get { return base.LeftBeamFlangePosition; }
            set { base.LeftBeamFlangePosition = value; }
        }
    }
}
