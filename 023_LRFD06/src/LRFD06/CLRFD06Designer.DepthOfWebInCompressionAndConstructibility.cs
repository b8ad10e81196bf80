/*
 * Computes, for the one member and force case held in the designer's fields, the top-flange yield
 * moment, the elastic and plastic depth of web in compression, and the constructibility checks of
 * flanges, web, concrete deck and shear. Each Get method returns a nullable value and stamps the
 * reference it applied. The Compute and Calculate methods pass those Get methods to
 * mResultCalculator, either alone as intermediate results or paired with a demand value as
 * capacity checks, and store what comes back in designer fields. Results feed one another through
 * shared fields, so GetMy needs mMyTop and mMyBottom first, and the flexure checks need the stress
 * fields, mFl, mFbu and the resistance fields ready. Tub members take separate paths that read
 * left-web and twin top-flange geometry, and in design-optimisation mode the checks raise
 * size-increase flags and keep the largest ratio seen with its reference.
 */
using System;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : SteelDesignLibrary.CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        #region M_y_top
        /// <summary>
        /// Returns the top-flange yield moment, or null when the force, the member or a modulus
        /// that the chosen branch needs is missing. A non-composite section multiplies the top
        /// steel modulus by the top-flange yield value. A composite section adds the moments
        /// already carried to the moment that the remaining stress budget allows. Positive or
        /// unknown stresses use the N and 3N moduli for this, and negative stresses use their LR
        /// counterparts.
        /// </summary>
        private double? GetMyTop()
        {
            if (mForce == null || mMember == null) { return null; }

            double myTop = 0;
            // Tub members read the left top flange's yield value, and all other members read the
            // single top flange.
            if (mMember is CLRFD06MemberTub)
            {
                myTop = mMember.GetFyLeftTopFlange();
            }
            else
            {
                myTop = mMember.GetFyFlangeTop();
            }
           
            double mMyTopValue = 0;
            if (!mForce.IsCompositeSection)
            {
                if (mSSteelTop == null) { return null; }

                // Example: modulus 100 and yield value 50 give 5000.
                mMyTopValue = mSSteelTop.Value * myTop;

                StampReference(ELRFD06Reference.ART_D_6_2_1);
            }
            else if (!IsFlexureNegativeAccStresses)
            {
                // The N modulus is rejected when it is zero as well as when it is null, so a zero
                // modulus gives null rather than a zero effect.
                if (mSSteelTop == null || mSSteelTop3N == null || mSSteelTopN == null || 0 == mSSteelTopN.Value || mForce == null) { return null; }

                // A missing moment entry counts as zero. The three slots Mz[0], Mz[1] and Mz[2]
                // are divided below by the steel, 3N and 3N moduli in that order.
                double mz1 = mForce.Mz[0] != null ? mForce.Mz[0].Value : 0;
                double mz2 = mForce.Mz[1] != null ? mForce.Mz[1].Value : 0;
                double mz3 = mForce.Mz[2] != null ? mForce.Mz[2].Value : 0;

                // The bracket is the yield value less the stress each moment already causes, and
                // the N modulus scales what remains. Example: yield 50 and moments 1000, 300 and
                // 600 over moduli 100, 150 and 150 leave 50 - 10 - 2 - 4 = 34. With N modulus 200
                // the effect is 6800, so the sum below is 1900 + 6800 = 8700.
                double effect4 = mSSteelTopN.Value * (myTop - (mz1 / mSSteelTop.Value) - (mz2 / mSSteelTop3N.Value) - (mz3 / mSSteelTop3N.Value));

                mMyTopValue = mz1 + mz2 + mz3 + effect4;

                // Earlier construction stages add their own contributions, but only when the force
                // name does not contain FINAL in any letter case. An empty list adds nothing.
                if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
                {
                    if (!(mForce.Name.ToUpper().Contains("FINAL")))
                    {
                        for (int PreStageCounter = 0; PreStageCounter < mForce.PreviousStagesDataList.Count; PreStageCounter++)
                        {
                            if (mForce.PreviousStagesDataList[PreStageCounter] != null && mForce.PreviousStagesDataList[PreStageCounter].mForce != null)
                            {
                                double mzLocalPre1 = mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[0] != null ? mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[0].Value : 0;
                                double mzLocalPre2 = mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[1] != null ? mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[1].Value : 0;
                                double mzLocalPre3 = mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[2] != null ? mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[2].Value : 0;
                                // The stage name is the key into m_gDictSectionPropertiesStage,
                                // and a stage with no entry keeps all three moduli at zero.
                                string StageName = mForce.PreviousStagesDataList[PreStageCounter].mForce.StageName;
                                bool isCompositeSection = mForce.PreviousStagesDataList[PreStageCounter].mForce.IsCompositeSection;

                                double SfcPreStage = 0; double Snc = 0; double SbteLtg = 0;

                                if (m_gDictSectionPropertiesStage.ContainsKey(StageName))
                                {
                                    SfcPreStage = m_gDictSectionPropertiesStage[StageName].mSteelTop;
                                    Snc = m_gDictSectionPropertiesStage[StageName].mSteelTopCompositeN;
                                    SbteLtg = m_gDictSectionPropertiesStage[StageName].mSteelTopComposite3N;
                                }

                                double PreStageMytop = 0;
                                if (isCompositeSection)
                                {
                                    // A composite stage with a zero steel or 3N modulus, including
                                    // one that has no dictionary entry, contributes nothing rather
                                    // than dividing by zero.
                                    if (SfcPreStage != 0 && SbteLtg != 0)
                                    {
                                        double effect4_PreStage = Snc * (myTop - (mzLocalPre1 / SfcPreStage) - (mzLocalPre2 / SbteLtg) - (mzLocalPre3 / SbteLtg));
                                        PreStageMytop = mzLocalPre1 + mzLocalPre2 + mzLocalPre3 + effect4_PreStage;
                                    }
                                }
                                else
                                {
                                    // A non-composite stage contributes its steel modulus times
                                    // the yield value, which is zero when the stage has no entry.
                                    PreStageMytop = SfcPreStage * myTop;
                                }

                                // Each stage's contribution accumulates onto the current force's
                                // moment.
                                mMyTopValue = mMyTopValue + PreStageMytop;
                            }
                        }
                    }
                }

                StampReference(ELRFD06Reference.EQ_D_6_2_2_2);
            }
            else
            {
                // Negative stresses on a composite section use the LR N and LR 3N moduli.
                // Otherwise this branch repeats the positive one, the stage loop included, and
                // mSSteelTop still divides the first moment.
                if (mSSteelTop == null || mSSteelTopLR3N == null || mSSteelTopLRN == null || 0 == mSSteelTopLRN.Value || mForce == null) { return null; }

                double mz1 = mForce.Mz[0] != null ? mForce.Mz[0].Value : 0;
                double mz2 = mForce.Mz[1] != null ? mForce.Mz[1].Value : 0;
                double mz3 = mForce.Mz[2] != null ? mForce.Mz[2].Value : 0;

                double effect4 = mSSteelTopLRN.Value * (myTop - (mz1 / mSSteelTop.Value) - (mz2 / mSSteelTopLR3N.Value) - (mz3 / mSSteelTopLR3N.Value));

                mMyTopValue = mz1 + mz2 + mz3 + effect4;

                if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
                {
                    if (!(mForce.Name.ToUpper().Contains("FINAL")))
                    {
                        for (int PreStageCounter = 0; PreStageCounter < mForce.PreviousStagesDataList.Count; PreStageCounter++)
                        {
                            if (mForce.PreviousStagesDataList[PreStageCounter] != null && mForce.PreviousStagesDataList[PreStageCounter].mForce != null)
                            {
                                double mzLocalPre1 = mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[0] != null ? mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[0].Value : 0;
                                double mzLocalPre2 = mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[1] != null ? mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[1].Value : 0;
                                double mzLocalPre3 = mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[2] != null ? mForce.PreviousStagesDataList[PreStageCounter].mForce.Mz[2].Value : 0;
                                string StageName = mForce.PreviousStagesDataList[PreStageCounter].mForce.StageName;
                                bool isCompositeSection = mForce.PreviousStagesDataList[PreStageCounter].mForce.IsCompositeSection;

                                double SfcPreStage = 0; double SncLR = 0; double SbteLrtg = 0;

                                if (m_gDictSectionPropertiesStage.ContainsKey(StageName))
                                {
                                    SfcPreStage = m_gDictSectionPropertiesStage[StageName].mSteelTop;
                                    // Here the stage's contribution is built from its LR composite
                                    // moduli.
                                    SncLR = m_gDictSectionPropertiesStage[StageName].mSSteelTopCompLRN;
                                    SbteLrtg = m_gDictSectionPropertiesStage[StageName].mSSteelTopCompLR3N;
                                }

                                double PreStageMytop = 0;
                                if (isCompositeSection)
                                {
                                    if (SfcPreStage != 0 && SbteLrtg != 0)
                                    {
                                        double effect4_PreStage = SncLR * (myTop - (mzLocalPre1 / SfcPreStage) - (mzLocalPre2 / SbteLrtg) - (mzLocalPre3 / SbteLrtg));
                                        PreStageMytop = mzLocalPre1 + mzLocalPre2 + mzLocalPre3 + effect4_PreStage;
                                    }
                                }
                                else
                                {
                                    PreStageMytop = SfcPreStage * myTop;
                                }

                                mMyTopValue = mMyTopValue + PreStageMytop;
                            }
                        }
                    }
                }

                StampReference(ELRFD06Reference.EQ_D_6_2_2_2);
            }

            return mMyTopValue;
        }
        #endregion

        #region M_y
        /// <summary>
        /// Takes the smaller of the bottom and top yield moments, so mMyBottom and mMyTop must be
        /// computed before this runs, and either being null gives null. Example: 8700 at the top
        /// and 9200 at the bottom give 8700. The stamped reference depends only on whether the
        /// section is composite and whether stresses are negative.
        /// </summary>
        private double? GetMy()
        {
            if (mMyBottom == null || mMyTop == null || mForce == null) { return null; }

            double my = Math.Min(mMyBottom.Value, mMyTop.Value);

            if (!mForce.IsCompositeSection)
            {
                StampReference(ELRFD06Reference.ART_D_6_2_1);
            }
            else if (!IsFlexureNegativeAccStresses)
            {
                StampReference(ELRFD06Reference.ART_D_6_2_2);
            }
            else
            {
                StampReference(ELRFD06Reference.ART_D_6_2_3);
            }

            return my;
        }
        #endregion

        #region D_c D_cp
        /// <summary>
        /// Stores the elastic depth of web in compression in mDc and the plastic one in mDcp.
        /// GetDcp does not read mDc.
        /// </summary>
        private void ComputeDepthWebInCompression()
        {
            mDc = mResultCalculator.CalculateIntermediateResult(GetDc);
            mDcp = mResultCalculator.CalculateIntermediateResult(GetDcp);
        }

        /// <summary>
        /// Splits the full section height by similar triangles between the bottom and top stresses,
        /// then removes the thickness of the flange and covers on the compression side. The four
        /// report fields are zeroed first, so a null return leaves no values from an earlier case.
        /// An unknown stress sense, a missing member or force, or missing stresses give null.
        /// </summary>
        private double? GetDc()
        {
            m_dGetDcFcReport = m_dGetDcFtReport = m_dGetDcDReport = m_dGetDcTfcReport = 0;
            if (IsFlexureUnknownAccStresses || mMember == null || mForce == null) { return null; }

            // h is the total height: bottom covers, bottom flange, web, top flange and top covers.
            double h = mMember.GetCoversBottomTotalThickness();
            h += mMember.GetFlangeBottomThickness();
            h += mMember.GetWebDepth();
            h += mMember.GetFlangeTopThickness();
            h += mMember.GetCoversTopTotalThickness();

            m_dGetDcDReport = h;

            double fb = 0;
            double ft = 0;
            double DcResult = 0;

            // Positive flexure uses the positive-stress fields and reports the top stress as the
            // compression value. Any other sense uses the negative-stress fields and reports the
            // bottom stress as the compression value.
            if (IsFlexurePositiveAccStresses)
            {
                if (mFTp == null || mFBp == null) { return null; }

                ft = mFTp.Value;
                fb = mFBp.Value;

                m_dGetDcFcReport = ft;
                m_dGetDcFtReport = fb;
            }
            else
            {
                if (mFBm == null || mFTm == null) { return null; }

                fb = mFBm.Value;
                ft = mFTm.Value;

                m_dGetDcFcReport = fb;
                m_dGetDcFtReport = ft;
            }

            double TotalThickness;
            double LocalDepth;
         
            // The sign decides the case, and negative stress is treated as compressive. Both
            // stresses zero or both non-negative give zero depth, and both non-positive put the
            // whole web depth in compression.
            if (fb == 0 && ft == 0)
            {
                DcResult = 0;
            }
            else if (fb >= 0 && ft >= 0)
            {
                DcResult = 0;
            }
            else if (fb <= 0 && ft <= 0)
            {
                DcResult = mMember.GetWebDepth();
            }
            else if (fb < 0)
            {
                // Here fb is negative and ft is positive, so the denominator cannot be zero.
                // Example: h = 1000, fb = -20 and ft = 30 put the zero-stress point 1000 × 20 / 50
                // = 400 above the bottom. With a 25 bottom flange and no covers, the result is
                // 375.
                TotalThickness = mMember.GetFlangeBottomThickness() + mMember.GetCoversBottomTotalThickness();

                LocalDepth = ((h) * (Math.Abs(fb)) / (Math.Abs(fb) + ft));
                DcResult = LocalDepth - TotalThickness;

                m_dGetDcTfcReport = TotalThickness;

            }
            else if (ft < 0)
            {
                // This mirrors the case above with the top in compression: fb is positive here,
                // the distance is measured from the top, and the top flange and covers are
                // removed.
                TotalThickness = mMember.GetFlangeTopThickness() + mMember.GetCoversTopTotalThickness();

                LocalDepth = ((h) * (Math.Abs(ft)) / (fb + Math.Abs(ft)));
                DcResult = LocalDepth - TotalThickness;

                m_dGetDcTfcReport = TotalThickness;
            }

            StampReference(ELRFD06Reference.EQ_D_6_3_1_1);

            return DcResult;
        }

        /// <summary>
        /// Returns the plastic depth of web in compression from the plastic forces mPt, mPc, mPw,
        /// mPs, mPrt and mPrb and the summed extras mSumPtt and mSumPcc, which must all be set
        /// beforehand. Composite sections use the equation only when mPmControllingCase is exactly
        /// 1. Non-composite sections choose by comparing the web force with the flange force
        /// imbalance.
        /// </summary>
        private double? GetDcp()
        {
            if (mForce == null || mMember == null) { return null; }

            double Dcp = 0;
            if (mForce.IsCompositeSection)
            {
                if (!IsFlexureNegativeAccStresses)
                {
                    // For positive or unknown stresses on a composite section, a controlling case
                    // that is null or other than 1 gives zero depth.
                    if (mPmControllingCase != null && 1 == mPmControllingCase.Value)
                    {
                        double factor1 = mMember.GetWebDepth();
                        Dcp = factor1 / 2.0;
                        // The bracket is the tension forces less the compression, slab and
                        // reinforcement forces. Example: web depth 1000, a bracket of -200 and web
                        // force 500 give 500 × (-0.4 + 1) = 300.
                        Dcp *= ((mPt + mSumPtt - (mPc + mSumPcc) - mPs - (mPrt + mPrb)) / mPw) + 1;
                        StampReference(ELRFD06Reference.EQ_D_6_3_2_1);
                    }
                    else
                    {
                        Dcp = 0;
                        StampReference(ELRFD06Reference.ART_D_6_3_2);
                    }
                }
                else
                {
                    // Negative stresses on a composite section put the whole web depth in
                    // compression when the controlling case is not 1.
                    if (mPmControllingCase != null && 1 == mPmControllingCase.Value)
                    {
                        double factor2 = mMember.GetWebDepth();

                        Dcp = factor2 / (2.0 * mPw);
                        // Here the reinforcement forces add to the tension side, whereas the
                        // positive-stress equation subtracts them.
                        Dcp *= mPt + mSumPtt + mPw + mPrt + mPrb - (mPc + mSumPcc);

                        StampReference(ELRFD06Reference.EQ_D_6_3_2_2);
                    }
                    else
                    {
                        Dcp = mMember.GetWebDepth();

                        StampReference(ELRFD06Reference.ART_D_6_3_2);
                    }
                }
            }
            else
            {
                // A non-composite section uses the equation while the web force can cover the
                // flange force difference, and the full web depth otherwise. Example: depth 1000,
                // web 500, tension 300 and compression 200 pass the test (100 ≤ 500) and give 1000
                // / 1000 × (300 + 500 - 200) = 600.
                if (mPw >= Math.Abs((mPc + mSumPcc) - (mPt + mSumPtt)))
                {
                    double factor3 = mMember.GetWebDepth();

                    Dcp = factor3 / (2.0 * mPw);
                    Dcp *= (mPt + mSumPtt + mPw) - (mPc + mSumPcc);

                    StampReference(ELRFD06Reference.EQ_D_6_3_2_4);
                }
                else
                {
                    Dcp = mMember.GetWebDepth();

                    StampReference(ELRFD06Reference.ART_D_6_3_2);
                }
            }

            return Dcp;
        }


        /// <summary>
        /// Tub counterpart of ComputeDepthWebInCompression, and it fills the same mDc and mDcp
        /// fields.
        /// </summary>
        private void ComputeDepthWebInCompressionTub()
        {
            mDc = mResultCalculator.CalculateIntermediateResult(GetDcTub);
            mDcp = mResultCalculator.CalculateIntermediateResult(GetDcpTub);
        }

        /// <summary>
        /// Uses the same sign cases and similar-triangle split as GetDc. The height is the bottom
        /// flange plus the left web length plus the thicker of the two top flanges, with no cover
        /// plates.
        /// </summary>
        private double? GetDcTub()
        {
            m_dGetDcFcReport = m_dGetDcFtReport = m_dGetDcDReport = m_dGetDcTfcReport = 0;
            if (IsFlexureUnknownAccStresses || mMember == null || mForce == null) { return null; }

            double hMax = mMember.GetFlangeBottomThickness();
            hMax += mMember.GetLengthWebLeft();
            hMax += Math.Max(mMember.GetLeftTopFlangeThick(), mMember.GetRightTopFlangeThick());

            m_dGetDcDReport = hMax;

            double fb = 0;
            double ft = 0;
            double DcResult = 0;

            if (IsFlexurePositiveAccStresses)
            {
                if (mFTp == null || mFBp == null) { return null; }

                ft = mFTp.Value;
                fb = mFBp.Value;

                m_dGetDcFcReport = ft;
                m_dGetDcFtReport = fb;
            }
            else
            {
                if (mFBm == null || mFTm == null) { return null; }

                fb = mFBm.Value;
                ft = mFTm.Value;

                m_dGetDcFcReport = fb;
                m_dGetDcFtReport = ft;
            }

            double TotalThickness;
            double LocalDepth;
            if (fb == 0 && ft == 0)
            {
                DcResult = 0;
            }
            else if (fb >= 0 && ft >= 0)
            {
                DcResult = 0;
            }
            else if (fb <= 0 && ft <= 0)
            {
                // Full compression uses GetLeftWebHeight, not the GetLengthWebLeft value that went
                // into hMax.
                DcResult = mMember.GetLeftWebHeight();
            }
            else if (fb < 0)
            {
                TotalThickness = mMember.GetFlangeBottomThickness();
                LocalDepth = ((hMax) * (Math.Abs(fb)) / (Math.Abs(fb) + ft));
                DcResult = LocalDepth - TotalThickness;

                m_dGetDcTfcReport = TotalThickness;
            }
            else if (ft < 0)
            {
                // With the top in compression, the thicker top flange is removed, matching the
                // thickness added to hMax.
                TotalThickness = Math.Max(mMember.GetLeftTopFlangeThick(), mMember.GetRightTopFlangeThick());
                LocalDepth = ((hMax) * (Math.Abs(ft)) / (fb + Math.Abs(ft)));
                DcResult = LocalDepth - TotalThickness;

                m_dGetDcTfcReport = TotalThickness;
            }

            StampReference(ELRFD06Reference.EQ_D_6_3_1_1);

            return DcResult;
        }

        /// <summary>
        /// Uses the same branches and formulas as GetDcp, with the left web height as the depth.
        /// </summary>
        private double? GetDcpTub()
        {
            if (mForce == null || mMember == null) { return null; }

            double Dcp = 0;

            if (mForce.IsCompositeSection)
            {
                if (!IsFlexureNegativeAccStresses)
                {
                    if (mPmControllingCase != null && 1 == mPmControllingCase.Value)
                    {
                        double factor1 = mMember.GetLeftWebHeight();

                        Dcp = factor1 / 2.0;
                        Dcp *= ((mPt + mSumPtt - (mPc + mSumPcc) - mPs - (mPrt + mPrb)) / mPw) + 1;

                        StampReference(ELRFD06Reference.EQ_D_6_3_2_1);
                    }
                    else
                    {
                        Dcp = 0;

                        StampReference(ELRFD06Reference.ART_D_6_3_2);
                    }
                }
                else
                {
                    if (mPmControllingCase != null && 1 == mPmControllingCase.Value)
                    {
                        double factor2 = mMember.GetLeftWebHeight();

                        Dcp = factor2 / (2.0 * mPw);
                        Dcp *= mPt + mSumPtt + mPw + mPrt + mPrb - (mPc + mSumPcc);

                        StampReference(ELRFD06Reference.EQ_D_6_3_2_2);
                    }
                    else
                    {
                        Dcp = mMember.GetLeftWebHeight();

                        StampReference(ELRFD06Reference.ART_D_6_3_2);
                    }
                }
            }
            else
            {
                if (mPw >= Math.Abs((mPc + mSumPcc) - (mPt + mSumPtt)))
                {
                    double factor3 = mMember.GetLeftWebHeight();

                    Dcp = factor3 / (2.0 * mPw);
                    Dcp *= (mPt + mSumPtt + mPw) - (mPc + mSumPcc);

                    StampReference(ELRFD06Reference.EQ_D_6_3_2_4);
                }
                else
                {
                    Dcp = mMember.GetLeftWebHeight();

                    StampReference(ELRFD06Reference.ART_D_6_3_2);
                }
            }

            return Dcp;
        }

        #endregion

        #region Constructability
        /// <summary>
        /// Flexure checks run before shear, and ComputeConstructibilityTub is the path for tub
        /// members.
        /// </summary>
        private void ComputeConstructibility()
        {
            CalculateConstructibilityFlexure();
            CalculateConstructibilityShear();
        }

        /// <summary>
        /// Runs each flexure check, then stores the phi factor and the two yield capacities as
        /// intermediate results. Each Calculate method fills its resistance field before the
        /// capacity delegate that reads it runs.
        /// </summary>
        private void CalculateConstructibilityFlexure()
        {
            CalculateFlNomYieldCompr();
            CalculateFlNomYieldTens();
            CalculateFlexResistance_FLB();
            CalculateFlexResistance_LTB();
            CalculateWebBendBuckling();
            CheckConcreteDeckStress();
            mPhiConventionalConstruction = mResultCalculator.CalculateIntermediateResult(GetPhiConventionalConstruction_5_5_4_2_1);
            mFlNomYieldTensResult = mResultCalculator.CalculateIntermediateResult(GetFlNomYieldTensRight);
            mFlNomYieldComprResult = mResultCalculator.CalculateIntermediateResult(GetFlNomYieldComprRight);

            // Optimisation visits the checks in a fixed order: compression yield, tension yield,
            // flange local buckling, lateral torsional buckling, web bend buckling. A Ratio above
            // 1 sets the matching size flag. A Ratio above the running mCriticalDesOptRatio
            // replaces it together with its reference, so a tie keeps the earlier check. A null
            // check is skipped.
            if (IsDesignOptimisationMode)
            {
                if (mFlNomYieldCompr != null && mFlNomYieldCompr.Ratio > 1)
                {
                    mIncreaseCompressionFlangeSize = true;
                }
                if (mFlNomYieldCompr != null && mCriticalDesOptRatio < mFlNomYieldCompr.Ratio)
                {
                    mCriticalDesOptRatio = mFlNomYieldCompr.Ratio;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_3_2_1_1;
                }

                if (mFlNomYieldTens != null && mFlNomYieldTens.Ratio > 1)
                {
                    mIncreaseTensionFlangeSize = true;
                }
                if (mFlNomYieldTens != null && mCriticalDesOptRatio < mFlNomYieldTens.Ratio)
                {
                    mCriticalDesOptRatio = mFlNomYieldTens.Ratio;
                    // The tension reference depends on whether the tension flange is discretely
                    // braced.
                    if (IsDiscretelyBraced(false))
                    {
                        mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_3_2_2_1;
                    }
                    else
                    {
                        mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_3_2_3_1;
                    }
                }

                if (mFlexResistance_FLB != null && mFlexResistance_FLB.Ratio > 1)
                {
                    mIncreaseCompressionFlangeSize = true;
                }
                if (mFlexResistance_FLB != null && mCriticalDesOptRatio < mFlexResistance_FLB.Ratio)
                {
                    mCriticalDesOptRatio = mFlexResistance_FLB.Ratio;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_3_2_1_2_FLB;
                }

                if (mFlexResistance_LTB != null && mFlexResistance_LTB.Ratio > 1)
                {
                    mIncreaseCompressionFlangeSize = true;

                    #region Recommend increasing other points of the bottom flange if bottom flange (RTB) is controlling at one of the three points
                    // mStrCriticaBracingPoint selects which of the BBP, MBP or EBP flags is also
                    // raised, and any other value raises none of them.
                    if(mStrCriticaBracingPoint == "BBP")
                    {
                        mIncreaseCompressionFlangeSizeBBP = true;
                    }
                    else if (mStrCriticaBracingPoint == "MBP")
                    {
                        mIncreaseCompressionFlangeSizeMBP = true;
                    }
                    else if (mStrCriticaBracingPoint == "EBP")
                    {
                        mIncreaseCompressionFlangeSizeEBP = true;
                    }
                    #endregion
                }
                if (mFlexResistance_LTB != null && mCriticalDesOptRatio < mFlexResistance_LTB.Ratio)
                {
                    mCriticalDesOptRatio = mFlexResistance_LTB.Ratio;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_3_2_1_2_LTB;
                }

                if (mWebBendBuckling != null && mWebBendBuckling.Ratio > 1)
                {
                    mIncreaseCompressionFlangeSize = true;
                }
                if (mWebBendBuckling != null && mCriticalDesOptRatio < mWebBendBuckling.Ratio)
                {
                    mCriticalDesOptRatio = mWebBendBuckling.Ratio;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_3_2_1_3;
                }
            }
        }

        /// <summary>
        /// Reads the member's concrete, steel, force and model types and passes them to
        /// GetPhiConventionalConstruction.
        /// </summary>
        private double? GetPhiConventionalConstruction_5_5_4_2_1()
        {
            if (mMember == null) { return null; }

            EConcreteType concreteType = mMember.ConcreteType;
            ESteelType steelType = mMember.SteelType;
            EForceType forceType = mMember.ForceType;
            EModelType modelType = mMember.ModelType;
            ECheckingCrackingMomentType checkingType = mMember.CheckingCrackingMomentType;

            double phi = GetPhiConventionalConstruction(concreteType, steelType, forceType, modelType);
            return phi;
        }

        /// <summary>
        /// The demand is the compression flange stress at the point of interest, plus the lateral
        /// bending stress mFl when the compression flange is discretely braced. If that stress is
        /// null, or the braced case has no mFl, the method returns before CalculateCapacity, so
        /// mFlNomYieldCompr is not assigned here.
        /// </summary>
        private void CalculateFlNomYieldCompr()
        {
            if (mFbu_POI_Compression == null) { return; }
            double FbuLocal_POI = mFbu_POI_Compression.Value;

            double Total1;

            if (IsDiscretelyBraced(true))
            {
                if (mFl == null) { return; }
                double local_Fl = mFl.Value;
                Total1 = FbuLocal_POI + local_Fl;
            }
            else
            {
                Total1 = FbuLocal_POI;
            }

            // CalculateCapacity pairs the demand Total1 with the capacity from the delegate, and
            // optimisation mode reads the Ratio of the result.
            mFlNomYieldCompr = mResultCalculator.CalculateCapacity(GetFlNomYieldComprRight, Total1);
        }

        /// <summary>
        /// The capacity is phiF × Rh × Fyf, with phiF fixed at 1. Negative flexure takes the bottom
        /// flange's yield value and any other sense takes the top's, matching the compression
        /// flange that IsDiscretelyBraced picks. Example: Rh 0.95 and Fyf 50 give 47.5.
        /// </summary>
        private double? GetFlNomYieldComprRight()
        {
            if (mRh == null) { return null; }

            double phiF = 1;
            double RH = mRh.Value;
            double Fyf = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double FlNomYieldCompr = phiF * RH * Fyf;

            if (IsDiscretelyBraced(true))
            {
                StampReference(ELRFD06Reference.EQ_6_10_3_2_1_1);
            }
            else
            {
                StampReference(ELRFD06Reference.EQ_6_10_3_2_3_1);
            }

            return FlNomYieldCompr;
        }

        /// <summary>
        /// Mirrors CalculateFlNomYieldCompr for the tension flange, using mFbu_POI_Tension and the
        /// tension-flange bracing test.
        /// </summary>
        private void CalculateFlNomYieldTens()
        {
            if (mFbu_POI_Tension == null) { return; }
            double FbuLocal_POI = mFbu_POI_Tension.Value;
            double Total1;

            if (IsDiscretelyBraced(false))
            {
                if (mFl == null) { return; }

                double local_Fl = mFl.Value;
                Total1 = FbuLocal_POI + local_Fl;
            }
            else
            {
                Total1 = FbuLocal_POI;
            }

            mFlNomYieldTens = mResultCalculator.CalculateCapacity(GetFlNomYieldTensRight, Total1);
        }

        /// <summary>
        /// The tension flange is the top under negative flexure and the bottom otherwise, and the
        /// capacity is again 1 × Rh × Fyf.
        /// </summary>
        private double? GetFlNomYieldTensRight()
        {
            if (mRh == null) { return null; }

            double phiF = 1;
            double RH = mRh.Value;
            double Fyf = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double FlNomYieldTens = phiF * RH * Fyf;

            if (IsDiscretelyBraced(false))
            {
                StampReference(ELRFD06Reference.EQ_6_10_3_2_2_1);
            }
            else
            {
                StampReference(ELRFD06Reference.EQ_6_10_3_2_3_1);
            }

            return FlNomYieldTens;
        }

        /// <summary>
        /// Runs only for a discretely braced compression flange. The demand adds a third of the
        /// lateral stress, so fbu 30 and fl 9 give 33. CalculateFlangeBucklingResistance runs first
        /// because GetFlexResistanceRight_FLB reads the mFncFLB it leaves.
        /// </summary>
        private void CalculateFlexResistance_FLB()
        {
            if (!IsDiscretelyBraced(true)) { return; }

            if (mFbu_POI_Compression == null) { return; }
            if (mFl == null) { return; }

            double FbuLocal_POI = mFbu_POI_Compression.Value;
            double local_Fl = mFl.Value;
            double Total = FbuLocal_POI + (local_Fl / 3);

            CalculateFlangeBucklingResistance();            

            mFlexResistance_FLB = mResultCalculator.CalculateCapacity(GetFlexResistanceRight_FLB, Total);
        }

        /// <summary>
        /// Returns mFncFLB scaled by phiF of 1, or null when it was not computed.
        /// </summary>
        private double? GetFlexResistanceRight_FLB()
        {
            if (mFncFLB == null) { return null; }

            double phiF = 1;
            double MemberFncFLB = mFncFLB.Value;
            double flexResistance = phiF * MemberFncFLB;

            StampReference(ELRFD06Reference.EQ_6_10_3_2_1_2_FLB);

            return flexResistance;
        }

        /// <summary>
        /// Works like the local buckling check, but the demand uses mFbu instead of the
        /// point-of-interest compression stress. CalculateLateralBucklingResistance must fill
        /// mFncLTB before the capacity delegate runs.
        /// </summary>
        private void CalculateFlexResistance_LTB()
        {
            if (!IsDiscretelyBraced(true)) { return; }

            if (mFl == null) { return; }


            if (mFbu == null) { return; }

            double local_Fbu = mFbu.Value;
            double local_Fl = mFl.Value;
            double Total = local_Fbu + (local_Fl / 3.0);

            CalculateLateralBucklingResistance();
            
            mFlexResistance_LTB = mResultCalculator.CalculateCapacity(GetFlexResistanceRight_LTB, Total);
        }

        /// <summary>
        /// Returns mFncLTB scaled by phiF of 1, or null when it is not set.
        /// </summary>
        private double? GetFlexResistanceRight_LTB()
        {
            if (mFncLTB == null) { return null; }

            double phiF = 1;
            double MemberFncLTB = mFncLTB.Value;
            double flexResistance = phiF * MemberFncLTB;

            StampReference(ELRFD06Reference.EQ_6_10_3_2_1_2_LTB);

            return flexResistance;
        }

        /// <summary>
        /// Combines both buckling modes. Both resistances and then ComputeTotalFlexureNegative run
        /// before the delegate reads mFncTotal, and the demand is fbu plus a third of fl, as for
        /// local buckling.
        /// </summary>
        private void CalculateFlexResistance()
        {
            if (!IsDiscretelyBraced(true)) { return; }

            if (mFbu_POI_Compression == null) { return; }
            if (mFl == null) { return; }

            double FbuLocal_POI = mFbu_POI_Compression.Value;
            double local_Fl = mFl.Value;
            double Total = FbuLocal_POI + (local_Fl / 3);

            CalculateFlangeBucklingResistance();
            CalculateLateralBucklingResistance();

            ComputeTotalFlexureNegative();
            mFlexResistance = mResultCalculator.CalculateCapacity(GetFlexResistanceRight, Total);
        }

        private double? GetFlexResistanceRight()
        {
            if (mFncTotal == null) { return null; }

            double phiF = 1;
            double MemberFncTotal = mFncTotal.Value;
            double flexResistance = phiF * MemberFncTotal;

            StampReference(ELRFD06Reference.EQ_6_10_3_2_1_2);

            return flexResistance;
        }

        /// <summary>
        /// The web bend buckling demand is the compression stress alone, with no lateral term. The
        /// check is skipped when the compression flange is not discretely braced.
        /// </summary>
        private void CalculateWebBendBuckling()
        {
            if (!IsDiscretelyBraced(true)) { return; }

            if (mFbu_POI_Compression == null) { return; }

            double FbuLocal_POI = mFbu_POI_Compression.Value;
            double Total = FbuLocal_POI;

            mWebBendBuckling = mResultCalculator.CalculateCapacity(GetWebBendBucklingRight, Total);
        }

        /// <summary>
        /// The capacity is mFcrw with phiF 1, or null when mFcrw is not set.
        /// </summary>
        private double? GetWebBendBucklingRight()
        {
            double phiF = 1;
            if (mFcrw == null) { return null; }

            double MemberFcr = mFcrw.Value;
            double flexResistance = phiF * MemberFcr;

            StampReference(ELRFD06Reference.EQ_6_10_3_2_1_3);
            return flexResistance;
        }

        /// <summary>
        /// Stores the deck stress outcome code as an intermediate result.
        /// </summary>
        private void CheckConcreteDeckStress()
        {
            mOverallCheckConcreteDeckStress_6_10_3_2_4 = mResultCalculator.CalculateIntermediateResult(CheckConcreteDeckStress_6_10_3_2_4);
        }

        /// <summary>
        /// Returns a code rather than a stress: 2 when the slab tensile stress is below phi times
        /// the modulus of rupture, and 1 otherwise. It returns null for non-composite sections or
        /// missing inputs. Normal concrete uses 0.24 × √ of the GetFcSlab value and lightweight
        /// concrete asks GetModulusOfRupture. Any other concrete type leaves the modulus at zero,
        /// so only a negative slab stress then gives 2.
        /// </summary>
        private double? CheckConcreteDeckStress_6_10_3_2_4()
        {
            if (mMember == null || mFtSlab == null) { return null; }
            if (mForce == null) { return null; }
            if (!(mForce.IsCompositeSection)) { return null; }

            double mFcSlab = mMember.GetFcSlab();
            double lLocalFtSlab = mFtSlab.Value;

            EConcreteType localConcreteType = mMember.ConcreteType;
            ESteelType localSteelType = mMember.SteelType;
            EForceType localNominalForceType = mMember.ForceType;
            EModelType localModelType = mMember.ModelType;
            ECheckingCrackingMomentType localCheckingType = mMember.CheckingCrackingMomentType;

            double fr_6_10_3_2_4 = 0;
            if (localConcreteType == EConcreteType.Normal)
            {
                // Example: a slab strength of 4 gives 0.24 × 2 = 0.48.
                fr_6_10_3_2_4 = 0.24 * Math.Sqrt(mFcSlab);
            }
            else if (localConcreteType == EConcreteType.LightWeight)
            {
                fr_6_10_3_2_4 = GetModulusOfRupture(localConcreteType, localCheckingType);
            }

            double lLocalphif = GetPhiConventionalConstruction(localConcreteType, localSteelType, localNominalForceType, localModelType);

            // Example: with phi 0.9 and modulus 0.48 the limit is 0.432, so a slab stress of 0.40
            // returns 2 and 0.50 returns 1.
            if (lLocalFtSlab < (lLocalphif * fr_6_10_3_2_4))
            {
                StampReference(ELRFD06Reference.ART_6_10_3_2_4);
                return 2;
            }
            else
            {
                StampReference(ELRFD06Reference.ART_6_10_3_2_4);
                return 1;
            }
        }

        /// <summary>
        /// The demand is the absolute shear, or zero when mVu is null, set against phiv × Vcr. This
        /// check reads the member's DesignOptimisation setting. It raises only the web-thickness
        /// flag on a Ratio above 1 and does not update the critical ratio.
        /// </summary>
        private void CalculateConstructibilityShear()
        {
            double VuLocal = 0;
            if (mVu != null)
            {
                VuLocal = Math.Abs(mVu.Value);
            }
            mPhivVcr = mResultCalculator.CalculateCapacity(GetPhivVcr, VuLocal);

            if (mMember.DesignOptimisation)
            {
                if (mPhivVcr != null && mPhivVcr.Ratio > 1)
                {
                    mIncreaseWebThicknessSize = true;
                }
            }
        }

        /// <summary>
        /// The capacity is the design code's shear phi times mVcr, or null without mVcr.
        /// </summary>
        private double? GetPhivVcr()
        {
            if (mVcr == null) { return null; }

            StampReference(ELRFD06Reference.EQ_6_10_3_3_1);

            double VcrLocal = mVcr.Value;
            return mDesignCode.PhivShear() * VcrLocal;
        }

        /// <summary>
        /// The stress sense picks the flange: under positive flexure the top flange is the
        /// compression flange, and under any other sense the bottom one is. A flange counts as
        /// discretely braced when its unbraced length is non-zero, and a null member returns false.
        /// </summary>
        bool IsDiscretelyBraced(bool IsCompressionFlange)
        {
            if (mMember == null) { return false; }

            if (IsFlexurePositiveAccStresses)
            {
                if (IsCompressionFlange)
                {
                    if (mMember.TopFlangeUnbracedLength != 0)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    if (mMember.BottomFlangeUnbracedLength != 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
            else
            {
                if (IsCompressionFlange)
                {
                    if (mMember.BottomFlangeUnbracedLength != 0)
                    {
                        return true;
                    }
                    return false;
                }
                else
                {
                    if (mMember.TopFlangeUnbracedLength != 0)
                    {
                        return true;
                    }
                    return false;
                }

            }
        }
        #endregion
  
        /// <summary>
        /// Tub path, which runs flexure and then shear in the same order as
        /// ComputeConstructibility.
        /// </summary>
        void ComputeConstructibilityTub()
        {
            CalculateConstructibilityFlexureTub();
            CalculateConstructibilityShearTub();
        }

        /// <summary>
        /// Works like the I-section shear check but stores mPhivVcrTub and raises both the web
        /// thickness and web depth flags. It also tracks mCriticalDesOptRatioTub and its reference,
        /// where a tie keeps the earlier value.
        /// </summary>
        private void CalculateConstructibilityShearTub()
        {
            double VuLocal = 0;
            if (mVu != null)
            {
                VuLocal = Math.Abs(mVu.Value);
            }
            mPhivVcrTub = mResultCalculator.CalculateCapacity(GetPhivVcrTub, VuLocal);

            if (IsDesignOptimisationMode)
            {
                if (mPhivVcrTub != null && mPhivVcrTub.Ratio > 1)
                {
                    mIncreaseWebThickTub = true;
                    mIncreaseWebDepthTub = true;
                }
                if (mPhivVcrTub != null && mCriticalDesOptRatioTub < mPhivVcrTub.Ratio)
                {
                    mCriticalDesOptRatioTub = mPhivVcrTub.Ratio;
                    mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_3_3_1;
                }
            }
        }

        /// <summary>
        /// The shear phi comes from the strength limit state for shear rather than from the design
        /// code object.
        /// </summary>
        private double? GetPhivVcrTub()
        {
            if (mVcr == null) { return null; }

            StampReference(ELRFD06Reference.EQ_6_11_3_3_1);

            double VcrLocal = mVcr.Value;
            double strengthLimitFacItor = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
            return strengthLimitFacItor * VcrLocal;
        }
    }
}
