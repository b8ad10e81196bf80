using System;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Provides the core functionalities of the CLRFD06 designer class.
    /// </summary>
    /// <typeparam name="M">A type parameter that must derive from CLRFD06Member.</typeparam>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' v LL In.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFvLLIm()
        {
            // Every guard returns null rather than zero, so a caller can tell missing inputs apart
            // from a zero result. mA0TubN is a divisor below, so a missing value stops the
            // calculation here.
            if (mForce == null) return null;
            if (mMember == null) return null;
            if (mA0TubN == null) return null;

            // A missing live-load moment counts as zero, so the method still returns a number (0)
            // when only the moment is absent.
            double MxLLIn = mForce.Mx[(int)ELoadType.LL_I_M] ?? 0;
            // The moment is scaled by the left web length over twice mA0TubN. For example, Mx =
            // 1200, web length 60 and mA0TubN = 400 give 1200 * 60 / 800 = 90. A zero mA0TubN is
            // not guarded and gives an infinite or NaN result under double arithmetic.
            double LLIM = MxLLIn * (mMember.GetLengthWebLeft() / (2 * mA0TubN.Value));

            #region For stage designer.
            // Earlier construction stages only add to the current value. With no stage list, or an
            // empty one, the single-stage result stands.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                // A force whose name contains "FINAL" in any letter case skips the stage sum.
                // Renaming a load case so that it gains or loses that word changes the result.
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        // Null stage entries, or stages without force data, are skipped and add
                        // nothing to the sum.
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMxLLIn = mForce.PreviousStagesDataList[i].mForce.Mx[(int)ELoadType.LL_I_M] ?? 0;

                            string StageName = mForce.PreviousStagesDataList[i].mForce.StageName;
                            bool compositeStage = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
                            // The stage divisor starts at zero, so a stage missing from the
                            // section-property dictionary contributes nothing.
                            double A0TubNStage = 0;
                            if (CLRFD06Designer<M>.m_gDictSectionPropertiesStage.ContainsKey(StageName))
                            {
                                // A composite stage takes its divisor from the composite property
                                // and a non-composite stage from the non-composite one. The same
                                // moment gives different stresses depending on the section that
                                // carried it.
                                if (compositeStage)
                                {
                                    A0TubNStage = m_gDictSectionPropertiesStage[StageName].mA0TubCompN;

                                }
                                else
                                {
                                    A0TubNStage = m_gDictSectionPropertiesStage[StageName].mA0TubNonComp;
                                }
                            }
                            // A zero stage divisor skips that stage rather than dividing by zero.
                            // Unlike the current-stage term, the stage terms are therefore always
                            // finite.
                            if (A0TubNStage != 0)
                            {
                                // Each stage is scaled by its own section divisor and then added.
                                // The sum is not a total moment divided once, so stages with
                                // different sections do not mix.
                                LLIM += tempMxLLIn * mMember.GetLengthWebLeft() / (2 * A0TubNStage);
                            }
                        }
                    }
                }


            }
            #endregion

            return LLIM;


        }
        #endregion
        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' v Wind.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFyWind()
        {
            // Wind shear is summed across stages without any load factor. The value returned is
            // unfactored even when mAreLoadsFactored is set.
            if (mForce == null) return null;

            // A missing current-stage wind value counts as zero. The method returns null only when
            // there is no force object at all.
            double FyTotWind = mForce.Fy[(int)ELoadType.WIND] ?? 0;
            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                // As in the other accumulators, a force whose name contains "FINAL" returns only
                // its own value, with no stage sum.
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempFyTotWind = mForce.PreviousStagesDataList[i].mForce.Fy[(int)ELoadType.WIND] ?? 0;
                            // Stage values are added directly with no section scaling, unlike the
                            // live-load stress term in GetFvLLIm.
                            FyTotWind += tempFyTotWind;

                        }
                    }
                }


            }
            #endregion

            return FyTotWind;
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' v Temp.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFyTemp()
        {
            // Temperature shear follows the same accumulation rule as wind: unfactored, missing
            // values count as zero, and "FINAL" forces are not summed.
            if (mForce == null) return null;
            double FyTotTemp = mForce.Fy[(int)ELoadType.TEMPERATURE] ?? 0;
            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempFyTotTemp = mForce.PreviousStagesDataList[i].mForce.Fy[(int)ELoadType.TEMPERATURE] ?? 0;
                            FyTotTemp += tempFyTotTemp;
                        }
                    }
                }


            }
            #endregion

            return FyTotTemp;

        }
        #endregion
        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' v Pedestrian.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFyPedestrian()
        {
            // Pedestrian shear is accumulated the same way as wind and temperature, with no load
            // factor applied.
            if (mForce == null) return null;
            double FyTotPedestrian = mForce.Fy[(int)ELoadType.PEDESTRIAN] ?? 0;
            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempFyTotPedestrian = mForce.PreviousStagesDataList[i].mForce.Fy[(int)ELoadType.PEDESTRIAN] ?? 0;
                            FyTotPedestrian += tempFyTotPedestrian;
                        }
                    }
                }
            }
            #endregion
            return FyTotPedestrian;
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z DC1.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzDC1()
        {
            // The Fz, Mx and My getters differ from the accumulators. They read only the current
            // stage, they apply the limit-state load factor, and they return null when the
            // component is missing rather than zero.
            if (mForce == null) return null;
            var loadType = ELoadType.DC1;
            var tempFz = mForce.Fz[(int)loadType];
            // A missing axial value stays null, so callers can leave it out rather than treat it
            // as zero.
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;
            // The factor depends on both the load type and mForce.LimitState. The same raw value
            // can therefore differ between limit states.
            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z DC2.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzDC2()
        {
            if (mForce == null) return null;

            var loadType = ELoadType.DC2;
            var tempFz = mForce.Fz[(int)loadType];
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;

            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);

        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z DW.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzDW()
        {
            if (mForce == null) return null;
            var loadType = ELoadType.DW;
            var tempFz = mForce.Fz[(int)loadType];
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;
            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z LL_I_P.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzLLIp()
        {
            if (mForce == null) return null;

            var loadType = ELoadType.LL_I_P;
            var tempFz = mForce.Fz[(int)loadType];
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;
            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z LL_I_M.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzLLIm()
        {
            if (mForce == null) return null;

            var loadType = ELoadType.LL_I_M;
            var tempFz = mForce.Fz[(int)loadType];
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;
            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z Wind.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzWind()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.WIND;
            var tempFz = mForce.Fz[(int)loadType];
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;
            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z Temp.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzTemp()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.TEMPERATURE;
            var tempFz = mForce.Fz[(int)loadType];
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;
            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the F' z Pedestrian.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetFzPedestrian()
        {
            if (mForce == null) return null;

            var loadType = ELoadType.PEDESTRIAN;
            var tempFz = mForce.Fz[(int)loadType];
            if (!tempFz.HasValue) return null;
            var tempFzValue = tempFz.Value;
            return ApplyLoadFactor(tempFzValue, loadType, mForce.LimitState);
        }
        #endregion


        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x DC1.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxDC1()
        {
            // Major-axis moments are factored per load type, but previous stages are not added.
            // Only the Mz getters accumulate stages.
            if (mForce == null) return null;

            var loadType = ELoadType.DC1;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;

            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x DC2.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxDC2()
        {
            if (mForce == null) return null;

            var loadType = ELoadType.DC2;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;
            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x DW.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxDW()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.DW;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;
            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);

        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x LL_I_P.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxLLIp()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.LL_I_P;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;
            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x LL_I_M.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxLLIm()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.LL_I_M;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;
            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x Wind.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxWind()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.WIND;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;
            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x Temp.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxTemp()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.TEMPERATURE;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;
            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' x Pedestrian.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMxPedestrian()
        {
            if (mForce == null) return null;

            var loadType = ELoadType.PEDESTRIAN;
            var tempMx = mForce.Mx[(int)loadType];
            if (!tempMx.HasValue) return null;
            var tempMxValue = tempMx.Value;
            return ApplyLoadFactor(tempMxValue, loadType, mForce.LimitState);
        }
        #endregion


        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y DC1.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyDC1()
        {
            // Minor-axis moments follow the same rule as Mx: current stage only, factored, and
            // null when missing.
            if (mForce == null) return null;
            var loadType = ELoadType.DC1;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;

            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y DC2.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyDC2()
        {
            if (mForce == null) return null;
            var loadType = ELoadType.DC2;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;
            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y DW.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyDW()
        {

            if (mForce == null) return null;


            var loadType = ELoadType.DW;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;
            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y LL_I_P.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyLLIp()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.LL_I_P;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;

            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y LL_I_M.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyLLIm()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.LL_I_M;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;
            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y Wind.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyWind()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.WIND;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;

            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y Temp.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyTemp()
        {
            if (mForce == null) return null;


            var loadType = ELoadType.TEMPERATURE;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;
            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' y Pedestrian.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMyPedestrian()
        {
            if (mForce == null) return null;

            var loadType = ELoadType.PEDESTRIAN;
            var tempMy = mForce.My[(int)loadType];
            if (!tempMy.HasValue) return null;
            var tempMyValue = tempMy.Value;

            return ApplyLoadFactor(tempMyValue, loadType, mForce.LimitState);
        }
        #endregion



        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z DC1.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzDC1()
        {
            // The Mz getters sum moments across stages but never apply a load factor, unlike the
            // Mx and My getters. Adding factoring here would change every combination built from
            // them.
            if (mForce == null) return null;

            // A missing current-stage moment counts as zero, so the result is non-null whenever
            // mForce exists.
            double MzDC1 = mForce.Mz[(int)ELoadType.DC1] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                // A force whose name contains "FINAL" returns its own moment only.
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzDC1 = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DC1] ?? 0;
                            // For example, a current DC1 of 500 with stages holding 200 and null
                            // gives 500 + 200 + 0 = 700.
                            MzDC1 += tempMzDC1;

                        }
                    }
                }


            }
            #endregion

            return MzDC1;
        }
        #endregion


        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z DC2.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzDC2()
        {
            if (mForce == null) return null;

            double MzDC2 = mForce.Mz[(int)ELoadType.DC2] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzDC2 = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DC2] ?? 0;
                            MzDC2 += tempMzDC2;

                        }
                    }
                }


            }
            #endregion

            return MzDC2;
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z DW.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzDW()
        {
            if (mForce == null) return null;

            double MzDW = mForce.Mz[(int)ELoadType.DW] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzDW = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DW] ?? 0;
                            MzDW += tempMzDW;

                        }
                    }
                }


            }
            #endregion

            return MzDW;

        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z LL_I_P.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzLLIp()
        {
            // The pedestrian-plus-live (LL_I_P) moment is accumulated the same way as the other Mz
            // terms.
            if (mForce == null) return null;

            double MzLLIp = mForce.Mz[(int)ELoadType.LL_I_P] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzLLIp = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.LL_I_P] ?? 0;
                            MzLLIp += tempMzLLIp;

                        }
                    }
                }


            }
            #endregion

            return MzLLIp;
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z LL_I_M.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzLLIm()
        {
            if (mForce == null) return null;

            double MzLLIm = mForce.Mz[(int)ELoadType.LL_I_M] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzLLIm = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.LL_I_M] ?? 0;
                            MzLLIm += tempMzLLIm;

                        }
                    }
                }


            }
            #endregion

            return MzLLIm;

        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z Wind.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzWind()
        {
            if (mForce == null) return null;

            double MzWind = mForce.Mz[(int)ELoadType.WIND] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzWind = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.WIND] ?? 0;
                            MzWind += tempMzWind;

                        }
                    }
                }


            }
            #endregion

            return MzWind;
        }
        #endregion


        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z Temp.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzTemp()
        {
            if (mForce == null) return null;



            double MzTemp = mForce.Mz[(int)ELoadType.TEMPERATURE] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzTemp = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.TEMPERATURE] ?? 0;
                            MzTemp += tempMzTemp;

                        }
                    }
                }


            }
            #endregion

            return MzTemp;
        }
        #endregion

        #region LRFD06 Load Conversion methods

        /// <summary>
        /// This method is used to get the M' z Pedestrian.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMzPedestrian()
        {
            if (mForce == null) return null;

            double MzPedestrian = mForce.Mz[(int)ELoadType.PEDESTRIAN] ?? 0;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzPedestrian = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.PEDESTRIAN] ?? 0;
                            MzPedestrian += tempMzPedestrian;

                        }
                    }
                }


            }
            #endregion

            return MzPedestrian;
        }
        #endregion


        /// <summary>
        /// This method is used to get the M p.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMp()
        {
            // This total uses the current stage only. GetMpAcc is the version that includes
            // earlier stages.
            if (mForce == null) return null;

            double MzDC1 = mForce.Mz[(int)ELoadType.DC1] ?? 0;
            double MzDC2 = mForce.Mz[(int)ELoadType.DC2] ?? 0;
            double MzDW = mForce.Mz[(int)ELoadType.DW] ?? 0;
            double MzLLIp = mForce.Mz[(int)ELoadType.LL_I_P] ?? 0;


            // The total is DC1 + DC2 + DW + LL_I_P, unfactored. For example, 100 + 50 + 30 + 200 =
            // 380. Any missing term adds zero.
            return MzDC1 + MzDC2 + MzDW + MzLLIp;


        }


        /// <summary>
        /// This method is used to get the M m.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMm()
        {
            // This is the same as GetMp but with LL_I_M in place of LL_I_P, so the two give the
            // two live-load envelopes of one section.
            if (mForce == null) return null;
            double MzDC1 = mForce.Mz[(int)ELoadType.DC1] ?? 0;
            double MzDC2 = mForce.Mz[(int)ELoadType.DC2] ?? 0;
            double MzDW = mForce.Mz[(int)ELoadType.DW] ?? 0;
            double MzLLIm = mForce.Mz[(int)ELoadType.LL_I_M] ?? 0;


            return MzDC1 + MzDC2 + MzDW + MzLLIm;
        }

        /// <summary>
        /// This method is used to get the M p acc.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMpAcc()
        {
            // The accumulated total starts from the current-stage sum that GetMp computes, then
            // adds each stage's own four-term sum.
            if (mForce == null) return null;

            double MzDC1 = mForce.Mz[(int)ELoadType.DC1] ?? 0;
            double MzDC2 = mForce.Mz[(int)ELoadType.DC2] ?? 0;
            double MzDW = mForce.Mz[(int)ELoadType.DW] ?? 0;
            double MzLLIp = mForce.Mz[(int)ELoadType.LL_I_P] ?? 0;

            double MzToTDC1AccI = MzDC1 + MzDC2 + MzDW + MzLLIp;

            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                // A force whose name contains "FINAL" gets the same value as GetMp.
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzDC1 = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DC1] ?? 0;
                            double tempMzDC2 = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DC2] ?? 0;
                            double tempMzDW = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DW] ?? 0;
                            double tempMzLLIp = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.LL_I_P] ?? 0;

                            // Each stage contributes its full four-term sum. For example, a
                            // current total of 380 plus stages of 120 and 60 gives 560.
                            double temptot = tempMzDC1 + tempMzDC2 + tempMzDW + tempMzLLIp;

                            MzToTDC1AccI += temptot;
                        }
                    }
                }


            }
            #endregion

            return MzToTDC1AccI;

        }
        /// <summary>
        /// This method is used to get the M m acc.
        /// </summary>
        /// <returns>Returns a nullable double value.</returns>
        private double? GetMmAcc()
        {
            // This is the LL_I_M counterpart of GetMpAcc. It follows the same stage and "FINAL"
            // rules, so the two stay comparable.
            if (mForce == null) return null;

            double MzDC1 = mForce.Mz[(int)ELoadType.DC1] ?? 0;
            double MzDC2 = mForce.Mz[(int)ELoadType.DC2] ?? 0;
            double MzDW = mForce.Mz[(int)ELoadType.DW] ?? 0;
            double MzLLIm = mForce.Mz[(int)ELoadType.LL_I_M] ?? 0;
            double MzToTDC1AccI = MzDC1 + MzDC2 + MzDW + MzLLIm;
            #region For stage designer.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0)
            {
                if (!(mForce.Name.ToUpper().Contains("FINAL")))
                {
                    for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                    {
                        if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                        {
                            double tempMzDC1 = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DC1] ?? 0;
                            double tempMzDC2 = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DC2] ?? 0;
                            double tempMzDW = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.DW] ?? 0;
                            // This term reads the LL_I_M slot whatever the local name suggests,
                            // matching the current-stage term above.
                            double tempMzOLHN = mForce.PreviousStagesDataList[i].mForce.Mz[(int)ELoadType.LL_I_M] ?? 0;

                            double temptot = tempMzDC1 + tempMzDC2 + tempMzDW + tempMzOLHN;

                            MzToTDC1AccI += temptot;
                        }
                    }
                }


            }
            #endregion

            return MzToTDC1AccI;
        }

        /// <summary>
        /// This method is used to get the factored value for the load.
        /// </summary>
        /// <param name="ValueToBeFactored">Represents the value of the load before being factored.</param>
        /// <param name="LoadType">Represents the load type of the value being factored.</param>
        /// <param name="LimitState">Represents the current limit state of the calculation.</param>
        /// <returns>Returns a nullable double value.</returns>
        private double? ApplyLoadFactor(double? ValueToBeFactored, ELoadType LoadType, ELimitState LimitState)
        {
            // A null input passes through as null, so a missing load stays distinguishable from a
            // zero one.
            if (!ValueToBeFactored.HasValue) return null;
            // When mAreLoadsFactored is false, the value is returned unchanged and the limit state
            // has no effect.
            if (mAreLoadsFactored)
            {
                // The table is indexed by load type, then limit state. The enum values must stay
                // valid indices for both dimensions of mLoadFactors, or this lookup throws.
                double FactoredValue = ValueToBeFactored.Value * mLoadFactors[(int)LoadType, (int)LimitState];
                return FactoredValue;
            }
            else return ValueToBeFactored.Value;
        }
        /// <summary>
        /// This method is used to factor a moment.
        /// </summary>
        /// <param name="MomentValue">momemnt value</param>
        /// <param name="LoadType">load type</param>
        /// <param name="LimitState">limit State</param>
        /// <returns>Returns a nullable double value.</returns>
        private double? FactorMoment(double? MomentValue, ELoadType LoadType, ELimitState LimitState)
        {
            // This is a thin wrapper, so moment factoring shares one rule with all other loads.
            if (!MomentValue.HasValue) return null;
            double Value = MomentValue.Value;

            return ApplyLoadFactor(Value, LoadType, LimitState);
        }
        #region LRFD06 Result methods
        /// <summary>
        /// This method is used to compute the flexure type.
        /// </summary>
        private void ComputeFlexureType()
        {
            // The flexure type is produced through mResultCalculator from GetFlexureType and
            // stored in mFlexureType for later steps.
            mFlexureType = mResultCalculator.CalculateIntermediateResult(GetFlexureType);
        }
        #endregion
    }
}
