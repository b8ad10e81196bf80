/*
 * Runs a chain of detailing and design checks on a steel member and stores each result in a field
 * through mResultCalculator. The checks cover stud spacing and edge distance, slab cover and stud
 * penetration, a tub-section stress check and a bottom flange width limit, load rating factors,
 * and a web bend-buckling check. In each group the intermediate results are computed first,
 * because the later getters read those fields and return null when a field is null. Most getters
 * call StampReference to record the equation they apply; GetFvrTub, GetFcwAsPerDOTDM,
 * GetDcAsPerPennDOTDM, GetGammaWAsPerPennDOTDM and the load rating methods record none.
 */
using System;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;


namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        #region Shear connectors

        private void CheckTransverseSpacingShearConnector()
        {
            // Only stud connectors are checked; for any other connection type, or a null member,
            // the three spacing fields keep their previous values.
            if (mMember != null && mMember.ShearConnectionType == EShearConnectionType.Stud)
            {
                mMinTransverseSpacingSC = mResultCalculator.CalculateIntermediateResult(GetMinTransverseSpacingSC);
                mDiaCheckSC = mResultCalculator.CalculateInteractionCapacity(GetMinTransverseSpacingSCLeft, mMember.TransversalSpacingStudSC);
                mEdgeCheckSC = mResultCalculator.CalculateCapacity(GetEdgeDistanceSCRight, 1);
            }
        }

        private double? GetMinTransverseSpacingSC()
        {
            if (mMember == null)
                return null;
            StampReference(ELRFD06Reference.EQ_6_10_10_1_3);

            // The minimum transverse spacing is four stud diameters, so a 0.875 stud gives 3.5.
            return 4 * mMember.DiaShearConnStud;
        }

        private double? GetMinTransverseSpacingSCLeft()
        {
            if (mMinTransverseSpacingSC == null)
                return null;
            StampReference(ELRFD06Reference.EQ_6_10_10_1_3);

            return mMinTransverseSpacingSC.Value;
        }

        private double? GetEdgeDistanceSCRight()
        {
            if (mMember == null)
                return null;
            double fltW = mMember.GetFlangeTopWidth();
            int nSC = mMember.NShearConnCrossFrame;
            double dSC = mMember.DiaShearConnStud;
            double sSC = mMember.TransversalSpacingStudSC;
            // Edge distance is half of what remains of the top flange width after (n - 1) transverse
            // spacings and one stud diameter: width 16, 3 studs of 0.875 at 4 gives (16 - 8 - 0.875) / 2
            // = 3.5625. A single stud gives half of the flange width less its diameter. This value is checked against 1.
            double edgeDist = (fltW - (nSC - 1) * sSC - dSC) / 2.0;
            StampReference(ELRFD06Reference.EQ_6_10_10_1_3);

            return edgeDist;
        }

        private void CheckCoverationAndPenetration()
        {
            // The clearance is stored before the penetration because CalculatePenSC subtracts
            // mClearSC from the slab thickness.
            mClearSC = mResultCalculator.CalculateIntermediateResult(CalculateClearSC);
            mPenSC = mResultCalculator.CalculateIntermediateResult(CalculatePenSC);
            // Both the clear cover and the penetration are paired with the same limit of 2.0.
            mCheckClearSC = mResultCalculator.CalculateCapacity(GetClearSCRight, 2.0);
            mCheckPenSC = mResultCalculator.CalculateCapacity(GetPenSCRight, 2.0);
        }

        private double? CalculateClearSC()
        {
            if (mMember == null)
                return null;
            // A missing slab thickness counts as zero, so the cover becomes the haunch depth minus
            // the stud height and can be negative.
            double b = mMember.SlabThickness == null ? 0.0 : mMember.SlabThickness.Value;
            double c = mMember.HaunchDepth;
            double d = mMember.HeightShearConn;
            StampReference(ELRFD06Reference.EQ_6_10_10_1_4);

            // This is the concrete above the stud top: slab 8 plus haunch 2 minus a 5 stud gives
            // 5.
            return b + c - d;
        }

        private double? CalculatePenSC()
        {
            if (mClearSC == null || mMember == null)
                return null;
            double b = mMember.SlabThickness == null ? 0.0 : mMember.SlabThickness.Value;
            double d = mClearSC.Value;
            StampReference(ELRFD06Reference.EQ_6_10_10_1_4);

            // Because the cover is b + c - d, this works out to the stud height minus the haunch
            // depth whatever the slab thickness: 8 - 5 = 3 = 5 - 2.
            return b - d;
        }

        private double? GetClearSCRight()
        {
            if (mClearSC == null)
                return null;
            StampReference(ELRFD06Reference.EQ_6_10_10_1_4);

            return mClearSC.Value;
        }

        private double? GetPenSCRight()
        {
            if (mPenSC == null)
                return null;
            StampReference(ELRFD06Reference.EQ_6_10_10_1_4);

            return mPenSC.Value;
        }
        #endregion

        #region Tub

        private void ComputeStressDeterminationTub()
        {
            // Fvr is stored before CheckFvAgainstFvr runs, which skips its check and leaves
            // mCheckFvAgainstFvrTub unchanged when Fvr is null.
            mFvrTub = mResultCalculator.CalculateIntermediateResult(GetFvrTub);
            CheckFvAgainstFvr();
            Check6_11_1_1();
        }

        private void CheckFvAgainstFvr()
        {
            if (mFvrTub == null)
                return;
            mCheckFvAgainstFvrTub = mResultCalculator.CalculateInteractionCapacity(GetFv, mFvrTub.Value);
        }

        private double? GetFv()
        {
            if (mMember == null || mForce == null)
                return null;

            // Both section values are recomputed on every call and kept in locals; if either is
            // null the stress is null.
            IIntermediateResult a0TubN = mResultCalculator.CalculateIntermediateResult(GetA0TubN);
            if (a0TubN == null)
                return null;
            IIntermediateResult a0Tub = mResultCalculator.CalculateIntermediateResult(GetA0Tub);
            if (a0Tub == null)
                return null;

            double thickTensFlg = mMember.GetFlangeBottomThickness();
            // Mx must hold at least five entries, and a missing moment counts as zero. Mx[0] is
            // handled on its own as Dw; the other entries form two sums that share entries 1 and
            // 2.
            double mx0 = !mForce.Mx[0].HasValue ? 0.0 : mForce.Mx[0].Value;
            double mx1 = !mForce.Mx[1].HasValue ? 0.0 : mForce.Mx[1].Value;
            double mx2 = !mForce.Mx[2].HasValue ? 0.0 : mForce.Mx[2].Value;

            double mx3 = !mForce.Mx[3].HasValue ? 0.0 : mForce.Mx[3].Value;
            double mx4 = !mForce.Mx[4].HasValue ? 0.0 : mForce.Mx[4].Value;

            double mx01 = mx1 + mx2 + mx3;
            double mx02 = mx1 + mx2 + mx4;
            double Dw = mx0;

            double maxM = mx01;
            // The sum kept is the one whose total with Dw is larger in magnitude, and a tie keeps
            // mx01. With mx1 = 10, mx2 = 5, mx3 = 20, mx4 = -40 and Dw = 2, the sums are 35 and
            // -25, giving 37 against 23, so 35 is kept.
            if (Math.Abs(mx02 + Dw) > Math.Abs(maxM + Dw))
                maxM = mx02;

            // Dw is divided by the a0Tub value and the chosen sum by the a0TubN value, each over
            // twice the bottom flange thickness; the two stresses are then added.
            double sigF = Dw / (2 * a0Tub.Value * thickTensFlg);
            double sigW = maxM / (2 * a0TubN.Value * thickTensFlg);
            double Fv = sigW + sigF;

            StampReference(ELRFD06Reference.EQ_6_11_1_1);
            return Fv;
        }

        private double? GetFvrTub()
        {
            if (mMember == null)
                return null;
            double Fyf = mMember.GetFyLeftTopFlange();
            double shearResFactor = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);

            // Fy 50 with a shear factor of 1.0 gives 0.75 * 50 / 1.732 = 21.65. The yield stress
            // is taken from the left top flange.
            return 0.75 * shearResFactor * Fyf / Math.Sqrt(3);
        }

        private void Check6_11_1_1()
        {
            if (mMember == null)
                return;
            // The bottom flange width is paired with one fifth of the effective span length, so a
            // span of 100 gives 20.
            mCheck_6_11_1_1 = mResultCalculator.CalculateInteractionCapacity(Get6_11_1_1_Left, 0.2 * mMember.EffSpanLengthTub);
        }

        private double? Get6_11_1_1_Left()
        {
            if (mMember == null)
                return null;
            StampReference(ELRFD06Reference.EQ_6_11_1_1);

            return mMember.GetFlangeBottomWidth();
        }
        #endregion

        #region Load rating

        private void ComputeLoadRating()
        {
            if (mForce == null)
                return;

            // Moment and shear ratings are independent flags, so either, both or neither may run.
            if (mForce.MomentLoadRating)
            {
                ComputeMomentLRFactor();
            }

            if (mForce.ShearLoadRating)
            {
                ComputeShearLRFactor();
            }
        }

        private void ComputeMomentLRFactor()
        {
            // In both rating methods the resistance is stored before the factor that follows it.
            mControllingLRMomentResistance = mResultCalculator.CalculateIntermediateResult(GetControllingLRMomentResistance);
            mControllingMomentLRFactor = mResultCalculator.CalculateIntermediateResult(GetControllingMomentLRFactor);
        }

        private void ComputeShearLRFactor()
        {
            mControllingLRShearResistance = mResultCalculator.CalculateIntermediateResult(GetControllingLRShearResistance);
            mControllingShearLRFactor = mResultCalculator.CalculateIntermediateResult(GetControllingShearLRFactor);
        }
        #endregion

        #region PennDOTDM

        private void CheckWebBendBucklingRezistancePennDOTDM()
        {
            mGammaWPennDOTDM = mResultCalculator.CalculateIntermediateResult(GetGammaWAsPerPennDOTDM);
            mFcwPennDOTDM = mResultCalculator.CalculateIntermediateResult(GetFcwAsPerDOTDM);
            mDcPennDOTDM = mResultCalculator.CalculateIntermediateResult(GetDcAsPerPennDOTDM);
            Check_6_10_1_9_3_PennDOTDM();
        }

        private void Check_6_10_1_9_3_PennDOTDM()
        {
            if (mMember == null || mFcwPennDOTDM == null)
                return;
            mCheck_6_10_1_9_3_PennDOTDM = mResultCalculator.CalculateCapacity(Get6_10_1_9_3_PennDOTDMLeft, mFcwPennDOTDM.Value);
        }

        private double? Get6_10_1_9_3_PennDOTDMLeft()
        {
            if (mMember == null || mGammaWPennDOTDM == null || mDcPennDOTDM == null)
                return null;
            double gammaW = mGammaWPennDOTDM.Value;
            double tw = mMember.GetWebThickness();
            double E = mMember.GetMaterialE();
            double Dc = mDcPennDOTDM.Value;

            // With E = 29000, gammaW = 1, Dc = 40 and tw = 0.5, Dc/tw = 80 and Fcr = 156600 / 6400
            // = 24.47.
            double Fcr = 5.4 * E / (gammaW * Math.Pow(Dc / tw, 2.0));

            StampReference(ELRFD06Reference.EQ_6_10_1_9_3_1_PennDOTDM);
            return Fcr;
        }

        private double? GetDcAsPerPennDOTDM()
        {
            if (mMember == null || mYBottomN == null || mYTopN == null)
                return null;
            // Each depth runs from the neutral-axis distance to the inside face of the flange,
            // less any cover plates; negative flexure takes the bottom side.
            double dp = mYTopN.Value - mMember.GetFlangeTopThickness() - mMember.GetCoversTopTotalThickness();
            double dn = mYBottomN.Value - mMember.GetFlangeBottomThickness() - mMember.GetCoversBottomTotalThickness();
            double Dc = IsFlexureNegativeAccStresses ? dn : dp;
            if (mMember.HasLongitudinalStiffeners)
            {
                double dFromTopToFirstStiff = IsFlexureNegativeAccStresses ? mMember.MaxBottomSubPanelDepthToLongitStiffener : mMember.MaxTopSubPanelDepthToLongitStiffener;
                double centStiff = IsFlexureNegativeAccStresses ? mMember.BottomEdgeLongitStiffennerRowThick / 2 : mMember.TopEdgeLongitStiffennerRowThick / 2;
                // The sub-panel depth plus half the stiffener row thickness is removed only when
                // Dc exceeds it. Dc 40 with a sub-panel of 15 and a row 0.5 thick gives 40 - 15.25
                // = 24.75, while a Dc of 10 stays 10.
                if (Dc > dFromTopToFirstStiff + centStiff)
                    Dc -= dFromTopToFirstStiff + centStiff;
            }

            return Dc;
        }

        private double? GetFcwAsPerDOTDM()
        {
            if (mMember == null || mForce == null || mISectN == null || mYBottomN == null || mYTopN == null)
                return null;

            double m1 = mForce.Mz[0].HasValue ? mForce.Mz[0].Value : 0.0;
            double m2 = mForce.Mz[1].HasValue ? mForce.Mz[1].Value : 0.0;
            double m3 = mForce.Mz[2].HasValue ? mForce.Mz[2].Value : 0.0;
            // Each moment is divided by its max factor, and a factor of zero leaves that moment
            // undivided; Mz must hold at least three entries.
            if (mForce.DC1MaxFactor != 0) m1 /= mForce.DC1MaxFactor;
            if (mForce.DC2MaxFactor != 0) m2 /= mForce.DC2MaxFactor;
            if (mForce.DWMaxFactor != 0) m3 /= mForce.DWMaxFactor;

            double In = mISectN.Value;
            double ybot = IsFlexureNegativeAccStresses ? mYBottomN.Value - mMember.GetFlangeBottomThickness() - mMember.GetCoversBottomTotalThickness()
                                                       : mYTopN.Value - mMember.GetFlangeTopThickness() - mMember.GetCoversTopTotalThickness();
            // The summed moment is divided by the section modulus In/ybot, which is the same as
            // sum * ybot / In.
            double fcr = (m1 + m2 + m3) / (In / ybot);
            return fcr;
        }

        private double? GetGammaWAsPerPennDOTDM()
        {
            if (mMember == null)
                return null;
            // The factor is 1.3 when StaggeredCrossFramesORDiaphgs is set and 1.0 otherwise; a
            // null member gives null, which blocks the Fcr computation.
            if (mMember.StaggeredCrossFramesORDiaphgs)
                return 1.3;
            else
                return 1.0;
        }
        #endregion
    }
}
