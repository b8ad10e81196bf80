
/*
 * Holds the connector design inputs for a gusset joint between a beam and braces. The inputs are
 * plain auto-properties on one part of the partial abstract class GussetBeamBracesJoint. The file
 * first finishes the upper-left column clip-angle, single-plate and directly welded inputs. It
 * then gives a lower-left beam-side set and a lower-left column-side set, each headed by a
 * GussetConnectorType selector. Every property carries a DesignParameter attribute with
 * ModelParameterType.Brace, a label string and a NameTag taken from Guids. No property holds
 * logic, checks or links to another, so no call order is imposed here. Values stay at their type
 * defaults until assigned.
 */
using ConnectionDesignFramework.Database;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        /// <summary>
        /// Only this double and the clip-angle length, plate thickness and material properties near
        /// it are labelled "2.22 Single plate". The other upper-left single-plate and directly
        /// welded properties use "2.21 Single plate". The setter keeps any value as given,
        /// including zero or a negative number.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_UpperLeftConnector_ColumnClipAnglesBeam_lev1)]
        public double UpperLeftConnectorColumnClipAnglesBeamLeV { get; set; }

        /// <summary>
        /// Bolt to support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnClipAnglesBeam_bolt)]
        public Bolt UpperLeftConnectorColumnClipAnglesBeamBolt { get; set; }


        /// <summary>
        /// An enum auto-property starts at the enum's zero value until assigned. It sits beside the
        /// VertSlot property below, so the hole type and slot direction of the upper-left column
        /// clip-angle beam bolts are stored separately.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
                  NameTag = Guids.ID_UpperLeftConnector_ColumnClipAnglesBeam_HoleType)]
        public HoleTypes UpperLeftConnectorColumnClipAnglesBeamHoleType { get; set; }

        /// <summary>
        /// Slot direction
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnClipAnglesBeam_VertSlot)]
        public SlotDirection UpperLeftConnectorColumnClipAnglesBeamVertSlot { get; set; }

        /// <summary>
        /// Weld between beam and connector
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnClipAnglesBeam_weld)]
        public Weld UpperLeftConnectorColumnClipAnglesBeamWeld { get; set; }

        /// <summary>
        /// This int sits between the Weld object and the double WeldSize of the same upper-left
        /// clip-angle weld. Their NameTags share one Guids stem and differ only by the ID_, BI_ and
        /// B_ prefixes.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.BI_UpperLeftConnector_ColumnClipAnglesBeam_weld)]
        public int UpperLeftConnectorColumnClipAnglesBeamWeldD { get; set; }

        /// <summary>
        /// The weld size is a double, unlike the int WeldD beside it, so fractional sizes are kept.
        /// It starts at 0.0 until assigned, and nothing here compares it with the Weld object.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.B_UpperLeftConnector_ColumnClipAnglesBeam_weld)]
        public double UpperLeftConnectorColumnClipAnglesBeamWeldSize { get; set; }

        /// <summary>
        /// Clip angle lenght
        /// Total length (only for angles)
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_UpperLeftConnector_ColumnClipAngles_length)]
        public double UpperLeftConnectorColumnClipAnglesLength { get; set; }

        /// <summary>
        /// Clip Plate Thickness
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_UpperLeftConnector_ColumnSinglePlate_tp)]
        public double UpperLeftConnectorColumnSinglePlatetp { get; set; }

        /// <summary>
        /// Plate material
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnSinglePlate_mat)]
        public Material UpperLeftConnectorColumnSinglePlateMaterial { get; set; }

        /// <summary>
        /// This int starts at 0 until assigned and cannot hold a fractional value. It opens the
        /// upper-left column single-plate beam-side numbers that follow: Ncol, SpaH, SpaV, LeV, LeH
        /// and a.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnSinglePlateBeam_Nrow)]
        public int UpperLeftConnectorColumnSinglePlateBeamNrow { get; set; }

        /// <summary>
        /// The Ncol count is stored on its own, independent of Nrow. Setting one never changes the
        /// other, and a product such as 3 × 2 is not computed anywhere in this file.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnSinglePlateBeam_Ncol)]
        public int UpperLeftConnectorColumnSinglePlateBeamNcol { get; set; }

        /// <summary>
        /// A double with no unit fixed by this code. It is stored as assigned, and a value of 0.0
        /// stays 0.0; nothing here derives it from the Nrow or Ncol counts.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.D_UpperLeftConnector_ColumnSinglePlateBeam_spaH)]
        public double UpperLeftConnectorColumnSinglePlateBeamSpaH { get; set; }

        /// <summary>
        /// SpaV pairs with SpaH above as a separate double. Changing one leaves the other
        /// untouched.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.D_UpperLeftConnector_ColumnSinglePlateBeam_spaV)]
        public double UpperLeftConnectorColumnSinglePlateBeamSpaV { get; set; }

        /// <summary>
        /// In this single-plate set LeV is declared before LeH, while the clip-angle sets below
        /// list LeH first. Declaration order of auto-properties carries no meaning in this code.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.D_UpperLeftConnector_ColumnSinglePlateBeam_lev)]
        public double UpperLeftConnectorColumnSinglePlateBeamLeV { get; set; }

        /// <summary>
        /// The NameTag is fixed by the attribute and does not follow the property name. Renaming
        /// this property keeps the same Guids member unless the attribute is edited too.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.D_UpperLeftConnector_ColumnSinglePlateBeam_leh)]
        public double UpperLeftConnectorColumnSinglePlateBeamLeH { get; set; }

        /// <summary>
        /// This property alone carries the label "2.22 Clip angle", although it belongs to the
        /// upper-left column single plate. Its NameTag ends in _e, the same suffix used by the
        /// eccentricity properties.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Clip angle",
            NameTag = Guids.D_UpperLeftConnector_ColumnSinglePlate_e)]
        public double UpperLeftConnectorColumnSinglePlatea { get; set; }

        /// <summary>
        /// Bolt to support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnSinglePlateBeam_bolt)]
        public Bolt UpperLeftConnectorColumnSinglePlateBeamBolt { get; set; }

        /// <summary>
        /// Hole type
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnSinglePlateBeam_VertSlot)]
        public HoleTypes UpperLeftConnectorColumnSinglePlateBeamHoleType { get; set; }

        /// <summary>
        /// Slot direction
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnSinglePlateBeam_VertSlot)]
        public SlotDirection UpperLeftConnectorColumnSinglePlateBeamVertSlot { get; set; }

        /// <summary>
        /// Weld between beam and connector
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnSinglePlateSupport_weld)]
        public Weld UpperLeftConnectorColumnSinglePlateSupportWeld { get; set; }

        /// <summary>
        /// Weld between beam and support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.BI_UpperLeftConnector_ColumnSinglePlateSupport_weld)]
        public int UpperLeftConnectorColumnSinglePlateSupportWeldD { get; set; }

        /// <summary>
        /// Eccentricity of (project) beam-brace axes?Single Plate Connector Elements.cs
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.D_UpperLeftConnector_ColumnSinglePlateSupport_e)]
        public double UpperLeftConnectorColumnSinglePlateEccentricity { get; set; }


        /// <summary>
        /// Weld between support and beam
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnDirectlyWeldedBeamWeld_weld)]
        public Weld UpperLeftConnectorColumnDirectlyWeldedBeamWeld { get; set; }

        /// <summary>
        /// Last upper-left property in the file; the lower-left inputs start after it. The int
        /// WeldD and double WeldSize keep the directly welded data apart from the Weld object
        /// above.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
                    NameTag = Guids.ID_UpperLeftConnector_ColumnDirectlyWeldedBeamWeld_weld)]
        public int UpperLeftConnectorColumnDirectlyWeldedBeamWeldD { get; set; }

        /// <summary>
        /// Weld size required
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.21 Single plate",
            NameTag = Guids.ID_UpperLeftConnector_ColumnDirectlyWeldedBeamWeld_weldSize)]
        public double UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize { get; set; }




        /// <summary>
        /// Lower Left Connector(LLC). 
        /// Options are listed in GussetConnectorType enum
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.2 Lower bolt gusset",
            NameTag = Guids.ID_LowerLeftConnector_BeamType_type)]
        public GussetConnectorType LowerLeftConnectorBeamType { get; set; }

        /// <summary>
        /// Clip Angle Angle Section
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_AngleSect)]
        public Section LowerLeftConnectorBeamClipAnglesSection { get; set; }

        /// <summary>
        /// Clip Angle Material
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_mat)]
        public Material LowerLeftConnectorBeamClipAnglesMaterial { get; set; }

        /// <summary>
        /// Orientation. 
        /// If True, long side on support, short on beam
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.BI_LowerLeftConnector_BeamClipAngles_orientation)]
        public bool LowerLeftConnectorBeamClipAnglesLongSideOnSupport { get; set; }

        /// <summary>
        /// Eccentricity of (project) beam-brace axes?Single Plate Connector Elements.cs
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAngles_e)]
        public double LowerLeftConnectorBeamClipAnglesEccentricity { get; set; }

        /// <summary>
        /// Type Of Connector Welded To Support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_connectorWeldedToSupport)]
        public ConnectionTypes LowerLeftConnectorBeamConnectorWeldedToSupport { get; set; }

        /// <summary>
        /// Clip Angle Gage - On the mail plate to backbone
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAngles_gage)]
        public double LowerLeftConnectorBeamClipAnglesGage { get; set; }

        /// <summary>
        /// Support 
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_Nrow)]
        public int LowerLeftConnectorBeamClipAnglesSupportNrow { get; set; }


        /// <summary>
        /// Lower-left beam clip angles hold two parallel subsets named Support and Beam. Each
        /// subset has Nrow, Ncol, SpaH, SpaV, LeH, LeV, a bolt, a hole type, a slot direction, a
        /// weld, WeldD and WeldSize. This Ncol belongs to the Support subset.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
           NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_Ncol)]
        public int LowerLeftConnectorBeamClipAnglesSupportNcol { get; set; }


        /// <summary>
        /// Attribute arguments must be compile-time constants in C#. This Guids member, like every
        /// NameTag here, must therefore be a constant, and the label string is one as well.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAngles_spaH)]
        public double LowerLeftConnectorBeamClipAnglesSupportSpaH { get; set; }


        /// <summary>
        /// A Support-subset double that is stored exactly as set. The matching Beam-subset SpaV
        /// further down is a separate property, and neither copies the other.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAngles_spaV)]
        public double LowerLeftConnectorBeamClipAnglesSupportSpaV { get; set; }


        /// <summary>
        /// From here on, each clip-angle subset lists LeH before LeV. A maintainer adding a subset
        /// can follow this sequence, though the compiler does not require it.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAngles_leh)]
        public double LowerLeftConnectorBeamClipAnglesSupportLeH { get; set; }


        /// <summary>
        /// The last Support-subset double before its Bolt, HoleTypes, SlotDirection and Weld
        /// members. Like its siblings, this value defaults to 0.0 on a new instance.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAngles_lev)]
        public double LowerLeftConnectorBeamClipAnglesSupportLeV { get; set; }

        /// <summary>
        /// Support bolt
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_SupportBolt)]
        public Bolt LowerLeftConnectorBeamClipAnglesSupportBolt { get; set; }

        /// <summary>
        /// Hole Type
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_SupportHoleType)]
        public HoleTypes LowerLeftConnectorBeamClipAnglesSupportHoleType { get; set; }

        /// <summary>
        /// Slot Direction
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_SupportVertSlot)]
        public SlotDirection LowerLeftConnectorBeamClipAnglesSupportVertSlot { get; set; }

        /// <summary>
        /// Support Weld
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_SupportWeld)]
        public Weld LowerLeftConnectorBeamClipAnglesSupportWeld { get; set; }

        /// <summary>
        /// The int WeldD for the lower-left beam clip-angle support weld. Its NameTag uses the BI_
        /// prefix, while the Weld object above and the WeldSize below use ID_ and B_ over the same
        /// stem.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.BI_LowerLeftConnector_BeamClipAngles_SupportWeld)]
        public int LowerLeftConnectorBeamClipAnglesSupportWeldD { get; set; }

        /// <summary>
        /// A double weld size for the Support subset, starting at 0.0. It is independent of the
        /// ConnectionTypes selectors, so it keeps its value whichever connection type is chosen.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_LowerLeftConnector_BeamClipAngles_SupportWeld)]
        public double LowerLeftConnectorBeamClipAnglesSupportWeldSize { get; set; }

        /// <summary>
        /// Type Of Connector Welded To Support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_weldedToBeam)]
        public ConnectionTypes LowerLeftConnectorBeamClipAnglesWeldedToBeam { get; set; }

        /// <summary>
        /// Beam 
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAnglesBeam_Nrow)]
        public int LowerLeftConnectorBeamClipAnglesBeamNrow { get; set; }

        /// <summary>
        /// This Ncol belongs to the Beam subset of the lower-left beam clip angles, with its Nrow
        /// just above. The Support-subset counts are separate and stay unchanged when these are
        /// set.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAnglesBeam_Ncol)]
        public int LowerLeftConnectorBeamClipAnglesBeamNcol { get; set; }

        /// <summary>
        /// The Beam-subset horizontal spacing. Its NameTag stem contains BeamClipAnglesBeam, which
        /// keeps it apart from the Support-subset spacing tagged with BeamClipAngles alone.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAnglesBeam_spaH)]
        public double LowerLeftConnectorBeamClipAnglesBeamSpaH { get; set; }

        /// <summary>
        /// Stored as a plain double, so the value may be zero or negative. This file never rejects
        /// such values and never checks them against the clip-angle length.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAnglesBeam_spaV)]
        public double LowerLeftConnectorBeamClipAnglesBeamSpaV { get; set; }

        /// <summary>
        /// LeH of the Beam subset. It has a counterpart of the same name in the lower-left column
        /// clip-angle Beam subset, which differs only by Column in place of Beam.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAnglesBeam_leh)]
        public double LowerLeftConnectorBeamClipAnglesBeamLeH { get; set; }

        /// <summary>
        /// The last Beam-subset double before its bolt, hole type, slot direction and weld members.
        /// Like every numeric property here, it defaults to 0.0 until assigned.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAnglesBeam_lev)]
        public double LowerLeftConnectorBeamClipAnglesBeamLeV { get; set; }

        /// <summary>
        /// Support bolt
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_BeamBolt)]
        public Bolt LowerLeftConnectorBeamClipAnglesBeamBolt { get; set; }

        /// <summary>
        /// Hole Type
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_BeamHoleType)]
        public HoleTypes LowerLeftConnectorBeamClipAnglesBeamHoleType { get; set; }

        /// <summary>
        /// Slot Direction
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_BeamVertSlot)]
        public SlotDirection LowerLeftConnectorBeamClipAnglesBeamVertSlot { get; set; }

        /// <summary>
        /// Beam Weld
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamClipAngles_BeamWeld)]
        public Weld LowerLeftConnectorBeamClipAnglesBeamWeld { get; set; }

        /// <summary>
        /// The int WeldD of the Beam subset's weld. It pairs with the Weld object above and the
        /// WeldSize below through the BI_, ID_ and B_ prefixes on the BeamWeld stem.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.BI_LowerLeftConnector_BeamClipAngles_BeamWeld)]
        public int LowerLeftConnectorBeamClipAnglesBeamWeldD { get; set; }

        /// <summary>
        /// The Beam-subset weld size as a double. It is stored separately from
        /// LowerLeftConnectorBeamClipAnglesSupportWeldSize, so the two welds can hold different
        /// sizes.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_LowerLeftConnector_BeamClipAngles_BeamWeld)]
        public double LowerLeftConnectorBeamClipAnglesBeamWeldSize { get; set; }

        /// <summary>
        /// Clip angle lenght
        /// Total length (only for angles)
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamClipAngles_length)]
        public double LowerLeftConnectorBeamClipAnglesLength { get; set; }

        /// <summary>
        /// Single Plate Thickness
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_LowerLeftConnector_BeamSinglePlate_tp)]
        public double LowerLeftConnectorBeamSinglePlatetp { get; set; }

        /// <summary>
        /// Plate material
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamSinglePlate_mat)]
        public Material LowerLeftConnectorBeamSinglePlateMaterial { get; set; }

        /// <summary>
        /// Starts the lower-left beam single-plate beam-side numbers, which mirror the upper-left
        /// column single-plate set in order: Nrow, Ncol, SpaH, SpaV, LeV, LeH, a.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamSinglePlateBeam_Nrow)]
        public int LowerLeftConnectorBeamSinglePlateBeamNrow { get; set; }

        /// <summary>
        /// Ncol as an int, starting at 0. An int setter accepts negative values as well, and none
        /// is refused in this file.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamSinglePlateBeam_Ncol)]
        public int LowerLeftConnectorBeamSinglePlateBeamNcol { get; set; }

        /// <summary>
        /// The horizontal spacing for the lower-left beam single plate. Every member in this file
        /// has an auto-property backing field, so the value lives per instance of each concrete
        /// subclass.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamSinglePlateBeam_spaH)]
        public double LowerLeftConnectorBeamSinglePlateBeamSpaH { get; set; }

        /// <summary>
        /// This class is partial, so every part is merged into one type. A property with the same
        /// name declared in another part would fail to compile, which keeps each name unique across
        /// the joint.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamSinglePlateBeam_spaV)]
        public double LowerLeftConnectorBeamSinglePlateBeamSpaV { get; set; }

        /// <summary>
        /// As in the upper-left single-plate set, LeV comes before LeH here. The NameTag suffixes
        /// _lev and _leh match the property names.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamSinglePlateBeam_lev)]
        public double LowerLeftConnectorBeamSinglePlateBeamLeV { get; set; }

        /// <summary>
        /// LeH of the lower-left beam single plate. It defaults to 0.0 and is unrelated to the
        /// clip-angle LeH values above.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamSinglePlateBeam_leh)]
        public double LowerLeftConnectorBeamSinglePlateBeamLeH { get; set; }

        /// <summary>
        /// Named with a trailing "a", like the upper-left property of the same pattern. It shares
        /// the _e NameTag suffix of the eccentricity properties, yet its label is "2.22 Single
        /// plate", not "2.22 Clip angle".
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamSinglePlate_e)]
        public double LowerLeftConnectorBeamSinglePlatea { get; set; }

        /// <summary>
        /// Bolt to support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamSinglePlateBeam_bolt)]
        public Bolt LowerLeftConnectorBeamSinglePlateBeamBolt { get; set; }

        /// <summary>
        /// Hole type
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamSinglePlateBeam_VertSlot)]
        public HoleTypes LowerLeftConnectorBeamSinglePlateBeamHoleType { get; set; }

        /// <summary>
        /// Slot direction
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamSinglePlateBeam_VertSlot)]
        public SlotDirection LowerLeftConnectorBeamSinglePlateBeamVertSlot { get; set; }

        /// <summary>
        /// Weld between beam and connector
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamSinglePlateSupport_weld)]
        public Weld LowerLeftConnectorBeamSinglePlateSupportWeld { get; set; }

        /// <summary>
        /// Weld between beam and support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.BI_LowerLeftConnector_BeamSinglePlateSupport_weld)]
        public int LowerLeftConnectorBeamSinglePlateSupportWeldD { get; set; }

        /// <summary>
        /// Eccentricity of (project) beam-brace axes?Single Plate Connector Elements.cs
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_BeamSinglePlateSupport_e)]
        public double LowerLeftConnectorBeamSinglePlateEccentricity { get; set; }


        /// <summary>
        /// Weld between support and beam
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamDirectlyWeldedBeamWeld_weld)]
        public Weld LowerLeftConnectorBeamDirectlyWeldedBeamWeld { get; set; }

        /// <summary>
        /// Ends the lower-left beam-side set; the column-side set starts with
        /// LowerLeftConnectorColumnType. The int WeldD and double WeldSize sit on either side of
        /// the Weld object's summary.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
                    NameTag = Guids.ID_LowerLeftConnector_BeamDirectlyWeldedBeamWeld_weld)]
        public int LowerLeftConnectorBeamDirectlyWeldedBeamWeldD { get; set; }

        /// <summary>
        /// Weld size required
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_BeamDirectlyWeldedBeamWeld_weldSize)]
        public double LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize { get; set; }

        /// <summary>
        /// This property expose LowerLeftConnector data
        /// Options are listed in GussetConnectorType enum
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.2 Lower bolt gusset",
            NameTag = Guids.ID_LowerLeftConnector_ColumnType_type)]
        public GussetConnectorType LowerLeftConnectorColumnType { get; set; }

        /// <summary>
        /// Angle Section
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_AngleSect)]
        public Section LowerLeftConnectorColumnClipAnglesSection { get; set; }

        /// <summary>
        /// Material
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_mat)]
        public Material LowerLeftConnectorColumnClipAnglesMaterial { get; set; }

        /// <summary>
        /// Orientation. 
        /// If True, long side on support, short on beam
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.BI_LowerLeftConnector_ColumnClipAngles_orientation)]
        public bool LowerLeftConnectorColumnClipAnglesLongSideOnSupport { get; set; }

        /// <summary>
        /// Eccentricity of (project) beam-brace axes?Single Plate Connector Elements.cs
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAngles_e)]
        public double LowerLeftConnectorColumnClipAnglesEccentricity { get; set; }

        /// <summary>
        /// Type Of Connector Welded To Support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_connectorWeldedToSupport)]
        public ConnectionTypes LowerLeftConnectorColumnConnectorWeldedToSupport { get; set; }

        /// <summary>
        /// Clip Angle Gage - On the mail plate to backbone
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAngles_gage)]
        public double LowerLeftConnectorColumnClipAnglesGage { get; set; }

        /// <summary>
        /// Support 
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_Nrow)]
        public int LowerLeftConnectorColumnClipAnglesSupportNrow { get; set; }


        /// <summary>
        /// The Support-subset Ncol of the lower-left column clip angles. The column-side set
        /// repeats the beam-side names member for member, with Beam replaced by Column.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_Ncol)]
        public int LowerLeftConnectorColumnClipAnglesSupportNcol { get; set; }


        /// <summary>
        /// The horizontal spacing for column clip-angle support bolts. It is independent of the
        /// beam-side value LowerLeftConnectorBeamClipAnglesSupportSpaH, so one joint can hold
        /// different values for each.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAngles_spaH)]
        public double LowerLeftConnectorColumnClipAnglesSupportSpaH { get; set; }


        /// <summary>
        /// A double defaulting to 0.0. Its NameTag takes the D_ prefix, as all spacing and distance
        /// doubles in this file do.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAngles_spaV)]
        public double LowerLeftConnectorColumnClipAnglesSupportSpaV { get; set; }


        /// <summary>
        /// LeH of the column Support subset, listed before LeV in the same order as the beam-side
        /// clip angles.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAngles_leh)]
        public double LowerLeftConnectorColumnClipAnglesSupportLeH { get; set; }


        /// <summary>
        /// The last numeric member of the column Support subset before its Bolt, HoleTypes,
        /// SlotDirection and Weld properties.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAngles_lev)]
        public double LowerLeftConnectorColumnClipAnglesSupportLeV { get; set; }

        /// <summary>
        /// Support bolt
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_SupportBolt)]
        public Bolt LowerLeftConnectorColumnClipAnglesSupportBolt { get; set; }

        /// <summary>
        /// Hole Type
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_SupportHoleType)]
        public HoleTypes LowerLeftConnectorColumnClipAnglesSupportHoleType { get; set; }

        /// <summary>
        /// Slot Direction
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_SupportVertSlot)]
        public SlotDirection LowerLeftConnectorColumnClipAnglesSupportVertSlot { get; set; }

        /// <summary>
        /// Support Weld
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_SupportWeld)]
        public Weld LowerLeftConnectorColumnClipAnglesSupportWeld { get; set; }

        /// <summary>
        /// An int, unlike the double WeldSize that follows, for the column clip-angle support weld.
        /// Its BI_ NameTag shares its stem with the Weld object above.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.BI_LowerLeftConnector_ColumnClipAngles_SupportWeld)]
        public int LowerLeftConnectorColumnClipAnglesSupportWeldD { get; set; }

        /// <summary>
        /// The column support weld size. It starts at 0.0 and is not derived from
        /// LowerLeftConnectorColumnClipAnglesSupportWeld, because each property stores only what is
        /// assigned to it.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_LowerLeftConnector_ColumnClipAngles_SupportWeld)]
        public double LowerLeftConnectorColumnClipAnglesSupportWeldSize { get; set; }

        /// <summary>
        /// Type Of Connector Welded To Support
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_weldedToBeam)]
        public ConnectionTypes LowerLeftConnectorColumnClipAnglesWeldedToBeam { get; set; }

        /// <summary>
        /// Beam 
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAnglesBeam_Nrow)]
        public int LowerLeftConnectorColumnClipAnglesBeamNrow { get; set; }

        /// <summary>
        /// Ncol for the column clip-angle Beam subset, paired with the Nrow above it. The NameTag
        /// stem ColumnClipAnglesBeam separates it from the Support subset's ColumnClipAngles stem.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAnglesBeam_Ncol)]
        public int LowerLeftConnectorColumnClipAnglesBeamNcol { get; set; }

        /// <summary>
        /// The horizontal spacing for the column clip-angle Beam subset, stored as given. A value
        /// of 0.0 is kept, not replaced.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAnglesBeam_spaH)]
        public double LowerLeftConnectorColumnClipAnglesBeamSpaH { get; set; }

        /// <summary>
        /// The Beam-subset SpaV on the column side. It mirrors
        /// LowerLeftConnectorBeamClipAnglesBeamSpaV and is stored separately from it.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAnglesBeam_spaV)]
        public double LowerLeftConnectorColumnClipAnglesBeamSpaV { get; set; }

        /// <summary>
        /// LeH of the column Beam subset. Its NameTag suffix _leh matches the pattern used for
        /// every LeH member in this file.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAnglesBeam_leh)]
        public double LowerLeftConnectorColumnClipAnglesBeamLeH { get; set; }

        /// <summary>
        /// The last Beam-subset double on the column side before the bolt, hole type, slot
        /// direction and weld members.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAnglesBeam_lev)]
        public double LowerLeftConnectorColumnClipAnglesBeamLeV { get; set; }

        /// <summary>
        /// Support bolt
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_BeamBolt)]
        public Bolt LowerLeftConnectorColumnClipAnglesBeamBolt { get; set; }

        /// <summary>
        /// Hole Type
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_BeamHoleType)]
        public HoleTypes LowerLeftConnectorColumnClipAnglesBeamHoleType { get; set; }

        /// <summary>
        /// Slot Direction
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_BeamVertSlot)]
        public SlotDirection LowerLeftConnectorColumnClipAnglesBeamVertSlot { get; set; }

        /// <summary>
        /// Beam Weld
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnClipAngles_BeamWeld)]
        public Weld LowerLeftConnectorColumnClipAnglesBeamWeld { get; set; }

        /// <summary>
        /// The int WeldD for the column clip-angle beam weld. Its NameTag is
        /// BI_LowerLeftConnector_ColumnClipAngles_BeamWeld, next to the ID_ and B_ members of the
        /// same stem.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.BI_LowerLeftConnector_ColumnClipAngles_BeamWeld)]
        public int LowerLeftConnectorColumnClipAnglesBeamWeldD { get; set; }

        /// <summary>
        /// The column clip-angle beam weld size as a double. It is followed by the length, plate
        /// thickness and material members that open the column single-plate inputs.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_LowerLeftConnector_ColumnClipAngles_BeamWeld)]
        public double LowerLeftConnectorColumnClipAnglesBeamWeldSize { get; set; }

        /// <summary>
        /// Clip angle lenght
        /// Total length (only for angles)
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.D_LowerLeftConnector_ColumnClipAngles_length)]
        public double LowerLeftConnectorColumnClipAnglesLength { get; set; }

        /// <summary>
        /// Single Plate Thickness
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.B_LowerLeftConnector_ColumnSinglePlate_tp)]
        public double LowerLeftConnectorColumnSinglePlatetp { get; set; }

        /// <summary>
        /// Plate material
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnSinglePlate_mat)]
        public Material LowerLeftConnectorColumnSinglePlateMaterial { get; set; }

        /// <summary>
        /// The last property of this part of the class: Nrow for the lower-left column single
        /// plate. As an int it starts at 0 and accepts any assigned integer, including a negative
        /// one.
        /// </summary>
        [DesignParameter(ModelParameterType.Brace, "2.22 Single plate",
            NameTag = Guids.ID_LowerLeftConnector_ColumnSinglePlateBeam_Nrow)]
        public int LowerLeftConnectorColumnSinglePlateBeamNrow { get; set; }
    }
}
