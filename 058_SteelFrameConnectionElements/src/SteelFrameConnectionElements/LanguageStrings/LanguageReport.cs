/*
 * Gathers the text used by reports in three forms. Const fields hold key names as plain text for
 * joint types and their acronyms. Extension methods named Description turn a
 * BasePlateDesignAxisOption, ConnectorType or JointType value into a string read from
 * SteelFrameStrings. Get-only properties read SteelFrameStrings on every access. Nothing is stored
 * or cached, so the class has no state and no call order. Each Description overload returns an
 * empty string for any value its switch does not list, rather than throwing.
 */
using System;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// Must be a non-generic static class because C# only allows extension methods, such as the
    /// Description overloads, in one. The const fields are compile-time values, so assemblies that
    /// read them embed the text and must be rebuilt when one changes.
    /// </summary>
    public static class LanguageReport
    {
        #region JOINT TYPE
        /// <summary>BeamToGirder.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000038"/>.</para>
        /// </summary>
        public const string BeamToGirder = "LABEL_SCR_0000002E";
        /// <summary>BeamToColumnWeb.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000039"/>.</para>
        /// </summary>
        public const string BeamToColumnWeb = "LABEL_SCR_0000002F";
        /// <summary>BeamToColumnFlange.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003A"/>.</para>
        /// </summary>
        public const string BeamToColumnFlange = "LABEL_SCR_00000030";
        /// <summary>ColumnSplice.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003B"/>.</para>
        /// </summary>
        public const string ColumnSplice = "LABEL_SCR_00000031";
        /// <summary>BeamSplice.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003C"/>.</para>
        /// </summary>
        public const string BeamSplice = "LABEL_SCR_00000032";
        /// <summary>ColumnCap.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003D"/>.</para>
        /// </summary>
        public const string ColumnCap = "LABEL_SCR_00000033";
        /// <summary>ColumnBeamBraces.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003E"/>.</para>
        /// </summary>
        public const string ColumnBeamBraces = "LABEL_SCR_00000034";
        /// <summary>ChevronBraces.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003F"/>.</para>
        /// </summary>
        public const string ChevronBraces = "LABEL_SCR_00000035";
        /// <summary>XBraces.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000040"/>.</para>
        /// </summary>
        public const string VerticalXBraces = "LABEL_SCR_00000036";
        /// ColumnToBase.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000042"/></para>
        public const string ColumnToBase = "LABEL_SCR_00000042";


        /// <summary>
        /// Like the documented constants of this region, these hold a key name as plain text.
        /// Nothing here looks the name up, so turning it into display text is left to whoever reads
        /// the field.
        /// </summary>
        public const string HorizontalColumnBeamBraces = "LABEL_SER_00000003";
        /// <summary>
        /// HorizontalColumnBeamBraces and this field take LABEL_SER_00000003 and _00000004, while
        /// HorizontalXBraces below takes _00000001, so the SER numbers do not follow field order.
        /// </summary>
        public const string HorizontalBeamBeamBraces = "LABEL_SER_00000004";
        /// <summary>
        /// The acronym for this joint, HorizontalXBracesAcronym, holds the next SER key, _00000002.
        /// HorizontalBeamBeamBraces pairs the same way with HorizontalBBBAcronym (_00000004 and
        /// _00000005).
        /// </summary>
        public const string HorizontalXBraces = "LABEL_SER_00000001";

        #endregion
        #region JOINT TYPE ACRONYM
        /// <summary>CF_BeamToGirder.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000038"/></para>
        /// </summary>
        public const string BeamToGirderAcronym = "LABEL_SCR_00000038";
        /// <summary>CF_BeamToColumnWeb.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000039"/></para>
        /// </summary>
        public const string BeamToColumnWebAcronym = "LABEL_SCR_00000039";
        /// <summary>CF_BeamToColumnFlange.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003A"/></para>
        /// </summary>
        public const string BeamToColumnFlangeAcronym = "LABEL_SCR_0000003A";
        /// <summary>CF_ColumnSplice.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003B"/></para>
        /// </summary>
        public const string ColumnSpliceAcronym = "LABEL_SCR_0000003B";
        /// <summary>CF_BeamSplice.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003C"/></para>
        /// </summary>
        public const string BeamSpliceAcronym = "LABEL_SCR_0000003C";
        /// <summary>CF_ColumnCap.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003D"/></para>
        /// </summary>
        public const string ColumnCapAcronym = "LABEL_SCR_0000003D";
        /// <summary>CF_ColumnBeamBraces.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003E"/></para>
        /// </summary>
        public const string ColumnBeamBracesAcronym = "LABEL_SCR_0000003E";
        /// <summary>CF_ChevronBraces.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000003F"/></para>
        /// </summary>
        public const string ChevronBracesAcronym = "LABEL_SCR_0000003F";
        /// <summary>CF_XBracesVertical.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000040"/></para>
        /// </summary>
        public const string VerticalXBracesAcronym = "LABEL_SCR_00000040";
        /// <summary>CF_ColumnBase.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000041"/></para>
        /// </summary>
        public const string ColumnToBaseAcronym = "LABEL_SCR_00000041";
        /// <summary>CF_XBracesHorizontal.
        /// <para><see cref="SteelFrameStrings.REPORT_SER_00000002"/></para>
        /// </summary>
        public const string HorizontalXBracesAcronym = "LABEL_SER_00000002";
        /// <summary>CF_HorizontalColumnBeamBraces.
        /// </summary>
        public const string HorizontalCBBAcronym = "LABEL_MAR_00000002";
        /// <summary>CF_HorizontalBeamBraces.
        /// <para><see cref="SteelFrameStrings.REPORT_SER_00000005"/></para>
        /// </summary>
        public const string HorizontalBBBAcronym = "LABEL_SER_00000005";

        #endregion
        #region Description
        /// <summary>
        /// Because this is an extension method, a caller writes option.Description(). The four
        /// cases read REPORT_SCR_00000012 to REPORT_SCR_00000015 in the order Major, Minor, Both,
        /// Biaxial.
        /// </summary>
        public static string Description(this BasePlateDesignAxisOption p)
        {
            // Any value outside the four cases falls to the default branch, for example one cast
            // from an int the enum does not name.
            switch (p)
            {
                // Major gives REPORT_SCR_00000012, the same key LocationDescriptors.Description
                // returns for MajorAxis (23), so both places show identical text.
                case  BasePlateDesignAxisOption.Major:
                    return SteelFrameStrings.REPORT_SCR_00000012;
                // Minor gives REPORT_SCR_00000013, likewise shared with
                // LocationDescriptors.Description for MinorAxis (24).
                case BasePlateDesignAxisOption.Minor:
                    return SteelFrameStrings.REPORT_SCR_00000013;
                // The cases name enum members, so the mapping follows the names even if the enum's
                // numeric values change.
                case BasePlateDesignAxisOption.Both:
                    return SteelFrameStrings.REPORT_SCR_00000014;
                // Biaxial, REPORT_SCR_00000015, has no counterpart among the LocationDescriptors
                // codes.
                case BasePlateDesignAxisOption.Biaxial:
                    return SteelFrameStrings.REPORT_SCR_00000015;
                // An unlisted value yields empty text instead of an exception, so a caller that
                // must detect it has to test for string.Empty itself.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Same shape for ConnectorType: Shear, Moment, Gusset and Combined map to
        /// REPORT_SCR_00000022 to REPORT_SCR_00000025 in that order.
        /// </summary>
        public static string Description(this ConnectorType p)
        {
            switch (p)
            {
                case ConnectorType.Shear:
                    return SteelFrameStrings.REPORT_SCR_00000022;
                case ConnectorType.Moment:
                    return SteelFrameStrings.REPORT_SCR_00000023;
                // Gusset reads REPORT_SCR_00000024, the same key the Gusset property further down
                // reads, so both give the same text.
                case ConnectorType.Gusset:
                    return SteelFrameStrings.REPORT_SCR_00000024;
                case ConnectorType.Combined:
                    return SteelFrameStrings.REPORT_SCR_00000025;
                // Any other ConnectorType value, as in the other overloads, gives an empty string.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Maps thirteen JointType members. The first ten, BeamToGirder to ColumnToBase, read the
        /// consecutive keys REPORT_SCR_00000026 to REPORT_SCR_0000002F; for example
        /// JointType.ColumnSplice gives REPORT_SCR_00000029. The three horizontal brace joints read
        /// REPORT_SER_00000007 to REPORT_SER_00000009.
        /// </summary>
        public static string Description(this JointType p)
        {
            // A JointType member with no case here falls to the default branch, so adding a joint
            // member that should have text also means adding a case.
            switch (p)
            {
                case JointType.BeamToGirder:
                    return SteelFrameStrings.REPORT_SCR_00000026;
                case JointType.BeamToColumnWeb:
                    return SteelFrameStrings.REPORT_SCR_00000027;
                case JointType.BeamToColumnFlange:
                    return SteelFrameStrings.REPORT_SCR_00000028;
                case JointType.ColumnSplice:
                    return SteelFrameStrings.REPORT_SCR_00000029;
                case JointType.BeamSplice:
                    return SteelFrameStrings.REPORT_SCR_0000002A;
                case JointType.ColumnCap:
                    return SteelFrameStrings.REPORT_SCR_0000002B;
                case JointType.ColumnBeamBraces:
                    return SteelFrameStrings.REPORT_SCR_0000002C;
                case JointType.ChevronBraces:
                    return SteelFrameStrings.REPORT_SCR_0000002D;
                // XBraces reads REPORT_SCR_0000002E; the horizontal variant is a separate member,
                // HorizontalXBraces, handled with a SER key below.
                case JointType.XBraces:
                    return SteelFrameStrings.REPORT_SCR_0000002E;
                // ColumnToBase, REPORT_SCR_0000002F, ends the consecutive SCR run for joint
                // descriptions.
                case JointType.ColumnToBase:
                    return SteelFrameStrings.REPORT_SCR_0000002F;
                // The horizontal brace joints switch to REPORT_SER keys, so key numbers do not
                // continue the SCR run across this boundary.
                case JointType.HorizontalColumnBeamsBrace:
                    return SteelFrameStrings.REPORT_SER_00000007;
                case JointType.HorizontalBeamsBrace:
                    return SteelFrameStrings.REPORT_SER_00000008;
                // HorizontalXBraces gives REPORT_SER_00000009, the last key this overload reads.
                case JointType.HorizontalXBraces:
                    return SteelFrameStrings.REPORT_SER_00000009;
                // Any unlisted JointType gives an empty string, matching the other two overloads.
                default:
                    return string.Empty;
            }
        }
        #endregion
        #region  Generic
        /// <summary>Anchor.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000062"/></para></summary>
        public static string Anchor { get { return SteelFrameStrings.REPORT_SCR_00000062; } }
        /// <summary>Anchor.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000005F"/></para></summary>
        public static string AnchorsDetailTitle { get { return SteelFrameStrings.REPORT_SCR_0000005F; } }
        /// <summary>Anchor.
        /// <para><see cref="SteelFrameStrings.REPORT_JOA_00000007"/></para></summary>
        public static string AnchorsTension { get { return SteelFrameStrings.REPORT_JOA_00000007; } }
        /// <summary>Anchor.
        ///  <para><see cref="SteelFrameStrings.REPORT_SCR_00000067"/></para></summary>
        public static string AnchorTensionsTable { get { return SteelFrameStrings.REPORT_SCR_00000067; } }
        /// <summary>BasePlate.
        /// <para><see cref="SteelFrameStrings.REPORT_JOA_00000005"/></para></summary>
        public static string BasePlate { get { return SteelFrameStrings.REPORT_JOA_00000005; } }
        /// <summary>BearingLength.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000041"/></para></summary>
        public static string BearingLength { get { return SteelFrameStrings.REPORT_SCR_00000041; } }
        /// <summary>Bolts.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000005E"/></para></summary>
        public static string BoltsDetailTitle { get { return SteelFrameStrings.REPORT_SCR_0000005E; } }
        /// <summary>Bottom Column data.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000042"/></para></summary>
        public static string BottomColumnData { get { return SteelFrameStrings.REPORT_SCR_00000042; } }
        /// <summary>Brace.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000043"/></para></summary>
        public static string Brace { get { return SteelFrameStrings.REPORT_SCR_00000043; } }
        /// <summary>Member.
        /// <para><see cref="SteelFrameStrings.REPORT_MAR_00000004"/></para></summary>
        public static string Member { get { return SteelFrameStrings.REPORT_MAR_00000004; } }
        /// <summary>Concrete Stress
        /// <para><see cref="SteelFrameStrings.REPORT_JOA_00000006"/></para></summary>
        public static string ConcreteStress { get { return SteelFrameStrings.REPORT_JOA_00000006; } }
        /// <summary>Connections and Joints Summary
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000061"/></para></summary>
        public static string ConnectionsJointsSummaryTitle { get { return SteelFrameStrings.REPORT_SCR_00000061; } }
        /// <summary>Claw Angle  Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000045"/></para></summary>
        public static string ClawAngleConnection { get { return SteelFrameStrings.REPORT_SCR_00000045; } }
        /// <summary>Clip Angle  Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000046"/></para></summary> 
        public static string ClipAngleConnection { get { return SteelFrameStrings.REPORT_SCR_00000046; } }
        /// <summary>Directly Bolted Plate  Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000048"/></para></summary>
        public static string DirectlyBoltedPlateConnection { get { return SteelFrameStrings.REPORT_SCR_00000048; } }
        /// <summary>Directly Welded Plate  Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000049"/></para></summary>
        public static string DirectlyWeldedPlateConnection { get { return SteelFrameStrings.REPORT_SCR_00000049; } }
        /// <summary>Single Plate Shear Tab  Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000054"/></para></summary>
        public static string SinglePlateConnection { get { return SteelFrameStrings.REPORT_SCR_00000054; } }
        /// <summary>Splice Plate  Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000055"/></para></summary>
        public static string SplicePlateConnection { get { return SteelFrameStrings.REPORT_SCR_00000055; } }
        /// <summary>Bolted End Plate  Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000007D"/></para></summary>
        public static string BoltedEndPlateConnection { get { return SteelFrameStrings.REPORT_SCR_0000007D; } }
        /// <summary>Hollow Section Bolted Plate Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000007E"/></para></summary>
        public static string HollowSectionBoltedPlateConnection { get { return SteelFrameStrings.REPORT_SCR_0000007E; } }
        /// <summary>Hollow Section Bolted Tee Design
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000007F"/></para></summary>
        public static string HollowSectionBoltedTeeConnection { get { return SteelFrameStrings.REPORT_SCR_0000007F; } }
        /// <summary>Loads.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000007C"/></para></summary>
        public static string Loads { get { return SteelFrameStrings.REPORT_SCR_0000007C; } }
        /// <summary>Capacities.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000044"/></para></summary>
        public static string Capacities { get { return SteelFrameStrings.REPORT_SCR_00000044; } }
        /// <summary>Dimensions.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000047"/></para></summary>
        public static string Dimensions { get { return SteelFrameStrings.REPORT_SCR_00000047; } }
        /// <summary>Gusset.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000024"/></para></summary>
        public static string Gusset { get { return SteelFrameStrings.REPORT_SCR_00000024; } }
        /// <summary>Left Side Beam.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000004A"/></para></summary>
        public static string LeftSideBeam { get { return SteelFrameStrings.REPORT_SCR_0000004A; } }
        /// <summary>Longitudinal.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000064"/></para></summary>
        public static string Longitudinal { get { return SteelFrameStrings.REPORT_SCR_00000064; } }
        /// <summary>Maximum Anchor Tension.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000004B"/></para></summary>
        public static string MaximumAnchorTension { get { return SteelFrameStrings.REPORT_SCR_0000004B; } }
        /// <summary>Maximum Concrete Stress.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000004C"/></para></summary>
        public static string MaximumConcreteStress { get { return SteelFrameStrings.REPORT_SCR_0000004C; } }
        /// <summary>Maximum compression of the beam.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000057"/></para></summary>
        public static string TitleMaximumCompression { get { return SteelFrameStrings.REPORT_SCR_00000057; } }
        /// <summary>Maximum compression and tension of the beam.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000058"/></para></summary>
        public static string TitleMaximumCompressionAndTension { get { return SteelFrameStrings.REPORT_SCR_00000058; } }
        /// <summary>Maximum tension of the beam.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000059"/></para></summary>
        public static string TitleMaximumTension { get { return SteelFrameStrings.REPORT_SCR_00000059; } }
        /// <summary>Minimum Anchor Tension.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000004D"/></para></summary>
        public static string MinimumAnchorTension { get { return SteelFrameStrings.REPORT_SCR_0000004D; } }
        /// <summary>Minimum Concrete Stress.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000004E"/></para></summary>
        public static string MinimumConcreteStress { get { return SteelFrameStrings.REPORT_SCR_0000004E; } }
        /// <summary>Angle of neutral axis.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000040"/></para></summary>
        public static string AngleOfNeutralAxis { get { return SteelFrameStrings.REPORT_SCR_00000040; } }
        /// <summary>Notes.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000068"/></para></summary>
        public static string Notes { get { return SteelFrameStrings.REPORT_SCR_00000068; } }
        /// <summary>Plate.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000005B"/></para></summary>
        public static string PlateDescription { get { return SteelFrameStrings.REPORT_SCR_0000005B; } }
        /// <summary>Other references.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000004F"/></para></summary>
        public static string OtherReferences { get { return SteelFrameStrings.REPORT_SCR_0000004F; } }
        /// <summary>Reinforcement Plate.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000051"/></para></summary>
        public static string ReinforcementPlateTitle { get { return SteelFrameStrings.REPORT_SCR_00000051; } } 
        /// <summary>Reinforcement Plate.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000050"/></para></summary>
        public static string ReinforcementPlate { get { return SteelFrameStrings.REPORT_SCR_00000050; } }
        /// <summary>Required Strength (LRFD).
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000052"/></para></summary>
        public static string RequiredStrength { get { return SteelFrameStrings.REPORT_SCR_00000052; } }
        /// <summary>Right Side Beam.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000053"/></para></summary>
        public static string RightSideBeam { get { return SteelFrameStrings.REPORT_SCR_00000053; } }
        /// <summary>Sections.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000005C"/></para></summary>
        public static string SectionsDetailTitle { get { return SteelFrameStrings.REPORT_SCR_0000005C; } }
        /// <summary>Shear.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000065"/></para></summary>
        public static string AnchorShear { get { return SteelFrameStrings.REPORT_SCR_00000065; } }
        /// <summary>Plate.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000005D"/></para></summary>
        public static string PlatesDetailTitle { get { return SteelFrameStrings.REPORT_SCR_0000005D; } }
        /// <summary>Tension.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000066"/></para></summary>
        public static string AnchorTension { get { return SteelFrameStrings.REPORT_SCR_00000066; } }
        /// <summary>Thickness.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000056"/></para></summary>
        public static string Thickness { get { return SteelFrameStrings.REPORT_SCR_00000056; } }
        /// <summary>Top Column data.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_0000005A"/></para></summary>
        public static string TopColumnData { get { return SteelFrameStrings.REPORT_SCR_0000005A; } }
        /// <summary>Transversal.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000063"/></para></summary>
        public static string Transversal { get { return SteelFrameStrings.REPORT_SCR_00000063; } }
        /// <summary>Welds.
        /// <para><see cref="SteelFrameStrings.REPORT_SCR_00000060"/></para></summary>
        public static string WeldsDetailTitle { get { return SteelFrameStrings.REPORT_SCR_00000060; } }
        /// <summary>Circular plate.
        /// <para><see cref="SteelFrameStrings.REPORT_JOA_00000008"/></para></summary>
        public static string CircularPlateDescription { get { return SteelFrameStrings.REPORT_JOA_00000008; } }
        #endregion
    }
}
