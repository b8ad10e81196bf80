/*
 * Models an abstract column-base gusset joint that can carry braces, and is shared by derived
 * joint classes. It owns one column support, one seismic design data object, a moment-interface
 * setting and a supporting-flange setting. Connector plates are sized from the geometry of the
 * brace gusset plates: beam and column interface lengths become plate lengths. A connector whose
 * interface length falls below MathEx.ZERO is detached, and its gusset vertexes are recalculated.
 * Both drawing paths first rebuild the column's drawing length from the gusset extents, then place
 * the column relative to the joint origin. Most public properties forward to the base class or to
 * accessors keyed by connector position.
 */
using XYZ = MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    using System;
    using System.Collections.Generic;
    using System.Collections;

    /// <summary>
    /// This is the representative class of the column base gusset joints with braces.
    /// Nearly all its properties and functionalities are inherited by the derived classes.
    /// </summary>
    public abstract class GussetColumnBaseBracesJoint : GussetJointDXF
    {
        /// <summary>
        /// The column is created once in the constructor and never replaced, but its fields change.
        /// UpdateMembersData rewrites its DrawingLength, and the Column, ColumnSection,
        /// ColumnMaterial and ColumnOrientation members read and write it.
        /// </summary>
        private readonly TSupport m_column;
        /// <summary>
        /// Read and written only through MomentProvidedBy in this class; it keeps the enum default
        /// until that setter is called.
        /// </summary>
        private UFMMomentAppliedToInterface m_momentProvidedBy;
        /// <summary>
        /// Created in the constructor and returned unchanged by GetSeismicDesignData, which
        /// SeismicDesignData reads through.
        /// </summary>
        private readonly TGussetJointSeismicDesignData m_seismicDesignData;
        /// <summary>
        /// Backing field for SupportingMemberFlangePosition, which is also passed into
        /// RDrawingSupportData when the column is drawn.
        /// </summary>
        private BuiltUpIFlangePosition m_supportFlangePosition;

        #region General drawing

        /// <summary>
        /// Draws the column.
        /// </summary>
        /// <param name="d3d">The 3d drawer object.</param>
        private void DrawColumn(SteelFrameConnectionElements.Drawing._3D.Id3d d3d)
        {
            // Eccentricities are taken from the column in horizontal, vertical, lateral order, as
            // BuilderDxf does for the DXF view.
            REccentricity eccentricity = new REccentricity(m_column.HorizontalEccentricity, m_column.VerticalEccentricity, m_column.LateralEccentricity);
            // Draws at the current transform of d3d; DrawMembersConnectorsAndColumn translates to
            // the column centre before calling this.
            new TSupport3DDrawing(d3d, GetColumnDataToDrawing(eccentricity), m_column.PositionType).Draw();
        }

        /// <summary>
        /// Gets the column material.
        /// </summary>
        /// <returns>The column material.</returns>
        private Material GetColumnMaterial()
        {
            return m_column.Material;
        }

        /// <summary>
        /// Gets the column section.
        /// </summary>
        /// <returns>The column section.</returns>
        private Section GetColumnSection()
        {
            return m_column.Section;
        }

        /// <summary>
        /// sets the column material.
        /// </summary>
        /// <param name="Value">The column material.</param>
        private void SetColumnMaterial(Material Value)
        {
            m_column.Material = Value;
        }

        #endregion

        #region Get lengths and length limits for DXF

        /// <summary>
        /// Gives the connector length used on a K side. In manual geometry mode it is the upper
        /// gusset's LV. Otherwise it is the vertical gap between vertex 4 of the upper and lower
        /// gusset plates, so both plates need at least five vertexes. Example: an upper vertex 4 at
        /// y = 30 and a lower one at y = -10 give 40.
        /// </summary>
        private double GetKLength(BracePosition UpperBraceIndex, BracePosition LowerBraceIndex)
        {
            if (ManualGeometry.IsManualMethod())
            {
                // In manual mode the lower brace is not consulted at all.
                return GetBrace(UpperBraceIndex).GussetPlate.LV;
            }

            // Both braces must exist in the automatic case, since their gusset plates are read
            // without a null check.
            return GetBrace(UpperBraceIndex).GussetPlate.Vertexes[4].y - GetBrace(LowerBraceIndex).GussetPlate.Vertexes[4].y;
        }

        /// <summary>
        /// Beam-side interface length is the gusset-to-beam length minus the brace's WeldBegin.
        /// Example: 200 and 10 give 190. UpdateConnectorLengths removes the connector when the
        /// result falls below MathEx.ZERO.
        /// </summary>
        private double GetBeamInterfaceLength(ConnectorPosition Index)
        {
            var brace = GetBrace(GetBraceIndex(Index));
            return brace.GussetPlate.GetGussetToBeamLength() - brace.WeldBegin;
        }

        /// <summary>
        /// The column-side length takes the gusset-to-column length with no WeldBegin deduction,
        /// unlike the beam side.
        /// </summary>
        private double GetColumnInterfaceLength(ConnectorPosition Index)
        {
            var brace = GetBrace(GetBraceIndex(Index));
            return brace.GussetPlate.GetGussetToColumnLength();
        }

        #endregion

        /// <summary>
        /// Picks the weld arrangement for a side column position by looking at the two quarter
        /// connectors it maps to. If either the upper or the lower one is missing the result is
        /// TopLateral; only when both exist is it Lateral.
        /// </summary>
        private FilletArrangeType GetWeldTypeBeam(ConnectorPosition Index)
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
        /// Maps each connector position to a fillet weld arrangement. Beam positions, both upper
        /// and lower, give Full. The four quarter column positions give TopLateral. Unlisted
        /// positions fall to Full.
        /// </summary>
        private FilletArrangeType GetWeldType(ConnectorPosition Index)
        {
            switch (Index)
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
                    // Right and left column positions have no fixed answer; the result depends on
                    // which quarter connectors currently exist.
                    return GetWeldTypeBeam(Index);
                case ConnectorPosition.UpperBeam:
                    return FilletArrangeType.Full;
                case ConnectorPosition.LowerBeam:
                    return FilletArrangeType.Full;
                default:
                    return FilletArrangeType.Full;
            }
        }

        /// <summary>
        /// Converts the weld arrangement of a position into the side where the clip angle is
        /// continuous. Example: a RightColumn with both quarter connectors present gets Lateral,
        /// and so BOTH. With only one present it gets TopLateral, and so BOTTOM.
        /// </summary>
        private ContinuousAngle GetContinuousAt(ConnectorPosition Index)
        {
            switch (GetWeldType(Index))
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

        /// <summary>
        /// The column structural member.
        /// </summary>
        protected TSupport Column
        {
            // Hands out the same column instance this class uses, so changes made through it
            // affect drawing and length calculations here.
            get { return m_column; }
        }

        /// <summary>
        /// Gets the seismic design data.
        /// </summary>
        /// <returns>The seismic design data.</returns>
        protected override TGussetJointSeismicDesignData GetSeismicDesignData()
        {
            // Always returns the instance created in the constructor, because the field is
            // readonly.
            return m_seismicDesignData;
        }

        #region Column Members

        /// <summary>
        /// Gets the depth of the column.
        /// </summary>
        /// <returns>The depth of the column.</returns>
        protected double GetColumnDepth()
        {
            // Column depth is the column's InPlaneLength. Half of it gives the DXF horizontal
            // offset and GetColumnLimit.
            return m_column.InPlaneLength;
        }

        /// <summary>
        /// Gets the base plate offset applied to the column.
        /// </summary>
        /// <returns>The base plate offset.</returns>
        protected virtual double GetBasePlateOffset()
        {
            // The base returns zero, so the column is centred on its drawing length. An override
            // shifts it vertically in both the 3D and the DXF drawing, because both add this value
            // to the y translation.
            return 0.0;
        }

        /// <summary>
        /// Gets the longitudinal coordinate offset of the column.
        /// </summary>
        /// <returns>The longitudinal column offset.</returns>
        protected virtual double GetLongitudinalColumnOffset()
        {
            // BuilderDxf subtracts this value from x for the whole joint drawing; at zero there is
            // no shift.
            return 0.0;
        }

        /// <summary>
        /// Gets the column data to drawing.
        /// </summary>
        /// <param name="Eccentricity">The column's eccentricities.</param>
        protected RDrawingSupportData GetColumnDataToDrawing(REccentricity Eccentricity)
        {
            // DrawingLength is read as stored, so UpdateMembersData must run first, or the drawing
            // uses the length from an earlier update. Both drawing paths in this class do that.
            return new RDrawingSupportData(ColumnSection, Eccentricity, m_column.DrawingLength, m_column.Setback, 0, PlateDirection.NotConsidered, this.SupportingMemberFlangePosition);
        }

        #endregion

        #region General Drawing

        /// <summary>
        /// Only the upper braces have their gusset plates drawn here. A missing brace is skipped
        /// rather than drawn.
        /// </summary>
        protected override void DrawGussets(Id3d d3d)
        {
            if (UpperRightBrace != null)
            {
                UpperRightBrace.DrawGussetPlate(d3d);
            }

            if (UpperLeftBrace != null)
            {
                UpperLeftBrace.DrawGussetPlate(d3d);
            }
        }

        /// <summary>
        /// The DXF counterpart of DrawGussets, with the same null checks and the same two upper
        /// braces.
        /// </summary>
        protected override void DrawGussetsDxf(IDxf Dxf)
        {
            if (UpperRightBrace != null)
            {
                UpperRightBrace.DrawGussetPlateDxf(Dxf);
            }

            if (UpperLeftBrace != null)
            {
                UpperLeftBrace.DrawGussetPlateDxf(Dxf);
            }
        }

        /// <summary>
        /// Build the DXF drawing of the joint.
        /// </summary>
        protected override void BuilderDxf(IDxf Dxf, int ViewIndex)
        {
            // Refreshes the column drawing length from the current gusset extents before anything
            // is drawn.
            UpdateMembersData();
            // The outer matrix wraps both the column and the base drawing, so the longitudinal
            // offset applies to the whole joint. It is popped at the end to leave the caller's
            // transform untouched.
            Dxf.PushMatrix();
            Dxf.Translate(-GetLongitudinalColumnOffset(), 0.0);

            // Only view 0 draws the column laterally; other views get just the base drawing.
            if (ViewIndex == 0)
            {
                REccentricity eccentricity = new REccentricity(m_column.HorizontalEccentricity, m_column.VerticalEccentricity, m_column.LateralEccentricity);
                Dxf.PushMatrix();
                // Moves to the column centre. Example: depth 300, length 1200 and base plate
                // offset 0 give a translation of (150, 600), so the column bottom sits at y = 0.
                Dxf.Translate(GetColumnDepth() / 2.0, GetColumnLength() / 2.0 + GetBasePlateOffset());
                new TSupportDxfDrawing(Dxf, GetColumnDataToDrawing(eccentricity), m_column.PositionType, false, OnDxfVariable).DrawDXFLateral();
                Dxf.PopMatrix();
            }

            // The base drawing runs inside the outer matrix, after the inner column matrix has
            // been popped, so it gets only the longitudinal shift.
            base.BuilderDxf(Dxf, ViewIndex);
            Dxf.PopMatrix();
        }

        /// <summary>
        /// Get all the connector names.
        /// </summary>
        protected override string[] DxfConnectorNames()
        {
            // Starts with the base names so their order is kept, and the base plate entry always
            // comes last.
            List<string> connectorNames = new List<string>();
            connectorNames.AddRange(base.DxfConnectorNames());
            // The base plate name is joined with a hyphen to the language-dependent DXF diagram
            // name.
            connectorNames.Add("Base plate" + "-" + global::SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DxfDiagramName);
            return connectorNames.ToArray();
        }

        /// <summary>
        /// Maps RightColumn and LeftColumn to their upper quarter positions; any other position is
        /// returned unchanged.
        /// </summary>
        protected ConnectorPosition GetUpperConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    return ConnectorPosition.UpperRightColumn;
                case ConnectorPosition.LeftColumn:
                    return ConnectorPosition.UpperLeftColumn;
                default:
                    return Index;
            }
        }

        /// <summary>
        /// Mirror of GetUpperConnectorIndex for the lower quarter positions; other positions are
        /// returned unchanged.
        /// </summary>
        protected ConnectorPosition GetLowerConnectorIndex(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.RightColumn:
                    return ConnectorPosition.LowerRightColumn;
                case ConnectorPosition.LeftColumn:
                    return ConnectorPosition.LowerLeftColumn;
                default:
                    return Index;
            }
        }

        /// <summary>
        /// Gets the support to add eccentricity.
        /// </summary>
        protected override TSupport GetSupport()
        {
            // The column is the support used for eccentricity; DrawMembersConnectorsAndColumn also
            // reads its InPlaneLength through this method.
            return m_column;
        }

        #endregion

        #region Column Length

        /// <summary>
        /// Finds the vertical span of all gusset limits, then adds room for the column section.
        /// Upper and Lower start at zero, so the span always includes y = 0. Example: a highest
        /// limit at 400, a lowest at -100 and a section depth of 300 give 400 + 100 + 600 = 1100.
        /// </summary>
        protected double GetColumnLength()
        {
            double Upper = 0.0, Lower = 0.0;
            // Every value of BracePosition is queried, whether or not a brace is set there.
            foreach (BracePosition Index in Enum.GetValues(typeof(BracePosition)))
            {
                XYZ.xyz FarAtrs, CloseAtrs;
                GetBraceGussetLimits(Index, out FarAtrs, out CloseAtrs);
                Upper = Math.Max(Upper, Math.Max(FarAtrs.y, CloseAtrs.y));
                Lower = Math.Min(Lower, Math.Min(FarAtrs.y, CloseAtrs.y));
            }

            // Adds one section depth at each end of the gusset span.
            return Upper - Lower + 2 * m_column.SectionDepth;
        }

        protected override double GetColumnLimit()
        {
            // Measured from the column centreline, so the limit is the column face at half the
            // in-plane depth.
            return GetColumnDepth() / 2.0;
        }

        #endregion

        /// <summary>
        /// Sets the column section.
        /// </summary>
        /// <param name="Value">The column section.</param>
        protected virtual void SetColumnSection(Section Value)
        {
            // Virtual, so a derived class can extend what happens when the section changes;
            // ColumnSection's setter goes through here.
            m_column.Section = Value;
        }

        #region Connector
        /// <summary>
        /// Determines if can add a beam connecting plate on a specific side.
        /// </summary>
        /// <param name="Index">The index.</param>
        protected override bool IsBeamSideValid(ConnectorPosition Index)
        {
            // No position is rejected; a beam connecting plate may be added on any side.
            return true;
        }

        /// <summary>
        /// Only the upper right and upper left beam positions get fixed location codes; every other
        /// position uses the base mapping.
        /// </summary>
        protected override int GetConnectorLocation(ConnectorPosition Index)
        {
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    return 21;
                case ConnectorPosition.UpperLeftBeam:
                    return 22;
                default:
                    return base.GetConnectorLocation(Index);
            }
        }

        /// <summary>
        /// Must run before the column is drawn, because RDrawingSupportData takes DrawingLength as
        /// stored.
        /// </summary>
        protected void UpdateMembersData()
        {
            m_column.DrawingLength = GetColumnLength();
        }

        /// <summary>
        /// Sizes the connector at one position from the brace gusset geometry, after the base has
        /// done its own update. Beam and quarter-column connectors take their interface length as
        /// plate L and h. A length below MathEx.ZERO detaches the connector instead. A K side then
        /// replaces the upper column lengths with the gap between the upper and lower gussets.
        /// </summary>
        protected override void UpdateConnectorLengths(ConnectorPosition Index)
        {
            base.UpdateConnectorLengths(Index);

            // With no connector at this position there is nothing to size, so the K-side step is
            // skipped as well.
            if (GetConnector(Index) == null)
            {
                return;
            }

            // The beam branch applies only to the upper right and upper left beam positions, and
            // only when a brace exists there.
            if (GetBrace(GetBraceIndex(Index).Value) != null && new ArrayList { ConnectorPosition.UpperRightBeam, ConnectorPosition.UpperLeftBeam }.Contains(Index))
            {
                // A beam interface shorter than MathEx.ZERO cannot hold a plate, so the connector
                // is dropped.
                if (GetBeamInterfaceLength(Index) < MathEx.ZERO)
                {
                    // The order matters: the connector is removed, the brace's link to it is
                    // cleared, and then the brace recomputes its vertexes so the gusset outline no
                    // longer allows for it.
                    RemoveConnector(Index);
                    GetBrace(GetBraceIndex(Index)).ConnectorToBeam = null;
                    GetBrace(GetBraceIndex(Index)).CalculateVertexes();
                    // Returning here also skips the size assignments below, which would otherwise
                    // reach a connector that has just been removed.
                    return;
                }

                // A directly welded connection, if present, gets the same interface length as the
                // plate.
                if (GetDirectlyWelded(Index) != null)
                {
                    GetDirectlyWelded(Index).Length = GetBeamInterfaceLength(Index);
                }

                // Plate L and h are both set to the interface length. Example: an interface of 190
                // gives L = 190 and h = 190.
                GetConnector(Index).BeamPlate.L = GetBeamInterfaceLength(Index);
                GetConnector(Index).BeamPlate.h = GetBeamInterfaceLength(Index);
                // The beam-side setback is copied from the gusset plate so the connector plate
                // lines up with it.
                GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackBeam;
            }
            else
            {
                if (GetBrace(GetBraceIndex(Index)) != null)
                {
                    // The column branch covers the four quarter column positions; RightColumn and
                    // LeftColumn are not sized here.
                    if (new ArrayList { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn, ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn }.Contains(Index))
                    {
                        // Same removal rule as the beam side, but it clears ConnectorToColumn and
                        // uses the column interface length.
                        if (GetColumnInterfaceLength(Index) < MathEx.ZERO)
                        {
                            RemoveConnector(Index);
                            GetBrace(GetBraceIndex(Index)).ConnectorToColumn = null;
                            GetBrace(GetBraceIndex(Index)).CalculateVertexes();
                            return;
                        }

                        if (GetDirectlyWelded(Index) != null)
                        {
                            GetDirectlyWelded(Index).Length = GetColumnInterfaceLength(Index);
                        }

                        GetConnector(Index).BeamPlate.L = GetColumnInterfaceLength(Index);
                        GetConnector(Index).BeamPlate.h = GetColumnInterfaceLength(Index);
                        // The column-side setback comes from SetBackColumn instead of SetBackBeam.
                        GetConnector(Index).BeamPlate.Setback = GetBrace(GetBraceIndex(Index)).GussetPlate.SetBackColumn;
                    }
                }
            }

            // Runs after the ordinary sizing, so on a K side the upper column connector's L and h,
            // and any weld length, are overwritten with the K length. Its setback keeps the value
            // set above.
            switch (Index)
            {
                case ConnectorPosition.UpperRightColumn:
                    // On a K side the upper right column connector spans from the lower right
                    // gusset up to the upper right one. Example: vertexes at 30 and -10 give L = h
                    // = 40.
                    if (IsKSide(BeamPosition.Right))
                    {
                        if (GetDirectlyWelded(Index) != null)
                        {
                            GetDirectlyWelded(Index).Length = GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                        }

                        GetConnector(Index).BeamPlate.L = GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                        GetConnector(Index).BeamPlate.h = GetKLength(BracePosition.UpperRight, BracePosition.LowerRight);
                    }
                    break;
                case ConnectorPosition.UpperLeftColumn:
                    // Left-side mirror, using the upper left and lower left braces for the K
                    // length.
                    if (IsKSide(BeamPosition.Left))
                    {
                        if (GetDirectlyWelded(Index) != null)
                        {
                            GetDirectlyWelded(Index).Length = GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                        }

                        GetConnector(Index).BeamPlate.L = GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                        GetConnector(Index).BeamPlate.h = GetKLength(BracePosition.UpperLeft, BracePosition.LowerLeft);
                    }
                    break;
            }
        }

        /// <summary>
        /// Weld settings apply only to clip angles that are continuous; a missing or non-continuous
        /// connector is left unchanged. This override does not call the base method.
        /// </summary>
        protected override void UpdateConnectorWeldLengths(ConnectorPosition Index)
        {
            if (GetConnector(Index) == null)
            {
                return;
            }

            if (!IsContinuous(Index))
            {
                return;
            }

            // Arrangement and continuity both derive from GetWeldType, so they always agree.
            // Example: TopLateral gives BOTTOM.
            GetClipAngle(Index).WeldArrangeType = GetWeldType(Index);
            GetClipAngle(Index).ContinuousAt = GetContinuousAt(Index);
        }

        /// <summary>
        /// Adds 180 degrees only for continuous RightColumn or LeftColumn connectors whose upper
        /// quarter connector exists. All other cases keep the base angle. Example: a base angle of
        /// 90 becomes 270; the result is not wrapped, so 270 becomes 450.
        /// </summary>
        protected override double GetConnectorRotationAngleAboutX(ConnectorPosition Index)
        {
            double Angle = base.GetConnectorRotationAngleAboutX(Index);
            if (!IsContinuous(Index))
            {
                return Angle;
            }

            if (!new ArrayList() { ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }.Contains(Index))
            {
                return Angle;
            }

            if (GetConnector(GetUpperConnectorIndex(Index)) != null)
            {
                Angle += 180.0;
            }

            return Angle;
        }
        #endregion

        /// <summary>
        /// The interface connectors, gussets and members are drawn first. The column drawing length
        /// is then refreshed and the column is drawn at its centre: x is half the support's
        /// in-plane length and y is half the drawing length plus the base plate offset. The
        /// longitudinal offset used in the DXF path is not applied here.
        /// </summary>
        protected void DrawMembersConnectorsAndColumn(Id3d d3d)
        {
            DrawInterfaceConnectorsGussestsAndMembers(d3d);
            UpdateMembersData();
            d3d.PushMatrix();
            // Uses GetSupport().InPlaneLength, the same value GetColumnDepth returns, so the 3D
            // and DXF x offsets match.
            d3d.Translate(GetSupport().InPlaneLength / 2.0, 0.0, 0.0);
            d3d.Translate(0.0, m_column.DrawingLength / 2.0 + GetBasePlateOffset(), 0.0);
            DrawColumn(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// After the base stores the callback, every connector that exists at that moment gets it
        /// too. A connector created later is not updated by this method.
        /// </summary>
        protected override void SetOnDxfVariable(TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);
            // Every value of ConnectorPosition is visited, and the null check skips the empty
            // positions.
            foreach (ConnectorPosition Index in Enum.GetValues(typeof(ConnectorPosition)))
            {
                if (GetConnector(Index) != null)
                {
                    GetConnector(Index).OnDxfVariable = Value;
                }
            }
        }

        /// <summary>
        /// It is the class constructor, it initializes the instances.
        /// </summary>
        public GussetColumnBaseBracesJoint() : base()
        {
            // Only the column and the seismic data are created here. m_momentProvidedBy and
            // m_supportFlangePosition keep their enum defaults until set.
            m_column = new TSupport();
            m_seismicDesignData = new TGussetJointSeismicDesignData();
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        public override void UpdateData()
        {
            // Adds nothing beyond the base update; connector and column lengths are refreshed
            // elsewhere.
            base.UpdateData();
        }

        #region Properties

        /// <summary>
        /// Read-only, and goes through the virtual GetSeismicDesignData, so an override in a
        /// derived class changes what this returns.
        /// </summary>
        public TGussetJointSeismicDesignData SeismicDesignData
        {
            get
            {
                return this.GetSeismicDesignData();
            }
        }

        /// <summary>
        /// Gets or sets the column section.
        /// </summary>
        /// <value>The column section.</value>
        public Section ColumnSection
        {
            // Reads the column section directly, but writes through the virtual SetColumnSection
            // so a derived class can react.
            get { return this.GetColumnSection(); }
            set { this.SetColumnSection(value); }
        }

        /// <summary>
        /// Gets or sets the material of the column.
        /// </summary>
        /// <value>The column material.</value>
        public Material ColumnMaterial
        {
            // Reads and writes the column's Material with no further processing.
            get { return this.GetColumnMaterial(); }
            set { this.SetColumnMaterial(value); }
        }

        /// <summary>
        /// Translates between the column's PositionType and an orientation: the flange type is
        /// Longitudinal and the web type is Transversal.
        /// </summary>
        public SupportOrientation ColumnOrientation
        {
            get
            {
                switch (m_column.PositionType)
                {
                    case JointType.BeamToColumnFlange:
                        return SupportOrientation.Longitudinal;
                    case JointType.BeamToColumnWeb:
                        return SupportOrientation.Transversal;
                    default:
                        // Any other PositionType is reported as Longitudinal.
                        return SupportOrientation.Longitudinal;
                }
            }
            set
            {
                // A value other than the two listed leaves PositionType unchanged.
                switch (value)
                {
                    case SupportOrientation.Longitudinal:
                        m_column.PositionType = JointType.BeamToColumnFlange;
                        break;
                    case SupportOrientation.Transversal:
                        m_column.PositionType = JointType.BeamToColumnWeb;
                        break;
                }
            }
        }

        public bool HasUpperRightBrace
        {
            // Forwards to the base member of the same name, so flags stored by the base and by
            // this class are the same.
            get { return base.HasUpperRightBrace; }
            set { base.HasUpperRightBrace = value; }
        }

        public bool HasUpperLeftBrace
        {
            get { return base.HasUpperLeftBrace; }
            set { base.HasUpperLeftBrace = value; }
        }
        public double UpperRightBraceGussetPlatet
        {
            // Upper right gusset plate thickness, read from and written to the base property.
            get { return base.UpperRightBraceGussetPlatet; }
            set { base.UpperRightBraceGussetPlatet = value; }
        }
        public Material UpperRightBraceGussetPlateMaterial
        {
            get { return base.UpperRightBraceGussetPlateMaterial; }
            // Forwards the upper right gusset plate material to the base.
            set { base.UpperRightBraceGussetPlateMaterial = value; }
        }

        public double UpperRightBraceGussetPlateSetBackToColumn
        {
            // The setback to the column is kept by the base class; only the value is forwarded
            // here.
            get { return base.UpperRightBraceGussetPlateSetBackToColumn; }
            set { base.UpperRightBraceGussetPlateSetBackToColumn = value; }
        }

        public double UpperLeftBraceGussetPlatet
        {
            // Upper left counterpart of UpperRightBraceGussetPlatet, stored in the base.
            get { return base.UpperLeftBraceGussetPlatet; }
            set { base.UpperLeftBraceGussetPlatet = value; }
        }
        public Material UpperLeftBraceGussetPlateMaterial
        {
            // Forwards the upper left gusset plate material to the base.
            get { return base.UpperLeftBraceGussetPlateMaterial; }
            set { base.UpperLeftBraceGussetPlateMaterial = value; }
        }

        public double UpperLeftBraceGussetPlateSetBackToColumn
        {
            // Forwards the upper left gusset setback to the column to the base.
            get { return base.UpperLeftBraceGussetPlateSetBackToColumn; }
            set { base.UpperLeftBraceGussetPlateSetBackToColumn = value; }
        }
        #region UpperRightConnectorColumn From Top Left
        //right column connectors
        public GussetConnectorType UpperRightConnectorColumnType
        {
            // The upper right column type goes through the base property, while the upper left one
            // uses GetConnectorType with its position.
            get { return base.UpperRightConnectorColumnType; }
            set { base.UpperRightConnectorColumnType = value; }
        }
        public Section UpperRightConnectorColumnClipAnglesSection
        {
            // From here to the end of the region, each property reads or writes the connector at
            // ConnectorPosition.UpperRightColumn through an accessor keyed by position.
            get { return GetClipAnglesSection(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSection(ConnectorPosition.UpperRightColumn, value); }
        }

        public Material UpperRightConnectorColumnClipAnglesMaterial
        {
            get { return GetClipAnglesMaterial(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesMaterial(ConnectorPosition.UpperRightColumn, value); }
        }

        public Boolean UpperRightConnectorColumnClipAnglesLongSideOnSupport
        {
            // Chooses which leg of the clip angles rests on the support; the value is stored on
            // the upper right column connector.
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesEccentricity
        {
            // Clip angle eccentricity for the upper right column connector.
            get { return GetClipAnglesEccentricity(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesEccentricity(ConnectorPosition.UpperRightColumn, value); }
        }

        public ConnectionTypes UpperRightConnectorColumnConnectorWeldedToSupport
        {
            // The connection type used on the support side of the upper right column connector.
            get { return GetConnectorWeldedToSupport(ConnectorPosition.UpperRightColumn); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesGage
        {
            // Clip angle gage for the upper right column connector.
            get { return GetClipAnglesGage(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesGage(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnClipAnglesSupportNrow
        {
            // Row count of the bolt group on the support side; the next property gives the column
            // count of the same group.
            get { return GetClipAnglesSupportNrow(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportNrow(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportNcol(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesSupportSpaH
        {
            // Horizontal and vertical bolt spacing on the support side are separate properties,
            // SpaH and SpaV.
            get { return GetClipAnglesSupportSpaH(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportSpaH(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportSpaV(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesSupportLeH
        {
            // Horizontal and vertical edge distances on the support side, LeH and LeV, are stored
            // separately.
            get { return GetClipAnglesSupportLeH(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportLeH(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportLeV(ConnectorPosition.UpperRightColumn, value); }
        }

        public Bolt UpperRightConnectorColumnClipAnglesSupportBolt
        {
            // Support-side bolt of the clip angles at the upper right column position.
            get { return GetClipAnglesSupportBolt(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportBolt(ConnectorPosition.UpperRightColumn, value); }
        }

        public HoleTypes UpperRightConnectorColumnClipAnglesSupportHoleType
        {
            // Hole type of the support-side holes; the following property sets the slot direction.
            get { return GetClipAnglesSupportHoleType(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportHoleType(ConnectorPosition.UpperRightColumn, value); }
        }

        public SlotDirection UpperRightConnectorColumnClipAnglesSupportVertSlot
        {
            get { return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportVertSlot(ConnectorPosition.UpperRightColumn, value); }
        }

        public Weld UpperRightConnectorColumnClipAnglesSupportWeld
        {
            // Support-side weld and its size, WeldD, are two separate properties.
            get { return GetClipAnglesSupportWeld(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeld(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesSupportWeldD(ConnectorPosition.UpperRightColumn, value); }
        }

        public ConnectionTypes UpperRightConnectorColumnClipAnglesWeldedToBeam
        {
            // The beam-side connection type comes from GetConnectorWeldedToBeam, unlike the
            // ClipAngles prefix of the property name suggests.
            get { return GetConnectorWeldedToBeam(ConnectorPosition.UpperRightColumn); }
            set { SetConnectorWeldedToBeam(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnClipAnglesBeamNrow
        {
            // Beam-side bolt rows; the beam-side group has its own row, column, spacing and edge
            // values, apart from the support side.
            get { return GetClipAnglesBeamNrow(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesBeamSpaH
        {
            // Beam-side horizontal bolt spacing for the upper right column clip angles.
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesBeamLeH
        {
            // Beam-side horizontal edge distance; the vertical one follows.
            get { return GetClipAnglesBeamLeH(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.UpperRightColumn, value); }
        }

        public Bolt UpperRightConnectorColumnClipAnglesBeamBolt
        {
            // Beam-side bolt, hole type and slot direction have separate accessors from the
            // support-side ones.
            get { return GetClipAnglesBeamBolt(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.UpperRightColumn, value); }
        }

        public HoleTypes UpperRightConnectorColumnClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.UpperRightColumn, value); }
        }

        public SlotDirection UpperRightConnectorColumnClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.UpperRightColumn, value); }
        }

        public Weld UpperRightConnectorColumnClipAnglesBeamWeld
        {
            // Beam-side weld of the clip angles; the size follows as WeldD.
            get { return GetClipAnglesBeamWeld(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnClipAnglesLength
        {
            // Clip angle length at the upper right column position; UpdateConnectorLengths sizes
            // the connector plate at this position separately.
            get { return GetClipAnglesLength(ConnectorPosition.UpperRightColumn); }
            set { SetClipAnglesLength(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnSinglePlatetp
        {
            // Single plate thickness for the upper right column connector.
            get { return GetSinglePlatetp(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlatetp(ConnectorPosition.UpperRightColumn, value); }
        }

        public Material UpperRightConnectorColumnSinglePlateMaterial
        {
            // Single plate material for the upper right column connector.
            get { return GetSinglePlateMaterial(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateMaterial(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnSinglePlateBeamNrow
        {
            // Row and column counts of the single plate's beam-side bolt group.
            get { return GetSinglePlateBeamNrow(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnSinglePlateBeamSpaH
        {
            // Horizontal and vertical bolt spacing on the single plate's beam side.
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnSinglePlateBeamLev
        {
            // The property ends in Lev but maps to the vertical edge distance accessor,
            // GetSinglePlateBeamLeV.
            get { return GetSinglePlateBeamLeV(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnSinglePlateBeamLeh
        {
            // Likewise, the Leh property maps to the horizontal edge distance accessor.
            get { return GetSinglePlateBeamLeH(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnSinglePlatea
        {
            // Forwards the single plate's a value for the upper right column position.
            get { return GetSinglePlatea(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlatea(ConnectorPosition.UpperRightColumn, value); }
        }

        public Bolt UpperRightConnectorColumnSinglePlateBeamBolt
        {
            // Single plate beam-side bolt for the upper right column connector.
            get { return GetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.UpperRightColumn, value); }
        }

        public HoleTypes UpperRightConnectorColumnSinglePlateBeamHoleType
        {
            // Hole type and slot direction of the single plate's beam-side holes.
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.UpperRightColumn, value); }
        }

        public SlotDirection UpperRightConnectorColumnSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.UpperRightColumn, value); }
        }

        public Weld UpperRightConnectorColumnSinglePlateSupportWeld
        {
            // The single plate's support-side weld; its size follows as WeldD.
            get { return GetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.UpperRightColumn, value); }
        }

        public Double UpperRightConnectorColumnSinglePlateEccentricity
        {
            // Single plate eccentricity at the upper right column position.
            get { return GetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn); }
            set { SetSinglePlateEccentricity(ConnectorPosition.UpperRightColumn, value); }
        }

        public Weld UpperRightConnectorColumnDirectlyWeldedBeamWeld
        {
            // Directly welded beam weld at the upper right column position; UpdateConnectorLengths
            // sets the weld length separately.
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightColumn, value); }
        }

        public int UpperRightConnectorColumnDirectlyWeldedBeamWeldD
        {
            // Size of the directly welded beam weld at the upper right column position.
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightColumn, value); }
        }
        #endregion

        #region UpperRightConnectorBeam From Top Left
        public GussetConnectorType UpperRightConnectorBeamType
        {
            // Connector type at the upper right beam position, read and written through
            // GetConnectorType and SetConnectorType.
            get { return GetConnectorType(ConnectorPosition.UpperRightBeam); }
            set { SetConnectorType(ConnectorPosition.UpperRightBeam, value); }
        }

        public Weld UpperRightConnectorBeamDirectlyWeldedBeamWeld
        {
            // Weld of a directly welded upper right beam connector, whose length
            // UpdateConnectorLengths sets from the beam interface length.
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperRightBeam, value); }
        }

        public int UpperRightConnectorBeamDirectlyWeldedBeamWeldD
        {
            // Size of the directly welded upper right beam weld.
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightBeam); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperRightBeam, value); }
        }
        #endregion

        #region UpperLeftConnectorBeam From Top Left
        public GussetConnectorType UpperLeftConnectorBeamType
        {
            // Connector type at the upper left beam position.
            get { return GetConnectorType(ConnectorPosition.UpperLeftBeam); }
            set { SetConnectorType(ConnectorPosition.UpperLeftBeam, value); }
        }

        public Weld UpperLeftConnectorBeamDirectlyWeldedBeamWeld
        {
            // Weld of a directly welded upper left beam connector.
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftBeam, value); }
        }

        public int UpperLeftConnectorBeamDirectlyWeldedBeamWeldD
        {
            // Size of the directly welded upper left beam weld.
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftBeam, value); }
        }
        #endregion

        #region UpperLeftConnectorColumn From Top Left
        //left column connectors
        public GussetConnectorType UpperLeftConnectorColumnType
        {
            // From here to the end of the region, each property targets
            // ConnectorPosition.UpperLeftColumn and mirrors the upper right column set.
            get { return GetConnectorType(ConnectorPosition.UpperLeftColumn); }
            set { SetConnectorType(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Section UpperLeftConnectorColumnClipAnglesSection
        {
            // Clip angle section at the upper left column position.
            get { return GetClipAnglesSection(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSection(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Material UpperLeftConnectorColumnClipAnglesMaterial
        {
            // Clip angle material at the upper left column position.
            get { return GetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesMaterial(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Boolean UpperLeftConnectorColumnClipAnglesLongSideOnSupport
        {
            // Which clip angle leg rests on the support at the upper left column position.
            get { return GetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesLongSideOnSupport(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesEccentricity
        {
            // Clip angle eccentricity at the upper left column position.
            get { return GetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesEccentricity(ConnectorPosition.UpperLeftColumn, value); }
        }

        public ConnectionTypes UpperLeftConnectorColumnConnectorWeldedToSupport
        {
            // Support-side connection type of the upper left column connector.
            get { return GetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn); }
            set { SetConnectorWeldedToSupport(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesGage
        {
            // Clip angle gage at the upper left column position.
            get { return GetClipAnglesGage(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesGage(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnClipAnglesSupportNrow
        {
            // Support-side bolt rows; the column count follows.
            get { return GetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportNrow(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnClipAnglesSupportNcol
        {
            get { return GetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportNcol(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesSupportSpaH
        {
            // Support-side horizontal bolt spacing; the vertical spacing follows.
            get { return GetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportSpaH(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesSupportSpaV
        {
            get { return GetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportSpaV(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesSupportLeH
        {
            // Support-side horizontal edge distance; the vertical one follows.
            get { return GetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportLeH(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesSupportLeV
        {
            get { return GetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportLeV(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Bolt UpperLeftConnectorColumnClipAnglesSupportBolt
        {
            // Support-side bolt of the upper left column clip angles.
            get { return GetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportBolt(ConnectorPosition.UpperLeftColumn, value); }
        }

        public HoleTypes UpperLeftConnectorColumnClipAnglesSupportHoleType
        {
            // Support-side hole type; the slot direction follows.
            get { return GetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportHoleType(ConnectorPosition.UpperLeftColumn, value); }
        }

        public SlotDirection UpperLeftConnectorColumnClipAnglesSupportVertSlot
        {
            get { return GetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportVertSlot(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Weld UpperLeftConnectorColumnClipAnglesSupportWeld
        {
            // Support-side weld; its size follows as WeldD.
            get { return GetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportWeld(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnClipAnglesSupportWeldD
        {
            get { return GetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesSupportWeldD(ConnectorPosition.UpperLeftColumn, value); }
        }

        public ConnectionTypes UpperLeftConnectorColumnClipAnglesWeldedToBeam
        {
            // Beam-side connection type, taken from GetConnectorWeldedToBeam as on the right side.
            get { return GetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn); }
            set { SetConnectorWeldedToBeam(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnClipAnglesBeamNrow
        {
            // Beam-side bolt rows; the column count follows.
            get { return GetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamNrow(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnClipAnglesBeamNcol
        {
            get { return GetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamNcol(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesBeamSpaH
        {
            // Beam-side horizontal bolt spacing; the vertical spacing follows.
            get { return GetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamSpaH(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesBeamSpaV
        {
            get { return GetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamSpaV(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesBeamLeH
        {
            // Beam-side horizontal edge distance; the vertical one follows.
            get { return GetClipAnglesBeamLeH(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamLeH(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesBeamLeV
        {
            get { return GetClipAnglesBeamLeV(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamLeV(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Bolt UpperLeftConnectorColumnClipAnglesBeamBolt
        {
            // Beam-side bolt, hole type and slot direction for the upper left column clip angles.
            get { return GetClipAnglesBeamBolt(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamBolt(ConnectorPosition.UpperLeftColumn, value); }
        }

        public HoleTypes UpperLeftConnectorColumnClipAnglesBeamHoleType
        {
            get { return GetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamHoleType(ConnectorPosition.UpperLeftColumn, value); }
        }

        public SlotDirection UpperLeftConnectorColumnClipAnglesBeamVertSlot
        {
            get { return GetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamVertSlot(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Weld UpperLeftConnectorColumnClipAnglesBeamWeld
        {
            // Beam-side weld; its size follows as WeldD.
            get { return GetClipAnglesBeamWeld(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamWeld(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnClipAnglesBeamWeldD
        {
            get { return GetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesBeamWeldD(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnClipAnglesLength
        {
            // Clip angle length at the upper left column position.
            get { return GetClipAnglesLength(ConnectorPosition.UpperLeftColumn); }
            set { SetClipAnglesLength(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnSinglePlatetp
        {
            // Single plate thickness at the upper left column position.
            get { return GetSinglePlatetp(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlatetp(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Material UpperLeftConnectorColumnSinglePlateMaterial
        {
            // Single plate material at the upper left column position.
            get { return GetSinglePlateMaterial(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateMaterial(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnSinglePlateBeamNrow
        {
            // Row and column counts of the single plate's beam-side bolt group.
            get { return GetSinglePlateBeamNrow(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamNrow(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnSinglePlateBeamNcol
        {
            get { return GetSinglePlateBeamNcol(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamNcol(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnSinglePlateBeamSpaH
        {
            // Horizontal and vertical bolt spacing on the single plate's beam side.
            get { return GetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamSpaH(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnSinglePlateBeamSpaV
        {
            get { return GetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamSpaV(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnSinglePlateBeamLeV
        {
            // Here the vertical edge distance property is spelled LeV, unlike Lev on the right
            // side; both use the same accessor.
            get { return GetSinglePlateBeamLeV(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamLeV(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnSinglePlateBeamLeH
        {
            // Horizontal edge distance on the single plate's beam side.
            get { return GetSinglePlateBeamLeH(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamLeH(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnSinglePlatea
        {
            // Single plate a value at the upper left column position.
            get { return GetSinglePlatea(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlatea(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Bolt UpperLeftConnectorColumnSinglePlateBeamBolt
        {
            // Beam-side bolt, hole type and slot direction of the upper left single plate.
            get { return GetSinglePlateBeamBolt(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamBolt(ConnectorPosition.UpperLeftColumn, value); }
        }

        public HoleTypes UpperLeftConnectorColumnSinglePlateBeamHoleType
        {
            get { return GetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamHoleType(ConnectorPosition.UpperLeftColumn, value); }
        }

        public SlotDirection UpperLeftConnectorColumnSinglePlateBeamVertSlot
        {
            get { return GetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateBeamVertSlot(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Weld UpperLeftConnectorColumnSinglePlateSupportWeld
        {
            // Support-side weld of the upper left single plate; its size follows as WeldD.
            get { return GetSinglePlateSupportWeld(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateSupportWeld(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnSinglePlateSupportWeldD
        {
            get { return GetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateSupportWeldD(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Double UpperLeftConnectorColumnSinglePlateEccentricity
        {
            // Single plate eccentricity at the upper left column position.
            get { return GetSinglePlateEccentricity(ConnectorPosition.UpperLeftColumn); }
            set { SetSinglePlateEccentricity(ConnectorPosition.UpperLeftColumn, value); }
        }

        public Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld
        {
            // Directly welded beam weld at the upper left column position; its size follows as
            // WeldD.
            get { return GetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftColumn); }
            set { SetDirectlyWeldedBeamWeld(ConnectorPosition.UpperLeftColumn, value); }
        }

        public int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD
        {
            get { return GetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftColumn); }
            set { SetDirectlyWeldedBeamWeldD(ConnectorPosition.UpperLeftColumn, value); }
        } 
        #endregion

        public UFMMomentAppliedToInterface MomentProvidedBy
        {
            // Only stored here; nothing shown in this class reads it.
            get { return m_momentProvidedBy; }
            set { m_momentProvidedBy = value; }
        }

        /// <summary>
        /// Specify the flange position that supports the beam,
        /// allowing to adjust the y orientation direction correctely.
        /// </summary>
        public override BuiltUpIFlangePosition SupportingMemberFlangePosition
        {
            get
            {
                // Returns the stored flange position, which GetColumnDataToDrawing passes on for
                // every column drawing.
                return m_supportFlangePosition;
            }
            set
            {
                // Takes effect on the next column drawing, because GetColumnDataToDrawing reads it
                // each time.
                m_supportFlangePosition = value;
            }
        }
        #endregion
    }
}
