using System;
using System.Collections.Generic;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;              

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M,ILRFDForce,ILRFD06MemberDesignResults>
       where M : CLRFD06Member
    {
        #region Compute 6.6.2.1
        private void CalculateOverallCheck_B_6_2_1()
        {
            mOverallCheck_B_6_2_1 = mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetOverallCheck_B_6_2_1));
        }
        private Nullable<double> GetOverallCheck_B_6_2_1()
        {

            // Any sub-check not yet computed gives 0, meaning not evaluated. Otherwise 2 means all
            // ratios are at most 1 (pass) and 1 means fail. The reference is stamped only when a
            // verdict is reached.
            if (mCheck_B_6_2_1_1 == null || mCheck_B_6_2_1_2 == null || mCheck_B_6_2_1_3 == null)
            {
                return 0;
            }
            StampReference(ELRFD06Reference.ART_B_6_2_1);

            if (mCheck_B_6_2_1_1.Ratio <= 1
                && mCheck_B_6_2_1_2.Ratio <= 1
                && mCheck_B_6_2_1_3.Ratio <= 1)
            {
                return 2;
            }
            return 1;
        }
        #endregion

        #region Compute 6.6.2.2
        private void Calculate_B_6_2_2()
        {
            Calculate_B_6_2_2_1();
            Calculate_B_6_2_2_2();
            CalculateOverallCheck_B_6_2_2();
        }
        private void Calculate_B_6_2_2_1()
        {
            double E = mMember.GetMaterialE();//(9.13)
            // The compression flange is the bottom one under negative flexure and the top one
            // otherwise; width, thickness and Fy must all come from the same flange.
            double Fy = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            // Limiting half-width-to-thickness ratio is 0.38 * sqrt(E / Fy). Example: E 29000 and
            // Fy 50 give 0.38 * 24.08 = 9.15.
            double RefValue = 0.38 * Math.Sqrt(E / Fy);
            mCheck_B_6_2_2_1 = mResultCalculator.CalculateInteractionCapacity(
            new DResultFunction(Calculate_B_6_2_2_1_Left), RefValue);
        }
        private Nullable<double> Calculate_B_6_2_2_1_Left()
        {
            double flangeWidth = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double thickness = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomThickness() : mMember.GetFlangeTopThickness();
            double result = flangeWidth / (2 * thickness);
            StampReference(ELRFD06Reference.EQ_B_6_2_2_1);
            return result;
        }
        private void Calculate_B_6_2_2_2()
        {
            double Dc = mMember.GetWebDepth();
            // The minimum flange width is the web depth divided by 4.25. Example: a depth of 51
            // gives 12.
            double RefValue = Dc / 4.25;// (9.14)
            mCheck_B_6_2_2_2 = mResultCalculator.CalculateCapacity(
                new DResultFunction(Calculate_B_6_2_2_2_Left), RefValue);
        }
        private Nullable<double> Calculate_B_6_2_2_2_Left()
        {
            double bfc = (IsFlexureNegativeAccStresses) ? mMember.GetFlangeBottomWidth() : mMember.GetFlangeTopWidth();
            double Result = bfc; // (9.15)
            StampReference(ELRFD06Reference.EQ_B_6_2_2_2);
            return Result;
        }
        private void CalculateOverallCheck_B_6_2_2()
        {
            mOverallCheck_B_6_2_2 = mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetOverallCheck_B_6_2_2));
        }
        private Nullable<double> GetOverallCheck_B_6_2_2()
        {
            if (mCheck_B_6_2_2_1 == null || mCheck_B_6_2_2_2 == null)
            {
                return 0;
            }
            StampReference(ELRFD06Reference.ART_B_6_2_2);
            if (mCheck_B_6_2_2_1.Ratio <= 1
                && mCheck_B_6_2_2_2.Ratio <= 1)
            {
                return 2;
            }
            return 1;
        }
        #endregion

        #region Compute 6.6.2.3
        private void Calculate_B_6_2_3()
        {
            CalculateOverallCheck_B_6_2_3();
        }
        private void CalculateOverallCheck_B_6_2_3()
        {
            mOverallCheck_B_6_2_3 = mResultCalculator.CalculateIntermediateResult(
                        new DResultFunction(GetOverallCheck_B_6_2_3));
           
        }
        /// <summary>
        /// This check has no inputs here and always reports a pass (2).
        /// </summary>
        private Nullable<double> GetOverallCheck_B_6_2_3()
        {
            StampReference(ELRFD06Reference.ART_B_6_2_3);
            
            return 2;
        }
        #endregion

        #region Compute 6.6.2.4
        private void Calculate_B_6_2_4()
        {
            Calculate_B_6_2_4_1();
            CalculateOverallCheck_B_6_2_4();
        }
        private void Calculate_B_6_2_4_1()
        {
            // Missing moments or rt leave the check null, so the overall result becomes 0 (not
            // evaluated).
            if (mM1 == null || mM2 == null || mRt == null)
            {
                return;
            }
            double M1 = mM1.Value;
            double M2 = mM2.Value;
            // The sign is -1 when M1 and M2 have the same sign and +1 otherwise. Example: M1/M2 =
            // 0.5 with both positive gives (0.1 + 0.003) * rt * E / Fy. M2 of zero makes the ratio
            // infinite or NaN.
            double CbSign = ((mM1.Value < 0) == (mM2.Value < 0)) ? -1 : 1;
            double rt = mRt.Value;
            double E = mMember.GetMaterialE();//(9.13)
            double Fy = (IsFlexureNegativeAccStresses) ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
            double RefValue = (0.1 - 0.006 * CbSign * (M1 / M2)) * ((rt * E) / Fy);
            mCheck_B_6_2_4_1 = mResultCalculator.CalculateInteractionCapacity(
              new DResultFunction(Calculate_B_6_2_4_1_Left), RefValue);
        }
        private Nullable<double> Calculate_B_6_2_4_1_Left()
        {
            double Result = mMember.UnbracedLength;
            StampReference(ELRFD06Reference.EQ_B_6_2_4_1);
            return Result;
        }
        private void CalculateOverallCheck_B_6_2_4()
        {
            mOverallCheck_B_6_2_4 = mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetOverallCheck_B_6_2_4));
        }
        private Nullable<double> GetOverallCheck_B_6_2_4()
        {
            if (mCheck_B_6_2_4_1 == null)
            {
                return 0;
            }
            StampReference(ELRFD06Reference.ART_B_6_2_4);
            if (mCheck_B_6_2_4_1.Ratio <= 1)
            {
                return 2;
            }
            return 1;
        }
        #endregion

        #region Compute 6.6.2.5
        private void Calculate_B_6_2_5()
        {
            Calculate_B_6_2_5_1();
            CalculateOverallCheck_B_6_2_5();

        }
        private void Calculate_B_6_2_5_1()
        {
            if (mVcr == null)
            {
                return;
            }
            double Phiv = mDesignCode.PhivShear();
            double Vcr = mVcr.Value;
            double RefValue = Phiv * Vcr;
            mCheck_B_6_2_5_1 = mResultCalculator.CalculateInteractionCapacity(
                 new DResultFunction(Calculate_B_6_2_5_1_Left), RefValue);
        }
        private Nullable<double> Calculate_B_6_2_5_1_Left()
        {
            if (mVu == null)
            {
                return null;
            }
            // The absolute shear is compared so that the sign of Vu does not matter; with Vu null
            // the capacity has no demand value.
            double Result = Math.Abs(mVu.Value);
            StampReference(ELRFD06Reference.EQ_B_6_2_5_1);
            return Result;
        }
        private void CalculateOverallCheck_B_6_2_5()
        {
            mOverallCheck_B_6_2_5 = mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetOverallCheck_B_6_2_5));
        }
        private Nullable<double> GetOverallCheck_B_6_2_5()
        {
            if (mCheck_B_6_2_5_1 == null)
            {
                return 0;
            }
            StampReference(ELRFD06Reference.ART_B_6_2_5);
            if (mCheck_B_6_2_5_1.Ratio <= 1)
            {
                return 2;
            }
            return 1;
        }
        #endregion

        #region Compute 6.6.2.6
        private void Calculate_B_6_2_6()
        {
            CalculateOverallCheck_B_6_2_6();
        }
        private void CalculateOverallCheck_B_6_2_6()
        {
            mOverallCheck_B_6_2_6 = mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetOverallCheck_B_6_2_6));
        }
        private Nullable<double> GetOverallCheck_B_6_2_6()
        {
            StampReference(ELRFD06Reference.ART_B_6_2_6);
            // Passes only when the member has bearing stiffeners, with no calculation involved.
            return mMember.HasBearingStiffeners ? 2 : 1;
        }
        #endregion

        #region Fatigue

        #region Compute 6.6.1.2.2 Calculations for Types of Detail Categories
       
     
        private void GetFatigueTypeAndGammaForFieldSpliceDesign()
        {
            if (mMember == null || mForce == null)
            {
                return;
            }

            // set parameters according to selected AASHTOCodeType (2008 is available)
            if (mMember.AASHTOCodeType >= EAAHSTOCodeType.Interim_2008)
            {
                mForce.Gamma_Fatigue_I = 1.75;
                mForce.Gamma_Fatigue_II = 0.80;
            }

            if (mMember.CriticalFractureMember == true)
            {
                mFatigueType = mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(SetFatigueTypeToI));
            }
            else
            {
                ComputeFrequency();
                ComputeFatigueType();
            }
            if (mMember.PennDOTDMDesign == true)
            {
                mGammaFatigue = mResultCalculator.CalculateIntermediateResult(
                   new DResultFunction(GetGammaFactorPennDOTDM));
            }
            else
            {
                mGammaFatigue = mResultCalculator.CalculateIntermediateResult(
                       new DResultFunction(GetGammaFactor));
            }
        }
        
        /// <summary>
        /// Runs the fatigue checks detail by detail. Each Check method overwrites the shared
        /// results and then saves them, so the order here is the order in which results are
        /// recorded.
        /// </summary>
        private void ComputeFatigueFractureLimitState()
        {
            #region check checks if they active
            if (mMember == null || mForce == null)
            {
                return;
            }

            // set parameters according to selected AASHTOCodeType (2008 is available)
            if (mMember.AASHTOCodeType >= EAAHSTOCodeType.Interim_2008)
            {
                mForce.Gamma_Fatigue_I = 1.75;
                mForce.Gamma_Fatigue_II = 0.80;
            }
            #endregion

            CheckFatigueLimitStateForTopFlangeToWeb();// requirement: web is connected to the flanges by a continuous fillet weld on both sides
            CheckFatigueLimitStateForBottomFlangeToWeb();// requirement: web is connected to the flanges by a continuous fillet weld on both sides
            // Cover plate checks run only when at least one cover exists. An empty list skips both
            // the body and termination checks.
            IList<ISectionCover> listOfTopCovers = mMember.GetCoversTop();
            if (listOfTopCovers.Count > 0)
            {// plates are cut from rolled stock or section
                CheckFatigueLimitStateForTopCoverPlatesToFlange();// Category B
                CheckFatigueLimitStateForTopCoverPlatesTermination();// E/E''
            }

            IList<ISectionCover> listOfBottomCovers = mMember.GetCoversBottom();
            if (listOfBottomCovers.Count > 0)
            {// plates are cut from rolled stock or section
               CheckFatigueLimitStateForBottomCoverPlatesToFlange();// Category B
               CheckFatigueLimitStateForBottomCoverPlatesTermination();// E/E''
            }

            if (mForce.IsCompositeSection == true)
            {// sectio is composite
                CheckFatigueLimitStateForShearConnectors();
            }

            CheckFatigueLimitStateForTopWeldedCrossFrameConnections();
            CheckFatigueLimitStateForBottomWeldedCrossFrameConnections();

            if (mMember.HasLongitudinalStiffeners == true)
            {// there are longitudinal stiffeners
                
                CheckFatigueLimitStateForTerminationOfLongStiffners();

            }

            if (mMember.HasTraverseStiffeners == true)
            {// there are transverse stiffeners

                CheckFatigueLimitStateForTOPTransStiffnerToWeb();
                CheckFatigueLimitStateForBOTTOMTransStiffnerToWeb();

            }

           

        }

        /// <summary>
        /// Shared fatigue evaluation for one detail. dist, distN and dist3N are distances from the
        /// neutral axis in the steel, N and 3N sections. IsTopFlange sets the sign convention and
        /// which moment is used for fatigue. The category is written to the member only when the
        /// limit check actually runs.
        /// </summary>
        private void FatigueCheckCore(double dist, double distN, double dist3N, bool IsTopFlange, EFatigueDetailCategory fatigueDetailedCategory)
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mISect == null || this.mISectN == null || this.mISect3N == null)
            {
                return;
            }

            #endregion check checks if they active

            /* Due to the member or cover stress with SERVICE axial loads after loading */
            /* Due to additional stress with FATIGUE axial loads for bending moments (due to external load) or due to overall web bend axial loads */

            this.InitialiseFatigueCheckInputData();

            double zFl = mISect.Value; // compute it from member
            double zFlN = mISectN.Value; // compute it from member
            double zFl3N = mISect3N.Value; // compute it from member

            // A missing moment component counts as zero, so the stress totals can still be formed
            // with partial force data.
            double Mzm = (mForce.Mz[0] == null) ? 0 : (double)mForce.Mz[0];
            double Mzw = (mForce.Mz[1] == null) ? 0 : (double)mForce.Mz[1];
            double Mzc = (mForce.Mz[2] == null) ? 0 : (double)mForce.Mz[2];
            double MztotalDC = (mForce.Mz[3] == null) ? 0 : (double)mForce.Mz[3];
            double MztotalDW = (mForce.Mz[4] == null) ? 0 : (double)mForce.Mz[4];

            // A zero section value in any of the three sections ends the check before dividing.
            // mDetail was cleared by the initialiser and is not rebuilt on this path, so it stays
            // null.
            if (zFl == 0 || zFlN == 0 || zFl3N == 0)
            {
                return;
            }

            // Stresses follow f = M * y / S-term for each stage: the steel-only moment on the
            // steel section, and the two composite moments on the 3N section. Example: Mzm 1000,
            // dist 20, zFl 4000 gives 5.
            double fSMemberDCTotal = Mzm  * dist / zFl;
            double fNCompositeDCTotal = Mzw  * dist3N / zFl3N;
            double fNCompositeDWTotal = Mzc * dist3N / zFl3N;

            double fSMemberTOTAL = fSMemberDCTotal + fNCompositeDCTotal + fNCompositeDWTotal;
            // The total is negated for top-side details so that a positive moment gives
            // compression (negative) above the axis and tension below.
            if (IsTopFlange == true)
                fSMemberTOTAL *= -1;

            // Top-side details take Mz[4] and bottom-side details take Mz[3] as the fatigue
            // moment; both are scaled by Gamma_Fatigue_I, so the Code2008 setting of that factor
            // must run before this point.
            double fSMemberFatigueTotal = 0.0;// == Gamma * I only for a fracture critical case
            //minimum stress - axial load 
            if (IsTopFlange == true)
            {
                fSMemberFatigueTotal = mForce.Gamma_Fatigue_I * MztotalDW; // fatigue
            }
            else
            {
                fSMemberFatigueTotal = mForce.Gamma_Fatigue_I * MztotalDC; // fatigue
            }
            // The fatigue stress uses the short-term (N) section, while the permanent stresses
            // above use the steel-only and 3N sections.
            double FSC1g = fSMemberFatigueTotal * distN / zFlN;

            bool FatigueLimitCheckProcedure = false;
            // A negative total permanent stress (compression at this detail) runs the fatigue
            // check only while its magnitude stays below twice the factored fatigue stress.
            // Example: fSMemberTOTAL -10 and FSC1g 6 gives 10 < 12, so the check runs; with FSC1g
            // 4 it does not, because 10 >= 8.
            if (fSMemberTOTAL < 0)
            {
                if (Math.Abs(fSMemberTOTAL) < Math.Abs(2 * FSC1g))
                {
                    FatigueLimitCheckProcedure = true;
                    mMember.FatigueDetailCategory = fatigueDetailedCategory;
                    PerformFatigueLimitCheck(IsTopFlange);
                }
                else
                {
                    CalculateSpecialFatigueRequirementForWebs();
                }
            }
            else
            {// - formula as is,it is the worsk case scenario
                // With zero or positive permanent stress, the check runs only if adding the
                // factored fatigue stress keeps the sum above zero; otherwise only the web
                // requirement is evaluated.
                if (fSMemberTOTAL + FSC1g > 0)
                {
                    FatigueLimitCheckProcedure = true;
                    mMember.FatigueDetailCategory = fatigueDetailedCategory;
                    PerformFatigueLimitCheck(IsTopFlange);
                }
                else
                {
                    CalculateSpecialFatigueRequirementForWebs();
                }
            }

            // When the limit check was skipped the stored label stays empty, so the saved detail
            // string shows that no category applies.
            string fatigueLimitState = "";
            if (FatigueLimitCheckProcedure == true)
            {
                switch (fatigueDetailedCategory)
                {
                    case EFatigueDetailCategory.A:
                        fatigueLimitState = "A";
                        break;
                    case EFatigueDetailCategory.B:
                        fatigueLimitState = "B";
                        break;
                    case EFatigueDetailCategory.B_Prim:
                        // The prime categories are labelled with two apostrophes rather than a
                        // double quote.
                        fatigueLimitState = "B''"; //in Word cannot use quotation mark "''"
                        break;
                    case EFatigueDetailCategory.C:
                        fatigueLimitState = "C";
                        break;
                    case EFatigueDetailCategory.C_Prim:
                        fatigueLimitState = "C''";
                        break;
                    case EFatigueDetailCategory.D:
                        fatigueLimitState = "D";
                        break;
                    case EFatigueDetailCategory.E:
                        fatigueLimitState = "E";
                        break;
                    case EFatigueDetailCategory.E_Prim:
                        fatigueLimitState = "E''";
                        break;
                    case EFatigueDetailCategory.M164_A325_BoltsAxialTension:
                        fatigueLimitState = "M164_A325_BoltsAxialTension";
                        break;
                    case EFatigueDetailCategory.M253_A490_BoltsAxialTension:
                        fatigueLimitState = "M253_A490_BoltsAxialTension";
                        break;
                    case EFatigueDetailCategory.Undefined:
                        fatigueLimitState = "Undefined";
                        break;
                    default:
                        break;
                }// endof switch
            }
            // save identified category for correct display of INSTALLED limit state location
            mDetail = new CStringIntermediateResult(fatigueLimitState);
        }

        private void CheckFatigueLimitStateForTopFlangeToWeb()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYTop == null || this.mYTopN == null || this.mYTop3N==null)
            {
                return;
            }

            #endregion check checks if they active

            // The flange thickness is subtracted so the stress is taken at the flange-to-web
            // junction, not at the outer fibre.
            double dist = mYTop.Value - mMember.GetFlangeTopThickness(); // compute it from member
            double distN = mYTopN.Value - mMember.GetFlangeTopThickness(); // compute it from member
            double dist3N = mYTop3N.Value - mMember.GetFlangeTopThickness(); // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            FatigueCheckCore(dist, distN, dist3N, true, EFatigueDetailCategory.B);

            SaveResultsFatigueLimitStateForTopFlangeToWeb();
        }

        private void CheckFatigueLimitStateForBottomFlangeToWeb()
        {
            #region check checks if they active

            if (mForce == null || mMember == null 
                || this.mYBottom == null || this.mYBottomN == null || this.mYBottom3N == null )
            {
                return;
            }

            #endregion check checks if they active

            // For the bottom weld, the flange and all bottom cover plates are subtracted so the
            // distance reaches the web-to-flange junction.
            double dist = mYBottom.Value - mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member
            double distN = mYBottomN.Value - mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member
            double dist3N = mYBottom3N.Value - mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            FatigueCheckCore(dist, distN, dist3N, false, EFatigueDetailCategory.B);

            SaveResultsFatigueLimitStateForBottomFlangeToWeb();
        }

        private void CheckFatigueLimitStateForTopCoverPlatesToFlange()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYTop == null || this.mYTopN == null || this.mYTop3N == null)
            {
                return;
            }

            #endregion check checks if they active

            // Cover plate checks use the full extreme-fibre distance without subtracting any
            // thickness.
            double dist = mYTop.Value; // compute it from member
            double distN = mYTopN.Value; // compute it from member
            double dist3N = mYTop3N.Value; // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            FatigueCheckCore(dist, distN, dist3N, true, EFatigueDetailCategory.B);

            SaveResultsFatigueLimitStateForTopCoverPlatesToFlange();
        }

        private void CheckFatigueLimitStateForTopCoverPlatesTermination()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYTop == null || this.mYTopN == null || this.mYTop3N == null)
            {
                return;
            }

            #endregion check checks if they active

            double dist = mYTop.Value; // compute it from member
            double distN = mYTopN.Value; // compute it from member
            double dist3N = mYTop3N.Value; // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            // A flange thickness of 8 or less uses category E; anything thicker uses E''. The
            // comparison is in the member's own length units.
            if (mMember.GetFlangeTopThickness() <= 8)
            {
                FatigueCheckCore(dist, distN, dist3N, true, EFatigueDetailCategory.E);
            }
            else
            {
                FatigueCheckCore(dist, distN, dist3N, true, EFatigueDetailCategory.E_Prim);
            }

            SaveResultsFatigueLimitStateForTopCoverPlatesToEnd();
        }

        private void CheckFatigueLimitStateForBottomCoverPlatesToFlange()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYBottom == null || this.mYBottomN == null
                || this.mYBottom3N == null)
            {
                return;
            }

            #endregion check checks if they active

            double dist = mYBottom.Value; // compute it from member
            double distN = mYBottomN.Value; // compute it from member
            double dist3N = mYBottom3N.Value; // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            FatigueCheckCore(dist, distN, dist3N, false, EFatigueDetailCategory.B);

            SaveResultsFatigueLimitStateForBottomCoverPlatesToFlange();
        }

        private void CheckFatigueLimitStateForBottomCoverPlatesTermination()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYBottom == null || this.mYBottomN == null 
                || this.mYBottom3N == null)
            {
                return;
            }

            #endregion check checks if they active

            double dist = mYBottom.Value; // compute it from member
            double distN = mYBottomN.Value; // compute it from member
            double dist3N = mYBottom3N.Value; // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            // This uses the same 8 threshold as the top cover termination, applied here to the
            // bottom flange.
            if (mMember.GetFlangeBottomThickness() <= 8)
            {
                FatigueCheckCore(dist, distN, dist3N, false, EFatigueDetailCategory.E);
            }
            else
            {
                FatigueCheckCore(dist, distN, dist3N, false, EFatigueDetailCategory.E_Prim);
            }

            SaveResultsFatigueLimitStateForBottomCoverPlatesToEnd();
        }

        private void CheckFatigueLimitStateForShearConnectors()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYTop == null || this.mYTopN == null
                || this.mYTop3N == null)
            {
                return;
            }

            #endregion check checks if they active

            double dist = mYTop.Value; // compute it from member
            double distN = mYTopN.Value; // compute it from member
            double dist3N = mYTop3N.Value; // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            // Shear connectors are checked as a top-side detail, category C, and only for
            // composite sections.
            FatigueCheckCore(dist, distN, dist3N,true, EFatigueDetailCategory.C);

            SaveResultsFatigueLimitStateForTopShearConnectors();
        }

        private void CheckFatigueLimitStateForTopWeldedCrossFrameConnections()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYTop == null || this.mYTopN == null 
                || this.mYTop3N == null)
            {
                return;
            }

            #endregion check checks if they active

            double dist = mYTop.Value- mMember.GetFlangeTopThickness(); // compute it from member  - top flange thickness because we need bottom of web
            double distN = mYTopN.Value- mMember.GetFlangeTopThickness(); // compute it from member
            double dist3N = mYTop3N.Value - mMember.GetFlangeTopThickness(); // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            FatigueCheckCore(dist, distN, dist3N, true, EFatigueDetailCategory.C_Prim);

            SaveResultsFatigueLimitStateForTopCrossFramesConnections();
        }

        private void CheckFatigueLimitStateForBottomWeldedCrossFrameConnections()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYBottom == null || this.mYBottomN == null 
                || this.mYBottom3N == null)
            {
                return;
            }

            #endregion check checks if they active

            double dist = mYBottom.Value- mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member  - bottom flange thickness and cover thickness because we need top of web
            double distN = mYBottomN.Value- mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member
            double dist3N = mYBottom3N.Value - mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member

            m_dDist = dist;
            m_dDistN = distN; // for display purpose

            FatigueCheckCore(dist, distN, dist3N, false, EFatigueDetailCategory.C_Prim);

            SaveResultsFatigueLimitStateForBottomCrossFramesConnections();
        }

        private void CheckFatigueLimitStateForTerminationOfLongStiffners()
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYBottom == null || this.mYBottomN == null
                || this.mYBottom3N == null || this.mYTop == null || this.mYTopN == null || this.mYTop3N == null)
            {
                return;
            }

            #endregion check checks if they active

            double dist = mYTop.Value- mMember.GetFlangeTopThickness(); // compute it from location of location of critical point
            double distN = mYTopN.Value- mMember.GetFlangeTopThickness(); // compute it from location of location of critical point
            double dist3N = mYTop3N.Value - mMember.GetFlangeTopThickness(); // compute it from location of location of critical point

            double distB = mYBottom.Value- mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member  - bottom flange thickness and cover thickness because we need top of web
            double distBN = mYBottomN.Value 
                - mMember.GetFlangeBottomThickness()- mMember.GetCoversBottomTotalThickness(); // compute it from member
            double distB3N = mYBottom3N.Value 
                - mMember.GetFlangeBottomThickness() - mMember.GetCoversBottomTotalThickness();; // compute it from member

            // This cast throws if mCurrentDsUsedInCalc is null; the guard above does not test it.
            double dAk = mCurrentDsUsedInCalc; // the type theoritical critical crack <dy> in figure 6.6.1.2.2-7, thats why we substract this value attheend
            // It needs careful attension from user to enter right dimension
            double localDist = 0.0, localDistN = 0.0, Dzost = 0.0; // taking into consideration cracking distance dy from stiffners
            // distB has already had the bottom flange and covers taken off, so distTop reuses it.
            double distTop = distB; // compute it from member  - bottom flange thickness and cover thickness because we need top of web
            double distTopN = distBN; // compute it from member

            double distBottom = dist
                - mMember.GetCoversTopTotalThickness(); // compute it from member  - top cover thickness
            double distBottomN = distN
                - mMember.GetCoversTopTotalThickness(); // compute it from member

            double distWeb = mMember.GetWebDepth() - dAk; // <neutral axis of the web part present in Table 6.6.-2 on page 6-63>


            // When the distance left after the top-side offset exceeds the crack distance dAk, the
            // point lies inside it. Otherwise the bottom-side distance reduced by (web depth -
            // dAk) is used.
            if (distTop > dAk)
                localDist = distTop - dAk;
            else
                localDist = distBottom - distWeb;

            if (distTopN > dAk)
                localDistN = distTopN - dAk;
            else
                localDistN = distBottomN - distWeb;
            double distB3N_Top = distB3N; // compute it from member  - bottom flange thickness and cover thickness because we need top of web

            double distB3N_Bottom = dist3N
                - mMember.GetCoversTopTotalThickness(); // compute it from member

            if (distB3N_Top > dAk)
                Dzost = distB3N_Top - dAk;
            else
                Dzost = distB3N_Bottom - distWeb;

            // The displayed distances are set before the core check runs, and the 3N value (Dzost)
            // is not shown.
            m_dDist = localDist;
            m_dDistN = localDistN;

            // The side is chosen by the negative-flexure flag, not by which stiffener is nearer.
            double dL = (IsFlexureNegativeAccStresses) ? mMember.LongStiffnerRadiusTop : mMember.LongStiffnerRadiusBottom;
            // The stiffener value picks the category in bands: below 2 gives E, 2 to under 6 gives
            // D, 6 to under 24 gives C, and 24 or more gives B. A NaN value matches no band, so
            // the core check is skipped while the save still runs.
            if (dL < 2)
            {
                FatigueCheckCore(localDist, localDistN, Dzost, false, EFatigueDetailCategory.E); // Location is below the tip of any other type of attachment, which vary in length. 
            }
            else if (dL >= 2 && dL < 6)
            {
                FatigueCheckCore(localDist, localDistN, Dzost, false, EFatigueDetailCategory.D); // Location is below the tip of any other type of attachment, which vary in length. 
            }
            else if (dL >= 6 && dL < 24)
            {
                FatigueCheckCore(localDist, localDistN, Dzost, false, EFatigueDetailCategory.C); // Location is below the tip of any other type of attachment, which vary in length. 
            }
            else if (dL >= 24)
            {
                FatigueCheckCore(localDist, localDistN, Dzost, false, EFatigueDetailCategory.B); // Location is below the tip of any other type of attachment, which vary in length. 
            }
            
            SaveResultsFatigueLimitStateForTerminationOfLongStiffner();
        }

        private void CheckFatigueLimitStateForTOPTransStiffnerToWeb()
        {
            #region check checks if they active

            if (mMember == null)
            {
                return;
            }

            #endregion check checks if they active

            // Dy for the top case is measured from the top; the shared routine measures it from
            // the bottom of the web, so it gets the web depth less Dy.
            double TransStiffnerDist = mMember.GetWebDepth() - mMember.TransStiffnerDistToTop; // distance from element for caclcualting top part of inertia see R(14-2)

            CheckFatigueLimitStateForTransStiffnerToWeb(TransStiffnerDist, true);

            SaveResultsFatigueLimitStateForTOPTransStiffnerToWeb();
        }

        private void CheckFatigueLimitStateForBOTTOMTransStiffnerToWeb()
        {
            #region check checks if they active

            if (mMember == null)
            {
                return;
            }

            #endregion check checks if they active

            double TransStiffnerDist = mMember.TransStiffnerDistToBottom; // distance from element for caclcualting top part of inertia see R(14-2)

            CheckFatigueLimitStateForTransStiffnerToWeb(TransStiffnerDist, false);

            SaveResultsFatigueLimitStateForBOTTOMTransStiffnerToWeb();
        }

        private void CheckFatigueLimitStateForTransStiffnerToWeb(double Dy, bool IsTopFlange)
        {
            #region check checks if they active

            if (mForce == null || mMember == null || this.mYBottom == null || this.mYBottomN == null 
                || this.mYBottom3N == null || this.mYTop == null || this.mYTopN == null || this.mYTop3N == null)
            {
                return;
            }


            #endregion check checks if they active

            //critical position based only on neutral axis location which will then also be used for stress calculation below 
            double distB = mYBottom.Value - mMember.GetFlangeBottomThickness()
                - mMember.GetCoversBottomTotalThickness(); // compute it from member  - bottom flange thickness and cover thickness because we need top of web
            double distBN = mYBottomN.Value
                - mMember.GetFlangeBottomThickness()- mMember.GetCoversBottomTotalThickness(); // compute it from member
            double distBN3 = mYBottom3N.Value
                - mMember.GetFlangeBottomThickness() - mMember.GetCoversBottomTotalThickness(); // compute it from member

            double distT = mYTop.Value - mMember.GetFlangeTopThickness(); // compute it from member
            double distTN = mYTopN.Value - mMember.GetFlangeTopThickness(); // compute it from member
            double distTN3 = mYTop3N.Value - mMember.GetFlangeTopThickness(); // compute it from member


            double localDB = 0.0, localDBN = 0.0, localDBN3 = 0.0, tempTopDist = 0.0, tempTopDistN = 0.0, tempTopDistN3 = 0.0, tempBotDist = 0.0, tempBotDistN = 0.0, tempBotDistN3 = 0.0; // taking into consideration cracking distance dy from stiffners

            // This is already web-based, as in the longitudinal stiffener case.
            tempTopDist= distB; // compute it from member with all dependences
            tempTopDistN = distBN; // compute it from member with all dependences
            tempTopDistN3 = distBN3; // compute it from member with all dependences


            tempBotDist = distT
                - mMember.GetCoversTopTotalThickness(); // compute it from member with all dependences
            tempBotDistN = distTN
                - mMember.GetCoversTopTotalThickness(); // compute it from member with all dependences
            tempBotDistN3 = distTN3
                - mMember.GetCoversTopTotalThickness(); // compute it from member with all dependences


            double distWeb = mMember.GetWebDepth() - Dy; // <neutral axis of the web part present in Table 6.6.-2 on page 6-63>


            // The same split as for the longitudinal stiffener, using Dy as the crack distance,
            // applied separately to the steel, N and 3N sections.
            if (tempTopDist > Dy)
                localDB = tempTopDist - Dy;
            else
                localDB = tempBotDist - distWeb;

            if (tempTopDistN > Dy)
                localDBN = tempTopDistN - Dy;
            else
                localDBN = tempBotDistN - distWeb;

            if (tempTopDistN3 > Dy)
                localDBN3 = tempTopDistN3 - Dy;
            else
                localDBN3 = tempBotDistN3 - distWeb;

            m_dDist = localDB; // critical distance from neutral axis
            m_dDistN = localDBN; // critical distance from neutral axis N

            
            // The top stiffener end takes the top-side sign and the Mz[4] fatigue moment, the
            // bottom end the bottom-side sign and Mz[3].
            FatigueCheckCore(localDB, localDBN, localDBN3, IsTopFlange, EFatigueDetailCategory.C_Prim);
        }
        # endregion
        #region Compute General 6.6.1.2.2
        /// <summary>
        /// Clears every fatigue result so a skipped or aborted check cannot carry values over from
        /// the previous detail.
        /// </summary>
        private void InitialiseFatigueCheckInputData()
        {
            mADDT_SL = null;
            mFatigueType = null;
            mNominalFatigueResistance = null;
            mCheck_6_6_1_2_2 = null;
            mCheck_6_10_5_3_1 = null;
            mDetail = null;
            mGammaFatigue = null;
            this.mDeltaF = null;
            this.mFatigueRatio = null;
        }

        private void PerformFatigueLimitCheck(bool IsTopFlange)
        {
            #region check checks if they active

            if (mMember == null)
            {
                return;
            }

            #endregion check checks if they active

            if (mMember.CriticalFractureMember == true)
            {
                mFatigueType = mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(SetFatigueTypeToI));
            }
            else
            {
                this.ComputeFrequency();
                this.ComputeFatigueType();
            }
            this.ComputeNominalFatigueResistance();

            // For tub members at C'' details with any warping stress, the nominal resistance is
            // replaced by the fixed value returned below.
            if (mMember is CLRFD06MemberTub && this.mMember.FatigueDetailCategory == EFatigueDetailCategory.C_Prim)
            {
                if (mSigmaWTopFatigueTub != null || mSigmaWBottomFatigueTub != null)
                {
                    mNominalFatigueResistance = mResultCalculator.CalculateIntermediateResult(
                        new DResultFunction(AdjustDeltaFNCheckForLongitStressesLongWarpTub));
                }
            }

            this.Check_6_6_1_2_2(IsTopFlange);

            // The web requirement runs after every limit check, and also, from the core method,
            // when the check is skipped.
            CalculateSpecialFatigueRequirementForWebs();

        }
        /// <summary>
        /// Fixed resistance used for C'' details on tub members that have warping stress.
        /// </summary>
        private Nullable<double> AdjustDeltaFNCheckForLongitStressesLongWarpTub()
        {
            return 12;
        }

        private void ComputeFrequency()
        {
            this.mADDT_SL = this.mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetFrequency));
        }

        private void ComputeFatigueType()
        {
            if (mMember.PennDOTDMDesign == true)
            {
                this.mFatigueType = this.mResultCalculator.CalculateIntermediateResult(
                  new DResultFunction(GetFatigueTypePennDOTDM));
            }
            else
            {
                this.mFatigueType = this.mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetFatigueType));
            }
        }

        private void ComputeNominalFatigueResistance()
        {
            if (mMember.PennDOTDMDesign == true)
            {
                this.mNominalFatigueResistance = this.mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetNominalFatigueResistancePennDOTDM));
            }
            else
            {
                this.mNominalFatigueResistance = this.mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetNominalFatigueResistance));
            }

        }

        private void Check_6_6_1_2_2(bool IsTopFlange)
        {

            if (mMember.PennDOTDMDesign == true)
            {
                this.mGammaFatigue = this.mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetGammaFactorPennDOTDM));
            }
            else
            {
                this.mGammaFatigue = this.mResultCalculator.CalculateIntermediateResult(
                    new DResultFunction(GetGammaFactor));
            }
            this.mDeltaF = this.mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetDeltaF));
            
            // A tub member with warping stress on the checked side and a C'' detail takes the
            // warping-inclusive ratio and returns early. Every other case falls through to the
            // plain ratio.
            if (mMember is CLRFD06MemberTub)
            {
                if (IsTopFlange == true
                    && this.mSigmaWTopFatigueTub != null
                    && this.mMember.FatigueDetailCategory == EFatigueDetailCategory.C_Prim)
                {
                    this.mFatigueRatio = this.mResultCalculator.CalculateIntermediateResult(
                        new DResultFunction(GetFatigueRatioLongitStressesDueToLongWarp_TOP_Tub));
                    this.mCheck_6_6_1_2_2 = mResultCalculator.CalculateIntermediateResult(
                           new DResultFunction(Compute_6_6_1_2_2_LongitStressesDueToLongWarp_TOP_Tub));
                    return;
                }
                if (IsTopFlange == false
                    && this.mSigmaWBottomFatigueTub != null
                    && this.mMember.FatigueDetailCategory == EFatigueDetailCategory.C_Prim)
                {
                    this.mFatigueRatio = this.mResultCalculator.CalculateIntermediateResult(
                        new DResultFunction(GetFatigueRatioLongitStressesDueToLongWarp_BOTTOM_Tub));
                    this.mCheck_6_6_1_2_2 = mResultCalculator.CalculateIntermediateResult(
                           new DResultFunction(Compute_6_6_1_2_2_LongitStressesDueToLongWarp_BOTTOM_Tub));
                    return;
                }
            }
            this.mFatigueRatio = this.mResultCalculator.CalculateIntermediateResult(
                new DResultFunction(GetFatigueRatio));
            this.mCheck_6_6_1_2_2 = mResultCalculator.CalculateIntermediateResult(
                   new DResultFunction(Compute_6_6_1_2_2));
        }

        /// <summary>
        /// This is main core function to be used for verification of all NODES for Vertical Stiffners fatigue verification
        /// 
        /// By defintion:
        /// = 1.33 for Strength I limit state - not relevant for verification
        /// The load factors for all other limit states shall be as specified in Article 3.4.1.(AASHTO CL 1 to 6; and CA SL 0 to 4)
        /// </summary>
        private Nullable<double> GetFatigueRatioLongitStressesDueToLongWarp_TOP_Tub()
        {
            // Any missing input yields null rather than a ratio, so the result calculator sees an
            // undetermined value instead of a zero that would read as passing.
            if (this.mForce == null
                || this.mNominalFatigueResistance == null
                || this.mDeltaF == null
                || this.mGammaFatigue == null
                || this.mSigmaWTopFatigueTub == null)
            {
                return null;
            }

            // PTFactor stays 1.0 unless the PennDOT DM design is selected and the current case is
            // I, II or III; any other case leaves it at 1.0.
            double PTFactor = 1.0;
            if (mMember.PennDOTDMDesign == true)
            {
                switch (this.mForce.CurrentCasePTFFactor)
                {
                    case ECurrentCasePTFFactor.Case_I:
                        PTFactor = mForce.PTF_Case_I;
                        break;
                    case ECurrentCasePTFFactor.Case_II:
                        PTFactor = mForce.PTF_Case_II;
                        break;
                    case ECurrentCasePTFFactor.Case_III:
                        PTFactor = mForce.PTF_Case_III;
                        break;
                    default:
                        break;
                }
            }

            double DeltaFNdev = this.mDeltaF.Value;
            double GammaFat = this.mGammaFatigue.Value;
            double DeltaF_n = this.mNominalFatigueResistance.Value;
            double SigmaW = this.mSigmaWTopFatigueTub.Value; //(-) for top and (+) for bottom de facto map + and -
            // Ratio is (GammaFat * DeltaF * PTFactor + SigmaW) / DeltaF_n; SigmaW is added after
            // factoring, so it is not scaled by gamma or PTFactor. Example: gamma 0.8, DeltaF 10,
            // PTFactor 1.0, SigmaW 2, DeltaF_n 12 gives (8 + 2) / 12 = 0.83.
            double result = ((GammaFat * DeltaFNdev) * PTFactor + SigmaW) / DeltaF_n;
            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
            return result;
        }
        #endregion
        #endregion
    }
}
