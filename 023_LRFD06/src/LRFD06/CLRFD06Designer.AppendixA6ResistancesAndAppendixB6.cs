/*
 * Computes the A6 flexural checks and resistances and the B6.2.1 proportion checks for a steel
 * member, within the CLRFD06Designer partial class. Most values follow one path: a small wrapper
 * hands a private calculator method to mResultCalculator and stores the returned double? in a
 * field, and later calculators read those fields. The wrappers must therefore run in dependency
 * order, for example mRpc or mRpt before mMnc or mMnt. IsFlexureNegativeAccStresses decides which
 * flange supplies Fyf and each yield moment. Check methods return the codes 1 or 2, and some also
 * leave a ratio in mTempOverallChecksA6Ratio.
 */
using System;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    using DResultFunction = SteelDesignLibrary.DResultFunction;

    public partial class CLRFD06Designer<M> : SteelDesignLibrary.CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region A6-1
        /// <summary>
        /// Returns 1 when the moment demand mMu exceeds mA6PhiRptMytResult and 2 otherwise. It
        /// returns null when either input is null, and the ratio field then stays null.
        /// </summary>
        private double? CheckSectionsWithContBracedTensionFlanges()
        {
            // Reset first, so a null return never leaves an earlier check's ratio in the shared
            // field.
            mTempOverallChecksA6Ratio = null;
            if (mMu == null || mA6PhiRptMytResult == null)
                return null;
            double Mu = mMu.Value;
            double MR = mA6PhiRptMytResult.Value;
            // For example, Mu = 900 and MR = 1000 give 0.9. MR = 0 stores double.MaxValue instead
            // of dividing.
            if (MR != 0)
                mTempOverallChecksA6Ratio = Mu / MR;
            else
                mTempOverallChecksA6Ratio = double.MaxValue;

            // Equal values take the passing path, so Mu = MR returns 2.
            if (Mu > MR) {
                StampReference(ELRFD06Reference.ART_A_6_1_4);
                return 1d; // "The section is noncompact or slender and it does not satisfy the requirements per article 6.10.1.4.",
            }
            StampReference(ELRFD06Reference.ART_A_6_1_4);
            return 2d; // "The section is noncompact or slender and satisfies the requirements per article 6.10.1.4.",
        }

        #endregion

        #region 06 A6-2

        #region A6-2 calcs
        /// <summary>
        /// None of the four calculators reads another's result field, so their order here is free.
        /// </summary>
        private void CheckWebSectionsForAdditionalDataForLBSReporting_A_6_2()
        {
            mA6DcpTwResult = mResultCalculator.CalculateIntermediateResult(Get2DcpTwAsResult);
            mA6LambdaPwDcpResult = mResultCalculator.CalculateIntermediateResult(GetLambdaPwDcpAsResult);
            mA6LambdaRwResult = mResultCalculator.CalculateIntermediateResult(GetLambdaRWAsResult);
            mA6LambdaPwDcResult = mResultCalculator.CalculateIntermediateResult(GetLambdaPwDcAsResult);
        }

        /// <summary>
        /// CheckCompactWebSectionQualification leaves its demand-to-limit ratio in
        /// mTempOverallChecksA6Ratio before GetOverallCheckA6Ratio is run.
        /// </summary>
        private void CheckCompactWebSections_A_6_2_1()
        {
            mOverallCheckCompactWebSectionQualification_6_2_1 = mResultCalculator.CalculateIntermediateResult(CheckCompactWebSectionQualification);
            mOverallCheckCompactWebSectionQualification_6_2_1_Ratio = mResultCalculator.CalculateIntermediateResult(GetOverallCheckA6Ratio);
        }
        /// <summary>
        /// ComputeNonCompactWebPlastFactorForCompression writes the same mRpc field. Whichever runs
        /// last decides the Rpc used by ComputeLocalBucklingResistance and the lateral-torsion
        /// methods.
        /// </summary>
        private void ComputeCompactWebPlastFactorForCompression()
        {
            mRpc = mResultCalculator.CalculateIntermediateResult(GetCompactWebPlastFactorForCompression);
        }
        /// <summary>
        /// ComputeNonCompactWebPlastFactorForTension also writes mRpt. The last one run decides the
        /// Rpt used by CheckFlexuralResistanceBasedOnTensFlangeYield.
        /// </summary>
        private void ComputeCompactWebPlastFactorForTension()
        {
            mRpt = mResultCalculator.CalculateIntermediateResult(GetCompactWebPlastFactorForTension);
        }
        #endregion  // A6-2

        #region A6-2.A6-2.1
        /// <summary>
        /// Dcp = 24 and tw = 0.5 give 96. The same expression is the demand side of
        /// CheckCompactWebSectionQualification.
        /// </summary>
        private double? Get2DcpTwAsResult()
        {
            if (!(mDcp != null) || mMember == null) 
                return null;

            double Dcp = mDcp.Value;
            double tw = mMember.GetWebThickness();
            StampReference(ELRFD06Reference.ART_A_6_2_1);
            return 2d * Dcp / tw;
        }
        /// <summary>
        /// Returns the smaller of sqrt(E/Fyf)/(0.54·Pm_Mp/(Rh·My) − 0.09)² and
        /// 5.7·sqrt(E/Fyf)·Dcp/Dc. Take E = 29000, Fyf = 50 and Pm_Mp/(Rh·My) = 1.2: the first term
        /// is 24.08/0.311 ≈ 77.4, and with Dcp/Dc = 0.8 the second is 137.3·0.8 ≈ 109.8, so 77.4 is
        /// returned. The same lines recur inline in four other methods, so a change must be
        /// repeated there.
        /// </summary>
        private double? GetLambdaPwDcpAsResult()
        {

            if (mDcp == null || mMember == null || mPmMp == null || mRh == null || mDc == null || mMy == null) 
                return null;

            double Dcp = mDcp.Value;
            double E = mMember.GetMaterialE();
            double Pm_Mp = mPmMp.Value; 
            double Rh = mRh.Value;
            // Fyf is the bottom flange's value when IsFlexureNegativeAccStresses is true and the
            // top flange's otherwise, the same choice made everywhere here.
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Dc = mDc.Value;
            double My = mMy.Value;
            double res = 0.0;
            double tmp1 = System.Math.Sqrt(E / Fyf);
            double tmp2 = System.Math.Pow(0.54 * Pm_Mp / (Rh * My) - 0.09, 2);
            double tmp3 = 5.7 * System.Math.Sqrt(E / Fyf) * Dcp / Dc;
            // When the squared term is zero, the double division gives positive infinity, so tmp3
            // is chosen.
            if (tmp1 / tmp2 > tmp3)
                res = tmp3;
            else
                res = tmp1 / tmp2;
            StampReference(ELRFD06Reference.ART_A_6_2_1);
            return res;
        }
        /// <summary>
        /// Repeats the lambdaPwDcp steps of GetLambdaPwDcpAsResult, scales the result by Dc/Dcp and
        /// caps it at 5.7·sqrt(E/Fyf).
        /// </summary>
        private double? GetLambdaPwDcAsResult()
        {
            if (mMyBottom == null || mMyTop == null || mRh == null || mPmMp == null || mMember == null || mMy == null || mDc == null || mDcp == null) 
                return null;
            // Dcp is a divisor below, so a zero value returns null.
            if (mDcp.Value == 0)
                return null;

            double tw = mMember.GetWebThickness();
            double My = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            double Rh = mRh.Value;
            double Pm_Mp = mPmMp.Value;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double E = mMember.GetMaterialE();
            double dmy = mMy.Value;
            double Dc = mDc.Value;
            double Dcp = mDcp.Value;

            double lambdaPwDcp = 0.0;
            double lambda = System.Math.Sqrt(E / Fyf);
            double tmp1 = System.Math.Pow(0.54 * Pm_Mp / (Rh * dmy) - 0.09, 2);
            double tmp2 = 5.7 * System.Math.Sqrt(E / Fyf) * Dcp / Dc;
            if (lambda / tmp1 > tmp2)
                lambdaPwDcp = tmp2;
            else
                lambdaPwDcp = lambda / tmp1;

            double A = 2.0 * Dc / tw;
            double B = 5.7 * System.Math.Sqrt(E / Fyf);
            double res = 0.0;
            // For example, lambdaPwDcp = 80, Dc = 30 and Dcp = 24 give 100. If lambda_rw is 137, then 100
            // is kept; anything above 137 is clipped.
            lambda = lambdaPwDcp * Dc / Dcp;
            if (lambda > B)
                res = B;
            else
                res = lambda;
            return res;
        }
        /// <summary>
        /// E = 29000 and Fyf = 50 give 5.7·24.08 ≈ 137.3. This is the same cap B used by the
        /// noncompact methods.
        /// </summary>
        private double? GetLambdaRWAsResult()
        {
            if (mMember == null) 
                return null;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double E = mMember.GetMaterialE();
            return 5.7 * System.Math.Sqrt(E / Fyf);
        }
        #endregion
        #region A6-2.A6-2.2
        /// <summary>
        /// Divides Pm_Mp by the yield moment on the Fyf side (mMyBottom when
        /// IsFlexureNegativeAccStresses is true). For example, Pm_Mp = 1200 and My = 1000 give 1.2.
        /// </summary>
        private double? GetCompactWebPlastFactorForCompression()
        {
            if (mPmMp == null || mMyBottom == null || mMyTop == null) 
                return null;
            double Pm_Mp = mPmMp.Value;
            double My = (IsFlexureNegativeAccStresses) ? mMyBottom.Value : mMyTop.Value;
            StampReference(ELRFD06Reference.EQ_A_6_2_1_4);
            return Pm_Mp / My;
        }
        /// <summary>
        /// Uses the opposite flange's yield moment (mMyTop when IsFlexureNegativeAccStresses is
        /// true). For the same inputs it differs from the compression factor only through that
        /// moment.
        /// </summary>
        private double? GetCompactWebPlastFactorForTension()
        {
            if (mPmMp == null || mMyBottom == null || mMyTop == null)
                return null;;
            double Pm_Mp = mPmMp.Value;
            double My = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            StampReference(ELRFD06Reference.EQ_A_6_2_1_5);
            return Pm_Mp / My;
        }
        /// <summary>
        /// Returns 1 when 2·Dcp/tw exceeds lambdaPwDcp and 2 otherwise, and stores their quotient
        /// as the ratio. With the numbers above, 96 against 77.4 gives a ratio of 1.24 and code 1.
        /// </summary>
        private double? CheckCompactWebSectionQualification()
        {
            mTempOverallChecksA6Ratio = null;
            if (mDcp == null || mMember == null || mPmMp == null || mRh == null || mDc == null || mMy == null) 
                return null;
            double Dcp = mDcp.Value;
            double tw = mMember.GetWebThickness();
            double E = mMember.GetMaterialE();
            double Pm_Mp = mPmMp.Value;
            double Rh = mRh.Value;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Dc = mDc.Value;
            double My = mMy.Value;
            double lambdaPwDcp = 0.0;
            double lambda = System.Math.Sqrt(E / Fyf);
            double tmp1 = System.Math.Pow(0.54 * Pm_Mp / (Rh * My) - 0.09, 2);
            double tmp2 = 5.7 * System.Math.Sqrt(E / Fyf) * Dcp / Dc;
            if (lambda / tmp1 > tmp2)
                lambdaPwDcp = tmp2;
            else
                lambdaPwDcp = lambda / tmp1;
            // A zero lambdaPwDcp would make the quotient infinite, so double.MaxValue is stored
            // instead.
            if (lambdaPwDcp != 0)
                mTempOverallChecksA6Ratio = 2d * Dcp / tw / lambdaPwDcp;
            else
                mTempOverallChecksA6Ratio = double.MaxValue;
            // Equality passes, so 2·Dcp/tw exactly at lambdaPwDcp returns 2.
            if (2d * Dcp / tw > lambdaPwDcp)
            {
                StampReference(ELRFD06Reference.ART_A_6_2_1);
                return 1d; // "The web section is compact and do not satisfy the section proportion limits."
            }
            StampReference(ELRFD06Reference.ART_A_6_2_1);
            return 2d; // "The web section is compact and satisfies the section proportion limits."
        }
        #endregion

        #region A6-2.A6-2.2
        /// <summary>
        /// Stores the code from CheckNonCompactWebSectionQualification. That check sets no ratio
        /// field.
        /// </summary>
        private void CheckNonCompactWebSections_A_6_2_2()
        {
            mOverallCheckNonCompactWebSectionQualification_6_2_2 = mResultCalculator.CalculateIntermediateResult(CheckNonCompactWebSectionQualification);
        }
        private void ComputeNonCompactWebPlastFactorForCompression()
        {
            mRpc = mResultCalculator.CalculateIntermediateResult(GetNonCompactWebPlastFactorForCompression);
        }
        private void ComputeNonCompactWebPlastFactorForTension()
        {
            mRpt = mResultCalculator.CalculateIntermediateResult(GetNonCompactWebPlastFactorForTension);
        }
        /// <summary>
        /// Builds lambdaPW = min(lambdaPwDcp·Dc/Dcp, B), then reduces Pm_Mp/My in proportion to (A
        /// − lambdaPW)/(B − lambdaPW). It returns the smaller of the reduced value and Pm_Mp/My.
        /// </summary>
        private double? GetNonCompactWebPlastFactorForCompression()
        {
            if (mMyBottom == null || mMyTop == null || mRh == null || mPmMp == null || mMember == null || mMy == null || mDc == null || mDcp == null) 
                return null;
            if (mDcp.Value == 0)
                return null;
            double tw = mMember.GetWebThickness();
            double My = (IsFlexureNegativeAccStresses) ? mMyBottom.Value : mMyTop.Value;

            double Rh = mRh.Value;
            double Pm_Mp = mPmMp.Value;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double E = mMember.GetMaterialE();
            double dmy = mMy.Value;
            double Dc = mDc.Value;
            double Dcp = mDcp.Value;

            double lambdaPwDcp = 0.0;
            double lambda = System.Math.Sqrt(E / Fyf);
            double tmp1 = System.Math.Pow(0.54 * Pm_Mp / (Rh * dmy) - 0.09, 2);
            double tmp2 = 5.7 * System.Math.Sqrt(E / Fyf) * Dcp / Dc;
            if (lambda / tmp1 > tmp2)
                lambdaPwDcp = tmp2;
            else
                lambdaPwDcp = lambda / tmp1;

            // A is 2·Dc/tw, and B is the same cap GetLambdaRWAsResult returns.
            double A = 2.0 * Dc / tw;
            double B = 5.7 * System.Math.Sqrt(E / Fyf);
            double lambdaPW = 0.0;
            lambda = lambdaPwDcp * Dc / Dcp;
            if (lambda > B)
                lambdaPW = B;
            else
                lambdaPW = lambdaPwDcp * Dc / Dcp;

            // Worked case: Pm_Mp/My = 1.2 and Rh = 1 give coef ≈ 0.167. A = 120, lambdaPW = 100
            // and B = 137.3 give a ratio ≈ 0.536. The reduced value is then (1 − 0.089)·1.2 ≈
            // 1.09, and that is returned.
            double lambdaPW_num = Pm_Mp / My;
            double coef = 1.0 - Rh * My / Pm_Mp;
            double lambdaPWRatio = 0.0;
            // When B equals lambdaPW, the ratio is set to float.MaxValue instead of dividing by
            // zero.
            if (B != lambdaPW)
                lambdaPWRatio = (A - lambdaPW) / (B - lambdaPW);
            else
                lambdaPWRatio = float.MaxValue;

            double lambdaPW_den = (1.0 - coef * lambdaPWRatio) * lambdaPW_num;
            // Caps the result at Pm_Mp/My. Any reduced value above it, such as one from a negative
            // ratio with positive coef, is replaced.
            if (lambdaPW_den > lambdaPW_num)
            {
                StampReference(ELRFD06Reference.EQ_A_6_2_2_4);
                return lambdaPW_num;
            }
            StampReference(ELRFD06Reference.EQ_A_6_2_2_4);
            return lambdaPW_den;
        }

        /// <summary>
        /// Same steps as the compression factor, except that My comes from the opposite flange
        /// (mMyTop when IsFlexureNegativeAccStresses is true) and EQ_A_6_2_2_5 is stamped.
        /// </summary>
        private double? GetNonCompactWebPlastFactorForTension()
        {
            if (mMyBottom == null || mMyTop == null || mRh == null || mPmMp == null || mMember == null || mMy == null || mDc == null || mDcp == null) 
                return null;
            if (mDcp.Value == 0)
                return null;
            double tw = mMember.GetWebThickness();
            double My = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            double Rh = mRh.Value;
            double Pm_Mp = mPmMp.Value;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double E = mMember.GetMaterialE();
            double dmy = mMy.Value;
            double Dc = mDc.Value;
            double Dcp = mDcp.Value;

            double lambdaPwDcp = 0.0;
            double lambda = System.Math.Sqrt(E / Fyf);
            double tmp1 = System.Math.Pow(0.54 * Pm_Mp / (Rh * dmy) - 0.09, 2);
            double tmp2 = 5.7 * System.Math.Sqrt(E / Fyf) * Dcp / Dc;
            if (lambda / tmp1 > tmp2)
                lambdaPwDcp = tmp2;
            else
                lambdaPwDcp = lambda / tmp1;

            double A = 2.0 * Dc / tw;
            double B = 5.7 * System.Math.Sqrt(E / Fyf);
            double lambdaPW = 0.0;
            lambda = lambdaPwDcp * Dc / Dcp;
            if (lambda > B)
                lambdaPW = B;
            else
                lambdaPW = lambdaPwDcp * Dc / Dcp;

            double lambdaPW_num = Pm_Mp / My;
            double coef = 1.0 - Rh * My / Pm_Mp;
            double lambdaPWRatio = 0.0;
            if (B != lambdaPW)
                lambdaPWRatio = (A - lambdaPW) / (B - lambdaPW);
            else
                lambdaPWRatio = float.MaxValue;

            double lambdaPW_den = (1.0 - coef * lambdaPWRatio) * lambdaPW_num;
            if (lambdaPW_den > lambdaPW_num)
            {
                StampReference(ELRFD06Reference.EQ_A_6_2_2_5);
                return lambdaPW_num;
            }
            StampReference(ELRFD06Reference.EQ_A_6_2_2_5);
            return lambdaPW_den;
        }
        /// <summary>
        /// Returns 2 only when 2·Dcp/tw exceeds lambdaPwDcp and 2·Dc/tw is below 5.7·sqrt(E/Fyf).
        /// Every other case, including a web exactly at that cap, returns 1. Unlike the compact
        /// check, 2 here marks a web past the compact limit.
        /// </summary>
        private double? CheckNonCompactWebSectionQualification()
        {
            if (mDcp == null || mMember == null || mPmMp == null || mRh == null || mDc == null || mMy == null) 
                return null;
            if (mDcp.Value == 0)
                return null;
            double Dcp = mDcp.Value;
            double tw = mMember.GetWebThickness();
            double E = mMember.GetMaterialE();
            double Pm_Mp = mPmMp.Value;
            double Rh = mRh.Value;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Dc = mDc.Value;
            double My = mMy.Value;

            double lambdaPwDcp = 0.0;
            double lambda = System.Math.Sqrt(E / Fyf);
            double tmp1 = System.Math.Pow(0.54 * Pm_Mp / (Rh * My) - 0.09, 2);
            double tmp2 = 5.7 * System.Math.Sqrt(E / Fyf) * Dcp / Dc;
            if (lambda / tmp1 > tmp2)
                lambdaPwDcp = tmp2;
            else
                lambdaPwDcp = lambda / tmp1;

            double A = 2.0 * Dc / tw;
            double B = 5.7 * System.Math.Sqrt(E / Fyf);
            if (2d * Dcp / tw > lambdaPwDcp && A < B)
            {
                StampReference(ELRFD06Reference.ART_A_6_2_2);
                return 2d;
            }
            StampReference(ELRFD06Reference.ART_A_6_2_2);
            return 1d;
        }
        #endregion
        #endregion

        #region A6-4
        /// <summary>
        /// mMnt reads mRpt, so one of the tension plastification wrappers must run first.
        /// </summary>
        private void ComputeFlexuralResistanceBasedOnTensFlangeYield_A_6_4()
        {
            mMnt = mResultCalculator.CalculateIntermediateResult(CheckFlexuralResistanceBasedOnTensFlangeYield);
        }
        /// <summary>
        /// Returns Rpt times the yield moment of the flange opposite the Fyf side (mMyTop when
        /// IsFlexureNegativeAccStresses is true). For example, Rpt = 1.1 and My = 1000 give 1100.
        /// </summary>
        private double? CheckFlexuralResistanceBasedOnTensFlangeYield()
        {
            if (mRpt == null || mMyTop == null || mMyBottom == null)
                return null; ;
            var phiFactorStrength = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
            double Rpt = mRpt.Value;
            double My = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            double res = Rpt * My;
            StampReference(ELRFD06Reference.EQ_A_6_4_1);
            return res;
        }
        #endregion

        #region A6-3.2
        /// <summary>
        /// Reads mRpc, so a compression plastification wrapper must run first.
        /// </summary>
        private void ComputeLocalBucklingResistance_A_6_3_2()
        {
            mMnc = mResultCalculator.CalculateIntermediateResult(ComputeLocalBucklingResistance);
        }

        /// <summary>
        /// When bf/(2tf) is at most 0.38·sqrt(E/Fyf), returns Rpc·My. Otherwise it interpolates
        /// down from Rpc·My toward Fcr·My/Fyf as that slenderness grows.
        /// </summary>
        private double? ComputeLocalBucklingResistance()
        {
            if (mRpc == null || mMember == null || mMyBottom == null || mMyTop == null || mRh == null) 
                return null;
            double Rpc = mRpc.Value;
            double DW = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double My = (IsFlexureNegativeAccStresses) ? mMyBottom.Value : mMyTop.Value;
            double My_opp = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            double Rh = mRh.Value;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Fyfopp = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double E = mMember.GetMaterialE();
            // ny_o_ny is My/Fyf, so multiplying it by a stress such as Fcr gives a moment on the
            // same basis as My.
            double ny_o_ny = My / Fyf;
            double yny_o_ny_op = My_opp / Fyfopp;
            double Fyw = mMember.GetFyWeb();
            double bf = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double tf_bottom_top = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            double bfc = 0.0;
            // lambdaf = 4/sqrt(D/tw), clamped to the range 0.35 to 0.76. D/tw = 100 gives 0.4,
            // while D/tw = 16 would give 1.0 and is clamped to 0.76.
            double lambdaf = 4.0 / System.Math.Sqrt(DW / tw);
            if (lambdaf < 0.35)
                lambdaf = 0.35;
            if (lambdaf > 0.76)
                lambdaf = 0.76;
            double lambdaf_w = bf / (2.0 * tf_bottom_top);
            double lambdaf_w_tmp = 0.38 * System.Math.Sqrt(E / Fyf);
            if (lambdaf_w > lambdaf_w_tmp)
            {
                // Fcr is the smallest of 0.7·Fyf, Rh·My_opp·Fyf/My (what the ratio terms reduce
                // to) and Fyw, then floored at 0.5·Fyf. Fyf = Fyw = 50, Rh = 1 and equal yield
                // moments give 35. The same clamp appears in the three lateral-torsion methods.
                double Fcr = System.Math.Min(System.Math.Min(0.7 * Fyf, Rh * Fyfopp * yny_o_ny_op / ny_o_ny), Fyw);
                if (Fcr < 0.5 * Fyf)
                    Fcr = 0.5 * Fyf;
                // Example: bf = 16 and tf = 0.75 give 10.67 against a limit of 9.15. With lambdaf
                // = 0.4 and Fcr = 35, the upper slenderness is about 17.3 and the ratio about
                // 0.19. coef is 0.7/Rpc, or 0.64 for Rpc = 1.1, so the result is about
                // 0.93·Rpc·My.
                double lambdaf_pf_tmp = 0.95 * System.Math.Sqrt(E * lambdaf / Fcr);
                double coef = Fcr * ny_o_ny / (Rpc * My);
                double lambdaf_ratio = (lambdaf_w - lambdaf_w_tmp) / (lambdaf_pf_tmp - lambdaf_w_tmp);
                bfc = (1.0 - (1.0 - coef) * lambdaf_ratio) * Rpc * My;
                StampReference(ELRFD06Reference.EQ_A_6_3_2_2);
                return bfc;
            }
            bfc = Rpc * My;
            StampReference(ELRFD06Reference.EQ_A_6_3_2_1);
            return bfc;
        }
        #endregion

        #region A6-3.3
        /// <summary>
        /// ComputeLateralTorsionBucklingResistance reads mA6LrResult, mA6LpResult, mA6JResult and
        /// mA6FcrResult, so those four must be filled first, as here.
        /// </summary>
        private void ComputeLateralTorsionBucklingResistance_A_6_3_3()
        {
            mA6LpResult = mResultCalculator.CalculateIntermediateResult(GetLpAsResult);
            mA6JResult = mResultCalculator.CalculateIntermediateResult(GetJAsResult);
            mA6LrResult = mResultCalculator.CalculateIntermediateResult(GetLrAsResult);
            mA6FcrResult = mResultCalculator.CalculateIntermediateResult(GetFcrAsResult);
            mMncLateralTorsion = mResultCalculator.CalculateIntermediateResult(ComputeLateralTorsionBucklingResistance);
        }

        #region Intermediate Results
        /// <summary>
        /// Lr = 1.95·rt·E/Fcr · sqrt(Iy/(ny_o_ny·hc)) · sqrt(1 + sqrt(1 +
        /// 6.76·(Fcr·ny_o_ny·hc/(E·Iy))²)). Iy is the plate sum that GetJAsResult also returns.
        /// </summary>
        private double? GetLrAsResult()
        {
            if (mMember == null || mRpc == null || mMyBottom == null || mMyTop == null || mRh == null || mCbMoments == null || mRt == null) 
                return null;
            double Lb = mMember.UnbracedLength;
            double E = mMember.GetMaterialE();
            double Rpc = mRpc.Value;

            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Fyfopp = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double My = (IsFlexureNegativeAccStresses) ? mMyBottom.Value : mMyTop.Value;
            double My_opp = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            double ny_o_ny = My / Fyf;
            double yny_o_ny_op = My_opp / Fyfopp;

            double D = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double bf = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double tf = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            double bfp = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopWidth() : mMember.GetFlangeBottomWidth();
            double tfp = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopThickness() : mMember.GetFlangeBottomThickness();

            double Rh = mRh.Value;
            double Fyw = mMember.GetFyWeb();
            double Cb = mCbMoments.Value;
            double rt = mRt.Value;

            // hc is the web depth plus half of each flange thickness, the distance between the
            // flanges' mid-thickness lines.
            double hc = D + mMember.GetFlangeTopThickness() / 2.0 + mMember.GetFlangeBottomThickness() / 2.0;
            double Fcr = System.Math.Min(System.Math.Min(0.7 * Fyf, Rh * Fyfopp * yny_o_ny_op / ny_o_ny), Fyw);
            if (Fcr < 0.5 * Fyf)
                Fcr = 0.5 * Fyf;
            // Iy adds D·tw³/3 for the web and b·t³/3·(1 − 0.63·t/b) for each flange, exactly as
            // GetJAsResult does.
            double Iyc = D * Math.Pow(tw, 3d) / 3.0;
            double Iyt = bf * Math.Pow(tf, 3d) / 3.0;
            double yt = 0.63 * tf / bf;
            double Iythird = bfp * Math.Pow(tfp, 3d) / 3.0;
            double yt_two = 0.63 * tfp / bfp;
            double Iy = Iyc + Iyt * (1d - yt) + Iythird * (1d - yt_two);
            // From here on, Iyc, Iyt and yt are reused as the three factors of Lr, no longer as
            // plate terms.
            Iyc = 1.95 * rt * E / Fcr;
            Iyt = Iy / (ny_o_ny * hc);
            yt = Math.Pow(Fcr * ny_o_ny * hc / (E * Iy), 2);
            double Lr = Iyc * Math.Sqrt(Iyt) * Math.Sqrt(1.0 + Math.Sqrt(1 + 6.76 * yt));
            return Lr;
        }
        /// <summary>
        /// Lp = rt·sqrt(E/Fyf). For example, rt = 4 with E/Fyf = 580 gives about 96.3.
        /// </summary>
        private double? GetLpAsResult()
        {
            if (mMember == null || mRt == null) 
                return null; 
            double E = mMember.GetMaterialE();
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double rt = mRt.Value;
            double Lp = rt * System.Math.Sqrt(E / Fyf);
            return Lp;
        }

        /// <summary>
        /// Returns Cb·π²·E/(Lb/rt)² · sqrt(1 + 0.078·Iy·(Lb/rt)²/(ny_o_ny·hc)), built on the same
        /// Fcr clamp, hc and Iy steps as GetLrAsResult.
        /// </summary>
        private double? GetFcrAsResult()
        {
            if (mMember == null || mRpc == null || mMyBottom == null || mMyTop == null || mRh == null || mCbMoments == null || mRt == null)
                return null;
            double Lb = mMember.UnbracedLength;
            double E = mMember.GetMaterialE();
            double Rpc = mRpc.Value;

            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Fyfopp = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double My = (IsFlexureNegativeAccStresses) ? mMyBottom.Value : mMyTop.Value;
            double My_opp = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            double ny_o_ny = My / Fyf;
            double yny_o_ny_op = My_opp / Fyfopp;

            double D = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double bf = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double tf = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            double bfp = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopWidth() : mMember.GetFlangeBottomWidth();
            double tfp = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopThickness() : mMember.GetFlangeBottomThickness();

            double Rh = mRh.Value;
            double Fyw = mMember.GetFyWeb();
            double Cb = mCbMoments.Value;
            double rt = mRt.Value;

            double hc = D + mMember.GetFlangeTopThickness() / 2.0 + mMember.GetFlangeBottomThickness() / 2.0;
            double Fcr = System.Math.Min(System.Math.Min(0.7 * Fyf, Rh * Fyfopp * yny_o_ny_op / ny_o_ny), Fyw);
            if (Fcr < 0.5 * Fyf)
                Fcr = 0.5 * Fyf;
            double Iyc = D * Math.Pow(tw, 3d) / 3.0;
            double Iyt = bf * Math.Pow(tf, 3d) / 3.0;
            double yt = 0.63 * tf / bf;
            double Iythird = bfp * Math.Pow(tfp, 3d) / 3.0;
            double yt_two = 0.63 * tfp / bfp;
            double Iy = Iyc + Iyt * (1d - yt) + Iythird * (1d - yt_two);
            Iyc = 1.95 * rt * E / Fcr;
            Iyt = Iy / (ny_o_ny * hc);
            yt = Math.Pow(Fcr * ny_o_ny * hc / (E * Iy), 2);
            double Lr = Iyc * Math.Sqrt(Iyt) * Math.Sqrt(1.0 + Math.Sqrt(1 + 6.76 * yt));

            // Calc. of Fcr
            double FcrXX = 0d;
            // Under double division, Lb = 0 makes this first factor infinite.
            Iyc = (Cb * System.Math.PI * System.Math.PI * E) / Math.Pow((Lb / rt), 2);
            Iyt = (Iy * Math.Pow(Lb / rt, 2)) / (ny_o_ny * hc);
            FcrXX = Iyc * Math.Sqrt(1 + 0.078 * Iyt);
            return FcrXX;
        }
        private double? GetJAsResult()
        {
            if (mMember == null)
                return null; ;
            double D = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double bf = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double tf = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            double bfp = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopWidth() : mMember.GetFlangeBottomWidth();
            double tfp = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopThickness() : mMember.GetFlangeBottomThickness();
            double Iyc = D * System.Math.Pow(tw, 3d) / 3.0;
            double Iyt = bf * System.Math.Pow(tf, 3d) / 3.0;
            double yt = 0.63 * tf / bf;
            double Iythird = bfp * System.Math.Pow(tfp, 3d) / 3.0;
            double yt_two = 0.63 * tfp / bfp;
            double Iy = Iyc + Iyt * (1d - yt) + Iythird * (1d - yt_two);
            return Iy;
        }
        /// <summary>
        /// Chooses among three ranges of the unbraced length Lb: above Lr, from just above Lp up to
        /// Lr, and at most Lp. Each branch's moment is capped at Rpc·My.
        /// </summary>
        private double? ComputeLateralTorsionBucklingResistance()
        {
            if (mMember == null || mA6LrResult == null || mA6LpResult == null || mA6JResult == null || mA6FcrResult == null || mRpc == null || mMyBottom == null || mMyTop == null || mCbMoments == null || mRh == null)
                return null;
            double Lb = mMember.UnbracedLength;
            double Cb = mCbMoments.Value;
            double Rpc = mRpc.Value;
            double Fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double Fyfopp = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeTop() : mMember.GetFyFlangeBottom();
            double My = (IsFlexureNegativeAccStresses) ? mMyBottom.Value : mMyTop.Value;
            double My_opp = (IsFlexureNegativeAccStresses) ? mMyTop.Value : mMyBottom.Value;
            double ny_o_ny = My / Fyf;
            double yny_o_ny_op = My_opp / Fyfopp;

            double D = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double bf = (!IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopWidth() : mMember.GetFlangeBottomWidth();
            double tf = (!IsFlexureNegativeAccStresses) ? mMember.GetFlangeTopThickness() : mMember.GetFlangeBottomThickness();
            double bfp = (!IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double tfp = (!IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();

            double Fyw = mMember.GetFyWeb();
            double Rh = mRh.Value;
            double Mn = 0.0;
            // At a nonprismatic point whose nonprismatic state is not only due to compression, Cb
            // is forced to 1 before the branches below.
            if (!IsNonPrismaticOnlyDueToCompression() && IsNonPrismaticPOI())
                Cb = 1.0;

            double hc = D + mMember.GetFlangeTopThickness() / 2.0 + mMember.GetFlangeBottomThickness() / 2.0;
            double Fcr = System.Math.Min(System.Math.Min(0.7 * Fyf, Rh * Fyfopp * yny_o_ny_op / ny_o_ny), Fyw);
            if (Fcr < 0.5 * Fyf)
                Fcr = 0.5 * Fyf;
            double J = mA6JResult.Value;

            double Lr = mA6LrResult.Value;

            double Lp = mA6LpResult.Value;
            // Above Lr, Mn = mA6FcrResult·My/Fyf, capped at Rpc·My.
            if (Lb > Lr)
            {
                double Fcr2 = mA6FcrResult.Value;
                Mn = Fcr2 * ny_o_ny;
                if (Mn > Rpc * My)
                    Mn = Rpc * My;
                StampReference(ELRFD06Reference.EQ_A_6_3_3_3);
            }
            else if (Lp < Lb && Lb <= Lr)
            {
                // Mp here is a ratio, Fcr·ny_o_ny/(Rpc·My). With Lp = 100, Lr = 300, Lb = 200, a
                // ratio of 0.64 and Cb = 1, Mn is (1 − 0.36·0.5)·Rpc·My ≈ 0.82·Rpc·My. Cb = 1.5
                // would give 1.23·Rpc·My, which is capped to Rpc·My.
                double Mp = Fcr * ny_o_ny / (Rpc * My);
                double MpTemp = (Lb - Lp) / (Lr - Lp);
                double Mr = Rpc * My;
                Mn = Cb * (1 - (1 - Mp) * MpTemp) * Mr;
                if (Mn > Mr)
                    Mn = Mr;
                StampReference(ELRFD06Reference.EQ_A_6_3_3_2);
            }
            else if (Lb <= Lp)
            {
                Mn = Rpc * My;
                StampReference(ELRFD06Reference.EQ_A_6_3_3_1);
            }
            // If Lb or a limit is NaN, no branch matches and Mn stays 0. Lb exactly equal to Lp
            // takes the last branch.
            return Mn;
        }
        #endregion
        #endregion
        #region Appendix B

        #region B6-2.1
        /// <summary>
        /// Runs the six Calculate_B_6_2_n groups in sequence.
        /// </summary>
        private void ComputeAppendixB6()
        {
            Calculate_B_6_2_1();
            Calculate_B_6_2_2();
            Calculate_B_6_2_3();
            Calculate_B_6_2_4();
            Calculate_B_6_2_5();
            Calculate_B_6_2_6();
        }
        /// <summary>
        /// Runs the three B6.2.1 checks, then CalculateOverallCheck_B_6_2_1.
        /// </summary>
        private void Calculate_B_6_2_1()
        {
            Calculate_B_6_2_1_1();
            Calculate_B_6_2_1_2();
            Calculate_B_6_2_1_3();
            CalculateOverallCheck_B_6_2_1();
        }
        /// <summary>
        /// Compares web D/tw with a fixed limit of 150 through CalculateInteractionCapacity. D = 60
        /// and tw = 0.5 give 120.
        /// </summary>
        private void Calculate_B_6_2_1_1()
        {
            double B = 150d;
            mCheck_B_6_2_1_1 = mResultCalculator.CalculateInteractionCapacity(Calculate_B_6_2_1_1_Left, B);
        }
        private double? Calculate_B_6_2_1_1_Left()
        {
            double D = mMember.GetWebDepth();
            double tw = mMember.GetWebThickness();
            double L = D / tw;
            StampReference(ELRFD06Reference.EQ_B_6_2_1_1);
            return L;
        }
        /// <summary>
        /// The limit is 6.8·sqrt(E/Fyf), about 163.8 for E = 29000 and Fyf = 50. It is computed
        /// before the left side is evaluated.
        /// </summary>
        private void Calculate_B_6_2_1_2()
        {
            double E = mMember.GetMaterialE();
            double fyf = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double R = 6.8 * System.Math.Sqrt(E / fyf);
            mCheck_B_6_2_1_2 = mResultCalculator.CalculateInteractionCapacity(Calculate_B_6_2_1_2_Left, R);
        }
        /// <summary>
        /// Dc = 30 and tw = 0.5 give 120. A null mDc returns null.
        /// </summary>
        private double? Calculate_B_6_2_1_2_Left()
        {
            if (mDc == null) 
                return null;;
            double dmy = mDc.Value;
            double tw = mMember.GetWebThickness();
            double L = 2.0 * dmy / tw;
            StampReference(ELRFD06Reference.EQ_B_6_2_1_2);
            return L;
        }
        /// <summary>
        /// The limit on Dcp is 0.75·D, for example 45 for D = 60.
        /// </summary>
        private void Calculate_B_6_2_1_3()
        {
            double D = mMember.GetWebDepth();
            double maxDcp = 0.75 * D;
            mCheck_B_6_2_1_3 = mResultCalculator.CalculateInteractionCapacity(Calculate_B_6_2_1_3_Left, maxDcp);
        }
        /// <summary>
        /// Passes mDcp through unchanged, or returns null when it is absent.
        /// </summary>
        private double? Calculate_B_6_2_1_3_Left()
        {
            if (mDcp == null) 
                return null;;
            double Dcp = mDcp.Value;
            StampReference(ELRFD06Reference.EQ_B_6_2_1_3);
            return Dcp;
        }
        #endregion  // B6-2
        #endregion  // all Appendix B code

    } // end partial class CLRFD06Designer<M> 
} // end namespace LRFD06
