/*
 * Computes the hybrid factor Rh and the web load-shedding factor Rb for this designer. It has one
 * path for ordinary sections and one for tub sections, where the left and right webs are handled
 * separately. Each quantity comes from a private getter passed to
 * mResultCalculator.CalculateIntermediateResult, and the result is stored in a field that later
 * getters read. The order of calls therefore matters: Dn and Afn before beta, Fn before Ro, and
 * beta and Ro before Rh. The effective bottom flange width must also be stored before the tub Afn,
 * Fdc1 and Rb getters run. For tubs the smaller of the left and right values becomes the governing
 * mRh, mFdc1 or mRb. Each getter records the article or equation it applied through
 * StampReference.
 */
using SteelDesignLibrary;
using System;
using System.Linq;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {


        #region CHECK 6.10.1.10.1 HYBRID FACTOR: TUB

        /// <summary>
        /// Fills the left chain first, then the right. Within a side, Beta reads Dn and Afn, Ro
        /// reads Fn, and Rh reads Beta and Ro. If these six assignments are reordered, the later
        /// getters see null inputs and return null.
        /// </summary>
        private void ComputeHybridFactorTub()
        {
            mDnLeftTub = mResultCalculator.CalculateIntermediateResult(GetDnLeftTub);
            mAfnLeftTub = mResultCalculator.CalculateIntermediateResult(GetAfnLeftTub);
            mBetaLeftTub = mResultCalculator.CalculateIntermediateResult(GetBetaLeftTub);
            mFnLeftTub = mResultCalculator.CalculateIntermediateResult(GetFnLeftTub);
            mRoLeftTub = mResultCalculator.CalculateIntermediateResult(GetRoLeftTub);
            mRhLeftTub = mResultCalculator.CalculateIntermediateResult(GetRhLeftTub);

            mDnRightTub = mResultCalculator.CalculateIntermediateResult(GetDnRightTub);
            mAfnRightTub = mResultCalculator.CalculateIntermediateResult(GetAfnRightTub);
            mBetaRightTub = mResultCalculator.CalculateIntermediateResult(GetBetaRightTub);
            mFnRightTub = mResultCalculator.CalculateIntermediateResult(GetFnRightTub);
            mRoRightTub = mResultCalculator.CalculateIntermediateResult(GetRoRightTub);
            mRhRightTub = mResultCalculator.CalculateIntermediateResult(GetRhRightTub);

            // Keeps the smaller, more conservative Rh. When the two values are equal, the right
            // web is taken. If only one side produced a value, that side is used. If both are
            // null, mRh keeps whatever value it already had.
            if (mRhLeftTub != null && mRhRightTub != null)
            {
                if (mRhLeftTub.Value < mRhRightTub.Value)
                {
                    mRh = mRhLeftTub;
                }
                else
                {
                    mRh = mRhRightTub;
                }
            }
            else if (mRhLeftTub != null)
            {
                mRh = mRhLeftTub;
            }
            else if (mRhRightTub != null)
            {
                mRh = mRhRightTub;
            }
        }

        /// <summary>
        /// Gives the left web's flange area term Afn, taken from the flange on the side of web
        /// mid-height where the neutral axis falls. Returns null when the member or mYBottomN is
        /// missing.
        /// </summary>
        private double? GetAfnLeftTub()
        {
            if (mMember == null
                || mYBottomN == null)
                return null;

            double dHeightDeckRebar = 0;
            double dAreaOfRebarUpperLayer = 0;
            // With two or more layers, the first entry feeds dAreaOfRebarUpperLayer and the second
            // feeds dHeightDeckRebar, both read from AreaOfSteel. With exactly one layer, only the
            // first entry is used. A null list, an empty list or a null entry adds zero, and
            // layers after the second are ignored.
            if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count >= 2)
            {
                dAreaOfRebarUpperLayer = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0;
                dHeightDeckRebar = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].AreaOfSteel : 0;
            }
            else if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count == 1)
            {
                dAreaOfRebarUpperLayer = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0;
            }
            // Gives the offset of mYBottomN from the web mid-height, where mid-height sits above
            // the bottom flange thickness. A negative value puts the neutral axis below
            // mid-height. Example: yBottomN 40, web height 60 and bottom flange 2 give 40 - 30 - 2
            // = 8.
            double dDistanceNAToSectionCenter = mYBottomN.Value - mMember.GetLeftWebHeight() / 2.0 - mMember.GetFlangeBottomThickness();
            double dAfn = 0;
            // In negative flexure the deck rebar areas are added to the top flange area. In
            // positive flexure only the steel top flange counts.
            if (IsFlexureNegativeAccStresses)
            {
                if (dDistanceNAToSectionCenter < 0)
                {
                    dAfn += mMember.GetLeftTopFlangeWidth() * mMember.GetLeftTopFlangeThick() + dAreaOfRebarUpperLayer +
                        dHeightDeckRebar;
                }
                else
                {
                    // The bottom flange uses the effective width, not the full width. If
                    // mEffectiveBotFlangeWidthTub is still null, this term becomes zero and Afn is
                    // zero, so CalculateWebLoadSheddingFactorTub needs to have run before
                    // ComputeHybridFactorTub.
                    dAfn += (mEffectiveBotFlangeWidthTub != null ? mEffectiveBotFlangeWidthTub.Value : 0) * mMember.GetFlangeBottomThickness();
                }
            }
            else
            {
                if (dDistanceNAToSectionCenter < 0)
                {
                    dAfn += mMember.GetLeftTopFlangeWidth() * mMember.GetLeftTopFlangeThick();
                }
                else
                {
                    dAfn += (mEffectiveBotFlangeWidthTub != null ? mEffectiveBotFlangeWidthTub.Value : 0) * mMember.GetFlangeBottomThickness();
                }
            }
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return dAfn;
        }

        /// <summary>
        /// Right-web counterpart of GetAfnLeftTub, using the right top flange's width and
        /// thickness. The rebar handling and the bottom-flange branch are the same as on the left.
        /// </summary>
        private double? GetAfnRightTub()
        {
            if (mMember == null
                || mYBottomN == null)
                return null;

            double dHeightDeckRebar = 0;
            double dAreaOfRebarUpperLayer = 0;
            if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count >= 2)
            {
                dAreaOfRebarUpperLayer = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0;
                dHeightDeckRebar = mMember.DeckReinforcementLayersList[1] != null ? mMember.DeckReinforcementLayersList[1].AreaOfSteel : 0;
            }
            else if (mMember.DeckReinforcementLayersList != null && mMember.DeckReinforcementLayersList.Count == 1)
            {
                dAreaOfRebarUpperLayer = mMember.DeckReinforcementLayersList[0] != null ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0;
            }
            // The offset here is computed the same way as in the left-web getter, so both sides
            // choose the same flange for a given neutral-axis position.
            double dDistanceNAToSectionCenter = mYBottomN.Value - mMember.GetLeftWebHeight() / 2.0 - mMember.GetFlangeBottomThickness();
            double dAfn = 0;
            if (IsFlexureNegativeAccStresses)
            {
                if (dDistanceNAToSectionCenter < 0)
                {
                    dAfn += mMember.GetRightTopFlangeWidth() * mMember.GetRightTopFlangeThick() + dAreaOfRebarUpperLayer +
                        dHeightDeckRebar;
                }
                else
                {
                    dAfn += (mEffectiveBotFlangeWidthTub != null ? mEffectiveBotFlangeWidthTub.Value : 0) * mMember.GetFlangeBottomThickness();
                }
            }
            else
            {
                if (dDistanceNAToSectionCenter < 0)
                {
                    dAfn += mMember.GetRightTopFlangeWidth() * mMember.GetRightTopFlangeThick();
                }
                else
                {
                    dAfn += (mEffectiveBotFlangeWidthTub != null ? mEffectiveBotFlangeWidthTub.Value : 0) * mMember.GetFlangeBottomThickness();
                }
            }
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return dAfn;
        }

        /// <summary>
        /// Dn is half the web height plus the absolute neutral-axis offset from mid-height. With
        /// the offset of 8 and web height 60 from the example above, Dn = 30 + 8 = 38.
        /// </summary>
        private double? GetDnLeftTub()
        {
            if (mMember == null
                || mYBottomN == null)
                return null;

            double dThick = mMember.GetLeftWebHeight();
            double dY = mYBottomN.Value - mMember.GetLeftWebHeight() / 2.0 - mMember.GetFlangeBottomThickness();
            double dDn = dThick / 2.0 + Math.Abs(dY);
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return dDn;
        }

        /// <summary>
        /// Dn for the right web, which GetBetaRightTub reads through mDnRightTub.
        /// </summary>
        private double? GetDnRightTub()
        {
            if (mMember == null
                || mYBottomN == null)
                return null;

            double dThick = mMember.GetLeftWebHeight();
            double dY = mYBottomN.Value - mMember.GetLeftWebHeight() / 2.0 - mMember.GetFlangeBottomThickness();
            double dDn = dThick / 2.0 + Math.Abs(dY);
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return dDn;
        }

        /// <summary>
        /// Returns null until both mDnLeftTub and mAfnLeftTub exist. Beta is 2·Dn·tw / Afn.
        /// Example: Dn 38, tw 0.5 and Afn 19 give 38 / 19 = 2. A zero Afn yields an infinite beta
        /// under double division.
        /// </summary>
        private double? GetBetaLeftTub()
        {
            if (mMember == null
                || mDnLeftTub == null
                || mAfnLeftTub == null)
                return null;

            double dBeta = 0;
            double dAw = mMember.GetLeftWebThick();
            dBeta = (2 * mDnLeftTub.Value * dAw) / mAfnLeftTub.Value;
            StampReference(ELRFD06Reference.EQ_6_10_1_10_1_2);
            return dBeta;
        }

        /// <summary>
        /// Right-web beta, built from the right web thickness and the right-side Dn and Afn fields.
        /// </summary>
        private double? GetBetaRightTub()
        {
            if (mMember == null
                || mDnRightTub == null
                || mAfnRightTub == null)
                return null;

            double dBeta = 0;
            double dAw = mMember.GetRightWebThick();
            dBeta = (2 * mDnRightTub.Value * dAw) / mAfnRightTub.Value;
            StampReference(ELRFD06Reference.EQ_6_10_1_10_1_2);
            return dBeta;
        }

        /// <summary>
        /// Picks the yield strength of the same flange that GetAfnLeftTub measured. A negative
        /// offset selects the left top flange; otherwise the bottom flange is used. This keeps Fn
        /// and Afn paired.
        /// </summary>
        private double? GetFnLeftTub()
        {
            if (mMember == null || mYBottomN == null)
                return null;

            double fn = 0;
            double dY = mYBottomN.Value - mMember.GetLeftWebHeight() / 2.0 - mMember.GetFlangeBottomThickness();
            // The offset test matches the one in the Afn and Dn getters, so a neutral axis exactly
            // at mid-height (offset 0) selects the bottom flange everywhere.
            if (dY < 0)
            {
                fn = mMember.GetFyLeftTopFlange();
            }
            else
            {
                fn = mMember.GetFyFlangeBottom();
            }
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return fn;
        }

        /// <summary>
        /// Right-web Fn: the right top flange yield when the offset is negative, otherwise the
        /// bottom flange yield.
        /// </summary>
        private double? GetFnRightTub()
        {
            if (mMember == null || mYBottomN == null)
                return null;

            double fn = 0;
            double dY = mYBottomN.Value - mMember.GetLeftWebHeight() / 2.0 - mMember.GetFlangeBottomThickness();
            if (dY < 0)
            {
                fn = mMember.GetFyRightTopFlange();
            }
            else
            {
                fn = mMember.GetFyFlangeBottom();
            }
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return fn;
        }

        /// <summary>
        /// Ro is the ratio of web yield to Fn, capped at 1.0. Example: fyw 50 and Fn 70 give about
        /// 0.714, while fyw 70 and Fn 50 give 1.0.
        /// </summary>
        private double? GetRoLeftTub()
        {
            if (mMember == null
                || mFnLeftTub == null)
                return null;
            double fyw = mMember.GetFyWebLeft();
            double ro = Math.Min(fyw / mFnLeftTub.Value, 1.0);
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return ro;
        }

        /// <summary>
        /// Right-web Ro, using the right web yield strength and mFnRightTub.
        /// </summary>
        private double? GetRoRightTub()
        {
            if (mMember == null
                || mFnRightTub == null)
                return null;
            double fyw = mMember.GetFyWebRight();
            double ro = Math.Min(fyw / mFnRightTub.Value, 1.0);
            StampReference(ELRFD06Reference.ART_6_10_1_10_1);
            return ro;
        }

        /// <summary>
        /// AASHTO LRFD (6.10.1.10.1-1)
        /// </summary>
        private double? GetRhLeftTub()
        {
            // The null test runs before the homogeneous shortcut, so even a homogeneous member
            // needs beta and Ro to be available before it gets 1.0.
            if (mMember == null
                || mBetaLeftTub == null
                || mRoLeftTub == null)
                return null;

            // A homogeneous member has a single steel grade, so no hybrid reduction applies.
            if (mMember.IsHomogeneous)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_1);
                return 1.0;
            }

            double fyBotFlg = mMember.GetFyFlangeBottom();
            double fyTopFlg = mMember.GetFyLeftTopFlange();
            double fyw = mMember.GetFyWebLeft();
            // A web strictly stronger than both flanges also gives 1.0. Equal strengths fall
            // through to the formula, which still yields 1.0 because ro = 1 makes the numerator 12
            // + 2β, equal to the denominator.
            if (fyw > fyTopFlg && fyw > fyBotFlg)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_1);
                return 1.0;
            }

            double beta = mBetaLeftTub.Value;
            double ro = mRoLeftTub.Value;
            // Worked example: beta 2 and ro 0.5 give 3·0.5 − 0.125 = 1.375. The numerator is 12 +
            // 2.75 = 14.75, the denominator is 16, and Rh = 0.921875.
            double rh = (12.0 + beta * (3.0 * ro - Math.Pow(ro, 3.0))) / (12.0 + 2.0 * beta);
            StampReference(ELRFD06Reference.EQ_6_10_1_10_1_1);
            return rh;
        }

        /// <summary>
        /// AASHTO LRFD (6.10.1.10.1-1)
        /// </summary>
        private double? GetRhRightTub()
        {
            // Right-web Rh, with the same null test, shortcuts and formula, applied to the right
            // web and right top flange strengths.
            if (mMember == null
                || mBetaRightTub == null
                || mRoRightTub == null)
                return null;

            if (mMember.IsHomogeneous)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_1);
                return 1.0;
            }

            double fyBotFlg = mMember.GetFyFlangeBottom();
            double fyTopFlg = mMember.GetFyRightTopFlange();
            double fyw = mMember.GetFyWebRight();
            if (fyw > fyTopFlg && fyw > fyBotFlg)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_1);
                return 1.0;
            }

            double beta = mBetaRightTub.Value;
            double ro = mRoRightTub.Value;
            double rh = (12.0 + beta * (3.0 * ro - Math.Pow(ro, 3.0))) / (12.0 + 2.0 * beta);
            StampReference(ELRFD06Reference.EQ_6_10_1_10_1_1);
            return rh;
        }

        #endregion

        #region CHECK 6.10.1.10.2 LOAD SHEDDING FACTOR

        /// <summary>
        /// Path for ordinary sections: mFdc1 is filled before mRb. Both getters read mDPerTw, mK,
        /// mDc, mForce and the section moduli, which must already be set.
        /// </summary>
        private void CalculateWebLoadSheddingFactor()
        {
            mFdc1 = mResultCalculator.CalculateIntermediateResult(GetFdc1);
            mRb = mResultCalculator.CalculateIntermediateResult(GetWebLoadSheddingFactor);
        }

        /// <summary>
        /// Returns 0.0 instead of null for every missing input and every exempt case, so this
        /// getter never yields null. It repeats the exemption tests of GetWebLoadSheddingFactor
        /// except the force-name test. It gives a nonzero value only for a composite section with
        /// longitudinal stiffeners in positive flexure.
        /// </summary>
        private double? GetFdc1()
        {
            double dFdc1 = 0.0;

            if (mDPerTw == null || mMember == null)
                return dFdc1;

            if (IsFlexurePositiveAccStresses && mMember.HasLongitudinalStiffeners && mDPerTw.Ratio <= 1.0)
                return dFdc1;

            if (mK == null || mForce == null)
                return dFdc1;

            double dDw = mMember.GetWebDepth();
            double dTw = mMember.GetWebThickness();
            double dE = mMember.GetMaterialE();
            double dK = mK.Value;
            // The compression flange yield is the bottom flange in negative flexure and the top
            // flange otherwise.
            double dFyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            // A longitudinally stiffened web with D/tw at or below 0.95·√(E·k/Fyc) is exempt.
            if (mMember.HasLongitudinalStiffeners && dDw / dTw <= 0.95 * Math.Sqrt(dE * dK / dFyc))
                return dFdc1;

            if (mDc == null)
                return dFdc1;
            double dDc = mDc.Value;
            // Web slenderness limit 5.7·√(E/Fyc). For E 29000 and Fyc 50, √580 ≈ 24.08 and the
            // limit is about 137.3.
            double dCheckVal = 5.7 * Math.Sqrt(dE / dFyc);

            double dBfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double dTfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            // 2·Dc/tw at or below the limit means the web is not slender. Example: Dc 30 and tw
            // 0.5 give 120, which is at most 137.3.
            if (2 * dDc / dTw <= dCheckVal)
                return dFdc1;

            if (mForce.IsCompositeSection && mMember.HasLongitudinalStiffeners && IsFlexurePositiveAccStresses)
            {
                if (mForce.Mz[0] == null || mSSteelBottom == null || mSSteelTop == null)
                    return dFdc1;
                double dMz = mForce.Mz[0].Value;
                double dSc = IsFlexureNegativeAccStresses ? mSSteelBottom.Value : mSSteelTop.Value;
                // The stress is the first entry of mForce.Mz divided by the section modulus that
                // IsFlexureNegativeAccStresses selects.
                dFdc1 = dMz / dSc;
            }

            return dFdc1;
        }

        /// <summary>
        /// Returns null when a needed input is missing and 1 for each exempt case. Otherwise it
        /// returns the reduced Rb from the equation, capped at 1.
        /// </summary>
        private double? GetWebLoadSheddingFactor()
        {
            if (mDPerTw == null
                || mMember == null)
                return null;

            // Only load cases whose name contains FINAL, in any letter case because of ToUpper,
            // are reduced. Every other force gets Rb = 1 here.
            if (mForce.Name.ToUpper().Contains("FINAL") == false)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            // Exempts a longitudinally stiffened web in positive flexure whose mDPerTw.Ratio is at
            // most 1.
            if (IsFlexurePositiveAccStresses
                && mMember.HasLongitudinalStiffeners
                && mDPerTw.Ratio <= 1)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (mK == null
                || mForce == null)
                return null;

            double dDw = mMember.GetWebDepth();
            double dTw = mMember.GetWebThickness();
            double dE = mMember.GetMaterialE();
            double dK = mK.Value;
            double dFyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            if (mMember.HasLongitudinalStiffeners
                && dDw / dTw <= 0.95 * Math.Sqrt(dE * dK / dFyc))
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (mDc == null)
                return null;
            double dDc = mDc.Value;
            double dCheckVal = 5.7 * Math.Sqrt(dE / dFyc);

            double dBfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double dTfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            // Same slenderness test as in GetFdc1. Below or at the limit the web sheds no load.
            if (2 * dDc / dTw <= dCheckVal)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            double dRpc;
            // For a composite section with longitudinal stiffeners in positive flexure, the slab
            // adds bs·ts·(1 − fl/Fyc)/(3n) to the compression-flange area, with fl = Mz[0]/Sc. A
            // missing slab width or thickness counts as zero, which removes that term. A missing
            // modular ratio, moment or section modulus returns null.
            if (mForce.IsCompositeSection && mMember.HasLongitudinalStiffeners && IsFlexurePositiveAccStresses)
            {
                if (mForce.Mz[0] == null || mSSteelBottom == null || mSSteelTop == null || mModularRatio == null)
                    return null;
                double dBs = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0;
                double dTs = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;
                
                double dMz = mForce.Mz[0].Value;
                double dSc = IsFlexureNegativeAccStresses ? mSSteelBottom.Value : mSSteelTop.Value;
                double dFlb = dMz / dSc;
                double  dN = mModularRatio.Value;
                dRpc = 2 * dDc * dTw / (dBfc * dTfc + dBs * dTs * (1 - dFlb / dFyc) / (3 * dN * 1));
            }
            else
            {
                // aw = 2·Dc·tw / (bfc·tfc). Example: Dc 40, tw 0.5, bfc 16 and tfc 1 give 40 / 16
                // = 2.5.
                dRpc = 2 * dDc * dTw / (dBfc * dTfc);
            }

            // Continuing the example with 2·Dc/tw = 160 and a limit of about 137.3: 2.5 / (1200 +
            // 750) ≈ 0.00128, times about 22.7, is about 0.029, so Rb ≈ 0.971.
            double dRb = 1 - (dRpc / (1200 + 300 * dRpc)) * (2 * dDc / dTw - dCheckVal);
            // The cap keeps Rb no larger than 1 whatever the sign of the subtracted term.
            dRb = Math.Min(dRb, 1.0);
            StampReference(ELRFD06Reference.EQ_6_10_1_10_2_3);
            return dRb;
        }

        #endregion

        #region CHECK 6.10.1.10.2 LOAD SHEDDING FACTOR TUB
        /// <summary>
        /// References : 
        /// Article 6.10.1.10.2
        /// </summary>
        private void CalculateWebLoadSheddingFactorTub()
        {
            // Must come first. The tub Fdc1 and Rb getters, and the tub Afn getters, read this
            // field.
            mEffectiveBotFlangeWidthTub = mResultCalculator.CalculateIntermediateResult(GetEffBotFlangeWidthTub);
            mFdc1LeftTub = mResultCalculator.CalculateIntermediateResult(GetLeftFdc1Tub);
            mFdc1RightTub = mResultCalculator.CalculateIntermediateResult(GetRightFdc1Tub);
            // The smaller Fdc1 governs, and a tie takes the right web. A single available side is
            // used alone. If both sides are null, mFdc1 keeps its previous value.
            if (mFdc1LeftTub != null && mFdc1RightTub != null && mFdc1LeftTub.Value < mFdc1RightTub.Value)
            {
                mFdc1 = mFdc1LeftTub;
            }
            else if (mFdc1LeftTub != null && mFdc1RightTub != null && mFdc1LeftTub.Value >= mFdc1RightTub.Value)
            {
                mFdc1 = mFdc1RightTub;
            }
            else if (mFdc1LeftTub != null)
            {
                mFdc1 = mFdc1LeftTub;
            }
            else if (mFdc1RightTub != null)
            {
                mFdc1 = mFdc1RightTub;
            }

            // Rb uses the same selection: the smaller factor governs, ties go to the right web,
            // and if both sides are null mRb is left unchanged.
            mRbLeftTub = mResultCalculator.CalculateIntermediateResult(GetLeftWebLoadSheddingFactorTub);
            mRbRightTub = mResultCalculator.CalculateIntermediateResult(GetRightWebLoadSheddingFactorTub);
            if (mRbLeftTub != null && mRbRightTub != null && mRbLeftTub.Value < mRbRightTub.Value)
            {
                mRb = mRbLeftTub;
            }
            else if (mRbLeftTub != null && mRbRightTub != null && mRbLeftTub.Value >= mRbRightTub.Value)
            {
                mRb = mRbRightTub;
            }
            else if (mRbLeftTub != null)
            {
                mRb = mRbLeftTub;
            }
            else if (mRbRightTub != null)
            {
                mRb = mRbRightTub;
            }
        }

        /// <summary>
        /// Reference : Article 6.10.1.10.2
        /// </summary>
        private double? GetEffBotFlangeWidthTub()
        {
            // The full bottom flange width is limited to one fifth of EffSpanLengthTub. Example:
            // width 80 and span 300 give min(80, 60) = 60.
            if (mMember == null)
                return null;
            return Math.Min(mMember.GetFlangeBottomWidth(), mMember.EffSpanLengthTub / 5.0);
        }


        /// <summary>
        /// Left-web version of GetFdc1, returning 0.0 for each missing input or exempt case. It
        /// uses the left web's own stiffener flag, height, thickness and mDPerTwLeftTub.
        /// </summary>
        private double? GetLeftFdc1Tub()
        {
            double dFdc1 = 0.0;

            if (mMember == null || mEffectiveBotFlangeWidthTub == null || mDPerTwLeftTub == null)
                return dFdc1;

            // Each web is paired with half of the shared bottom flange. With the effective width
            // of 60 above, dEffFlgWidth is 30.
            double dEffFlgWidth = mEffectiveBotFlangeWidthTub.Value / 2;
            bool bHasLongitudinalStiffeners = mMember.LeftWebHasLongitudinalStiffners;
            if (IsFlexurePositiveAccStresses)
            {
                if (bHasLongitudinalStiffeners && mDPerTwLeftTub.Ratio <= 1.0)
                    return dFdc1;
            }

            if (mK == null || mForce == null)
                return dFdc1;

            double dDw = mMember.GetLeftWebHeight();
            double dTw = mMember.GetLeftWebThick();
            double dE = mMember.GetMaterialE();
            double dK = mK.Value;
            // In negative flexure the bottom flange is in compression; otherwise the left top
            // flange is.
            double dFyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            if (bHasLongitudinalStiffeners && dDw / dTw <= 0.95 * Math.Sqrt(dE * dK / dFyc))
                return dFdc1;

            if (mDc == null)
                return dFdc1;
            double dDc = mDc.Value;
            double dCheckVal = 5.7 * Math.Sqrt(dE / dFyc);

            double dBfc = IsFlexureNegativeAccStresses ? dEffFlgWidth : mMember.GetLeftTopFlangeWidth();
            double dTfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
            if (2 * dDc / dTw <= dCheckVal)
                return dFdc1;

            // A nonzero stress arises only when the section is composite, the left web is
            // stiffened and flexure is positive. Every other path returns 0.0.
            if (mForce.IsCompositeSection)
            {
                if (bHasLongitudinalStiffeners && IsFlexurePositiveAccStresses)
                {
                    if (mForce.Mz[0] == null || mSSteelBottom == null || mSSteelTop == null)
                        return dFdc1;
                    double dBs = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0;
                    double dTs = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

                    double dMz = mForce.Mz[0].Value;
                    double dSc = IsFlexureNegativeAccStresses ? mSSteelBottom.Value : mSSteelTop.Value;
                    dFdc1 = dMz / dSc;
                }
            }

            return dFdc1;
        }

        /// <summary>
        /// Right-web counterpart of GetLeftFdc1Tub, driven by the right web's stiffener flag,
        /// dimensions, mDPerTwRightTub and the right top flange.
        /// </summary>
        private double? GetRightFdc1Tub()
        {
            double dFdc1 = 0.0;

            if (mMember == null || mEffectiveBotFlangeWidthTub == null || mDPerTwRightTub == null)
                return dFdc1;

            double dEffFlgWidth = mEffectiveBotFlangeWidthTub.Value / 2;
            bool bHasLongitudinalStiffeners = mMember.RightWebHasLongitudinalStiffners;
            if (IsFlexurePositiveAccStresses)
            {
                if (bHasLongitudinalStiffeners && mDPerTwRightTub.Ratio <= 1.0)
                    return dFdc1;
            }

            if (mK == null || mForce == null)
                return dFdc1;

            double dDw = mMember.GetRightWebHeight();
            double dTw = mMember.GetRightWebThick();
            double dE = mMember.GetMaterialE();
            double dK = mK.Value;
            double dFyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyRightTopFlange();
            if (bHasLongitudinalStiffeners && dDw / dTw <= 0.95 * Math.Sqrt(dE * dK / dFyc))
                return dFdc1;

            if (mDc == null)
                return dFdc1;
            double dDc = mDc.Value;
            double dCheckVal = 5.7 * Math.Sqrt(dE / dFyc);

            double dBfc = IsFlexureNegativeAccStresses ? dEffFlgWidth : mMember.GetRightTopFlangeWidth();
            double dTfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetRightTopFlangeThick();
            if (2 * dDc / dTw <= dCheckVal)
                return dFdc1;

            if (mForce.IsCompositeSection)
            {
                if (bHasLongitudinalStiffeners && IsFlexurePositiveAccStresses)
                {
                    if (mForce.Mz[0] == null || mSSteelBottom == null || mSSteelTop == null)
                        return dFdc1;
                    double dBs = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0;
                    double dTs = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

                    double dMz = mForce.Mz[0].Value;
                    double dSc = IsFlexureNegativeAccStresses ? mSSteelBottom.Value : mSSteelTop.Value;
                    dFdc1 = dMz / dSc;
                }
            }

            return dFdc1;
        }

        /// <summary>
        /// Left-web Rb, following the same exemption chain and equation as
        /// GetWebLoadSheddingFactor. It uses the left web's height, thickness, stiffener flag and
        /// mDPerTwLeftTub.
        /// </summary>
        private double? GetLeftWebLoadSheddingFactorTub()
        {
            if (mDPerTwLeftTub == null
                || mMember == null)
                return null;

            // mEffectiveBotFlangeWidthTub.Value is read before any exemption, so the effective
            // width has to be stored before this getter runs, even for a non-final load case.
            double dEffFlgWidth = mEffectiveBotFlangeWidthTub.Value / 2;

            if (mForce.Name.ToUpper().Contains("FINAL") == false)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (IsFlexurePositiveAccStresses
                && mMember.LeftWebHasLongitudinalStiffners
                && mDPerTwLeftTub.Ratio <= 1)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (mK == null || mForce == null)
                return null;

            double dDw = mMember.GetLeftWebHeight();
            double dTw = mMember.GetLeftWebThick();
            double dE = mMember.GetMaterialE();
            double dK = mK.Value;
            // Compression flange yield: the bottom flange in negative flexure, otherwise the left
            // top flange.
            double dFyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            if (mMember.LeftWebHasLongitudinalStiffners
                && dDw / dTw <= 0.95 * Math.Sqrt(dE * dK / dFyc))
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (mDc == null)
                return null;
            double dDc = mDc.Value;
            double dCheckVal = 5.7 * Math.Sqrt(dE / dFyc);

            // In negative flexure the compression flange is half the effective bottom flange width
            // at the bottom flange thickness. In positive flexure it is the left top flange.
            double dBfc = IsFlexureNegativeAccStresses ? dEffFlgWidth : mMember.GetLeftTopFlangeWidth();
            double dTfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
            if (2 * dDc / dTw <= dCheckVal)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            double dRpc;
            // Adds the slab term only for a composite section with a stiffened left web in
            // positive flexure. A missing modular ratio, moment or section modulus returns null.
            if (mForce.IsCompositeSection && mMember.LeftWebHasLongitudinalStiffners && IsFlexurePositiveAccStresses)
            {
                if (mForce.Mz[0] == null || mSSteelBottom == null || mSSteelTop == null || mModularRatio == null)
                    return null;
                double dBs = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0;
                double dTs = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

                double dMz = mForce.Mz[0].Value;
                double dSc = IsFlexureNegativeAccStresses ? mSSteelBottom.Value : mSSteelTop.Value;
                double dFlb = dMz / dSc;
                double dN = mModularRatio.Value;
                dRpc = 2 * dDc * dTw / (dBfc * dTfc + dBs * dTs * (1 - dFlb / dFyc) / (3 * dN * 1));
            }
            else
            {
                dRpc = 2 * dDc * dTw / (dBfc * dTfc);
            }

            // Same Rb equation, with this web's thickness and compression flange. Example: a
            // half-width of 30 and tfc 1 with Dc 40 and tw 0.5 give aw = 40 / 30 ≈ 1.33.
            double dRb = 1 - (dRpc / (1200 + 300 * dRpc)) * (2 * dDc / dTw - dCheckVal);
            dRb = Math.Min(dRb, 1.0);

            StampReference(ELRFD06Reference.EQ_6_10_1_10_2_3);
            return dRb;
        }

        /// <summary>
        /// Right-web Rb: the same steps as the left, using the right web's dimensions, stiffener
        /// flag, mDPerTwRightTub and the right top flange.
        /// </summary>
        private double? GetRightWebLoadSheddingFactorTub()
        {
            if (mDPerTwRightTub == null
                   || mMember == null)
                return null;

            // Requires the effective bottom flange width to be set beforehand, as on the left
            // side.
            double dEffFlgWidth = mEffectiveBotFlangeWidthTub.Value / 2;

            if (mForce.Name.ToUpper().Contains("FINAL") == false)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (IsFlexurePositiveAccStresses
                && mMember.RightWebHasLongitudinalStiffners
                && mDPerTwRightTub.Ratio <= 1)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (mK == null || mForce == null)
                return null;

            double dDw = mMember.GetRightWebHeight();
            double dTw = mMember.GetRightWebThick();
            double dE = mMember.GetMaterialE();
            double dK = mK.Value;
            double dFyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyRightTopFlange();
            if (mMember.RightWebHasLongitudinalStiffners
                && dDw / dTw <= 0.95 * Math.Sqrt(dE * dK / dFyc))
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            if (mDc == null)
                return null;
            double dDc = mDc.Value;
            double dCheckVal = 5.7 * Math.Sqrt(dE / dFyc);

            double dBfc = IsFlexureNegativeAccStresses ? dEffFlgWidth : mMember.GetRightTopFlangeWidth();
            double dTfc = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetRightTopFlangeThick();
            if (2 * dDc / dTw <= dCheckVal)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_2);
                return 1;
            }

            double dRpc;
            // The slab contribution applies only when the section is composite, the right web is
            // stiffened and flexure is positive. Otherwise aw uses the steel compression flange
            // alone.
            if (mForce.IsCompositeSection && mMember.RightWebHasLongitudinalStiffners && IsFlexurePositiveAccStresses)
            {
                if (mForce.Mz[0] == null || mSSteelBottom == null || mSSteelTop == null || mModularRatio == null)
                    return null;
                double dBs = mMember.SlabWidth.HasValue ? mMember.SlabWidth.Value : 0;
                double dTs = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

                double dMz = mForce.Mz[0].Value;
                double dSc = IsFlexureNegativeAccStresses ? mSSteelBottom.Value : mSSteelTop.Value;
                double dFlb = dMz / dSc;
                double dN = mModularRatio.Value;
                dRpc = 2 * dDc * dTw / (dBfc * dTfc + dBs * dTs * (1 - dFlb / dFyc) / (3 * dN * 1));
            }
            else
            {
                dRpc = 2 * dDc * dTw / (dBfc * dTfc);
            }

            double dRb = 1 - (dRpc / (1200 + 300 * dRpc)) * (2 * dDc / dTw - dCheckVal);
            dRb = Math.Min(dRb, 1.0);

            StampReference(ELRFD06Reference.EQ_6_10_1_10_2_3);
            return dRb;
        }
        #endregion

        #region 6.10.10 COMPOSITE SECTIONS IN PIER

        /// <summary>
        /// Runs the transverse spacing check before the cover and penetration check. Nothing is
        /// returned here, so any outcome is recorded by those methods.
        /// </summary>
        private void ComputeGeneralChecksForShearConnectorDesign()
        {
            CheckTransverseSpacingShearConnector();
            CheckCoverationAndPenetration();
        }
        #endregion
    }
}
