/*
 * Builds the column panel zone for a beam-to-column moment joint and draws it as 3D stiffeners
 * beside the joint's own connector. The joint owns one panel zone connector, created once in the
 * constructor. Most web stiffener settings read and write that connector directly; the column
 * flange position and the web stiffener corner clips are kept on the joint. UpdateData copies the
 * joint's position, angles and opposite-beam flag into the panel zone, runs the UpdateStiffener
 * hook, and then updates the panel zone. The drawing methods then combine the offsets of both
 * beams, the plate sizes and the weld settings into geometry for a stiffener drawer, which runs
 * only for an I-shaped column with a beam section.
 */
namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionDesignFramework.Database;
    using MathExtensions;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Elements;

    /// <summary>
    /// A beam-to-column moment joint with the column's panel zone: continuity plates at the beam
    /// flange force lines, web doublers or diagonal stiffeners, held by a panel zone connector
    /// beside the joint's own connector.
    /// </summary>
    public abstract class StiffenerSupportBeamJoint : SupportBeamJointDXFDeprecated
    {
        /// <summary>
        /// Readonly and never null after construction. Many public properties and all geometry and
        /// weld builders read it, so every joint instance shares exactly one panel zone with its
        /// drawings.
        /// </summary>
        private readonly TColumnPanelZoneDxf m_stiffenerConnector;
        /// <summary>
        /// Starts as None until a caller sets ColumnFlangePosition. Both the continuity plate
        /// geometry and the stiffener drawer receive it.
        /// </summary>
        private BuiltUpIFlangePosition m_columnFlangePosition = BuiltUpIFlangePosition.None;
        /// <summary>
        /// Corner clips are kept on the joint, not on the panel zone, and default to zero. They
        /// reach the drawing only through GetStiffenersGeometry.
        /// </summary>
        private double m_webStiffenerCornerClipLength;
        private double m_webStiffenerCornerClipWidth;

        /// <summary>
        /// Where the right beam's flange forces act, measured in from its faces: the flange
        /// thickness for a beam welded or plated at its flanges; PR connectors outside the flanges
        /// give a negative offset.
        /// </summary>
        protected virtual double GetRightTopBeamOffset()
        {
            // Returns zero without a beam section, so an override that falls back to this base
            // value never dereferences null.
            return BeamSection == null ? 0.0 : BeamSection.tfTop;
        }

        /// <summary>
        /// Bottom counterpart of GetRightTopBeamOffset: the bottom flange thickness, or zero
        /// without a beam section.
        /// </summary>
        protected virtual double GetRightBottomBeamOffset()
        {
            return BeamSection == null ? 0.0 : BeamSection.tfBot;
        }

        /// <summary>
        /// Hands the joint's connector data to the panel zone before it is updated.
        /// </summary>
        protected virtual void UpdateStiffener()
        {
        }

        /// <summary>
        /// Gives derived classes the panel zone, for example so an UpdateStiffener override can
        /// write connector data into it.
        /// </summary>
        protected TColumnPanelZoneDxf GetStiffenerConnector()
        {
            return m_stiffenerConnector;
        }

        /// <summary>
        /// Reads BeamSection.d directly, so it needs a beam section. DrawColumnStiffeners checks
        /// for one before this is reached. The flange offsets come from the virtual methods, so a
        /// subclass can move the force lines.
        /// </summary>
        private RStiffenerOffsetData CreateRightBeamOffsetData()
        {
            return new RStiffenerOffsetData(new SlantAnglesTransformer(SlopeAngle, SkewAngle), BeamSection.d, GetRightTopBeamOffset(), GetRightBottomBeamOffset());
        }

        /// <summary>
        /// The left beam's section and angles come from the panel zone connector, not from the
        /// joint.
        /// </summary>
        private RStiffenerOffsetData CreateLeftBeamOffsetData()
        {
            Section Left = m_stiffenerConnector.LeftBeamSection;
            // With no opposite beam, or no left section, the left side becomes an unslanted
            // zero-depth entry with zero offsets, so the geometry has no left-side force lines.
            if (!HasOppositeBeam || Left == null)
            {
                return new RStiffenerOffsetData(SlantAnglesTransformer.NO_SLANT_ANGLES, 0.0, 0.0, 0.0);
            }
            return new RStiffenerOffsetData(new SlantAnglesTransformer(m_stiffenerConnector.LeftBeamSlopeAngle, m_stiffenerConnector.LeftBeamSkewAngle), Left.d, Left.tfTop, Left.tfBot);
        }

        /// <summary>
        /// Transverse plate sizes come from the panel zone. Web stiffener width and thickness also
        /// come from it, through the pass-through properties. Only the corner clips come from the
        /// joint's own fields. The diagonal flag is true only when the web stiffener type is
        /// Diagonal.
        /// </summary>
        protected RStiffenersContinuityPlatesGeometry GetStiffenersGeometry()
        {
            TColumnPanelZoneDxf Zone = m_stiffenerConnector;
            return new RStiffenersContinuityPlatesGeometry(CreateLeftBeamOffsetData(), CreateRightBeamOffsetData(), SupportSection,
                Zone.TransverseStiffenersLength, Zone.TransverseStiffenersWidth, Zone.TransverseStiffenersTp,
                Zone.TransverseStiffenersCornerClipLength, Zone.TransverseStiffenersCornerClipWidth,
                WebStiffenerWidth, WebStiffenerTp, WebStiffenerCornerClipLength, WebStiffenerCornerClipWidth,
                Zone.CenteredMembers, Zone.IsTransverseStiffenersFullDepth, WebPanelZoneStiffenersType == WebStiffenerType.Diagonal, ColumnFlangePosition);
        }

        protected RStiffenersDoublerGeometry GetDoublerGeometry()
        {
            TColumnPanelZoneDxf Zone = m_stiffenerConnector;
            // Every value except the trailing false flag is read fresh from the panel zone on each
            // call, so repeated calls see its current state.
            return new RStiffenersDoublerGeometry(Zone.DoublerLength, Zone.GetDoublersWidth(), Zone.WebStiffenerThickness, Zone.DoublerLocation, Zone.DoublersFlush, false);
        }

        protected RWeldInfo GetTransverseWeldInfo()
        {
            // Transverse plates use the panel zone's own transverse weld, weld type and size.
            return new RWeldInfo(m_stiffenerConnector.TransverseStiffenersWeld, m_stiffenerConnector.StiffenerWeldType, m_stiffenerConnector.TransverseStiffenersWeldSize);
        }

        protected RWeldInfo GetDiagonalWeldInfo()
        {
            // Diagonal stiffeners and doublers share the same web stiffener weld settings, so
            // GetDoublerWeldInfo returns the same values.
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        protected RWeldInfo GetDoublerWeldInfo()
        {
            return new RWeldInfo(WebStiffenerWeld, WebStiffenerWeldType, WebStiffenerWeldSize);
        }

        /// <summary>
        /// The stiffeners are drawn only on a wide-flange column.
        /// </summary>
        private void DrawColumnStiffeners(Id3d d3d)
        {
            // Returns without drawing anything unless the column section exists, is I-shaped, and
            // a beam section is present.
            if (SupportSection == null || SupportSection.Shape != SectionShapes.I || BeamSection == null)
            {
                return;
            }
            // Doubler weld info is passed twice, once for each doubler weld argument. The
            // geometry, including both beams' offsets, is rebuilt on every draw.
            TColumnStiffenersDrawer3D Drawer = new TColumnStiffenersDrawer3D(d3d, SupportSection, ColumnFlangePosition, GetStiffenersGeometry(),
                GetTransverseWeldInfo(), GetDiagonalWeldInfo(), GetDoublerWeldInfo(), GetDoublerWeldInfo(),
                TransverseStiffenersLocation, WebPanelZoneStiffenersType, GetDoublerGeometry().ConsiderTopBottomWelds);
            // Doubler geometry is handed to the drawer only when the web stiffener type is
            // Doubler. Diagonal and other types draw without it.
            if (WebPanelZoneStiffenersType == WebStiffenerType.Doubler)
            {
                Drawer.AssignDoublerGeometryData(GetDoublerGeometry(), 0.0);
            }
            Drawer.Draw();
        }

        protected void DrawMembersAndConnectors(Id3d d3d)
        {
            // Members and the joint's connector are drawn first, and the panel zone stiffeners
            // after them.
            DrawMembersAndSingleConnector(d3d);
            DrawColumnStiffeners(d3d);
        }

        protected void DrawConnectors(Id3d d3d)
        {
            // Same as DrawMembersAndConnectors but without the members: the connector, then the
            // stiffeners.
            DrawSingleConnector(d3d);
            DrawColumnStiffeners(d3d);
        }

        public StiffenerSupportBeamJoint()
        {
            // Builds the panel zone once from the joint's beam and support plates. The field is
            // readonly, so this is the only place it is set.
            m_stiffenerConnector = new TColumnPanelZoneDxf(GetBeamPlate(), GetSupportPlate());
        }

        public override void UpdateData()
        {
            // The base update runs first, so the position, angles, column-end flag and
            // opposite-beam flag copied below are current.
            base.UpdateData();
            m_stiffenerConnector.SupportPositionType = SupportPositionType;
            m_stiffenerConnector.SlopeAngle = SlopeAngle;
            m_stiffenerConnector.SkewAngle = SkewAngle;
            m_stiffenerConnector.LocatedAtColumnTop = IsColumnEnd;
            m_stiffenerConnector.ConsiderOppositeStiffener = HasOppositeBeam;
            // The hook runs after the copies and before the panel zone's own update, so anything
            // it writes into the panel zone is included in that update.
            UpdateStiffener();
            m_stiffenerConnector.UpdateData();
        }

        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            // The base adds its elements first; the panel zone then adds its plates and welds to
            // the same list.
            m_stiffenerConnector.CollectElementList(ConnectionElementList);
        }

        public BuiltUpIFlangePosition ColumnFlangePosition
        {
            get { return m_columnFlangePosition; }
            set { m_columnFlangePosition = value; }
        }

        /// <summary>
        /// This property and the web stiffener properties below store nothing on the joint. Each
        /// get and set goes straight to the panel zone connector; only the corner clip properties
        /// use fields of the joint.
        /// </summary>
        public TransverseStiffenerLocation TransverseStiffenersLocation
        {
            get { return m_stiffenerConnector.TransverseStiffenersLocation; }
            set { m_stiffenerConnector.TransverseStiffenersLocation = value; }
        }

        public WebStiffenerType WebPanelZoneStiffenersType
        {
            get { return m_stiffenerConnector.WebPanelZoneStiffenersType; }
            set { m_stiffenerConnector.WebPanelZoneStiffenersType = value; }
        }

        public double WebStiffenerTp
        {
            get { return m_stiffenerConnector.WebStiffenerThickness; }
            set { m_stiffenerConnector.WebStiffenerThickness = value; }
        }

        public double WebStiffenerWidth
        {
            get { return m_stiffenerConnector.WebStiffenerWidth; }
            set { m_stiffenerConnector.WebStiffenerWidth = value; }
        }

        public Material WebStiffenerMaterial
        {
            get { return m_stiffenerConnector.WebStiffenerMaterial; }
            set { m_stiffenerConnector.WebStiffenerMaterial = value; }
        }

        public Weld WebStiffenerWeld
        {
            get { return m_stiffenerConnector.WebStiffenerWeld; }
            set { m_stiffenerConnector.WebStiffenerWeld = value; }
        }

        public double WebStiffenerWeldSize
        {
            get { return m_stiffenerConnector.WebStiffenerWeldSize; }
            set { m_stiffenerConnector.WebStiffenerWeldSize = value; }
        }

        public WeldTypeDraw WebStiffenerWeldType
        {
            get { return m_stiffenerConnector.WebStiffenerWeldType; }
            set { m_stiffenerConnector.WebStiffenerWeldType = value; }
        }

        /// <summary>
        /// Unlike the properties above, the clip settings live on the joint, so the panel zone
        /// connector never sees them.
        /// </summary>
        public double WebStiffenerCornerClipLength
        {
            get { return m_webStiffenerCornerClipLength; }
            set { m_webStiffenerCornerClipLength = value; }
        }

        public double WebStiffenerCornerClipWidth
        {
            get { return m_webStiffenerCornerClipWidth; }
            set { m_webStiffenerCornerClipWidth = value; }
        }

        /// <summary>
        /// The diagonal stiffener runs corner to corner of the panel: across the clear column
        /// depth and up the right beam's arm, e.g. 12.6 by 17.4 gives 21.5.
        /// </summary>
        public double DiagonalStiffenerLength
        {
            get
            {
                // Without a column section there is no panel to span, so the length is zero.
                if (SupportSection == null)
                {
                    return 0.0;
                }
                // Clear depth between the column flanges. For example, d 14.0 with flanges 0.7 and
                // 0.7 gives 12.6.
                double Width = SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;
                // The right arm length is taken from the panel zone, as set by its last update.
                return Math.Sqrt(Width * Width + m_stiffenerConnector.RightArm * m_stiffenerConnector.RightArm);
            }
        }

        /// <summary>
        /// Angle of the diagonal stiffener from the horizontal, in degrees.
        /// </summary>
        public double DiagonalStiffenerSlopeAngle
        {
            get
            {
                if (SupportSection == null)
                {
                    return 0.0;
                }
                double Width = SupportSection.d - SupportSection.tfTop - SupportSection.tfBot;
                // Atan2 takes the arm over the clear depth. For example, arm 17.4 and depth 12.6
                // give about 54.1 degrees; when both are zero, Atan2 returns 0.
                return MathEx.RadToDeg(Math.Atan2(m_stiffenerConnector.RightArm, Width));
            }
        }
    }
}
