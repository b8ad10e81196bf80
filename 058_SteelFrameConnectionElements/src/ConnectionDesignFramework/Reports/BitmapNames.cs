/*
 * Picks the bitmap file name that illustrates a given base-plate or connection configuration. Each
 * method is static and returns only a file name, not a path. Most methods choose from two inputs:
 * their enum or bool arguments, and the shared setting LanguageNomenclature.Current, which selects
 * between an lnAISC and an lnBS set of names. That setting is read at the moment of the call, so
 * it must be set before these methods run, and the same arguments can give a different name after
 * it changes. Combinations with no picture mostly yield string.Empty rather than an exception, so
 * callers need to handle an empty result. The moment end plate names are built in two parts: a
 * member-type prefix from CnxMemberType joined to a plate suffix.
 */
namespace ConnectionDesignFramework.Reports
{
    using SteelFrameConnectionElements;

    /// <summary>
    /// Has no fields and caches nothing, so calls can come in any order; only
    /// LanguageNomenclature.Current and the arguments decide each result.
    /// </summary>
    public class BitmapNames
    {
        #region Base Plate

        /// <summary>
        /// Selects by the BasePlateType argument alone and never reads the nomenclature. For
        /// example, PlateStiffened gives the WithPlateStiffener name under both lnAISC and lnBS.
        /// Any value other than the three listed cases returns string.Empty.
        /// </summary>
        public static string BasePlateSectionShapeI(BasePlateType StiffenerType)
        {
            switch (StiffenerType)
            {
                case BasePlateType.Plain:
                    return "BasePlateShapeIWithoutStiffener.bmp";
                case BasePlateType.PlateStiffened:
                    return "BasePlateShapeIWithPlateStiffener.bmp";
                case BasePlateType.ChannelStiffened:
                    return "BasePlateShapeIWithChannelStiffener.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Follows the same three-way choice as BasePlateSectionShapeI but uses HSSRect names.
        /// Values outside the three cases return string.Empty.
        /// </summary>
        public static string BasePlateSectionShapeHSSRect(BasePlateType StiffenerType)
        {
            switch (StiffenerType)
            {
                case BasePlateType.Plain:
                    return "BasePlateShapeHSSRectWithoutStiffener.bmp";
                case BasePlateType.PlateStiffened:
                    return "BasePlateShapeHSSRectWithPlateStiffener.bmp";
                case BasePlateType.ChannelStiffened:
                    return "BasePlateShapeHSSRectWithChannelStiffener.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Takes no stiffener argument and ignores the nomenclature, so every call returns the same
        /// name.
        /// </summary>
        public static string BasePlateSectionShapeHSSCirc()
        {
            return "BasePlateShapeHSSCirc.bmp";
        }

        /// <summary>
        /// Like BasePlateSectionShapeHSSCirc, it returns one constant name whatever the
        /// nomenclature.
        /// </summary>
        public static string BasePlateSectionShapeBuiltUpI()
        {
            return "BasePlateShapeBuiltUpI.bmp";
        }

        #endregion

        #region Shear Tab

        #region Coped Beam

        /// <summary>
        /// The three coped-beam methods share one pattern. lnAISC maps to a Coped name, lnBS maps
        /// to a Notched name, and any other Nomenclature value maps to string.Empty. A bottom cope
        /// gives CnxCopedInf.bmp under lnAISC and CnxSingleNotchedInf.bmp under lnBS.
        /// </summary>
        public static string BottomCoped()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxCopedInf.bmp";
                case Nomenclature.lnBS:
                    return "CnxSingleNotchedInf.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A cope at both top and bottom gets the CopedSupInf name under lnAISC, while lnBS uses
        /// its DoubleNotched picture.
        /// </summary>
        public static string DoubleCoped()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxCopedSupInf.bmp";
                case Nomenclature.lnBS:
                    return "CnxDoubleNotched.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The top-only counterpart of BottomCoped: Sup replaces Inf in the lnAISC name, and lnBS
        /// uses SingleNotchedSup.
        /// </summary>
        public static string TopCoped()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxCopedSup.bmp";
                case Nomenclature.lnBS:
                    return "CnxSingleNotchedSup.bmp";
                default:
                    return string.Empty;
            }
        }

        #endregion // Coped Beam
        #region Single Plate Connection

        #region Rectangular Section

        /// <summary>
        /// lnAISC names here contain SinglePlate and lnBS names contain FinPlate. Any other
        /// nomenclature gives string.Empty. The same two-branch switch recurs in the next six
        /// methods; only the file names differ.
        /// </summary>
        public static string CnxSinglePlateIBCF()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxSinglePlateColFlange.bmp";
                case Nomenclature.lnBS:
                    return "CnxFinPlateBCF.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The web variant of CnxSinglePlateIBCF: ColWeb replaces ColFlange for lnAISC, and BCW
        /// replaces BCF for lnBS.
        /// </summary>
        public static string CnxSinglePlateIBCW()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxSinglePlateColWeb.bmp";
                case Nomenclature.lnBS:
                    return "CnxFinPlateBCW.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The lnAISC name uses Girder and the lnBS name ends in BG.
        /// </summary>
        public static string CnxSinglePlateBG()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxSinglePlateGirder.bmp";
                case Nomenclature.lnBS:
                    return "CnxFinPlateBG.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// For lnAISC the picture name says Extended rather than Stiffen, while the lnBS name keeps
        /// Stiffen. The result is CnxExtendedSinglePlateColWeb.bmp or CnxFinPlateStiffenIBCW.bmp.
        /// </summary>
        public static string CnxSinglePlateStiffenIBCW()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxExtendedSinglePlateColWeb.bmp";
                case Nomenclature.lnBS:
                    return "CnxFinPlateStiffenIBCW.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Pairs with CnxSinglePlateStiffenIBCW but picks the Girder and BG pictures.
        /// </summary>
        public static string CnxSinglePlateStiffenBG()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxExtendedSinglePlateGirder.bmp";
                case Nomenclature.lnBS:
                    return "CnxFinPlateStiffenBG.bmp";
                default:
                    return string.Empty;
            }
        }

        #endregion // Rectangular Section

        #region Hollow Section

        /// <summary>
        /// The lnAISC name adds an HSSRect suffix to the ColFlange name, whereas lnBS uses a
        /// separate RHS picture.
        /// </summary>
        public static string CnxSinglePlateHSSrect()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxSinglePlateColFlangeHSSRect.bmp";
                case Nomenclature.lnBS:
                    return "CnxFinPlateRHS.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The circular counterpart of CnxSinglePlateHSSrect: HSSCirc for lnAISC and CHS for lnBS.
        /// </summary>
        public static string CnxSinglePlateHSScirc()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxSinglePlateColFlangeHSSCirc.bmp";
                case Nomenclature.lnBS:
                    return "CnxFinPlateCHS.bmp";
                default:
                    return string.Empty;
            }
        }

        #endregion // Hollow Section

        #endregion // Single Plate Connection
        #region Cleat Connection (ANGLE)

        /// <summary>
        /// A two-level choice: connection type first, then nomenclature. Bolted has a picture under
        /// both lnAISC and lnBS. Welded has one only under lnAISC, so Welded with lnBS returns
        /// string.Empty. For example, Bolted with lnBS gives CnxCleatDoubleAngle.bmp.
        /// </summary>
        public static string CnxClipAngleDoubleConnector(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupBoltDoub.bmp";
                        case Nomenclature.lnBS:
                            return "CnxCleatDoubleAngle.bmp";
                        default:
                            return string.Empty;
                    }

                // This inner switch has no lnBS case, so lnBS falls into its default and returns
                // string.Empty.
                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupWeldDoub.bmp";
                        default:
                            return string.Empty;
                    }

                // Connection types other than Bolted and Welded have no picture.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same two-level choice as CnxClipAngleDoubleConnector, with Sing names in place
        /// of Doub and CleatSingleAngle for lnBS.
        /// </summary>
        public static string CnxClipAngleSingleConnector(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupBoltSing.bmp";
                        case Nomenclature.lnBS:
                            return "CnxCleatSingleAngle.bmp";
                        default:
                            return string.Empty;
                    }

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleSupWeldSing.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Follows the same Bolted/Welded pattern. lnAISC names end in Bolt or Weld, and only the
        /// bolted case has the lnBS BCF picture.
        /// </summary>
        public static string CnxClipAngleIBCF(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeBolt.bmp";
                        case Nomenclature.lnBS:
                            return "CnxCleatAngleBCF.bmp";
                        default:
                            return string.Empty;
                    }

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeWeld.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The web version of CnxClipAngleIBCF. Welded under lnBS again returns string.Empty.
        /// </summary>
        public static string CnxClipAngleIBCW(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebBolt.bmp";
                        case Nomenclature.lnBS:
                            return "CnxCleatAngleBCW.bmp";
                        default:
                            return string.Empty;
                    }

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebWeld.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The Girder variant, following the same pattern: an lnBS picture exists only for Bolted.
        /// </summary>
        public static string CnxClipAngleBG(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleGirderBolt.bmp";
                        case Nomenclature.lnBS:
                            return "CnxCleatAngleBG.bmp";
                        default:
                            return string.Empty;
                    }

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleGirderWeld.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The HSS column-flange variant. lnAISC names gain an HSS suffix and the bolted lnBS name
        /// inserts RHS.
        /// </summary>
        public static string CnxClipAngleHSSrectBCF(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeBoltHSS.bmp";
                        case Nomenclature.lnBS:
                            return "CnxCleatAngleRHSBCF.bmp";
                        default:
                            return string.Empty;
                    }

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColFlangeWeldHSS.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Matches CnxClipAngleHSSrectBCF with web names. Welded under lnBS yields string.Empty.
        /// </summary>
        public static string CnxClipAngleHSSrectBCW(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebBoltHSS.bmp";
                        case Nomenclature.lnBS:
                            return "CnxCleatAngleRHSBCW.bmp";

                        default:
                            return string.Empty;
                    }

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxClipAngleColWebWeldHSS.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        #endregion // Cleat Connection (ANGLE)
        #region Extended Single Plate Connection

        /// <summary>
        /// Bolted under lnAISC returns the file numbered 1, and Welded under lnAISC returns the
        /// file numbered 2. Only Bolted has an lnBS picture, CnxFlexibleEndPlate.bmp.
        /// </summary>
        public static string CnxEndPlate(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxEndPlate1.bmp";
                        case Nomenclature.lnBS:
                            return "CnxFlexibleEndPlate.bmp";
                        default:
                            return string.Empty;
                    }

                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxEndPlate2.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        #endregion // Extended Single Plate Connection

        #region Moment End Plate Connection

        /// <summary>
        /// Supplies the plate half of a moment end plate name and is called only by CnxMEPlate.
        /// Each configuration maps to an AISC- or BS-prefixed name that already carries the .bmp
        /// extension, so the member prefix needs none. An unmatched configuration or nomenclature
        /// gives string.Empty.
        /// </summary>
        private static string CnxMEPlate_GetPlateBmp(ExtendedPlateConfiguration PlateType)
        {
            switch (PlateType)
            {
                case ExtendedPlateConfiguration.Flush:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCFlush.bmp";
                        case Nomenclature.lnBS:
                            return "BSFlush.bmp";
                        default:
                            return string.Empty;
                    }

                case ExtendedPlateConfiguration.ExtendedTop:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCOneWayTop.bmp";
                        case Nomenclature.lnBS:
                            return "BSOneWayTop.bmp";
                        default:
                            return string.Empty;
                    }

                case ExtendedPlateConfiguration.ExtendedBottom:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCOneWayBottom.bmp";
                        case Nomenclature.lnBS:
                            return "BSOneWayBottom.bmp";
                        default:
                            return string.Empty;
                    }

                case ExtendedPlateConfiguration.ExtendedBoth:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "AISCBothWay.bmp";
                        case Nomenclature.lnBS:
                            return "BSBothWay.bmp";
                        default:
                            return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Joins the two parts with no separator. Trace: Haunched with ExtendedBoth under lnBS
        /// gives "cnxMEPHaunched" + "BSBothWay.bmp" = "cnxMEPHaunchedBSBothWay.bmp". An unmatched
        /// member type leaves only the plate name. An empty plate part leaves only the bare prefix,
        /// with no extension, so the result is not string.Empty.
        /// </summary>
        public static string CnxMEPlate(ExtendedPlateConfiguration PlateType, MemberSectionType MemberType)
        {
            return string.Format("{0}{1}", CnxMemberType(MemberType), CnxMEPlate_GetPlateBmp(PlateType));
        }

        /// <summary>
        /// Returns a prefix without an extension, which CnxMEPlate and CnxMEPlateSplice put in
        /// front of a plate name. It ignores the nomenclature. Member types other than the three
        /// listed give an empty prefix.
        /// </summary>
        public static string CnxMemberType(MemberSectionType MemberType)
        {
            switch (MemberType)
            {
                case MemberSectionType.Prismatic:
                    return "cnxExtEPlate";
                case MemberSectionType.Tapered:
                    return "cnxMEPTapered";
                case MemberSectionType.Haunched:
                    return "cnxMEPHaunched";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Never reads LanguageNomenclature.Current, so the same AISC-named picture is returned
        /// under every nomenclature. An unlisted direction gives string.Empty.
        /// </summary>
        public static string CnxKneePlate(PlateDirection PlateAlignment)
        {
            switch (PlateAlignment)
            {
                case PlateDirection.Vertical:
                    return "cnxAISCKneeVertical.bmp";
                case PlateDirection.Horizontal:
                    return "cnxAISCKneeHorizontal.bmp";
                case PlateDirection.BeamAligned:
                    return "cnxAISCKneeBeamAligned.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds the same prefix-plus-plate name as CnxMEPlate but uses splice pictures. plate
        /// starts as string.Empty and keeps that value when the plate type or the nomenclature has
        /// no match, so the result is then the member prefix alone. Example: Prismatic,
        /// ExtendedBottom and lnAISC give cnxExtEPlateAISCMEPSpliceOneWay.bmp.
        /// </summary>
        public static string CnxMEPlateSplice(ExtendedPlateConfiguration PlateType, MemberSectionType MemberType)
        {
            string plate = string.Empty;
            switch (PlateType)
            {
                case ExtendedPlateConfiguration.Flush:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            plate = "AISCMEPSpliceFlush.bmp";
                            break;
                        case Nomenclature.lnBS:
                            plate = "BSMEPSpliceFlush.bmp";
                            break;
                    }
                    break;
                // Both one-sided extensions share this case body and therefore one OneWay picture;
                // top and bottom are not distinguished here.
                case ExtendedPlateConfiguration.ExtendedTop:
                case ExtendedPlateConfiguration.ExtendedBottom:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            plate = "AISCMEPSpliceOneWay.bmp";
                            break;
                        case Nomenclature.lnBS:
                            plate = "BSMEPSpliceOneWay.bmp";
                            break;
                    }
                    break;
                case ExtendedPlateConfiguration.ExtendedBoth:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            plate = "AISCMEPSpliceBothWays.bmp";
                            break;
                        case Nomenclature.lnBS:
                            plate = "BSMEPSpliceBothWays.bmp";
                            break;
                        default:
                            break;
                    }
                    break;
            }

            // The prefix comes first. If both parts are empty, the result is an empty string.
            return string.Format("{0}{1}", CnxMemberType(MemberType), plate);
        }

        /// <summary>
        /// Uses no nomenclature. IsRectangularSupport is tested first and wins whatever
        /// HasFourBolts says. Only for a non-rectangular support does HasFourBolts choose between
        /// Col4 and Col8; for example, (false, false) gives cnxExtEPlateCol8.bmp.
        /// </summary>
        public static string CnxEEPlateDG4(bool IsRectangularSupport, bool HasFourBolts)
        {
            if (IsRectangularSupport)
                return "cnxExtEPlateHSSDP.bmp";
            else if (HasFourBolts)
                return "cnxExtEPlateCol4.bmp";
            else return "cnxExtEPlateCol8.bmp";
        }

        #endregion // Moment End Plate Connection

        #region Flange and Web Plate Connections

        /// <summary>
        /// For Bolted, nomenclature is chosen first and HasDoublePlate second, giving four possible
        /// names. Welded has an lnAISC picture only and ignores HasDoublePlate.
        /// </summary>
        public static string CnxSpliceFlangePlateBS(ConnectionTypes ConnectionType, bool HasDoublePlate)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            if (!HasDoublePlate)
                                return "CnxFlangeplateBSbolted.bmp";
                            return "CnxFlangeplateBSboltedDoublePlate.bmp";

                        case Nomenclature.lnBS:
                            if (!HasDoublePlate)
                                return "CnxFlangeCoverPlateBSBolted.bmp";
                            return "CnxFlangeCoverPlateBSBoltedDoublePlate.bmp";
                    }
                    // Reached when the Bolted inner switch matches neither nomenclature, because
                    // that switch has no default branch.
                    return string.Empty;
                // Welded with lnBS returns string.Empty through the inner default.
                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxFlangeplateBSwelded.bmp";

                        default:
                            return string.Empty;
                    }
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Has no ConnectionTypes argument, so only bolted pictures exist here. The nomenclature
        /// picks the name family and HasDoublePlate picks the DoublePlate variant. Any other
        /// nomenclature gives string.Empty regardless of HasDoublePlate.
        /// </summary>
        public static string CnxSpliceFlangePlateBoltedCS(bool HasDoublePlate)
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    if (!HasDoublePlate)
                        return "cnxCSFlangePlate.bmp";
                    return "cnxCSFlangePlateDoublePlate.bmp";
                case Nomenclature.lnBS:
                    if (!HasDoublePlate)
                        return "CnxFlangeCoverPlateCSBolted.bmp";
                    return "CnxFlangeCoverPlateCSBoltedDoublePlate.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Bolted has names under both nomenclatures. Welded has only the lnAISC name
        /// CnxBSPlateW.bmp, so Welded with lnBS returns string.Empty.
        /// </summary>
        public static string CnxSpliceSinglePlateBS(ConnectionTypes ConnectionType)
        {
            switch (ConnectionType)
            {
                case ConnectionTypes.Bolted:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxBSPlateB.bmp";

                        case Nomenclature.lnBS:
                            return "CnxWebCoverPlateBoltedBS.bmp";
                        default:
                            return string.Empty;
                    }
                case ConnectionTypes.Welded:
                    switch (LanguageNomenclature.Current)
                    {
                        case Nomenclature.lnAISC:
                            return "CnxBSPlateW.bmp";
                        default:
                            return string.Empty;
                    }
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Takes no arguments, so the choice rests on LanguageNomenclature.Current alone.
        /// </summary>
        public static string CnxSpliceSinglePlateBoltedCS()
        {
            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "CnxBSColumnPlateB.bmp";

                case Nomenclature.lnBS:
                    return "CnxWebCoverPlateBoltedCS.bmp";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// IsFullyWelded is checked before the nomenclature. A fully welded connection therefore
        /// gets the same picture under every nomenclature, including values that would otherwise
        /// return string.Empty.
        /// </summary>
        public static string CnxDirectlyWeldedBCF(bool IsFullyWelded)
        {
            if (IsFullyWelded)
            {
                return "cnxFullyWeldedFlangesFlange.bmp";
            }

            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "cnxDWeldedFlangesFlange.bmp";

                case Nomenclature.lnBS:
                    return "cnxFlangesWeldedFlangesFlange.bmp";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same order as CnxDirectlyWeldedBCF, with Web names in place of Flange names.
        /// </summary>
        public static string CnxDirectlyWeldedBCW(bool IsFullyWelded)
        {
            if (IsFullyWelded)
            {
                return "cnxFullyWeldedFlangesWeb.bmp";
            }

            switch (LanguageNomenclature.Current)
            {
                case Nomenclature.lnAISC:
                    return "cnxDWeldedFlangesWeb.bmp";

                case Nomenclature.lnBS:
                    return "cnxFlangesWeldedFlangesWeb.bmp";
                default:
                    return string.Empty;
            }
        }

        #endregion // Flange and Web Plate Connections

        #endregion // Shear Tab
    }
}
