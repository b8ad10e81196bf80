/*
 * Keeps a base plate joint's settings and turns them into drawing and parts-list objects. The
 * plate sizes, anchor data and fixed anchor pattern live in structs built in the constructor
 * around shared alert values with IDs 0 to 6, all reporting to a handler that does nothing. The
 * public properties read and write those fields in place. CreateConnectorData gathers the plate,
 * welds, anchors, column offsets and the optional grout, shear lug and opposite stiffener into a
 * TBasePlateConnectorData, which serves the 3D drawer and the parts list. CreateDXFDrawer feeds
 * the same pieces, plus the plate's offset on the support, to a DXF connector.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Everything a base plate joint holds about its plate: the plate, its anchors (a fixed pattern
    /// or custom coordinates) and their reinforcement, the concrete support, grout, shear key,
    /// welds and the opposite stiffener. From them it builds the plate's connector data for the 3D
    /// drawing, the DXF drawing and the parts list.
    /// </summary>
    public class TBasePlateJointData
    {
        /// <summary>
        /// Draws the base plate, its shear lugs and opposite stiffener in 3D.
        /// </summary>
        public class TBasePlate3DDrawer
        {
            /// <summary>
            /// The connector data is built by the joint data before this drawer exists, and each
            /// view draws from it.
            /// </summary>
            private readonly TBasePlateConnectorData m_data;

            public TBasePlate3DDrawer(TBasePlateConnectorData Data)
            {
                m_data = Data;
            }

            /// <summary>
            /// The plate is always drawn. The longitudinal lug is drawn only when a lug is assigned
            /// and faces both directions, so with no lug both lug calls are skipped. The opposite
            /// stiffener is drawn last, and only when assigned.
            /// </summary>
            public void DrawSupportPointView(Id3d d3d)
            {
                m_data.BasePlateDraw3D(d3d);
                if (m_data.ShearLugAssigned)
                {
                    m_data.ShearLugDraw3D(d3d);
                    if (m_data.ShearLugOrientation == BasePlateShearLugOrientation.BothDirections)
                        m_data.LongitudinalShearLugDraw3D(d3d);
                }
                if (m_data.OppositeStiffenerAssigned)
                    m_data.OppositeStiffenerDraw3D(d3d);
            }
        }

        /// <summary>
        /// Fixed at construction and handed to each connector this class builds.
        /// </summary>
        private readonly BuiltUpIFlangePosition m_columnFlangePosition;
        /// <summary>
        /// These are fields rather than readonly values because the properties below set their
        /// members in place.
        /// </summary>
        private RBasePlateData m_basePlate;
        private RAnchorsBaseData m_anchors;
        private RFixedAnchorsData m_fixedAnchors;
        private RConcreteSupportData m_support;
        private RShearLugData m_shearLug;
        /// <summary>
        /// These are the raw offsets. The public properties return them only while the matching
        /// Consider flag is on, and 0.0 otherwise.
        /// </summary>
        private double m_columnLongitudinalOffset;
        private double m_columnTransversalOffset;

        /// <summary>
        /// Nothing here depends on the shared values, so a change needs no action.
        /// </summary>
        private void POnChange(int ID)
        {
        }

        /// <summary>
        /// The anchor rods reach through the plate and the grout above the concrete.
        /// </summary>
        private double GetAnchorExtraSeparation()
        {
            // Example: a plate 25 thick with grout 30 gives 55, and the same plate without grout
            // gives 25. The anchors data receives this method itself rather than a number, so it
            // can read the current thickness and grout.
            return BasePlateThickness + (GroutAssigned ? GroutThickness : 0.0);
        }

        private xyz[] GetAnchorCoordinates()
        {
            // Custom geometry uses the user's coordinates, or an empty array when none are set.
            // Any other geometry computes the pattern from m_fixedAnchors against the plate's
            // current plan sizes.
            if (AnchorGeometryType == BasePlateAnchorsGeometry.Custom)
                return AnchorCustomCoordinates ?? new xyz[0];
            return m_fixedAnchors.CalculateAnchorCoordinates(BasePlateLongitudinalDim, BasePlateTransversalDim);
        }

        /// <summary>
        /// The anchors as the plate drawings take them; the part above the plate's underside is
        /// the rod length less the embedment and the grout.
        /// </summary>
        private RAnchorGeometricalInfo CreateAnchorInfo()
        {
            // With no anchor chosen, the diameter and total length are 0.0.
            double diameter = Anchor == null ? 0.0 : Anchor.Diameter;
            double totalLength = Anchor == null ? 0.0 : AnchorTotalLength;
            // Example: a total of 600, an embedment of 450 and grout of 25 leave 125 above the
            // plate's underside. Without grout, the same anchor leaves 150.
            double topLength = totalLength - AnchorsLength - (GroutAssigned ? GroutThickness : 0.0);
            // The holes are passed as standard with the default slot direction, whatever else the
            // joint holds.
            return new RAnchorGeometricalInfo(diameter, totalLength, AnchorsLength, topLength, HoleTypes.Standard, default(SlotDirection),
                AnchorType, AnchorLockNutProvided, GetAnchorCoordinates(), AnchorGeometryType, AnchorHeadType, AnchorMaterial);
        }

        private ROppositeStiffenerData CreateOppositeStiffenerData(JointType ColumnPositionType, double ColumnDepth)
        {
            // The brace is on the right unless the stiffener is set on the left. The web flag is
            // true only for BeamToColumnWeb. The column-side weld takes the same weld and size as
            // the base plate side. The centre offset is half the column depth, so 300 gives 150.
            return new ROppositeStiffenerData
            {
                HasRightBrace = !OppositeStiffenerIsLocatedOnLeft,
                ConnectedToWebColumn = ColumnPositionType == JointType.BeamToColumnWeb,
                DimOnBasePlate = OppositeStiffenerDimOnBasePlate,
                DimOnColumn = OppositeStiffenerDimOnColumn,
                BasePlateWeld = OppositeStiffenerBasePlateWeld,
                BasePlateWeldD = OppositeStiffenerBasePlateWeldD,
                ColumnWeld = OppositeStiffenerBasePlateWeld,
                ColumnWeldD = OppositeStiffenerBasePlateWeldD,
                Thickness = OppositeStiffenerThickness,
                ColumnCenterOffset = ColumnDepth / 2,
            };
        }

        /// <summary>
        /// The lug sized against the current plate, for a lug as wide as the plate.
        /// </summary>
        private RShearLugData GetShearLug()
        {
            // Writes the plate's current plan sizes into the stored lug before returning it, so
            // every reader sees the lug sized against the plate as it is now.
            m_shearLug.BasePlateLongDim = BasePlateLongitudinalDim;
            m_shearLug.BasePlateTransvDim = BasePlateTransversalDim;
            return m_shearLug;
        }

        private RWeldInfo CreateShearLugWeldInfo()
        {
            // The size comes from the weld's D number through WeldTools. The weld type is the
            // user's choice here, while the base plate weld below is always drawn as a fillet.
            return new RWeldInfo(ShearLugWeld, ShearLugWeldType, WeldTools.WeldDToWeldSize(ShearLugWeldD));
        }

        private RWeldInfo CreateBasePlateWeldInfo()
        {
            return new RWeldInfo(BasePlateWeld, WeldTypeDraw.Fillet, WeldTools.WeldDToWeldSize(BasePlateWeldD));
        }

        /// <summary>
        /// The plate's connector data for a column of the given section and depth.
        /// </summary>
        private TBasePlateConnectorData CreateConnectorData(Section ColumnSection, double ColumnDepth, JointType ColumnPositionType, MemberSectionType ColumnType)
        {
            // The plate and its connection type go in first, then the optional tapered depth,
            // welds, anchors and column offsets. Grout is added only when assigned, the lug only
            // when the key type is Lug, and the opposite stiffener only when it is considered.
            var data = new TBasePlateConnectorData(m_columnFlangePosition);
            data.AddBasePlate(BasePlateLongitudinalDim, BasePlateTransversalDim, BasePlateThickness, m_basePlate.ConnectionType, ConsiderExternalFlangeFaceWeldOnly);
            // ColumnDepth reaches the connector as a depth only for tapered columns. For the
            // others, only the section is given.
            if (ColumnType == MemberSectionType.Tapered)
                data.AddTaperedColumnInitialDepth(ColumnDepth);
            data.AddWeldInformation(ColumnSection, CreateBasePlateWeldInfo());
            data.AddAnchorInformation(CreateAnchorInfo());
            data.AddColumnEccentricity(ColumnLongitudinalOffset, ColumnTransversalOffset);
            if (GroutAssigned)
                data.AddGrout(GroutThickness);
            if (ShearKeyType == ShearKeyType.Lug)
                data.AssignShearLugStiffener(CreateGeometryInfoShearLug(), CreateShearLugWeldInfo());
            if (ConsiderOppositeStiffener)
                data.AddOppositeStiffener(CreateOppositeStiffenerData(ColumnPositionType, ColumnDepth));
            return data;
        }

        public TBasePlateJointData(BuiltUpIFlangePosition ColumnFlangePosition)
        {
            m_columnFlangePosition = ColumnFlangePosition;
            // Each shared value gets its own ID, from 0 to 6, and every one reports to POnChange.
            m_basePlate = new RBasePlateData(new TValueAlertDbl(0, POnChange), new TValueAlertDbl(1, POnChange), new TValueAlertDbl(2, POnChange));
            m_anchors = new RAnchorsBaseData(new TValueAlertDbl(3, POnChange), new TValueAlertAnchor(4, POnChange), GetAnchorExtraSeparation);
            m_fixedAnchors = new RFixedAnchorsData(new TValueAlertDbl(5, POnChange), new TValueAlertDbl(6, POnChange));
            m_support = new RConcreteSupportData();
            m_shearLug = new RShearLugData();
            // Column offsets are considered by default. The other flags, such as grout, the
            // opposite stiffener and the external-face-only weld, start false.
            ConsiderColumnLongitudinalOffset = true;
            ConsiderColumnTransversalOffset = true;
        }

        /// <summary>
        /// The shear lug as the base plate drawings take it, sized against the current plate.
        /// </summary>
        public GeometryShearStiffenerInfo CreateGeometryInfoShearLug()
        {
            // Goes through GetShearLug, so the stored lug takes the plate's current sizes as a
            // side effect.
            return new GeometryShearStiffenerInfo(GetShearLug());
        }

        public TBasePlate3DDrawer Create3DDrawer(Section ColumnSection, double ColumnDepth, JointType ColumnPositionType, MemberSectionType ColumnType,
            BuiltUpIFlangePosition ColumnFlangePosition)
        {
            // The drawer gets connector data built now from the current settings and the given
            // column.
            return new TBasePlate3DDrawer(CreateConnectorData(ColumnSection, ColumnDepth, ColumnPositionType, ColumnType));
        }

        /// <summary>
        /// The plate's DXF connector: its views, with the detailing title TitleOffset across.
        /// </summary>
        public TBasePlateConnectorDXF CreateDXFDrawer(IDxf Dxf, Section ColumnSection, JointType ColumnPositionType, double ColumnDepth,
            RViewPositionsDXF ViewPositions, double TitleOffset, MemberSectionType ColumnType)
        {
            // Unlike the 3D path, the DXF connector receives m_basePlate itself and the plate's
            // offset on the support.
            var drawer = new TBasePlateConnectorDXF(Dxf, ColumnSection, ColumnPositionType, ViewPositions, 1.0, TitleOffset, 0.0, m_columnFlangePosition);
            drawer.AddBasePlate(m_basePlate, ConsiderExternalFlangeFaceWeldOnly);
            drawer.AddPlateEccentricity(BasePlateLongitudinalOffset, BasePlateTransversalOffset);
            if (ColumnType == MemberSectionType.Tapered)
                drawer.AddTaperedColumnInitialDepth(ColumnDepth);
            drawer.AddWeldInformation(CreateBasePlateWeldInfo());
            drawer.AddAnchorInformation(CreateAnchorInfo());
            drawer.AddColumnEccentricity(ColumnLongitudinalOffset, ColumnTransversalOffset);
            if (GroutAssigned)
                drawer.AddGrout(GroutThickness);
            if (ShearKeyType == ShearKeyType.Lug)
                drawer.AddShearLugStiffener(CreateGeometryInfoShearLug(), CreateShearLugWeldInfo());
            if (ConsiderOppositeStiffener)
                drawer.AddOppositeStiffener(CreateOppositeStiffenerData(ColumnPositionType, ColumnDepth));
            return drawer;
        }

        /// <summary>
        /// Adds the plate and its shear lugs to the parts list.
        /// </summary>
        public void CollectElementList(TConnectionElementList ConnectionElementList, Section ColumnSection, double ColumnDepth)
        {
            // The column position and type are fixed to BeamToColumnFlange and Prismatic here.
            // Only the section and depth come from the caller.
            CreateConnectorData(ColumnSection, ColumnDepth, JointType.BeamToColumnFlange, MemberSectionType.Prismatic).AddBasicPlatesElement(ConnectionElementList);
        }

        /// <summary>
        /// Where the plate centre lies from the support centre, along and across.
        /// </summary>
        public double PlateLongitudinalDelta()
        {
            // Each call builds a new support geometry from the current plate and support settings.
            return GeometryConcrete.LongitudinalDelta;
        }

        public double PlateTransversalDelta()
        {
            return GeometryConcrete.TransversalDelta;
        }

        #region Base plate

        /// <summary>
        /// These read and write m_basePlate's members in place, including the dimensions and
        /// thickness that the constructor gave shared alert values.
        /// </summary>
        public BasePlateType BasePlateConnectionType { get { return m_basePlate.ConnectionType; } set { m_basePlate.ConnectionType = value; } }
        public Material BasePlateMaterial { get { return m_basePlate.Material; } set { m_basePlate.Material = value; } }
        public BasePlateLocationOnSupport BasePlateLocation { get { return m_basePlate.LocationOnSupport; } set { m_basePlate.LocationOnSupport = value; } }
        public double BasePlateLongitudinalOffset { get { return m_basePlate.LongitudinalOffsetOnSupport; } set { m_basePlate.LongitudinalOffsetOnSupport = value; } }
        public double BasePlateTransversalOffset { get { return m_basePlate.TransversalOffsetOnSupport; } set { m_basePlate.TransversalOffsetOnSupport = value; } }
        public double BasePlateLongitudinalDim { get { return m_basePlate.LongitudinalDim; } set { m_basePlate.LongitudinalDim = value; } }
        public double BasePlateTransversalDim { get { return m_basePlate.TransversalDim; } set { m_basePlate.TransversalDim = value; } }
        public double BasePlateThickness { get { return m_basePlate.Thickness; } set { m_basePlate.Thickness = value; } }
        /// <summary>
        /// The weld and its D number. WeldTools.WeldDToWeldSize turns the D number into a size when
        /// the weld info is built.
        /// </summary>
        public Weld BasePlateWeld { get; set; }
        public int BasePlateWeldD { get; set; }

        #endregion

        #region Column

        /// <summary>
        /// The column's offsets on the plate, zero when they are not to be considered.
        /// </summary>
        public double ColumnLongitudinalOffset { get { return ConsiderColumnLongitudinalOffset ? m_columnLongitudinalOffset : 0.0; } set { m_columnLongitudinalOffset = value; } }
        /// <summary>
        /// Same rule as the longitudinal offset: this returns 0.0 while
        /// ConsiderColumnTransversalOffset is false, but the setter always stores the value.
        /// </summary>
        public double ColumnTransversalOffset { get { return ConsiderColumnTransversalOffset ? m_columnTransversalOffset : 0.0; } set { m_columnTransversalOffset = value; } }
        public bool ConsiderColumnLongitudinalOffset { get; set; }
        public bool ConsiderColumnTransversalOffset { get; set; }
        /// <summary>
        /// Passed with the plate to both the 3D connector data and the DXF connector.
        /// </summary>
        public bool ConsiderExternalFlangeFaceWeldOnly { get; set; }
        public Weld LeftGussetWeld { get; set; }
        public int LeftGussetWeldD { get; set; }
        public Weld RightGussetWeld { get; set; }
        public int RightGussetWeldD { get; set; }

        #endregion

        #region Anchors

        /// <summary>
        /// These read and write m_anchors, whose anchor is a shared alert value with ID 4.
        /// </summary>
        public Anchor Anchor { get { return m_anchors.Anchor; } set { m_anchors.Anchor = value; } }
        public AnchorTypes AnchorType { get { return m_anchors.AnchorType; } set { m_anchors.AnchorType = value; } }
        public AnchorHeadTypes AnchorHeadType { get { return m_anchors.HeadType; } set { m_anchors.HeadType = value; } }
        public bool AnchorLockNutProvided { get { return m_anchors.LockNutProvided; } set { m_anchors.LockNutProvided = value; } }
        public Material AnchorMaterial { get { return m_anchors.Material; } set { m_anchors.Material = value; } }

        /// <summary>
        /// Embedment length of the anchors.
        /// </summary>
        public double AnchorsLength { get { return m_anchors.EffectiveLength; } set { m_anchors.EffectiveLength = value; } }

        /// <summary>
        /// Rod length including the part through the plate and the grout and the head.
        /// </summary>
        public double AnchorTotalLength { get { return m_anchors.TotalLength; } }

        /// <summary>
        /// Custom geometry takes AnchorCustomCoordinates. Any other geometry has m_fixedAnchors
        /// compute the coordinates from its rows, count per row, spacing and edge distances.
        /// </summary>
        public BasePlateAnchorsGeometry AnchorGeometryType { get { return m_fixedAnchors.GeometryType; } set { m_fixedAnchors.GeometryType = value; } }
        public int AnchorsNrRows { get { return m_fixedAnchors.Nrows; } set { m_fixedAnchors.Nrows = value; } }
        public int AnchorsNrPerRow { get { return m_fixedAnchors.NPerRow; } set { m_fixedAnchors.NPerRow = value; } }
        public double AnchorsSpa { get { return m_fixedAnchors.Spa; } set { m_fixedAnchors.Spa = value; } }
        public double AnchorsLeV { get { return m_fixedAnchors.LeV; } set { m_fixedAnchors.LeV = value; } }
        public double AnchorsLeH { get { return m_fixedAnchors.LeH; } set { m_fixedAnchors.LeH = value; } }
        /// <summary>
        /// A null array is read as no anchors, giving an empty coordinate list.
        /// </summary>
        public xyz[] AnchorCustomCoordinates { get; set; }
        public AnchorReinforcementType AnchorReinforcementType { get; set; }
        public bool AnchorTensionReinforcement { get; set; }
        public ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }
        public double AnchorTensionReinforcementGrade { get; set; }
        public int AnchorTensionReinforcementBarsNumber { get; set; }
        public bool AnchorShearReinforcement { get; set; }
        public ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }
        public double AnchorShearReinforcementGrade { get; set; }
        public int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }
        public int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }

        #endregion

        #region Concrete support and grout

        public bool SupportWithPedestal { get { return m_support.WithPedestal; } set { m_support.WithPedestal = value; } }
        public Material SupportMaterial { get { return m_support.Material; } set { m_support.Material = value; } }
        public double SupportLongitudinalDim { get { return m_support.LongitudinalDim; } set { m_support.LongitudinalDim = value; } }
        public double SupportTransversalDim { get { return m_support.TransversalDim; } set { m_support.TransversalDim = value; } }
        public double SupportPedestalLongitudinalDim { get { return m_support.PedestalLongitudinalDim; } set { m_support.PedestalLongitudinalDim = value; } }
        public double SupportPedestalTransversalDim { get { return m_support.PedestalTransversalDim; } set { m_support.PedestalTransversalDim = value; } }
        public double SupportThickness { get { return m_support.Thickness; } set { m_support.Thickness = value; } }
        /// <summary>
        /// GroutThickness counts only while GroutAssigned is true. It then adds to the anchors'
        /// extra separation, shortens the anchor top length and is added to both connectors.
        /// </summary>
        public bool GroutAssigned { get; set; }
        public double GroutThickness { get; set; }

        /// <summary>
        /// The concrete support with the plate placed on it.
        /// </summary>
        public ConcreteSupportGeometry GeometryConcrete
        {
            get
            {
                // The plate's location and offsets place it on the support. PlateLongitudinalDelta
                // and PlateTransversalDelta read from this geometry.
                return new ConcreteSupportGeometry(BasePlateLongitudinalDim, BasePlateTransversalDim, BasePlateLocation, BasePlateLongitudinalOffset,
                    BasePlateTransversalOffset, SupportLongitudinalDim, SupportTransversalDim, SupportThickness, SupportWithPedestal);
            }
        }

        #endregion

        #region Shear key

        /// <summary>
        /// Only ShearKeyType.Lug adds a lug to the connectors built here.
        /// </summary>
        public ShearKeyType ShearKeyType { get; set; }
        public double ShearLugDepth { get { return m_shearLug.Depth; } set { m_shearLug.Depth = value; } }
        public double ShearLugThickness { get { return m_shearLug.Thickness; } set { m_shearLug.Thickness = value; } }
        /// <summary>
        /// The getter goes through GetShearLug, which first writes the plate's sizes into the
        /// stored lug, so even reading the width updates m_shearLug.
        /// </summary>
        public double ShearLugWidth { get { return GetShearLug().Width; } set { m_shearLug.Width = value; } }
        /// <summary>
        /// BothDirections also draws the longitudinal lug in the 3D view.
        /// </summary>
        public BasePlateShearLugOrientation ShearLugOrientation { get { return m_shearLug.Orientation; } set { m_shearLug.Orientation = value; } }

        /// <summary>
        /// The lug takes the plate's width for its orientation.
        /// </summary>
        public bool ConsiderShearLugWidthAsBasePlate { get { return m_shearLug.WidthSameAsPlate; } set { m_shearLug.WidthSameAsPlate = value; } }
        public Weld ShearLugWeld { get; set; }
        public int ShearLugWeldD { get; set; }
        public WeldTypeDraw ShearLugWeldType { get; set; }

        #endregion

        #region Opposite stiffener

        /// <summary>
        /// While false, the opposite stiffener values below are kept, but no stiffener is added to
        /// any connector.
        /// </summary>
        public bool ConsiderOppositeStiffener { get; set; }
        public double OppositeStiffenerDimOnBasePlate { get; set; }
        public double OppositeStiffenerDimOnColumn { get; set; }
        /// <summary>
        /// Becomes HasRightBrace by negation: false puts the brace on the right.
        /// </summary>
        public bool OppositeStiffenerIsLocatedOnLeft { get; set; }
        public double OppositeStiffenerThickness { get; set; }
        public Weld OppositeStiffenerBasePlateWeld { get; set; }
        public int OppositeStiffenerBasePlateWeldD { get; set; }

        #endregion
    }
}
