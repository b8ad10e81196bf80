using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        /// <summary>
        /// The number of columns of bolts in the lower-left column single plate group, read and
        /// written straight through to the base joint's value, so a value set through either this
        /// class or a GussetJointDXF reference is seen by both. The new modifier only hides the
        /// base member for callers typed as this class; it stores nothing of its own.
        /// </summary>
        public new int LowerLeftConnectorColumnSinglePlateBeamNcol { get => base.LowerLeftConnectorColumnSinglePlateBeamNcol; set => base.LowerLeftConnectorColumnSinglePlateBeamNcol = value; }
        /// <summary>
        /// The center to center bold to bolt spacing between two bolts in horizontal direction
        /// </summary>
        public new double LowerLeftConnectorColumnSinglePlateBeamSpaH { get => base.LowerLeftConnectorColumnSinglePlateBeamSpaH; set => base.LowerLeftConnectorColumnSinglePlateBeamSpaH = value; }
        /// <summary>
        /// the center to center bolt to bolt spacing between two bolts in vertical direction
        /// </summary>
        public new double LowerLeftConnectorColumnSinglePlateBeamSpaV { get => base.LowerLeftConnectorColumnSinglePlateBeamSpaV; set => base.LowerLeftConnectorColumnSinglePlateBeamSpaV = value; }
        /// <summary>
        /// the horizontal length of the bolt group on a single plate
        /// </summary>
        public new double LowerLeftConnectorColumnSinglePlateBeamLeV { get => base.LowerLeftConnectorColumnSinglePlateBeamLeV; set => base.LowerLeftConnectorColumnSinglePlateBeamLeV = value; }
        /// <summary>
        /// the vertical length of the bolt group on a single plate
        /// </summary>
        public new double LowerLeftConnectorColumnSinglePlateBeamLeH { get => base.LowerLeftConnectorColumnSinglePlateBeamLeH; set => base.LowerLeftConnectorColumnSinglePlateBeamLeH = value; }
        /// <summary>
        /// the free distance between the bolt group and the edge point of the single plate
        /// </summary>
        public new double LowerLeftConnectorColumnSinglePlatea { get => base.LowerLeftConnectorColumnSinglePlatea; set => base.LowerLeftConnectorColumnSinglePlatea = value; }
        /// <summary>
        /// The bolt that is used for the bolt group
        /// </summary>
        public new Bolt LowerLeftConnectorColumnSinglePlateBeamBolt { get => base.LowerLeftConnectorColumnSinglePlateBeamBolt; set => base.LowerLeftConnectorColumnSinglePlateBeamBolt = value; }
        /// <summary>
        /// true if the bolt hole is a slot, false otherwise
        /// </summary>
        public new HoleTypes LowerLeftConnectorColumnSinglePlateBeamHoleType { get => base.LowerLeftConnectorColumnSinglePlateBeamHoleType; set => base.LowerLeftConnectorColumnSinglePlateBeamHoleType = value; }
        /// <summary>
        /// Specifies whether the slots are in the horizontal or vertical direction (note that slots which are in the loading direction are ignored in calculating the elongation of the bolts)
        /// </summary>
        public new SlotDirection LowerLeftConnectorColumnSinglePlateBeamVertSlot { get => base.LowerLeftConnectorColumnSinglePlateBeamVertSlot; set => base.LowerLeftConnectorColumnSinglePlateBeamVertSlot = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the <see cref="Bar"/> with the <see cref="IShape"/>
        /// </summary>
        public new Weld LowerLeftConnectorColumnSinglePlateSupportWeld { get => base.LowerLeftConnectorColumnSinglePlateSupportWeld; set => base.LowerLeftConnectorColumnSinglePlateSupportWeld = value; }
        /// <summary>
        /// The number of welds between the <see cref="Bar"/> and the <see cref="IShape"/>
        /// </summary>
        public new int LowerLeftConnectorColumnSinglePlateSupportWeldD { get => base.LowerLeftConnectorColumnSinglePlateSupportWeldD; set => base.LowerLeftConnectorColumnSinglePlateSupportWeldD = value; }
        /// <summary>
        /// The eccentricity of the beam is the distance between the work line of the system and the work line of the beam
        /// </summary>
        public new double LowerLeftConnectorColumnSinglePlateEccentricity { get => base.LowerLeftConnectorColumnSinglePlateEccentricity; set => base.LowerLeftConnectorColumnSinglePlateEccentricity = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the <see cref="Bar"/> with the <see cref="IShape"/>
        /// </summary>
        public new Weld LowerLeftConnectorColumnDirectlyWeldedBeamWeld { get => base.LowerLeftConnectorColumnDirectlyWeldedBeamWeld; set => base.LowerLeftConnectorColumnDirectlyWeldedBeamWeld = value; }
        /// <summary>
        /// The number of welds between the <see cref="Bar"/> and the <see cref="IShape"/>
        /// </summary>
        public new int LowerLeftConnectorColumnDirectlyWeldedBeamWeldD { get => base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldD; set => base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldD = value; }
        /// <summary>
        /// The size of the weld in mm
        /// </summary>
        public new double LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize { get => base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize; set => base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize = value; }
        /// <summary>
        /// Specifies the connector type of the other end of a link beam
        /// </summary>
        public new GussetConnectorType LowerRightConnectorBeamType { get => base.LowerRightConnectorBeamType; set => base.LowerRightConnectorBeamType = value; }
        /// <summary>
        /// The <see cref="ISection"/> profile of the clips anlges connecting the <see cref="Beam"/>
        /// </summary>
        public new Section LowerRightConnectorBeamClipAnglesSection { get => base.LowerRightConnectorBeamClipAnglesSection; set => base.LowerRightConnectorBeamClipAnglesSection = value; }
        /// <summary>
        /// The <see cref="Material"/> to be used for the clip angles
        /// </summary>
        public new Material LowerRightConnectorBeamClipAnglesMaterial { get => base.LowerRightConnectorBeamClipAnglesMaterial; set => base.LowerRightConnectorBeamClipAnglesMaterial = value; }
        /// <summary>
        /// true if the short side of the clip angles are placed on the <see cref="Member"/>, false otherwise
        /// </summary>
        public new bool LowerRightConnectorBeamClipAnglesLongSideOnSupport { get => base.LowerRightConnectorBeamClipAnglesLongSideOnSupport; set => base.LowerRightConnectorBeamClipAnglesLongSideOnSupport = value; }
        /// <summary>
        /// The <see cref="Eccentricity"/> of the clip angle with the <see cref="IShape"/>. Usually the <see cref="Eccentricity"/> of the web clip angle is the <see cref="Section"/>'s k value
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesEccentricity { get => base.LowerRightConnectorBeamClipAnglesEccentricity; set => base.LowerRightConnectorBeamClipAnglesEccentricity = value; }
        /// <summary>
        /// Specifies the connector type between the <see cref="Gusset"/> and the <see cref="Beam"/>
        /// </summary>
        public new ConnectionTypes LowerRightConnectorBeamConnectorWeldedToSupport { get => base.LowerRightConnectorBeamConnectorWeldedToSupport; set => base.LowerRightConnectorBeamConnectorWeldedToSupport = value; }
        /// <summary>
        /// The <see cref="Gage"/> value for the clip angle bolt group on the support
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesGage { get => base.LowerRightConnectorBeamClipAnglesGage; set => base.LowerRightConnectorBeamClipAnglesGage = value; }
        /// <summary>
        /// The number of rows of bolts on the <see cref="Member"/>
        /// </summary>
        public new int LowerRightConnectorBeamClipAnglesSupportNrow { get => base.LowerRightConnectorBeamClipAnglesSupportNrow; set => base.LowerRightConnectorBeamClipAnglesSupportNrow = value; }
        /// <summary>
        /// The number of columns of bolts on the <see cref="Member"/>
        /// </summary>
        public new int LowerRightConnectorBeamClipAnglesSupportNcol { get => base.LowerRightConnectorBeamClipAnglesSupportNcol; set => base.LowerRightConnectorBeamClipAnglesSupportNcol = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in horizontal direction in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesSupportSpaH { get => base.LowerRightConnectorBeamClipAnglesSupportSpaH; set => base.LowerRightConnectorBeamClipAnglesSupportSpaH = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in vertical direction in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesSupportSpaV { get => base.LowerRightConnectorBeamClipAnglesSupportSpaV; set => base.LowerRightConnectorBeamClipAnglesSupportSpaV = value; }
        /// <summary>
        /// The horizontal length of the bolt group on an <see cref="Member"/> in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesSupportLeH { get => base.LowerRightConnectorBeamClipAnglesSupportLeH; set => base.LowerRightConnectorBeamClipAnglesSupportLeH = value; }
        /// <summary>
        /// The vertical length of the bolt group on an <see cref="Member"/> in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesSupportLeV { get => base.LowerRightConnectorBeamClipAnglesSupportLeV; set => base.LowerRightConnectorBeamClipAnglesSupportLeV = value; }
        /// <summary>
        /// The <see cref="Bolt"/> that is used for the clip angle on the <see cref="Member"/>
        /// </summary>
        public new Bolt LowerRightConnectorBeamClipAnglesSupportBolt { get => base.LowerRightConnectorBeamClipAnglesSupportBolt; set => base.LowerRightConnectorBeamClipAnglesSupportBolt = value; }
        /// <summary>
        /// true if the bolt hole is a slot, false otherwise
        /// </summary>
        public new HoleTypes LowerRightConnectorBeamClipAnglesSupportHoleType { get => base.LowerRightConnectorBeamClipAnglesSupportHoleType; set => base.LowerRightConnectorBeamClipAnglesSupportHoleType = value; }
        /// <summary>
        /// Specifies whether the slots are in the horizontal or vertical direction (note that slots which are in the loading direction are ignored in calculating the elongation of the bolts)
        /// </summary>
        public new SlotDirection LowerRightConnectorBeamClipAnglesSupportVertSlot { get => base.LowerRightConnectorBeamClipAnglesSupportVertSlot; set => base.LowerRightConnectorBeamClipAnglesSupportVertSlot = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the clip angle with the <see cref="IShape"/>
        /// </summary>
        public new Weld LowerRightConnectorBeamClipAnglesSupportWeld { get => base.LowerRightConnectorBeamClipAnglesSupportWeld; set => base.LowerRightConnectorBeamClipAnglesSupportWeld = value; }
        /// <summary>
        /// The number of welds between the clip angle and the <see cref="IShape"/>
        /// </summary>
        public new int LowerRightConnectorBeamClipAnglesSupportWeldD { get => base.LowerRightConnectorBeamClipAnglesSupportWeldD; set => base.LowerRightConnectorBeamClipAnglesSupportWeldD = value; }
        /// <summary>
        /// The size of the weld in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesSupportWeldSize { get => base.LowerRightConnectorBeamClipAnglesSupportWeldSize; set => base.LowerRightConnectorBeamClipAnglesSupportWeldSize = value; }
        /// <summary>
        /// Specifies the connector type between the <see cref="IShape"/> and the clip angle
        /// </summary>
        public new ConnectionTypes LowerRightConnectorBeamClipAnglesWeldedToBeam { get => base.LowerRightConnectorBeamClipAnglesWeldedToBeam; set => base.LowerRightConnectorBeamClipAnglesWeldedToBeam = value; }
        /// <summary>
        /// The number of rows of bolts on the <see cref="Beam"/>
        /// </summary>
        public new int LowerRightConnectorBeamClipAnglesBeamNrow { get => base.LowerRightConnectorBeamClipAnglesBeamNrow; set => base.LowerRightConnectorBeamClipAnglesBeamNrow = value; }
        /// <summary>
        /// The number of columns of bolts on the <see cref="Beam"/>
        /// </summary>
        public new int LowerRightConnectorBeamClipAnglesBeamNcol { get => base.LowerRightConnectorBeamClipAnglesBeamNcol; set => base.LowerRightConnectorBeamClipAnglesBeamNcol = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in horizontal direction in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesBeamSpaH { get => base.LowerRightConnectorBeamClipAnglesBeamSpaH; set => base.LowerRightConnectorBeamClipAnglesBeamSpaH = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in vertical direction in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesBeamSpaV { get => base.LowerRightConnectorBeamClipAnglesBeamSpaV; set => base.LowerRightConnectorBeamClipAnglesBeamSpaV = value; }
        /// <summary>
        /// The horizontal length of the bolt group on the <see cref="Beam"/> in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesBeamLeH { get => base.LowerRightConnectorBeamClipAnglesBeamLeH; set => base.LowerRightConnectorBeamClipAnglesBeamLeH = value; }
        /// <summary>
        /// The vertical length of the bolt group on a <see cref="Beam"/> in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesBeamLeV { get => base.LowerRightConnectorBeamClipAnglesBeamLeV; set => base.LowerRightConnectorBeamClipAnglesBeamLeV = value; }
        /// <summary>
        /// The <see cref="Bolt"/> that is used for the clip angle group on the <see cref="Beam"/>
        /// </summary>
        public new Bolt LowerRightConnectorBeamClipAnglesBeamBolt { get => base.LowerRightConnectorBeamClipAnglesBeamBolt; set => base.LowerRightConnectorBeamClipAnglesBeamBolt = value; }
        /// <summary>
        /// true if the bolt hole is a slot, false otherwise
        /// </summary>
        public new HoleTypes LowerRightConnectorBeamClipAnglesBeamHoleType { get => base.LowerRightConnectorBeamClipAnglesBeamHoleType; set => base.LowerRightConnectorBeamClipAnglesBeamHoleType = value; }
        /// <summary>
        ///  Specifies whether the slots are in the horizontal or vertical direction (note that slots which are in the loading direction are ignored in calculating the elongation of the bolts)
        /// </summary>
        public new SlotDirection LowerRightConnectorBeamClipAnglesBeamVertSlot { get => base.LowerRightConnectorBeamClipAnglesBeamVertSlot; set => base.LowerRightConnectorBeamClipAnglesBeamVertSlot = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the clip angle with the <see cref="Beam"/>
        /// </summary>
        public new Weld LowerRightConnectorBeamClipAnglesBeamWeld { get => base.LowerRightConnectorBeamClipAnglesBeamWeld; set => base.LowerRightConnectorBeamClipAnglesBeamWeld = value; }
        /// <summary>
        /// The number of welds between the clip angle and the <see cref="Beam"/>
        /// </summary>
        public new int LowerRightConnectorBeamClipAnglesBeamWeldD { get => base.LowerRightConnectorBeamClipAnglesBeamWeldD; set => base.LowerRightConnectorBeamClipAnglesBeamWeldD = value; }
        /// <summary>
        /// The size of the weld in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesBeamWeldSize { get => base.LowerRightConnectorBeamClipAnglesBeamWeldSize; set => base.LowerRightConnectorBeamClipAnglesBeamWeldSize = value; }
        /// <summary>
        /// The length of the web clip angle in mm
        /// </summary>
        public new double LowerRightConnectorBeamClipAnglesLength { get => base.LowerRightConnectorBeamClipAnglesLength; set => base.LowerRightConnectorBeamClipAnglesLength = value; }
        /// <summary>
        /// The <see cref="Thickness"/> of the single plate in mm
        /// </summary>
        public new double LowerRightConnectorBeamSinglePlatetp { get => base.LowerRightConnectorBeamSinglePlatetp; set => base.LowerRightConnectorBeamSinglePlatetp = value; }
        /// <summary>
        /// The <see cref="Material"/> to be used for the single plate
        /// </summary>
        public new Material LowerRightConnectorBeamSinglePlateMaterial { get => base.LowerRightConnectorBeamSinglePlateMaterial; set => base.LowerRightConnectorBeamSinglePlateMaterial = value; }
        /// <summary>
        /// The number of rows of bolts
        /// </summary>
        public new int LowerRightConnectorBeamSinglePlateBeamNrow { get => base.LowerRightConnectorBeamSinglePlateBeamNrow; set => base.LowerRightConnectorBeamSinglePlateBeamNrow = value; }
        /// <summary>
        /// The number of columns of bolts
        /// </summary>
        public new int LowerRightConnectorBeamSinglePlateBeamNcol { get => base.LowerRightConnectorBeamSinglePlateBeamNcol; set => base.LowerRightConnectorBeamSinglePlateBeamNcol = value; }
        /// <summary>
        /// The center to center bold to bolt spacing between two bolts in horizontal direction in mm
        /// </summary>
        public new double LowerRightConnectorBeamSinglePlateBeamSpaH { get => base.LowerRightConnectorBeamSinglePlateBeamSpaH; set => base.LowerRightConnectorBeamSinglePlateBeamSpaH = value; }
        /// <summary>
        /// the center to center bolt to bolt spacing between two bolts in vertical direction in mm
        /// </summary>
        public new double LowerRightConnectorBeamSinglePlateBeamSpaV { get => base.LowerRightConnectorBeamSinglePlateBeamSpaV; set => base.LowerRightConnectorBeamSinglePlateBeamSpaV = value; }
        /// <summary>
        /// the horizontal length of the bolt group on a single plate in mm
        /// </summary>
        public new double LowerRightConnectorBeamSinglePlateBeamLeV { get => base.LowerRightConnectorBeamSinglePlateBeamLeV; set => base.LowerRightConnectorBeamSinglePlateBeamLeV = value; }
        /// <summary>
        ///  the vertical length of the bolt group on a single plate in mm
        /// </summary>
        public new double LowerRightConnectorBeamSinglePlateBeamLeH { get => base.LowerRightConnectorBeamSinglePlateBeamLeH; set => base.LowerRightConnectorBeamSinglePlateBeamLeH = value; }
        /// <summary>
        /// the free distance between the bolt group and the edge point of the single plate
        /// </summary>
        public new double LowerRightConnectorBeamSinglePlatea { get => base.LowerRightConnectorBeamSinglePlatea; set => base.LowerRightConnectorBeamSinglePlatea = value; }
        /// <summary>
        /// The bolt that is used for the bolt group
        /// </summary>
        public new Bolt LowerRightConnectorBeamSinglePlateBeamBolt { get => base.LowerRightConnectorBeamSinglePlateBeamBolt; set => base.LowerRightConnectorBeamSinglePlateBeamBolt = value; }
        /// <summary>
        /// true if the bolt hole is a slot, false otherwise
        /// </summary>
        public new HoleTypes LowerRightConnectorBeamSinglePlateBeamHoleType { get => base.LowerRightConnectorBeamSinglePlateBeamHoleType; set => base.LowerRightConnectorBeamSinglePlateBeamHoleType = value; }
        /// <summary>
        /// Specifies whether the slots are in the horizontal or vertical direction (note that slots which are in the loading direction are ignored in calculating the elongation of the bolts)
        /// </summary>
        public new SlotDirection LowerRightConnectorBeamSinglePlateBeamVertSlot { get => base.LowerRightConnectorBeamSinglePlateBeamVertSlot; set => base.LowerRightConnectorBeamSinglePlateBeamVertSlot = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the <see cref="Bar"/> with the <see cref="IShape"/>
        /// </summary>
        public new Weld LowerRightConnectorBeamSinglePlateSupportWeld { get => base.LowerRightConnectorBeamSinglePlateSupportWeld; set => base.LowerRightConnectorBeamSinglePlateSupportWeld = value; }
        /// <summary>
        /// The number of welds between the <see cref="Bar"/> and the <see cref="IShape"/>
        /// </summary>
        public new int LowerRightConnectorBeamSinglePlateSupportWeldD { get => base.LowerRightConnectorBeamSinglePlateSupportWeldD; set => base.LowerRightConnectorBeamSinglePlateSupportWeldD = value; }
        /// <summary>
        /// The eccentricity of the beam is the distance between the work line of the system and the work line of the beam
        /// </summary>
        public new double LowerRightConnectorBeamSinglePlateEccentricity { get => base.LowerRightConnectorBeamSinglePlateEccentricity; set => base.LowerRightConnectorBeamSinglePlateEccentricity = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the <see cref="IShape"/> with the <see cref="Gusset"/>
        /// </summary>
        public new Weld LowerRightConnectorBeamDirectlyWeldedBeamWeld { get => base.LowerRightConnectorBeamDirectlyWeldedBeamWeld; set => base.LowerRightConnectorBeamDirectlyWeldedBeamWeld = value; }
        /// <summary>
        /// The number of welds between the <see cref="Bar"/> and the <see cref="IShape"/>
        /// </summary>
        public new int LowerRightConnectorBeamDirectlyWeldedBeamWeldD { get => base.LowerRightConnectorBeamDirectlyWeldedBeamWeldD; set => base.LowerRightConnectorBeamDirectlyWeldedBeamWeldD = value; }
        /// <summary>
        /// The size of the weld in mm
        /// </summary>
        public new double LowerRightConnectorBeamDirectlyWeldedBeamWeldSize { get => base.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize; set => base.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize = value; }
        /// <summary>
        /// Specifies the Links Beam Column end connector type
        /// </summary>
        public new GussetConnectorType LowerRightConnectorColumnType { get => base.LowerRightConnectorColumnType; set => base.LowerRightConnectorColumnType = value; }
        /// <summary>
        /// The <see cref="ISection"/> profile of the clip angle
        /// </summary>
        public new Section LowerRightConnectorColumnClipAnglesSection { get => base.LowerRightConnectorColumnClipAnglesSection; set => base.LowerRightConnectorColumnClipAnglesSection = value; }
        /// <summary>
        /// The <see cref="Material"/> of the clip angles
        /// </summary>
        public new Material LowerRightConnectorColumnClipAnglesMaterial { get => base.LowerRightConnectorColumnClipAnglesMaterial; set => base.LowerRightConnectorColumnClipAnglesMaterial = value; }
        /// <summary>
        /// true if short side of the clip angle is placed on the <see cref="IShape"/>, false otherwise
        /// </summary>
        public new bool LowerRightConnectorColumnClipAnglesLongSideOnSupport { get => base.LowerRightConnectorColumnClipAnglesLongSideOnSupport; set => base.LowerRightConnectorColumnClipAnglesLongSideOnSupport = value; }
        /// <summary>
        /// The distance between the work point of the <see cref="Member"/> and the work point of the clip angle
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesEccentricity { get => base.LowerRightConnectorColumnClipAnglesEccentricity; set => base.LowerRightConnectorColumnClipAnglesEccentricity = value; }
        /// <summary>
        /// Specifies the connector type between the <see cref="Gusset"/> and the web of the <see cref="Beam"/>
        /// </summary>
        public new ConnectionTypes LowerRightConnectorColumnConnectorWeldedToSupport { get => base.LowerRightConnectorColumnConnectorWeldedToSupport; set => base.LowerRightConnectorColumnConnectorWeldedToSupport = value; }
        /// <summary>
        /// The <see cref="Gage"/> value of bolt groups on the <see cref="Member"/>
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesGage { get => base.LowerRightConnectorColumnClipAnglesGage; set => base.LowerRightConnectorColumnClipAnglesGage = value; }
        /// <summary>
        /// The number of rows of bolts on the <see cref="IShape"/>
        /// </summary>
        public new int LowerRightConnectorColumnClipAnglesSupportNrow { get => base.LowerRightConnectorColumnClipAnglesSupportNrow; set => base.LowerRightConnectorColumnClipAnglesSupportNrow = value; }
        /// <summary>
        /// The number of columns of bolts on the <see cref="IShape"/>
        /// </summary>
        public new int LowerRightConnectorColumnClipAnglesSupportNcol { get => base.LowerRightConnectorColumnClipAnglesSupportNcol; set => base.LowerRightConnectorColumnClipAnglesSupportNcol = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in horizontal direction in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesSupportSpaH { get => base.LowerRightConnectorColumnClipAnglesSupportSpaH; set => base.LowerRightConnectorColumnClipAnglesSupportSpaH = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in vertical direction in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesSupportSpaV { get => base.LowerRightConnectorColumnClipAnglesSupportSpaV; set => base.LowerRightConnectorColumnClipAnglesSupportSpaV = value; }
        /// <summary>
        /// The horizontal length of the bolt group on an <see cref="IShape"/> in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesSupportLeH { get => base.LowerRightConnectorColumnClipAnglesSupportLeH; set => base.LowerRightConnectorColumnClipAnglesSupportLeH = value; }
        /// <summary>
        /// The vertical length of the bolt group on an <see cref="IShape"/> in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesSupportLeV { get => base.LowerRightConnectorColumnClipAnglesSupportLeV; set => base.LowerRightConnectorColumnClipAnglesSupportLeV = value; }
        /// <summary>
        /// The <see cref="Bolt"/> that is used for the clip angles on the <see cref="IShape"/>
        /// </summary>
        public new Bolt LowerRightConnectorColumnClipAnglesSupportBolt { get => base.LowerRightConnectorColumnClipAnglesSupportBolt; set => base.LowerRightConnectorColumnClipAnglesSupportBolt = value; }
        /// <summary>
        /// true if the bolt hole is a slot, false otherwise
        /// </summary>
        public new HoleTypes LowerRightConnectorColumnClipAnglesSupportHoleType { get => base.LowerRightConnectorColumnClipAnglesSupportHoleType; set => base.LowerRightConnectorColumnClipAnglesSupportHoleType = value; }
        /// <summary>
        /// Specifies whether the slots are in the horizontal or vertical direction (note that slots which are in the loading direction are ignored in calculating the elongation of the bolts)
        /// </summary>
        public new SlotDirection LowerRightConnectorColumnClipAnglesSupportVertSlot { get => base.LowerRightConnectorColumnClipAnglesSupportVertSlot; set => base.LowerRightConnectorColumnClipAnglesSupportVertSlot = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the clip angle with the <see cref="IShape"/>
        /// </summary>
        public new Weld LowerRightConnectorColumnClipAnglesSupportWeld { get => base.LowerRightConnectorColumnClipAnglesSupportWeld; set => base.LowerRightConnectorColumnClipAnglesSupportWeld = value; }
        /// <summary>
        /// The number of welds between the clip angle and the <see cref="IShape"/>
        /// </summary>
        public new int LowerRightConnectorColumnClipAnglesSupportWeldD { get => base.LowerRightConnectorColumnClipAnglesSupportWeldD; set => base.LowerRightConnectorColumnClipAnglesSupportWeldD = value; }
        /// <summary>
        /// The size of the weld in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesSupportWeldSize { get => base.LowerRightConnectorColumnClipAnglesSupportWeldSize; set => base.LowerRightConnectorColumnClipAnglesSupportWeldSize = value; }
        /// <summary>
        /// Specifies the connector type between the <see cref="Beam"/> and the clip angle
        /// </summary>
        public new ConnectionTypes LowerRightConnectorColumnClipAnglesWeldedToBeam { get => base.LowerRightConnectorColumnClipAnglesWeldedToBeam; set => base.LowerRightConnectorColumnClipAnglesWeldedToBeam = value; }
        /// <summary>
        /// The number of rows of bolts on the <see cref="Beam"/>
        /// </summary>
        public new int LowerRightConnectorColumnClipAnglesBeamNrow { get => base.LowerRightConnectorColumnClipAnglesBeamNrow; set => base.LowerRightConnectorColumnClipAnglesBeamNrow = value; }
        /// <summary>
        /// The number of columns of bolts on the <see cref="Beam"/>
        /// </summary>
        public new int LowerRightConnectorColumnClipAnglesBeamNcol { get => base.LowerRightConnectorColumnClipAnglesBeamNcol; set => base.LowerRightConnectorColumnClipAnglesBeamNcol = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in horizontal direction in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesBeamSpaH { get => base.LowerRightConnectorColumnClipAnglesBeamSpaH; set => base.LowerRightConnectorColumnClipAnglesBeamSpaH = value; }
        /// <summary>
        /// The center to center bolt to bolt spacing between two bolts in vertical direction in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesBeamSpaV { get => base.LowerRightConnectorColumnClipAnglesBeamSpaV; set => base.LowerRightConnectorColumnClipAnglesBeamSpaV = value; }
        /// <summary>
        /// The horizontal length of the bolt group on the <see cref="Beam"/> in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesBeamLeH { get => base.LowerRightConnectorColumnClipAnglesBeamLeH; set => base.LowerRightConnectorColumnClipAnglesBeamLeH = value; }
        /// <summary>
        /// The vertical length of the bolt group on a <see cref="Beam"/> in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesBeamLeV { get => base.LowerRightConnectorColumnClipAnglesBeamLeV; set => base.LowerRightConnectorColumnClipAnglesBeamLeV = value; }
        /// <summary>
        /// The <see cref="Bolt"/> that is used for the clip angle group on the <see cref="Beam"/>
        /// </summary>
        public new Bolt LowerRightConnectorColumnClipAnglesBeamBolt { get => base.LowerRightConnectorColumnClipAnglesBeamBolt; set => base.LowerRightConnectorColumnClipAnglesBeamBolt = value; }
        /// <summary>
        /// true if the bolt hole is a slot, false otherwise
        /// </summary>
        public new HoleTypes LowerRightConnectorColumnClipAnglesBeamHoleType { get => base.LowerRightConnectorColumnClipAnglesBeamHoleType; set => base.LowerRightConnectorColumnClipAnglesBeamHoleType = value; }
        /// <summary>
        ///  Specifies whether the slots are in the horizontal or vertical direction (note that slots which are in the loading direction are ignored in calculating the elongation of the bolts)
        /// </summary>
        public new SlotDirection LowerRightConnectorColumnClipAnglesBeamVertSlot { get => base.LowerRightConnectorColumnClipAnglesBeamVertSlot; set => base.LowerRightConnectorColumnClipAnglesBeamVertSlot = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the clip angle with the <see cref="Beam"/>
        /// </summary>
        public new Weld LowerRightConnectorColumnClipAnglesBeamWeld { get => base.LowerRightConnectorColumnClipAnglesBeamWeld; set => base.LowerRightConnectorColumnClipAnglesBeamWeld = value; }
        /// <summary>
        /// The number of welds between the clip angle and the <see cref="Beam"/>
        /// </summary>
        public new int LowerRightConnectorColumnClipAnglesBeamWeldD { get => base.LowerRightConnectorColumnClipAnglesBeamWeldD; set => base.LowerRightConnectorColumnClipAnglesBeamWeldD = value; }
        /// <summary>
        /// The size of the weld in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesBeamWeldSize { get => base.LowerRightConnectorColumnClipAnglesBeamWeldSize; set => base.LowerRightConnectorColumnClipAnglesBeamWeldSize = value; }
        /// <summary>
        /// The length of the web clip angle in mm
        /// </summary>
        public new double LowerRightConnectorColumnClipAnglesLength { get => base.LowerRightConnectorColumnClipAnglesLength; set => base.LowerRightConnectorColumnClipAnglesLength = value; }
        /// <summary>
        /// The <see cref="Thickness"/> of the single plate in mm
        /// </summary>
        public new double LowerRightConnectorColumnSinglePlatetp { get => base.LowerRightConnectorColumnSinglePlatetp; set => base.LowerRightConnectorColumnSinglePlatetp = value; }
        /// <summary>
        /// The <see cref="Material"/> to be used for the single plate
        /// </summary>
        public new Material LowerRightConnectorColumnSinglePlateMaterial { get => base.LowerRightConnectorColumnSinglePlateMaterial; set => base.LowerRightConnectorColumnSinglePlateMaterial = value; }
        /// <summary>
        /// The number of rows of bolts
        /// </summary>
        public new int LowerRightConnectorColumnSinglePlateBeamNrow { get => base.LowerRightConnectorColumnSinglePlateBeamNrow; set => base.LowerRightConnectorColumnSinglePlateBeamNrow = value; }
        /// <summary>
        /// The number of columns of bolts
        /// </summary>
        public new int LowerRightConnectorColumnSinglePlateBeamNcol { get => base.LowerRightConnectorColumnSinglePlateBeamNcol; set => base.LowerRightConnectorColumnSinglePlateBeamNcol = value; }
        /// <summary>
        /// The center to center bold to bolt spacing between two bolts in horizontal direction in mm
        /// </summary>
        public new double LowerRightConnectorColumnSinglePlateBeamSpaH { get => base.LowerRightConnectorColumnSinglePlateBeamSpaH; set => base.LowerRightConnectorColumnSinglePlateBeamSpaH = value; }
        /// <summary>
        /// the center to center bolt to bolt spacing between two bolts in vertical direction in mm
        /// </summary>
        public new double LowerRightConnectorColumnSinglePlateBeamSpaV { get => base.LowerRightConnectorColumnSinglePlateBeamSpaV; set => base.LowerRightConnectorColumnSinglePlateBeamSpaV = value; }
        /// <summary>
        /// the horizontal length of the bolt group on a single plate in mm
        /// </summary>
        public new double LowerRightConnectorColumnSinglePlateBeamLeV { get => base.LowerRightConnectorColumnSinglePlateBeamLeV; set => base.LowerRightConnectorColumnSinglePlateBeamLeV = value; }
        /// <summary>
        ///  the vertical length of the bolt group on a single plate in mm
        /// </summary>
        public new double LowerRightConnectorColumnSinglePlateBeamLeH { get => base.LowerRightConnectorColumnSinglePlateBeamLeH; set => base.LowerRightConnectorColumnSinglePlateBeamLeH = value; }
        /// <summary>
        /// the free distance between the bolt group and the edge point of the single plate
        /// </summary>
        public new double LowerRightConnectorColumnSinglePlatea { get => base.LowerRightConnectorColumnSinglePlatea; set => base.LowerRightConnectorColumnSinglePlatea = value; }
        /// <summary>
        /// The bolt that is used for the bolt group
        /// </summary>
        public new Bolt LowerRightConnectorColumnSinglePlateBeamBolt { get => base.LowerRightConnectorColumnSinglePlateBeamBolt; set => base.LowerRightConnectorColumnSinglePlateBeamBolt = value; }
        /// <summary>
        /// true if the bolt hole is a slot, false otherwise
        /// </summary>
        public new HoleTypes LowerRightConnectorColumnSinglePlateBeamHoleType { get => base.LowerRightConnectorColumnSinglePlateBeamHoleType; set => base.LowerRightConnectorColumnSinglePlateBeamHoleType = value; }
        /// <summary>
        /// Specifies whether the slots are in the horizontal or vertical direction (note that slots which are in the loading direction are ignored in calculating the elongation of the bolts)
        /// </summary>
        public new SlotDirection LowerRightConnectorColumnSinglePlateBeamVertSlot { get => base.LowerRightConnectorColumnSinglePlateBeamVertSlot; set => base.LowerRightConnectorColumnSinglePlateBeamVertSlot = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the <see cref="Bar"/> with the <see cref="IShape"/>
        /// </summary>
        public new Weld LowerRightConnectorColumnSinglePlateSupportWeld { get => base.LowerRightConnectorColumnSinglePlateSupportWeld; set => base.LowerRightConnectorColumnSinglePlateSupportWeld = value; }
        /// <summary>
        /// The number of welds between the <see cref="Bar"/> and the <see cref="IShape"/>
        /// </summary>
        public new int LowerRightConnectorColumnSinglePlateSupportWeldD { get => base.LowerRightConnectorColumnSinglePlateSupportWeldD; set => base.LowerRightConnectorColumnSinglePlateSupportWeldD = value; }
        /// <summary>
        /// The eccentricity of the beam is the distance between the work line of the system and the work line of the beam
        /// </summary>
        public new double LowerRightConnectorColumnSinglePlateEccentricity { get => base.LowerRightConnectorColumnSinglePlateEccentricity; set => base.LowerRightConnectorColumnSinglePlateEccentricity = value; }
        /// <summary>
        /// The <see cref="Weld"/> that is used for welding the <see cref="Bar"/> with the <see cref="IShape"/>
        /// </summary>
        public new Weld LowerRightConnectorColumnDirectlyWeldedBeamWeld { get => base.LowerRightConnectorColumnDirectlyWeldedBeamWeld; set => base.LowerRightConnectorColumnDirectlyWeldedBeamWeld = value; }
    }
}
