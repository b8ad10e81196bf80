/*
 * Runs the fatigue limit state checks for one member location and the special fatigue check on web
 * shear. Traffic (ADTT_SL) is compared with a threshold for the detail category, and that sets the
 * fatigue type (infinite or finite life). The fatigue type then picks how the nominal resistance
 * is found. Separate methods give the load factor γ and the stress range Δf, which come together
 * as a ratio or a 1/2 pass flag. All methods share the designer's fields (mForce, mMember,
 * mADDT_SL, mFatigueType, and others), so each input must be set before the method that reads it
 * runs. The save methods then record the current detail's results under one location's fields.
 */
using System;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Member Designer for LRFD06
    /// </summary>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
                                                where M : CLRFD06Member
    {
        /// <summary>
        /// Ratio form of the bottom-of-tub check. The demand is the same as in the flag version
        /// further down, but here it is divided by the resistance rather than compared with it.
        /// Returns null if the force, resistance, stress range, γ or bottom warping stress is
        /// missing, so a null means "not computed", not "passed".
        /// </summary>
        private double? GetFatigueRatioLongitStressesDueToLongWarp_BOTTOM_Tub()
        {
            // mMember is not part of this guard, yet the PTF step reads mMember.PennDOTDMDesign,
            // so a member must already be assigned when any of the check methods below is called.
            if (mForce == null || mNominalFatigueResistance == null || mDeltaF == null || mGammaFatigue == null || mSigmaWBottomFatigueTub == null)
            {
                return null;
            }

            double dPTF_Fatigue = 1.0;
            // The PTF factor applies only to PennDOT DM designs, and only when a known case is
            // selected. Otherwise it stays at 1.0 and does not scale the stress range.
            if (mMember.PennDOTDMDesign)
            {
                switch (mForce.CurrentCasePTFFactor)
                {
                    case ECurrentCasePTFFactor.Case_I:
                        dPTF_Fatigue = mForce.PTF_Case_I;
                        break;

                    case ECurrentCasePTFFactor.Case_II:
                        dPTF_Fatigue = mForce.PTF_Case_II;
                        break;

                    case ECurrentCasePTFFactor.Case_III:
                        dPTF_Fatigue = mForce.PTF_Case_III;
                        break;
                }
            }

            double dDeltaF = mDeltaF.Value;
            double dGammaFatigue = mGammaFatigue.Value;
            double dNominalFatigueResistance = mNominalFatigueResistance.Value;

            double dSigmaWBottomFatigueTub = mSigmaWBottomFatigueTub.Value;
            // Adds the warping stress at the bottom of the tub to the factored live-load stress
            // range before dividing by resistance. Example: γ 1.5, Δf 4, PTF 1, warping 1 against
            // resistance 10 gives a ratio of 0.7.
            double dRatio = (dGammaFatigue * dDeltaF * dPTF_Fatigue + dSigmaWBottomFatigueTub) / dNominalFatigueResistance;

            // The reference is stamped only after every input is present. An early null return
            // leaves it unstamped, so the stamp marks checks that were actually evaluated.
            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
            
            return dRatio;
        }

        /// <summary>
        /// Pass/fail flag for the top of a tub. It is the same as the bottom version except that it
        /// reads mSigmaWTopFatigueTub. The flag is returned as a double?, like the other results,
        /// so 1 and 2 travel through the same nullable channel as the ratios.
        /// </summary>
        private double? Compute_6_6_1_2_2_LongitStressesDueToLongWarp_TOP_Tub()
        {
            if (mForce == null || mNominalFatigueResistance == null || mDeltaF == null || mGammaFatigue == null || mSigmaWTopFatigueTub == null)
            {
                return null;
            }

            // This PTF selection is repeated word for word in each check method of this file. A
            // change to the case rules must be made in every copy, or the flags and ratios will
            // disagree.
            double dPTF_Fatigue = 1.0;
            if (mMember.PennDOTDMDesign)
            {
                switch (mForce.CurrentCasePTFFactor)
                {
                    case ECurrentCasePTFFactor.Case_I:
                        dPTF_Fatigue = mForce.PTF_Case_I;
                        break;

                    case ECurrentCasePTFFactor.Case_II:
                        dPTF_Fatigue = mForce.PTF_Case_II;
                        break;

                    case ECurrentCasePTFFactor.Case_III:
                        dPTF_Fatigue = mForce.PTF_Case_III;
                        break;
                }
            }

            double dDeltaF = mDeltaF.Value;
            double dGammaFatigue = mGammaFatigue.Value;
            double dNominalFatigueResistance = mNominalFatigueResistance.Value;
            double dSigmaWTopFatigueTub = mSigmaWTopFatigueTub.Value;
         
            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
           
            // Returns a numeric flag rather than a ratio: 1 means the demand exceeds the
            // resistance, 2 means it does not. A demand equal to the resistance passes.
            if (dGammaFatigue * dDeltaF * dPTF_Fatigue + dSigmaWTopFatigueTub > dNominalFatigueResistance)
            {
                //Fails
                return 1;
            }
            else
            {
                // Reached when demand ≤ resistance. Example: γ 1.5, Δf 4, PTF 1 and warping 1 give
                // 7, so a resistance of exactly 7 still returns 2, while 6.9 returns 1.
                return 2;
            }
        }
        
        /// <summary>
        /// Flag counterpart of GetFatigueRatioLongitStressesDueToLongWarp_BOTTOM_Tub. For a
        /// positive resistance, it returns 1 exactly when that method's ratio exceeds 1, and 2
        /// otherwise.
        /// </summary>
        private double? Compute_6_6_1_2_2_LongitStressesDueToLongWarp_BOTTOM_Tub()
        {
            if (mForce == null || mNominalFatigueResistance == null || mDeltaF == null || mGammaFatigue == null || mSigmaWBottomFatigueTub == null)
            {
                return null;
            }

            double dPTF_Fatigue = 1.0;
            if (mMember.PennDOTDMDesign)
            {
                switch (mForce.CurrentCasePTFFactor)
                {
                    case ECurrentCasePTFFactor.Case_I:
                        dPTF_Fatigue = mForce.PTF_Case_I;
                        break;

                    case ECurrentCasePTFFactor.Case_II:
                        dPTF_Fatigue = mForce.PTF_Case_II;
                        break;

                    case ECurrentCasePTFFactor.Case_III:
                        dPTF_Fatigue = mForce.PTF_Case_III;
                        break;
                }
            }

            double dDeltaF = mDeltaF.Value;
            double dGammaFatigue = mGammaFatigue.Value;
            double dNominalFatigueResistance = mNominalFatigueResistance.Value;
            double dSigmaWBottomFatigueTub = mSigmaWBottomFatigueTub.Value;
         
           
            StampReference(ELRFD06Reference.ART_6_6_1_2_2);

            // The comparison is strict greater-than, so a demand equal to the resistance passes,
            // as in the top-of-tub check.
            if (dGammaFatigue * dDeltaF * dPTF_Fatigue + dSigmaWBottomFatigueTub > dNominalFatigueResistance)
            {
                //Fails
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// Entry point for the special fatigue check on webs. It returns nothing and acts only
        /// through the fields that Calculate_6_10_5_3_1 sets, mainly mCheck_6_10_5_3_1, which the
        /// save methods read afterwards.
        /// </summary>
        private void CalculateSpecialFatigueRequirementForWebs()
        {
            Calculate_6_10_5_3_1();
        }

        /// <summary>
        /// Looks up the ADTT_SL threshold for a detail category from one of two tables, chosen by
        /// code type, then divides it by the cycles per truck passage. GetFatigueType and
        /// GetGammaFactor both use it, so the fatigue type and γ always switch at the same traffic
        /// level. Categories not listed, including the two bolt categories, keep 0, so any positive
        /// ADTT_SL exceeds the threshold for them.
        /// </summary>
        private double Get75YrAddtSL(EFatigueDetailCategory detailCategory)
        {
            double dAddtSL = 0;
            double dCycless;
            // The code type is compared by enum order, so every code type declared at or after
            // Interim_2008 uses the newer thresholds.
            if (mMember.AASHTOCodeType >= EAAHSTOCodeType.Interim_2008)
            {
                switch (detailCategory)
                {
                    case EFatigueDetailCategory.A:
                        dAddtSL = 690;
                        break;

                    case EFatigueDetailCategory.B:
                        dAddtSL = 1120;
                        break;

                    case EFatigueDetailCategory.B_Prim:
                        dAddtSL = 1350;
                        break;

                    case EFatigueDetailCategory.C:
                        dAddtSL = 1680;
                        break;

                    case EFatigueDetailCategory.C_Prim:
                        dAddtSL = 975;
                        break;

                    case EFatigueDetailCategory.D:
                        dAddtSL = 2450;
                        break;

                    case EFatigueDetailCategory.E:
                        dAddtSL = 4615;
                        break;

                    case EFatigueDetailCategory.E_Prim:
                        dAddtSL = 8485;
                        break;
                }
            }
            else
            {
                // Older code types use a second table with the same category keys. Every listed
                // category has a lower threshold here than in the newer table.
                switch (detailCategory)
                {
                    case EFatigueDetailCategory.A:
                        dAddtSL = 530;
                        break;

                    case EFatigueDetailCategory.B:
                        dAddtSL = 860;
                        break;

                    case EFatigueDetailCategory.B_Prim:
                        dAddtSL = 1035;
                        break;

                    case EFatigueDetailCategory.C:
                        dAddtSL = 1290;
                        break;

                    case EFatigueDetailCategory.C_Prim:
                        dAddtSL = 745;
                        break;

                    case EFatigueDetailCategory.D:
                        dAddtSL = 1875;
                        break;

                    case EFatigueDetailCategory.E:
                        dAddtSL = 3530;
                        break;

                    case EFatigueDetailCategory.E_Prim:
                        dAddtSL = 6485;
                        break;
                }
            }

            // The tabulated thresholds assume one cycle per truck passage. When a passage causes
            // more cycles, the threshold is divided by that count. Example: category C before
            // Interim 2008 with NL = 2 gives 1290 / 2 = 645.
            dCycless = GetCyclesPerTruckPassage(mMember.MemberType);
            // Divides only when NL exceeds 1. NL of 0 (null member or an unlisted member type) and
            // NL of 1 both leave the table value unchanged.
            if (dCycless > 1)
            {
                dAddtSL /= dCycless;
            }

            return dAddtSL;
        }

        /// <summary>
        /// 100-year counterpart used by the PennDOT DM paths. It is a single table with no split by
        /// code type, but it applies the same division by cycles per passage. Example: category C
        /// with NL 1.5 gives 965 / 1.5 ≈ 643.3.
        /// </summary>
        private double Get100YrAddtSL(EFatigueDetailCategory detailCategory)
        {
            double dAddtSL = 0;
            double dCycless;

            switch (detailCategory)
            {
                case EFatigueDetailCategory.A:
                    dAddtSL = 400;
                    break;

                case EFatigueDetailCategory.B:
                    dAddtSL = 645;
                    break;

                case EFatigueDetailCategory.B_Prim:
                    dAddtSL = 775;
                    break;

                case EFatigueDetailCategory.C:
                    dAddtSL = 965;
                    break;

                case EFatigueDetailCategory.C_Prim:
                    dAddtSL = 560;
                    break;

                case EFatigueDetailCategory.D:
                    dAddtSL = 1405;
                    break;

                case EFatigueDetailCategory.E:
                    dAddtSL = 2645;
                    break;

                case EFatigueDetailCategory.E_Prim:
                    dAddtSL = 4865;
                    break;
            }

            // NL still depends on code type and span through GetCyclesPerTruckPassage. So even
            // though this table ignores code type, the final threshold can still change with it.
            dCycless = GetCyclesPerTruckPassage(mMember.MemberType);
            if (dCycless > 1)
            {
                dAddtSL /= dCycless;
            }


            return dAddtSL;
        }

        /// <summary>
        /// Forces infinite life no matter what the traffic is. The value is returned as a double,
        /// like GetFatigueType, so it can feed the fatigue type value that
        /// GetNominalFatigueResistance casts back to the enum.
        /// </summary>
        private double? SetFatigueTypeToI()
        {
            EFatigueType eFatigueType = EFatigueType.Fatigue_I_InfiniteLife;

            return (double)eFatigueType;
        }

        /// <summary>
        /// Classifies the detail by comparing ADTT_SL with the 75-year threshold and returns the
        /// enum value as a double. Example: category C on an older code type with NL 2 gives a
        /// threshold of 645, so ADTT_SL 645 is Fatigue II and 646 is Fatigue I.
        /// </summary>
        private double? GetFatigueType()
        {
            // With no member or no ADTT_SL, this returns Undefined rather than null. Callers must
            // handle that value, because it does not match either fatigue type in the resistance
            // switch.
            if (mMember == null || mADDT_SL == null)
            {
                return (double)EFatigueType.Undefined;
            }

            // The starting value is always overwritten by one of the two branches below.
            EFatigueType eFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
            double dAddtSL = Get75YrAddtSL(mMember.FatigueDetailCategory);
            // Traffic at or below the 75-year threshold for the detail gives finite life (Fatigue
            // II). Traffic above it gives infinite life (Fatigue I). The boundary value itself
            // counts as finite life.
            if (mADDT_SL.Value <= dAddtSL)
            {
                eFatigueType = EFatigueType.Fatigue_II_FinitLife;
            }
            else
            {
                eFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
            }


            StampReference(ELRFD06Reference.ART_6_6_1_2_3);

            return (double)eFatigueType;
        }

        private double? GetFatigueTypePennDOTDM()
        {
            if (mMember == null || mADDT_SL == null)
            {
                return (double)EFatigueType.Undefined;
            }

            EFatigueType eFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
            double dAddtSL = Get100YrAddtSL(mMember.FatigueDetailCategory);
            // Same rule as the 75-year check, but measured against the 100-year thresholds, which
            // are lower for every category.
            if (mADDT_SL.Value <= dAddtSL)
            {
                eFatigueType = EFatigueType.Fatigue_II_FinitLife;
            }
            else
            {
                eFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
            }

            StampReference(ELRFD06Reference.ART_6_6_1_2_3);

            return (double)eFatigueType;
        }

        /// <summary>
        /// Infinite-life resistance table keyed by detail category. Unlike the ADTT_SL thresholds,
        /// it also covers the two bolt categories, and it depends on neither code type nor cycles
        /// per passage.
        /// </summary>
        private double GetConstantAmplitudeFatigueThresholds(EFatigueDetailCategory detailCategory)
        {
            double dK = 0;

            switch (detailCategory)
            {
                case EFatigueDetailCategory.A:
                    dK = 24;
                    // Category constants not listed here return 0. A zero threshold yields zero
                    // infinite-life resistance, so any ratio divided by it becomes infinite.
                    break;

                case EFatigueDetailCategory.B:
                    dK = 16;
                    break;

                case EFatigueDetailCategory.B_Prim:
                    dK = 12;
                    break;

                case EFatigueDetailCategory.C:
                    dK = 10;
                    break;

                case EFatigueDetailCategory.C_Prim:
                    dK = 12;
                    break;

                case EFatigueDetailCategory.D:
                    dK = 7;
                    break;

                case EFatigueDetailCategory.E:
                    dK = 4.5;
                    break;

                case EFatigueDetailCategory.E_Prim:
                    dK = 2.6;
                    break;

                case EFatigueDetailCategory.M164_A325_BoltsAxialTension:
                    dK = 31;
                    break;

                case EFatigueDetailCategory.M253_A490_BoltsAxialTension:
                    dK = 38;
                    break;
             }

            return dK;
        }

        /// <summary>
        /// Finite-life constant table. The resistance methods multiply its value by 1e8 where they
        /// call it. Example: category C returns 44, which is used as 44e8 in the cube root.
        /// </summary>
        private double GetConstantA(EFatigueDetailCategory detailCategory)
        {
            double dA = 0;

            switch (detailCategory)
            {
                case EFatigueDetailCategory.A:
                    dA = 250;
                    // Categories not listed return 0, which gives zero finite-life resistance.
                    break;

                case EFatigueDetailCategory.B:
                    dA = 120;
                    break;

                case EFatigueDetailCategory.B_Prim:
                    dA = 61;
                    break;

                case EFatigueDetailCategory.C:
                    dA = 44;
                    break;

                case EFatigueDetailCategory.C_Prim:
                    dA = 44;
                    break;

                case EFatigueDetailCategory.D:
                    dA = 22;
                    break;

                case EFatigueDetailCategory.E:
                    dA = 11;
                    break;

                case EFatigueDetailCategory.E_Prim:
                    dA = 3.9;
                    break;

                case EFatigueDetailCategory.M164_A325_BoltsAxialTension:
                    dA = 17.1;
                    break;

                case EFatigueDetailCategory.M253_A490_BoltsAxialTension:
                    dA = 31.5;
                    break;
            }

            return dA;
        }
        
        /// <summary>
        /// Returns NL, the number of cycles per truck passage, based on member type, span length,
        /// transverse spacing and code type. The member type comes from the argument, but every
        /// other input is read from mMember, so the argument must belong to mMember. Every caller
        /// here passes mMember.MemberType. Returns 0 when mMember is null.
        /// </summary>
        private double GetCyclesPerTruckPassage(EMemberType memberType)
        {
            if (mMember == null)
            {
                return 0;
            }

            double dNL = 0;
            switch (memberType)
            {
                case EMemberType.SimpleSpanGirder:
                    // From Interim 2008 on, and for spans over 480 regardless of code type, the
                    // span length no longer raises the cycle count to 2.
                    if (mMember.SpanLength > 480 || mMember.AASHTOCodeType >= EAAHSTOCodeType.Interim_2008)
                    {
                        dNL = 1;
                    }
                    else
                    {
                        // Example: a span of 400 on an older code type reaches this branch with NL
                        // 2, which halves every ADTT_SL threshold for the member.
                        dNL = 2;
                    }

                    break;

                case EMemberType.ContinuousGirderNearInteriorSupport:
                    // Near interior supports, the cycle count is 1.5 rather than 1 in the newer or
                    // long-span case.
                    if (mMember.SpanLength > 480 || mMember.AASHTOCodeType >= EAAHSTOCodeType.Interim_2008)
                    {
                        dNL = 1.5;
                    }
                    else
                    {
                        dNL = 2;
                    }

                    break;

                case EMemberType.ContinuousGirderNotNearInteriorSupport:
                    if (mMember.SpanLength > 480 || mMember.AASHTOCodeType >= EAAHSTOCodeType.Interim_2008)
                    {
                        dNL = 1;
                    }
                    else
                    {
                        dNL = 2;
                    }

                    break;

                // These member types use a fixed count that ignores span and code type. An NL of 5
                // divides the thresholds by five.
                case EMemberType.OrthotopicDeckPlateWheelLoadConnection:
                    dNL = 5;

                    break;

                case EMemberType.CantileverGirder:
                    dNL = 5;

                    break;

                case EMemberType.Truss:
                    dNL = 1;

                    break;

                case EMemberType.Transverse:
                    // The spacing limit is 20 ft written in inches, so TransverseMemberSpacing is
                    // taken to be in inches here.
                    if (mMember.TransverseMemberSpacing > 20.0*12 || mMember.AASHTOCodeType >= EAAHSTOCodeType.Interim_2008)
                    {
                        dNL = 1;
                    }
                    else
                    {
                        dNL = 2;
                    }

                    break;
            }

            // Member types not listed return 0. That makes N zero in the finite-life resistance,
            // so A/N becomes infinite.
            return dNL;
        }

        /// <summary>
        /// Turns mFatigueType into a resistance. Infinite life uses the constant-amplitude
        /// threshold. Finite life uses the cube-root formula over a 75-year cycle count.
        /// mFatigueType must be computed first. Undefined, or any value matching neither case,
        /// falls through with 0, and the reference is still stamped.
        /// </summary>
        private double? GetNominalFatigueResistance()
        {
            if (mFatigueType == null || mMember == null)
            {
                return null;
            }

            double dResistance = 0;
            // The stored double is cast back to the enum. A value that is not a defined member
            // matches no case and leaves dResistance at 0.
            EFatigueType fatigueType = (EFatigueType)mFatigueType.Value;
            switch (fatigueType)
            {
                case EFatigueType.Fatigue_I_InfiniteLife:
                    double k = GetConstantAmplitudeFatigueThresholds(mMember.FatigueDetailCategory);
                    dResistance = k;
                    break;

                case EFatigueType.Fatigue_II_FinitLife:
                    {
                        // Only finite life needs ADTT_SL. Infinite life never reads it, so a
                        // missing ADTT_SL returns null only on this branch.
                        if (mADDT_SL == null)
                        {
                            return null;
                        }

                        // The table value of A is stored divided by 1e8, so it is scaled back here
                        // before the cube root is taken.
                        double A = GetConstantA(mMember.FatigueDetailCategory)*Math.Pow(10, 8);
                        double NL = GetCyclesPerTruckPassage(mMember.MemberType);
                        double n = mADDT_SL.Value;
                        // Cycle count over the service life: 365 days × 75 years × cycles per
                        // passage × ADTT_SL. Example: NL 1, ADTT_SL 1000 gives N = 27,375,000;
                        // with A = 44e8 (category C), (A/N)^(1/3) ≈ 5.44.
                        double N = 365*75*NL*n;
                        // Finite-life resistance is the cube root of A/N, so doubling the traffic
                        // lowers the resistance by a factor of 2^(1/3) ≈ 1.26.
                        dResistance = Math.Pow(A/N, 1.0/3.0);
                        break;
                    }
            }

            StampReference(ELRFD06Reference.ART_6_6_1_2_5);
            return dResistance;
        }

        /// <summary>
        /// Same as GetNominalFatigueResistance, except the cycle count uses 100 years. Example: NL
        /// 1, ADTT_SL 1000 and category C give N = 36,500,000 and (44e8/N)^(1/3) ≈ 4.94, lower than
        /// the 5.44 from the 75-year formula.
        /// </summary>
        private double? GetNominalFatigueResistancePennDOTDM()
        {
            if (mFatigueType == null || mMember == null)
            {
                return null;
            }

            double dResistance = 0;
            EFatigueType fatigueType = (EFatigueType)mFatigueType.Value;
            switch (fatigueType)
            {
                case EFatigueType.Fatigue_I_InfiniteLife:
                    double k = GetConstantAmplitudeFatigueThresholds(mMember.FatigueDetailCategory);
                    dResistance = k;
                    break;

                case EFatigueType.Fatigue_II_FinitLife:
                    {
                        if (mADDT_SL == null)
                        {
                            return null;
                        }

                        double A = GetConstantA(mMember.FatigueDetailCategory)*Math.Pow(10, 8);
                        double NL = GetCyclesPerTruckPassage(mMember.MemberType);
                        double n = mADDT_SL.Value;
                        //36500
                        double N = 365*100*NL*n;
                        dResistance = Math.Pow(A/N, 1.0/3.0);
                        break;
                    }
            }

            StampReference(ELRFD06Reference.ART_6_6_1_2_5);
            return dResistance;
        }

        /// <summary>
        /// Pass/fail flag for details without a warping term. It shares its inputs and PTF rule
        /// with GetFatigueRatio, and returns 1 exactly when that ratio is above 1 for a positive
        /// resistance.
        /// </summary>
        private double? Compute_6_6_1_2_2()
        {
            if (mForce == null || mNominalFatigueResistance == null || mDeltaF == null || mGammaFatigue == null)
            {
                return null;
            }

            double dDeltaF = mDeltaF.Value;
            double dGammaFatigue = mGammaFatigue.Value;
            double dNominalFatigueResistance = mNominalFatigueResistance.Value;
            double dPTF_Fatigue = 1.0;

            if (mMember.PennDOTDMDesign)
            {
                switch (mForce.CurrentCasePTFFactor)
                {
                    case ECurrentCasePTFFactor.Case_I:
                        dPTF_Fatigue = mForce.PTF_Case_I;
                        break;

                    case ECurrentCasePTFFactor.Case_II:
                        dPTF_Fatigue = mForce.PTF_Case_II;
                        break;

                    case ECurrentCasePTFFactor.Case_III:
                        dPTF_Fatigue = mForce.PTF_Case_III;
                        break;
                }
            }

            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
           
            // Same 1 = fail, 2 = pass flag as the tub checks, but without the warping term.
            if (dGammaFatigue * dDeltaF * dPTF_Fatigue > dNominalFatigueResistance)
            {
                // Example: γ 1.5, Δf 4 and PTF 1 give 6, so a resistance of 5 returns 1 (fails).
                return 1;
            }
            else
            {
                return 2;
            }
        }

        /// <summary>
        /// Numeric form of Compute_6_6_1_2_2. The result is γ·Δf·PTF over the resistance, with no
        /// warping term. Example: γ 1.5, Δf 4, PTF 0.9 and resistance 10 give 0.54.
        /// </summary>
        private double? GetFatigueRatio()
        {
            if (mForce== null||  mNominalFatigueResistance == null || mDeltaF == null || mGammaFatigue == null)
            {
                return null;
            }

            double dPTF_Fatigue = 1.0;

            if (mMember.PennDOTDMDesign)
            {
                switch (mForce.CurrentCasePTFFactor)
                {
                    case ECurrentCasePTFFactor.Case_I:
                        dPTF_Fatigue = mForce.PTF_Case_I;
                        break;

                    case ECurrentCasePTFFactor.Case_II:
                        dPTF_Fatigue = mForce.PTF_Case_II;
                        break;

                    case ECurrentCasePTFFactor.Case_III:
                        dPTF_Fatigue = mForce.PTF_Case_III;
                        break;
                }
            }

            double dDeltaF = mDeltaF.Value;
            double dGammaFatigue = mGammaFatigue.Value;
            double dNominalFatigueResistance = mNominalFatigueResistance.Value;
            // A ratio above 1 means the factored stress range exceeds the nominal resistance. A
            // resistance of 0 yields infinity or NaN here.
            double dRatio = (dGammaFatigue * dDeltaF * dPTF_Fatigue)/(dNominalFatigueResistance);

            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
            return dRatio;
        }

        private double? GetGammaFactor()
        {
            if (mMember == null || mForce == null)
            {
                return null;
            }

            // The 1.5 starting value is always replaced by one of the branches below.
            double dGamma = 1.5;
            double dAddtSL = Get75YrAddtSL(mMember.FatigueDetailCategory);
            if (mMember.CriticalFractureMember)
            {
                dGamma = mForce.Gamma_Fatigue_I;
            }
            else if (mADDT_SL != null && mADDT_SL.Value > dAddtSL)
            {
                dGamma = mForce.Gamma_Fatigue_I;
            }
            else
            {
                dGamma = mForce.Gamma_Fatigue_II;
            }

            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
            return dGamma;
        }

        /// <summary>
        /// Handles flagged CriticalFractureMember members and a missing ADTT_SL the same way as
        /// GetGammaFactor. Only the threshold table differs.
        /// </summary>
        private double? GetGammaFactorPennDOTDM()
        {
            if (mMember == null || mForce == null)
            {
                return null;
            }

            double dGamma = 1.5;
            // Uses 100-year thresholds to stay consistent with GetFatigueTypePennDOTDM.
            double dAddtSL = Get100YrAddtSL(mMember.FatigueDetailCategory);
            if (mMember.CriticalFractureMember)
            {
                dGamma = mForce.Gamma_Fatigue_I;
            }
            else if (mADDT_SL != null && mADDT_SL.Value > dAddtSL)
            {
                dGamma = mForce.Gamma_Fatigue_I;
            }
            else
            {
                dGamma = mForce.Gamma_Fatigue_II;
            }

            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
            return dGamma;
        }

        private double? GetDeltaF()
        {
            if (mForce == null || mMember == null)
            {
                return null;
            }

            double? dResult = null;

            // The stress range adds the positive-moment combination to the magnitude of the
            // negative-moment one. A missing moment counts as zero.
            double dMaxPositiveMoment = mForce.Mz[(int)ELRFDLoadCombination.Fatigue_CombA] == null ? 0.0 : (double)mForce.Mz[(int)ELRFDLoadCombination.Fatigue_CombA];
            double dMaxNegativeMoment = mForce.Mz[(int)ELRFDLoadCombination.Fatigue_CombB] == null ? 0.0 : (double)mForce.Mz[(int)ELRFDLoadCombination.Fatigue_CombB];

            double dISect = 0.0;
            double dDist = 0.0;
            if (this.IsFlexurePositiveAccStresses)
            {
                // Under positive flexure, a composite section uses the transformed section
                // properties.
                if (mForce.IsCompositeSection)
                {
                    dISect = (mISectN == null) ? 0.0 : mISectN.Value;
                    dDist = this.m_dDistN;
                }
                else
                {
                    dISect = (mISect == null) ? 0.0 : mISect.Value;
                    dDist = this.m_dDist;
                }
            }
            else if (this.IsFlexureNegativeAccStresses)
            {
                // A missing slab stress counts as 0, which is below the limit whenever the modulus
                // of rupture is positive.
                double dFtSlab = (mFtSlab == null) ? 0.0 : mFtSlab.Value;
                double dFcSlab = (mMember.GetFcSlab());
                ECheckingCrackingMomentType eCheckingCrackingMomentType = mMember.CheckingCrackingMomentType;
                EConcreteType concreteType = mMember.ConcreteType;
                double dFr = 0.0;
                // Concrete types other than the two listed leave dFr at 0. The limit 2·dFr is then
                // 0, and only a negative slab stress stays below it.
                switch (concreteType)
                {
                    case EConcreteType.Normal:
                        // Modulus of rupture for normal-weight concrete is 0.24·√f'c. Example: f'c
                        // 4 gives 0.48.
                        dFr = 0.24*Math.Sqrt(dFcSlab);
                        break;
                    case EConcreteType.LightWeight:
                        dFr = this.GetModulusOfRupture(concreteType, eCheckingCrackingMomentType);
                        break;
                }
 
                ECheckResultType eOverallCheck_6_10_1_7 = (mOverallCheck_6_10_1_7 == null) ? ECheckResultType.Pass : (ECheckResultType)(int)mOverallCheck_6_10_1_7.Value;

                if (dFtSlab < 2.0 * dFr
                    && eOverallCheck_6_10_1_7 == ECheckResultType.Pass
                    && mForce.IsCompositeSection)
                {
                    dISect = (mISectN == null) ? 0.0 : mISectN.Value;
                    dDist = this.m_dDistN;
                }
                else
                {
                    dISect = (mISect == null) ? 0.0 : mISect.Value;
                    dDist = this.m_dDist;
                }
            }

            // If neither flexure flag is set, or the section inertia is zero, the result stays
            // null.
            if (dISect != 0.0)
            {
                // Stress range is c·(M+ + |M−|)/I. Example: c 20, moments 500 and −300, I 8000
                // gives 20 × 800 / 8000 = 2.0.
                dResult = dDist * (dMaxPositiveMoment + Math.Abs(dMaxNegativeMoment)) / dISect;
            }

            StampReference(ELRFD06Reference.ART_6_6_1_2_2);
            return dResult;
        }
        
        /// <summary>
        /// Computes the single-lane ADTT. One path scales the user's ADTT by the lane fraction p.
        /// The other scales a fixed ADTT by a fraction for the highway type. Returns null when
        /// there is no member, or when the user-ADTT path has a roadway narrower than 12.
        /// </summary>
        private double? GetFrequency()
        {
            double n = 0;

            if (mMember == null)
            {
                return null;
            }

            if (mMember.UseUserADTT)
            {
                // The lane count is the whole number of 12-unit lanes in the roadway. A width
                // under 12 gives 0 lanes, and the method returns null.
                double dNL = Math.Floor(mMember.RoadwayWidth/12);
                double dP = 0.0;
                if (mMember.PennDOTDMDesign)
                {
                    // PennDOT DM uses 0.85 for every case of two or more lanes. The AASHTO branch
                    // drops to 0.8 at three or more lanes.
                    if (dNL == 1)
                    {
                        dP = 1;
                    }
                    else if (dNL >= 2)
                    {
                        dP = 0.85;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    if (dNL == 1)
                    {
                        dP = 1;
                    }
                    else if (dNL == 2)
                    {
                        dP = 0.85;
                    }
                    else if (dNL >= 3)
                    {
                        dP = 0.8;
                    }
                    else
                    {
                        return null;
                    }
                }

                // Example: roadway width 40 gives 3 lanes. With ADTT 5000, the AASHTO branch uses
                // p 0.8 and gives 4000, while PennDOT DM uses 0.85 and gives 4250.
                n = dP * mMember.ADTT;
            }
            else
            {
                // Without a user ADTT, a fixed ADTT of 20000 is scaled by a highway-type fraction.
                // Example: Rural Interstate gives 20000 × 0.2 = 4000. An unlisted highway type
                // gives 0.
                double dADTT = 20000;
                double dPl = 0;

                switch (mMember.HighwayType)
                {
                    case EHighwayType.RuralInterstate:
                        dPl = 0.2;
                        break;

                    case EHighwayType.UrbanInterstate:
                        dPl = 0.15;
                        break;

                    case EHighwayType.OtherUrban:
                        dPl = 0.1;
                        break;

                    case EHighwayType.OtherRural:
                        dPl = 0.15;
                        break;
                }

                n = dADTT*dPl;
            }

            StampReference(ELRFD06Reference.EQ_3_6_1_4_2_1);
            
            return n;
        }

        /// <summary>
        /// Runs the web shear check for the special fatigue requirement. The demand from
        /// Calculate_6_10_5_3_1_Left is compared with Vcr, and the result goes into
        /// mCheck_6_10_5_3_1. With no Vcr it returns early and leaves mCheck_6_10_5_3_1 as it was
        /// before the call.
        /// </summary>
        private void Calculate_6_10_5_3_1()
        {
            if (mVcr == null)
            {
                return;
            }

            double dVcr = mVcr.Value;
            // The web shear demand is compared against Vcr alone.
            double dVn2 = dVcr;

            // The demand is passed as a method group rather than a value, so the demand getter
            // runs under the result calculator.
            mCheck_6_10_5_3_1 = mResultCalculator.CalculateInteractionCapacity(Calculate_6_10_5_3_1_Left, dVn2);

            // In optimisation mode, a ratio above 1 flags the web for a thicker size. The flag is
            // never cleared here.
            if (mMember.DesignOptimisation && mCheck_6_10_5_3_1 != null && mCheck_6_10_5_3_1.Ratio > 1.0)
            {
                mIncreaseWebThicknessSize = true;
            }
        }

        /// <summary>
        /// Builds the web shear demand. Each of the two sums adds the three strength shears to the
        /// Fatigue I-factored shear of one fatigue combination, and the larger magnitude is kept.
        /// Example: strength shears 10, 20 and 30, with fatigue shears 8 and −12 and γ 1.5, give 72
        /// and 42, so 72 is kept.
        /// </summary>
        private double? Calculate_6_10_5_3_1_Left()
        {
            if (mForce == null || mVu == null)
            {
                return null;
            }

            double dFtu = mForce.Fy[(int) ELRFDLoadCombination.StrengthI_LLIM] == null ? 0.0 : (double) mForce.Fy[(int) ELRFDLoadCombination.StrengthI_LLIM];
            double dFsu = mForce.Fy[(int) ELRFDLoadCombination.StrengthII] == null ? 0.0 : (double) mForce.Fy[(int) ELRFDLoadCombination.StrengthII];
            double dFss = mForce.Fy[(int) ELRFDLoadCombination.StrengthIII] == null ? 0.0 : (double) mForce.Fy[(int) ELRFDLoadCombination.StrengthIII];

            double dFtCombA = mForce.Fy[(int) ELRFDLoadCombination.Fatigue_CombA] == null ? 0.0 : (double) mForce.Fy[(int) ELRFDLoadCombination.Fatigue_CombA];
            double dFtCombB = mForce.Fy[(int) ELRFDLoadCombination.Fatigue_CombB] == null ? 0.0 : (double) mForce.Fy[(int) ELRFDLoadCombination.Fatigue_CombB];

            // Sums the strength shears with the factored fatigue shear of each combination, then
            // keeps whichever sum has the larger magnitude.
            double dPShearFatigue = dFtu + dFsu + dFss + mForce.Gamma_Fatigue_I * dFtCombA;
            double dNShearFatigue = dFtu + dFsu + dFss + mForce.Gamma_Fatigue_I * dFtCombB;
            double dShearFatigue = Math.Max(Math.Abs(dPShearFatigue), Math.Abs(dNShearFatigue));

            // Tub members replace the demand with half the vertical shear plus a shear derived
            // from the torsional moments.
            if (mMember is CLRFD06MemberTub)
            {
                if (mForce == null || mA0TubN == null)
                {
                    return null;
                }

                double dMxMax_Max_Of_Str1_2_3 = mForce.Mx[(int) ELRFDLoadCombination.StrengthI_LLIM] == null ? 0.0 : (double) mForce.Mx[(int) ELRFDLoadCombination.StrengthI_LLIM];
                double dMxMax_Str2 = mForce.Mx[(int) ELRFDLoadCombination.StrengthII] == null ? 0.0 : (double) mForce.Mx[(int) ELRFDLoadCombination.StrengthII];
                double dMxMax_Str3 = mForce.Mx[(int) ELRFDLoadCombination.StrengthIII] == null ? 0.0 : (double) mForce.Mx[(int) ELRFDLoadCombination.StrengthIII];
                double dMxMax_FatCombA = mForce.Mx[(int) ELRFDLoadCombination.Fatigue_CombA] == null ? 0.0 : (double) mForce.Mx[(int) ELRFDLoadCombination.Fatigue_CombA];
                double dMxMax_FatCombB = mForce.Mx[(int) ELRFDLoadCombination.Fatigue_CombB] == null ? 0.0 : (double) mForce.Mx[(int) ELRFDLoadCombination.Fatigue_CombB];
                // The torsional moments are summed in the same pattern as the shears, one sum per
                // fatigue combination. The sum with the larger magnitude is kept with its sign,
                // though only its magnitude is used below.
                double dMxMax_First3 = dMxMax_Max_Of_Str1_2_3 + dMxMax_Str2 + dMxMax_Str3 + dMxMax_FatCombA;
                double dMxMax_Last3 = dMxMax_Max_Of_Str1_2_3 + dMxMax_Str2 + dMxMax_Str3 + dMxMax_FatCombB;
                double dMxMax = dMxMax_First3;
                if (Math.Abs(dMxMax_Last3) > Math.Abs(dMxMax))
                {
                    dMxMax = dMxMax_Last3;
                }

                // For a tub, the torsional moment becomes a web shear through the inclined web
                // length, the cosine of the web angle and 2·A0.
                dMxMax = dMxMax * mMember.GetLengthWebLeft() * Math.Cos(mMember.TetaVertAngleWebTub) / (2.0 * mA0TubN.Value);

                // Example: a torsional sum of 1000, web length 60, cos 0.9 and A0 5000 give 1000 ×
                // 60 × 0.9 / 10000 = 5.4. With a vertical shear of 72, the tub demand is 5.4 + 36
                // = 41.4.
                double dShearFatigueFinal = 0;
                // The larger magnitude was taken with Math.Abs, so the shear is never negative
                // here and this branch does not run. The result is always positive.
                if (dShearFatigue < 0)
                {
                    dShearFatigueFinal = -(Math.Abs(dMxMax) + Math.Abs(dShearFatigue / 2.0));
                }
                else
                {
                    dShearFatigueFinal = Math.Abs(dMxMax) + Math.Abs(dShearFatigue / 2.0);
                }

                dShearFatigue = dShearFatigueFinal;
            }

            StampReference(ELRFD06Reference.EQ_6_10_5_3_1);
            return dShearFatigue;
        }

        /// <summary>
        /// Records the current detail's fatigue results in the __31_Top fields by handing each
        /// getter to mResultCalculator. It reads mCheck_6_10_5_3_1 and mDetail directly, so it must
        /// run after this detail's values are computed and before the next detail overwrites them.
        /// </summary>
        private void SaveResultsFatigueLimitStateForTopFlangeToWeb()
        {
            this.mADDT_SL__31_Top = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

            this.mFatigueType__31_Top = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

            this.mNominalFatigueResistance__31_Top = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

            this.mCheck_6_6_1_2_2__31_Top = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

            // Without a 6.10.5.3.1 result, the stored shear check is cleared rather than left over
            // from an earlier detail.
            if (mCheck_6_10_5_3_1 != null)
            {
                // The saved check pairs GetCheck_6_10_5_3_1_asValue with the demand already held
                // in mCheck_6_10_5_3_1, so the stored demand matches the most recent web shear
                // check.
                this.mCheck_6_10_5_3_1__31_Top = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
            }
            else
            {
                this.mCheck_6_10_5_3_1__31_Top = null;
            }

            // The detail text is copied into a new object, so each detail location keeps its own
            // string result.
            if (this.mDetail != null && this.mDetail is CStringIntermediateResult)
            {
                this.mDetail__31_Top = new CStringIntermediateResult((this.mDetail as CStringIntermediateResult).StrValue);
            }
            else
            {
                this.mDetail__31_Top = null;
            }

            this.mGamma__31_Top = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

            this.mDeltaF__31_Top = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

            this.mRatio__31_Top = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
        }

        /// <summary>
        /// Same sequence as the top-flange save, but written to the __31_Bottom fields. The results
        /// come from whatever shared state is current when it is called.
        /// </summary>
        private void SaveResultsFatigueLimitStateForBottomFlangeToWeb()
        {
            this.mADDT_SL__31_Bottom = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

            this.mFatigueType__31_Bottom = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

            this.mNominalFatigueResistance__31_Bottom = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

            this.mCheck_6_6_1_2_2__31_Bottom = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

            if (mCheck_6_10_5_3_1 != null)
            {
                this.mCheck_6_10_5_3_1__31_Bottom = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
            }
            else
            {
                this.mCheck_6_10_5_3_1__31_Bottom = null;
            }
            
            if (this.mDetail != null && this.mDetail is CStringIntermediateResult)
            {
                this.mDetail__31_Bottom = new CStringIntermediateResult((this.mDetail as CStringIntermediateResult).StrValue);
            }
            else
            {
                this.mDetail__31_Bottom = null;
            }

            this.mGamma__31_Bottom = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

            this.mDeltaF__31_Bottom = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

            this.mRatio__31_Bottom = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
        }
        
        /// <summary>
        /// Same sequence written to the __34_Top fields. Each location gets its own set of fields,
        /// so saving one location never overwrites another.
        /// </summary>
        private void SaveResultsFatigueLimitStateForTopCoverPlatesToFlange()
        {
            this.mADDT_SL__34_Top = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
            
            this.mFatigueType__34_Top = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

           this.mNominalFatigueResistance__34_Top = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

            this.mCheck_6_6_1_2_2__34_Top = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

            if (mCheck_6_10_5_3_1 != null)
            {
                this.mCheck_6_10_5_3_1__34_Top = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
            }
            else
            {
                this.mCheck_6_10_5_3_1__34_Top = null;
            }

            if (this.mDetail != null && this.mDetail is CStringIntermediateResult)
            {
                this.mDetail__34_Top = new CStringIntermediateResult((this.mDetail as CStringIntermediateResult).StrValue);
            }
            else
            {
                this.mDetail__34_Top = null;
            }

            this.mGamma__34_Top = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

            this.mDeltaF__34_Top = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

            this.mRatio__34_Top = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
        }

        /// <summary>
        /// Same sequence written to the __34_TopEnd fields. As in the other saves, a null
        /// mCheck_6_10_5_3_1 or a non-string mDetail clears the matching field instead of keeping a
        /// value from an earlier run.
        /// </summary>
        private void SaveResultsFatigueLimitStateForTopCoverPlatesToEnd()
        {
            this.mADDT_SL__34_TopEnd = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
           
            this.mFatigueType__34_TopEnd = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
         
            this.mNominalFatigueResistance__34_TopEnd = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

            this.mCheck_6_6_1_2_2__34_TopEnd = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

            if (mCheck_6_10_5_3_1 != null)
            {
                this.mCheck_6_10_5_3_1__34_TopEnd = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
            }
            else
            {
                this.mCheck_6_10_5_3_1__34_TopEnd = null;
            }

            if (this.mDetail != null && this.mDetail is CStringIntermediateResult)
            {
                this.mDetail__34_TopEnd = new CStringIntermediateResult((this.mDetail as CStringIntermediateResult).StrValue);
            }
            else
            {
                this.mDetail__34_TopEnd = null;
            }

            this.mGamma__34_TopEnd = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

            this.mDeltaF__34_TopEnd = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

            this.mRatio__34_TopEnd = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
        }
    }

    //Class CLRFD06Designer
}
