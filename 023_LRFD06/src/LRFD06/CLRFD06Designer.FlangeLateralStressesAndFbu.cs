/*
 * Computes the lateral bending stress in the top and bottom flanges and the largest flexural
 * stress in the compression or tension flange for the current force case. Each lateral-stress
 * method divides the lateral moments of the current force by a flange section modulus, Iy over
 * half the flange width. It then adds the same kind of stress from every earlier construction
 * stage, using that stage's section properties, unless the force name contains "FINAL".
 * Lateral-bracing moments are added on top. When the bracing capacity ratio exceeds 1, the total
 * is multiplied by a factor of at least 1 built from the Fbu and Fcr results. Null is returned
 * whenever a required input or intermediate result is missing.
 */
using System;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// LRFD 6 Explicit Version of Aashto Designer
    /// </summary>
    /// <typeparam name="M"></typeparam>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        #region Internal Functions for Calculations

        /// <summary>
        /// Bottom-flange lateral stress summed over the current and previous stages, without the
        /// Fbu/Fcr amplification that GetFlBottom applies. Because it never reads mLbCap1, mFcr or
        /// mFbu, it can return a value before those results exist.
        /// </summary>
        private double? GetFlBottomNoAF()
        {
            // Both the force and the member are needed; without either the result is unknown, so
            // null is returned rather than zero.
            if (mForce == null || mMember == null) return null;

            double unbracedLength = mMember.UnbracedLength;
            // Lb is a local fixed at 0, so this test is true only when the member's unbraced
            // length is exactly zero. In that case the lateral stress is reported as 0 and the
            // article reference is stamped.
            double Lb = 0;

            if (Lb == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0;
            }

            // Without the bottom flange's lateral moment of inertia no section modulus can be
            // formed, so the stress is reported as unknown.
            if (mIyFlangeBottom == null)
                return null;

            double widthBottom = mMember.GetFlangeBottomWidth();
            Double ibz_input_x = mIyFlangeBottom.Value;
            double tempBottom = ibz_input_x / (widthBottom / 2f);

            // Lateral stress from the current force's deck and fin lateral moments. With a modulus
            // of 20 and Ml_deck + Ml_fin = 40, Fl = 2. This line has no zero guard, unlike the
            // stage loop below.
            double Fl = (mForce.Ml_deck + mForce.Ml_fin) / tempBottom;

            #region Stage Loop Begins
            //Loop to sum the Stage-wise load*stress val
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                // Earlier stages are added only when a non-empty list exists and the force name,
                // compared in upper case, does not contain "FINAL". A force named "Final" or
                // "final" therefore uses only its own moments.
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    // A null stage entry, or one without force data, adds nothing instead of
                    // stopping the sum.
                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double Ml_deck = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_deck;
                        double Ml_fin = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_fin;
                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;

                        double dStageIyFlangeBottom = 0;
                        // The stage's own flange inertia is used, since the section can change
                        // between stages. A stage name with no entry in the dictionary leaves the
                        // inertia at 0.
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeBottom = m_gDictSectionPropertiesStage[stageName].mIyFlangeBottom;
                        }
                        double dTempBottom = dStageIyFlangeBottom / (widthBottom / 2f);

                        double temp_Fl = 0;
                        // A zero modulus, from a missing stage entry or a zero inertia, makes the
                        // stage contribute 0 instead of dividing by zero.
                        if (dTempBottom != 0)
                        {
                            temp_Fl = (Ml_deck + Ml_fin) / dTempBottom;
                        }

                        Fl = Fl + temp_Fl;
                    }
                }
            }
            #endregion



            // The bracing moment list must have at least five entries because indices 0 to 4 are
            // read directly. A null entry counts as 0.
            double Mz_latBracing_Bottom0 = (mForce.Mz_latBracing_Bottom[0].HasValue ? mForce.Mz_latBracing_Bottom[0].Value : 0f);
            double Mz_latBracing_Bottom1 = (mForce.Mz_latBracing_Bottom[1].HasValue ? mForce.Mz_latBracing_Bottom[1].Value : 0);
            double Mz_latBracing_Bottom2 = (mForce.Mz_latBracing_Bottom[2].HasValue ? mForce.Mz_latBracing_Bottom[2].Value : 0);
            double Mz_latBracing_Bottom3 = (mForce.Mz_latBracing_Bottom[3].HasValue ? mForce.Mz_latBracing_Bottom[3].Value : 0);
            double Mz_latBracing_Bottom4 = (mForce.Mz_latBracing_Bottom[4].HasValue ? mForce.Mz_latBracing_Bottom[4].Value : 0);

            // Entries 0 to 2 appear in both sums; net adds entry 3 and ult adds entry 4. For
            // example, [1, 2, -3, 4, -10] gives net = 4 and ult = -10.
            double net = Mz_latBracing_Bottom0 + Mz_latBracing_Bottom1 + Mz_latBracing_Bottom2 + Mz_latBracing_Bottom3;
            double ult = Mz_latBracing_Bottom0 + Mz_latBracing_Bottom1 + Mz_latBracing_Bottom2 + Mz_latBracing_Bottom4;

            // The governing bracing moment is the larger magnitude, whatever its sign. In the
            // example above mts = max(4, 10) = 10.
            double mts = Math.Max(Math.Abs(net), Math.Abs(ult));
            // The current-stage bracing stress uses the current section modulus computed above,
            // not a stage modulus.
            double fmts = mts / tempBottom;

            // Same stage filter as the deck and fin loop, so the bracing moments of each earlier
            // stage are added under the same conditions.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double dMz_latBracing_Bottom0 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[0].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[0].Value : 0f);
                        double dMz_latBracing_Bottom1 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[1].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[1].Value : 0);
                        double dMz_latBracing_Bottom2 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[2].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[2].Value : 0);
                        double dMz_latBracing_Bottom3 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[3].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[3].Value : 0);
                        double dMz_latBracing_Bottom4 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[4].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[4].Value : 0);

                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;

                        double dStageIyFlangeBottom = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeBottom = m_gDictSectionPropertiesStage[stageName].mIyFlangeBottom;
                        }
                        // Each stage's bracing moments are divided by that stage's modulus. The
                        // flange width is taken from the current member for every stage.
                        double dTempBottom = dStageIyFlangeBottom / (widthBottom / 2f);

                        double dnet = dMz_latBracing_Bottom0 + dMz_latBracing_Bottom1 + dMz_latBracing_Bottom2 + dMz_latBracing_Bottom3;
                        double dult = dMz_latBracing_Bottom0 + dMz_latBracing_Bottom1 + dMz_latBracing_Bottom2 + dMz_latBracing_Bottom4;

                        // As for the current stage, the governing stage moment is the larger
                        // magnitude of the two combinations.
                        double dmts = Math.Max(Math.Abs(dnet), Math.Abs(dult));

                        double fmts1 = 0;
                        if (dTempBottom != 0)
                        {
                            fmts1 = dmts / dTempBottom;
                        }

                        fmts = fmts + fmts1;
                    }
                }
            }

            // Total bottom lateral stress is the deck and fin part plus the bracing part, each
            // already summed over the stages.
            Fl = Fl + fmts;

            return Fl;
        }

        /// <summary>
        /// Same summation as GetFlBottomNoAF, followed by an amplification step that needs mLbCap1,
        /// and also mFcr and mFbu when the ratio exceeds 1. If any of these is missing, null is
        /// returned even though the unamplified stress was computed.
        /// </summary>
        private double? GetFlBottom()
        {
            if (mForce == null || mMember == null) return null;

            double unbracedLength = mMember.UnbracedLength;
            double Lb = 0;

            if (Lb == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0;
            }

            if (mIyFlangeBottom == null)
                return null;

            double widthBottom = mMember.GetFlangeBottomWidth();
            Double ibz_input_x = mIyFlangeBottom.Value;
            double tempBottom = ibz_input_x / (widthBottom / 2f);

            // Current-stage deck and fin lateral stress on the bottom flange. This method never
            // applies the composite-section check used for the top flange.
            double Fl = (mForce.Ml_deck + mForce.Ml_fin) / tempBottom;

            #region Stage Loop Begins
            //Loop to sum the Stage-wise load*stress val
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double Ml_deck = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_deck;
                        double Ml_fin = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_fin;
                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;

                        double dStageIyFlangeBottom = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeBottom = m_gDictSectionPropertiesStage[stageName].mIyFlangeBottom;
                        }
                        double dTempBottom = dStageIyFlangeBottom / (widthBottom / 2f);

                        double temp_Fl = 0;
                        if (dTempBottom != 0)
                        {
                            temp_Fl = (Ml_deck + Ml_fin) / dTempBottom;
                        }

                        Fl = Fl + temp_Fl;
                    }
                }
            }
            #endregion



            double Mz_latBracing_Bottom0 = (mForce.Mz_latBracing_Bottom[0].HasValue ? mForce.Mz_latBracing_Bottom[0].Value : 0f);
            double Mz_latBracing_Bottom1 = (mForce.Mz_latBracing_Bottom[1].HasValue ? mForce.Mz_latBracing_Bottom[1].Value : 0);
            double Mz_latBracing_Bottom2 = (mForce.Mz_latBracing_Bottom[2].HasValue ? mForce.Mz_latBracing_Bottom[2].Value : 0);
            double Mz_latBracing_Bottom3 = (mForce.Mz_latBracing_Bottom[3].HasValue ? mForce.Mz_latBracing_Bottom[3].Value : 0);
            double Mz_latBracing_Bottom4 = (mForce.Mz_latBracing_Bottom[4].HasValue ? mForce.Mz_latBracing_Bottom[4].Value : 0);

            double net = Mz_latBracing_Bottom0 + Mz_latBracing_Bottom1 + Mz_latBracing_Bottom2 + Mz_latBracing_Bottom3;
            double ult = Mz_latBracing_Bottom0 + Mz_latBracing_Bottom1 + Mz_latBracing_Bottom2 + Mz_latBracing_Bottom4;

            double mts = Math.Max(Math.Abs(net), Math.Abs(ult));
            // Bracing stress for the current stage, using the current bottom-flange modulus before
            // the earlier stages are added.
            double fmts = mts / tempBottom;

            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double dMz_latBracing_Bottom0 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[0].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[0].Value : 0f);
                        double dMz_latBracing_Bottom1 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[1].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[1].Value : 0);
                        double dMz_latBracing_Bottom2 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[2].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[2].Value : 0);
                        double dMz_latBracing_Bottom3 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[3].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[3].Value : 0);
                        double dMz_latBracing_Bottom4 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[4].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[4].Value : 0);

                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;

                        double dStageIyFlangeBottom = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeBottom = m_gDictSectionPropertiesStage[stageName].mIyFlangeBottom;
                        }
                        double dTempBottom = dStageIyFlangeBottom / (widthBottom / 2f);

                        double dnet = dMz_latBracing_Bottom0 + dMz_latBracing_Bottom1 + dMz_latBracing_Bottom2 + dMz_latBracing_Bottom3;
                        double dult = dMz_latBracing_Bottom0 + dMz_latBracing_Bottom1 + dMz_latBracing_Bottom2 + dMz_latBracing_Bottom4;

                        double dmts = Math.Max(Math.Abs(dnet), Math.Abs(dult));

                        double fmts1 = 0;
                        if (dTempBottom != 0)
                        {
                            fmts1 = dmts / dTempBottom;
                        }

                        fmts = fmts + fmts1;
                    }
                }
            }

            Fl = Fl + fmts;

            // The capacity ratio decides whether to amplify, so its absence makes the whole result
            // unknown.
            if (mLbCap1 == null) return null;
            // Amplification happens only when the ratio is strictly above 1. At exactly 1 the
            // summed stress is returned unchanged.
            if (mLbCap1.Ratio > 1)
            {
                if (mFcr == null) return null;

                IIntermediateResult fbu = mFbu;
                if (fbu == null) return null;

                double Fbu_sim = fbu.Value;
                double Fcr = mFcr.Value;
                // Factor = 0.85 / (1 − |Fbu| / Fcr). Fbu = 20 and Fcr = 50 give 0.85 / 0.6 ≈
                // 1.417. Fbu = 5 gives 0.85 / 0.9 ≈ 0.944, which the next line raises to 1. If
                // |Fbu| exceeds Fcr, the quotient is negative and the Max also returns 1.
                double powfactor = 0.85 / (1 - (Math.Abs(Fbu_sim) / Fcr));
                // The factor is never allowed to reduce the stress.
                powfactor = Math.Max(powfactor, 1);
                Fl = Fl * powfactor;
                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return Fl;
        }

        /// <summary>
        /// Top-flange lateral stress, built like GetFlBottom but using the top flange's width and
        /// inertia and the top bracing moments. Any stage whose force is marked composite
        /// contributes no top-flange stress.
        /// </summary>
        private double? GetFlTop()
        {
            if (mForce == null || mMember == null) return null;

            double unbracedLength = mMember.UnbracedLength;
            double Lb = 0;

            if (Lb == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0;
            }

            if (mIyFlangeTop == null)
                return null;

            double widthTop = mMember.GetFlangeTopWidth();
            Double ibz_input_x = mIyFlangeTop.Value;
            double tempTop = ibz_input_x / (widthTop / 2f);


            // Computed before the composite check. If mIyFlangeTop is zero, this divides by zero,
            // and the check below still overwrites the result with 0 for composite sections.
            double Fl = (mForce.Ml_deck + mForce.Ml_fin) / tempTop;

            // For a composite current force, the top flange takes no deck or fin lateral stress
            // from this stage. Earlier non-composite stages are still added by the loop below.
            if (mForce.IsCompositeSection) Fl = 0;

            #region Stage Loop Begins
            //Loop to sum the Stage-wise load*stress val
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double Ml_deck = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_deck;
                        double Ml_fin = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_fin;
                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;

                        // The composite flag is read per stage, so a stage sequence can mix
                        // composite and non-composite stages.
                        bool IsCompositeSection=mForce.PreviousStagesDataList[definedStageIndex].mForce.IsCompositeSection;

                            double dStageIyFlangeTop = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeTop = m_gDictSectionPropertiesStage[stageName].mIyFlangeTop;
                        }
                        double dTempTop = dStageIyFlangeTop / (widthTop / 2f);

                        double temp_Fl = 0;
                        if (dTempTop != 0)
                        {
                            temp_Fl = (Ml_deck + Ml_fin) / dTempTop;
                        }
                        // Applied after the division so that a composite stage adds exactly 0,
                        // whatever its modulus.
                        if(IsCompositeSection) temp_Fl = 0;

                        Fl = Fl + temp_Fl;
                    }
                }
            }
            #endregion


            double Mz_latBracing_Top0 = (mForce.Mz_latBracing_Top[0].HasValue ? mForce.Mz_latBracing_Top[0].Value : 0);
            double Mz_latBracing_Top1 = (mForce.Mz_latBracing_Top[1].HasValue ? mForce.Mz_latBracing_Top[1].Value : 0);
            double Mz_latBracing_Top2 = (mForce.Mz_latBracing_Top[2].HasValue ? mForce.Mz_latBracing_Top[2].Value : 0);
            double Mz_latBracing_Top3 = (mForce.Mz_latBracing_Top[3].HasValue ? mForce.Mz_latBracing_Top[3].Value : 0);
            double Mz_latBracing_Top4 = (mForce.Mz_latBracing_Top[4].HasValue ? mForce.Mz_latBracing_Top[4].Value : 0);

            double net = Mz_latBracing_Top0 + Mz_latBracing_Top1 + Mz_latBracing_Top2 + Mz_latBracing_Top3;
            double ult = Mz_latBracing_Top0 + Mz_latBracing_Top1 + Mz_latBracing_Top2 + Mz_latBracing_Top4;

            double mts = Math.Max(Math.Abs(net), Math.Abs(ult));

            // Current-stage bracing stress on the top flange, before the composite check.
            double fmts = mts / tempTop;

            // A composite current force also removes the current bracing stress from the top
            // flange. Bracing stresses from earlier non-composite stages are still added.
            if (mForce.IsCompositeSection) fmts = 0;

            #region Stage Loop Begins
            //Loop to sum the Stage-wise load*stress val
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double dMz_latBracing_Top0 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[0].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[0].Value : 0);
                        double dMz_latBracing_Top1 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[1].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[1].Value : 0);
                        double dMz_latBracing_Top2 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[2].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[2].Value : 0);
                        double dMz_latBracing_Top3 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[3].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[3].Value : 0);
                        double dMz_latBracing_Top4 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[4].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[4].Value : 0);
                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;
                        bool IsCompositeSection = mForce.PreviousStagesDataList[definedStageIndex].mForce.IsCompositeSection;

                        double dStageIyFlangeTop = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeTop = m_gDictSectionPropertiesStage[stageName].mIyFlangeTop;
                        }
                        double dTempTop = dStageIyFlangeTop / (widthTop / 2f);

                        double dnet = dMz_latBracing_Top0 + dMz_latBracing_Top1 + dMz_latBracing_Top2 + dMz_latBracing_Top3;
                        double dult = dMz_latBracing_Top0 + dMz_latBracing_Top1 + dMz_latBracing_Top2 + dMz_latBracing_Top4;
                        double dmts = Math.Max(Math.Abs(dnet), Math.Abs(dult));

                        double fmts1 = 0;
                        if (dTempTop != 0)
                        {
                            fmts1 = dmts / dTempTop;
                        }
                        // Composite stages add no top-flange bracing stress, matching the deck and
                        // fin loop.
                        if (IsCompositeSection) fmts1 = 0;

                        fmts = fmts + fmts1;
                    }
                }
            }
            #endregion

            // The top total combines deck, fin and bracing stresses over all included stages,
            // before any amplification.
            Fl = Fl + fmts;

            if (mLbCap1 == null) return null;
            // Same amplification rule as the bottom flange: applied only when the ratio is above
            // 1, with the factor held at 1 or more.
            if (mLbCap1.Ratio > 1)
            {
                if (mFcr == null) return null;

                IIntermediateResult fbu = mFbu;
                if (fbu == null) return null;

                double Fbu_sim = fbu.Value;
                double Fcr = mFcr.Value;
                double powfactor = 0.85 / (1 - (Math.Abs(Fbu_sim) / Fcr));
                powfactor = Math.Max(powfactor, 1);
                Fl = Fl * powfactor;
                StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
            }

            return Fl;
        }

        /// <summary>
        /// Computes both flange lateral stresses in one pass and returns the bottom one when
        /// IsFlexureNegativeAccStresses is true, otherwise the top one. Both flange inertias are
        /// required, even though only one result is returned.
        /// </summary>
        private double? GetFl()
        {
            if (mForce == null || mMember == null) return null;

            double unbracedLength = mMember.UnbracedLength;
            double Lb = 0;

            if (Lb == unbracedLength)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_6);
                return 0;
            }

            // Both moduli are needed because both flange totals are built before one is chosen.
            if (mIyFlangeTop == null || mIyFlangeBottom == null)
                return null;

            double widthTop = mMember.GetFlangeTopWidth();
            double widthBottom = mMember.GetFlangeBottomWidth();

            Double ibz_input_x = mIyFlangeTop.Value;
            double tempTop = ibz_input_x / (widthTop / 2f);

            ibz_input_x = mIyFlangeBottom.Value;
            double tempBottom = ibz_input_x / (widthBottom / 2f);

            double FlTop = (mForce.Ml_deck + mForce.Ml_fin) / tempTop;
            double FlBot = (mForce.Ml_deck + mForce.Ml_fin) / tempBottom;
            // Only the top stress is zeroed for a composite current force. The bottom keeps the
            // same deck and fin stress.
            if (mForce.IsCompositeSection) FlTop = 0;

            #region Stage Loop Begins
            //Loop to sum the Stage-wise load*stress val
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                // First loop: earlier stages' deck and fin stresses on the top flange, each zeroed
                // when that stage is composite.
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double Ml_deck = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_deck;
                        double Ml_fin = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_fin;
                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;
                        bool IsCompositeSection = mForce.PreviousStagesDataList[definedStageIndex].mForce.IsCompositeSection;

                        double dStageIyFlangeTop = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeTop = m_gDictSectionPropertiesStage[stageName].mIyFlangeTop;
                        }
                        double dTempTop = dStageIyFlangeTop / (widthTop / 2f);

                        double temp_Fl = 0;
                        if (dTempTop != 0)
                        {
                            temp_Fl = (Ml_deck + Ml_fin) / dTempTop;
                        }
                        if(IsCompositeSection) temp_Fl = 0;


                        FlTop = FlTop + temp_Fl;
                    }
                }

                // Second loop over the same stages for the bottom flange, using the bottom inertia
                // from each stage's properties. There is no composite check here.
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double Ml_deck = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_deck;
                        double Ml_fin = mForce.PreviousStagesDataList[definedStageIndex].mForce.Ml_fin;
                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;

                        double dStageIyFlangeBottom = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                        {
                            dStageIyFlangeBottom = m_gDictSectionPropertiesStage[stageName].mIyFlangeBottom;
                        }
                        double dTempBottom = dStageIyFlangeBottom / (widthBottom / 2f);

                        double temp_Fl = 0;
                        if (dTempBottom != 0)
                        {
                            temp_Fl = (Ml_deck + Ml_fin) / dTempBottom;
                        }

                        FlBot = FlBot + temp_Fl;
                    }
                }
            }
            #endregion

            double Mz_latBracing_Top0 = (mForce.Mz_latBracing_Top[0].HasValue ? mForce.Mz_latBracing_Top[0].Value : 0);
            double Mz_latBracing_Top1 = (mForce.Mz_latBracing_Top[1].HasValue ? mForce.Mz_latBracing_Top[1].Value : 0);
            double Mz_latBracing_Top2 = (mForce.Mz_latBracing_Top[2].HasValue ? mForce.Mz_latBracing_Top[2].Value : 0);
            double Mz_latBracing_Top3 = (mForce.Mz_latBracing_Top[3].HasValue ? mForce.Mz_latBracing_Top[3].Value : 0);
            double Mz_latBracing_Top4 = (mForce.Mz_latBracing_Top[4].HasValue ? mForce.Mz_latBracing_Top[4].Value : 0);

            double net = Mz_latBracing_Top0 + Mz_latBracing_Top1 + Mz_latBracing_Top2 + Mz_latBracing_Top3;
            double ult = Mz_latBracing_Top0 + Mz_latBracing_Top1 + Mz_latBracing_Top2 + Mz_latBracing_Top4;

            double mts = Math.Max(Math.Abs(net), Math.Abs(ult));

            // Current top bracing stress, removed on the next line for a composite force.
            double fmts = mts / tempTop;
            if (mForce.IsCompositeSection) fmts = 0;

            // From here the Top-named locals hold the bottom flange's bracing moments, reused for
            // the bottom calculation.
            Mz_latBracing_Top0 = (mForce.Mz_latBracing_Bottom[0].HasValue ? mForce.Mz_latBracing_Bottom[0].Value : 0);
            Mz_latBracing_Top1 = (mForce.Mz_latBracing_Bottom[1].HasValue ? mForce.Mz_latBracing_Bottom[1].Value : 0);
            Mz_latBracing_Top2 = (mForce.Mz_latBracing_Bottom[2].HasValue ? mForce.Mz_latBracing_Bottom[2].Value : 0);
            Mz_latBracing_Top3 = (mForce.Mz_latBracing_Bottom[3].HasValue ? mForce.Mz_latBracing_Bottom[3].Value : 0);
            Mz_latBracing_Top4 = (mForce.Mz_latBracing_Bottom[4].HasValue ? mForce.Mz_latBracing_Bottom[4].Value : 0);

            net = Mz_latBracing_Top0 + Mz_latBracing_Top1 + Mz_latBracing_Top2 + Mz_latBracing_Top3;
            ult = Mz_latBracing_Top0 + Mz_latBracing_Top1 + Mz_latBracing_Top2 + Mz_latBracing_Top4;

            mts = Math.Max(Math.Abs(net), Math.Abs(ult));
            // The bottom bracing stress is kept for composite forces too, unlike the top.
            double fmtsBot = mts / tempBottom;

            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                // One loop adds each earlier stage's bracing stress to both flanges. The top part
                // is first, zeroed for composite stages, and then the bottom part.
                for (int definedStageIndex = 0; definedStageIndex < mForce.PreviousStagesDataList.Count; definedStageIndex++)
                {

                    if (null != mForce.PreviousStagesDataList[definedStageIndex] && mForce.PreviousStagesDataList[definedStageIndex].mForce != null)
                    {
                        double dMz_latBracing_Top0 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[0].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[0].Value : 0);
                        double dMz_latBracing_Top1 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[1].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[1].Value : 0);
                        double dMz_latBracing_Top2 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[2].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[2].Value : 0);
                        double dMz_latBracing_Top3 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[3].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[3].Value : 0);
                        double dMz_latBracing_Top4 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[4].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Top[4].Value : 0);
                        string stageName = mForce.PreviousStagesDataList[definedStageIndex].mForce.StageName;
                        bool IsCompositeSection = mForce.PreviousStagesDataList[definedStageIndex].mForce.IsCompositeSection;

                        double dStageIyFlangeTop = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName)) dStageIyFlangeTop = m_gDictSectionPropertiesStage[stageName].mIyFlangeTop;

                        double dTempTop = dStageIyFlangeTop / (widthTop / 2f);

                        double dnet = dMz_latBracing_Top0 + dMz_latBracing_Top1 + dMz_latBracing_Top2 + dMz_latBracing_Top3;
                        double dult = dMz_latBracing_Top0 + dMz_latBracing_Top1 + dMz_latBracing_Top2 + dMz_latBracing_Top4;
                        double dmts = Math.Max(Math.Abs(dnet), Math.Abs(dult));

                        double fmts1 = 0;
                        if (dTempTop != 0)
                        {
                            fmts1 = dmts / dTempTop;
                        }
                        if (IsCompositeSection) fmts1 = 0;

                        fmts = fmts + fmts1;


                        // The same locals are overwritten with this stage's bottom bracing
                        // moments, so the top contribution must already have been added to fmts
                        // above.
                        dMz_latBracing_Top0 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[0].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[0].Value : 0);
                        dMz_latBracing_Top1 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[1].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[1].Value : 0);
                        dMz_latBracing_Top2 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[2].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[2].Value : 0);
                        dMz_latBracing_Top3 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[3].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[3].Value : 0);
                        dMz_latBracing_Top4 = (mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[4].HasValue ? mForce.PreviousStagesDataList[definedStageIndex].mForce.Mz_latBracing_Bottom[4].Value : 0);

                        double dStageIyFlangeBottom = 0;
                        if (m_gDictSectionPropertiesStage.ContainsKey(stageName))
                            dStageIyFlangeBottom = m_gDictSectionPropertiesStage[stageName].mIyFlangeBottom;

                        // Stage bottom modulus. A stage missing from the dictionary gives 0 here,
                        // and that stage then adds nothing to the bottom total.
                        double dTempBottom = dStageIyFlangeBottom / (widthBottom / 2f);

                        dnet = dMz_latBracing_Top0 + dMz_latBracing_Top1 + dMz_latBracing_Top2 + dMz_latBracing_Top3;
                        dult = dMz_latBracing_Top0 + dMz_latBracing_Top1 + dMz_latBracing_Top2 + dMz_latBracing_Top4;
                        dmts = Math.Max(Math.Abs(dnet), Math.Abs(dult));


                        fmts1 = 0;
                        if (dTempBottom != 0)
                        {
                            fmts1 = dmts / dTempBottom;
                        }

                        fmtsBot = fmtsBot + fmts1;
                    }
                }
            }
            // Each flange's deck and fin total is combined with its own bracing total.
            FlTop = FlTop + fmts;
            FlBot = FlBot + fmtsBot;

            // Unlike the single-flange methods, no amplification reference is stamped here. The
            // method always stamps the reference below when it reaches the end.
            if (mLbCap1 == null) return null;
            IIntermediateResult fbu2;
            double Fbu_sim2, Fcr2;
            // The same factor multiplies both flanges because it depends only on Fbu, Fcr and the
            // capacity ratio, not on the flange.
            if (mLbCap1.Ratio > 1)
            {
                if (mFcr == null) return null;

                fbu2 = mFbu;
                if (fbu2 == null) return null;

                Fbu_sim2 = fbu2.Value;
                Fcr2 = mFcr.Value;
                // For example, Fbu = -30 and Fcr = 60 give 0.85 / (1 − 0.5) = 1.7. Both flange
                // stresses are then multiplied by 1.7.
                double powfactor = 0.85 / (1 - (Math.Abs(Fbu_sim2) / Fcr2));
                powfactor = Math.Max(powfactor, 1);
                FlTop = FlTop * powfactor;
                FlBot = FlBot * powfactor;
            }

            // Negative flexure selects the bottom flange; any other state, including when neither
            // flexure flag is set, selects the top flange.
            double Fl = IsFlexureNegativeAccStresses ? FlBot : FlTop;
            double dFybTemp = 0.0f;
            if (IsFlexureNegativeAccStresses)
                dFybTemp = mMember.GetFyFlangeBottom();
            else
                dFybTemp = mMember.GetFyFlangeTop();

            StampReference(ELRFD06Reference.EQ_6_10_1_6_1);

            return Fl;
        }

        /// <summary>
        /// Largest compression-flange flexural stress, taken from the four stress results. Null is
        /// returned if any one of them is missing, even if the flexure sign would not use it.
        /// </summary>
        private double? GetFbuAtPOIWithoutBracingDataCompression()
        {
            if (mFTp == null || mFTm == null || mFBp == null || mFBm == null) return null;
            // Which pair of stresses is examined depends on the flexure flags inside
            // ComputeFbuAtCompression.
            double Fbu = ComputeFbuAtCompression(mFTp.Value, mFTm.Value, mFBp.Value, mFBm.Value);
            StampReference(ELRFD06Reference.ART_6_10_1_6);

            return Fbu;
        }

        /// <summary>
        /// Largest tension-flange flexural stress. Like the compression case, all four stress
        /// results must exist.
        /// </summary>
        private double? GetFbuAtPOIWithoutBracingDataTension()
        {
            if (mFTp == null || mFTm == null || mFBp == null || mFBm == null) return null;
            double Fbu = ComputeFbuAtTension(mFTp.Value, mFTm.Value, mFBp.Value, mFBm.Value);
            StampReference(ELRFD06Reference.ART_6_10_1_6);

            return Fbu;
        }

        /// <summary>
        /// Returns the largest positive stress of the flange chosen by the flexure flag: the
        /// FBP/FBM pair in positive flexure, the FTP/FTM pair in negative flexure. Negative values
        /// are ignored. If neither value is positive, or neither flag is set, the result is 0. The
        /// positive flag is checked first, so it wins if both are set.
        /// </summary>
        private double ComputeFbuAtTension(double FTP, double FTM, double FBP, double FBM)
        {
            double Fmax = 0;
            if (IsFlexurePositiveAccStresses)
            {
                // Both positive: the larger one. For example, FBP = 8 and FBM = 15 give 15. FBP =
                // 12 and FBM = -5 fall to the next branch and give 12.
                if (FBP > 0 && FBM > 0)
                {
                    Fmax = Math.Max(Math.Abs(FBP), Math.Abs(FBM));
                }
                else if (FBP > 0)
                {
                    Fmax = Math.Abs(FBP);
                }
                else if (FBM > 0)
                {
                    Fmax = Math.Abs(FBM);
                }
            }
            else if (IsFlexureNegativeAccStresses)
            {
                // Negative flexure reads the FTP/FTM pair with the same rule: the largest positive
                // value, or 0 if none is positive.
                if (FTP > 0 && FTM > 0)
                {
                    Fmax = Math.Max(Math.Abs(FTP), Math.Abs(FTM));
                }
                else if (FTP > 0)
                {
                    Fmax = Math.Abs(FTP);
                }
                else if (FTM > 0)
                {
                    Fmax = Math.Abs(FTM);
                }
            }
            return Fmax;
        }

        /// <summary>
        /// Mirror of ComputeFbuAtTension for negative stresses. It returns the largest magnitude
        /// among the negative values, as a non-negative number: the FTP/FTM pair in positive
        /// flexure, the FBP/FBM pair in negative flexure. The result is 0 when none is negative or
        /// no flag is set.
        /// </summary>
        private double ComputeFbuAtCompression(double FTP, double FTM, double FBP, double FBM)
        {
            double Fmax = 0;
            if (IsFlexurePositiveAccStresses)
            {
                // Both negative: the larger magnitude. For example, FTP = -20 and FTM = -35 give
                // 35. FTP = 10 and FTM = -7 reach the FTM branch and give 7.
                if (FTP < 0 && FTM < 0)
                {
                    Fmax = Math.Max(Math.Abs(FTP), Math.Abs(FTM));
                }
                else if (FTP < 0)
                {
                    Fmax = Math.Abs(FTP);
                }
                else if (FTM < 0)
                {
                    Fmax = Math.Abs(FTM);
                }
            }
            else if (IsFlexureNegativeAccStresses)
            {
                // Negative flexure reads the FBP/FBM pair. Here too only negative values count,
                // and the absolute value is returned.
                if (FBP < 0 && FBM < 0)
                {
                    Fmax = Math.Max(Math.Abs(FBP), Math.Abs(FBM));
                }
                else if (FBP < 0)
                {
                    Fmax = Math.Abs(FBP);
                }
                else if (FBM < 0)
                {
                    Fmax = Math.Abs(FBM);
                }
            }
            return Fmax;
        }
        #endregion Internal Functions for Calculations
    }
}
