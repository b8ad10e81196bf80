/*
 * Decides, for each load case at a point of interest, whether flexure is positive (1) or negative
 * (-1) from summed flange stresses, and keeps each stage's stresses so bracing-point results can
 * read them by force name. GetFlexureType builds the stress sums directly from the moment
 * components and section moduli. GetFlexureTypeBasedOnAccStresses reads bottom-flange stresses
 * that AccumulateStressesForAllStages stored in per-location dictionaries (POI names containing
 * BBP, MBP or EBP), or mFBp/mFBm for other points. The order is ComputeStresses, then
 * AccumulateStressesForAllStages, then ComputeFlexureTypeBasedOnAccumulatedStresses, then
 * SaveFlexureTypeAccStressesForBracingPoints, because each step reads fields or dictionary entries
 * that the one before it writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// Builds two stress sums from the five moment components of mForce and returns 1 when only
        /// the first sum is positive, otherwise -1, or null when inputs are missing.
        /// </summary>
        private Nullable<double> GetFlexureType()
        {
            // Any of the three section-modulus results being absent makes the whole result null,
            // so the calculator gets no value rather than a guess.
            if (mForce == null || mSSteelBottom == null || mSSteelBottomN == null || mSSteelBottom3N == null)
            {
                return null;
            }

            // Supports at the start or end of the member are treated as positive flexure whatever
            // the moments are.
            if (mMember.IsBeginOrEndSupportPOI == true)
            {
                return 1;
            }

            // For Summary Table
            if (mMember.ForcePositiveFlexureType == true && mForce.Name.ToUpper().Contains("FINAL"))
            {
                // Positive flexure is forced only for forces whose name contains FINAL (any case),
                // and only when the member asks for it.
                return 1;
            }

            // Initializations
            double flexureType = 0;

            // Mz indices 0 to 4 are read as MZ1, MZ1i, MZ1i2, MZ2 and MZ2i; a null component
            // counts as zero moment.
            double MZ1 = (mForce.Mz[0] == null) ? 0 : (double)mForce.Mz[0];
            double MZ1i = (mForce.Mz[1] == null) ? 0 : (double)mForce.Mz[1];
            double MZ1i2 = (mForce.Mz[2] == null) ? 0 : (double)mForce.Mz[2];
            double MZ2 = (mForce.Mz[3] == null) ? 0 : (double)mForce.Mz[3];
            double MZ2i = (mForce.Mz[4] == null) ? 0 : (double)mForce.Mz[4];

            // The three moduli are kept under the names SsteelT, SsteelB and SsteelT3 as they
            // stand; MZ1 is divided by SsteelT, MZ1i and MZ1i2 by SsteelT3, and MZ2 and MZ2i by
            // SsteelB.
            double SsteelT = mSSteelBottom.Value;
            double SsteelB = mSSteelBottomN.Value;
            double SsteelT3 = mSSteelBottom3N.Value;

            // For a composite, non-FINAL force, the MZ1 term uses the same modulus as the MZ2
            // terms instead of mSSteelBottom.
            if (!mForce.Name.ToUpper().Contains("FINAL") && mForce.IsCompositeSection)
            {
                SsteelT = SsteelB;
            }

            // Strength 1 to 5 and Construction count as factored; any other limit state skips the
            // min-factor swap below unless it is a service state.
            bool isFactored = ((mForce.LimitState == ELimitState.Strength_1)
                                || (mForce.LimitState == ELimitState.Construction)
                                || (mForce.LimitState == ELimitState.Strength_2)
                                || (mForce.LimitState == ELimitState.Strength_3)
                                || (mForce.LimitState == ELimitState.Strength_4)
                                || (mForce.LimitState == ELimitState.Strength_5));

            // Service 1 to 4 also get the min-factor swap, so together with the factored set these
            // are the limit states where opposing terms are reduced.
            bool isSLS = (mForce.LimitState == ELimitState.Service_2)
                                || (mForce.LimitState == ELimitState.Service_1)
                                || (mForce.LimitState == ELimitState.Service_3) ||
                          (mForce.LimitState == ELimitState.Service_4);

            // factored but not the same sign
            if (Math.Sign(MZ1 / SsteelT) == Math.Sign(MZ2 / SsteelB) || Math.Sign(MZ2 / SsteelB) == 0)
            {
                // Eta is applied by sign: a term that pushes the same way as the MZ2 term, or any
                // term when the MZ2 term is zero, is multiplied by Eta; an opposing term is
                // divided. Example: Eta 1.05, MZ1 -100, MZ2 200 gives MZ1 = -100 / 1.05, about
                // -95.2. A zero Eta leaves opposing terms unchanged.
                MZ1 *= mForce.Eta;
            }
            else
            {
                // If one is factored up then the other will be factored down
                if (mForce.Eta != 0)
                    MZ1 /= mForce.Eta;
            }

            // The second and third moment terms use SsteelT3 for their sign test, with the same
            // multiply-or-divide rule by Eta.
            if (Math.Sign(MZ1i / SsteelT3) == Math.Sign(MZ2 / SsteelB) || Math.Sign(MZ2 / SsteelB) == 0)
            {
                MZ1i *= mForce.Eta;
            }
            else
            {
                // If one is factored up then the other will be factored down
                if (mForce.Eta != 0)
                    MZ1i /= mForce.Eta;
            }

            if (Math.Sign(MZ1i2 / SsteelT3) == Math.Sign(MZ2 / SsteelB) || Math.Sign(MZ2 / SsteelB) == 0)
            {
                MZ1i2 *= mForce.Eta;
            }
            else
            {
                // If one is factored up then the other will be factored down
                if (mForce.Eta != 0)
                    MZ1i2 /= mForce.Eta;
            }


            // When the MZ2 term is non-zero, each term with the opposite sign is moved from its
            // maximum to its minimum load factor: divided by the max factor (skipped when it is
            // zero) and then multiplied by the min factor. Example: MZ1 125, DC1MaxFactor 1.25,
            // DC1MinFactor 0.9 gives 125 / 1.25 * 0.9 = 90.
            if (isFactored || isSLS)
            {
                if (Math.Sign(MZ2 / SsteelB) != 0)
                {
                    if (Math.Sign(MZ1 / SsteelT) != Math.Sign(MZ2 / SsteelB))
                    {
                        // if maximum factor is zero then factored case is 0 - 1; otherwise just do it
                        if (mForce.DC1MaxFactor != 0)
                        {
                            MZ1 = MZ1 / mForce.DC1MaxFactor;
                        }
                        // With a zero max factor the term is only multiplied by the min factor, so
                        // the moment is taken as carrying no max factor.
                        MZ1 *= mForce.DC1MinFactor;
                    }

                    if (Math.Sign(MZ1i / SsteelT3) != Math.Sign(MZ2 / SsteelB))
                    {
                        // MZ1i is paired with the DC2 factors and MZ1i2 with the DW factors, in
                        // the same way that MZ1 is paired with the DC1 factors.
                        if (mForce.DC2MaxFactor != 0)
                        {
                            MZ1i = MZ1i / mForce.DC2MaxFactor;
                        }
                        MZ1i *= mForce.DC2MinFactor;
                    }

                    if (Math.Sign(MZ1i2 / SsteelT3) != Math.Sign(MZ2 / SsteelB))
                    {
                        if (mForce.DWMaxFactor != 0)
                        {
                            MZ1i2 = MZ1i2 / mForce.DWMaxFactor;
                        }
                        MZ1i2 *= mForce.DWMinFactor;
                    }
                }
            }

            // First stress sum, with MZ2 (index 3) as the reference term; its sign is what
            // isBottom tests below.
            double alpha2top = (MZ1 / SsteelT) + (MZ1i / SsteelT3) + (MZ1i2 / SsteelT3) + (MZ2 / SsteelB);


            // The moments are read again from mForce because the first pass scaled them in place,
            // so the second sum starts from unscaled values.
            MZ1 = (mForce.Mz[0] == null) ? 0 : (double)mForce.Mz[0];
            MZ1i = (mForce.Mz[1] == null) ? 0 : (double)mForce.Mz[1];
            MZ1i2 = (mForce.Mz[2] == null) ? 0 : (double)mForce.Mz[2];
            MZ2 = (mForce.Mz[3] == null) ? 0 : (double)mForce.Mz[3];
            MZ2i = (mForce.Mz[4] == null) ? 0 : (double)mForce.Mz[4];


            // factored but not the same sign
            if (Math.Sign(MZ1 / SsteelT) == Math.Sign(MZ2i / SsteelB) || Math.Sign(MZ2i / SsteelB) == 0)
            {
                // Second pass repeats the Eta and min-factor rules with MZ2i (index 4) as the
                // reference term in place of MZ2.
                MZ1 *= mForce.Eta;
            }
            else
            {
                if (mForce.Eta != 0)
                    MZ1 /= mForce.Eta;
            }

            if (Math.Sign(MZ1i / SsteelT3) == Math.Sign(MZ2i / SsteelB) || Math.Sign(MZ2i / SsteelB) == 0)
            {
                MZ1i *= mForce.Eta;
            }
            else
            {
                if (mForce.Eta != 0)
                    MZ1i /= mForce.Eta;
            }

            if (Math.Sign(MZ1i2 / SsteelT3) == Math.Sign(MZ2i / SsteelB) || Math.Sign(MZ2i / SsteelB) == 0)
            {
                MZ1i2 *= mForce.Eta;
            }
            else
            {
                if (mForce.Eta != 0)
                    MZ1i2 /= mForce.Eta;
            }

            if (isFactored || isSLS)
            {
                // Terms are swapped to their min factor only when they oppose the MZ2i term, so a
                // term can be scaled differently in the two sums.
                if (Math.Sign(MZ2i / SsteelB) != 0)
                {
                    if (Math.Sign(MZ1 / SsteelT) != Math.Sign(MZ2i / SsteelB))
                    {
                        if (mForce.DC1MaxFactor != 0)
                        {
                            MZ1 = MZ1 / mForce.DC1MaxFactor;
                        }
                        MZ1 *= mForce.DC1MinFactor;
                    }

                    if (Math.Sign(MZ1i / SsteelT3) != Math.Sign(MZ2i / SsteelB))
                    {
                        if (mForce.DC2MaxFactor != 0)
                        {
                            MZ1i = MZ1i / mForce.DC2MaxFactor;
                        }
                        MZ1i *= mForce.DC2MinFactor;
                    }

                    if (Math.Sign(MZ1i2 / SsteelT3) != Math.Sign(MZ2i / SsteelB))
                    {
                        if (mForce.DWMaxFactor != 0)
                        {
                            MZ1i2 = MZ1i2 / mForce.DWMaxFactor;
                        }
                        MZ1i2 *= mForce.DWMinFactor;
                    }
                }
            }

            // Second stress sum, built from MZ2i; its sign is what isTop tests below.
            double alpha2bot = (MZ1 / SsteelT) + (MZ1i / SsteelT3) + (MZ1i2 / SsteelT3) + (MZ2i / SsteelB);

            // isTop holds when the second sum is negative and isBottom when the first sum is
            // positive; a sum of exactly zero sets neither flag.
            bool isTop = alpha2bot < 0;
            bool isBottom = alpha2top > 0;

            // Both flags true resolves to negative flexure, so the result is 1 only when the first
            // sum is positive and the second sum is not negative. Example: first sum 3, second sum
            // 2 gives 1; first sum 3, second sum -2 gives -1.
            if (isTop && isBottom == true) // this is beyond which flange is in compression/tension vs. top flange is always in comression/bottom flange is always in tension
            {
                flexureType = -1;
            }
            else
            {
                if (isTop)
                {
                    flexureType = -1;
                }
                else if (isBottom)
                {
                    flexureType = 1;

                }
                else // both are 0
                {
                    // Neither flag set, for example when every moment is zero, also gives -1.
                    flexureType = -1; // Final case where all forces are 0.
                }
            }

            return flexureType;
        }

        /// <summary>
        /// Stores the flexure type from the stored stresses in mFlexureTypeAccStresses, which
        /// SaveFlexureTypeAccStressesForBracingPoints later reads.
        /// </summary>
        private void ComputeFlexureTypeBasedOnAccumulatedStresses()
        {
            mFlexureTypeAccStresses = mResultCalculator.CalculateIntermediateResult(GetFlexureTypeBasedOnAccStresses);
        }

        /// <summary>
        /// Same 1 / -1 decision as GetFlexureType, but from stored bottom-flange stresses instead
        /// of moments, and it also sets the member's WasAmbiguousFlexureTypeCase flag.
        /// </summary>
        private Nullable<double> GetFlexureTypeBasedOnAccStresses()
        {
            double flexureType = 0;

            // With no member or force the result is 0 rather than null, and the ambiguity flag is
            // left as it was.
            if (mMember == null || mForce == null) { return flexureType; }

            // c) If the brace is at a boundary POI where the brace axial force is zero (Begin
            //     and End), & ii) If the brace is at an internal POI and the brace has zero axial load for all load cases
            if (mMember.IsBeginOrEndSupportPOI == true)
            {
                // Each early return clears the ambiguity flag so an earlier force's value does not
                // carry over.
                mMember.WasAmbiguousFlexureTypeCase = false;
                return 1;
            }

            // For Summary Table
            if (mMember.ForcePositiveFlexureType == true && mForce.Name.ToUpper().Contains("FINAL"))
            {
                mMember.WasAmbiguousFlexureTypeCase = false;
                return 1;
            }

            double alpha2top = 0;
            double alpha2bot = 0;

            // The POI name picks the source. BBP is tested before MBP and EBP, so a name
            // containing more than one of them is read as BBP.
            if (mMember.POIName.Contains("BBP"))
            {
                // AccumulateStressesForAllStages must already have stored this force name for this
                // bracing location, or the dictionary lookup throws.
                alpha2top = m_globalDictFBpBB[mForce.Name];
                alpha2bot = m_globalDictFBmBB[mForce.Name];
            }
            else if (mMember.POIName.Contains("MBP"))
            {
                alpha2top = m_globalDictFBpMB[mForce.Name];
                alpha2bot = m_globalDictFBmMB[mForce.Name];
            }
            else if (mMember.POIName.Contains("EBP"))
            {
                alpha2top = m_globalDictFBpEB[mForce.Name];
                alpha2bot = m_globalDictFBmEB[mForce.Name];
            }
            else
            {
                // Ordinary POIs read the current mFBp/mFBm results, with a missing result taken as
                // 0.
                alpha2top = (mFBp == null) ? 0 : mFBp.Value;
                alpha2bot = (mFBm == null) ? 0 : mFBm.Value;
            }

            // The stored positive bottom stress stands where the first sum stood in
            // GetFlexureType, and the negative bottom stress where the second sum stood.
            bool isTop = alpha2bot < 0;
            bool isBottom = alpha2top > 0;


            if (isTop && isBottom == true) // this is beyond which flange is in compression/tension vs. top flange is always in comression/bottom flange is always in tension
            {
                flexureType = -1;
                // A result that both flags support is marked ambiguous only for FINAL forces.
                if (mForce.Name.ToUpper().Contains("FINAL"))
                {
                    mMember.WasAmbiguousFlexureTypeCase = true;
                }
                else
                {
                    mMember.WasAmbiguousFlexureTypeCase = false;
                }
            }
            else
            {
                if (isTop)
                {
                    flexureType = -1;
                    mMember.WasAmbiguousFlexureTypeCase = false;
                }
                else if (isBottom)
                {
                    flexureType = 1;
                    mMember.WasAmbiguousFlexureTypeCase = false;
                }
                else // both are 0
                {
                    flexureType = -1;

                    mMember.WasAmbiguousFlexureTypeCase = false;

                    // With neither flag set, a FINAL force is also marked ambiguous, while other
                    // forces clear the flag.
                    if (mForce.Name.ToUpper().Contains("FINAL"))
                    {
                        mMember.WasAmbiguousFlexureTypeCase = true;
                    }
                }
            }

            return flexureType;
        }

        /// <summary>
        /// Records this force's flexure type per bracing location and copies the stored types onto
        /// whichever brace-data objects the force carries.
        /// </summary>
        private void SaveFlexureTypeAccStressesForBracingPoints()
        {
            if (mMember == null || mForce == null) { return; }
            if (mMember.POIName.Contains("BBP"))
            {
                // There may be mupliple start-to-end POIs due to member specific issue (e.g.. 1002 using different boundary conditions for different Zs to get envelope forces).
                if (m_isTheSameCheckPoint == false)
                {
                    // When the check point changes, the location's dictionary is emptied so only
                    // force names from the current check point remain; while m_isTheSameCheckPoint
                    // is true, entries from earlier forces are kept.
                    m_globalDictFlexureTypeAccStressesBB.Clear();
                }

                if (m_globalDictFlexureTypeAccStressesBB.ContainsKey(mForce.Name) == true)
                {
                    // Removing before Add replaces an existing entry for the same force name,
                    // since Add throws on a duplicate key.
                    m_globalDictFlexureTypeAccStressesBB.Remove(mForce.Name);
                }

                // A missing flexure-type result is stored as 0.
                m_globalDictFlexureTypeAccStressesBB.Add(mForce.Name, (mFlexureTypeAccStresses == null) ? 0 : mFlexureTypeAccStresses.Value);
            }
            else if (mMember.POIName.Contains("MBP"))
            {
                // There may be mupliple start-to-end POIs due to member specific issue (e.g.. 1002 using different boundary conditions for different Zs to get envelope forces).
                if (m_isTheSameCheckPoint == false)
                {
                    m_globalDictFlexureTypeAccStressesMB.Clear();
                }

                if (m_globalDictFlexureTypeAccStressesMB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFlexureTypeAccStressesMB.Remove(mForce.Name);
                }

                m_globalDictFlexureTypeAccStressesMB.Add(mForce.Name, (mFlexureTypeAccStresses == null) ? 0 : mFlexureTypeAccStresses.Value);
            }
            else if (mMember.POIName.Contains("EBP"))
            {
                // There may be mupliple start-to-end POIs due to member specific issue (e.g.. 1002 using different boundary conditions for different Zs to get envelope forces).
                if (m_isTheSameCheckPoint == false)
                {
                    m_globalDictFlexureTypeAccStressesEB.Clear();
                }

                if (m_globalDictFlexureTypeAccStressesEB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFlexureTypeAccStressesEB.Remove(mForce.Name);
                }

                m_globalDictFlexureTypeAccStressesEB.Add(mForce.Name, (mFlexureTypeAccStresses == null) ? 0 : mFlexureTypeAccStresses.Value);
            }

            //force
            if (mForce.BeginBraceData != null)
            {
                // Brace data are filled from all three dictionaries whatever the current POI is,
                // so an MBP point can still read the BBP types stored earlier.
                if (m_globalDictFlexureTypeAccStressesBB.ContainsKey(mForce.Name) == true)
                {
                    mForce.BeginBraceData.FlexureType = (EFlexureType)m_globalDictFlexureTypeAccStressesBB[mForce.Name];
                }
                else
                {
                    // When the full name is not a key, the lookup is retried with the first 32
                    // characters removed; a name shorter than 32 characters, or a remainder not
                    // stored, makes this throw.
                    mForce.BeginBraceData.FlexureType = (EFlexureType)m_globalDictFlexureTypeAccStressesBB[mForce.Name.Remove(0, 32)];
                }
            }

            if (mForce.MiddleBraceData != null)
            {
                if (m_globalDictFlexureTypeAccStressesMB.ContainsKey(mForce.Name) == true)
                {
                    mForce.MiddleBraceData.FlexureType = (EFlexureType)m_globalDictFlexureTypeAccStressesMB[mForce.Name];
                }
                else
                {
                    mForce.MiddleBraceData.FlexureType = (EFlexureType)m_globalDictFlexureTypeAccStressesMB[mForce.Name.Remove(0, 32)];
                }
            }

            if (mForce.EndBraceData != null)
            {
                if (m_globalDictFlexureTypeAccStressesEB.ContainsKey(mForce.Name) == true)
                {
                    mForce.EndBraceData.FlexureType = (EFlexureType)m_globalDictFlexureTypeAccStressesEB[mForce.Name];
                }
                else
                {
                    mForce.EndBraceData.FlexureType = (EFlexureType)m_globalDictFlexureTypeAccStressesEB[mForce.Name.Remove(0, 32)];
                }
            }
        }

        /// <summary>
        /// Saves the current stage's four flange stresses (FTp, FTm, FBp, FBm) under the force name
        /// for the bracing location, and copies stored stresses onto the force's brace data.
        /// </summary>
        private void AccumulateStressesForAllStages()
        {
            if (mMember == null || mForce == null) { return; }
            // Locations are chosen by the same BBP, MBP, EBP order as
            // GetFlexureTypeBasedOnAccStresses, so both methods read and write the same
            // dictionaries.
            if (mMember.POIName.Contains("BBP"))
            {
                // The fields are overwritten with this stage's values, with a null result taken as
                // 0.
                m_globalFTpBB = (mFTp == null) ? 0 : mFTp.Value;
                m_globalFTmBB = (mFTm == null) ? 0 : mFTm.Value;
                m_globalFBpBB = (mFBp == null) ? 0 : mFBp.Value;
                m_globalFBmBB = (mFBm == null) ? 0 : mFBm.Value;

                // There may be mupliple start-to-end POIs due to member specific issue (e.g.. 1002 using different boundary conditions for different Zs to get envelope forces).
                if (m_isTheSameCheckPoint == false)
                {
                    // A new check point starts all four dictionaries empty, so keys from an
                    // earlier check point cannot be found later.
                    m_globalDictFTpBB.Clear();
                    m_globalDictFTmBB.Clear();
                    m_globalDictFBpBB.Clear();
                    m_globalDictFBmBB.Clear();
                }

                if (m_globalDictFTpBB.ContainsKey(mForce.Name) == true)
                {
                    // Each dictionary drops an existing entry for this force name before Add, so a
                    // force that is run again replaces its stresses.
                    m_globalDictFTpBB.Remove(mForce.Name);
                }

                if (m_globalDictFTmBB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFTmBB.Remove(mForce.Name);
                }

                if (m_globalDictFBpBB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFBpBB.Remove(mForce.Name);
                }

                if (m_globalDictFBmBB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFBmBB.Remove(mForce.Name);
                }

                m_globalDictFTpBB.Add(mForce.Name, m_globalFTpBB);
                m_globalDictFTmBB.Add(mForce.Name, m_globalFTmBB);
                m_globalDictFBpBB.Add(mForce.Name, m_globalFBpBB);
                m_globalDictFBmBB.Add(mForce.Name, m_globalFBmBB);

                // After a FINAL force the scalar fields go back to 0, while the dictionaries keep
                // their entries for the brace-data copy below and for later lookups.
                if (mForce.Name.ToUpper().Contains("FINAL") == true)
                {
                    m_globalFTpBB = 0;
                    m_globalFTmBB = 0;
                    m_globalFBpBB = 0;
                    m_globalFBmBB = 0;
                }
            }
            else if (mMember.POIName.Contains("MBP"))
            {
                m_globalFTpMB = (mFTp == null) ? 0 : mFTp.Value;
                m_globalFTmMB = (mFTm == null) ? 0 : mFTm.Value;
                m_globalFBpMB = (mFBp == null) ? 0 : mFBp.Value;
                m_globalFBmMB = (mFBm == null) ? 0 : mFBm.Value;

                // There may be mupliple start-to-end POIs due to member specific issue (e.g.. 1002 using different boundary conditions for different Zs to get envelope forces).
                if (m_isTheSameCheckPoint == false)
                {
                    m_globalDictFTpMB.Clear();
                    m_globalDictFTmMB.Clear();
                    m_globalDictFBpMB.Clear();
                    m_globalDictFBmMB.Clear();
                }

                if (m_globalDictFTpMB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFTpMB.Remove(mForce.Name);
                }

                if (m_globalDictFTmMB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFTmMB.Remove(mForce.Name);
                }

                if (m_globalDictFBpMB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFBpMB.Remove(mForce.Name);
                }

                if (m_globalDictFBmMB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFBmMB.Remove(mForce.Name);
                }

                m_globalDictFTpMB.Add(mForce.Name, m_globalFTpMB);
                m_globalDictFTmMB.Add(mForce.Name, m_globalFTmMB);
                m_globalDictFBpMB.Add(mForce.Name, m_globalFBpMB);
                m_globalDictFBmMB.Add(mForce.Name, m_globalFBmMB);

                if (mForce.Name.ToUpper().Contains("FINAL") == true)
                {
                    m_globalFTpMB = 0;
                    m_globalFTmMB = 0;
                    m_globalFBpMB = 0;
                    m_globalFBmMB = 0;
                }
            }
            else if (mMember.POIName.Contains("EBP"))
            {
                m_globalFTpEB = (mFTp == null) ? 0 : mFTp.Value;
                m_globalFTmEB = (mFTm == null) ? 0 : mFTm.Value;
                m_globalFBpEB = (mFBp == null) ? 0 : mFBp.Value;
                m_globalFBmEB = (mFBm == null) ? 0 : mFBm.Value;

                // There may be mupliple start-to-end POIs due to member specific issue (e.g.. 1002 using different boundary conditions for different Zs to get envelope forces).
                if (m_isTheSameCheckPoint == false)
                {
                    m_globalDictFTpEB.Clear();
                    m_globalDictFTmEB.Clear();
                    m_globalDictFBpEB.Clear();
                    m_globalDictFBmEB.Clear();
                }

                if (m_globalDictFTpEB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFTpEB.Remove(mForce.Name);
                }

                if (m_globalDictFTmEB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFTmEB.Remove(mForce.Name);
                }

                if (m_globalDictFBpEB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFBpEB.Remove(mForce.Name);
                }

                if (m_globalDictFBmEB.ContainsKey(mForce.Name) == true)
                {
                    m_globalDictFBmEB.Remove(mForce.Name);
                }

                m_globalDictFTpEB.Add(mForce.Name, m_globalFTpEB);
                m_globalDictFTmEB.Add(mForce.Name, m_globalFTmEB);
                m_globalDictFBpEB.Add(mForce.Name, m_globalFBpEB);
                m_globalDictFBmEB.Add(mForce.Name, m_globalFBmEB);

                if (mForce.Name.ToUpper().Contains("FINAL") == true)
                {
                    m_globalFTpEB = 0;
                    m_globalFTmEB = 0;
                    m_globalFBpEB = 0;
                    m_globalFBmEB = 0;
                }
            }
            else
            {
                // Ordinary POIs keep no dictionary. Their stresses go into the POI fields and are
                // sent back through the calculator below.
                m_globalFTpPOI = (mFTp == null) ? 0 : mFTp.Value;
                m_globalFTmPOI = (mFTm == null) ? 0 : mFTm.Value;
                m_globalFBpPOI = (mFBp == null) ? 0 : mFBp.Value;
                m_globalFBmPOI = (mFBm == null) ? 0 : mFBm.Value;

                // Each getter returns the matching POI field just set, so mFTp to mFBm are rebuilt
                // as calculator results carrying the same values.
                mFTp = mResultCalculator.CalculateIntermediateResult(GetAccumulatedPOIFTpBB);
                mFTm = mResultCalculator.CalculateIntermediateResult(GetAccumulatedPOIFTmBB);
                mFBp = mResultCalculator.CalculateIntermediateResult(GetAccumulatedPOIFBpBB);
                mFBm = mResultCalculator.CalculateIntermediateResult(GetAccumulatedPOIFBmBB);

                // The reset follows the rebuild, so the FINAL force's results keep their values
                // and only the fields are cleared.
                if (mForce.Name.ToUpper().Contains("FINAL") == true)
                {
                    m_globalFTpPOI = 0;
                    m_globalFTmPOI = 0;
                    m_globalFBpPOI = 0;
                    m_globalFBmPOI = 0;
                }
            }

            //force
            if (mForce != null && mForce.BeginBraceData != null)
            {
                // Each brace stress is taken from the full force name when stored; otherwise the
                // name with its first 32 characters removed must be a stored key, or the lookup
                // throws.
                if (m_globalDictFTpBB.ContainsKey(mForce.Name) == true)
                {
                    mForce.BeginBraceData.FTp = m_globalDictFTpBB[mForce.Name];
                }
                else
                {
                    mForce.BeginBraceData.FTp = m_globalDictFTpBB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFTmBB.ContainsKey(mForce.Name) == true)
                {
                    mForce.BeginBraceData.FTm = m_globalDictFTmBB[mForce.Name];
                }
                else
                {
                    mForce.BeginBraceData.FTm = m_globalDictFTmBB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFBpBB.ContainsKey(mForce.Name) == true)
                {
                    mForce.BeginBraceData.FBp = m_globalDictFBpBB[mForce.Name];
                }
                else
                {
                    mForce.BeginBraceData.FBp = m_globalDictFBpBB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFBmBB.ContainsKey(mForce.Name) == true)
                {
                    mForce.BeginBraceData.FBm = m_globalDictFBmBB[mForce.Name];
                }
                else
                {
                    mForce.BeginBraceData.FBm = m_globalDictFBmBB[mForce.Name.Remove(0, 32)];
                }
            }

            // Middle and end brace data are filled the same way from the MB and EB dictionaries.
            if (mForce != null && mForce.MiddleBraceData != null)
            {
                if (m_globalDictFTpMB.ContainsKey(mForce.Name) == true)
                {
                    mForce.MiddleBraceData.FTp = m_globalDictFTpMB[mForce.Name];
                }
                else
                {
                    mForce.MiddleBraceData.FTp = m_globalDictFTpMB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFTmMB.ContainsKey(mForce.Name) == true)
                {
                    mForce.MiddleBraceData.FTm = m_globalDictFTmMB[mForce.Name];
                }
                else
                {
                    mForce.MiddleBraceData.FTm = m_globalDictFTmMB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFBpMB.ContainsKey(mForce.Name) == true)
                {
                    mForce.MiddleBraceData.FBp = m_globalDictFBpMB[mForce.Name];
                }
                else
                {
                    mForce.MiddleBraceData.FBp = m_globalDictFBpMB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFBmMB.ContainsKey(mForce.Name) == true)
                {
                    mForce.MiddleBraceData.FBm = m_globalDictFBmMB[mForce.Name];
                }
                else
                {
                    mForce.MiddleBraceData.FBm = m_globalDictFBmMB[mForce.Name.Remove(0, 32)];
                }
            }

            if (mForce != null && mForce.EndBraceData != null)
            {
                if (m_globalDictFTpEB.ContainsKey(mForce.Name) == true)
                {
                    mForce.EndBraceData.FTp = m_globalDictFTpEB[mForce.Name];
                }
                else
                {
                    mForce.EndBraceData.FTp = m_globalDictFTpEB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFTmEB.ContainsKey(mForce.Name) == true)
                {
                    mForce.EndBraceData.FTm = m_globalDictFTmEB[mForce.Name];
                }
                else
                {
                    mForce.EndBraceData.FTm = m_globalDictFTmEB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFBpEB.ContainsKey(mForce.Name) == true)
                {
                    mForce.EndBraceData.FBp = m_globalDictFBpEB[mForce.Name];
                }
                else
                {
                    mForce.EndBraceData.FBp = m_globalDictFBpEB[mForce.Name.Remove(0, 32)];
                }

                if (m_globalDictFBmEB.ContainsKey(mForce.Name) == true)
                {
                    mForce.EndBraceData.FBm = m_globalDictFBmEB[mForce.Name];
                }
                else
                {
                    mForce.EndBraceData.FBm = m_globalDictFBmEB[mForce.Name.Remove(0, 32)];
                }
            }
        }

        /// <summary>
        /// Calculator delegate that returns the stored POI top-flange positive stress. The three
        /// getters below do the same for FTm, FBp and FBm.
        /// </summary>
        private Nullable<double> GetAccumulatedPOIFTpBB()
        {
            return m_globalFTpPOI;
        }

        private Nullable<double> GetAccumulatedPOIFTmBB()
        {
            return m_globalFTmPOI;
        }

        private Nullable<double> GetAccumulatedPOIFBpBB()
        {
            return m_globalFBpPOI;
        }

        private Nullable<double> GetAccumulatedPOIFBmBB()
        {
            return m_globalFBmPOI;
        }

        /// <summary>
        /// Fills the four flange stresses for the current force. AccumulateStressesForAllStages
        /// reads mFTp to mFBm, so it needs this to run first for the same force.
        /// </summary>
        private void ComputeStresses()
        {
            mFTp = mResultCalculator.CalculateIntermediateResult(GetFTp);
            mFTm = mResultCalculator.CalculateIntermediateResult(GetFTm);
            mFBp = mResultCalculator.CalculateIntermediateResult(GetFBp);
            mFBm = mResultCalculator.CalculateIntermediateResult(GetFBm);

            // The separate DC, DW and live-load stress results are computed only for forces whose
            // name contains FINAL; for other forces they keep their earlier values.
            if (mForce.Name.ToUpper().Contains("FINAL") == true)
            {
                mLR_DC_Top = mResultCalculator.CalculateIntermediateResult(GetLRDCTopAsResult);
                mLR_DC_Bot = mResultCalculator.CalculateIntermediateResult(GetLRDCBotAsResult);
                mLR_DW_Top = mResultCalculator.CalculateIntermediateResult(GetLRDWTopAsResult);
                mLR_DW_Bot = mResultCalculator.CalculateIntermediateResult(GetLRDWBotAsResult);

                mLR_LLIm_Top = mResultCalculator.CalculateIntermediateResult(GetLRLLImTopAsResult);
                mLR_LLIm_Bot = mResultCalculator.CalculateIntermediateResult(GetLRLLImBotAsResult);
                mLR_LLIp_Top = mResultCalculator.CalculateIntermediateResult(GetLRLLIpTopAsResult);
                mLR_LLIp_Bot = mResultCalculator.CalculateIntermediateResult(GetLRLLIpBotAsResult);

                //For Cope Design 10/17/2017
                mLR_DC1_Top = mResultCalculator.CalculateIntermediateResult(GetLRDC1TopAsResult);
                // DC1 and DC2 stresses are kept apart from the combined DC stresses at both
                // flanges.
                mLR_DC2_Top = mResultCalculator.CalculateIntermediateResult(GetLRDC2TopAsResult);
                mLR_DC1_Bot = mResultCalculator.CalculateIntermediateResult(GetLRDC1BotAsResult);
                mLR_DC2_Bot = mResultCalculator.CalculateIntermediateResult(GetLRDC2BotAsResult);
            }
        }
    }
}
