/*
 * Computes flange resistances for tub sections under negative flexure and runs the
 * positive-flexure strength checks, with every intermediate value produced through
 * mResultCalculator and stored in a field that later getters read. The order of calls therefore
 * matters: torsional shear feeds delta, delta feeds Fyr, and k and ks feed the slenderness limits,
 * which lead to Fcb, Fcv and finally Fnc. A getter whose inputs are null returns null, so a
 * missing early value reaches the final result. ComputeFlexuralPositive picks the compact-section
 * moment path or the flange-stress path, then runs the ductility check, and in design-optimisation
 * mode records which flange to enlarge along with the largest ratio found. In most getters
 * IsFlexureNegativeAccStresses decides which flange's yield stress and size count as compression
 * and which as tension.
 */
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// Each line reads fields set by the lines above it, so they must stay in this order: for
        /// example, GetLambdaPFTub needs mDeltaNegFlexCompressionTub and mKNegFlexTub, and
        /// GetFcvTub needs mK1FcvTub and mK2FcvTub, which in turn need mKsTub. GetFcbTub also reads
        /// mRbLeftTub and mRhLeftTub, which this method does not set; if either is null, Fcb and
        /// then Fnc are null.
        /// </summary>
        private void CalculateNominalNegFlexureResistanceCompressionTub()
        {
            mStVenantTorsionShearStressTubCompressionNegFlex = mResultCalculator.CalculateIntermediateResult(GetStVenantTorsionShearStressCompressionNegFlex);
            mDeltaNegFlexCompressionTub = mResultCalculator.CalculateIntermediateResult(GetDeltaNegFlexureCompressionTub);
            mFyrTub = mResultCalculator.CalculateIntermediateResult(GetFyrTub);
            mKNegFlexTub = mResultCalculator.CalculateIntermediateResult(GetKNegFlexTub);
            mKsTub = mResultCalculator.CalculateIntermediateResult(GetKsTub);
            mLambdaFTub = mResultCalculator.CalculateIntermediateResult(GetLambdaFTub);
            mLambdaPFTub = mResultCalculator.CalculateIntermediateResult(GetLambdaPFTub);
            mLambdaRFTub = mResultCalculator.CalculateIntermediateResult(GetLambdaRFTub);
            mK1FcvTub = mResultCalculator.CalculateIntermediateResult(GetK1FcvTub);
            mK2FcvTub = mResultCalculator.CalculateIntermediateResult(GetK2FcvTub);
            mFcvTub = mResultCalculator.CalculateIntermediateResult(GetFcvTub);
            mFcbTub = mResultCalculator.CalculateIntermediateResult(GetFcbTub);

            mFncTub = mResultCalculator.CalculateIntermediateResult(GetNominalNegativeFlexureResistanceCompressionTub);
        }

        /// <summary>
        /// Returns the compression-flange coefficient k. It is 4 with no longitudinal stiffeners.
        /// With one or two stiffeners it is the cube root of a stiffener inertia ratio, clamped to
        /// the range 1 to 4, and any other stiffener count leaves it at 4. Worked case with one
        /// stiffener: I = 10, w = 20, t = 1 gives p = 80 / 20 = 4 and k = 1.587. With I = 1000
        /// instead, p = 400 and the cube root of 7.37 is clamped to 4.
        /// </summary>
        private double? GetKNegFlexTub()
        {
            if (mMember == null) return null;
            if (!mMember.BottomFlangeHasLongitudinalStiffenersTub) return 4;//6.11.8.2.3
            double t = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
            double result = 4;
            if (mMember.NrOfBottomFlangeStiffenersTub == 1)
            {
                double p = 8 * mMember.InertiaMomBottomFlangeLongStiffenerTub / (mMember.wTub * t * t * t);
                result = System.Math.Pow(p, 1.0 / 3.0);
                StampReference(ELRFD06Reference.EQ_6_11_8_2_3_1);
            }
            else if (mMember.NrOfBottomFlangeStiffenersTub == 2)
            {
                double p = (0.894 * mMember.InertiaMomBottomFlangeLongStiffenerTub) / (mMember.wTub * t * t * t);
                result = System.Math.Pow(p, 1.0 / 3.0);
                StampReference(ELRFD06Reference.EQ_6_11_8_2_3_2);
            }
            // The clamp keeps k between 1 and 4 whatever the stiffener stiffness, so a very stiff
            // stiffener cannot raise k above the unstiffened value.
            if (result < 1)
            {
                result = 1;
            }
            else if (result > 4)
            {
                result = 4;
            }
            return result;
        }
        /// <summary>
        /// Returns the shear coefficient ks as (5.34 + 2.84 p) / (n + 1)^2, where p is the cube
        /// root of the stiffener inertia ratio, capped at 5.34. Example with n = 1 and p = 2: (5.34
        /// + 5.68) / 4 = 2.755. If the stiffener flag is set but the count is 0, the divisor is 1
        /// and the cap brings the result back to 5.34.
        /// </summary>
        private double? GetKsTub()
        {
            if (mMember == null) return null;
            if (!mMember.BottomFlangeHasLongitudinalStiffenersTub) return 5.34;//6.11.8.2.3
            double result = 5.34;
            double t = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
            double p = System.Math.Pow(mMember.InertiaMomBottomFlangeLongStiffenerTub / (mMember.wTub * t * t * t), 1.0 / 3.0);
            result = (5.34 + 2.84 * p)/((mMember.NrOfBottomFlangeStiffenersTub+1)*(mMember.NrOfBottomFlangeStiffenersTub+1));
            if (result > 5.34) result = 5.34;
            StampReference(ELRFD06Reference.EQ_6_11_8_2_3_3);
            return result;
        }
        /// <summary>
        /// Adds two torsional shear stresses, each of the form M / (2 A0 t), using the bottom
        /// flange thickness in both branches of the flexure sign. The first torque, at index 0,
        /// acts on the area from GetA0Tub. The later torques act on the area from GetA0TubN. An Mx
        /// entry with no value counts as 0, and the result keeps its sign.
        /// </summary>
        private double? GetStVenantTorsionShearStressCompressionNegFlex()
        {
            if (mMember == null || mForce == null) return null;
            // Both enclosed areas are computed on demand. If either is null, the stress is null,
            // and that in turn nulls delta, Fyr, Fcb and Fnc.
            SteelDesignLibrary.IIntermediateResult a0tubn = mResultCalculator.CalculateIntermediateResult(GetA0TubN);
            if (a0tubn == null) return null;
            SteelDesignLibrary.IIntermediateResult a0tub = mResultCalculator.CalculateIntermediateResult(GetA0Tub);
            if (a0tub == null) return null;
            double flangeBotThick = mMember.GetFlangeBottomThickness();
            double mx1 = !mForce.Mx[0].HasValue ? 0 : mForce.Mx[0].Value;
            double mx3 = !mForce.Mx[1].HasValue ? 0 : mForce.Mx[1].Value;
            double mx5 = !mForce.Mx[2].HasValue ? 0 : mForce.Mx[2].Value;
            double mx7 = !mForce.Mx[3].HasValue ? 0 : mForce.Mx[3].Value;
            double mx9 = !mForce.Mx[4].HasValue ? 0 : mForce.Mx[4].Value;
            double sumFirst = mx3 + mx5 + mx7;
            double sumSecond = mx3 + mx5 + mx9;
            double mxbf = mx1;
            double mxbl = sumFirst;
            // Two sums are candidates, indices 1 to 3 or indices 1, 2 and 4, and the one with the
            // larger magnitude once index 0 is added is kept. Example: torques 10, 5, 5, -20, 4
            // give -10 and 14; |14 + 10| = 24 beats |-10 + 10| = 0, so mxbl = 14.
            if (System.Math.Abs(sumSecond + mxbf) > System.Math.Abs(mxbl + mxbf))
            {
                mxbl = sumSecond;
            }
            double tauCnPos = mxbf / (2 * a0tub.Value * flangeBotThick);
            double tauCnNeg = mxbl / (2 * a0tubn.Value * flangeBotThick);
            double result = tauCnNeg + tauCnPos;
            StampReference(ELRFD06Reference.EQ_6_11_8_2_2_12);
            return result;
        }
        private double? GetDeltaNegFlexureCompressionTub()
        {
            // Computes delta = sqrt(1 - 3 (tau / fy)^2). Example: tau / fy = 0.2 gives sqrt(0.88)
            // = 0.938. Because of the Max with 0, any tau / fy above about 0.577 gives delta = 0
            // instead of NaN.
            if (mMember == null || mStVenantTorsionShearStressTubCompressionNegFlex == null) return null;
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            double result = System.Math.Sqrt(System.Math.Max(0.0, 1 - 3 * System.Math.Pow(mStVenantTorsionShearStressTubCompressionNegFlex.Value / fy, 2))); // 6.11.8.2-11
            StampReference(ELRFD06Reference.EQ_6_11_8_2_2_11);
            return result;
        }
        private double? GetFyrTub()
        {
            // Takes the smaller of (delta - 0.3) * fy and the left web yield stress. Example:
            // delta 0.938 and fy 50 give 31.9, which is kept if the web yields at 50.
            if (mMember == null || mDeltaNegFlexCompressionTub == null) return null;
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
            double result = System.Math.Min((mDeltaNegFlexCompressionTub.Value - 0.3) * fy, mMember.GetFyWebLeft());
            StampReference(ELRFD06Reference.EQ_6_11_8_2_2_13);
            return result;
        }
        /// <summary>
        /// Slenderness is b / t. The width b is the whole flange width when there are no stiffeners
        /// and wTub when there are. A zero thickness leaves the result at 0, which selects the
        /// first branch in both GetFcvTub and GetFcbTub.
        /// </summary>
        private double? GetLambdaFTub()
        {
            if (mMember == null) return null;
            double result = 0;
            double b = 0;
            if (!mMember.BottomFlangeHasLongitudinalStiffenersTub)
            {
                b = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomWidth() : mMember.GetLeftTopFlangeWidth();
            }
            else
            {
                b = mMember.wTub;
            }
            double t = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
            if (t != 0)
            {
                result = b / t;
            }
            StampReference(ELRFD06Reference.EQ_6_11_8_2_2_8);
            return result;
        }
        /// <summary>
        /// Computes the compact limit 0.57 * sqrt(E k / (fy delta)), or 0 when fy * delta is 0.
        /// Example: E 29000, k 4, fy 50, delta 1 gives 0.57 * sqrt(2320) = 27.5.
        /// </summary>
        private double? GetLambdaPFTub()
        {
            if (mMember == null || mDeltaNegFlexCompressionTub == null || mKNegFlexTub == null) return null;
            double e = mMember.GetMaterialE();
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double k = mKNegFlexTub.Value;
            double result = 0;
            if ((fy * mDeltaNegFlexCompressionTub.Value) != 0)
            {
                result = 0.57 * System.Math.Sqrt((e * k) / (fy * mDeltaNegFlexCompressionTub.Value));
            }
            StampReference(ELRFD06Reference.EQ_6_11_8_2_2_9);
            return result;
        }
        /// <summary>
        /// Computes the noncompact limit 0.95 * sqrt(E k / Fyr). Example: E 29000, k 4, Fyr 35
        /// gives 0.95 * 57.57 = 54.7. A zero Fyr leaves 0.
        /// </summary>
        private double? GetLambdaRFTub()
        {
            if (mMember == null || mFyrTub == null || mKNegFlexTub == null) return null;
            double e = mMember.GetMaterialE();
            double result = 0;
            double kSub = mKNegFlexTub.Value;
            if (mFyrTub.Value != 0)
            {
                result = 0.95 * System.Math.Sqrt(e * kSub / mFyrTub.Value);
            }
            StampReference(ELRFD06Reference.EQ_6_11_8_2_2_10);
            return result;
        }
        /// <summary>
        /// Picks one of three shear expressions by comparing lambda with k1 and k2. Example: E
        /// 29000, ks 5.34, fy 50 give k1 = 62.3 and k2 = 77.9. Lambda 60 gives 0.58 * 50 = 29, and
        /// lambda 70 gives 0.65 * 2782.6 / 70 = 25.8. The lambda != 0 tests guard the two
        /// divisions.
        /// </summary>
        private double? GetFcvTub()
        {
            if (mMember == null || mLambdaFTub == null || mKsTub == null || mK1FcvTub == null || mK2FcvTub == null)
                return null;
            double result = 0;
            double e = mMember.GetMaterialE();
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double k = mKsTub.Value;
            double k1 = mK1FcvTub.Value;
            double k2 = mK2FcvTub.Value;
            if (mLambdaFTub.Value <= k1)
            {
                StampReference(ELRFD06Reference.EQ_6_11_8_2_2_5);
                result = 0.58 * fy;
            }
            else if (k1 < mLambdaFTub.Value && mLambdaFTub.Value <= k2 && mLambdaFTub.Value != 0)
            {
                StampReference(ELRFD06Reference.EQ_6_11_8_2_2_6);
                result = 0.65 * System.Math.Sqrt(fy * e * k) / mLambdaFTub.Value;
            }
            else if (mLambdaFTub.Value != 0)
            {
                StampReference(ELRFD06Reference.EQ_6_11_8_2_2_7);
                result = 0.9 * e * k / (mLambdaFTub.Value * mLambdaFTub.Value);
            }
            return result;
        }
        /// <summary>
        /// Returns the lower shear boundary, 1.12 * sqrt(E ks / fy), which GetFcvTub compares
        /// lambda against.
        /// </summary>
        private double? GetK1FcvTub()
        {
            if (mMember == null || mKsTub == null) return null;
            double result = 0;
            double e = mMember.GetMaterialE();
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double k = mKsTub.Value;
            result = 1.12 * System.Math.Sqrt(e * k / fy);
            return result;
        }
        /// <summary>
        /// Returns the upper shear boundary, 1.4 * sqrt(E ks / fy). It lies above k1 for the same
        /// inputs, so the three ranges in GetFcvTub do not overlap.
        /// </summary>
        private double? GetK2FcvTub()
        {
            if (mMember == null || mKsTub == null) return null;
            double result = 0;
            double e = mMember.GetMaterialE();
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double k = mKsTub.Value;
            result = 1.4 * System.Math.Sqrt(e * k / fy);
            return result;
        }
        /// <summary>
        /// Picks one of three flexural expressions by comparing lambda with the compact and
        /// noncompact limits. The middle branch interpolates linearly from rb rh fyf delta at
        /// lambdaPF down to rb fyf (delta - 0.3) at lambdaRF. Example: rb = rh = 1, fyf 50, delta
        /// 1, halfway between the limits: n = 0.3, o = 0.5, result 50 * (1 - 0.15) = 42.5.
        /// </summary>
        private double? GetFcbTub()
        {
            if (mMember == null || mLambdaFTub == null || mLambdaPFTub == null || mLambdaRFTub == null ||
                mRbLeftTub == null || mRhLeftTub == null || mDeltaNegFlexCompressionTub == null || mKNegFlexTub == null)
                return null;
            double result = 0;
            double fyf = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double rh = mRhLeftTub.Value;
            double rb = mRbLeftTub.Value;
            double e = mMember.GetMaterialE();
            double deltaf = mDeltaNegFlexCompressionTub.Value;
            double k = mKNegFlexTub.Value;
            if (mLambdaFTub.Value <= mLambdaPFTub.Value)
            {
                StampReference(ELRFD06Reference.EQ_6_11_8_2_2_2);
                result = rb * rh * fyf * deltaf;
            }
            else if (mLambdaPFTub.Value < mLambdaFTub.Value && mLambdaFTub.Value <= mLambdaRFTub.Value)
            {
                double m = rb * rh * fyf;
                double n = deltaf - (deltaf - 0.3) / rh;
                double o = (mLambdaFTub.Value - mLambdaPFTub.Value) / (mLambdaRFTub.Value - mLambdaPFTub.Value);
                StampReference(ELRFD06Reference.EQ_6_11_8_2_2_3);
                result = m * (deltaf - n * o);
            }
            else if (mLambdaFTub.Value > mLambdaRFTub.Value)
            {
                StampReference(ELRFD06Reference.EQ_6_11_8_2_2_4);
                result = 0.9 * e * rb * k / (mLambdaFTub.Value * mLambdaFTub.Value);
            }
            return result;
        }
        private double? GetNominalNegativeFlexureResistanceCompressionTub()
        {
            if (mMember == null || mFcbTub == null || mFcvTub == null || mStVenantTorsionShearStressTubCompressionNegFlex == null) return null;
            double phiV = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
            double v = 0;
            // When phi times Fcv is 0, v stays 0 and Fnc equals Fcb unreduced.
            if (phiV * mFcvTub.Value != 0)
            {
                v = mStVenantTorsionShearStressTubCompressionNegFlex.Value / (phiV * mFcvTub.Value);
            }
            // v is the torsional shear demand over the factored shear resistance. From v = 1 on,
            // the torsion alone uses up the flange and nothing is left. For example, v = 0.6
            // gives Fcb * sqrt(0.64) = 0.8 Fcb.
            double result = mFcbTub.Value * System.Math.Sqrt(System.Math.Max(0.0, 1 - v * v));
            StampReference(ELRFD06Reference.EQ_6_11_8_2_2_1);
            return result;
        }

        private void CalculateNomNegFlexuralResistanceTensionTub()
        {
            mFntTub = mResultCalculator.CalculateIntermediateResult(GetNominalNegFlexResistanceTensionFlangeTub);
        }

        /// <summary>
        /// Returns Rh times the tension flange yield stress. That is the top flange when
        /// IsFlexureNegativeAccStresses is set, the opposite of the compression getters. Example:
        /// Rh 1, Fy 50 gives 50.
        /// </summary>
        private double? GetNominalNegFlexResistanceTensionFlangeTub()
        {
            if (mMember == null || mRhLeftTub == null) return null;
            double fyt = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double rh = mRhLeftTub.Value;
            StampReference(ELRFD06Reference.EQ_6_11_8_3_1);
            return rh * fyt;
        }

        private void ComputeFncTotalForFlexurePositive()
        {
            mFncTotal = mResultCalculator.CalculateIntermediateResult(GetFncTotalForFlexurePositive);
        }

        /// <summary>
        /// Returns Rh times the compression flange yield stress, with no Rb factor and no reference
        /// stamped. Example: Rh 0.95 and Fy 50 give 47.5.
        /// </summary>
        private double? GetFncTotalForFlexurePositive()
        {
            if (mRh == null || mMember == null) return null;

            double result = 0.0;

            double rh = mRh.Value;
            double fy = this.IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            result = rh * fy;

            return result;
        }

        /// <summary>
        /// Dp and Dt come first because GetMn and the ductility check read them. Ratios above 1.0
        /// set the flag for the flange that governs that check. mCriticalDesOptRatio is a running
        /// maximum that is replaced only by a strictly larger ratio, so on a tie the earlier
        /// reference is kept.
        /// </summary>
        private void ComputeFlexuralPositive()
        {
            mDp = mResultCalculator.CalculateIntermediateResult(GetDp);
            mDt = mResultCalculator.CalculateIntermediateResult(GetDt);
            if (IsCompactSection())
            {
                CalculateNomFlexResSection();
                CalculateCheck_6_10_7_1_1_1();

                if (IsDesignOptimisationMode)
                {
                    if ((mCheck_6_10_7_1_1_1 != null) && mCheck_6_10_7_1_1_1.Ratio > 1.0)
                    {
                        mIncreaseTensionFlangeSize = true;
                    }
                    if ((mCheck_6_10_7_1_1_1 != null) && mCheck_6_10_7_1_1_1.Ratio > mCriticalDesOptRatio)
                    {
                        mCriticalDesOptRatio = mCheck_6_10_7_1_1_1.Ratio;
                        mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_7_1_1_1;
                    }
                }
            }

            else
            {
                CalculateNomFlexResFlanges();
                CalculateCheck_6_10_7_2_1_1();
                CalculateCheck_6_10_7_2_1_2();
                CalculateCheckFSlabAgainstFPrimC();

                if (IsDesignOptimisationMode)
                {
                    if ((mCheck_6_10_7_2_1_1 != null) && mCheck_6_10_7_2_1_1.Ratio > 1.0)
                    {
                        mIncreaseCompressionFlangeSize = true;
                    }
                    if ((mCheck_6_10_7_2_1_1 != null) && mCheck_6_10_7_2_1_1.Ratio > mCriticalDesOptRatio)
                    {
                        mCriticalDesOptRatio = mCheck_6_10_7_2_1_1.Ratio;
                        mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_7_2_1_1;
                    }

                    if ((mCheck_6_10_7_2_1_2 != null) && mCheck_6_10_7_2_1_2.Ratio > 1.0)
                    {
                        mIncreaseTensionFlangeSize = true;
                    }
                    if ((mCheck_6_10_7_2_1_2 != null) && mCheck_6_10_7_2_1_2.Ratio > mCriticalDesOptRatio)
                    {
                        mCriticalDesOptRatio = mCheck_6_10_7_2_1_2.Ratio;
                        mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_7_2_1_2;
                    }
                }
            }

            // The ductility check runs on both the compact and the noncompact path. In
            // optimisation mode a failure asks for a larger top flange.
            CalculateDuctilityRequirement();
            if (IsDesignOptimisationMode)
            {
                if ((mDuctilityRequirement != null) && mDuctilityRequirement.Ratio > 1.0)
                {
                    mIncreaseTopFlangeSize = true;
                }
                if ((mDuctilityRequirement != null) && mDuctilityRequirement.Ratio > mCriticalDesOptRatio)
                {
                    mCriticalDesOptRatio = mDuctilityRequirement.Ratio;
                    mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_7_3_1;
                }
            }

            ComputeFncTotalForFlexurePositive();
        }

        /// <summary>
        /// The controlling case is stored as a double and cast through int to the enum. Cases 1 and
        /// 2 add SlabY and half the slab thickness to mPmYBar, and case 2 also subtracts the top
        /// flange thickness. Cases 3 to 7 use mPmYBar alone, and any other value returns null,
        /// which nulls Mn and skips the ductility check. Example: ybar 3, SlabY 2, slab 8 gives 9
        /// for case 1 and 8 for case 2 with a 1-thick top flange.
        /// </summary>
        private double? GetDp()
        {
            if (mPmControllingCase == null || mPmYBar == null) return null;
            double result = 0.0;
            switch ((EPmControllingCase)(int)mPmControllingCase.Value)
            {
                case EPmControllingCase.Case_1:
                    result = mPmYBar.Value + (mMember.SlabY.HasValue ? mMember.SlabY.Value : 0) + (mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value / 2 : 0);
                    break;
                case EPmControllingCase.Case_2:
                    result = mPmYBar.Value + (mMember.SlabY.HasValue ? mMember.SlabY.Value : 0) + (mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value / 2 : 0) - mMember.GetFlangeTopThickness();
                    break;
                case EPmControllingCase.Case_3:
                case EPmControllingCase.Case_4:
                case EPmControllingCase.Case_5:
                case EPmControllingCase.Case_6:
                case EPmControllingCase.Case_7:
                    result = mPmYBar.Value;
                    break;
                default:
                    return null;
            }
            return result;
        }

        /// <summary>
        /// Sums the bottom cover plates, bottom flange, web depth, SlabY and half the slab
        /// thickness. Missing slab values count as 0. Example: 0.5 + 1 + 60 + 2 + 4 = 67.5.
        /// </summary>
        private double? GetDt()
        {
            double result = 0.0;
            result += mMember.GetCoversBottomTotalThickness();
            result += mMember.GetFlangeBottomThickness();
            result += mMember.GetWebDepth();
            result += (mMember.SlabY.HasValue ? mMember.SlabY.Value : 0) + (mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value / 2 : 0);

            return result;
        }

        /// <summary>
        /// TuneMn reads mMn, so CalculateMn must run first.
        /// </summary>
        private void CalculateNomFlexResSection()
        {
            CalculateMn();
            TuneMn();
        }

        private void CalculateMn()
        {
            mMn = mResultCalculator.CalculateIntermediateResult(GetMn);
        }

        /// <summary>
        /// Returns Mp when Dp / Dt is at most 0.1, and otherwise reduces it linearly. The two
        /// expressions meet at 0.1, since 1.07 - 0.07 = 1. Example: Dp 9, Dt 67.5 gives a ratio of
        /// 0.133 and Mn = 0.977 Mp.
        /// </summary>
        private double? GetMn()
        {
            if (mDp == null || mDt == null || mPmMp == null) return null;
            double dp = mDp.Value;
            double dt = mDt.Value;
            double mp = mPmMp.Value;
            double result;
            if (dp <= 0.1 * dt)
            {
                result = mp;
                StampReference(ELRFD06Reference.EQ_6_10_7_1_2_1);
            }
            else
            {
                result = mp * (1.07 - 0.7 * (dp / dt));
                StampReference(ELRFD06Reference.EQ_6_10_7_1_2_2);
            }
            return result;
        }

        /// <summary>
        /// GetTunedMn returns null whenever no cap applies, so mMn is replaced only when a capped
        /// value exists.
        /// </summary>
        private void TuneMn()
        {
            SteelDesignLibrary.IIntermediateResult t = mResultCalculator.CalculateIntermediateResult(GetTunedMn);
            if (t != null)
            {
                mMn = t;
            }
        }

        /// <summary>
        /// The cap applies only to continuous members. Example: Rh 1, My 1000, Mn 1400 exceeds
        /// 1300, so Mn becomes 1300. An Mn of 1200 returns null and stays as computed.
        /// </summary>
        private double? GetTunedMn()
        {
            if (!mMember.IsContinuous || mMn == null || mRh == null || mMy == null) return null;
            double mn = mMn.Value;
            double rh = mRh.Value;
            double my = mMy.Value;
            if (mn > (1.3 * rh * my))
            {
                double result = 1.3 * rh * my;
                StampReference(ELRFD06Reference.EQ_6_10_7_1_2_3);
                return result;
            }
            return null;
        }

        /// <summary>
        /// Demand is Mu plus one third of the tension flange's lateral bending stress, turned into
        /// a moment by multiplying by My / Fy of that flange. That is the top flange under negative
        /// stresses and the bottom flange otherwise. Example: Mu 1000, fl 6, My 2000, Fy 50 gives
        /// 1000 + 2 * 40 = 1080.
        /// </summary>
        private void CalculateCheck_6_10_7_1_1_1()
        {
            if (mMember == null || mMu_POI_Tension == null || mMyTop == null
                || mMyBottom == null || mFlTop1_NoAF == null || mFlBottom1_NoAF == null)
                return;

            SteelDesignLibrary.IIntermediateResult flexBottomOrTop = null;

            if (IsFlexureNegativeAccStresses)
            {
                flexBottomOrTop = mFlTop1_NoAF;
            }
            else
            {
                flexBottomOrTop = mFlBottom1_NoAF;
            }

            if (flexBottomOrTop == null) return;

            double flTop1_noaf = flexBottomOrTop.Value;
            double mu_poi_T = mMu_POI_Tension.Value;
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double my = IsFlexureNegativeAccStresses ? mMyTop.Value : mMyBottom.Value;
            double ratio = my / fy;
            double demand = mu_poi_T + (1d / 3d) * flTop1_noaf * ratio;
            // The Ratio of the returned object is what ComputeFlexuralPositive compares with 1.0
            // and with the critical ratio.
            mCheck_6_10_7_1_1_1 = mResultCalculator.CalculateCapacity(CalculateCheck_6_10_7_1_1_1_Right, demand);
        }

        /// <summary>
        /// Capacity is phi times Mn with phi fixed at 1.0, read from mMn after any capping by
        /// TuneMn.
        /// </summary>
        private double? CalculateCheck_6_10_7_1_1_1_Right()
        {
            if (mMn == null) return null;
            double mn = mMn.Value;
            double phif = 1.0;
            double capacity = phif * mn;
            StampReference(ELRFD06Reference.EQ_6_10_7_1_1_1);
            return capacity;
        }

        /// <summary>
        /// Both stresses must be set before CalculateCheck_6_10_7_2_1_1 and
        /// CalculateCheck_6_10_7_2_1_2, whose capacity callbacks read them.
        /// </summary>
        private void CalculateNomFlexResFlanges()
        {
            mFnFlC = mResultCalculator.CalculateIntermediateResult(GetNomFlexResFlangeCompression); 
            mFnFlT = mResultCalculator.CalculateIntermediateResult(GetNomFlexResFlangeTension); 
        }

        /// <summary>
        /// Returns Rb * Rh * Fy of the compression flange. Example: 1 * 0.95 * 50 = 47.5.
        /// </summary>
        private double? GetNomFlexResFlangeCompression()
        {
            if (mRb == null || mRh == null) return null;
            double rB = mRb.Value;
            double rH = mRh.Value;
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double mnFlC = rB * rH * fy;
            StampReference(ELRFD06Reference.EQ_6_10_7_2_2_1);
            return mnFlC;
        }

        private double? GetNomFlexResFlangeTension()
        {
            if (mRh == null) return null;
            double rH = mRh.Value;
            double fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double result = rH * fy;
            StampReference(ELRFD06Reference.EQ_6_10_7_2_2_2);
            return result;
        }

        private void CalculateCheck_6_10_7_2_1_1()
        {
            // The compression demand is fbu alone, with no lateral bending term, unlike the
            // tension check.
            if (mFbu_POI_Compression == null) return;
            double fbuc = mFbu_POI_Compression.Value;
            mCheck_6_10_7_2_1_1 = mResultCalculator.CalculateCapacity(CalculateCheck_6_10_7_2_1_1_Right, fbuc);
        }

        private double? CalculateCheck_6_10_7_2_1_1_Right()
        {
            if (mFnFlC == null) return null;
            double phif = 1.0;
            double fnfLC = mFnFlC.Value;
            double capacity = phif * fnfLC;
            StampReference(ELRFD06Reference.EQ_6_10_7_2_1_1);
            return capacity;
        }

        /// <summary>
        /// Demand is fbu plus one third of the lateral bending stress in the tension flange.
        /// Example: fbu 40 and fl 6 give 42.
        /// </summary>
        private void CalculateCheck_6_10_7_2_1_2()
        {
            if (mFbu_POI_Tension == null) return;
            double fbu_poi_t = mFbu_POI_Tension.Value;

            SteelDesignLibrary.IIntermediateResult flexRes = IsFlexureNegativeAccStresses ? mFlTop : mFlBottom;
            if (flexRes == null) return;
            double fltop = flexRes.Value;
            double demand = fbu_poi_t + (1d / 3d) * fltop;

            mCheck_6_10_7_2_1_2 = mResultCalculator.CalculateCapacity(CalculateCheck_6_10_7_2_1_2_Right, demand);

        }

        private double? CalculateCheck_6_10_7_2_1_2_Right()
        {
            if (mFnFlT == null) return null;
            double phif = 1.0;
            double fnflt = mFnFlT.Value;
            double capacity = phif * fnflt;

            StampReference(ELRFD06Reference.EQ_6_10_7_2_1_2);
            return capacity;
        }

        /// <summary>
        /// Runs only for the listed limit states. The slab stress is the sum of the first four Mz
        /// entries divided by the section modulus and by SlabN. Example: 12000 / 1000 / 8 = 1.5. A
        /// force whose name contains FINAL in any case drops the first moment and skips the earlier
        /// stages.
        /// </summary>
        private void CalculateCheckFSlabAgainstFPrimC()
        {
            if (mForce == null || mMember == null || mSSteelTopConcN == null) return;

            bool calculateCondition = mForce.LimitState == ELimitState.Service_2 ||
               mForce.LimitState == ELimitState.Strength_1 ||
               mForce.LimitState == ELimitState.Strength_2 ||
                mForce.LimitState == ELimitState.Strength_3 ||
                mForce.LimitState == ELimitState.Strength_4 ||
                mForce.LimitState == ELimitState.Strength_5 ||
               mForce.LimitState == ELimitState.Construction;

            if (!calculateCondition) return;

            double mz1 = !mForce.Mz[0].HasValue ? 0 : mForce.Mz[0].Value;
            double mz3 = !mForce.Mz[1].HasValue ? 0 : mForce.Mz[1].Value;
            double mz5 = !mForce.Mz[2].HasValue ? 0 : mForce.Mz[2].Value;
            double mz7 = !mForce.Mz[3].HasValue ? 0 : mForce.Mz[3].Value;
            double sstcn = mSSteelTopConcN.Value;
            double sstcnSlab = mMember.SlabN.HasValue ? mMember.SlabN.Value : 0;

            double topFlangeMoment = mz1 + mz3 + mz5 + mz7;
            if(mForce.Name.ToUpper().Contains("FINAL"))
            {
                topFlangeMoment -= mz1;
            }

            double fbs_slab = topFlangeMoment / sstcn / sstcnSlab;

            // Each earlier composite stage adds its own stress, computed with that stage's section
            // modulus looked up by stage name. A name absent from m_gDictSectionPropertiesStage
            // leaves that modulus at 0.
            if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {
                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        bool isComposite = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
                        if (isComposite)
                        {
                            double mz = !mForce.PreviousStagesDataList[i].mForce.Mz[0].HasValue ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz[0].Value;
                            double mz2 = !mForce.PreviousStagesDataList[i].mForce.Mz[1].HasValue ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz[1].Value;
                            double mz3Prev = !mForce.PreviousStagesDataList[i].mForce.Mz[2].HasValue ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz[2].Value;
                            double mz4 = !mForce.PreviousStagesDataList[i].mForce.Mz[3].HasValue ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz[3].Value;

                            string forceName = mForce.PreviousStagesDataList[i].mForce.StageName;
                            double prevStageSlabSST_n = 0;
                            if (m_gDictSectionPropertiesStage.ContainsKey(forceName))
                            {
                                prevStageSlabSST_n = m_gDictSectionPropertiesStage[forceName].mSSteelTopCompositeConcN;
                            }

                            double prevFbs_slab = (mz + mz2 + mz3Prev + mz4) / prevStageSlabSST_n / sstcnSlab;

                            fbs_slab += prevFbs_slab;
                        }
                    }
                }
            }

            // The check is created only for a non-negative slab stress. A negative total leaves
            // mCheckFSlabAgainstFPrimC unset by this call.
            if (fbs_slab >= 0.0)
            {
                mCheckFSlabAgainstFPrimC = mResultCalculator.CalculateCapacity(CalculateCheckFSlabAgainstFPrimC_Right, fbs_slab);
            }
        }

        /// <summary>
        /// Capacity is 0.6 times the slab concrete strength from GetFcSlab.
        /// </summary>
        private double? CalculateCheckFSlabAgainstFPrimC_Right()
        {
            if (mMember == null) return null;
            StampReference(ELRFD06Reference.EQ_6_10_7_2_1_CHECK_FSLAB);
            double fprimc = mMember.GetFcSlab();
            return 0.6 * fprimc;
        }

        /// <summary>
        /// The demand passed is Dp itself. When GetDp returned null, for example for an unknown
        /// controlling case, no ductility result is made here.
        /// </summary>
        private void CalculateDuctilityRequirement()
        {
            if (mDp == null) return;
            double dp = mDp.Value;
            mDuctilityRequirement = mResultCalculator.CalculateCapacity(GetDuctilityRequirementRight, dp);
        }
    }
}
