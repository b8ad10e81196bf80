/*
 * Supplies localized text for connection input reports and drop-down labels, all read from
 * AASHTOStrings. It offers four kinds of member: raw string key constants, flange plate titles
 * chosen by a flag, Description extension methods that turn connection enum values into display
 * text, and BeamSide/SupportSide along with heading properties for the input report. No member
 * holds state, and each returns the resource value on every call, so callers can use them in any
 * order. Enum values without a case and unknown integers give string.Empty instead of an error.
 */
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.LanguageStrings
{
    public static class LanguageReport
    {
        #region Language StringID

        /// <summary>
        /// Unlike every other member, these constants hold resource key names and not the text
        /// behind them. They still need a resource lookup before they read as display text.
        /// </summary>
        public const string DescriptionTitleID = "REPORT_SCR_00000323";
        public const string RightBeamID = "REPORT_SCR_00000325";
        public const string LeftBeamID = "REPORT_SCR_00000326";
        public const string PanelID = "REPORT_SCR_0000032D";
        public const string LoadTypeTitleID = "REPORT_SCR_00000324";

        #endregion Language StringID

        #region Language Methods

        /// <summary>
        /// A false flag selects REPORT_SER_00000002 and a true flag selects REPORT_SER_00000001.
        /// BottomFlangePlate follows the same pattern with REPORT_SER_00000004 and 00000003, so
        /// each plate has a pair of titles keyed by IsVerticallyLocated.
        /// </summary>
        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated == false)
            {
                return AASHTOStrings.REPORT_SER_00000002;
            }
            return AASHTOStrings.REPORT_SER_00000001;
        }

        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated == false)
            {
                return AASHTOStrings.REPORT_SER_00000004;
            }
            return AASHTOStrings.REPORT_SER_00000003;
        }

        // Enum descriptions
        public static string Description(this ConnectionTypes p)
        {
            // Each Description overload is an extension method, so callers write
            // value.Description() and the compiler picks the overload from the enum type of the
            // value. A value without a case, such as an integer cast to the enum, falls to default
            // and yields string.Empty.
            switch (p)
            {
                case ConnectionTypes.Bolted:
                    // Bolted shares DROPDOWN_JOA_00000001 with FilletArrangeType.Full and
                    // BuiltUpIFlangePosition.None, so editing that resource changes all three
                    // labels.
                    return AASHTOStrings.DROPDOWN_JOA_00000001;
                case ConnectionTypes.Welded:
                    return AASHTOStrings.DROPDOWN_JOA_0000000E;
                default:
                    return string.Empty;

            }

        }
        public static string Description(this ConnectionPosition p)
        {
            switch (p)
            {
                // TopLocated reads DROPDOWN_JOA_00000010, as do GirderBeamAlignment.Centered and
                // BuiltUpIFlangePosition.TopFlange. BottomLocated reads DROPDOWN_JOA_00000012, the
                // same key as BuiltUpIFlangePosition.BottomFlange.
                case ConnectionPosition.TopLocated:
                    return AASHTOStrings.DROPDOWN_JOA_00000010;
                case ConnectionPosition.CenterLocated:
                    return AASHTOStrings.DROPDOWN_JOA_00000011;
                case ConnectionPosition.BottomLocated:
                    return AASHTOStrings.DROPDOWN_JOA_00000012;
                default:
                    return string.Empty;
            }

        }
        public static string Description(this HoleTypes p)
        {
            // The four hole types map to consecutive keys DROPDOWN_JOA_0000009C through 0000009F,
            // one label per value.
            switch (p)
            {
                case HoleTypes.Standard:
                    return AASHTOStrings.DROPDOWN_JOA_0000009C;

                case HoleTypes.Oversized:
                    return AASHTOStrings.DROPDOWN_JOA_0000009D;

                case HoleTypes.ShortSlotted:
                    return AASHTOStrings.DROPDOWN_JOA_0000009E;

                case HoleTypes.LongSlotted:
                    return AASHTOStrings.DROPDOWN_JOA_0000009F;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this FilletArrangeType p)
        {

            // Only Full has a label, and every other FilletArrangeType value returns an empty
            // string.
            switch (p)
            {
                case FilletArrangeType.Full:
                    return AASHTOStrings.DROPDOWN_JOA_00000001;

                default:
                    return string.Empty;
            }

        }

        public static string Description(this GirderBeamAlignment p)
        {
            // Only Centered is labelled, and it uses the same key as
            // ConnectionPosition.TopLocated. Other alignment values return an empty string.
            switch (p)
            {
                case GirderBeamAlignment.Centered:
                    return AASHTOStrings.DROPDOWN_JOA_00000010;

                default:
                    return string.Empty;
            }

        }
        public static string Description(this MemberSectionType p)
        {
            // The switch has only a default case, so every MemberSectionType value gives an empty
            // string.
            switch (p)
            {
                default:
                    return string.Empty;
            }

        }
        public static string Description(this WeldTypeDraw p)
        {
            switch (p)
            {
                // Fillet is the only weld type that gets text here.
                case WeldTypeDraw.Fillet:
                    return AASHTOStrings.DROPDOWN_JOA_00000035;
                default:
                    return string.Empty;
            }

        }

        /// <summary>
        /// This enum comes from ConnectionDesignFramework.Database and not from the imported
        /// SteelFrameConnectionElements namespace, so it is written with its full name. Its labels
        /// are REPORT keys, while the other overloads use DROPDOWN keys.
        /// </summary>
        public static string Description(this ConnectionDesignFramework.Database.BoltGrade p)
        {
            switch (p)
            {
                case ConnectionDesignFramework.Database.BoltGrade.A325:
                    return AASHTOStrings.REPORT_SCR_000004E0;
                case ConnectionDesignFramework.Database.BoltGrade.A490:
                    return AASHTOStrings.REPORT_SCR_000004E1;
                case ConnectionDesignFramework.Database.BoltGrade.A307:
                    return AASHTOStrings.REPORT_SCR_000003C7;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this SlotDirection p)
        {
            switch (p)
            {
                case SlotDirection.ParallelToForce:
                    return AASHTOStrings.DROPDOWN_JOA_00000089;
                case SlotDirection.TransverseToForce:
                    return AASHTOStrings.DROPDOWN_JOA_0000008A;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this SlipResistanceLimitState p)
        {
            // Serviceability and Ultimate map to DROPDOWN_SER_00000003 and 00000004, and no other
            // value has text.
            switch (p)
            {
                case SlipResistanceLimitState.Serviceability:
                    return AASHTOStrings.DROPDOWN_SER_00000003;
                case SlipResistanceLimitState.Ultimate:
                    return AASHTOStrings.DROPDOWN_SER_00000004;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this SurfaceConditionClass p)
        {
            // The three surface classes use DROPDOWN_SCR keys 0000001E to 00000020, and
            // SpliceMembersType continues that numbering at 00000021.
            switch (p)
            {
                case SurfaceConditionClass.Class_A:
                    return AASHTOStrings.DROPDOWN_SCR_0000001E;
                case SurfaceConditionClass.Class_B:
                    return AASHTOStrings.DROPDOWN_SCR_0000001F;
                case SurfaceConditionClass.Class_C:
                    return AASHTOStrings.DROPDOWN_SCR_00000020;
                default:
                    return string.Empty;
            }
        }

        #endregion Language Methods
        /// <summary>
        /// This overload and the splice and built-up overloads after it sit outside the Language
        /// Methods region, but they work the same way: each has a switch with an empty-string
        /// default.
        /// </summary>
        public static string Description(this SpliceMembersType p)
        {
            switch (p)
            {
                case SpliceMembersType.Rolled:
                    return AASHTOStrings.DROPDOWN_SCR_00000021;
                case SpliceMembersType.PlateGirders:
                    return AASHTOStrings.DROPDOWN_SCR_00000022;
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Left reuses the girder alignment left text, while center uses its own splice entry,
        /// unlike GirderBeamAlignment.Centered.
        /// </summary>
        public static string Description(this SpliceGirderAlignment p)
        {
            switch (p)
            {

                // The four flange-side cases read consecutive keys, DROPDOWN_SCR_00000023 to
                // 00000026, which continue after the SpliceMembersType keys.
                case SpliceGirderAlignment.Centered:
                    return AASHTOStrings.DROPDOWN_JOA_00000019;
                case SpliceGirderAlignment.OutsideTopFlange:
                    return AASHTOStrings.DROPDOWN_SCR_00000023;
                case SpliceGirderAlignment.InsideTopFlange:
                    return AASHTOStrings.DROPDOWN_SCR_00000024;
                case SpliceGirderAlignment.OutsideBottomFlange:
                    return AASHTOStrings.DROPDOWN_SCR_00000025;
                case SpliceGirderAlignment.InsideBottomFlange:
                    return AASHTOStrings.DROPDOWN_SCR_00000026;
                default:
                    return string.Empty;
            }
        }
        public static string Description(this FlangeSpliceBoltConfiguration p)
        {
            switch (p)
            {
                // Uniform reuses a JOA key, while Staggered and Combined continue the DROPDOWN_SCR
                // numbering at 00000027 and 00000028.
                case FlangeSpliceBoltConfiguration.Uniform:
                    return AASHTOStrings.DROPDOWN_JOA_0000001F;
                case FlangeSpliceBoltConfiguration.Staggered:
                    return AASHTOStrings.DROPDOWN_SCR_00000027;
                case FlangeSpliceBoltConfiguration.Combined:
                    return AASHTOStrings.DROPDOWN_SCR_00000028;
                default:
                    return string.Empty;
            }
        }

        public static string Description(this BuiltUpIFlangePosition p)
        {
            switch (p)
            {
                // None shares its key with ConnectionTypes.Bolted. TopFlange and BottomFlange
                // share their keys with ConnectionPosition.TopLocated and BottomLocated.
                case BuiltUpIFlangePosition.None:
                    return AASHTOStrings.DROPDOWN_JOA_00000001;
                case BuiltUpIFlangePosition.TopFlange:
                    return AASHTOStrings.DROPDOWN_JOA_00000010;
                case BuiltUpIFlangePosition.BottomFlange:
                    return AASHTOStrings.DROPDOWN_JOA_00000012;

                default:
                    return string.Empty;
            }
        }

        // Titles for input report
        #region Report Titles

        public static string BeamSide(int p)
        {
            // Groups p by shared text. Values 0 to 2 and 17 to 18 give the same text as the Beam
            // property, and 3 to 4 give the same text as Column. Values 5 to 8 give
            // REPORT_SCR_000003D3, and 9 to 16 and 19 to 22 give REPORT_SCR_000003D2. Any other
            // value, including negatives and values above 22, gives string.Empty. The cases are
            // not in numeric order, so check every group before adding a value.
            switch (p)
            {
                case 0:
                case 1:
                case 2:
                    return AASHTOStrings.REPORT_JOA_00000003;
                case 3:
                case 4:
                    return AASHTOStrings.REPORT_JOA_00000004;
                case 19:
                case 20:
                    return AASHTOStrings.REPORT_SCR_000003D2;
                case 17:                
                case 18:
                    return AASHTOStrings.REPORT_JOA_00000003;
                case 5:
                case 6:
                case 7:
                case 8:
                    return AASHTOStrings.REPORT_SCR_000003D3;
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 21:
                case 22:
                    return AASHTOStrings.REPORT_SCR_000003D2;
                default:
                    return string.Empty;
            }
        }

        public static string SupportSide(int p)
        {
            // Takes the same p as BeamSide but groups it differently. For p = 0 it gives the
            // Support text, while BeamSide(0) gives the Beam text. Values 9 to 16 alternate: odd
            // values give the Beam text and even values give the Column text. For p = 19, BeamSide
            // gives REPORT_SCR_000003D2 but this method gives the Beam text. For p = 21 it gives
            // REPORT_SCR_000003D5. Values outside 0 to 22 give string.Empty.
            switch (p)
            {
                case 0:
                    return AASHTOStrings.REPORT_SCR_000003D4;
                case 1:
                case 2:
                case 19:
                case 20:
                    return AASHTOStrings.REPORT_JOA_00000003;
                case 3:
                case 4:
                case 17:
                case 18:
                    return AASHTOStrings.REPORT_JOA_00000004;
                case 5:
                case 6:
                case 7:
                case 8:
                    return AASHTOStrings.REPORT_SCR_000003D2;
                case 9:
                case 11:
                case 13:
                case 15:
                    return AASHTOStrings.REPORT_JOA_00000003;
                case 10:
                case 12:
                case 14:
                case 16:
                    return AASHTOStrings.REPORT_JOA_00000004;
                case 21:
                case 22:
                    return AASHTOStrings.REPORT_SCR_000003D5;
                default:
                    return string.Empty;
            }
        }

        #endregion Report Titles

        #region Report Headings
        // Input report headings
        public static string Angle
        {
            // Each heading property reads its AASHTOStrings value on every get and caches nothing,
            // so the report shows whatever AASHTOStrings returns at that moment.
            get { return AASHTOStrings.REPORT_JOA_00000007; }
        }

        public static string AngleBeamSide
        {
            // The beam-side and support-side angle headings use REPORT_SER keys, while Angle uses
            // a JOA key and AngleSide an SCR key.
            get { return AASHTOStrings.REPORT_SER_00000005; }
        }

        public static string AngleSide
        {
            get { return AASHTOStrings.REPORT_SCR_000003E8; }
        }

        public static string AngleSupportSide
        {
            get { return AASHTOStrings.REPORT_SER_00000006; }
        }

        public static string Beam
        {
            // Beam and Column read the same keys that BeamSide and SupportSide return for their
            // beam and column groups, so editing either resource changes the heading and those
            // titles together.
            get { return AASHTOStrings.REPORT_JOA_00000003; }
        }

        public static string BoltDiameter
        {
            get { return AASHTOStrings.REPORT_SCR_00000458; }
        }

        public static string BoltsNumber
        {
            get { return AASHTOStrings.REPORT_SER_00000007; }
        }

        public static string BoltsSpacing
        {
            get { return AASHTOStrings.REPORT_SER_00000008; }
        }

        public static string BottomCopeDepth
        {
            get { return AASHTOStrings.REPORT_SER_00000009; }
        }

        public static string BottomCopeLength
        {
            get { return AASHTOStrings.REPORT_SER_0000000A; }
        }

        public static string BottomFlangeAngle
        {
            get { return AASHTOStrings.REPORT_SER_0000000B; }
        }

        public static string Column
        {
            get { return AASHTOStrings.REPORT_JOA_00000004; }
        }

        public static string CopeDepthToBeamDepthRatio
        {
            get { return AASHTOStrings.REPORT_SER_0000000C; }
        }

        public static string CopeLengthToSpanLengthRatio
        {
            get { return AASHTOStrings.REPORT_SER_0000000D; }
        }

        public static string DesignCode
        {
            get { return AASHTOStrings.REPORT_SCR_000004F2; }
        }

        public static string EndPlate
        {
            get { return AASHTOStrings.REPORT_SCR_000003F8; }
        }

        public static string EndPlateBeamSide
        {
            get { return AASHTOStrings.REPORT_SCR_00000406; }
        }

        public static string EndPlateBending
        {
            get { return AASHTOStrings.REPORT_SER_0000000E; }
        }

        public static string EndPlateSupportSide
        {
            get { return AASHTOStrings.REPORT_SCR_00000407; }
        }

        public static string FlangeWidth
        {
            get { return AASHTOStrings.REPORT_SCR_00000143; }
        }

        public static string HorizontalBoltSpacing
        {
            get { return AASHTOStrings.REPORT_SCR_00000435; }
        }

        public static string HorizontalEdgeDistance
        {
            get { return AASHTOStrings.REPORT_SCR_00000154; }
        }

        public static string Length
        {
            get { return AASHTOStrings.REPORT_SCR_00000169; }
        }

        public static string LongitudinalBoltSpacing
        {
            get { return AASHTOStrings.REPORT_SCR_00000439; }
        }

        public static string LongitudinalEdgeDistance
        {
            get { return AASHTOStrings.REPORT_SCR_0000044C; }
        }

        public static string MinimumBeamSetback
        {
            get { return AASHTOStrings.REPORT_SER_0000000F; }
        }

        public static string PlateBeamSide
        {
            get { return AASHTOStrings.REPORT_SCR_00000401; }
        }

        public static string PlateSupportSide
        {
            get { return AASHTOStrings.REPORT_SCR_00000402; }
        }

        public static string ShearPlate
        {
            get { return AASHTOStrings.REPORT_SER_00000010; }
        }

        public static string Support
        {
            // Support reads REPORT_SCR_000003D4, the same text SupportSide returns for p = 0.
            get { return AASHTOStrings.REPORT_SCR_000003D4; }
        }

        public static string SupportFlangeWeldSize
        {
            get { return AASHTOStrings.REPORT_SCR_00000452; }
        }

        public static string SupportWebWeldSize
        {
            get { return AASHTOStrings.REPORT_SCR_0000043E; }
        }

        public static string Thickness
        {
            get { return AASHTOStrings.REPORT_SCR_00000477; }
        }

        public static string TopCopeDepth
        {
            get { return AASHTOStrings.REPORT_SER_00000011; }
        }

        public static string TopCopeLength
        {
            get { return AASHTOStrings.REPORT_SER_00000012; }
        }

        public static string TransversalBoltSpacing
        {
            get { return AASHTOStrings.REPORT_SCR_00000436; }
        }

        public static string TransversalEdgeDistance
        {
            get { return AASHTOStrings.REPORT_SCR_0000044D; }
        }

        public static string VerticalBoltSpacing
        {
            get { return AASHTOStrings.REPORT_SCR_0000043F; }
        }

        public static string VerticalEdgeDistance
        {
            get { return AASHTOStrings.REPORT_SCR_00000287; }
        }

        public static string WebThickness
        {
            get { return AASHTOStrings.REPORT_SCR_0000028D; }
        }

        public static string WebPlate
        {
            get { return AASHTOStrings.REPORT_SER_00000013; }
        }

        public static string WeldSize
        {
            get { return AASHTOStrings.REPORT_SCR_00000292; }
        }

        public static string Width
        {
            get { return AASHTOStrings.REPORT_SCR_00000478; }
        }
        public static string NumberOfBoltRows
        {
            get { return AASHTOStrings.REPORT_SCR_00000584; }
        }
        public static string NumberOfBoltCols
        {
            get { return AASHTOStrings.REPORT_SCR_000001DC; }
        }
        public static string HorizontalEndDistance
        {
            get { return AASHTOStrings.REPORT_SCR_00000585; }
        }
        public static string VerticalEndDistance
        {
            get { return AASHTOStrings.REPORT_SCR_00000586; }
        }
        public static string PlateHeight
        {
            get { return AASHTOStrings.REPORT_SCR_00000587; }
        }
        public static string DistanceFromLastBoltRowToEdgeOfBeam
        {
            get { return AASHTOStrings.REPORT_SCR_00000588; }
        }
        public static string HalfCrossOverDistance
        {
            get { return AASHTOStrings.REPORT_SCR_00000589; }
        }
        public static string BoltHoleDiaOnPlate
        {
            get { return AASHTOStrings.REPORT_SCR_0000058A; }
        }
        public static string BoltHoleDiaOnBeamElement
        {
            get { return AASHTOStrings.REPORT_SCR_0000058B; }
        }
        public static string FillerPlate
        {
            get { return AASHTOStrings.REPORT_SCR_0000058C; }
        }
        public static string WebBolts
        {
            get { return AASHTOStrings.REPORT_SCR_00000593; }
        }

        #endregion Report Headings
        /// <summary>
        /// DesignLoads sits outside the Report Headings region but is read the same way as the
        /// headings above it.
        /// </summary>
        public static string DesignLoads
        {
            get { return AASHTOStrings.REPORT_SCR_0000058D; }
        }
    }
}
