/*
 * Gives named, read-only access to a fixed table of result lists kept by the CIntermediateResults
 * base class. Each property casts one member of the private EBasicResults enum to int and passes
 * it to the base indexer, so the enum's declaration order decides which slot a name reaches, not
 * the order in which the properties are written. The constructor passes ForceCount through
 * unchanged and uses BASIC_COUNT, the enum's final member, as the number of slots. The class holds
 * no state of its own: every getter reads the base indexer directly. No getter depends on another
 * having been called first.
 */
using SteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// The class declares no fields and only get accessors, so it cannot replace the list held in
    /// any slot. The public properties are not explicit implementations, so they satisfy any
    /// ILRFD06BasicIntermediateResults member with the same name and type. Renaming a property here
    /// therefore has to be matched on the interface side.
    /// </summary>
    internal class CLRFD06BasicIntermediateResults :  CIntermediateResults, ILRFD06BasicIntermediateResults
    {
        /// <summary>
        /// BASIC_COUNT has no explicit value and is the 322nd member counted from zero, so it
        /// evaluates to 321 and the valid slots run from 0 to 320. A member inserted anywhere
        /// before BASIC_COUNT raises this count on its own. ForceCount is not checked here;
        /// whatever value the caller gives goes straight to the base constructor.
        /// </summary>
        public CLRFD06BasicIntermediateResults(int ForceCount)
            : base(ForceCount, (int)EBasicResults.BASIC_COUNT)
        {
        }

        /// <summary>
        /// BASIC_YNA is the first enum member, so this getter reads slot 0. The eleven properties
        /// after it, through SSectHeight, read slots 1 to 11 in the same order in which they are
        /// written.
        /// </summary>
        public IIntermediateResultList YNA
        {
            get { return base[(int)EBasicResults.BASIC_YNA]; }
        }

        public IIntermediateResultList YBottom
        {
            get { return base[(int)EBasicResults.BASIC_YBOTTOM]; }
        }

        public IIntermediateResultList YTop
        {
            get { return base[(int)EBasicResults.BASIC_YTOP]; }
        }

        public IIntermediateResultList ISect
        {
            get { return base[(int)EBasicResults.BASIC_ISECT]; }
        }

        public IIntermediateResultList SSteelBottom
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELBOTTOM]; }
        }

        public IIntermediateResultList SSteelTop
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELTOP]; }
        }

        public IIntermediateResultList IyFlangeBottom
        {
            get { return base[(int)EBasicResults.BASIC_IYFLANGEBOTTOM]; }
        }

        public IIntermediateResultList IyFlangeTop
        {
            get { return base[(int)EBasicResults.BASIC_IYFLANGETOP]; }
        }

        public IIntermediateResultList ISectYY
        {
            get { return base[(int)EBasicResults.BASIC_ISECTYY]; }
        }

        public IIntermediateResultList SyBottom
        {
            get { return base[(int)EBasicResults.BASIC_SYBOTTOM]; }
        }

        public IIntermediateResultList SyTop
        {
            get { return base[(int)EBasicResults.BASIC_SYTOP]; }
        }

        public IIntermediateResultList SSectHeight
        {
            get { return base[(int)EBasicResults.BASIC_SSECTHEIGHT]; }
        }

        /// <summary>
        /// The N-suffixed run starts at BASIC_YNAN, value 12, directly after BASIC_SSECTHEIGHT at
        /// 11. For example, YBottomN reads slot 13 and ISectN reads slot 16.
        /// </summary>
        public IIntermediateResultList YNAN
        {
            get { return base[(int)EBasicResults.BASIC_YNAN]; }
        }

        public IIntermediateResultList YBottomN
        {
            get { return base[(int)EBasicResults.BASIC_YBOTTOMN]; }
        }

        public IIntermediateResultList YTopN
        {
            get { return base[(int)EBasicResults.BASIC_YTOPN]; }
        }

        public IIntermediateResultList YTopConcN
        {
            get { return base[(int)EBasicResults.BASIC_YTOPCONCN]; }
        }

        public IIntermediateResultList ISectN
        {
            get { return base[(int)EBasicResults.BASIC_ISECTN]; }
        }

        public IIntermediateResultList SSteelBottomN
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELBOTTOMN]; }
        }

        public IIntermediateResultList SSteelTopN
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELTOPN]; }
        }

        public IIntermediateResultList SSteelTopConcN
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELTOPCONCN]; }
        }

        public IIntermediateResultList SSectHeightN
        {
            get { return base[(int)EBasicResults.BASIC_SSECTHEIGHTN]; }
        }

        /// <summary>
        /// This property sits among the N-suffixed members, but its enum member BASIC_Q_N is
        /// declared much later and has the value 285. A property's position in this class says
        /// nothing about its slot.
        /// </summary>
        public IIntermediateResultList QSectPropN
        {
            get { return base[(int)EBasicResults.BASIC_Q_N]; }
        }

        /// <summary>
        /// BASIC_A0_TUB_N has the value 293, in the tub-related run near the end of the enum rather
        /// than next to the other N entries.
        /// </summary>
        public IIntermediateResultList A0TubN
        {
            get { return base[(int)EBasicResults.BASIC_A0_TUB_N]; }
        }

        /// <summary>
        /// The 3N-suffixed run starts at BASIC_YNA3N, value 22, ten members after BASIC_YNAN. So
        /// YBottom3N is 23, and ISect3N is 26.
        /// </summary>
        public IIntermediateResultList YNA3N
        {
            get { return base[(int)EBasicResults.BASIC_YNA3N]; }
        }

        public IIntermediateResultList YBottom3N
        {
            get { return base[(int)EBasicResults.BASIC_YBOTTOM3N]; }
        }

        public IIntermediateResultList YTop3N
        {
            get { return base[(int)EBasicResults.BASIC_YTOP3N]; }
        }

        public IIntermediateResultList YTopConc3N
        {
            get { return base[(int)EBasicResults.BASIC_YTOPCONC3N]; }
        }

        public IIntermediateResultList ISect3N
        {
            get { return base[(int)EBasicResults.BASIC_ISECT3N]; }
        }

        public IIntermediateResultList SSteelBottom3N
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELBOTTOM3N]; }
        }

        public IIntermediateResultList SSteelTop3N
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELTOP3N]; }
        }

        public IIntermediateResultList SSteelTopConc3N
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELTOPCONC3N]; }
        }

        public IIntermediateResultList SSectHeight3N
        {
            get { return base[(int)EBasicResults.BASIC_SSECTHEIGHT3N]; }
        }

        /// <summary>
        /// The LRN run covers values 32 to 37 and the LR3N run covers 38 to 43. In both runs the
        /// order is YNA, YBOTTOM, YTOP, ISECT, SSTEELBOTTOM, SSTEELTOP, so SSteelTopLRN reads 37
        /// and SSteelTopLR3N reads 43.
        /// </summary>
        public IIntermediateResultList YNALRN
        {
            get { return base[(int)EBasicResults.BASIC_YNALRN]; }
        }

        public IIntermediateResultList YBottomLRN
        {
            get { return base[(int)EBasicResults.BASIC_YBOTTOMLRN]; }
        }

        public IIntermediateResultList YTopLRN
        {
            get { return base[(int)EBasicResults.BASIC_YTOPLRN]; }
        }

        public IIntermediateResultList ISectLRN
        {
            get { return base[(int)EBasicResults.BASIC_ISECTLRN]; }
        }

        public IIntermediateResultList SSteelBottomLRN
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELBOTTOMLRN]; }
        }

        public IIntermediateResultList SSteelTopLRN
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELTOPLRN]; }
        }

        public IIntermediateResultList YNALR3N
        {
            get { return base[(int)EBasicResults.BASIC_YNALR3N]; }
        }

        public IIntermediateResultList YBottomLR3N
        {
            get { return base[(int)EBasicResults.BASIC_YBOTTOMLR3N]; }
        }

        public IIntermediateResultList YTopLR3N
        {
            get { return base[(int)EBasicResults.BASIC_YTOPLR3N]; }
        }

        public IIntermediateResultList ISectLR3N
        {
            get { return base[(int)EBasicResults.BASIC_ISECTLR3N]; }
        }

        public IIntermediateResultList SSteelBottomLR3N
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELBOTTOMLR3N]; }
        }

        public IIntermediateResultList SSteelTopLR3N
        {
            get { return base[(int)EBasicResults.BASIC_SSTEELTOPLR3N]; }
        }

        /// <summary>
        /// The property and enum names differ here, so the slot has to be traced through the enum
        /// name GENERAL_ISLOADSERVICE. It has the value 320, the last real slot before BASIC_COUNT,
        /// although the property is written near the start of the class.
        /// </summary>
        public IIntermediateResultList IsServiceLoad
        {
            get { return base[(int)EBasicResults.GENERAL_ISLOADSERVICE]; }
        }

        /// <summary>
        /// The force and moment blocks hold seven members each, starting at BASIC_FXDC1 with the
        /// value 44. Fx covers 44 to 50, Fy 51 to 57, Fz 58 to 64, Mx 65 to 71, My 72 to 78 and Mz
        /// 79 to 85. Inside every block the order is DC1, DC2, DW, LLIP, LLIM, WIND, TEMP. For
        /// example, FyLLIp resolves to 51 + 3 = 54.
        /// </summary>
        public IIntermediateResultList FxDC1
        {
            get { return base[(int)EBasicResults.BASIC_FXDC1]; }
        }

        public IIntermediateResultList FxDC2
        {
            get { return base[(int)EBasicResults.BASIC_FXDC2]; }
        }

        public IIntermediateResultList FxDW
        {
            get { return base[(int)EBasicResults.BASIC_FXDW]; }
        }

        public IIntermediateResultList FxLLIp
        {
            get { return base[(int)EBasicResults.BASIC_FXLLIP]; }
        }

        public IIntermediateResultList FxLLIm
        {
            get { return base[(int)EBasicResults.BASIC_FXLLIM]; }
        }

        public IIntermediateResultList FxWind
        {
            get { return base[(int)EBasicResults.BASIC_FXWIND]; }
        }

        public IIntermediateResultList FxTemp
        {
            get { return base[(int)EBasicResults.BASIC_FXTEMP]; }
        }

        /// <summary>
        /// The pedestrian members are not part of the seven-member force blocks. The enum declares
        /// them together after BASIC_MZTEMP, so FxPedestrian reads slot 86, not 51. Slot 51 belongs
        /// to FyDC1.
        /// </summary>
        public IIntermediateResultList FxPedestrian
        {
            get { return base[(int)EBasicResults.BASIC_FX_PEDESTRIAN]; }
        }

        public IIntermediateResultList FyDC1
        {
            get { return base[(int)EBasicResults.BASIC_FYDC1]; }
        }

        public IIntermediateResultList FyDC2
        {
            get { return base[(int)EBasicResults.BASIC_FYDC2]; }
        }

        public IIntermediateResultList FyDW
        {
            get { return base[(int)EBasicResults.BASIC_FYDW]; }
        }

        public IIntermediateResultList FyLLIp
        {
            get { return base[(int)EBasicResults.BASIC_FYLLIP]; }
        }

        public IIntermediateResultList FyLLIm
        {
            get { return base[(int)EBasicResults.BASIC_FYLLIM]; }
        }

        public IIntermediateResultList FyWind
        {
            get { return base[(int)EBasicResults.BASIC_FYWIND]; }
        }

        public IIntermediateResultList FyTemp
        {
            get { return base[(int)EBasicResults.BASIC_FYTEMP]; }
        }

        /// <summary>
        /// BASIC_FY_PEDESTRIAN is 87, the second of the six consecutive pedestrian slots that run
        /// from 86 to 91.
        /// </summary>
        public IIntermediateResultList FyPedestrian
        {
            get { return base[(int)EBasicResults.BASIC_FY_PEDESTRIAN]; }
        }

        public IIntermediateResultList FzDC1
        {
            get { return base[(int)EBasicResults.BASIC_FZDC1]; }
        }

        public IIntermediateResultList FzDC2
        {
            get { return base[(int)EBasicResults.BASIC_FZDC2]; }
        }

        public IIntermediateResultList FzDW
        {
            get { return base[(int)EBasicResults.BASIC_FZDW]; }
        }

        public IIntermediateResultList FzLLIp
        {
            get { return base[(int)EBasicResults.BASIC_FZLLIP]; }
        }

        public IIntermediateResultList FzLLIm
        {
            get { return base[(int)EBasicResults.BASIC_FZLLIM]; }
        }

        public IIntermediateResultList FzWind
        {
            get { return base[(int)EBasicResults.BASIC_FZWIND]; }
        }

        public IIntermediateResultList FzTemp
        {
            get { return base[(int)EBasicResults.BASIC_FZTEMP]; }
        }

        /// <summary>
        /// BASIC_FZ_PEDESTRIAN resolves to slot 88.
        /// </summary>
        public IIntermediateResultList FzPedestrian
        {
            get { return base[(int)EBasicResults.BASIC_FZ_PEDESTRIAN]; }
        }

        public IIntermediateResultList MxDC1
        {
            get { return base[(int)EBasicResults.BASIC_MXDC1]; }
        }

        public IIntermediateResultList MxDC2
        {
            get { return base[(int)EBasicResults.BASIC_MXDC2]; }
        }

        public IIntermediateResultList MxDW
        {
            get { return base[(int)EBasicResults.BASIC_MXDW]; }
        }

        public IIntermediateResultList MxLLIp
        {
            get { return base[(int)EBasicResults.BASIC_MXLLIP]; }
        }

        public IIntermediateResultList MxLLIm
        {
            get { return base[(int)EBasicResults.BASIC_MXLLIM]; }
        }

        public IIntermediateResultList MxWind
        {
            get { return base[(int)EBasicResults.BASIC_MXWIND]; }
        }

        public IIntermediateResultList MxTemp
        {
            get { return base[(int)EBasicResults.BASIC_MXTEMP]; }
        }

        /// <summary>
        /// BASIC_MX_PEDESTRIAN resolves to slot 89.
        /// </summary>
        public IIntermediateResultList MxPedestrian
        {
            get { return base[(int)EBasicResults.BASIC_MX_PEDESTRIAN]; }
        }

        public IIntermediateResultList MyDC1
        {
            get { return base[(int)EBasicResults.BASIC_MYDC1]; }
        }

        public IIntermediateResultList MyDC2
        {
            get { return base[(int)EBasicResults.BASIC_MYDC2]; }
        }

        public IIntermediateResultList MyDW
        {
            get { return base[(int)EBasicResults.BASIC_MYDW]; }
        }

        public IIntermediateResultList MyLLIp
        {
            get { return base[(int)EBasicResults.BASIC_MYLLIP]; }
        }

        public IIntermediateResultList MyLLIm
        {
            get { return base[(int)EBasicResults.BASIC_MYLLIM]; }
        }

        public IIntermediateResultList MyWind
        {
            get { return base[(int)EBasicResults.BASIC_MYWIND]; }
        }

        public IIntermediateResultList MyTemp
        {
            get { return base[(int)EBasicResults.BASIC_MYTEMP]; }
        }

        /// <summary>
        /// BASIC_MY_PEDESTRIAN resolves to slot 90.
        /// </summary>
        public IIntermediateResultList MyPedestrian
        {
            get { return base[(int)EBasicResults.BASIC_MY_PEDESTRIAN]; }
        }

        public IIntermediateResultList MzDC1
        {
            get { return base[(int)EBasicResults.BASIC_MZDC1]; }
        }

        public IIntermediateResultList MzDC2
        {
            get { return base[(int)EBasicResults.BASIC_MZDC2]; }
        }

        public IIntermediateResultList MzDW
        {
            get { return base[(int)EBasicResults.BASIC_MZDW]; }
        }

        public IIntermediateResultList MzLLIp
        {
            get { return base[(int)EBasicResults.BASIC_MZLLIP]; }
        }

        public IIntermediateResultList MzLLIm
        {
            get { return base[(int)EBasicResults.BASIC_MZLLIM]; }
        }

        public IIntermediateResultList MzWind
        {
            get { return base[(int)EBasicResults.BASIC_MZWIND]; }
        }

        public IIntermediateResultList MzTemp
        {
            get { return base[(int)EBasicResults.BASIC_MZTEMP]; }
        }

        /// <summary>
        /// BASIC_MZ_PEDESTRIAN resolves to slot 91, the last of the pedestrian run. BASIC_MP
        /// follows it directly at 92.
        /// </summary>
        public IIntermediateResultList MzPedestrian
        {
            get { return base[(int)EBasicResults.BASIC_MZ_PEDESTRIAN]; }
        }

        /// <summary>
        /// BASIC_MP starts a run of 23 members from 92 to 114 that ends at BASIC_DT. MpAcc is 94,
        /// MmAcc is 95 and Vu is 96.
        /// </summary>
        public IIntermediateResultList Mp
        {
            get { return base[(int)EBasicResults.BASIC_MP]; }
        }

        public IIntermediateResultList Mm
        {
            get { return base[(int)EBasicResults.BASIC_MM]; }
        }

        public IIntermediateResultList MpAcc
        {
            get { return base[(int)EBasicResults.BASIC_MP_ACC]; }
        }

        public IIntermediateResultList MmAcc
        {
            get { return base[(int)EBasicResults.BASIC_MM_ACC]; }
        }

        public IIntermediateResultList Vu
        {
            get { return base[(int)EBasicResults.BASIC_VU]; }
        }

        /// <summary>
        /// The property name drops the suffix that its enum member BASIC_VT_TUB carries. The slot
        /// is 97.
        /// </summary>
        public IIntermediateResultList Vt
        {
            get { return base[(int)EBasicResults.BASIC_VT_TUB]; }
        }

        /// <summary>
        /// BASIC_FLEXURETYPE is slot 98.
        /// </summary>
        public IIntermediateResultList FlexureType
        {
            get { return base[(int)EBasicResults.BASIC_FLEXURETYPE]; }
        }

         /// <summary>
         /// Despite the similar name, BASIC_FLEXURETYPE_ACC_STRESSES is declared far from
         /// BASIC_FLEXURETYPE and has the value 267, not 99.
         /// </summary>
         public IIntermediateResultList FlexureTypeAccStresses
        {
            get { return base[(int)EBasicResults.BASIC_FLEXURETYPE_ACC_STRESSES]; }
        }

        /// <summary>
        /// FTp, FTm, FBp and FBm read slots 99, 100, 101 and 102 in that order.
        /// </summary>
        public IIntermediateResultList FTp
        {
            get { return base[(int)EBasicResults.BASIC_FTP]; }
        }

        public IIntermediateResultList FTm
        {
            get { return base[(int)EBasicResults.BASIC_FTM]; }
        }

        public IIntermediateResultList FBp
        {
            get { return base[(int)EBasicResults.BASIC_FBP]; }
        }

        public IIntermediateResultList FBm
        {
            get { return base[(int)EBasicResults.BASIC_FBM]; }
        }

        /// <summary>
        /// The eight F_LR slots run from 238 to 246 exclusive. The enum lists DC top and bottom at
        /// 238 and 239, then DW at 240 and 241, then LLI_P at 242 and 243, then LLI_M at 244 and
        /// 245.
        /// </summary>
        public IIntermediateResultList F_LR_DC_Top
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_DC_TOP]; }
        }

        public IIntermediateResultList F_LR_DC_Bot
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_DC_BOT]; }
        }

        public IIntermediateResultList F_LR_DW_Top
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_DW_TOP]; }
        }

        public IIntermediateResultList F_LR_DW_Bot
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_DW_BOT]; }
        }

        /// <summary>
        /// The properties list the LLIm pair before the LLIp pair, but the enum puts P first. So
        /// F_LR_LLIm_Top reads 244, and F_LR_LLIp_Top, written below it, reads 242.
        /// </summary>
        public IIntermediateResultList F_LR_LLIm_Top
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_LLI_M_TOP]; }
        }

        public IIntermediateResultList F_LR_LLIm_Bot
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_LLI_M_BOT]; }
        }

        public IIntermediateResultList F_LR_LLIp_Top
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_LLI_P_TOP]; }
        }

        public IIntermediateResultList F_LR_LLIp_Bot
        {
            get { return base[(int)EBasicResults.BASIC_F_LR_LLI_P_BOT]; }
        }

        /// <summary>
        /// PmControllingCase, PmMp and PmYBar read slots 103, 104 and 105.
        /// </summary>
        public IIntermediateResultList PmControllingCase
        {
            get { return base[(int)EBasicResults.BASIC_PMCONTROLLINGCASE]; }
        }

        public IIntermediateResultList PmMp
        {
            get { return base[(int)EBasicResults.BASIC_PMMP]; }
        }

        public IIntermediateResultList PmYBar
        {
            get { return base[(int)EBasicResults.BASIC_PMYBAR]; }
        }

        /// <summary>
        /// BASIC_MYBOTTOM is slot 106. It is separate from the seven-member MY block at 72 to 78,
        /// so MyBottom and MyDC1 never share a list.
        /// </summary>
        public IIntermediateResultList MyBottom
        {
            get { return base[(int)EBasicResults.BASIC_MYBOTTOM]; }
        }

        public IIntermediateResultList MyTop
        {
            get { return base[(int)EBasicResults.BASIC_MYTOP]; }
        }

        /// <summary>
        /// BASIC_MY resolves to 108, after BASIC_MYTOP at 107. Dc and Dcp follow at 109 and 110.
        /// </summary>
        public IIntermediateResultList My
        {
            get { return base[(int)EBasicResults.BASIC_MY]; }
        }

        public IIntermediateResultList Dc
        {
            get { return base[(int)EBasicResults.BASIC_DC]; }
        }

        public IIntermediateResultList Dcp
        {
            get { return base[(int)EBasicResults.BASIC_DCP]; }
        }

        /// <summary>
        /// The property names FfTop and FfBottom differ from their enum members BASIC_FLANGE_TOP
        /// and BASIC_FLANGE_BOTTOM, which are slots 111 and 112.
        /// </summary>
        public IIntermediateResultList FfTop
        {
            get { return base[(int)EBasicResults.BASIC_FLANGE_TOP]; }
        }

        public IIntermediateResultList FfBottom
        {
            get { return base[(int)EBasicResults.BASIC_FLANGE_BOTTOM]; }
        }

        /// <summary>
        /// BASIC_FC_6_10_4_2_2_4 is declared on its own after the section moment runs and has the
        /// value 237.
        /// </summary>
        public IIntermediateResultList Fc_6_10_4_2_2_4
        {
            get { return base[(int)EBasicResults.BASIC_FC_6_10_4_2_2_4]; }
        }

        /// <summary>
        /// Dp reads slot 113. DpLeftTub and DpRightTub sit with the tub members at 294 and 295.
        /// </summary>
        public IIntermediateResultList Dp
        {
            get { return base[(int)EBasicResults.BASIC_DP]; }
        }

        public IIntermediateResultList DpLeftTub
        {
            get { return base[(int)EBasicResults.BASIC_DP_LEFT_TUB]; }
        }

        public IIntermediateResultList DpRightTub
        {
            get { return base[(int)EBasicResults.BASIC_DP_RIGHT_TUB]; }
        }

        /// <summary>
        /// BASIC_DT has the value 114 and closes the run that started at BASIC_MP.
        /// </summary>
        public IIntermediateResultList Dt
        {
            get { return base[(int)EBasicResults.BASIC_DT]; }
        }

        /// <summary>
        /// BASIC_AREA_STEEL_CROSS_SECTION is slot 266.
        /// </summary>
        public IIntermediateResultList AreaOfSteelCrossSection
        {
            get { return base[(int)EBasicResults.BASIC_AREA_STEEL_CROSS_SECTION]; }
        }

        /// <summary>
        /// The enum name BASIC_AREA_DC_SECT_PROP does not match this property name. The slot is
        /// 268. The four Get...Report properties after it are properties, not methods, and read
        /// slots 269 to 272 in the order FC, FT, D, TFC.
        /// </summary>
        public IIntermediateResultList IsUsedSectPropertiesInDcComp
        {
            get { return base[(int)EBasicResults.BASIC_AREA_DC_SECT_PROP]; }
        }

        public IIntermediateResultList GetDcFcReport
        {
            get { return base[(int)EBasicResults.BASIC_AREA_DC_FC]; }
        }

        public IIntermediateResultList GetDcFtReport
        {
            get { return base[(int)EBasicResults.BASIC_AREA_DC_FT]; }
        }

        public IIntermediateResultList GetDcDReport
        {
            get { return base[(int)EBasicResults.BASIC_AREA_DC_D]; }
        }

        public IIntermediateResultList GetDcTfcReport
        {
            get { return base[(int)EBasicResults.BASIC_AREA_DC_TFC]; }
        }

        /// <summary>
        /// The enum declares PARALLEL_MEMBERS_AT_SUPPORTS_TUB before ADJACENT_GIRDER_TUB, so
        /// CheckParallelAtSupportTub reads 286 and this property reads 287, the reverse of the
        /// order in which they are written here.
        /// </summary>
        public IIntermediateResultList CheckAdjGirderTub
        {
            get { return base[(int)EBasicResults.BASIC_CHECK_ADJACENT_GIRDER_TUB]; }
        }

        public IIntermediateResultList CheckParallelAtSupportTub
        {
            get { return base[(int)EBasicResults.BASIC_CHECK_PARALLEL_MEMBERS_AT_SUPPORTS_TUB]; }
        }

        /// <summary>
        /// The enum member for this property is BASIC_CHECK_61123_TUB, slot 288.
        /// </summary>
        public IIntermediateResultList Check_6_11_2_3
        {
            get { return base[(int)EBasicResults.BASIC_CHECK_61123_TUB]; }
        }

        /// <summary>
        /// The enum member is spelled BASIC_AMBIGOUS_FLEXURE_TYPE_CASE_AS_RESULT, and any search
        /// for it must use that spelling. Its value is 289.
        /// </summary>
        public IIntermediateResultList WasAmbiguousFlexureTypeCase
        {
            get { return base[(int)EBasicResults.BASIC_AMBIGOUS_FLEXURE_TYPE_CASE_AS_RESULT]; }
        }

        /// <summary>
        /// The material block covers 115 to 125 and starts with BASIC_MATERIAL_E. SteelType,
        /// ConcreteType, MaterialFc, MaterialFyrt and MaterialFyrb follow at 116 to 120.
        /// </summary>
        public IIntermediateResultList MaterialE
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_E]; }
        }

        public IIntermediateResultList SteelType
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_STEELTYPE]; }
        }

        public IIntermediateResultList ConcreteType
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_CONCRETETYPE]; }
        }

        public IIntermediateResultList MaterialFc
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FC]; }
        }

        public IIntermediateResultList MaterialFyrt
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FYRT]; }
        }

        public IIntermediateResultList MaterialFyrb
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FYRB]; }
        }

        /// <summary>
        /// In the enum, FY_COVERS_TOP (121) is followed directly by FY_COVERS_BOTTOM (122). FYT,
        /// FYW and FYB come after at 123 to 125.
        /// </summary>
        public IIntermediateResultList MaterialFyCoversTop
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FY_COVERS_TOP]; }
        }

        public IIntermediateResultList MaterialFyt
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FYT]; }
        }

        public IIntermediateResultList MaterialFyw
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FYW]; }
        }

        public IIntermediateResultList MaterialFyb
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FYB]; }
        }

        /// <summary>
        /// Although it is written last among the material properties, this reads slot 122, between
        /// MaterialFyCoversTop at 121 and MaterialFyt at 123.
        /// </summary>
        public IIntermediateResultList MaterialFyCoversBottom
        {
            get { return base[(int)EBasicResults.BASIC_MATERIAL_FY_COVERS_BOTTOM]; }
        }

        /// <summary>
        /// The section geometry block runs from 126 to 149. Its order is the flange, web and cover
        /// sizes (126 to 135), slab (136 to 139), LR (140 to 143), unbraced lengths (144 to 145),
        /// Ds values (146 to 147), spacing (148) and the stiffener flag (149).
        /// </summary>
        public IIntermediateResultList TopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList TopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList WebDepth
        {
            get { return base[(int)EBasicResults.BASIC_WEB_DEPTH]; }
        }

        public IIntermediateResultList WebThickness
        {
            get { return base[(int)EBasicResults.BASIC_WEB_THICK]; }
        }

        public IIntermediateResultList BottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_BOTTOM_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList BottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_BOTTOM_FLANGE_THICK]; }
        }

        public IIntermediateResultList CoverTopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_COVER_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList CoverTopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_COVER_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList CoverBottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_COVER_BOTTOM_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList CoverBottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_COVER_BOTTOM_FLANGE_THICK]; }
        }

        /// <summary>
        /// The enum order in this block is SLAB_N 136, SLAB_Y 137, SLAB_WIDTH 138, SLAB_THICK 139.
        /// It differs from the property order, so SlabY reads 137 even though it is written after
        /// SlabThick.
        /// </summary>
        public IIntermediateResultList SlabN
        {
            get { return base[(int)EBasicResults.BASIC_SLAB_N]; }
        }

        public IIntermediateResultList SlabWidth
        {
            get { return base[(int)EBasicResults.BASIC_SLAB_WIDTH]; }
        }

        public IIntermediateResultList SlabThick
        {
            get { return base[(int)EBasicResults.BASIC_SLAB_THICK]; }
        }

        public IIntermediateResultList SlabY
        {
            get { return base[(int)EBasicResults.BASIC_SLAB_Y]; }
        }

        /// <summary>
        /// The enum lists LR_TOP_Y 140, LR_BOTTOM_Y 141, LR_TOP_AREA 142, LR_BOTTOM_AREA 143. So
        /// LRTopArea, written right after LRTopY, reads 142, not 141.
        /// </summary>
        public IIntermediateResultList LRTopY
        {
            get { return base[(int)EBasicResults.BASIC_LR_TOP_Y]; }
        }

        public IIntermediateResultList LRTopArea
        {
            get { return base[(int)EBasicResults.BASIC_LR_TOP_AREA]; }
        }

        public IIntermediateResultList LRBottomY
        {
            get { return base[(int)EBasicResults.BASIC_LR_BOTTOM_Y]; }
        }

        public IIntermediateResultList LRBottomArea
        {
            get { return base[(int)EBasicResults.BASIC_LR_BOTTOM_AREA]; }
        }

        /// <summary>
        /// UnbracedLengthTop and UnbracedLengthBottom read 144 and 145. DsTop and DsBottom follow
        /// at 146 and 147.
        /// </summary>
        public IIntermediateResultList UnbracedLengthTop
        {
            get { return base[(int)EBasicResults.BASIC_UNBRACED_TOP_LENGTH]; }
        }

        public IIntermediateResultList UnbracedLengthBottom
        {
            get { return base[(int)EBasicResults.BASIC_UNBRACED_BOTTOM_LENGTH]; }
        }

        public IIntermediateResultList DsTop
        {
            get { return base[(int)EBasicResults.BASIC_DS_TOP]; }
        }

        public IIntermediateResultList DsBottom
        {
            get { return base[(int)EBasicResults.BASIC_DS_BOTTOM]; }
        }

        public IIntermediateResultList SpacingBetweenStiffners
        {
            get { return base[(int)EBasicResults.BASIC_SPACING_BETWEEN_STIFFNERS]; }
        }

        /// <summary>
        /// LONGITUDINAL_STIFFENER_REQD is the only member in this block without the BASIC_ prefix.
        /// Its value is 149, the last geometry slot before the section-back run.
        /// </summary>
        public IIntermediateResultList LongitudinalStiffenerReqd
        {
            get { return base[(int)EBasicResults.LONGITUDINAL_STIFFENER_REQD]; }
        }

        /// <summary>
        /// The SectBack run covers 150 to 173 with a layout of its own. The width, thickness, web
        /// and top-cover members come first. Then come slab 157 to 160, LR 161 to 164, the
        /// long-term factor 165 and the Fy values 166 to 170. Bottom flange thickness and the
        /// bottom cover pair come last, at 171 to 173.
        /// </summary>
        public IIntermediateResultList SectBackTopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectBackTopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectBackWebDepth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_WEB_DEPTH]; }
        }

        public IIntermediateResultList SectBackWebThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_WEB_THICK]; }
        }

        public IIntermediateResultList SectBackBottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_BOTTOM_FLANGE_WIDTH]; }
        }

        /// <summary>
        /// In the enum, SECT_BACK_BOTTOM_FLANGE_THICK comes after all the SECT_BACK Fy members, so
        /// this reads slot 171, not 155. Slot 155 is SectBackCoverTopFlangeWidth.
        /// </summary>
        public IIntermediateResultList SectBackBottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_BOTTOM_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectBackCoverTopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_COVER_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectBackCoverTopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_COVER_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectBackCoverBottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_COVER_BOTTOM_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectBackCoverBottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_COVER_BOTTOM_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectBackSlabN
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_SLAB_N]; }
        }

        public IIntermediateResultList SectBackSlabWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_SLAB_WIDTH]; }
        }

        public IIntermediateResultList SectBackSlabThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_SLAB_THICK]; }
        }

        /// <summary>
        /// The enum member is BASIC_SECT_BACK_SLABY, without the underscore used in BASIC_SLAB_Y.
        /// Its value is 160. In the SectBack run the LR order is TOP_Y 161, TOP_AREA 162, BOTTOM_Y
        /// 163, BOTTOM_AREA 164, which differs from the unprefixed block.
        /// </summary>
        public IIntermediateResultList SectBackSlabY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_SLABY]; }
        }

        public IIntermediateResultList SectBackLRTopY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_LR_TOP_Y]; }
        }

        public IIntermediateResultList SectBackLRTopArea
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_LR_TOP_AREA]; }
        }

        public IIntermediateResultList SectBackLRBottomY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_LR_BOTTOM_Y]; }
        }

        public IIntermediateResultList SectBackLRBottomArea
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_LR_BOTTOM_AREA]; }
        }

        /// <summary>
        /// SECT_BACK_LONG_TERM_FACTOR is slot 165. The unprefixed geometry block has no long-term
        /// factor member, so this has no plain counterpart.
        /// </summary>
        public IIntermediateResultList SectBackLongTermFactor
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_LONG_TERM_FACTOR]; }
        }

        public IIntermediateResultList SectBackMaterialFyCoversTop
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_FY_COVERS_TOP]; }
        }

        public IIntermediateResultList SectBackMaterialFyt
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_FYT]; }
        }

        public IIntermediateResultList SectBackMaterialFyw
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_FYW]; }
        }

        public IIntermediateResultList SectBackMaterialFyb
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_FYB]; }
        }

        public IIntermediateResultList SectBackMaterialFyCoversBottom
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_FY_COVERS_BOTTOM]; }
        }

        /// <summary>
        /// The SectMid run covers 174 to 197 and the SectAhead run covers 198 to 221. Both share
        /// one member order, so the same item sits at the same offset in each. For example, SlabY
        /// is offset 13, giving SectMidSlabY 187 and SectAheadSlabY 211.
        /// </summary>
        public IIntermediateResultList SectMidTopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectMidTopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectMidWebDepth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_WEB_DEPTH]; }
        }

        public IIntermediateResultList SectMidWebThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_WEB_THICK]; }
        }

        public IIntermediateResultList SectMidBottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_BOTTOM_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectMidBottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_BOTTOM_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectMidCoverTopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_COVER_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectMidCoverTopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_COVER_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectMidCoverBottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_COVER_BOTTOM_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectMidCoverBottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_COVER_BOTTOM_FLANGE_THICK]; }
        }

        /// <summary>
        /// SECT_MID_SLAB_N is offset 10 in its run, which makes it slot 184. The SectMid run lists
        /// all four bottom-flange and cover-bottom members before the slab, unlike SectBack.
        /// </summary>
        public IIntermediateResultList SectMidSlabN
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_SLAB_N]; }
        }

        public IIntermediateResultList SectMidSlabWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_SLAB_WIDTH]; }
        }

        public IIntermediateResultList SectMidSlabThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_SLAB_THICK]; }
        }

        public IIntermediateResultList SectMidSlabY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_SLABY]; }
        }

        public IIntermediateResultList SectMidLRTopY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_LR_TOP_Y]; }
        }

        public IIntermediateResultList SectMidLRTopArea
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_LR_TOP_AREA]; }
        }

        public IIntermediateResultList SectMidLRBottomY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_LR_BOTTOM_Y]; }
        }

        public IIntermediateResultList SectMidLRBottomArea
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_LR_BOTTOM_AREA]; }
        }

        /// <summary>
        /// SECT_MID_LONG_TERM_FACTOR is offset 18 in its run, slot 192. The five Fy members follow
        /// at 193 to 197.
        /// </summary>
        public IIntermediateResultList SectMidLongTermFactor
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_LONG_TERM_FACTOR]; }
        }

        public IIntermediateResultList SectMidMaterialFyCoversTop
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_FY_COVERS_TOP]; }
        }

        public IIntermediateResultList SectMidMaterialFyt
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_FYT]; }
        }

        public IIntermediateResultList SectMidMaterialFyw
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_FYW]; }
        }

        public IIntermediateResultList SectMidMaterialFyb
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_FYB]; }
        }

        public IIntermediateResultList SectMidMaterialFyCoversBottom
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_FY_COVERS_BOTTOM]; }
        }

        /// <summary>
        /// SectAhead starts at 198, directly after SECT_MID_FY_COVERS_BOTTOM at 197. Its offsets
        /// repeat the SectMid layout, so SectAheadWebThick is 198 + 3 = 201.
        /// </summary>
        public IIntermediateResultList SectAheadTopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectAheadTopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectAheadWebDepth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_WEB_DEPTH]; }
        }

        public IIntermediateResultList SectAheadWebThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_WEB_THICK]; }
        }

        public IIntermediateResultList SectAheadBottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_BOTTOM_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectAheadBottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_BOTTOM_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectAheadCoverTopFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_COVER_TOP_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectAheadCoverTopFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_COVER_TOP_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectAheadCoverBottomFlangeWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_COVER_BOTTOM_FLANGE_WIDTH]; }
        }

        public IIntermediateResultList SectAheadCoverBottomFlangeThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_COVER_BOTTOM_FLANGE_THICK]; }
        }

        public IIntermediateResultList SectAheadSlabN
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_SLAB_N]; }
        }

        public IIntermediateResultList SectAheadSlabWidth
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_SLAB_WIDTH]; }
        }

        public IIntermediateResultList SectAheadSlabThick
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_SLAB_THICK]; }
        }

        public IIntermediateResultList SectAheadSlabY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_SLABY]; }
        }

        public IIntermediateResultList SectAheadLRTopY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_LR_TOP_Y]; }
        }

        public IIntermediateResultList SectAheadLRTopArea
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_LR_TOP_AREA]; }
        }

        public IIntermediateResultList SectAheadLRBottomY
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_LR_BOTTOM_Y]; }
        }

        public IIntermediateResultList SectAheadLRBottomArea
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_LR_BOTTOM_AREA]; }
        }

        /// <summary>
        /// SECT_AHEAD_LONG_TERM_FACTOR is 198 + 18 = 216. The SectAhead Fy members run from 217 to
        /// 221.
        /// </summary>
        public IIntermediateResultList SectAheadLongTermFactor
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_LONG_TERM_FACTOR]; }
        }

        public IIntermediateResultList SectAheadMaterialFyCoversTop
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_FY_COVERS_TOP]; }
        }

        public IIntermediateResultList SectAheadMaterialFyt
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_FYT]; }
        }

        public IIntermediateResultList SectAheadMaterialFyw
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_FYW]; }
        }

        public IIntermediateResultList SectAheadMaterialFyb
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_FYB]; }
        }

        public IIntermediateResultList SectAheadMaterialFyCoversBottom
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_FY_COVERS_BOTTOM]; }
        }

        /// <summary>
        /// The section moment runs hold five members each. SectBack covers 222 to 226, SectMid 227
        /// to 231 and SectAhead 232 to 236, each in the order DC1, DC2, DCW, LLI_P, LLI_M. These
        /// enum members use DCW where the unprefixed Mz block uses DW.
        /// </summary>
        public IIntermediateResultList SectBackMzDC1
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_MZ_DC1]; }
        }

        public IIntermediateResultList SectBackMzDC2
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_MZ_DC2]; }
        }

        public IIntermediateResultList SectBackMzDCW
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_MZ_DCW]; }
        }

        public IIntermediateResultList SectBackMzLLIp
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_MZ_LLI_P]; }
        }

        public IIntermediateResultList SectBackMzLLIm
        {
            get { return base[(int)EBasicResults.BASIC_SECT_BACK_MZ_LLI_M]; }
        }

        /// <summary>
        /// SectMidMzDC1 is 227, five past SectBackMzDC1, and each later SectMid moment adds one
        /// from there.
        /// </summary>
        public IIntermediateResultList SectMidMzDC1
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_MZ_DC1]; }
        }

        public IIntermediateResultList SectMidMzDC2
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_MZ_DC2]; }
        }

        public IIntermediateResultList SectMidMzDCW
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_MZ_DCW]; }
        }

        public IIntermediateResultList SectMidMzLLIp
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_MZ_LLI_P]; }
        }

        public IIntermediateResultList SectMidMzLLIm
        {
            get { return base[(int)EBasicResults.BASIC_SECT_MID_MZ_LLI_M]; }
        }

        public IIntermediateResultList SectAheadMzDC1
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_MZ_DC1]; }
        }

        public IIntermediateResultList SectAheadMzDC2
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_MZ_DC2]; }
        }

        /// <summary>
        /// The property name is spelled SecAheaddMzDCW and must be used exactly so. It maps to
        /// BASIC_SECT_AHEAD_MZ_DCW, slot 234.
        /// </summary>
        public IIntermediateResultList SecAheaddMzDCW
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_MZ_DCW]; }
        }

        public IIntermediateResultList SectAheadMzLLIp
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_MZ_LLI_P]; }
        }

        public IIntermediateResultList SectAheadMzLLIm
        {
            get { return base[(int)EBasicResults.BASIC_SECT_AHEAD_MZ_LLI_M]; }
        }

        /// <summary>
        /// BASIC_ML_DECK and BASIC_ML_FIN are slots 273 and 274, between the AREA_DC run and the
        /// lateral moment runs.
        /// </summary>
        public IIntermediateResultList Ml_deck
        {
            get { return base[(int)EBasicResults.BASIC_ML_DECK]; }
        }

        public IIntermediateResultList Ml_fin
        {
            get { return base[(int)EBasicResults.BASIC_ML_FIN]; }
        }

        /// <summary>
        /// The lateral moment runs hold five members each. Top covers 275 to 279 and Bottom 280 to
        /// 284, both in the order DC1, DC2, DW, LLIP, LLIM, so MzLLIp_lat_Top reads 278.
        /// </summary>
        public IIntermediateResultList MzDC1_lat_Top
        {
            get { return base[(int)EBasicResults.BASIC_MZ_DC1_LAT_TOP]; }
        }

        public IIntermediateResultList MzDC2_lat_Top
        {
            get { return base[(int)EBasicResults.BASIC_MZ_DC2_LAT_TOP]; }
        }

        public IIntermediateResultList MzDW_lat_Top
        {
            get { return base[(int)EBasicResults.BASIC_MZ_DW_LAT_TOP]; }
        }

        public IIntermediateResultList MzLLIp_lat_Top
        {
            get { return base[(int)EBasicResults.BASIC_MZ_LLIP_LAT_TOP]; }
        }

        public IIntermediateResultList MzLLIm_lat_Top
        {
            get { return base[(int)EBasicResults.BASIC_MZ_LLIM_LAT_TOP]; }
        }

        /// <summary>
        /// MzDC1_lat_Bottom is 280. Each bottom slot equals its top counterpart plus five, so
        /// MzLLIm_lat_Bottom is 279 + 5 = 284.
        /// </summary>
        public IIntermediateResultList MzDC1_lat_Bottom
        {
            get { return base[(int)EBasicResults.BASIC_MZ_DC1_LAT_BOTTOM]; }
        }

        public IIntermediateResultList MzDC2_lat_Bottom
        {
            get { return base[(int)EBasicResults.BASIC_MZ_DC2_LAT_BOTTOM]; }
        }

        public IIntermediateResultList MzDW_lat_Bottom
        {
            get { return base[(int)EBasicResults.BASIC_MZ_DW_LAT_BOTTOM]; }
        }

        public IIntermediateResultList MzLLIp_lat_Bottom
        {
            get { return base[(int)EBasicResults.BASIC_MZ_LLIP_LAT_BOTTOM]; }
        }

        public IIntermediateResultList MzLLIm_lat_Bottom
        {
            get { return base[(int)EBasicResults.BASIC_MZ_LLIM_LAT_BOTTOM]; }
        }

        /// <summary>
        /// The tub property names add "Left", but their enum members do not. This getter maps to
        /// BASIC_FY_WEB_TUB_RESULT, slot 296, and FyLeftTopFlangeTub maps to 297.
        /// </summary>
        public IIntermediateResultList FyWebLeftTub
        {
            get { return base[(int)EBasicResults.BASIC_FY_WEB_TUB_RESULT]; }
        }

        public IIntermediateResultList FyLeftTopFlangeTub
        {
            get { return base[(int)EBasicResults.BASIC_FY_TOP_FLANGE_TUB_RESULT]; }
        }

        /// <summary>
        /// BottomFlangeWidthTub reads 298. This slot is separate from BottomFlangeWidth at 130, so
        /// the two never alias.
        /// </summary>
        public IIntermediateResultList BottomFlangeWidthTub
        {
            get { return base[(int)EBasicResults.BASIC_BOTTOM_FLANGE_WIDTH_TUB_RESULT]; }
        }

        public IIntermediateResultList BottomFlangeThicknessTub
        {
            get { return base[(int)EBasicResults.BASIC_BOTTOM_FLANGE_THICK_TUB_RESULT]; }
        }

        /// <summary>
        /// The tub web members run from 300 to 303 in the order height, thickness, top offset,
        /// bottom offset. The tub top flange width and thickness follow at 304 and 305.
        /// </summary>
        public IIntermediateResultList LeftWebHeightTub
        {
            get { return base[(int)EBasicResults.BASIC_WEB_HEIGHT_TUB_RESULT]; }
        }

        public IIntermediateResultList LeftWebThickTub
        {
            get { return base[(int)EBasicResults.BASIC_WEB_THICK_TUB_RESULT]; }
        }

        public IIntermediateResultList LeftWebTopOffsetTub
        {
            get { return base[(int)EBasicResults.BASIC_WEB_TOP_OFFSET_TUB_RESULT]; }
        }

        public IIntermediateResultList LeftWebBottomOffsetTub
        {
            get { return base[(int)EBasicResults.BASIC_WEB_BOTTOM_OFFSET_TUB_RESULT]; }
        }

        public IIntermediateResultList LeftTopFlangeWidthTub
        {
            get { return base[(int)EBasicResults.BASIC_TOP_FLANGE_WIDTH_TUB_RESULT]; }
        }

        public IIntermediateResultList LeftTopFlangeThickTub
        {
            get { return base[(int)EBasicResults.BASIC_TOP_FLANGE_THICK_TUB_RESULT]; }
        }

        /// <summary>
        /// BASIC_TOP_FLANGE_WEB_OFFSET_TUB_RESULT is 306. LengthWebLeftTub, below, reads 307, the
        /// last tub slot before the DES_OPT run.
        /// </summary>
        public IIntermediateResultList LeftTopFlangeWebOffsetTub
        {
            get { return base[(int)EBasicResults.BASIC_TOP_FLANGE_WEB_OFFSET_TUB_RESULT]; }
        }

        public IIntermediateResultList LengthWebLeftTub
        {
            get { return base[(int)EBasicResults.BASIC_WEB_LENGTH_TUB_RESULT]; }
        }

        /// <summary>
        /// The summary run covers 246 to 255, with the nine 6_10 entries at 246 to 254 and
        /// APPENDIX_A6 at 255. The OD run repeats the same order ten slots later, so
        /// SummaryData_6_10_5 is 250 and SummaryDataOD_6_10_5 is 260.
        /// </summary>
        public IIntermediateResultList SummaryData_6_10_1
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_1]; }
        }

        public IIntermediateResultList SummaryData_6_10_2
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_2]; }
        }

        public IIntermediateResultList SummaryData_6_10_3
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_3]; }
        }

        public IIntermediateResultList SummaryData_6_10_4
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_4]; }
        }

        public IIntermediateResultList SummaryData_6_10_5
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_5]; }
        }

        public IIntermediateResultList SummaryData_6_10_6
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_6]; }
        }

        public IIntermediateResultList SummaryData_6_10_7
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_7]; }
        }

        public IIntermediateResultList SummaryData_6_10_8
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_8]; }
        }

        public IIntermediateResultList SummaryData_6_10_9
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_6_10_9]; }
        }

        public IIntermediateResultList SummaryData_AppendixA6
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARY_APPENDIX_A6]; }
        }

        /// <summary>
        /// SummaryDataOD_6_10_1 reads 256, immediately after SummaryData_AppendixA6 at 255.
        /// </summary>
        public IIntermediateResultList SummaryDataOD_6_10_1
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_1]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_2
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_2]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_3
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_3]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_4
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_4]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_5
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_5]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_6
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_6]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_7
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_7]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_8
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_8]; }
        }

        public IIntermediateResultList SummaryDataOD_6_10_9
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_6_10_9]; }
        }

        /// <summary>
        /// SummaryDataOD_AppendixA6 reads 265, the end of the OD run. The enum continues at 266
        /// with BASIC_AREA_STEEL_CROSS_SECTION.
        /// </summary>
        public IIntermediateResultList SummaryDataOD_AppendixA6
        {
            get { return base[(int)EBasicResults.BASIC_SUMMARYOD_APPENDIX_A6]; }
        }

        /// <summary>
        /// The critical ratio slots are 290 and, for the Tub variant, 291.
        /// </summary>
        public IIntermediateResultList CriticalRatioDesOptAsResult
        {
            get { return base[(int)EBasicResults.BASIC_CRITICAL_DES_OPT_RATIO]; }
        }

        public IIntermediateResultList CriticalRatioDesOptAsResultTub
        {
            get { return base[(int)EBasicResults.BASIC_CRITICAL_DES_OPT_RATIO_TUB]; }
        }

        /// <summary>
        /// BASIC_CURRENT_DS is slot 292, distinct from DsTop at 146 and DsBottom at 147.
        /// </summary>
        public IIntermediateResultList GetCurrentDsReport
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_DS]; }
        }

        /// <summary>
        /// The DES_OPT run covers 308 to 319 in three groups of four: BBP 308 to 311, MBP 312 to
        /// 315 and EBP 316 to 319. Each group is ordered top thick, top width, bottom thick, bottom
        /// width. For example, MBPBottomFlangeWidthDesOpt is 308 + 4 + 3 = 315.
        /// </summary>
        public IIntermediateResultList BBPTopFlangeThickDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_BBP_TOP_FLANGE_THICK_DES_OPT]; }
        }

        public IIntermediateResultList BBPTopFlangeWidthDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_BBP_TOP_FLANGE_WIDTH_DES_OPT]; }
        }

        public IIntermediateResultList BBPBottomFlangeThickDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_BBP_BOTTOM_FLANGE_THICK_DES_OPT]; }
        }

        public IIntermediateResultList BBPBottomFlangeWidthDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_BBP_BOTTOM_FLANGE_WIDTH_DES_OPT]; }
        }

        public IIntermediateResultList MBPTopFlangeThickDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_MBP_TOP_FLANGE_THICK_DES_OPT]; }
        }

        public IIntermediateResultList MBPTopFlangeWidthDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_MBP_TOP_FLANGE_WIDTH_DES_OPT]; }
        }

        public IIntermediateResultList MBPBottomFlangeThickDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_MBP_BOTTOM_FLANGE_THICK_DES_OPT]; }
        }

        public IIntermediateResultList MBPBottomFlangeWidthDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_MBP_BOTTOM_FLANGE_WIDTH_DES_OPT]; }
        }

        public IIntermediateResultList EBPTopFlangeThickDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_EBP_TOP_FLANGE_THICK_DES_OPT]; }
        }

        public IIntermediateResultList EBPTopFlangeWidthDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_EBP_TOP_FLANGE_WIDTH_DES_OPT]; }
        }

        public IIntermediateResultList EBPBottomFlangeThickDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_EBP_BOTTOM_FLANGE_THICK_DES_OPT]; }
        }

        public IIntermediateResultList EBPBottomFlangeWidthDesOpt
        {
            get { return base[(int)EBasicResults.BASIC_CURRENT_EBP_BOTTOM_FLANGE_WIDTH_DES_OPT]; }
        }

        /// <summary>
        /// No member has an explicit value, so numbering starts at 0 and rises by one per member in
        /// declaration order. This single list is the source of every slot index. Moving or
        /// inserting a member shifts the value of every later member and of BASIC_COUNT. Because
        /// the enum is private, outside code can reach a slot only through the properties above.
        /// </summary>
        private enum EBasicResults
        {
            /// <summary>
            /// Value 0. The first group, 0 to 11, ends at BASIC_SSECTHEIGHT.
            /// </summary>
            BASIC_YNA,
            BASIC_YBOTTOM,
            BASIC_YTOP,
            BASIC_ISECT,
            BASIC_SSTEELBOTTOM,
            BASIC_SSTEELTOP,
            BASIC_IYFLANGEBOTTOM,
            BASIC_IYFLANGETOP,
            BASIC_ISECTYY,
            BASIC_SYBOTTOM,
            BASIC_SYTOP,
            BASIC_SSECTHEIGHT,

            /// <summary>
            /// Value 12. This N group runs from 12 to 21.
            /// </summary>
            BASIC_YNAN,
            BASIC_YBOTTOMN,
            BASIC_YTOPN,
            BASIC_YTOPCONCN,
            BASIC_ISECTN,
            BASIC_SSTEELBOTTOMN,
            BASIC_SSTEELTOPN,
            BASIC_SSTEELTOPCONCN,
            BASIC_SSECTHEIGHTN,
            BASIC_SSTOPSTEELN,

            /// <summary>
            /// Value 22. This 3N group runs from 22 to 31.
            /// </summary>
            BASIC_YNA3N,
            BASIC_YBOTTOM3N,
            BASIC_YTOP3N,
            BASIC_YTOPCONC3N,
            BASIC_ISECT3N,
            BASIC_SSTEELBOTTOM3N,
            BASIC_SSTEELTOP3N,
            BASIC_SSTEELTOPCONC3N,
            BASIC_SSECTHEIGHT3N,
            BASIC_SSTOPSTEEL3N,

            /// <summary>
            /// Value 32. The LRN group has six members, up to 37.
            /// </summary>
            BASIC_YNALRN,
            BASIC_YBOTTOMLRN,
            BASIC_YTOPLRN,
            BASIC_ISECTLRN,
            BASIC_SSTEELBOTTOMLRN,
            BASIC_SSTEELTOPLRN,

            /// <summary>
            /// Value 38. The LR3N group has six members, up to 43.
            /// </summary>
            BASIC_YNALR3N,
            BASIC_YBOTTOMLR3N,
            BASIC_YTOPLR3N,
            BASIC_ISECTLR3N,
            BASIC_SSTEELBOTTOMLR3N,
            BASIC_SSTEELTOPLR3N,

            /// <summary>
            /// Value 44. The Fx block ends at 50, and each following seven-member block starts
            /// seven higher.
            /// </summary>
            BASIC_FXDC1,
            BASIC_FXDC2,
            BASIC_FXDW,
            BASIC_FXLLIP,
            BASIC_FXLLIM,
            BASIC_FXWIND,
            BASIC_FXTEMP,
            
            /// <summary>
            /// Value 51, the Fy block start.
            /// </summary>
            BASIC_FYDC1,
            BASIC_FYDC2,
            BASIC_FYDW,
            BASIC_FYLLIP,
            BASIC_FYLLIM,
            BASIC_FYWIND,
            BASIC_FYTEMP,

            /// <summary>
            /// Value 58, the Fz block start.
            /// </summary>
            BASIC_FZDC1,
            BASIC_FZDC2,
            BASIC_FZDW,
            BASIC_FZLLIP,
            BASIC_FZLLIM,
            BASIC_FZWIND,
            BASIC_FZTEMP,

            /// <summary>
            /// Value 65, the Mx block start.
            /// </summary>
            BASIC_MXDC1,
            BASIC_MXDC2,
            BASIC_MXDW,
            BASIC_MXLLIP,
            BASIC_MXLLIM,
            BASIC_MXWIND,
            BASIC_MXTEMP,
            
            /// <summary>
            /// Value 72, the My block start.
            /// </summary>
            BASIC_MYDC1,
            BASIC_MYDC2,
            BASIC_MYDW,
            BASIC_MYLLIP,
            BASIC_MYLLIM,
            BASIC_MYWIND,
            BASIC_MYTEMP,

            /// <summary>
            /// Value 79, the Mz block start. This block ends at BASIC_MZTEMP, value 85.
            /// </summary>
            BASIC_MZDC1,
            BASIC_MZDC2,
            BASIC_MZDW,
            BASIC_MZLLIP,
            BASIC_MZLLIM,
            BASIC_MZWIND,
            BASIC_MZTEMP,

            /// <summary>
            /// Value 86. The six pedestrian members take 86 to 91 in the order FX, FY, FZ, MX, MY,
            /// MZ.
            /// </summary>
            BASIC_FX_PEDESTRIAN,
            BASIC_FY_PEDESTRIAN,
            BASIC_FZ_PEDESTRIAN,
            BASIC_MX_PEDESTRIAN,
            BASIC_MY_PEDESTRIAN,
            BASIC_MZ_PEDESTRIAN, 

            /// <summary>
            /// Value 92. This run ends at BASIC_DT, value 114.
            /// </summary>
            BASIC_MP,
            BASIC_MM,
            BASIC_MP_ACC,
            BASIC_MM_ACC,
            BASIC_VU,
            BASIC_VT_TUB,
            BASIC_FLEXURETYPE,
            BASIC_FTP,
            BASIC_FTM,
            BASIC_FBP,
            BASIC_FBM,
            BASIC_PMCONTROLLINGCASE,
            BASIC_PMMP,
            BASIC_PMYBAR,
            BASIC_MYBOTTOM,
            BASIC_MYTOP,
            BASIC_MY,
            BASIC_DC,
            BASIC_DCP,
            BASIC_FLANGE_TOP,
            BASIC_FLANGE_BOTTOM,
            BASIC_DP,
            BASIC_DT,

            /// <summary>
            /// Value 115. The material group ends at BASIC_MATERIAL_FYB, value 125.
            /// </summary>
            BASIC_MATERIAL_E,
            BASIC_MATERIAL_STEELTYPE,
            BASIC_MATERIAL_CONCRETETYPE,
            BASIC_MATERIAL_FC,
            BASIC_MATERIAL_FYRT,
            BASIC_MATERIAL_FYRB,
            BASIC_MATERIAL_FY_COVERS_TOP,
            BASIC_MATERIAL_FY_COVERS_BOTTOM,
            BASIC_MATERIAL_FYT,
            BASIC_MATERIAL_FYW,
            BASIC_MATERIAL_FYB,


            /// <summary>
            /// Value 126. This geometry group ends at LONGITUDINAL_STIFFENER_REQD, value 149.
            /// </summary>
            BASIC_TOP_FLANGE_WIDTH,
            BASIC_TOP_FLANGE_THICK,
            BASIC_WEB_DEPTH,
            BASIC_WEB_THICK,
            BASIC_BOTTOM_FLANGE_WIDTH,
            BASIC_BOTTOM_FLANGE_THICK,
            BASIC_COVER_TOP_FLANGE_WIDTH,
            BASIC_COVER_TOP_FLANGE_THICK,
            BASIC_COVER_BOTTOM_FLANGE_WIDTH,
            BASIC_COVER_BOTTOM_FLANGE_THICK,
            BASIC_SLAB_N,
            BASIC_SLAB_Y,
            BASIC_SLAB_WIDTH,
            BASIC_SLAB_THICK,
            BASIC_LR_TOP_Y,
            BASIC_LR_BOTTOM_Y,
            BASIC_LR_TOP_AREA,
            BASIC_LR_BOTTOM_AREA,
            BASIC_UNBRACED_TOP_LENGTH,
            BASIC_UNBRACED_BOTTOM_LENGTH,
            BASIC_DS_TOP,
            BASIC_DS_BOTTOM,
            BASIC_SPACING_BETWEEN_STIFFNERS,
            LONGITUDINAL_STIFFENER_REQD,

            // subproject base results, section back
            BASIC_SECT_BACK_TOP_FLANGE_WIDTH,
            /// <summary>
            /// The section-back run began one line above at 150, so this member is 151.
            /// </summary>
            BASIC_SECT_BACK_TOP_FLANGE_THICK,
            BASIC_SECT_BACK_WEB_DEPTH,
            BASIC_SECT_BACK_WEB_THICK,
            BASIC_SECT_BACK_BOTTOM_FLANGE_WIDTH,
            BASIC_SECT_BACK_COVER_TOP_FLANGE_WIDTH,
            BASIC_SECT_BACK_COVER_TOP_FLANGE_THICK,
            BASIC_SECT_BACK_SLAB_N,
            BASIC_SECT_BACK_SLAB_WIDTH,
            BASIC_SECT_BACK_SLAB_THICK,
            BASIC_SECT_BACK_SLABY,
            BASIC_SECT_BACK_LR_TOP_Y,
            BASIC_SECT_BACK_LR_TOP_AREA,
            BASIC_SECT_BACK_LR_BOTTOM_Y,
            BASIC_SECT_BACK_LR_BOTTOM_AREA,
            BASIC_SECT_BACK_LONG_TERM_FACTOR,
            BASIC_SECT_BACK_FY_COVERS_TOP,
            BASIC_SECT_BACK_FYT,
            BASIC_SECT_BACK_FYW,
            BASIC_SECT_BACK_FYB,
            BASIC_SECT_BACK_FY_COVERS_BOTTOM,
            /// <summary>
            /// Value 171. Bottom flange thickness and the two bottom-cover members are placed after
            /// the Fy members only in this run, taking 171 to 173.
            /// </summary>
            BASIC_SECT_BACK_BOTTOM_FLANGE_THICK,
            BASIC_SECT_BACK_COVER_BOTTOM_FLANGE_WIDTH,
            BASIC_SECT_BACK_COVER_BOTTOM_FLANGE_THICK,

            // subproject base results, section mid
            BASIC_SECT_MID_TOP_FLANGE_WIDTH,
            BASIC_SECT_MID_TOP_FLANGE_THICK,
            BASIC_SECT_MID_WEB_DEPTH,
            BASIC_SECT_MID_WEB_THICK,
            BASIC_SECT_MID_BOTTOM_FLANGE_WIDTH,
            BASIC_SECT_MID_BOTTOM_FLANGE_THICK,
            BASIC_SECT_MID_COVER_TOP_FLANGE_WIDTH,
            BASIC_SECT_MID_COVER_TOP_FLANGE_THICK,
            BASIC_SECT_MID_COVER_BOTTOM_FLANGE_WIDTH,
            BASIC_SECT_MID_COVER_BOTTOM_FLANGE_THICK,
            /// <summary>
            /// The section-mid run began at 174, so this member is 184.
            /// </summary>
            BASIC_SECT_MID_SLAB_N,
            BASIC_SECT_MID_SLAB_WIDTH,
            BASIC_SECT_MID_SLAB_THICK,
            BASIC_SECT_MID_SLABY,
            BASIC_SECT_MID_LR_TOP_Y,
            BASIC_SECT_MID_LR_TOP_AREA,
            BASIC_SECT_MID_LR_BOTTOM_Y,
            BASIC_SECT_MID_LR_BOTTOM_AREA,
            BASIC_SECT_MID_LONG_TERM_FACTOR,
            BASIC_SECT_MID_FY_COVERS_TOP,
            BASIC_SECT_MID_FYT,
            BASIC_SECT_MID_FYW,
            BASIC_SECT_MID_FYB,
            BASIC_SECT_MID_FY_COVERS_BOTTOM,

            // subproject base results, section ahead
            BASIC_SECT_AHEAD_TOP_FLANGE_WIDTH,
            /// <summary>
            /// The section-ahead run began at 198, so this member is 199.
            /// </summary>
            BASIC_SECT_AHEAD_TOP_FLANGE_THICK,
            BASIC_SECT_AHEAD_WEB_DEPTH,
            BASIC_SECT_AHEAD_WEB_THICK,
            BASIC_SECT_AHEAD_BOTTOM_FLANGE_WIDTH,
            BASIC_SECT_AHEAD_BOTTOM_FLANGE_THICK,
            BASIC_SECT_AHEAD_COVER_TOP_FLANGE_WIDTH,
            BASIC_SECT_AHEAD_COVER_TOP_FLANGE_THICK,
            BASIC_SECT_AHEAD_COVER_BOTTOM_FLANGE_WIDTH,
            BASIC_SECT_AHEAD_COVER_BOTTOM_FLANGE_THICK,
            BASIC_SECT_AHEAD_SLAB_N,
            BASIC_SECT_AHEAD_SLAB_WIDTH,
            BASIC_SECT_AHEAD_SLAB_THICK,
            BASIC_SECT_AHEAD_SLABY,
            BASIC_SECT_AHEAD_LR_TOP_Y,
            BASIC_SECT_AHEAD_LR_TOP_AREA,
            BASIC_SECT_AHEAD_LR_BOTTOM_Y,
            BASIC_SECT_AHEAD_LR_BOTTOM_AREA,
            BASIC_SECT_AHEAD_LONG_TERM_FACTOR,
            BASIC_SECT_AHEAD_FY_COVERS_TOP,
            BASIC_SECT_AHEAD_FYT,
            BASIC_SECT_AHEAD_FYW,
            BASIC_SECT_AHEAD_FYB,
            BASIC_SECT_AHEAD_FY_COVERS_BOTTOM,

            /// <summary>
            /// Value 222. The three five-member section moment runs end at 236.
            /// </summary>
            BASIC_SECT_BACK_MZ_DC1,
            BASIC_SECT_BACK_MZ_DC2,
            BASIC_SECT_BACK_MZ_DCW,
            BASIC_SECT_BACK_MZ_LLI_P,
            BASIC_SECT_BACK_MZ_LLI_M,

            BASIC_SECT_MID_MZ_DC1,
            BASIC_SECT_MID_MZ_DC2,
            BASIC_SECT_MID_MZ_DCW,
            BASIC_SECT_MID_MZ_LLI_P,
            BASIC_SECT_MID_MZ_LLI_M,

            BASIC_SECT_AHEAD_MZ_DC1,
            BASIC_SECT_AHEAD_MZ_DC2,
            BASIC_SECT_AHEAD_MZ_DCW,
            BASIC_SECT_AHEAD_MZ_LLI_P,
            BASIC_SECT_AHEAD_MZ_LLI_M,

            /// <summary>
            /// Value 237.
            /// </summary>
            BASIC_FC_6_10_4_2_2_4,

            /// <summary>
            /// Value 238. The DC and DW pairs take 238 to 241.
            /// </summary>
            BASIC_F_LR_DC_TOP,
            BASIC_F_LR_DC_BOT,
            BASIC_F_LR_DW_TOP,
            BASIC_F_LR_DW_BOT,

            /// <summary>
            /// Value 242. The P pair comes before the M pair, so the M pair takes 244 and 245.
            /// </summary>
            BASIC_F_LR_LLI_P_TOP, 
            BASIC_F_LR_LLI_P_BOT, 
            BASIC_F_LR_LLI_M_TOP, 
            BASIC_F_LR_LLI_M_BOT,     

            /// <summary>
            /// Value 246. The summary run ends at BASIC_SUMMARY_APPENDIX_A6, 255.
            /// </summary>
            BASIC_SUMMARY_6_10_1,
            BASIC_SUMMARY_6_10_2,
            BASIC_SUMMARY_6_10_3,
            BASIC_SUMMARY_6_10_4,
            BASIC_SUMMARY_6_10_5,
            BASIC_SUMMARY_6_10_6,
            BASIC_SUMMARY_6_10_7,
            BASIC_SUMMARY_6_10_8,
            BASIC_SUMMARY_6_10_9,
            BASIC_SUMMARY_APPENDIX_A6,

            /// <summary>
            /// Value 256. The OD summary run ends at 265.
            /// </summary>
            BASIC_SUMMARYOD_6_10_1,
            BASIC_SUMMARYOD_6_10_2,
            BASIC_SUMMARYOD_6_10_3,
            BASIC_SUMMARYOD_6_10_4,
            BASIC_SUMMARYOD_6_10_5,
            BASIC_SUMMARYOD_6_10_6,
            BASIC_SUMMARYOD_6_10_7,
            BASIC_SUMMARYOD_6_10_8,
            BASIC_SUMMARYOD_6_10_9,
            BASIC_SUMMARYOD_APPENDIX_A6,
            
            /// <summary>
            /// Value 266. BASIC_FLEXURETYPE_ACC_STRESSES follows at 267.
            /// </summary>
            BASIC_AREA_STEEL_CROSS_SECTION,
            BASIC_FLEXURETYPE_ACC_STRESSES,

            /// <summary>
            /// Value 268. The five AREA_DC members take 268 to 272.
            /// </summary>
            BASIC_AREA_DC_SECT_PROP,
            BASIC_AREA_DC_FC,
            BASIC_AREA_DC_FT,
            BASIC_AREA_DC_D,
            BASIC_AREA_DC_TFC,

            /// <summary>
            /// Value 273. BASIC_ML_FIN is 274.
            /// </summary>
            BASIC_ML_DECK,
            BASIC_ML_FIN,

            /// <summary>
            /// Value 275. The top lateral run ends at 279.
            /// </summary>
            BASIC_MZ_DC1_LAT_TOP,
            BASIC_MZ_DC2_LAT_TOP,
            BASIC_MZ_DW_LAT_TOP,
            BASIC_MZ_LLIP_LAT_TOP,
            BASIC_MZ_LLIM_LAT_TOP,

            /// <summary>
            /// Value 280. The bottom lateral run ends at 284.
            /// </summary>
            BASIC_MZ_DC1_LAT_BOTTOM,
            BASIC_MZ_DC2_LAT_BOTTOM,
            BASIC_MZ_DW_LAT_BOTTOM,
            BASIC_MZ_LLIP_LAT_BOTTOM,
            BASIC_MZ_LLIM_LAT_BOTTOM,
            
            /// <summary>
            /// Value 285. This group of eight ends at BASIC_CURRENT_DS, 292.
            /// </summary>
            BASIC_Q_N,
            BASIC_CHECK_PARALLEL_MEMBERS_AT_SUPPORTS_TUB,
            BASIC_CHECK_ADJACENT_GIRDER_TUB,
            BASIC_CHECK_61123_TUB,
            BASIC_AMBIGOUS_FLEXURE_TYPE_CASE_AS_RESULT,
            BASIC_CRITICAL_DES_OPT_RATIO,
            BASIC_CRITICAL_DES_OPT_RATIO_TUB,
            BASIC_CURRENT_DS,

            /// <summary>
            /// Value 293. The two DP tub members follow at 294 and 295.
            /// </summary>
            BASIC_A0_TUB_N,
            BASIC_DP_LEFT_TUB,
            BASIC_DP_RIGHT_TUB,
            
            /// <summary>
            /// Value 296. The tub geometry members continue through BASIC_WEB_LENGTH_TUB_RESULT at
            /// 307.
            /// </summary>
            BASIC_FY_WEB_TUB_RESULT,
            BASIC_FY_TOP_FLANGE_TUB_RESULT,
            
            BASIC_BOTTOM_FLANGE_WIDTH_TUB_RESULT,
            BASIC_BOTTOM_FLANGE_THICK_TUB_RESULT,
            
            BASIC_WEB_HEIGHT_TUB_RESULT,
            BASIC_WEB_THICK_TUB_RESULT,
            BASIC_WEB_TOP_OFFSET_TUB_RESULT,
            BASIC_WEB_BOTTOM_OFFSET_TUB_RESULT,
            
            BASIC_TOP_FLANGE_WIDTH_TUB_RESULT,
            BASIC_TOP_FLANGE_THICK_TUB_RESULT,
            
            BASIC_TOP_FLANGE_WEB_OFFSET_TUB_RESULT,
            BASIC_WEB_LENGTH_TUB_RESULT,

            /// <summary>
            /// Value 308. The twelve DES_OPT members end at 319.
            /// </summary>
            BASIC_CURRENT_BBP_TOP_FLANGE_THICK_DES_OPT,
            BASIC_CURRENT_BBP_TOP_FLANGE_WIDTH_DES_OPT,
            BASIC_CURRENT_BBP_BOTTOM_FLANGE_THICK_DES_OPT,
            BASIC_CURRENT_BBP_BOTTOM_FLANGE_WIDTH_DES_OPT,
            BASIC_CURRENT_MBP_TOP_FLANGE_THICK_DES_OPT,
            BASIC_CURRENT_MBP_TOP_FLANGE_WIDTH_DES_OPT,
            BASIC_CURRENT_MBP_BOTTOM_FLANGE_THICK_DES_OPT,
            BASIC_CURRENT_MBP_BOTTOM_FLANGE_WIDTH_DES_OPT,
            BASIC_CURRENT_EBP_TOP_FLANGE_THICK_DES_OPT,
            BASIC_CURRENT_EBP_TOP_FLANGE_WIDTH_DES_OPT,
            BASIC_CURRENT_EBP_BOTTOM_FLANGE_THICK_DES_OPT,
            BASIC_CURRENT_EBP_BOTTOM_FLANGE_WIDTH_DES_OPT,

            /// <summary>
            /// Value 320, the highest index any property uses.
            /// </summary>
            GENERAL_ISLOADSERVICE,

            /// <summary>
            /// BASIC_COUNT must stay the last member, because its value, 321, is the slot count
            /// passed to the base constructor. A member placed after it would take a value at or
            /// above the count passed to the base.
            /// </summary>
            BASIC_COUNT
        };
    }
}
