
/*
 * Supplies the labels for drawing output: view and detail titles, bolt and hole-type labels,
 * connector names, layer names and brace detail titles. Each one is a get-only property that reads
 * one SteelFrameStrings member each time it is called. The nested Style class adds numeric ids for
 * texts and dimensions as three enums whose value ranges do not overlap. There is no state and no
 * required call order.
 */
namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>Strings to be shown in DXF file.
    /// <para>Cadenas a ser mostradas en el archivo DXF.</para></summary>
    public static class LanguageDXF
    {
        /// <summary>
        /// Each property has only a getter that reads SteelFrameStrings when called, so the text is
        /// never held here and always matches what SteelFrameStrings returns at that moment.
        /// </summary>
        public static string TopConnectorTitle { get { return SteelFrameStrings.LABEL_SCR_00000001; } }
        public static string LateralConnectorTitle { get { return SteelFrameStrings.LABEL_SCR_00000002; } }
        public static string FrontConnectorTitle { get { return SteelFrameStrings.LABEL_SCR_00000003; } }
        public static string BottomConnectorTitle { get { return SteelFrameStrings.LABEL_SCR_00000004; } }
        public static string BottomViewTitle { get { return SteelFrameStrings.LABEL_SCR_00000005; } }
        public static string FrontViewTitle { get { return SteelFrameStrings.LABEL_SCR_00000006; } }
        public static string LateralViewTitle { get { return SteelFrameStrings.LABEL_SCR_00000007; } }
        public static string TopViewTitle { get { return SteelFrameStrings.LABEL_SCR_00000008; } }
        public static string WeldSetbackLabel { get { return SteelFrameStrings.LABEL_SCR_00000009; } }
        public static string WeldLengthLabel { get { return SteelFrameStrings.LABEL_SCR_0000000A; } }
        public static string AnchorDetailingTitle { get { return SteelFrameStrings.LABEL_SCR_0000000B; } }
        /// <summary>
        /// The detail titles switch to the LABEL_MAR group and are not in key order. MainViewTitle
        /// reads _05, but GirderDetailTitle reads _08 after the flange and web titles read _0B and
        /// _0C, so the key has to be checked on each line.
        /// </summary>
        public static string MainViewTitle { get { return SteelFrameStrings.LABEL_MAR_00000005; } }
        public static string RightBeamDetailTitle { get { return SteelFrameStrings.LABEL_MAR_00000006; } }
        public static string FrontBeamDetailTitle { get { return SteelFrameStrings.LABEL_MAR_00000007; } }
        public static string BeamOnColumnFlangeDetailTitle { get { return SteelFrameStrings.LABEL_MAR_0000000B; } }
        public static string BeamOnColumnWebDetailTitle { get { return SteelFrameStrings.LABEL_MAR_0000000C; } }
        public static string GirderDetailTitle { get { return SteelFrameStrings.LABEL_MAR_00000008; } }
        public static string GussetDetailTitle { get { return SteelFrameStrings.LABEL_MAR_00000009; } }
        public static string BeamDetailTitle { get { return SteelFrameStrings.LABEL_MAR_0000000A; } }

        /// <summary>
        /// Bolt and hole-type labels mostly run LABEL_SCR_0000000C to _11 in order. MemberHoleType
        /// and BraceHoleType take LABEL_MAR_00000004 and _00000003 in the middle of that run.
        /// </summary>
        public static string Bolts { get { return SteelFrameStrings.LABEL_SCR_0000000C; } }
        public static string BeamHoleType { get { return SteelFrameStrings.LABEL_SCR_0000000D; } }
        public static string MemberHoleType { get { return SteelFrameStrings.LABEL_MAR_00000004; } }
        public static string BraceHoleType { get { return SteelFrameStrings.LABEL_MAR_00000003; } }
        public static string ConnectorHoleType { get { return SteelFrameStrings.LABEL_SCR_0000000E; } }
        public static string SupportHoleType { get { return SteelFrameStrings.LABEL_SCR_0000000F; } }
        public static string HoleType { get { return SteelFrameStrings.LABEL_SCR_00000010; } }
        public static string DirectionSlot { get { return SteelFrameStrings.LABEL_SCR_00000011; } }

        public static string WeldSizePosText { get { return SteelFrameStrings.LABEL_SCR_00000012; } }

        /// <summary>
        /// These five texts read the consecutive keys LABEL_SCR_00000013 to LABEL_SCR_00000017 in
        /// declaration order.
        /// </summary>
        public static string CollectSectionsByLocationList { get { return SteelFrameStrings.LABEL_SCR_00000013; } }
        public static string CollectWeldsByLocationList { get { return SteelFrameStrings.LABEL_SCR_00000014; } }
        public static string CollectBoltsByLocationList { get { return SteelFrameStrings.LABEL_SCR_00000015; } }
        public static string CollectPlatesByLocationList { get { return SteelFrameStrings.LABEL_SCR_00000016; } }
        public static string CollectAnchorsByLocationList { get { return SteelFrameStrings.LABEL_SCR_00000017; } }

        /// <summary>
        /// The run continues with keys _18 to _1B for the two angle labels, the diagram name and
        /// the haunch section.
        /// </summary>
        public static string DrawDxfShapeAngleVert { get { return SteelFrameStrings.LABEL_SCR_00000018; } }
        public static string DrawDxfShapeAngleHorz { get { return SteelFrameStrings.LABEL_SCR_00000019; } }
        public static string DxfDiagramName { get { return SteelFrameStrings.LABEL_SCR_0000001A; } }
        public static string DxfHaunchSection { get { return SteelFrameStrings.LABEL_SCR_0000001B; } }

        /// <summary>
        /// Connector names use LABEL_SCR_0000001C to _00000023 in declaration order. The exception
        /// is DxfBoltedEndPlateConnectorName, which reads LABEL_SCR_00000044 even though it sits
        /// between the _21 and _22 properties.
        /// </summary>
        public static string DxfClipAngleConnectorName { get { return SteelFrameStrings.LABEL_SCR_0000001C; } }
        public static string DxfSinglePlateConnectorName { get { return SteelFrameStrings.LABEL_SCR_0000001D; } }
        public static string DxfDirectlyWeldedConnectorName { get { return SteelFrameStrings.LABEL_SCR_0000001E; } }
        public static string DxfClawAnglesConnectorName { get { return SteelFrameStrings.LABEL_SCR_0000001F; } }
        public static string DxfSplicePlatesConnectorName { get { return SteelFrameStrings.LABEL_SCR_00000020; } }
        public static string DxfDirectlyBoltedConnectorName { get { return SteelFrameStrings.LABEL_SCR_00000021; } }
        public static string DxfBoltedEndPlateConnectorName { get { return SteelFrameStrings.LABEL_SCR_00000044; } }
        public static string DxfFilletDirectlyWeldedConnectorName { get { return SteelFrameStrings.LABEL_SCR_00000022; } }
        public static string DxfMainConnector { get { return SteelFrameStrings.LABEL_SCR_00000023; } }

        /// <summary>
        /// At key _24, this closes the consecutive LABEL_SCR run used by the properties above.
        /// </summary>
        public static string DxfGussetDiagramName { get { return SteelFrameStrings.LABEL_SCR_00000024; } }

        /// <summary>
        /// Layer names come from two key groups. These eight read LABEL_JOA_00000003 to _0000000A
        /// in order, and the four below read TITLE_JOA_00000001 to _00000004, even though all
        /// twelve share the DxfLayer prefix.
        /// </summary>
        public static string DxfLayerConnectorDimensions { get { return SteelFrameStrings.LABEL_JOA_00000003; } }
        public static string DxfLayerConnectors { get { return SteelFrameStrings.LABEL_JOA_00000004; } }
        public static string DxfLayerMembers { get { return SteelFrameStrings.LABEL_JOA_00000005; } }
        public static string DxfLayerWelds { get { return SteelFrameStrings.LABEL_JOA_00000006; } }
        public static string DxfLayerTitles { get { return SteelFrameStrings.LABEL_JOA_00000007; } }
        public static string DxfLayerPlaceMarkers { get { return SteelFrameStrings.LABEL_JOA_00000008; } }
        public static string DxfLayerAxes { get { return SteelFrameStrings.LABEL_JOA_00000009; } }
        public static string DxfLayerMemberDimensions { get { return SteelFrameStrings.LABEL_JOA_0000000A; } }

        public static string DxfLayerDimensions { get { return SteelFrameStrings.TITLE_JOA_00000001; } }
        public static string DxfLayerGeometry { get { return SteelFrameStrings.TITLE_JOA_00000002; } }
        public static string DxfLayerLabels { get { return SteelFrameStrings.TITLE_JOA_00000003; } }
        public static string DxfLayerReferenceLines { get { return SteelFrameStrings.TITLE_JOA_00000004; } }

        /// <summary>
        /// The four brace detail titles read TITLE_SER_00000001 to _00000004 in the order rear
        /// right, front right, rear left, front left. That differs from the order of the matching
        /// LocationDescriptors codes 28 to 31, which begin with FrontRightBrace.
        /// </summary>
        public static string DxfDetailRearRightBrace { get { return SteelFrameStrings.TITLE_SER_00000001; } }
        public static string DxfDetailFrontRightBrace { get { return SteelFrameStrings.TITLE_SER_00000002; } }
        public static string DxfDetailRearLeftBrace { get { return SteelFrameStrings.TITLE_SER_00000003; } }
        public static string DxfDetailFrontLeftBrace { get { return SteelFrameStrings.TITLE_SER_00000004; } }

        /// <summary>
        /// StitchBolts is the only property here that reads from the LABEL_GON group.
        /// </summary>
        public static string StitchBolts { get { return SteelFrameStrings.LABEL_GON_00000002; } }

        /// <summary>
        /// Ids of the DXF texts and dimensions that are handed to the variable callbacks: Attribute
        /// names the value that a text or dimension shows, by the variable code under which the
        /// web splice connection (that of BSShearPlateJoint) gives it (the member's bolt spacings, edge
        /// distances, bolt, hole types and slots, plate thickness, material and width, the distance
        /// from the member end to the bolts; the setback at location 0); the welds' texts have
        /// codes of their own. Level2 and Level3 are command ids, to which a connector adds its
        /// location, so they are a hundred apart.
        /// </summary>
        public static class Style
        {
            /// <summary>
            /// Values are explicit and leave gaps (3, 11 to 13, and more after 14), so a member's
            /// value plus one is not in general the next member.
            /// </summary>
            public enum Attribute
            {
                ATT_DIMVALUEINTERBOLTS = 1,
                ATT_DIMVALUEGAGEBOLTS = 2,
                ATT_DIMENDTOCENTERFIRSTBOLT = 4,
                ATT_DIMSIDETOCENTERFIRSTBOLT = 5,
                IND_TEXT_FOR_DATA_BOLTS = 6,
                /// <summary>
                /// The four anchorage hole-diameter codes take 7 to 10: the plain and DIRECTION
                /// forms, each with and without CONCBEAMS.
                /// </summary>
                ATT_ANCHORAGE_HOLEDIAMETERCONCBEAMS = 7,
                ATT_ANCHORAGE_HOLEDIAMETERDIRECTIONCONCBEAMS = 8,
                ATT_ANCHORAGE_HOLEDIAMETER = 9,
                ATT_ANCHORAGE_HOLEDIAMETERDIRECTION = 10,
                /// <summary>
                /// At 14, this is the last code before the jump to 50; from here the values are
                /// scattered: 50, 54, 79 and 84.
                /// </summary>
                ATT_DIM2VALUE = 14,
                ATT_DIMTHICKNESS = 50,
                ATT_COMPDESCMATERIAL = 54,
                ATT_DIMVALUEPLATESBOLTED = 79,
                ATT_DIMDISTPLATEBEAMCENTERTOBOLTS = 84,
                /// <summary>
                /// 1001 places the weld codes well above the largest member code, 84.
                /// </summary>
                ATT_DESCWELD = 1001,
                /// <summary>
                /// With no initializer, C# gives this member the previous value plus one, so it
                /// equals 1002. Changing ATT_DESCWELD or inserting a member just before this one
                /// would shift it.
                /// </summary>
                ATT_STARTTOWEL
            }

            public enum Level2
            {
                /// <summary>
                /// The only Level2 id, 2000, is above every Attribute value (at most 1002) and
                /// below the first Level3 id, so the three enums never share a number.
                /// </summary>
                IND_DIM_LENGTH_RIGHT = 2000
            }

            public enum Level3
            {
                /// <summary>
                /// Level3 ids step by 100 from 3000 to 3800. Adding any LocationDescriptors code to
                /// one of them stays short of the next id, since that code is at most Brace = 36;
                /// for example 3000 + 36 = 3036 &lt; 3100.
                /// </summary>
                IND_PLATE = 3000,
                IND_PLATEBOLTED_DIMBEAMEDGETOBOLT = 3100,
                IND_PLATEBOLTED_DIMCORNERBOLT = 3200,
                IND_PLATEBOLTED_DIMINTERBOLT = 3300,
                IND_PLATES_BOLTED_CONCBEAMS = 3400,
                IND_PLATES_BOLTED_CONNSTIFBEAMS = 3500,
                IND_PLATES_BOLTED_DIMPLATELENGTH = 3600,
                IND_PLATES_WELDED_CONNSTIFBEAMS = 3700,
                /// <summary>
                /// 3800 is the highest id; another Level3 member would need 3900 to keep the 100
                /// step.
                /// </summary>
                IND_STIFFENERS_DIMTHICKNESSOUTSIDE = 3800
            }
        }
    }
}
