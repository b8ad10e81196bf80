/*
 * Computes the combined axial, bending and hydrostatic pressure interaction ratio for a member
 * under one force. Design takes the compression path when Ps is negative and the tension path
 * otherwise. Each path first records intermediate stresses and strengths through the result
 * calculator. Then, only when the member has a Hyd value, it evaluates method A (Mth at most 1.5)
 * or method B as the interaction ratio, and otherwise leaves the ratio null. The equation methods
 * call the member getters again rather than reading the stored intermediates, and each one appends
 * the equation that governed to the shared reference list.
 */
using System;
using SteelDesignLibrary;
using MathExtensions;

namespace NORSOK_N_004
{
    internal class CNORSOKCombinedWithHydrostaticDesigner : CDesigner<CNORSOKMember, NORSOKSteelDesign.INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly NORSOKSteelDesign.INORSOKForce mForce;

        /// <summary>
        /// These fields are filled by the two Calculate methods and only copied out by
        /// AssignResults; no equation in this class reads them.
        /// </summary>
        private IIntermediateResult mMaterialFactor;

        private IIntermediateResult mSigma_aSd;
        private IIntermediateResult mSigma_qSd;

        private IIntermediateResult mFthRd;
        private IIntermediateResult mFchRd;

        private IIntermediateResult mFmhRd;
        private IIntermediateResult mFclRd;

        private IIntermediateResult mSigma_mySd;
        private IIntermediateResult mSigma_mzSd;
        private IIntermediateResult mSigma_mSd;

        /// <summary>
        /// This is null when the member has no Hyd value; otherwise it holds the ratio from method
        /// A or method B of the path Design took.
        /// </summary>
        private ICapacity mCombinedInteractionRatio;

        private CNORSOKReferences mReferences;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKCombinedWithHydrostaticDesigner(CNORSOKMember Member, NORSOKSteelDesign.INORSOKForce Force, IResultCalculator resultCalculator,
            CNORSOKAxialTensionDesigner Tension, CNORSOKAxialCompressionDesigner Compression, CNORSOKBendingDesigner Bending)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            
            // Equation choices are appended to this shared list; it is not cleared here.
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        //common
        public double? MaterialFactor()
        {
            return GetMember().GetHydrostaticMaterialFactor(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        public double? Sigma_aSd()
        {
            return GetMember().GetSigma_aSd(mForce.Ps);
        }

        public double? Sigma_qSd()
        {
            return GetMember().GetSigma_qSd(mForce.Psd);
        }
        public double? fthRd()
        {
            return GetMember().GetFthRd(mForce.Psd, mForce.Ps, mForce.Mr, mForce.Mt);
        }

        public double? fmhRd()
        {
            return GetMember().GetFmhRd(mForce.Psd, mForce.Ps, mForce.Mr, mForce.Mt);
        }

        public double? fclRd()
        {
            return GetMember().GetFclRd(mForce.Psd, mForce.Ps, mForce.Mr, mForce.Mt);
        }

        public double? Sigma_mySd()
        {
            return GetMember().GetSigma_mySd(mForce.Mt);
        }

        public double? Sigma_mzSd()
        {
            return GetMember().GetSigma_mzSd(mForce.Mr);
        }

        public double? Sigma_mSd()
        {
            return GetMember().GetSigma_mSd(mForce.Mr, mForce.Mt);
        }

        //subclause 6.4.1.2

        public double? CombinedAxialandBendingEq6_41(double sigma_cSd)
        {
            // This throws if the material factor is null. The method returns null when 6.41 does
            // not apply, that is, unless sigma_cSd exceeds 0.5·fhe/GammaM and fcle exceeds
            // 0.5·fhe.
            double GammaM = MaterialFactor().Value;

            double sigma_pSd = GetMember().Sigma_pSd(mForce.Psd);
            double fhe = GetMember().Fhe();
            double fcle = GetMember().fcle();

            // For example, fhe = 100, GammaM = 1, fcle = 300, sigma_cSd = 150 and sigma_pSd = 20
            // give (150 − 50)/(300 − 50) + (20/100)² = 0.4 + 0.04 = 0.44. With sigma_cSd = 40 the
            // first condition fails and null is returned.
            if (sigma_cSd > 0.5 * fhe / GammaM && fcle > 0.5 * fhe)
            {
                return ((sigma_cSd - 0.5 * fhe / GammaM) / (fcle / GammaM - 0.5 * fhe / GammaM) + Math.Pow(sigma_pSd / (fhe / GammaM), 2.0));
            }
            else
            {
                return null;
            }


        }
        public double? CombinedTensionBendingEq6_34_39()
        {
            double sigma_myd = Sigma_mySd().Value;
            double sigma_mzd = Sigma_mzSd().Value;

            // If sigma_aSd is below sigma_qSd the difference is negative, so its absolute value is
            // divided by fclRd; otherwise the signed difference is divided by fthRd. Either branch
            // returns null when a needed strength is null.
            if (Sigma_aSd().Value.IsLessThan(Sigma_qSd().Value))
            {
                double? fclrd = fclRd().HasValue ? Math.Abs(Sigma_aSd().Value - Sigma_qSd().Value) / ( fclRd().Value) : null;

                // The two bending stresses combine as a vector resultant, so 30 and 40 give 50.
                double mdiff1 = Math.Sqrt(sigma_myd * sigma_myd + sigma_mzd * sigma_mzd);

                double? fmhrd = fmhRd().HasValue ? mdiff1 / ( fmhRd().Value) : null;

                if (fclrd.HasValue && fmhrd.HasValue)
                {
                    return (fclrd.Value + fmhrd.Value);
                }
                else
                {
                    return null;
                }
            }
            else
            {
                double? sigma_diff1 = Sigma_aSd() - Sigma_qSd();

                double? fthrd = fthRd().HasValue ? (sigma_diff1.HasValue ? sigma_diff1.Value / ( fthRd().Value) : null) : null;

                double mdiff1 = Math.Sqrt(sigma_myd * sigma_myd + sigma_mzd * sigma_mzd);

                double? fmhrd = fmhRd().HasValue ? mdiff1 / ( fmhRd().Value) : null;

                if (fthrd.HasValue && fmhrd.HasValue)
                {
                    return (fthrd.Value + fmhrd.Value);
                }
                else
                {
                    return null;
                }
            }


        }

        /// <summary>
        /// This is called only when the 6.34/6.39 value is the one returned, so the reference list
        /// names the equation whose value governs; the method computes no ratio itself.
        /// </summary>
        public void CombinedTensionBendingGuidingEqn()
        {
            double sigma_myd = Sigma_mySd().Value;
            double sigma_mzd = Sigma_mzSd().Value;
            double sigma_ad = Sigma_aSd().Value;

            if (sigma_ad.IsLessOrEqualThan(Sigma_qSd().Value))
            {
                mReferences.AddReference(Reference.EQ_6_34, SteelDesignLibrary.References.EPriority.Medium);
            }
            else
            {
                mReferences.AddReference(Reference.EQ_6_39, SteelDesignLibrary.References.EPriority.Medium);
            }
        }

        public double? CombinedTensionBendingWithHydro_MethodA()
        {
            // For tension, sigma_cSd adds the hydrostatic stress to the bending stress and
            // subtracts the axial stress before 6.41 is tried.
            double sigma_cSd = Sigma_mSd().Value + Sigma_qSd().Value - Sigma_aSd().Value;

            double? Eqn6_41 = CombinedAxialandBendingEq6_41(sigma_cSd);

            // Value throws if 6.34/6.39 returned null, so the needed strengths must be available
            // whenever method A runs.
            double Eqn6_39 = CombinedTensionBendingEq6_34_39().Value;

            if (Eqn6_41 == null)
            {
                CombinedTensionBendingGuidingEqn();
                return Eqn6_39;
            }
            else
            {
                // 6.41 wins only when it is strictly larger; on a tie the 6.34/6.39 value and its
                // reference are used.
                if (Eqn6_41.Value > Eqn6_39)
                {
                    mReferences.AddReference(Reference.EQ_6_41, SteelDesignLibrary.References.EPriority.Medium);
                    return (Eqn6_41);
                }
                else
                {
                    CombinedTensionBendingGuidingEqn();
                    return Eqn6_39;
                }
            }

        }

        public double? CombinedTensionBendingWithHydro_MethodB()
        {
            double sigma_aSd = Sigma_aSd().Value;

            double sigma_mySd = Sigma_mySd().Value;
            double sigma_mzSd = Sigma_mzSd().Value;

            double fthrd = fthRd().Value;
            double fmhrd = fmhRd().Value;

            // Method B has a single equation, so its reference is added every time it runs.
            mReferences.AddReference(Reference.EQ_6_42, SteelDesignLibrary.References.EPriority.Medium);

            // Axial tension over fthRd plus the bending resultant over fmhRd; for example, 50/250
            // + 50/200 = 0.45.
            return (sigma_aSd / fthrd + Math.Sqrt(sigma_mySd * sigma_mySd + sigma_mzSd * sigma_mzSd) / fmhrd);

        }


        public void CalculateCombinedTensionBendingWithHydro()
        {
            // The intermediates are stored before the ratio so that they still reach the results
            // when the missing Hyd value leaves the ratio null.
            mMaterialFactor = mResultCalculator.CalculateIntermediateResult(MaterialFactor);
            mSigma_aSd = mResultCalculator.CalculateIntermediateResult(Sigma_aSd);
            mSigma_qSd = mResultCalculator.CalculateIntermediateResult(Sigma_qSd);

            mSigma_mySd = mResultCalculator.CalculateIntermediateResult(Sigma_mySd);
            mSigma_mzSd = mResultCalculator.CalculateIntermediateResult(Sigma_mzSd);
            mSigma_mSd = mResultCalculator.CalculateIntermediateResult(Sigma_mSd);

            mFclRd = mResultCalculator.CalculateIntermediateResult(fclRd);
            mFmhRd = mResultCalculator.CalculateIntermediateResult(fmhRd);
            mFthRd = mResultCalculator.CalculateIntermediateResult(fthRd);

            if (GetMember().Hyd != null)
            {
                // Mth is nullable, and a null Mth makes the lifted comparison false, so method B
                // is chosen. For example, Mth = 1.2 selects method A and Mth = 1.6 selects method
                // B.
                if (GetMember().Mth <= 1.5 && GetMember().Mth != null)
                {
                    mCombinedInteractionRatio = mResultCalculator.CalculateInteractionCapacity(CombinedTensionBendingWithHydro_MethodA, 1.0);
                }
                else
                {
                    mCombinedInteractionRatio = mResultCalculator.CalculateInteractionCapacity(CombinedTensionBendingWithHydro_MethodB, 1.0);
                }
            }
            else
            {
                mCombinedInteractionRatio = null;
            }
        }

        //sub clause 6.4.2.3
        public double? Xi()
        {
            return GetMember().GetXi();
        }
        public double? fchRd()
        {
            // This throws if the material factor is null, because fchRd depends on it.
            return GetMember().GetFchRd(mForce.Psd, MaterialFactor().Value);
        }
        public double? CombinedCompressionBending_Eq6_43()
        {
            double sigma_aSd = Sigma_aSd().Value;

            double fchRd_l = fchRd().Value;

            double fmhRd_l = fmhRd().Value;

            double sigma_mySd = Sigma_mySd().Value;
            double sigma_mzSd = Sigma_mzSd().Value;

            double fEy = GetMember().fE_y();
            double fEz = GetMember().fE_z();

          
            double cmy = GetMember().GetCmy();
            double cmz = GetMember().GetCmz();


            // Each bending stress is amplified by cm/(1 − sigma_aSd/fE). For example, cmy = 0.85,
            // sigma_mySd = 100, sigma_aSd = 50 and fEy = 250 give 0.85·100/0.8 = 106.25.
            double ny_ratio = (cmy * sigma_mySd / (1 - sigma_aSd / fEy));
            double nz_ratio = (cmz * sigma_mzSd / (1 - sigma_aSd / fEz));

            return (sigma_aSd / fchRd_l + Math.Sqrt(ny_ratio * ny_ratio + nz_ratio * nz_ratio) / fmhRd_l);
        }

        public double? CombinedCompressionBending_Eq6_44()
        {
            double sigma_aSd = Sigma_aSd().Value;

            double sigma_qSd = Sigma_qSd().Value;

            double fclRd_l = fclRd().Value;
            double fmhRd_l = fmhRd().Value;

            double sigma_mySd = Sigma_mySd().Value;
            double sigma_mzSd = Sigma_mzSd().Value;

            // Equation 6.44 adds the hydrostatic stress to the axial stress against fclRd and
            // leaves the bending unamplified.
            return ((sigma_aSd + sigma_qSd) / fclRd_l + Math.Sqrt(sigma_mySd * sigma_mySd + sigma_mzSd * sigma_mzSd) / fmhRd_l);
        }

        public double? CombinedCompressionBendingWithHydro_MethodA()
        {
            // For compression, sigma_cSd is the sum of the bending, hydrostatic and axial
            // stresses.
            double sigma_cSd = Sigma_mSd().Value + Sigma_qSd().Value + Sigma_aSd().Value;

            // Both values are computed before the choice is made, so either equation returning
            // null throws here.
            double Eqn6_43 = CombinedCompressionBending_Eq6_43().Value;
            double Eqn6_44 = CombinedCompressionBending_Eq6_44().Value;
            double? Eqn6_41 = CombinedAxialandBendingEq6_41(sigma_cSd);

            if (Eqn6_41 == null)
            {
                if (Eqn6_43 >= Eqn6_44)
                {
                    mReferences.AddReference(Reference.EQ_6_43, SteelDesignLibrary.References.EPriority.Medium);
                    return Eqn6_43;
                }
                else
                {
                    mReferences.AddReference(Reference.EQ_6_44, SteelDesignLibrary.References.EPriority.Medium); 
                    return Eqn6_44;
                }
            }
            else
            {
                // 6.41 governs only when it is strictly greater than both; otherwise the larger of
                // 6.43 and 6.44 is used, with 6.43 taking ties.
                if (Eqn6_41.Value > Math.Max(Eqn6_43, Eqn6_44))
                {
                    mReferences.AddReference(Reference.EQ_6_41, SteelDesignLibrary.References.EPriority.Medium);
                    return Eqn6_41;
                }
                else
                {
                    if (Eqn6_43 >= Eqn6_44)
                    {
                        mReferences.AddReference(Reference.EQ_6_43, SteelDesignLibrary.References.EPriority.Medium);
                        return Eqn6_43;
                    }
                    else
                    {
                        mReferences.AddReference(Reference.EQ_6_44, SteelDesignLibrary.References.EPriority.Medium);
                        return Eqn6_44;
                    }
                }
            }

        }

        public double CombinedCompressionBendingWithHydro_Eq6_50()
        {
            double sigma_aSd = Sigma_aSd().Value;

            double sigma_qSd = Sigma_qSd().Value;

            double fchRd_l = fchRd().Value;

            double fmhRd_l = fmhRd().Value;

            double sigma_mySd = Sigma_mySd().Value;
            double sigma_mzSd = Sigma_mzSd().Value;

            double fEy = GetMember().fE_y();
            double fEz = GetMember().fE_z();


            double cmy = GetMember().GetCmy();
            double cmz = GetMember().GetCmz();


            // Equation 6.50 uses the axial stress net of the hydrostatic stress, sigma_aSd −
            // sigma_qSd, both in the amplification and in the fchRd term.
            double ny_ratio = (cmy * sigma_mySd / (1 - (sigma_aSd - sigma_qSd) / fEy));
            double nz_ratio = (cmz * sigma_mzSd / (1 - (sigma_aSd - sigma_qSd) / fEz));

            return ((sigma_aSd - sigma_qSd) / fchRd_l + Math.Sqrt(ny_ratio * ny_ratio + nz_ratio * nz_ratio) / fmhRd_l);

        }

        public double CombinedCompressionBendingWithHydro_Eq6_51()
        {
            double sigma_aSd = Sigma_aSd().Value;

            double fclRd_l = fclRd().Value;

            double fmhRd_l = fmhRd().Value;

            double sigma_mySd = Sigma_mySd().Value;
            double sigma_mzSd = Sigma_mzSd().Value;

            // Equation 6.51 uses the axial stress alone against fclRd, with the bending
            // unamplified.
            return (sigma_aSd / fclRd_l + Math.Sqrt(sigma_mySd * sigma_mySd + sigma_mzSd * sigma_mzSd) / fmhRd_l);
        }

        public double? CombinedCompressionBendingWithHydro_MethodB()
        {
            double sigma_aSd = Sigma_aSd().Value;
            // Method B takes sigma_qSd from the member's own PSD rather than from the force's Psd.
            double sigma_qSd_l = GetMember().GetSigma_qSd(GetMember().GetPSD());

            // The hydrostatic stress is left out of sigma_cSd in method B.
            double sigma_cSd = Sigma_mSd().Value + Sigma_aSd().Value;

            double ? Eqn6_41 = CombinedAxialandBendingEq6_41(sigma_cSd);

            // When sigma_aSd exceeds sigma_qSd both 6.50 and 6.51 are candidates. Otherwise only
            // 6.51 is a candidate, and it is still compared with 6.41 when 6.41 applies.
            if (sigma_aSd > sigma_qSd_l)
            {
                double Eqn6_50 = CombinedCompressionBendingWithHydro_Eq6_50();
                double Eqn6_51 = CombinedCompressionBendingWithHydro_Eq6_51();

                if (Eqn6_41 == null)
                {
                    if (Eqn6_50 >= Eqn6_51)
                    {
                        mReferences.AddReference(Reference.EQ_6_50, SteelDesignLibrary.References.EPriority.Medium);
                        return Eqn6_50;
                    }
                    else
                    {
                        mReferences.AddReference(Reference.EQ_6_51, SteelDesignLibrary.References.EPriority.Medium);
                        return Eqn6_51;
                    }
                }
                else
                {
                    if (Eqn6_41.Value > Math.Max(Eqn6_50, Eqn6_51))
                    {
                        mReferences.AddReference(Reference.EQ_6_41, SteelDesignLibrary.References.EPriority.Medium);
                        return Eqn6_41;
                    }
                    else
                    {
                        if (Eqn6_50 >= Eqn6_51)
                        {
                            mReferences.AddReference(Reference.EQ_6_50, SteelDesignLibrary.References.EPriority.Medium);
                            return Eqn6_50;
                        }
                        else
                        {
                            mReferences.AddReference(Reference.EQ_6_51, SteelDesignLibrary.References.EPriority.Medium);
                            return Eqn6_51;
                        }
                    }
                }
            }
            else
            {
                double Eqn6_51 = CombinedCompressionBendingWithHydro_Eq6_51();

                if (Eqn6_41 == null)
                {
                    mReferences.AddReference(Reference.EQ_6_51, SteelDesignLibrary.References.EPriority.Medium);
                    return Eqn6_51;
                }
                else
                {
                    if (Eqn6_41.Value > Eqn6_51)
                    {
                        mReferences.AddReference(Reference.EQ_6_41, SteelDesignLibrary.References.EPriority.Medium);
                        return (Eqn6_41);
                    }
                    else
                    {
                        mReferences.AddReference(Reference.EQ_6_51, SteelDesignLibrary.References.EPriority.Medium);
                        return Eqn6_51;
                    }
                }
            }

        }

        public double? Sigma_qSd_PSD()
        {
            // This is used as the recorded sigma_qSd when the member has no Hyd value.
            return GetMember().GetSigma_qSd(GetMember().GetPSD());
        }
        
        public void CalculateCombinedCompressionBendingWithHydro()
        {
            mMaterialFactor = mResultCalculator.CalculateIntermediateResult(MaterialFactor);
            mSigma_aSd = mResultCalculator.CalculateIntermediateResult(Sigma_aSd);

            // Without Hyd, sigma_qSd is recorded from the member's PSD, while the ratio itself is
            // left null further down.
            if(GetMember().Hyd != null)
            {           
                mSigma_qSd = mResultCalculator.CalculateIntermediateResult(Sigma_qSd);
            }
            else
            {
                mSigma_qSd = mResultCalculator.CalculateIntermediateResult(Sigma_qSd_PSD);
            }

            mSigma_mySd = mResultCalculator.CalculateIntermediateResult(Sigma_mySd);
            mSigma_mzSd = mResultCalculator.CalculateIntermediateResult(Sigma_mzSd);
            mSigma_mSd = mResultCalculator.CalculateIntermediateResult(Sigma_mSd);

            mFclRd = mResultCalculator.CalculateIntermediateResult(fclRd);
            mFmhRd = mResultCalculator.CalculateIntermediateResult(fmhRd);

            mFchRd = mResultCalculator.CalculateIntermediateResult(fchRd);

            if (GetMember().Hyd != null)
            {
                if (GetMember().Mth <= 1.5 && GetMember().Mth != null)
                {
                    mCombinedInteractionRatio = mResultCalculator.CalculateInteractionCapacity(CombinedCompressionBendingWithHydro_MethodA, 1.0);
                }
                else
                {
                    mCombinedInteractionRatio = mResultCalculator.CalculateInteractionCapacity(CombinedCompressionBendingWithHydro_MethodB, 1.0);
                }
            }
            else
            {
                mCombinedInteractionRatio = null;
            }
        }

        public override void Design()
        {
            // A negative Ps means compression; zero and positive Ps both take the tension path.
            if (mForce.Ps < 0)
            {
                CalculateCombinedCompressionBendingWithHydro();
            }
            else
            {
                CalculateCombinedTensionBendingWithHydro();
            }
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            // Fields that the chosen path did not set keep their earlier value, which is null on a
            // fresh instance.
            Results.CombinedWHydroIntermediateResults.MatreialFactor[Index] = mMaterialFactor;
            Results.CombinedWHydroIntermediateResults.Sigma_aSd[Index] = mSigma_aSd;
            Results.CombinedWHydroIntermediateResults.Sigma_qSd[Index] = mSigma_qSd;

            Results.CombinedWHydroIntermediateResults.Sigma_mySd[Index] = mSigma_mySd;
            Results.CombinedWHydroIntermediateResults.Sigma_mzSd[Index] = mSigma_mzSd;
            Results.CombinedWHydroIntermediateResults.Sigma_mSd[Index] = mSigma_mSd;

            Results.CombinedWHydroIntermediateResults.FthRd[Index] = mFthRd;
            Results.CombinedWHydroIntermediateResults.FmhRd[Index] = mFmhRd;
            Results.CombinedWHydroIntermediateResults.FchRd[Index] = mFchRd;
            Results.CombinedWHydroIntermediateResults.FclRd[Index] = mFclRd;

            Results.CombinedWHydroCapacities.CombinedAxialBendingWithHydro[Index] = mCombinedInteractionRatio;            
        }


    }
}
