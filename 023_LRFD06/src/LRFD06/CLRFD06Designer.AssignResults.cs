/*
 * Copies the values the designer holds for one member into slot Index of each result group
 * reachable from ILRFD06MemberDesignResults. It then passes the same Results and Index to four
 * further assignment steps, and finally shortens the force's name when it carries an ambiguity
 * marker. AssignResults is the only method here. Most targets are filled straight from m-prefixed
 * members. Exactly fifty are produced by mResultCalculator.CalculateIntermediateResult from
 * Get-prefixed getters. The designer state, mForce and mResultCalculator must already be in place
 * before the call, since the method only moves values from those members into Results and does no
 * design arithmetic of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Methods

        /// <summary>
        /// Fills a single slot, Index, across every result group, so one call records one member's
        /// results and leaves other slots untouched. Every assignment below uses the same Index, so
        /// Index must be valid for every indexed member written here. If a write throws, all later
        /// writes, the four trailing calls and the rename are skipped, and the slot is left partly
        /// filled. A second call with the same Index overwrites the slot with whatever the designer
        /// holds at that moment.
        /// </summary>
        public override void AssignResults(ILRFD06MemberDesignResults Results, int Index)
        {
            // The early exit needs two things: a force object must exist and its CanRunDesign must
            // be false. When mForce is null this test does not stop the method, and execution
            // carries on into the writes. For a skipped force nothing at Index changes, so the
            // slot keeps its earlier contents. The trailing assignment calls and the name
            // adjustment are bypassed too.
            if (mForce != null && !mForce.CanRunDesign)
            {
                // Returning before the first write means a skipped slot is never partly
                // overwritten. Short of an exception, either every write below runs for this force
                // or none of them does.
                return;
            }
            // Intermediate Results - Output Descriptions on generic design summary
            Results.BasicIntermediateResults.YNA[Index] = mYNA;
            // Section properties are copied in families that share one set of base names and
            // differ only by suffix: first the unsuffixed family, then the N, 3N, LRN and LR3N
            // families. Each target has its own source member. No family here is derived from
            // another, so a change in how one family is produced does not reach the others through
            // this method.
            Results.BasicIntermediateResults.YBottom[Index] = mYBottom;
            Results.BasicIntermediateResults.YTop[Index] = mYTop;
            Results.BasicIntermediateResults.ISect[Index] = mISect;
            Results.BasicIntermediateResults.SSteelBottom[Index] = mSSteelBottom;
            Results.BasicIntermediateResults.SSteelTop[Index] = mSSteelTop;
            // The IyFlange, ISectYY, Sy and SyTop/SyBottom values exist only in the unsuffixed
            // family. None of the suffixed families below has a counterpart for them, so code that
            // loops over families cannot assume identical members.
            Results.BasicIntermediateResults.IyFlangeBottom[Index] = mIyFlangeBottom;
            Results.BasicIntermediateResults.IyFlangeTop[Index] = mIyFlangeTop;
            Results.BasicIntermediateResults.ISectYY[Index] = mISectYY;
            Results.BasicIntermediateResults.SyBottom[Index] = mSyBottom;
            Results.BasicIntermediateResults.SyTop[Index] = mSyTop;
            Results.BasicIntermediateResults.SSectHeight[Index] = mSSectHeight;
            // The N family is the longest suffixed family, with eleven writes. It has the seven
            // names shared with the unsuffixed set (YNA, YBottom, YTop, ISect, SSteelBottom,
            // SSteelTop, SSectHeight), each with an N suffix. It adds YTopConcN, SSteelTopConcN,
            // QSectPropN and A0TubN.
            Results.BasicIntermediateResults.YNAN[Index] = mYNAN;
            Results.BasicIntermediateResults.YBottomN[Index] = mYBottomN;
            Results.BasicIntermediateResults.YTopN[Index] = mYTopN;
            Results.BasicIntermediateResults.ISectN[Index] = mISectN;
            Results.BasicIntermediateResults.SSteelBottomN[Index] = mSSteelBottomN;
            Results.BasicIntermediateResults.SSteelTopN[Index] = mSSteelTopN;
            Results.BasicIntermediateResults.SSectHeightN[Index] = mSSectHeightN;
            Results.BasicIntermediateResults.YTopConcN[Index] = mYTopConcN;
            Results.BasicIntermediateResults.SSteelTopConcN[Index] = mSSteelTopConcN;
            Results.BasicIntermediateResults.QSectPropN[Index] = mQSectPropN;
            Results.BasicIntermediateResults.A0TubN[Index] = mA0TubN;
            // The 3N family repeats the N family's first nine names, including both TopConc
            // values, with a 3N suffix. It has no QSectProp or A0Tub counterpart, so nine values
            // are written here against eleven for N.
            Results.BasicIntermediateResults.YNA3N[Index] = mYNA3N;
            Results.BasicIntermediateResults.YBottom3N[Index] = mYBottom3N;
            Results.BasicIntermediateResults.YTop3N[Index] = mYTop3N;
            Results.BasicIntermediateResults.ISect3N[Index] = mISect3N;
            Results.BasicIntermediateResults.SSteelBottom3N[Index] = mSSteelBottom3N;
            Results.BasicIntermediateResults.SSteelTop3N[Index] = mSSteelTop3N;
            Results.BasicIntermediateResults.SSectHeight3N[Index] = mSSectHeight3N;
            Results.BasicIntermediateResults.YTopConc3N[Index] = mYTopConc3N;
            Results.BasicIntermediateResults.SSteelTopConc3N[Index] = mSSteelTopConc3N;
            // The LRN and LR3N families are the shortest, with six writes each: YNA, YBottom,
            // YTop, ISect, SSteelBottom and SSteelTop with the suffix. Neither has SSectHeight or
            // the TopConc values.
            Results.BasicIntermediateResults.YNALRN[Index] = mYNALRN;
            Results.BasicIntermediateResults.YBottomLRN[Index] = mYBottomLRN;
            Results.BasicIntermediateResults.YTopLRN[Index] = mYTopLRN;
            Results.BasicIntermediateResults.ISectLRN[Index] = mISectLRN;
            Results.BasicIntermediateResults.SSteelBottomLRN[Index] = mSSteelBottomLRN;
            Results.BasicIntermediateResults.SSteelTopLRN[Index] = mSSteelTopLRN;
            Results.BasicIntermediateResults.YNALR3N[Index] = mYNALR3N;
            Results.BasicIntermediateResults.YBottomLR3N[Index] = mYBottomLR3N;
            Results.BasicIntermediateResults.YTopLR3N[Index] = mYTopLR3N;
            Results.BasicIntermediateResults.ISectLR3N[Index] = mISectLR3N;
            Results.BasicIntermediateResults.SSteelBottomLR3N[Index] = mSSteelBottomLR3N;
            Results.BasicIntermediateResults.SSteelTopLR3N[Index] = mSSteelTopLR3N;
            // From here through the Mz block, and once more for WasAmbiguousFlexureTypeCase,
            // values do not come from stored members. Each getter name is passed, without call
            // parentheses, to mResultCalculator.CalculateIntermediateResult, and that method's
            // return value is what lands at Index. The calculator therefore decides how each
            // getter is evaluated. mResultCalculator must be non-null here, or the method throws
            // after the section properties are already written.
            Results.BasicIntermediateResults.IsServiceLoad[Index] = mResultCalculator.CalculateIntermediateResult(GetIsServiceLoad);
            // The force grid has six components (Fx, Fy, Fz, Mx, My, Mz), each with eight cases in
            // a fixed order: DC1, DC2, DW, LLIp, LLIm, Wind, Temp, Pedestrian. That makes 48
            // calculator calls. Each target's name is its getter's name without the Get prefix.
            // Keeping that pairing means a new case needs one getter and one result member for
            // each of the six components.
            Results.BasicIntermediateResults.FxDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetFxDC1);
            Results.BasicIntermediateResults.FxDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetFxDC2);
            Results.BasicIntermediateResults.FxDW[Index] = mResultCalculator.CalculateIntermediateResult(GetFxDW);
            Results.BasicIntermediateResults.FxLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetFxLLIp);
            Results.BasicIntermediateResults.FxLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetFxLLIm);
            Results.BasicIntermediateResults.FxWind[Index] = mResultCalculator.CalculateIntermediateResult(GetFxWind);
            Results.BasicIntermediateResults.FxTemp[Index] = mResultCalculator.CalculateIntermediateResult(GetFxTemp);
            Results.BasicIntermediateResults.FxPedestrian[Index] = mResultCalculator.CalculateIntermediateResult(GetFxPedestrian);
            // The Fy block repeats the Fx case order exactly. Position within each run of eight
            // therefore identifies the case the same way for every component.
            Results.BasicIntermediateResults.FyDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetFyDC1);
            Results.BasicIntermediateResults.FyDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetFyDC2);
            Results.BasicIntermediateResults.FyDW[Index] = mResultCalculator.CalculateIntermediateResult(GetFyDW);
            Results.BasicIntermediateResults.FyLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetFyLLIp);
            Results.BasicIntermediateResults.FyLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetFyLLIm);
            Results.BasicIntermediateResults.FyWind[Index] = mResultCalculator.CalculateIntermediateResult(GetFyWind);
            Results.BasicIntermediateResults.FyTemp[Index] = mResultCalculator.CalculateIntermediateResult(GetFyTemp);
            Results.BasicIntermediateResults.FyPedestrian[Index] = mResultCalculator.CalculateIntermediateResult(GetFyPedestrian);
            // Fz closes the three force components. The moment components that follow use the same
            // eight getters per component, with M in place of F.
            Results.BasicIntermediateResults.FzDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetFzDC1);
            Results.BasicIntermediateResults.FzDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetFzDC2);
            Results.BasicIntermediateResults.FzDW[Index] = mResultCalculator.CalculateIntermediateResult(GetFzDW);
            Results.BasicIntermediateResults.FzLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetFzLLIp);
            Results.BasicIntermediateResults.FzLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetFzLLIm);
            Results.BasicIntermediateResults.FzWind[Index] = mResultCalculator.CalculateIntermediateResult(GetFzWind);
            Results.BasicIntermediateResults.FzTemp[Index] = mResultCalculator.CalculateIntermediateResult(GetFzTemp);
            Results.BasicIntermediateResults.FzPedestrian[Index] = mResultCalculator.CalculateIntermediateResult(GetFzPedestrian);
            // The moment rows use the same case order as the force rows. With 48 calls in total, a
            // missing or misordered case is visible by comparing any two blocks of eight.
            Results.BasicIntermediateResults.MxDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetMxDC1);
            Results.BasicIntermediateResults.MxDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetMxDC2);
            Results.BasicIntermediateResults.MxDW[Index] = mResultCalculator.CalculateIntermediateResult(GetMxDW);
            Results.BasicIntermediateResults.MxLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetMxLLIp);
            Results.BasicIntermediateResults.MxLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetMxLLIm);
            Results.BasicIntermediateResults.MxWind[Index] = mResultCalculator.CalculateIntermediateResult(GetMxWind);
            Results.BasicIntermediateResults.MxTemp[Index] = mResultCalculator.CalculateIntermediateResult(GetMxTemp);
            Results.BasicIntermediateResults.MxPedestrian[Index] = mResultCalculator.CalculateIntermediateResult(GetMxPedestrian);
            // My follows Mx with the same eight cases, read through the calculator like every line
            // in this grid.
            Results.BasicIntermediateResults.MyDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetMyDC1);
            Results.BasicIntermediateResults.MyDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetMyDC2);
            Results.BasicIntermediateResults.MyDW[Index] = mResultCalculator.CalculateIntermediateResult(GetMyDW);
            Results.BasicIntermediateResults.MyLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetMyLLIp);
            Results.BasicIntermediateResults.MyLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetMyLLIm);
            Results.BasicIntermediateResults.MyWind[Index] = mResultCalculator.CalculateIntermediateResult(GetMyWind);
            Results.BasicIntermediateResults.MyTemp[Index] = mResultCalculator.CalculateIntermediateResult(GetMyTemp);
            Results.BasicIntermediateResults.MyPedestrian[Index] = mResultCalculator.CalculateIntermediateResult(GetMyPedestrian);
            // Mz is the last block of the grid. After it the method returns to direct copies from
            // stored members.
            Results.BasicIntermediateResults.MzDC1[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDC1);
            Results.BasicIntermediateResults.MzDC2[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDC2);
            Results.BasicIntermediateResults.MzDW[Index] = mResultCalculator.CalculateIntermediateResult(GetMzDW);
            Results.BasicIntermediateResults.MzLLIp[Index] = mResultCalculator.CalculateIntermediateResult(GetMzLLIp);
            Results.BasicIntermediateResults.MzLLIm[Index] = mResultCalculator.CalculateIntermediateResult(GetMzLLIm);
            Results.BasicIntermediateResults.MzWind[Index] = mResultCalculator.CalculateIntermediateResult(GetMzWind);
            Results.BasicIntermediateResults.MzTemp[Index] = mResultCalculator.CalculateIntermediateResult(GetMzTemp);
            Results.BasicIntermediateResults.MzPedestrian[Index] = mResultCalculator.CalculateIntermediateResult(GetMzPedestrian);
            // Back to direct copies. Mp and Mm, their Acc variants, and Vt and Vu are written from
            // members of the same names with an m prefix. Nothing here recomputes them, so they
            // must already be settled when AssignResults runs.
            Results.BasicIntermediateResults.Mp[Index] = mMp;
            Results.BasicIntermediateResults.Mm[Index] = mMm;
            Results.BasicIntermediateResults.MpAcc[Index] = mMpAcc;
            Results.BasicIntermediateResults.MmAcc[Index] = mMmAcc;
            Results.BasicIntermediateResults.Vt[Index] = mVt;
            Results.BasicIntermediateResults.Vu[Index] = mVu;
            // FlexureType and FlexureTypeAccStresses are stored side by side from two separate
            // members. This method neither compares nor reconciles them, so the slot can hold two
            // different flexure types.
            Results.BasicIntermediateResults.FlexureType[Index] = mFlexureType;
            Results.BasicIntermediateResults.FlexureTypeAccStresses[Index] = mFlexureTypeAccStresses;
            // FTp, FTm, FBp and FBm form a two-by-two set (T or B, combined with p or m). Each is
            // written from its own member with the same name plus the m prefix.
            Results.BasicIntermediateResults.FTp[Index] = mFTp;
            Results.BasicIntermediateResults.FTm[Index] = mFTm;
            Results.BasicIntermediateResults.FBp[Index] = mFBp;
            Results.BasicIntermediateResults.FBm[Index] = mFBm;
            // The load-rating stresses change names on the way. Each source mLR_<case>_<face> goes
            // to the target F_LR_<case>_<face>, for four cases (DC, DW, LLIm, LLIp) and two faces
            // (Top, Bot), giving eight writes. LLIm is written before LLIp here, the reverse of
            // the order in the force grid above.
            Results.BasicIntermediateResults.F_LR_DC_Top[Index] = mLR_DC_Top;
            Results.BasicIntermediateResults.F_LR_DC_Bot[Index] = mLR_DC_Bot;
            Results.BasicIntermediateResults.F_LR_DW_Top[Index] = mLR_DW_Top;
            Results.BasicIntermediateResults.F_LR_DW_Bot[Index] = mLR_DW_Bot;
            Results.BasicIntermediateResults.F_LR_LLIm_Top[Index] = mLR_LLIm_Top;
            Results.BasicIntermediateResults.F_LR_LLIm_Bot[Index] = mLR_LLIm_Bot;
            Results.BasicIntermediateResults.F_LR_LLIp_Top[Index] = mLR_LLIp_Top;
            Results.BasicIntermediateResults.F_LR_LLIp_Bot[Index] = mLR_LLIp_Bot;
            // PmControllingCase, PmMp and PmYBar are copied together. The controlling case is
            // stored as whatever mPmControllingCase holds, with no lookup or translation at this
            // point.
            Results.BasicIntermediateResults.PmControllingCase[Index] = mPmControllingCase;
            Results.BasicIntermediateResults.PmMp[Index] = mPmMp;
            Results.BasicIntermediateResults.PmYBar[Index] = mPmYBar;
            Results.BasicIntermediateResults.MyBottom[Index] = mMyBottom;
            Results.BasicIntermediateResults.MyTop[Index] = mMyTop;
            Results.BasicIntermediateResults.My[Index] = mMy;
            // In this run only Dp gets LeftTub and RightTub variants. Dc, Dcp, Dt and the
            // FfTop/FfBottom pair are each written once per slot.
            Results.BasicIntermediateResults.Dc[Index] = mDc;
            Results.BasicIntermediateResults.Dcp[Index] = mDcp;
            Results.BasicIntermediateResults.FfTop[Index] = mFfTop;
            Results.BasicIntermediateResults.FfBottom[Index] = mFfBottom;
            Results.BasicIntermediateResults.Dp[Index] = mDp;
            Results.BasicIntermediateResults.Dt[Index] = mDt;
            Results.BasicIntermediateResults.DpLeftTub[Index] = mDpLeftTub;
            Results.BasicIntermediateResults.DpRightTub[Index] = mDpRightTub;
            Results.BasicIntermediateResults.Fc_6_10_4_2_2_4[Index] = mFc_6_10_4_2_2_4;
            // AreaOfSteelCrossSection and the IsUsedSectPropertiesInDcComp flag are copied as-is.
            // The flag is stored beside the Dc values rather than being applied to them here.
            Results.BasicIntermediateResults.AreaOfSteelCrossSection[Index] = mAreaOfSteelCrossSection;
            Results.BasicIntermediateResults.IsUsedSectPropertiesInDcComp[Index] = mIsUsedSectPropertiesInDcComp;
            // These four GetDc…Report targets are filled from m-prefixed members, not through the
            // calculator, even though their names start with Get. Each stores whatever its member
            // holds when this line runs.
            Results.BasicIntermediateResults.GetDcFcReport[Index] = mGetDcFcReport;
            Results.BasicIntermediateResults.GetDcFtReport[Index] = mGetDcFtReport;
            Results.BasicIntermediateResults.GetDcDReport[Index] = mGetDcDReport;
            Results.BasicIntermediateResults.GetDcTfcReport[Index] = mGetDcTfcReport;
            // This is the only calculator call outside the force grid besides IsServiceLoad. Its
            // getter name ends in AsResult, but the target name does not.
            Results.BasicIntermediateResults.WasAmbiguousFlexureTypeCase[Index] = mResultCalculator.CalculateIntermediateResult(GetWasAmbiguousFlexureTypeCaseAsResult);
            // CriticalRatioDesOptAsResult has one Tub counterpart. Both are copied directly, so
            // neither is recalculated for the slot here.
            Results.BasicIntermediateResults.CriticalRatioDesOptAsResult[Index] = mCriticalRatioDesOptAsResult;
            Results.BasicIntermediateResults.CriticalRatioDesOptAsResultTub[Index] = mCriticalRatioDesOptAsResultTub;
            Results.BasicIntermediateResults.GetCurrentDsReport[Index] = mGetCurrentDsReport;
            // BasicIntermediateResults ends here and GeneralIntermediateResults begins. Later
            // lines still return to BasicIntermediateResults for a few tub and stiffener flags, so
            // the groups are not written in contiguous runs.
            Results.GeneralIntermediateResults.ModularRatio[Index] = mModularRatio;
            // GeneralIntermediateResults.K comes from mK. ShearIntermediateResults.K further down
            // is written from a different member, mKShear, so the two K slots can hold different
            // values for the same Index.
            Results.GeneralIntermediateResults.K[Index] = mK;
            // K_6_10_1_9_2 is written in three forms: base, LeftTub and RightTub. This three-way
            // split recurs through the rest of the method.
            Results.GeneralIntermediateResults.K_6_10_1_9_2[Index] = mK_6_10_1_9_2;
            Results.GeneralIntermediateResults.K_6_10_1_9_2_LeftTub[Index] = mK_6_10_1_9_2_LeftTub;
            Results.GeneralIntermediateResults.K_6_10_1_9_2_RightTub[Index] = mK_6_10_1_9_2_RightTub;
            // The Fl values follow a recurring pattern: a base value, then LeftTub and RightTub
            // variants, each from its own member. Top and Bottom exist for both the plain and NoAF
            // forms. Only Top has tub variants, so there is no FlBottom tub target and no
            // FlBottom1_NoAF tub target.
            Results.GeneralIntermediateResults.Fl[Index] = mFl;
            Results.GeneralIntermediateResults.FlLeftTub[Index] = mFlLeftTub;
            Results.GeneralIntermediateResults.FlRightTub[Index] = mFlRightTub;
            Results.GeneralIntermediateResults.FlTop[Index] = mFlTop;
            Results.GeneralIntermediateResults.FlBottom[Index] = mFlBottom;
            Results.GeneralIntermediateResults.FlTopLeftTub[Index] = mFlTopLeftTub;
            Results.GeneralIntermediateResults.FlTopRightTub[Index] = mFlTopRightTub;
            Results.GeneralIntermediateResults.FlTop1_NoAF[Index] = mFlTop1_NoAF;
            Results.GeneralIntermediateResults.FlBottom1_NoAF[Index] = mFlBottom1_NoAF;
            Results.GeneralIntermediateResults.FlTop1_NoAFLeftTub[Index] = mFlTop1_NoAFLeftTub;
            Results.GeneralIntermediateResults.FlTop1_NoAFRightTub[Index] = mFlTop1_NoAFRightTub;
            // Fl_6_10_1_6_5 has base, LeftTub and RightTub forms, all copied directly from members
            // whose names are the same with an m prefix.
            Results.GeneralIntermediateResults.Fl_6_10_1_6_5[Index] = mFl_6_10_1_6_5;
            Results.GeneralIntermediateResults.Fl_6_10_1_6_5_LeftTub[Index] = mFl_6_10_1_6_5_LeftTub;
            Results.GeneralIntermediateResults.Fl_6_10_1_6_5_RightTub[Index] = mFl_6_10_1_6_5_RightTub;
            // LbAsResult is written with LbTop and LbBot. Its tub variants carry only the AsResult
            // and Top members. FyfTop and FyfBot sit between these in write order and have no tub
            // variants.
            Results.GeneralIntermediateResults.LbAsResult[Index] = mLbAsResult;
            Results.GeneralIntermediateResults.LbTop[Index] = mLbTop;
            Results.GeneralIntermediateResults.LbBot[Index] = mLbBot;
            Results.GeneralIntermediateResults.FyfTop[Index] = mFyfTop;
            Results.GeneralIntermediateResults.FyfBot[Index] = mFyfBot;
            Results.GeneralIntermediateResults.LbAsResultLeftTub[Index] = mLbAsResultLeftTub;
            Results.GeneralIntermediateResults.LbTopLeftTub[Index] = mLbTopLeftTub;
            Results.GeneralIntermediateResults.LbAsResultRightTub[Index] = mLbAsResultRightTub;
            Results.GeneralIntermediateResults.LbTopRightTub[Index] = mLbTopRightTub;
            // Fbu is written with two POI variants, Compression and Tension. Mu has only a Tension
            // POI variant, and no Mu_POI_Compression target is written in this method.
            Results.GeneralIntermediateResults.Fbu[Index] = mFbu;
            Results.GeneralIntermediateResults.Fbu_POI_Compression[Index] = mFbu_POI_Compression;
            Results.GeneralIntermediateResults.Fbu_POI_Tension[Index] = mFbu_POI_Tension;
            Results.GeneralIntermediateResults.Mu[Index] = mMu;
            Results.GeneralIntermediateResults.Mu_POI_Tension[Index] = mMu_POI_Tension;
            // Writes switch to GeneralCapacities for six LbCap values (1 and 2, each as base,
            // LeftTub and RightTub) and five checks, then return to GeneralIntermediateResults. No
            // line reads a value written by another, so this interleaving creates no ordering
            // dependency between them.
            Results.GeneralCapacities.LbCap1[Index] = mLbCap1;
            Results.GeneralCapacities.LbCap2[Index] = mLbCap2;
            Results.GeneralCapacities.LbCap1LeftTub[Index] = mLbCap1LeftTub;
            Results.GeneralCapacities.LbCap1RightTub[Index] = mLbCap1RightTub;
            Results.GeneralCapacities.LbCap2LeftTub[Index] = mLbCap2LeftTub;
            Results.GeneralCapacities.LbCap2RightTub[Index] = mLbCap2RightTub;
            Results.GeneralCapacities.Check6_10_1_6_1[Index] = mCheck_6_10_1_6_1;
            // DiaCheckSC and EdgeCheckSC have no value counterpart in this method. CheckClearSC
            // and CheckPenSC are paired by name with the ClearSC and PenSC values, which go to
            // GeneralIntermediateResults further down.
            Results.GeneralCapacities.DiaCheckSC[Index] = mDiaCheckSC;
            Results.GeneralCapacities.EdgeCheckSC[Index] = mEdgeCheckSC;
            Results.GeneralCapacities.CheckClearSC[Index] = mCheckClearSC;
            Results.GeneralCapacities.CheckPenSC[Index] = mCheckPenSC;
            // FtSlab, OverallCheck_6_10_1_7 and PercentSteel are single values with no tub split,
            // copied straight from their members.
            Results.GeneralIntermediateResults.FtSlab[Index] = mFtSlab;
            Results.GeneralIntermediateResults.OverallCheck_6_10_1_7[Index] = mOverallCheck_6_10_1_7;
            Results.GeneralIntermediateResults.PercentSteel[Index] = mPercentSteel;
            // The stiffener-class tub variants put Left or Right before the name and Tub at the
            // end. This differs from the suffix-only LeftTub/RightTub naming used for Fl and Lb,
            // which matters when matching targets by name.
            Results.GeneralIntermediateResults.WebBucklingLongitStiffClass[Index] = mWebBucklingLongitStiffClass;
            Results.GeneralIntermediateResults.LeftWebBucklingLongitStiffClassTub[Index] = mLeftWebBucklingLongitStiffClassTub;
            Results.GeneralIntermediateResults.RightWebBucklingLongitStiffClassTub[Index] = mRightWebBucklingLongitStiffClassTub;
            // Fcrw follows the base, LeftTub, RightTub pattern, each read from its own member.
            Results.GeneralIntermediateResults.Fcrw[Index] = mFcrw;
            Results.GeneralIntermediateResults.FcrwLeftTub[Index] = mFcrwLeftTub;
            Results.GeneralIntermediateResults.FcrwRightTub[Index] = mFcrwRightTub;
            // Six values (Afn, Beta, Dn, Fn, Rh, Ro) are written as a base block, then repeated as
            // a LeftTub block and a RightTub block. That makes 18 writes, in the same order within
            // each block.
            Results.GeneralIntermediateResults.Afn[Index] = mAfn;
            Results.GeneralIntermediateResults.Beta[Index] = mBeta;
            Results.GeneralIntermediateResults.Dn[Index] = mDn;
            Results.GeneralIntermediateResults.Fn[Index] = mFn;
            Results.GeneralIntermediateResults.Rh[Index] = mRh;
            Results.GeneralIntermediateResults.Ro[Index] = mRo;
            Results.GeneralIntermediateResults.AfnLeftTub[Index] = mAfnLeftTub;
            Results.GeneralIntermediateResults.BetaLeftTub[Index] = mBetaLeftTub;
            Results.GeneralIntermediateResults.DnLeftTub[Index] = mDnLeftTub;
            Results.GeneralIntermediateResults.FnLeftTub[Index] = mFnLeftTub;
            Results.GeneralIntermediateResults.RhLeftTub[Index] = mRhLeftTub;
            Results.GeneralIntermediateResults.RoLeftTub[Index] = mRoLeftTub;
            Results.GeneralIntermediateResults.AfnRightTub[Index] = mAfnRightTub;
            Results.GeneralIntermediateResults.BetaRightTub[Index] = mBetaRightTub;
            Results.GeneralIntermediateResults.DnRightTub[Index] = mDnRightTub;
            Results.GeneralIntermediateResults.FnRightTub[Index] = mFnRightTub;
            Results.GeneralIntermediateResults.RhRightTub[Index] = mRhRightTub;
            Results.GeneralIntermediateResults.RoRightTub[Index] = mRoRightTub;
            // Rb and Fdc1 are written before their tub variants. EffectiveBotFlangeWidthTub sits
            // between them and has no left or right split.
            Results.GeneralIntermediateResults.Rb[Index] = mRb;
            Results.GeneralIntermediateResults.Fdc1[Index] = mFdc1;
            Results.GeneralIntermediateResults.EffectiveBotFlangeWidthTub[Index] = mEffectiveBotFlangeWidthTub;
            Results.GeneralIntermediateResults.Fdc1LeftTub[Index] = mFdc1LeftTub;
            Results.GeneralIntermediateResults.Fdc1RightTub[Index] = mFdc1RightTub;
            Results.GeneralIntermediateResults.RbLeftTub[Index] = mRbLeftTub;
            Results.GeneralIntermediateResults.RbRightTub[Index] = mRbRightTub;
            // The spacing, clearance and penetration values written here are the ones the
            // GeneralCapacities SC checks above are named after. This method stores both sides
            // without comparing them.
            Results.GeneralIntermediateResults.MinTransverseSpacingSC[Index] = mMinTransverseSpacingSC;
            Results.GeneralIntermediateResults.ClearSC[Index] = mClearSC;
            Results.GeneralIntermediateResults.PenSC[Index] = mPenSC;
            // FvrTub is stored as an intermediate value. Its named check, CheckFvAgainstFvrTub,
            // goes to GeneralCapacities two lines later.
            Results.GeneralIntermediateResults.FvrTub[Index] = mFvrTub;
            Results.GeneralCapacities.Check_6_11_1_1[Index] = mCheck_6_11_1_1;
            Results.GeneralCapacities.CheckFvAgainstFvrTub[Index] = mCheckFvAgainstFvrTub;
            // The PennDOTDM check goes to GeneralCapacities. Its three supporting values (GammaW,
            // Fcw and Dc with that suffix) go to GeneralIntermediateResults.
            Results.GeneralCapacities.Check_6_10_1_9_3_PennDOTDM[Index] = mCheck_6_10_1_9_3_PennDOTDM;
            Results.GeneralIntermediateResults.GammaWPennDOTDM[Index] = mGammaWPennDOTDM;
            Results.GeneralIntermediateResults.FcwPennDOTDM[Index] = mFcwPennDOTDM;
            Results.GeneralIntermediateResults.DcPennDOTDM[Index] = mDcPennDOTDM;
            // Tub section limits are written under renamed targets. mDPerTwLeftTub and
            // mDPerTwRightTub feed LeftWebDepthPerThicknessTub and RightWebDepthPerThicknessTub.
            // Flange proportions 1 to 3 are then written for Left first, then Right.
            Results.SectionLimitsCapacities.LeftWebDepthPerThicknessTub[Index] = mDPerTwLeftTub;
            Results.SectionLimitsCapacities.RightWebDepthPerThicknessTub[Index] = mDPerTwRightTub;
            Results.SectionLimitsCapacities.LeftFlangeProportions1Tub[Index] = mLeftFlangeProportions1Tub;
            Results.SectionLimitsCapacities.LeftFlangeProportions2Tub[Index] = mLeftFlangeProportions2Tub;
            Results.SectionLimitsCapacities.LeftFlangeProportions3Tub[Index] = mLeftFlangeProportions3Tub;
            Results.SectionLimitsCapacities.RightFlangeProportions1Tub[Index] = mRightFlangeProportions1Tub;
            Results.SectionLimitsCapacities.RightFlangeProportions2Tub[Index] = mRightFlangeProportions2Tub;
            Results.SectionLimitsCapacities.RightFlangeProportions3Tub[Index] = mRightFlangeProportions3Tub;
            // The AdjGirder and ParallelAtSupport sets each store their first and second test in
            // SectionLimitsCapacities. Their CheckXxxTub counterpart goes to
            // BasicIntermediateResults. All three are copied independently, and none is derived
            // from the other two here.
            Results.SectionLimitsCapacities.CheckAdjGirderFirstTestTub[Index] = mCheckAdjGirderFirstTestTub;
            Results.SectionLimitsCapacities.CheckAdjGirderSecondTestTub[Index] = mCheckAdjGirderSecondTestTub;
            Results.BasicIntermediateResults.CheckAdjGirderTub[Index] = mCheckAdjGirderTub;
            Results.SectionLimitsCapacities.CheckDeckOverhangTub[Index] = mCheckDeckOverhangTub;
            Results.SectionLimitsCapacities.CheckParallelAtSupportFirstTestTub[Index] = mCheckParallelAtSupportFirstTestTub;
            Results.SectionLimitsCapacities.CheckParallelAtSupportSecondTestTub[Index] = mCheckParallelAtSupportSecondTestTub;
            Results.BasicIntermediateResults.CheckParallelAtSupportTub[Index] = mCheckParallelAtSupportTub;
            // LeftWebSlopeTub and RightWebSlopeTub are the last tub section limits. Check_6_11_2_3
            // follows them but is stored in BasicIntermediateResults.
            Results.SectionLimitsCapacities.LeftWebSlopeTub[Index] = mLeftWebSlopeTub;
            Results.SectionLimitsCapacities.RightWebSlopeTub[Index] = mRightWebSlopeTub;
            Results.BasicIntermediateResults.Check_6_11_2_3[Index] = mCheck_6_11_2_3;
            // For the non-tub section, mDPerTw feeds WebDepthPerThickness. Flange proportions 1 to
            // 3 each have a C target and a T target. Proportion 4 has two numbered targets, 41 and
            // 42, with no C/T split.
            Results.SectionLimitsCapacities.WebDepthPerThickness[Index] = mDPerTw;
            Results.SectionLimitsCapacities.FlangeProportions1C[Index] = mFlangeProportions1C;
            Results.SectionLimitsCapacities.FlangeProportions1T[Index] = mFlangeProportions1T;
            Results.SectionLimitsCapacities.FlangeProportions2C[Index] = mFlangeProportions2C;
            Results.SectionLimitsCapacities.FlangeProportions2T[Index] = mFlangeProportions2T;
            Results.SectionLimitsCapacities.FlangeProportions3C[Index] = mFlangeProportions3C;
            Results.SectionLimitsCapacities.FlangeProportions3T[Index] = mFlangeProportions3T;
            Results.SectionLimitsCapacities.FlangeProportions41[Index] = mFlangeProportions41;
            Results.SectionLimitsCapacities.FlangeProportions42[Index] = mFlangeProportions42;
            // Each FlNomYield value is written twice from distinct members: once as a capacity
            // (Compr and Tens) and once as an intermediate …Result. Both members must be set for
            // the slot to be complete.
            Results.ConstructibilityCapacities.FlNomYieldCompr[Index] = mFlNomYieldCompr;
            Results.ConstructibilityCapacities.FlNomYieldTens[Index] = mFlNomYieldTens;
            Results.ConstructibilityIntermediateResults.FlNomYieldComprResult[Index] = mFlNomYieldComprResult;
            Results.ConstructibilityIntermediateResults.FlNomYieldTensResult[Index] = mFlNomYieldTensResult;
            // FlexResistance is stored with separate FLB and LTB components, alongside
            // WebBendBuckling and PhivVcr. No minimum or combination is taken here.
            Results.ConstructibilityCapacities.FlexResistance[Index] = mFlexResistance;
            Results.ConstructibilityCapacities.FlexResistance_FLB[Index] = mFlexResistance_FLB;
            Results.ConstructibilityCapacities.FlexResistance_LTB[Index] = mFlexResistance_LTB;
            Results.ConstructibilityCapacities.WebBendBuckling[Index] = mWebBendBuckling;
            Results.ConstructibilityCapacities.PhivVcr[Index] = mPhivVcr;
            // The concrete deck stress overall check, PhiConventionalConstruction and Fr are
            // copied together into ConstructibilityIntermediateResults.
            Results.ConstructibilityIntermediateResults.OverallCheckConcreteDeckStress_6_10_3_2_4[Index] = mOverallCheckConcreteDeckStress_6_10_3_2_4;
            Results.ConstructibilityIntermediateResults.PhiConventionalConstruction[Index] = mPhiConventionalConstruction;
            Results.ConstructibilityIntermediateResults.Fr[Index] = mFr;
            // The tub constructibility block starts with a web slenderness limit and three
            // Check_6_11_3_2 capacities. The torsion shear stress and delta values follow as
            // intermediate results.
            Results.ConstructibilityCapacities.WebSlendLimitNoncompTub[Index] = mWebSlendLimitNoncompTub;
            Results.ConstructibilityCapacities.Check_6_11_3_2_1_Tub[Index] = mCheck_6_11_3_2_1_Tub;
            Results.ConstructibilityCapacities.Check_6_11_3_2_2_Tub[Index] = mCheck_6_11_3_2_2_Tub;
            Results.ConstructibilityCapacities.Check_6_11_3_2_3_Tub[Index] = mCheck_6_11_3_2_3_Tub;
            Results.ConstructibilityIntermediateResults.StVenantTorsionShearStressTubCompressionConstructibility[Index] = mStVenantTorsionShearStressTubCompressionConstructibility;
            Results.ConstructibilityIntermediateResults.DeltaConstructibilityComprTub[Index] = mDeltaConstructibilityComprTub;
            // These tub values mirror the non-tub ones above: FlNomYield Compr/Tens and
            // FlexResistance FLB/LTB. They are followed by Fnc and lambda values that have no
            // non-tub constructibility counterpart in this method.
            Results.ConstructibilityCapacities.FlNomYieldComprTub[Index] = mFlNomYieldComprTub;
            Results.ConstructibilityCapacities.FlNomYieldTensTub[Index] = mFlNomYieldTensTub;
            Results.ConstructibilityCapacities.FlexResistance_FLB_Tub[Index] = mFlexResistance_FLB_Tub;
            Results.ConstructibilityCapacities.FlexResistance_LTB_Tub[Index] = mFlexResistance_LTB_Tub;
            Results.ConstructibilityIntermediateResults.FncFLBTub[Index] = mFncFLBTub;
            Results.ConstructibilityIntermediateResults.FncLTBTub[Index] = mFncLTBTub;
            Results.ConstructibilityIntermediateResults.LambdaFConstrTub[Index] = mLambdaFConstrTub;
            Results.ConstructibilityIntermediateResults.LambdaPFConstrTub[Index] = mLambdaPFConstrTub;
            Results.ConstructibilityIntermediateResults.LambdaRFConstrTub[Index] = mLambdaRFConstrTub;
            // Only the _Right forms of the D641 checks are written for the tub in the
            // constructibility group. The flexural group below writes both the plain and the
            // _Right forms for the non-tub case.
            Results.ConstructibilityIntermediateResults.Check_D641_2_Right_Tub[Index] = mCheck_D641_2_Right_Tub;
            Results.ConstructibilityIntermediateResults.Check_D641_4_Right_Tub[Index] = mCheck_D641_4_Right_Tub;
            Results.ConstructibilityCapacities.PhivVcrTub[Index] = mPhivVcrTub;
            // Service checks come as a base set of five: _1, _2, the _3 check split into Bottom
            // and Top, and _4. The tub sets cover _1, _2 and _4 only, so there is no tub variant
            // of the _3 pair.
            Results.ServiceCapacities.Check_6_10_4_2_2_1[Index] = mCheck_6_10_4_2_2_1;
            Results.ServiceCapacities.Check_6_10_4_2_2_2[Index] = mCheck_6_10_4_2_2_2;
            Results.ServiceCapacities.Check_6_10_4_2_2_3_Bottom[Index] = mCheck_6_10_4_2_2_3_Bottom;
            Results.ServiceCapacities.Check_6_10_4_2_2_3_Top[Index] = mCheck_6_10_4_2_2_3_Top;
            Results.ServiceCapacities.Check_6_10_4_2_2_4[Index] = mCheck_6_10_4_2_2_4;
            // Tub service checks are written Left then Right for _1 and _2, and only then Left and
            // Right for _4. They are not written as all-left followed by all-right.
            Results.ServiceCapacities.Check_6_10_4_2_2_1_LeftTub[Index] = mCheck_6_10_4_2_2_1_LeftTub;
            Results.ServiceCapacities.Check_6_10_4_2_2_2_LeftTub[Index] = mCheck_6_10_4_2_2_2_LeftTub;
            Results.ServiceCapacities.Check_6_10_4_2_2_1_RightTub[Index] = mCheck_6_10_4_2_2_1_RightTub;
            Results.ServiceCapacities.Check_6_10_4_2_2_2_RightTub[Index] = mCheck_6_10_4_2_2_2_RightTub;
            Results.ServiceCapacities.Check_6_10_4_2_2_4_LeftTub[Index] = mCheck_6_10_4_2_2_4_LeftTub;
            Results.ServiceCapacities.Check_6_10_4_2_2_4_RightTub[Index] = mCheck_6_10_4_2_2_4_RightTub;
            // The two field-splice targets come from members named without that suffix:
            // mFatigueType feeds FatigueTypeFieldSplice and mGammaFatigue feeds
            // GammaFatigueFieldSplice.
            Results.FatigueIntermediateResults.FatigueTypeFieldSplice[Index] = mFatigueType;
            Results.FatigueIntermediateResults.GammaFatigueFieldSplice[Index] = mGammaFatigue;
            // From here on, fatigue details are written in blocks of nine: ADTT_SL, FatigueType,
            // NominalFatigueResistance, Check_6_6_1_2_2, Check_6_10_5_3_1, Detail, Gamma, DeltaF
            // and Ratio. Only the fifth member of each block goes to FatigueCapacities. There are
            // 24 blocks, 216 writes in all. The source members are spelled mADDT_SL__…, so
            // searching by the target name ADTT_SL alone will not find them.
            Results.FatigueIntermediateResults.ADTT_SL__31_Top[Index] = mADDT_SL__31_Top;
            Results.FatigueIntermediateResults.FatigueType__31_Top[Index] = mFatigueType__31_Top;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_Top[Index] = mNominalFatigueResistance__31_Top;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_Top[Index] = mCheck_6_6_1_2_2__31_Top;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_Top[Index] = mCheck_6_10_5_3_1__31_Top;
            Results.FatigueIntermediateResults.Detail__31_Top[Index] = mDetail__31_Top;
            Results.FatigueIntermediateResults.Gamma__31_Top[Index] = mGamma__31_Top;
            Results.FatigueIntermediateResults.DeltaF__31_Top[Index] = mDeltaF__31_Top;
            Results.FatigueIntermediateResults.Ratio__31_Top[Index] = mRatio__31_Top;
            // The LeftTub and RightTub blocks for 31_Top follow the base block. They use the same
            // nine members, with the side suffix on both the source and the target.
            Results.FatigueIntermediateResults.ADTT_SL__31_Top_LeftTub[Index] = mADDT_SL__31_Top_LeftTub;
            Results.FatigueIntermediateResults.FatigueType__31_Top_LeftTub[Index] = mFatigueType__31_Top_LeftTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_Top_LeftTub[Index] = mNominalFatigueResistance__31_Top_LeftTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_Top_LeftTub[Index] = mCheck_6_6_1_2_2__31_Top_LeftTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_LeftTub[Index] = mCheck_6_10_5_3_1__31_Top_LeftTub;
            Results.FatigueIntermediateResults.Detail__31_Top_LeftTub[Index] = mDetail__31_Top_LeftTub;
            Results.FatigueIntermediateResults.Gamma__31_Top_LeftTub[Index] = mGamma__31_Top_LeftTub;
            Results.FatigueIntermediateResults.DeltaF__31_Top_LeftTub[Index] = mDeltaF__31_Top_LeftTub;
            Results.FatigueIntermediateResults.Ratio__31_Top_LeftTub[Index] = mRatio__31_Top_LeftTub;
            Results.FatigueIntermediateResults.ADTT_SL__31_Top_RightTub[Index] = mADDT_SL__31_Top_RightTub;
            Results.FatigueIntermediateResults.FatigueType__31_Top_RightTub[Index] = mFatigueType__31_Top_RightTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_Top_RightTub[Index] = mNominalFatigueResistance__31_Top_RightTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_Top_RightTub[Index] = mCheck_6_6_1_2_2__31_Top_RightTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_Top_RightTub[Index] = mCheck_6_10_5_3_1__31_Top_RightTub;
            Results.FatigueIntermediateResults.Detail__31_Top_RightTub[Index] = mDetail__31_Top_RightTub;
            Results.FatigueIntermediateResults.Gamma__31_Top_RightTub[Index] = mGamma__31_Top_RightTub;
            Results.FatigueIntermediateResults.DeltaF__31_Top_RightTub[Index] = mDeltaF__31_Top_RightTub;
            Results.FatigueIntermediateResults.Ratio__31_Top_RightTub[Index] = mRatio__31_Top_RightTub;
            // 31_Bottom has a base block only. Unlike 31_Top, it has no tub blocks.
            Results.FatigueIntermediateResults.ADTT_SL__31_Bottom[Index] = mADDT_SL__31_Bottom;
            Results.FatigueIntermediateResults.FatigueType__31_Bottom[Index] = mFatigueType__31_Bottom;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_Bottom[Index] = mNominalFatigueResistance__31_Bottom;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_Bottom[Index] = mCheck_6_6_1_2_2__31_Bottom;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_Bottom[Index] = mCheck_6_10_5_3_1__31_Bottom;
            Results.FatigueIntermediateResults.Detail__31_Bottom[Index] = mDetail__31_Bottom;
            Results.FatigueIntermediateResults.Gamma__31_Bottom[Index] = mGamma__31_Bottom;
            Results.FatigueIntermediateResults.DeltaF__31_Bottom[Index] = mDeltaF__31_Bottom;
            Results.FatigueIntermediateResults.Ratio__31_Bottom[Index] = mRatio__31_Bottom;
            // The 34 series (Top, Bottom, TopEnd, BottomEnd, ShearConnector) is written as five
            // base blocks with no tub variants.
            Results.FatigueIntermediateResults.ADTT_SL__34_Top[Index] = mADDT_SL__34_Top;
            Results.FatigueIntermediateResults.FatigueType__34_Top[Index] = mFatigueType__34_Top;
            Results.FatigueIntermediateResults.NominalFatigueResistance__34_Top[Index] = mNominalFatigueResistance__34_Top;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__34_Top[Index] = mCheck_6_6_1_2_2__34_Top;
            Results.FatigueCapacities.Check_6_10_5_3_1__34_Top[Index] = mCheck_6_10_5_3_1__34_Top;
            Results.FatigueIntermediateResults.Detail__34_Top[Index] = mDetail__34_Top;
            Results.FatigueIntermediateResults.Gamma__34_Top[Index] = mGamma__34_Top;
            Results.FatigueIntermediateResults.DeltaF__34_Top[Index] = mDeltaF__34_Top;
            Results.FatigueIntermediateResults.Ratio__34_Top[Index] = mRatio__34_Top;
            Results.FatigueIntermediateResults.ADTT_SL__34_Bottom[Index] = mADDT_SL__34_Bottom;
            Results.FatigueIntermediateResults.FatigueType__34_Bottom[Index] = mFatigueType__34_Bottom;
            Results.FatigueIntermediateResults.NominalFatigueResistance__34_Bottom[Index] = mNominalFatigueResistance__34_Bottom;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__34_Bottom[Index] = mCheck_6_6_1_2_2__34_Bottom;
            Results.FatigueCapacities.Check_6_10_5_3_1__34_Bottom[Index] = mCheck_6_10_5_3_1__34_Bottom;
            Results.FatigueIntermediateResults.Detail__34_Bottom[Index] = mDetail__34_Bottom;
            Results.FatigueIntermediateResults.Gamma__34_Bottom[Index] = mGamma__34_Bottom;
            Results.FatigueIntermediateResults.DeltaF__34_Bottom[Index] = mDeltaF__34_Bottom;
            Results.FatigueIntermediateResults.Ratio__34_Bottom[Index] = mRatio__34_Bottom;
            Results.FatigueIntermediateResults.ADTT_SL__34_TopEnd[Index] = mADDT_SL__34_TopEnd;
            Results.FatigueIntermediateResults.FatigueType__34_TopEnd[Index] = mFatigueType__34_TopEnd;
            Results.FatigueIntermediateResults.NominalFatigueResistance__34_TopEnd[Index] = mNominalFatigueResistance__34_TopEnd;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__34_TopEnd[Index] = mCheck_6_6_1_2_2__34_TopEnd;
            Results.FatigueCapacities.Check_6_10_5_3_1__34_TopEnd[Index] = mCheck_6_10_5_3_1__34_TopEnd;
            Results.FatigueIntermediateResults.Detail__34_TopEnd[Index] = mDetail__34_TopEnd;
            Results.FatigueIntermediateResults.Gamma__34_TopEnd[Index] = mGamma__34_TopEnd;
            Results.FatigueIntermediateResults.DeltaF__34_TopEnd[Index] = mDeltaF__34_TopEnd;
            Results.FatigueIntermediateResults.Ratio__34_TopEnd[Index] = mRatio__34_TopEnd;
            Results.FatigueIntermediateResults.ADTT_SL__34_BottomEnd[Index] = mADDT_SL__34_BottomEnd;
            Results.FatigueIntermediateResults.FatigueType__34_BottomEnd[Index] = mFatigueType__34_BottomEnd;
            Results.FatigueIntermediateResults.NominalFatigueResistance__34_BottomEnd[Index] = mNominalFatigueResistance__34_BottomEnd;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__34_BottomEnd[Index] = mCheck_6_6_1_2_2__34_BottomEnd;
            Results.FatigueCapacities.Check_6_10_5_3_1__34_BottomEnd[Index] = mCheck_6_10_5_3_1__34_BottomEnd;
            Results.FatigueIntermediateResults.Detail__34_BottomEnd[Index] = mDetail__34_BottomEnd;
            Results.FatigueIntermediateResults.Gamma__34_BottomEnd[Index] = mGamma__34_BottomEnd;
            Results.FatigueIntermediateResults.DeltaF__34_BottomEnd[Index] = mDeltaF__34_BottomEnd;
            Results.FatigueIntermediateResults.Ratio__34_BottomEnd[Index] = mRatio__34_BottomEnd;
            // This ShearConnector block is one of the 24 nine-member detail blocks. The separate
            // shear-connector fatigue values further down are written outside the block pattern.
            Results.FatigueIntermediateResults.ADTT_SL__34_ShearConnector[Index] = mADDT_SL__34_ShearConnector;
            Results.FatigueIntermediateResults.FatigueType__34_ShearConnector[Index] = mFatigueType__34_ShearConnector;
            Results.FatigueIntermediateResults.NominalFatigueResistance__34_ShearConnector[Index] = mNominalFatigueResistance__34_ShearConnector;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__34_ShearConnector[Index] = mCheck_6_6_1_2_2__34_ShearConnector;
            Results.FatigueCapacities.Check_6_10_5_3_1__34_ShearConnector[Index] = mCheck_6_10_5_3_1__34_ShearConnector;
            Results.FatigueIntermediateResults.Detail__34_ShearConnector[Index] = mDetail__34_ShearConnector;
            Results.FatigueIntermediateResults.Gamma__34_ShearConnector[Index] = mGamma__34_ShearConnector;
            Results.FatigueIntermediateResults.DeltaF__34_ShearConnector[Index] = mDeltaF__34_ShearConnector;
            Results.FatigueIntermediateResults.Ratio__34_ShearConnector[Index] = mRatio__34_ShearConnector;
            // Cross-frame blocks follow the 31 pattern: TopCrossFrame has LeftTub and RightTub
            // blocks, while BottomCrossFrame has only a base block.
            Results.FatigueIntermediateResults.ADTT_SL__31_TopCrossFrame[Index] = mADDT_SL__31_TopCrossFrame;
            Results.FatigueIntermediateResults.FatigueType__31_TopCrossFrame[Index] = mFatigueType__31_TopCrossFrame;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_TopCrossFrame[Index] = mNominalFatigueResistance__31_TopCrossFrame;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_TopCrossFrame[Index] = mCheck_6_6_1_2_2__31_TopCrossFrame;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame[Index] = mCheck_6_10_5_3_1__31_TopCrossFrame;
            Results.FatigueIntermediateResults.Detail__31_TopCrossFrame[Index] = mDetail__31_TopCrossFrame;
            Results.FatigueIntermediateResults.Gamma__31_TopCrossFrame[Index] = mGamma__31_TopCrossFrame;
            Results.FatigueIntermediateResults.DeltaF__31_TopCrossFrame[Index] = mDeltaF__31_TopCrossFrame;
            Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame[Index] = mRatio__31_TopCrossFrame;
            Results.FatigueIntermediateResults.ADTT_SL__31_TopCrossFrame_LeftTub[Index] = mADDT_SL__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.FatigueType__31_TopCrossFrame_LeftTub[Index] = mFatigueType__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_TopCrossFrame_LeftTub[Index] = mNominalFatigueResistance__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_TopCrossFrame_LeftTub[Index] = mCheck_6_6_1_2_2__31_TopCrossFrame_LeftTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_LeftTub[Index] = mCheck_6_10_5_3_1__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.Detail__31_TopCrossFrame_LeftTub[Index] = mDetail__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.Gamma__31_TopCrossFrame_LeftTub[Index] = mGamma__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.DeltaF__31_TopCrossFrame_LeftTub[Index] = mDeltaF__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame_LeftTub[Index] = mRatio__31_TopCrossFrame_LeftTub;
            Results.FatigueIntermediateResults.ADTT_SL__31_TopCrossFrame_RightTub[Index] = mADDT_SL__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.FatigueType__31_TopCrossFrame_RightTub[Index] = mFatigueType__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_TopCrossFrame_RightTub[Index] = mNominalFatigueResistance__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_TopCrossFrame_RightTub[Index] = mCheck_6_6_1_2_2__31_TopCrossFrame_RightTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_TopCrossFrame_RightTub[Index] = mCheck_6_10_5_3_1__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.Detail__31_TopCrossFrame_RightTub[Index] = mDetail__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.Gamma__31_TopCrossFrame_RightTub[Index] = mGamma__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.DeltaF__31_TopCrossFrame_RightTub[Index] = mDeltaF__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.Ratio__31_TopCrossFrame_RightTub[Index] = mRatio__31_TopCrossFrame_RightTub;
            Results.FatigueIntermediateResults.ADTT_SL__31_BottomCrossFrame[Index] = mADDT_SL__31_BottomCrossFrame;
            Results.FatigueIntermediateResults.FatigueType__31_BottomCrossFrame[Index] = mFatigueType__31_BottomCrossFrame;
            Results.FatigueIntermediateResults.NominalFatigueResistance__31_BottomCrossFrame[Index] = mNominalFatigueResistance__31_BottomCrossFrame;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__31_BottomCrossFrame[Index] = mCheck_6_6_1_2_2__31_BottomCrossFrame;
            Results.FatigueCapacities.Check_6_10_5_3_1__31_BottomCrossFrame[Index] = mCheck_6_10_5_3_1__31_BottomCrossFrame;
            Results.FatigueIntermediateResults.Detail__31_BottomCrossFrame[Index] = mDetail__31_BottomCrossFrame;
            Results.FatigueIntermediateResults.Gamma__31_BottomCrossFrame[Index] = mGamma__31_BottomCrossFrame;
            Results.FatigueIntermediateResults.DeltaF__31_BottomCrossFrame[Index] = mDeltaF__31_BottomCrossFrame;
            Results.FatigueIntermediateResults.Ratio__31_BottomCrossFrame[Index] = mRatio__31_BottomCrossFrame;
            // The 43 and 41 series all carry LeftTub and RightTub blocks. There is one 43 detail
            // and two 41 details (Top and Bottom), giving nine blocks before the warping blocks.
            Results.FatigueIntermediateResults.ADTT_SL__43_TermLongStiff[Index] = mADDT_SL__43_TermLongStiff;
            Results.FatigueIntermediateResults.FatigueType__43_TermLongStiff[Index] = mFatigueType__43_TermLongStiff;
            Results.FatigueIntermediateResults.NominalFatigueResistance__43_TermLongStiff[Index] = mNominalFatigueResistance__43_TermLongStiff;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__43_TermLongStiff[Index] = mCheck_6_6_1_2_2__43_TermLongStiff;
            Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff[Index] = mCheck_6_10_5_3_1__43_TermLongStiff;
            Results.FatigueIntermediateResults.Detail__43_TermLongStiff[Index] = mDetail__43_TermLongStiff;
            Results.FatigueIntermediateResults.Gamma__43_TermLongStiff[Index] = mGamma__43_TermLongStiff;
            Results.FatigueIntermediateResults.DeltaF__43_TermLongStiff[Index] = mDeltaF__43_TermLongStiff;
            Results.FatigueIntermediateResults.Ratio__43_TermLongStiff[Index] = mRatio__43_TermLongStiff;
            Results.FatigueIntermediateResults.ADTT_SL__43_TermLongStiff_LeftTub[Index] = mADDT_SL__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.FatigueType__43_TermLongStiff_LeftTub[Index] = mFatigueType__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__43_TermLongStiff_LeftTub[Index] = mNominalFatigueResistance__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__43_TermLongStiff_LeftTub[Index] = mCheck_6_6_1_2_2__43_TermLongStiff_LeftTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_LeftTub[Index] = mCheck_6_10_5_3_1__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.Detail__43_TermLongStiff_LeftTub[Index] = mDetail__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.Gamma__43_TermLongStiff_LeftTub[Index] = mGamma__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.DeltaF__43_TermLongStiff_LeftTub[Index] = mDeltaF__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.Ratio__43_TermLongStiff_LeftTub[Index] = mRatio__43_TermLongStiff_LeftTub;
            Results.FatigueIntermediateResults.ADTT_SL__43_TermLongStiff_RightTub[Index] = mADDT_SL__43_TermLongStiff_RightTub;
            Results.FatigueIntermediateResults.FatigueType__43_TermLongStiff_RightTub[Index] = mFatigueType__43_TermLongStiff_RightTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__43_TermLongStiff_RightTub[Index] = mNominalFatigueResistance__43_TermLongStiff_RightTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__43_TermLongStiff_RightTub[Index] = mCheck_6_6_1_2_2__43_TermLongStiff_RightTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__43_TermLongStiff_RightTub[Index] = mCheck_6_10_5_3_1__43_TermLongStiff_RightTub;
            Results.FatigueIntermediateResults.Detail__43_TermLongStiff_RightTub[Index] = mDetail__43_TermLongStiff_RightTub;
            Results.FatigueIntermediateResults.Gamma__43_TermLongStiff_RightTub[Index] = mGamma__43_TermLongStiff_RightTub;
            Results.FatigueIntermediateResults.DeltaF__43_TermLongStiff_RightTub[Index] = mDeltaF__43_TermLongStiff_RightTub;
            Results.FatigueIntermediateResults.Ratio__43_TermLongStiff_RightTub[Index] = mRatio__43_TermLongStiff_RightTub;
            // The 41 top and bottom details each use base, LeftTub and RightTub blocks, in the
            // same nine-member order as every other block.
            Results.FatigueIntermediateResults.ADTT_SL__41_TopTransStiffWeb[Index] = mADDT_SL__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.FatigueType__41_TopTransStiffWeb[Index] = mFatigueType__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.NominalFatigueResistance__41_TopTransStiffWeb[Index] = mNominalFatigueResistance__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__41_TopTransStiffWeb[Index] = mCheck_6_6_1_2_2__41_TopTransStiffWeb;
            Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb[Index] = mCheck_6_10_5_3_1__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.Detail__41_TopTransStiffWeb[Index] = mDetail__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.Gamma__41_TopTransStiffWeb[Index] = mGamma__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.DeltaF__41_TopTransStiffWeb[Index] = mDeltaF__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb[Index] = mRatio__41_TopTransStiffWeb;
            Results.FatigueIntermediateResults.ADTT_SL__41_TopTransStiffWeb_LeftTub[Index] = mADDT_SL__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.FatigueType__41_TopTransStiffWeb_LeftTub[Index] = mFatigueType__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__41_TopTransStiffWeb_LeftTub[Index] = mNominalFatigueResistance__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__41_TopTransStiffWeb_LeftTub[Index] = mCheck_6_6_1_2_2__41_TopTransStiffWeb_LeftTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub[Index] = mCheck_6_10_5_3_1__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Detail__41_TopTransStiffWeb_LeftTub[Index] = mDetail__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Gamma__41_TopTransStiffWeb_LeftTub[Index] = mGamma__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.DeltaF__41_TopTransStiffWeb_LeftTub[Index] = mDeltaF__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb_LeftTub[Index] = mRatio__41_TopTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.ADTT_SL__41_TopTransStiffWeb_RightTub[Index] = mADDT_SL__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.FatigueType__41_TopTransStiffWeb_RightTub[Index] = mFatigueType__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__41_TopTransStiffWeb_RightTub[Index] = mNominalFatigueResistance__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__41_TopTransStiffWeb_RightTub[Index] = mCheck_6_6_1_2_2__41_TopTransStiffWeb_RightTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__41_TopTransStiffWeb_RightTub[Index] = mCheck_6_10_5_3_1__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Detail__41_TopTransStiffWeb_RightTub[Index] = mDetail__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Gamma__41_TopTransStiffWeb_RightTub[Index] = mGamma__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.DeltaF__41_TopTransStiffWeb_RightTub[Index] = mDeltaF__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Ratio__41_TopTransStiffWeb_RightTub[Index] = mRatio__41_TopTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.ADTT_SL__41_BottomTransStiffWeb[Index] = mADDT_SL__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.FatigueType__41_BottomTransStiffWeb[Index] = mFatigueType__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.NominalFatigueResistance__41_BottomTransStiffWeb[Index] = mNominalFatigueResistance__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__41_BottomTransStiffWeb[Index] = mCheck_6_6_1_2_2__41_BottomTransStiffWeb;
            Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb[Index] = mCheck_6_10_5_3_1__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.Detail__41_BottomTransStiffWeb[Index] = mDetail__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.Gamma__41_BottomTransStiffWeb[Index] = mGamma__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.DeltaF__41_BottomTransStiffWeb[Index] = mDeltaF__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb[Index] = mRatio__41_BottomTransStiffWeb;
            Results.FatigueIntermediateResults.ADTT_SL__41_BottomTransStiffWeb_LeftTub[Index] = mADDT_SL__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.FatigueType__41_BottomTransStiffWeb_LeftTub[Index] = mFatigueType__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__41_BottomTransStiffWeb_LeftTub[Index] = mNominalFatigueResistance__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__41_BottomTransStiffWeb_LeftTub[Index] = mCheck_6_6_1_2_2__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub[Index] = mCheck_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Detail__41_BottomTransStiffWeb_LeftTub[Index] = mDetail__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Gamma__41_BottomTransStiffWeb_LeftTub[Index] = mGamma__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.DeltaF__41_BottomTransStiffWeb_LeftTub[Index] = mDeltaF__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb_LeftTub[Index] = mRatio__41_BottomTransStiffWeb_LeftTub;
            Results.FatigueIntermediateResults.ADTT_SL__41_BottomTransStiffWeb_RightTub[Index] = mADDT_SL__41_BottomTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.FatigueType__41_BottomTransStiffWeb_RightTub[Index] = mFatigueType__41_BottomTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__41_BottomTransStiffWeb_RightTub[Index] = mNominalFatigueResistance__41_BottomTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__41_BottomTransStiffWeb_RightTub[Index] = mCheck_6_6_1_2_2__41_BottomTransStiffWeb_RightTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__41_BottomTransStiffWeb_RightTub[Index] = mCheck_6_10_5_3_1__41_BottomTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Detail__41_BottomTransStiffWeb_RightTub[Index] = mDetail__41_BottomTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Gamma__41_BottomTransStiffWeb_RightTub[Index] = mGamma__41_BottomTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.DeltaF__41_BottomTransStiffWeb_RightTub[Index] = mDeltaF__41_BottomTransStiffWeb_RightTub;
            Results.FatigueIntermediateResults.Ratio__41_BottomTransStiffWeb_RightTub[Index] = mRatio__41_BottomTransStiffWeb_RightTub;
            // The last two blocks exist only in tub form. Tub is part of the detail name rather
            // than a _LeftTub or _RightTub suffix, so these blocks have no left/right split.
            Results.FatigueIntermediateResults.ADTT_SL__LongitStressLongWarpTopTub[Index] = mADDT_SL__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.FatigueType__LongitStressLongWarpTopTub[Index] = mFatigueType__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__LongitStressLongWarpTopTub[Index] = mNominalFatigueResistance__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__LongitStressLongWarpTopTub[Index] = mCheck_6_6_1_2_2__LongitStressLongWarpTopTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpTopTub[Index] = mCheck_6_10_5_3_1__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.Detail__LongitStressLongWarpTopTub[Index] = mDetail__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.Gamma__LongitStressLongWarpTopTub[Index] = mGamma__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.DeltaF__LongitStressLongWarpTopTub[Index] = mDeltaF__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.Ratio__LongitStressLongWarpTopTub[Index] = mRatio__LongitStressLongWarpTopTub;
            Results.FatigueIntermediateResults.ADTT_SL__LongitStressLongWarpBottomTub[Index] = mADDT_SL__LongitStressLongWarpBottomTub;
            Results.FatigueIntermediateResults.FatigueType__LongitStressLongWarpBottomTub[Index] = mFatigueType__LongitStressLongWarpBottomTub;
            Results.FatigueIntermediateResults.NominalFatigueResistance__LongitStressLongWarpBottomTub[Index] = mNominalFatigueResistance__LongitStressLongWarpBottomTub;
            Results.FatigueIntermediateResults.Check_6_6_1_2_2__LongitStressLongWarpBottomTub[Index] = mCheck_6_6_1_2_2__LongitStressLongWarpBottomTub;
            Results.FatigueCapacities.Check_6_10_5_3_1__LongitStressLongWarpBottomTub[Index] = mCheck_6_10_5_3_1__LongitStressLongWarpBottomTub;
            Results.FatigueIntermediateResults.Detail__LongitStressLongWarpBottomTub[Index] = mDetail__LongitStressLongWarpBottomTub;
            Results.FatigueIntermediateResults.Gamma__LongitStressLongWarpBottomTub[Index] = mGamma__LongitStressLongWarpBottomTub;
            Results.FatigueIntermediateResults.DeltaF__LongitStressLongWarpBottomTub[Index] = mDeltaF__LongitStressLongWarpBottomTub;
            Results.FatigueIntermediateResults.Ratio__LongitStressLongWarpBottomTub[Index] = mRatio__LongitStressLongWarpBottomTub;
            // A run of 19 tub fatigue values follows, copied one to one from members of the same
            // names. FdTop/FdBottom, SigmaTTop/SigmaTBottom and SigmaWTop/SigmaWBottom are each
            // written as Top-then-Bottom pairs.
            Results.FatigueIntermediateResults.DaFatigueTub[Index] = mDaFatigueTub;
            Results.FatigueIntermediateResults.DbFatigueTub[Index] = mDbFatigueTub;
            Results.FatigueIntermediateResults.d0FatigueTub[Index] = md0FatigueTub;
            Results.FatigueIntermediateResults.NAFatigueTub[Index] = mNAFatigueTub;
            Results.FatigueIntermediateResults.IsFatigueTub[Index] = mIsFatigueTub;
            Results.FatigueIntermediateResults.DcFatigueTub[Index] = mDcFatigueTub;
            Results.FatigueIntermediateResults.VFatigueTub[Index] = mVFatigueTub;
            Results.FatigueIntermediateResults.Delta1FatigueTub[Index] = mDelta1FatigueTub;
            Results.FatigueIntermediateResults.FdTopFatigueTub[Index] = mFdTopFatigueTub;
            Results.FatigueIntermediateResults.FdBottomFatigueTub[Index] = mFdBottomFatigueTub;
            Results.FatigueIntermediateResults.BetaFatigueWarpStressTub[Index] = mBetaFatigueWarpStressTub;
            Results.FatigueIntermediateResults.DeltaBFatigueTub[Index] = mDeltaBFatigueTub;
            Results.FatigueIntermediateResults.QFatigueTub[Index] = mQFatigueTub;
            Results.FatigueIntermediateResults.CtFatigueTub[Index] = mCtFatigueTub;
            Results.FatigueIntermediateResults.SigmaTTopFatigueTub[Index] = mSigmaTTopFatigueTub;
            Results.FatigueIntermediateResults.SigmaTBottomFatigueTub[Index] = mSigmaTBottomFatigueTub;
            Results.FatigueIntermediateResults.CwFatigueTub[Index] = mCwFatigueTub;
            Results.FatigueIntermediateResults.SigmaWTopFatigueTub[Index] = mSigmaWTopFatigueTub;
            Results.FatigueIntermediateResults.SigmaWBottomFatigueTub[Index] = mSigmaWBottomFatigueTub;
            // For both Top and Bottom, the transverse bending stress range writes a Detail… value
            // to FatigueIntermediateResults and a Check… value to FatigueCapacities. The two
            // intermediate values come first, then the two capacities.
            Results.FatigueIntermediateResults.DetailCheckTranverseBendingStressRangeForTop[Index] = mDetailCheckTranverseBendingStressRangeForTop;
            Results.FatigueIntermediateResults.DetailCheckTranverseBendingStressRangeForBottom[Index] = mDetailCheckTranverseBendingStressRangeForBottom;
            Results.FatigueCapacities.CheckTranverseBendingStressRangeForTop[Index] = mCheckTranverseBendingStressRangeForTop;
            Results.FatigueCapacities.CheckTranverseBendingStressRangeForBottom[Index] = mCheckTranverseBendingStressRangeForBottom;
            // The shear-connector fatigue values are written outside the nine-member block
            // pattern. The pitch result is an intermediate, while Pitch24ShearConn and
            // PitchConDIAShearConn are stored as capacities.
            Results.FatigueIntermediateResults.VFatShearConn[Index] = mVFatShearConn;
            Results.FatigueIntermediateResults.FFat1ShearConn[Index] = mFFat1ShearConn;
            Results.FatigueIntermediateResults.FFat2ShearConn[Index] = mFFat2ShearConn;
            Results.FatigueIntermediateResults.FFatShearConn[Index] = mFFatShearConn;
            Results.FatigueIntermediateResults.VSrShearConn[Index] = mVSrShearConn;
            Results.FatigueIntermediateResults.PitchResultShearConn[Index] = mPitchResultShearConn;
            Results.FatigueCapacities.Pitch24ShearConn[Index] = mPitch24ShearConn;
            Results.FatigueCapacities.PitchConDIAShearConn[Index] = mPitchConDIAShearConn;
            // This target is spelled ADDT_SL_ShearConn, matching its source, unlike the ADTT_SL__
            // targets in the detail blocks. It also has a single underscore before the detail name
            // instead of two.
            Results.FatigueIntermediateResults.ADDT_SL_ShearConn[Index] = mADDT_SL_ShearConn;
            Results.FatigueIntermediateResults.FatigueTypeShearConn[Index] = mFatigueTypeShearConn;
            // NoOfCycles, AlphaZr, BetaZr, Zr and NAC are copied as separate values. Zr is not
            // rebuilt from AlphaZr and BetaZr here.
            Results.FatigueIntermediateResults.NoOfCyclesShearConn[Index] = mNoOfCyclesShearConn;
            Results.FatigueIntermediateResults.AlphaZrShearConn[Index] = mAlphaZrShearConn;
            Results.FatigueIntermediateResults.BetaZrShearConn[Index] = mBetaZrShearConn;
            Results.FatigueIntermediateResults.ZrShearConn[Index] = mZrShearConn;
            Results.FatigueIntermediateResults.NACShearConn[Index] = mNACShearConn;
            // Strength capacities are four single values with no tub split: the two flange yield
            // limits, the web slenderness limit and the flange moment-of-inertia ratio.
            Results.StrengthCapacities.FyFlBottomLimit[Index] = mFyFlBottomLimit;
            Results.StrengthCapacities.FyFlTopLimit[Index] = mFyFlTopLimit;
            Results.StrengthCapacities.WebSlendLimitNoncomp[Index] = mWebSlendLimitNoncomp;
            Results.StrengthCapacities.FlangesMomentInertiaRatio[Index] = mFlangesMomentInertiaRatio;
            // Of the strength overall checks, only 6_11_6_2_2 has LeftTub and RightTub forms.
            // 6_10_6_2_2 and 6_10_6_2_3 are written once.
            Results.StrengthIntermediateResults.OverallCheck_6_10_6_2_2[Index] = mOverallCheck_6_10_6_2_2;
            Results.StrengthIntermediateResults.OverallCheck_6_10_6_2_3[Index] = mOverallCheck_6_10_6_2_3;
            Results.StrengthIntermediateResults.OverallCheck_6_11_6_2_2_LeftTub[Index] = mOverallCheck_6_11_6_2_2_LeftTub;
            Results.StrengthIntermediateResults.OverallCheck_6_11_6_2_2_RightTub[Index] = mOverallCheck_6_11_6_2_2_RightTub;
            // Thirteen shear-connector strength values are copied in one run. A p family (P1p,
            // P2p, Pp, Fp) is followed by an n family (P1n, P2n, Pn), then Pt, Ft, P, Qr and N.
            // Each comes from its own member, and none is computed from the others here.
            Results.StrengthIntermediateResults.QnShearConnector[Index] = mQnShearConnector;
            Results.StrengthIntermediateResults.P1pShearConn[Index] = mP1pShearConn;
            Results.StrengthIntermediateResults.P2pShearConn[Index] = mP2pShearConn;
            Results.StrengthIntermediateResults.PpShearConn[Index] = mPpShearConn;
            Results.StrengthIntermediateResults.FpShearConn[Index] = mFpShearConn;
            Results.StrengthIntermediateResults.P1nShearConn[Index] = mP1nShearConn;
            Results.StrengthIntermediateResults.P2nShearConn[Index] = mP2nShearConn;
            Results.StrengthIntermediateResults.PnShearConn[Index] = mPnShearConn;
            Results.StrengthIntermediateResults.PtShearConn[Index] = mPtShearConn;
            Results.StrengthIntermediateResults.FtShearConn[Index] = mFtShearConn;
            Results.StrengthIntermediateResults.PShearConnector[Index] = mPShearConnector;
            Results.StrengthIntermediateResults.QrShearConn[Index] = mQrShearConn;
            Results.StrengthIntermediateResults.NShearConn[Index] = mNShearConn;
            // Positive-flexure results pair a base check with Mn, which has LeftTub and RightTub
            // variants. The tub checks carry the 6_11 prefix, while the base check carries 6_10.
            Results.FlexuralPosCapacities.Check_6_10_7_1_1_1[Index] = mCheck_6_10_7_1_1_1;
            Results.FlexuralPosIntermediateResults.Mn[Index] = mMn;
            Results.FlexuralPosIntermediateResults.MnLeftTub[Index] = mMnLeftTub;
            Results.FlexuralPosIntermediateResults.MnRightTub[Index] = mMnRightTub;
            Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_LeftTub[Index] = mCheck_6_11_7_1_1_1_LeftTub;
            Results.FlexuralPosCapacities.Check_6_11_7_1_1_1_RightTub[Index] = mCheck_6_11_7_1_1_1_RightTub;
            // The two base 6_10_7_2_1 checks are followed by their tub forms under the 6_11
            // prefix, each split Left and Right: four writes.
            Results.FlexuralPosCapacities.Check_6_10_7_2_1_1[Index] = mCheck_6_10_7_2_1_1;
            Results.FlexuralPosCapacities.Check_6_10_7_2_1_2[Index] = mCheck_6_10_7_2_1_2;
            Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[Index] = mCheck_6_11_7_2_1_1_LeftTub;
            Results.FlexuralPosCapacities.Check_6_11_7_2_1_1_RightTub[Index] = mCheck_6_11_7_2_1_1_RightTub;
            Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_LeftTub[Index] = mCheck_6_11_7_2_1_2_LeftTub;
            Results.FlexuralPosCapacities.Check_6_11_7_2_1_2_RightTub[Index] = mCheck_6_11_7_2_1_2_RightTub;
            // Torsion shear stress and delta are each stored separately for compression and
            // tension within positive flexure.
            Results.FlexuralPosIntermediateResults.StVenantTorsionShearStressTubCompressionPosFlex[Index] = mStVenantTorsionShearStressTubCompressionPosFlex;
            Results.FlexuralPosIntermediateResults.StVenantTorsionShearStressTubTensionPosFlex[Index] = mStVenantTorsionShearStressTubTensionPosFlex;
            Results.FlexuralPosIntermediateResults.DeltaPosFlexureResTubCompressionPosFlex[Index] = mDeltaPosFlexureResTubCompressionPosFlex;
            Results.FlexuralPosIntermediateResults.DeltaPosFlexureResTubTensionPosFlex[Index] = mDeltaPosFlexureResTubTensionPosFlex;
            Results.FlexuralPosCapacities.CheckFSlabAgainstFPrimC[Index] = mCheckFSlabAgainstFPrimC;
            // FnFl is written as C and T, then CLeftTub, CRightTub, TLeftTub and TRightTub. The
            // tub writes are grouped by C/T, not by side.
            Results.FlexuralPosIntermediateResults.FnFlC[Index] = mFnFlC;
            Results.FlexuralPosIntermediateResults.FnFlT[Index] = mFnFlT;
            Results.FlexuralPosIntermediateResults.FnFlCLeftTub[Index] = mFnFlCLeftTub;
            Results.FlexuralPosIntermediateResults.FnFlCRightTub[Index] = mFnFlCRightTub;
            Results.FlexuralPosIntermediateResults.FnFlTLeftTub[Index] = mFnFlTLeftTub;
            Results.FlexuralPosIntermediateResults.FnFlTRightTub[Index] = mFnFlTRightTub;
            // DuctilityRequirement is the last positive-flexure capacity and has no tub split.
            Results.FlexuralPosCapacities.DuctilityRequirement[Index] = mDuctilityRequirement;
            // Among the negative-flexure capacities, only the discretely braced compression value
            // is split into FLB and LTB components. The other three are single values.
            Results.FlexuralNegCapacities.DiscretelyBracedFlangeC[Index] = mDiscretelyBracedFlangeC;
            Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_FLB[Index] = mDiscretelyBracedFlangeC_FLB;
            Results.FlexuralNegCapacities.DiscretelyBracedFlangeC_LTB[Index] = mDiscretelyBracedFlangeC_LTB;
            Results.FlexuralNegCapacities.DiscretelyBracedFlangeT[Index] = mDiscretelyBracedFlangeT;
            Results.FlexuralNegCapacities.ContinuouslyBracedFlangeC[Index] = mContinuouslyBracedFlangeC;
            Results.FlexuralNegCapacities.ContinuouslyBracedFlangeT[Index] = mContinuouslyBracedFlangeT;
            // LambdaF, LambdaPF and LambdaRF are copied as three separate values. Their tub
            // counterparts are written further down.
            Results.FlexuralIntermediateResults.LambdaF[Index] = mLambdaF;
            Results.FlexuralIntermediateResults.LambdaPF[Index] = mLambdaPF;
            Results.FlexuralIntermediateResults.LambdaRF[Index] = mLambdaRF;
            Results.FlexuralIntermediateResults.FncFLB[Index] = mFncFLB;
            Results.FlexuralIntermediateResults.FncLTB[Index] = mFncLTB;
            // IsNonPrismaticPOI and IsNonPrismaticOnlyDueToCompression are stored as two
            // independent flags. Neither is derived from the other here.
            Results.FlexuralIntermediateResults.IsNonPrismaticPOI[Index] = mIsNonPrismaticPOI;
            Results.FlexuralIntermediateResults.IsNonPrismaticOnlyDueToCompression[Index] = mIsNonPrismaticOnlyDueToCompression;
            // The D641 checks are written with the _Right forms first, then the plain forms. Both
            // the _2 and the _4 variants exist in each form.
            Results.FlexuralIntermediateResults.Check_D641_2_Right[Index] = mCheck_D641_2_Right;
            Results.FlexuralIntermediateResults.Check_D641_4_Right[Index] = mCheck_D641_4_Right;
            Results.FlexuralIntermediateResults.Check_D641_2[Index] = mCheck_D641_2;
            Results.FlexuralIntermediateResults.Check_D641_4[Index] = mCheck_D641_4;
            // FncTotal, Lp and Lr are read from mFncTotal, mLp and mLr. The Appendix A6 Lp and Lr
            // results come from different members.
            Results.FlexuralIntermediateResults.FncTotal[Index] = mFncTotal;
            Results.FlexuralIntermediateResults.Lp[Index] = mLp;
            Results.FlexuralIntermediateResults.Lr[Index] = mLr;
            // The Cb values are one CbStresses, then Cbf1, Cbf2, Cbf0 in that order, then
            // CbfBegin, CbfMid and CbfEnd. CbMoments is a separate value, written in the Appendix
            // A6 group.
            Results.FlexuralIntermediateResults.CbStresses[Index] = mCbStresses;
            Results.FlexuralIntermediateResults.Cbf1[Index] = mCbf1;
            Results.FlexuralIntermediateResults.Cbf2[Index] = mCbf2;
            Results.FlexuralIntermediateResults.Cbf0[Index] = mCbf0;
            Results.FlexuralIntermediateResults.CbfBegin[Index] = mCbfBegin;
            Results.FlexuralIntermediateResults.CbfMid[Index] = mCbfMid;
            Results.FlexuralIntermediateResults.CbfEnd[Index] = mCbfEnd;
            // mRt fills FlexuralIntermediateResults.Rt here. It also fills
            // AppendixA6IntermediateResults.RtResult, so both slots always receive the same value
            // in this method.
            Results.FlexuralIntermediateResults.Fcr[Index] = mFcr;
            Results.FlexuralIntermediateResults.Rt[Index] = mRt;
            Results.FlexuralIntermediateResults.Fnt[Index] = mFnt;
            // The tub Lp, Lr, Fcr and Rt values are written in Left/Right pairs, one pair per
            // quantity.
            Results.FlexuralIntermediateResults.LpLeftTub[Index] = mLpLeftTub;
            Results.FlexuralIntermediateResults.LpRightTub[Index] = mLpRightTub;
            Results.FlexuralIntermediateResults.LrLeftTub[Index] = mLrLeftTub;
            Results.FlexuralIntermediateResults.LrRightTub[Index] = mLrRightTub;
            Results.FlexuralIntermediateResults.FcrLeftTub[Index] = mFcrLeftTub;
            Results.FlexuralIntermediateResults.FcrRightTub[Index] = mFcrRightTub;
            Results.FlexuralIntermediateResults.RtLeftTub[Index] = mRtLeftTub;
            Results.FlexuralIntermediateResults.RtRightTub[Index] = mRtRightTub;
            // The negative-flexure tub values run from torsion shear stress and delta through Fyr,
            // K, Ks, the three lambdas, the K1/K2 Fcv factors, Fcv, Fcb, Fnc and Fnt. Each is
            // copied directly.
            Results.FlexuralIntermediateResults.StVenantTorsionShearStressTubCompressionNegFlex[Index] = mStVenantTorsionShearStressTubCompressionNegFlex;
            Results.FlexuralIntermediateResults.DeltaNegFlexCompressionTub[Index] = mDeltaNegFlexCompressionTub;
            Results.FlexuralIntermediateResults.FyrTub[Index] = mFyrTub;
            Results.FlexuralIntermediateResults.KNegFlexTub[Index] = mKNegFlexTub;
            Results.FlexuralIntermediateResults.KsTub[Index] = mKsTub;
            Results.FlexuralIntermediateResults.LambdaFTub[Index] = mLambdaFTub;
            Results.FlexuralIntermediateResults.LambdaPFTub[Index] = mLambdaPFTub;
            Results.FlexuralIntermediateResults.LambdaRFTub[Index] = mLambdaRFTub;
            Results.FlexuralIntermediateResults.K1FcvTub[Index] = mK1FcvTub;
            Results.FlexuralIntermediateResults.K2FcvTub[Index] = mK2FcvTub;
            Results.FlexuralIntermediateResults.FcvTub[Index] = mFcvTub;
            Results.FlexuralIntermediateResults.FcbTub[Index] = mFcbTub;
            Results.FlexuralIntermediateResults.FncTub[Index] = mFncTub;
            Results.FlexuralIntermediateResults.FntTub[Index] = mFntTub;
            // Three tub negative-flexure checks go to FlexuralNegCapacities, after their
            // intermediate values above.
            Results.FlexuralNegCapacities.Check_6_11_8_1_1_Tub[Index] = mCheck_6_11_8_1_1_Tub;
            Results.FlexuralNegCapacities.Check_6_11_8_1_2_Tub[Index] = mCheck_6_11_8_1_2_Tub;
            Results.FlexuralNegCapacities.Check_6_11_8_2_3_Tub[Index] = mCheck_6_11_8_2_3_Tub;
            // Web slenderness is stored both as a value and as a check.
            // IsWebFailingWithMaxWebThickness follows, copied from its own member.
            Results.ShearIntermediateResults.WebSlenderness[Index] = mWebSlenderness;
            Results.ShearIntermediateResults.WebSlendernessCheck[Index] = mWebSlendernessCheck;
            Results.ShearIntermediateResults.IsWebFailingWithMaxWebThickness[Index] = mIsWebFailingWithMaxWebThickness;
            // LongitudinalStiffenerReqd sits among the shear writes but is stored in
            // BasicIntermediateResults.
            Results.BasicIntermediateResults.LongitudinalStiffenerReqd[Index] = mLongitudinalStiffenerReqd;
            // Vn appears three times in this group: VnWithInitialThickness, VnWithReqd and Vn
            // itself. Each is read from a distinct member.
            Results.ShearIntermediateResults.VnWithInitialThickness[Index] = mVnWithInitialThickness;
            Results.ShearIntermediateResults.d0_max_Stiffened[Index] = md0_max_Stiffened;
            Results.ShearIntermediateResults.TwMinUnstiffenedWeb[Index] = mTwMinUnstiffenedWeb;
            // Required web thickness and maximum stiffener spacing are written as a pair for each
            // web kind. The target names match their source member names exactly.
            Results.ShearIntermediateResults.TwTransverslyStiffenedWeb[Index] = mTwTransverslyStiffenedWeb;
            Results.ShearIntermediateResults.MaxStiffenerSpacingForTransverslyStiffenedWeb[Index] = mMaxStiffenerSpacingForTransverslyStiffenedWeb;
            Results.ShearIntermediateResults.TwLongditudianallyStiffenedWeb[Index] = mTwLongditudianallyStiffenedWeb;
            Results.ShearIntermediateResults.MaxStiffenerSpacingForLongditudianallyStiffenedWeb[Index] = mMaxStiffenerSpacingForLongditudianallyStiffenedWeb;
            Results.ShearIntermediateResults.VnWithReqd[Index] = mVnWithReqd;
            Results.ShearIntermediateResults.PanelProportioned[Index] = mPanelProportioned;
            // This K is written from mKShear, not mK, so it is independent of
            // GeneralIntermediateResults.K above.
            Results.ShearIntermediateResults.K[Index] = mKShear;
            Results.ShearIntermediateResults.C[Index] = mC;
            Results.ShearIntermediateResults.Vp[Index] = mVp;
            Results.ShearIntermediateResults.Vcr[Index] = mVcr;
            Results.ShearIntermediateResults.Vn[Index] = mVn;
            // The base Check_6_10_9_1 is stored in ShearIntermediateResults. Its tub form two
            // blocks down goes to ShearCapacities, the only write to that group in this method.
            Results.ShearIntermediateResults.Check_6_10_9_1[Index] = mCheck_6_10_9_1;
            Results.ShearIntermediateResults.PhiV[Index] = mPhiV;
            Results.ShearIntermediateResults.WebTransversalStiffenerClass[Index] = mWebTransversalStiffenerClass;
            // The tub shear values cover only PanelProportioned and Vn, each Left and Right.
            Results.ShearIntermediateResults.PanelProportionedLeftTub[Index] = mPanelProportionedLeftTub;
            Results.ShearIntermediateResults.PanelProportionedRightTub[Index] = mPanelProportionedRightTub;
            Results.ShearIntermediateResults.VnLeftTub[Index] = mVnLeftTub;
            Results.ShearIntermediateResults.VnRightTub[Index] = mVnRightTub;
            Results.ShearCapacities.Check_6_10_9_1_Tub[Index] = mCheck_6_10_9_1_Tub;
            // The Appendix A6 group starts with M0, M1, M2 and CbMoments, copied from members of
            // the same names.
            Results.AppendixA6IntermediateResults.M0[Index] = mM0;
            Results.AppendixA6IntermediateResults.M1[Index] = mM1;
            Results.AppendixA6IntermediateResults.M2[Index] = mM2;
            Results.AppendixA6IntermediateResults.CbMoments[Index] = mCbMoments;
            // Each of the four 6_1_x overall checks is followed by a matching _Ratio value. 6_2_1
            // also has a ratio, while OverallCheck_6_1 and 6_2_2 have none.
            Results.AppendixA6IntermediateResults.OverallCheck_6_1[Index] = mOverallCheck_6_1;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1[Index] = mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio[Index] = mOverallCheckSectionsDiscreteBracedCompFlanges_6_1_1_Ratio;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2[Index] = mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio[Index] = mOverallCheckSectionsDiscreteBracedTensFlanges_6_1_2_Ratio;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3[Index] = mOverallCheckSectionsContBracedCompFlanges_6_1_3;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio[Index] = mOverallCheckSectionsContBracedCompFlanges_6_1_3_Ratio;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4[Index] = mOverallCheckSectionsContBracedTensFlanges_6_1_4;
            Results.AppendixA6IntermediateResults.OverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio[Index] = mOverallCheckSectionsContBracedTensFlanges_6_1_4_Ratio;
            // Rpt and Rpc are written as a pair between the 6_1 checks and the 6_2 web
            // qualification checks.
            Results.AppendixA6IntermediateResults.Rpt[Index] = mRpt;
            Results.AppendixA6IntermediateResults.Rpc[Index] = mRpc;
            Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1[Index] = mOverallCheckCompactWebSectionQualification_6_2_1;
            Results.AppendixA6IntermediateResults.OverallCheckCompactWebSectionQualification_6_2_1_Ratio[Index] = mOverallCheckCompactWebSectionQualification_6_2_1_Ratio;
            Results.AppendixA6IntermediateResults.OverallCheckNonCompactWebSectionQualification_6_2_2[Index] = mOverallCheckNonCompactWebSectionQualification_6_2_2;
            // Mnc, MncLateralTorsion and Mnt come from unprefixed members. The Phi… results that
            // follow come from mA6-prefixed members.
            Results.AppendixA6IntermediateResults.Mnc[Index] = mMnc;
            Results.AppendixA6IntermediateResults.MncLateralTorsion[Index] = mMncLateralTorsion;
            Results.AppendixA6IntermediateResults.Mnt[Index] = mMnt;
            // Members prefixed mA6 feed targets without that prefix. PhiMnc has Local and
            // LateralTorsion variants, alongside PhiMnt and the PhiRpcMyc and PhiRptMyt results.
            Results.AppendixA6IntermediateResults.PhiMncResult[Index] = mA6PhiMncResult;
            Results.AppendixA6IntermediateResults.PhiMncLocalResult[Index] = mA6PhiMncLocalResult;
            Results.AppendixA6IntermediateResults.PhiMncLateralTorsionResult[Index] = mA6PhiMncLateralTorsionResult;
            Results.AppendixA6IntermediateResults.PhiMntResult[Index] = mA6PhiMntResult;
            Results.AppendixA6IntermediateResults.PhiRpcMycResult[Index] = mA6PhiRpcMycResult;
            Results.AppendixA6IntermediateResults.PhiRptMytResult[Index] = mA6PhiRptMytResult;
            Results.AppendixA6IntermediateResults.DcpTwResult[Index] = mA6DcpTwResult;
            Results.AppendixA6IntermediateResults.LambdaPwDcpResult[Index] = mA6LambdaPwDcpResult;
            Results.AppendixA6IntermediateResults.LambdaPwDcResult[Index] = mA6LambdaPwDcResult;
            Results.AppendixA6IntermediateResults.LambdaRwResult[Index] = mA6LambdaRwResult;
            Results.AppendixA6IntermediateResults.LambdaWResult[Index] = mA6DcpTwResult;
            // LrResult and LpResult come from mA6LrResult and mA6LpResult, not from mLr and mLp,
            // which filled FlexuralIntermediateResults.Lr and Lp. The two groups can therefore
            // differ.
            Results.AppendixA6IntermediateResults.LrResult[Index] = mA6LrResult;
            Results.AppendixA6IntermediateResults.LpResult[Index] = mA6LpResult;
            Results.AppendixA6IntermediateResults.FcrResult[Index] = mA6FcrResult;
            Results.AppendixA6IntermediateResults.JResult[Index] = mA6JResult;
            // RtResult reads mRt, the same member that filled FlexuralIntermediateResults.Rt.
            Results.AppendixA6IntermediateResults.RtResult[Index] = mRt;
            // Each B6 family writes its numbered checks to AppendixB6Capacities and its overall
            // check to AppendixB6IntermediateResults. B_6_2_3 and B_6_2_6 have only an overall
            // check here.
            Results.AppendixB6Capacities.Check_B_6_2_1_1[Index] = mCheck_B_6_2_1_1;
            Results.AppendixB6Capacities.Check_B_6_2_1_2[Index] = mCheck_B_6_2_1_2;
            Results.AppendixB6Capacities.Check_B_6_2_1_3[Index] = mCheck_B_6_2_1_3;
            Results.AppendixB6IntermediateResults.OverallCheck_B_6_2_1[Index] = mOverallCheck_B_6_2_1;
            Results.AppendixB6Capacities.Check_B_6_2_2_1[Index] = mCheck_B_6_2_2_1;
            Results.AppendixB6Capacities.Check_B_6_2_2_2[Index] = mCheck_B_6_2_2_2;
            Results.AppendixB6IntermediateResults.OverallCheck_B_6_2_2[Index] = mOverallCheck_B_6_2_2;
            Results.AppendixB6IntermediateResults.OverallCheck_B_6_2_3[Index] = mOverallCheck_B_6_2_3;
            Results.AppendixB6Capacities.Check_B_6_2_4_1[Index] = mCheck_B_6_2_4_1;
            Results.AppendixB6IntermediateResults.OverallCheck_B_6_2_4[Index] = mOverallCheck_B_6_2_4;
            Results.AppendixB6Capacities.Check_B_6_2_5_1[Index] = mCheck_B_6_2_5_1;
            Results.AppendixB6IntermediateResults.OverallCheck_B_6_2_5[Index] = mOverallCheck_B_6_2_5;
            Results.AppendixB6IntermediateResults.OverallCheck_B_6_2_6[Index] = mOverallCheck_B_6_2_6;
            // The four controlling load-rating values are written for the base section first, then
            // again with a Tub suffix. That makes eight writes from eight distinct members.
            Results.LoadRatingIntermediateResults.ControllingLRMomentResistance[Index] = mControllingLRMomentResistance;
            Results.LoadRatingIntermediateResults.ControllingLRShearResistance[Index] = mControllingLRShearResistance;
            Results.LoadRatingIntermediateResults.ControllingMomentLRFactor[Index] = mControllingMomentLRFactor;
            Results.LoadRatingIntermediateResults.ControllingShearLRFactor[Index] = mControllingShearLRFactor;
            Results.LoadRatingIntermediateResults.ControllingLRMomentResistanceTub[Index] = mControllingLRMomentResistanceTub;
            Results.LoadRatingIntermediateResults.ControllingLRShearResistanceTub[Index] = mControllingLRShearResistanceTub;
            Results.LoadRatingIntermediateResults.ControllingMomentLRFactorTub[Index] = mControllingMomentLRFactorTub;
            Results.LoadRatingIntermediateResults.ControllingShearLRFactorTub[Index] = mControllingShearLRFactorTub;
            // The LrRep suffix is dropped on the way: mPhiCLrRep feeds PhiC, and mPhiSLrRep feeds
            // PhiS. The same applies to three sets of four (DC1, DC2, DW, LL): plain, fl-prefixed
            // and Shear-suffixed.
            Results.LoadRatingIntermediateResults.PhiC[Index] = mPhiCLrRep;
            Results.LoadRatingIntermediateResults.PhiS[Index] = mPhiSLrRep;
            Results.LoadRatingIntermediateResults.DC1[Index] = mDC1LrRep;
            Results.LoadRatingIntermediateResults.DC2[Index] = mDC2LrRep;
            Results.LoadRatingIntermediateResults.DW[Index] = mDWLrRep;
            Results.LoadRatingIntermediateResults.LL[Index] = mLLLrRep;
            // The fl-prefixed targets start with a lowercase letter, matching their mfl… source
            // members.
            Results.LoadRatingIntermediateResults.flDC1[Index] = mflDC1LrRep;
            Results.LoadRatingIntermediateResults.flDC2[Index] = mflDC2LrRep;
            Results.LoadRatingIntermediateResults.flDW[Index] = mflDWLrRep;
            Results.LoadRatingIntermediateResults.flLL[Index] = mflLLLrRep;
            // The Shear-suffixed set repeats the DC1, DC2, DW, LL order used in the two sets
            // above.
            Results.LoadRatingIntermediateResults.DC1Shear[Index] = mDC1ShearLrRep;
            Results.LoadRatingIntermediateResults.DC2Shear[Index] = mDC2ShearLrRep;
            Results.LoadRatingIntermediateResults.DWShear[Index] = mDWShearLrRep;
            Results.LoadRatingIntermediateResults.LLShear[Index] = mLLShearLrRep;
            // Three slenderness capacities open the cross-frame group: compression limit, tension
            // limit and type. All three are copied directly.
            Results.CrossFramesCapacities.SlendernessLimitCompressionCapacity[Index] = mSlendernessLimitCompressionCapacity;
            Results.CrossFramesCapacities.SlendernessLimitTensionCapacity[Index] = mSlendernessLimitTensionCapacity;
            Results.CrossFramesCapacities.SlendernessTypeCapacity[Index] = mSlendernessTypeCapacity;
            // PeCF and PnCF are stored from their own members. The tension and compression values
            // that follow are separate writes.
            Results.CrossFramesIntermediateResults.PeCF[Index] = mPeCF;
            Results.CrossFramesIntermediateResults.PnCF[Index] = mPnCF;
            Results.CrossFramesIntermediateResults.PrTension1CF[Index] = mPrTensionCF;
            Results.CrossFramesIntermediateResults.PrTension2CF[Index] = mPrTensionCF;
            Results.CrossFramesIntermediateResults.PrTensionCF[Index] = mPrTensionCF;
            // PrCompressionCF is read from its own member, separate from the tension values above.
            Results.CrossFramesIntermediateResults.PrCompressionCF[Index] = mPrCompressionCF;
            // The single-angle efficiency, net area and reduction factor values close the direct
            // writes to Results.
            Results.CrossFramesIntermediateResults.SingleAngleMembersEffCF_6_9_4_4[Index] = mSingleAngleMembersEffCF_6_9_4_4;
            Results.CrossFramesIntermediateResults.NetAreaCF[Index] = mNetAreaCF;
            Results.CrossFramesIntermediateResults.URedFactorCF[Index] = mURedFactorCF;

            // The four follow-up calls run only after every write above, each with the same
            // Results and Index, in this order. Any of them that reads these result members sees
            // this method's values for the slot. mForce.Name still has its original text during
            // all four, because the rename comes last.
            TraceDebugData(Results, Index);
            // Input data is assigned after the debug trace step and before either summary step.
            AssignInputDataResults(Results, Index);
            // The summary step runs after input data, so any input values it relies on are already
            // in the slot.
            AssignSummaryReportsDataResults(Results, Index);
            // The overdesign summary runs last among the four steps, after the plain summary step.
            AssignSummaryReportsOverdesignDataResults(Results, Index);

            // This snippet of code is used to change the name of the force, i.e.
            // project stage. The actual project stage was entered such that
            // Pennsylvania DOT Reports can distinguish between ambiguous c flexure
            // types. This could be done more elegantly by creating a separate class
            // for each results class that overrides the Name property accordingly.
            if (mForce.Name.Contains("Ambiguous Positive Flexure Type"))
            {
                // Remove(0, 32) always strips the first 32 characters, wherever the phrase was
                // found. The phrase is 31 characters long, so a name that starts with it loses the
                // phrase plus one more character. For example, "Ambiguous Positive Flexure Type
                // Final" becomes "Final". The name must be at least 32 characters long for the
                // call to succeed. Contains is a case-sensitive ordinal match. After the strip,
                // later calls leave the name alone unless the phrase appears again.
                mForce.Name = mForce.Name.Remove(0, 32);
            }
        }
        #endregion
    }
}
