using MathExtensions;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    #region ENUMS
    /// <summary>Place of a connector in a gusset joint: at a brace's beam or column interface, or on the column or beam alone.</summary>
    public enum ConnectorPosition
    {
        UpperRightBeam,
        UpperRightColumn,
        UpperLeftBeam,
        UpperLeftColumn,
        LowerLeftBeam,
        LowerLeftColumn,
        LowerRightBeam,
        LowerRightColumn,
        RightColumn,
        LeftColumn,
        UpperBeam,
        LowerBeam
    }

    /// <summary>How a joint frames its members. Unknown is the zero value, the position of a joint that was not given one.</summary>
    public enum JointType
    {
        Unknown,
        BeamToGirder,
        BeamToColumnWeb,
        BeamToColumnFlange,
        ColumnSplice,
        BeamSplice,
        ColumnCap,
        ColumnBeamBraces,
        ChevronBraces,
        XBraces,
        ColumnToBase,
        HorizontalColumnBeamsBrace,
        HorizontalBeamsBrace,
        HorizontalXBraces,
        BeamToColumnFrame
    }

    public enum ConnectorType
    {
        Shear,
        Moment,
        Gusset,
        Combined
    }

    /// <summary>How a plate or member is fastened.</summary>
    public enum ConnectionTypes
    {
        Bolted,
        Welded,
        Unconnected
    }

    public enum ViewType
    {
        Top,
        Lateral,
        Front
    }

    public enum WeldTypeDraw
    {
        Fillet,
        FullPenetration,
        PartialPenetration,
        None
    }

    public enum HoleTypes
    {
        Standard,
        Oversized,
        ShortSlotted,
        LongSlotted
    }

    public enum MemberSectionType
    {
        Prismatic,
        Tapered,
        Haunched
    }

    /// <summary>The sides of a plate or angle that are welded.</summary>
    public enum FilletArrangeType
    {
        None,
        Full,
        Lateral,
        TopLateral,
        BottomLateral,
        TopLateralBottom,
        LateralBothSides
    }

    /// <summary>End plate extent past the beam flanges; Flush is the zero value.</summary>
    public enum ExtendedPlateConfiguration
    {
        Flush,
        ExtendedTop,
        ExtendedBottom,
        ExtendedBoth
    }

    public enum PlateDirection
    {
        NotConsidered,
        BeamAligned,
        Horizontal,
        Vertical
    }

    /// <summary>Kind of a plate drawn in 3D.</summary>
    public enum PlateTypes
    {
        Standard,
        Stiffener,
        Filler,
        EndPlate,
        Member,
        Doubler,
        Gusset,
        AuxiliarStiffener,
        Concrete,
        Grout
    }

    public enum ConnectionPosition
    {
        CenterLocated,
        TopLocated,
        BottomLocated
    }

    public enum Nomenclature
    {
        lnAISC,
        lnBS
    }

    public enum GussetConnectorType
    {
        None,
        DirectlyWelded,
        ClipAngles,
        SinglePlate,
        BoltedEndPlate,
        BreakAroundPlate,
        Plate,
        PLPlate
    }

    public enum CornerClip
    {
        None,
        Left,
        Right,
        Both,
        Outside
    }

    /// <summary>Longitudinal: the beams frame into the column flange; Transversal: into its web.</summary>
    public enum SupportOrientation
    {
        PointingPositiveZ,
        Longitudinal,
        Transversal
    }

    public enum MomentConnectorTypes
    {
        FlangePlate,
        DirectlyWelded,
        MomentEndPlate,
        PrConnector
    }

    public enum Rotation
    {
        Angle0,
        Angle90,
        Angle180,
        Angle270
    }

    public enum SinglePlateTypes
    {
        Standard,
        Extended
    }

    public enum SinglePlateEccentricityCalcMethod
    {
        Automatic,
        Manual
    }

    public enum HollowSectionEndConnectionType
    {
        Slotted,
        Tee
    }

    public enum ExtendedEndPlateForms
    {
        Unstiffened2Bolts,
        Unstiffened4Bolts,
        Unstiffened6Bolts,
        Unstiffened8Bolts,
        Stiffened4Bolts,
        Stiffened8Bolts
    }

    public enum GirderBeamAlignment
    {
        Top,
        Centered,
        Custom
    }

    public enum SpliceGirderAlignment
    {
        Centered,
        OutsideTopFlange,
        InsideTopFlange,
        OutsideBottomFlange,
        InsideBottomFlange
    }

    public enum MEPConnectionDesignType
    {
        AISC,
        AISC_DG16,
        BS,
        AS
    }

    public enum TeeConnectionDesignType
    {
        AISC,
        AS
    }

    public enum MEPBeamWebGussetPosition
    {
        GussetOutsideBolts,
        GussetBetweenBolts
    }

    public enum TaperedAlignment
    {
        OuterFlange,
        Center,
        InnerFlange
    }

    public enum TransverseStiffenerLocation
    {
        None,
        Top,
        Bottom,
        Both
    }

    public enum ColumnFlangeDoublerLocation
    {
        None,
        BeamTopFlange,
        BeamBottomFlange,
        BothBeamFlanges,
        FullHeight
    }

    public enum StiffenerLocation
    {
        AtFlange,
        AtBolts_1_2,
        AtBolts_2_3,
        AtBolts_3_4,
        AtBolts_4_5,
        AtBolts_5_6
    }

    public enum WebStiffenerType
    {
        None,
        Doubler,
        Diagonal,
        Morris
    }

    public enum WebDoublerLocation
    {
        OneSide,
        BothSide
    }

    /// <summary>The plate whose bolt rows an end plate calculation classifies.</summary>
    public enum PlateType
    {
        EndPlate,
        Column
    }

    public enum PlateComponentType
    {
        Plate
    }

    public enum EndTeeConnectorType
    {
        Rolled,
        Builtup
    }

    public enum ConnectedElementType
    {
        None,
        Beam,
        Column,
        Gusset,
        BasePlate
    }

    /// <summary>The member a bolt group sits on.</summary>
    public enum PositionType
    {
        Support,
        Beam
    }

    public enum FlangeSpliceBoltConfiguration
    {
        Uniform,
        Staggered,
        Combined
    }

    public enum ContinuousAngle
    {
        NONE,
        TOP,
        BOTTOM,
        BOTH
    }

    public enum GussetToBraceConnectors
    {
        ClawAngle,
        SplicePlate
    }

    public enum WeldsArrangementType
    {
        All,
        OneSide,
        TopSide,
        C,
        Ltop,
        Lbottom
    }

    /// <summary>Segment codes of the two beams of a splice, passed on as locations.</summary>
    public enum BeamSegmentLocation
    {
        TOP_LEFT = 1,
        TOP_RIGHT = 2
    }

    /// <summary>The interface that takes the uniform force method's moment.</summary>
    public enum UFMMomentAppliedToInterface
    {
        GussetToBeam,
        GussetToColumn
    }

    /// <summary>Reinforcing bar designations; the value is the bar number (diameter in eighths of an inch).</summary>
    public enum ReinforcementBarSize
    {
        Bar3 = 3,
        Bar4 = 4,
        Bar5 = 5,
        Bar6 = 6,
        Bar7 = 7,
        Bar8 = 8,
        Bar9 = 9,
        Bar10 = 10,
        Bar11 = 11,
        Bar14 = 14,
        Bar18 = 18
    }

    /// <summary>The centre connector positions that run the load equations of a gusset joint.</summary>
    public enum LoadsEquationPosition
    {
        RightColumn,
        LeftColumn,
        UpperBeam,
        LowerBeam
    }

    /// <summary>Role of a section drawn in 3D.</summary>
    public enum SectionType
    {
        Member,
        Stiffener,
        Connector
    }

    /// <summary>Role of a slanted piece drawn in 3D.</summary>
    public enum PiceType
    {
        Member,
        Auxiliar
    }

    public delegate void TOnChange(int ID);
    public delegate void TOnExecuteGussetObject(BracePosition Index);
    public delegate void TOnExecuteConnectorObject(ConnectorPosition Index);
    public delegate double GetKey(int Index);
    #region CUSTOM
    /// <summary>
    /// Extension methods for the joint type enum, kept internal to this assembly.
    /// </summary>
    internal static class SteelFrameConnectionElementsEnumExtensions
    {
        /// <summary>
        /// Returns the short code used to label a joint type. Any value without a case, including a
        /// member added later, yields an empty string rather than throwing.
        /// </summary>
        public static string Acronym(this JointType p)
        {
            switch (p)
            {
                case JointType.BeamToGirder: return "BG";
                case JointType.BeamToColumnWeb: return "BCW";
                case JointType.BeamToColumnFlange: return "BCF";
                case JointType.ColumnSplice: return "CS";
                case JointType.BeamSplice: return "BS";
                case JointType.ColumnCap: return "CC";
                case JointType.ColumnBeamBraces: return "CBB";
                case JointType.ChevronBraces: return "CVR";
                case JointType.XBraces: return "VXB";
                case JointType.ColumnToBase: return "CB";
                case JointType.HorizontalColumnBeamsBrace: return "HCBB";
                case JointType.HorizontalBeamsBrace: return "HBBB";
                case JointType.HorizontalXBraces: return "HXB";
                default:
                    return string.Empty;
            }
        }

    }
    #endregion CUSTOM
    #endregion ENUMS
}
