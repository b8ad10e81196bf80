/*
 * Computes tub-girder section properties with the deck reinforcement area taken at one third, and
 * builds the shear, Fx and Fy values the designer checks use. The neutral-axis height is computed
 * first and stored in mYBottomLR3N. The top distance and moment of inertia read it, and the
 * section moduli then read mISectLR3N with the top or bottom distance. Shear sums five load
 * components, keeps the live-load case with the larger magnitude, and adds earlier stages unless
 * the force name contains FINAL. Accumulated moments at bracing points pass between calls through
 * static dictionaries keyed by force name.
 */
using System.Linq;
using System.Collections.Generic;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;
using System;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {

        // *********************************************************************
        // Properties
        // *********************************************************************

        #region PROPERTIES

        #region Y_BOTTOM_LR_3_N_TUB

        private System.Nullable<double> GetYBottomLR3NTub()
        {
            // Finds the neutral-axis height above the bottom as sum(A*y)/sum(A) over up to two
            // deck bar layers and the five steel plates. Returns null without a member, and
            // Double.MaxValue when the total area is zero.
            if (this.mMember == null)
            {
                return null;
            }
            
            // This is LR 3n for Tub Section
            // From Substructure 3n Section

            double am1b = 0.0;
            // Both layers default to zero area and zero height, so a missing list, an empty list
            // or a null layer adds nothing to either sum.
            double am2b = 0.0;
            double ym1b = 0.0;
            double ym2b = 0.0;
            // Only the first two layers, in list order, are read; any later layer does not enter
            // the sums.
            if (this.mMember.DeckReinforcementLayersList != null)
            {
                if (this.mMember.DeckReinforcementLayersList.Count == 1)
                {
                    // With one layer the second keeps zero area, so its moment term a2 * y02 is
                    // zero whatever its height works out to.
                    am1b = this.mMember.DeckReinforcementLayersList[0]?.AreaOfSteel ?? 0.0;
                    ym1b = this.mMember.DeckReinforcementLayersList[0]?.BottomY ?? 0.0;
                }
                else
                if (this.mMember.DeckReinforcementLayersList.Count >= 2)
                {
                    am1b = this.mMember.DeckReinforcementLayersList[0]?.AreaOfSteel ?? 0.0;
                    ym1b = this.mMember.DeckReinforcementLayersList[0]?.BottomY ?? 0.0;
                    am2b = this.mMember.DeckReinforcementLayersList[1]?.AreaOfSteel ?? 0.0;
                    ym2b = this.mMember.DeckReinforcementLayersList[1]?.BottomY ?? 0.0;
                }
            }

            // Each bar area is divided by 3 before entering the sums; for example, layers of 3.0
            // and 1.5 become 1.0 and 0.5.
            am1b /= 3.0;
            am2b /= 3.0;

            // sumA collects the reduced bar areas plus the two top flanges, the two webs and the
            // bottom flange; it is the divisor at the end.
            double totalAreaOfSteel = am1b + am2b;
            double sumA = totalAreaOfSteel;
            sumA += mMember.GetAreaTopFlangeLeft();
            sumA += mMember.GetAreaTopFlangeRight();
            sumA += mMember.GetAreaWebLeft();
            sumA += mMember.GetAreaWebRight();
            sumA += mMember.GetAreaBottomFlange();

            double a1 = am1b;
            double d0 = mMember.GetSlabThick();
            double yE = 0.0;
            // A missing SlabY counts as zero offset.
            if (this.mMember.SlabY.HasValue)
            {
                yE = this.mMember.SlabY.Value;
            }
            // The bar height is measured from the bottom: bottom flange thickness plus left web
            // height plus slab offset, less half the slab thickness, plus the layer's BottomY.
            double y0 = mMember.GetFlangeBottomThickness()
                + mMember.GetLeftWebHeight() + yE - d0 / 2.0 + ym1b;
            // With bottom flange 1, web 60, SlabY 2, slab 8 and BottomY 2, y0 = 1 + 60 + 2 - 4 + 2
            // = 61, so a reduced area of 1.0 adds 61 to the first moment.
            double m1 = a1 * y0;
            double a2 = am2b;
            // The second layer uses the same base height with its own BottomY.
            double y02 = mMember.GetFlangeBottomThickness()
                + mMember.GetLeftWebHeight() + yE - d0 / 2.0 + ym2b;
            double m2 = a2 * y02;
            double m = m1 + m2;

            // Each plate adds its area times its own centroid height, measured from the same
            // bottom datum as the bar heights.
            m += mMember.GetAreaTopFlangeLeft() * mMember.GetYBarTopFlangeLeft();
            m += mMember.GetAreaTopFlangeRight() * mMember.GetYBarTopFlangeRight();
            m += mMember.GetAreaWebLeft() * mMember.GetYBarWebLeft();
            m += mMember.GetAreaWebRight() * mMember.GetYBarWebRight();
            m += mMember.GetAreaBottomFlange() * mMember.GetYBarBottomFlange();
            // A zero total area returns Double.MaxValue instead of dividing by zero.
            if (sumA != 0.0)
            {
                return m / sumA;
            }
            else
            {
                return Double.MaxValue;
            }
        }

        #endregion Y_BOTTOM_LR_3_N_TUB

        #region Y_TOP_LR_3_N_TUB

        /// <summary>
        /// Distance from the neutral axis to the top of the steel: the left top flange thickness,
        /// left web height and bottom flange thickness, minus mYBottomLR3N. It needs
        /// GetYBottomLR3NTub's result stored first and returns null otherwise. For example, 1 + 60
        /// + 1 - 40 = 22.
        /// </summary>
        private System.Nullable<double> GetYTopLR3NTub()
        {
            if (this.mMember == null || mYBottomLR3N == null)
            {
                return null;
            }



            double yBottomLR3N = mYBottomLR3N.Value;


            double yTopLR3N = mMember.GetLeftTopFlangeThick() + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness()
                - yBottomLR3N;

            return yTopLR3N;
        }

        #endregion Y_TOP_LR_3_N_TUB

        #region I_SECT_LR_3N_TUB

        /// <summary>
        /// Moment of inertia about the neutral axis by the parallel-axis rule: each component's
        /// area times its squared distance from mYBottomLR3N, plus the five plates' own inertias.
        /// It needs mYBottomLR3N set and returns null otherwise.
        /// </summary>
        private System.Nullable<double> GetISectLR3NTub()
        {
            if (this.mMember == null || mYBottomLR3N == null)
            {
                return null;
            }


            // Bar areas and heights are rebuilt as in GetYBottomLR3NTub, including the division by
            // 3, so both methods must change together to stay consistent.
            double am1b = 0.0;
            double am2b = 0.0;
            double ym1b = 0.0;
            double ym2b = 0.0;
            if (this.mMember.DeckReinforcementLayersList != null)
            {
                if (this.mMember.DeckReinforcementLayersList.Count == 1)
                {
                    am1b = this.mMember.DeckReinforcementLayersList[0]?.AreaOfSteel ?? 0.0;
                    ym1b = this.mMember.DeckReinforcementLayersList[0]?.BottomY ?? 0.0;
                }
                else
                if (this.mMember.DeckReinforcementLayersList.Count >= 2)
                {
                    am1b = this.mMember.DeckReinforcementLayersList[0]?.AreaOfSteel ?? 0.0;
                    ym1b = this.mMember.DeckReinforcementLayersList[0]?.BottomY ?? 0.0;
                    am2b = this.mMember.DeckReinforcementLayersList[1]?.AreaOfSteel ?? 0.0;
                    ym2b = this.mMember.DeckReinforcementLayersList[1]?.BottomY ?? 0.0;
                }
            }

            am1b /= 3.0;
            am2b /= 3.0;


            double d0 = mMember.GetSlabThick();
            double yE = 0.0;
            if (this.mMember.SlabY.HasValue)
            {
                yE = this.mMember.SlabY.Value;
            }
            // yd0Top holds the first layer's height and yd0Bot the second's.
            double yd0Top = mMember.GetFlangeBottomThickness()
                + mMember.GetLeftWebHeight() + yE - d0 / 2.0 + ym1b;
            double yd0Bot = mMember.GetFlangeBottomThickness()
                + mMember.GetLeftWebHeight() + yE - d0 / 2.0 + ym2b;

            // Self I = 0
            double ysTop = mYBottomLR3N.Value - yd0Top;
            // Each distance is the neutral axis minus the centroid; squaring drops the sign, so
            // components above and below the axis add alike.
            double ysBot = mYBottomLR3N.Value - yd0Bot;
            double ytfLeft = mYBottomLR3N.Value - mMember.GetYBarTopFlangeLeft();
            double ytfRight = mYBottomLR3N.Value - mMember.GetYBarTopFlangeRight();
            double ywLeft = mYBottomLR3N.Value - mMember.GetYBarWebLeft();
            double ywRight = mYBottomLR3N.Value - mMember.GetYBarWebRight();
            double ybfLeft = mYBottomLR3N.Value - mMember.GetYBarBottomFlange();

            double a1 = am1b;
            // A reduced area of 1.0 at height 61 with the neutral axis at 40 gives a distance of
            // -21 and a term of 1.0 * 441 = 441.
            double m1 = a1 * ysTop * ysTop;
            double a2 = am2b;
            double m2 = a2 * ysBot * ysBot;
            double atfLeft = mMember.GetAreaTopFlangeLeft();
            double m3 = atfLeft * ytfLeft * ytfLeft;
            double atfRight = mMember.GetAreaTopFlangeRight();
            double m4 = atfRight * ytfRight * ytfRight;
            double aWebLeft = mMember.GetAreaWebLeft();
            double m5 = aWebLeft * ywLeft * ywLeft;
            double aWebRight = mMember.GetAreaWebRight();
            double m6 = aWebRight * ywRight * ywRight;
            double aBotFlange = mMember.GetAreaBottomFlange();
            double m7 = aBotFlange * ybfLeft * ybfLeft;

            // sumQ is the transfer term; sumI0 adds each plate's inertia about its own centroid,
            // taken from the member.
            double sumQ = m1 + m2 + m3 + m4 + m5 + m6 + m7;
            double sumI0 = mMember.GetI0TopFlangeLeft();
            sumI0 += mMember.GetI0TopFlangeRight();
            sumI0 += mMember.GetI0WebLeft();
            sumI0 += mMember.GetI0WebRight();
            sumI0 += mMember.GetI0BottomFlange();
            
            return sumI0 + sumQ;
        }

        #endregion I_SECT_LR_3N_TUB

        #region S_STEEL_BOTTOM_LR3N_TUB

        /// <summary>
        /// Bottom section modulus I / yBottom; for example, I = 100000 and yBottom = 40 give 2500.
        /// Returns null until both mISectLR3N and mYBottomLR3N exist.
        /// </summary>
        private System.Nullable<double> GetSSteelBottomLR3NTub()
        {
            if (this.mMember == null || mISectLR3N == null ||
                mYBottomLR3N == null)
            {
                return null;
            }


            double sSteelBotLR3N = mISectLR3N.Value / mYBottomLR3N.Value;
            
            return sSteelBotLR3N;
        }
        /// <summary>
        /// Top section modulus I / yTop from mISectLR3N and mYTopLR3N, so GetYTopLR3NTub and
        /// GetISectLR3NTub must have run first; I = 100000 and yTop = 22 give about 4545.5.
        /// </summary>
        private System.Nullable<double> GetSSteelTopLR3NTub()
        {
            if (this.mMember == null || mISectLR3N == null ||
                mYTopLR3N == null)
            {
                return null;
            }


            double sSteelTopLR3N = mISectLR3N.Value / mYTopLR3N.Value;

            return sSteelTopLR3N;
        }

        #endregion S_STEEL_BOTTOM_LR3N_TUB

        #region MOMENTS (Mp, Mm) and (MpAcc, MmAcc)
        /// <summary>
        /// Evaluates the positive and negative moments and their accumulated forms through the
        /// result calculator and stores each in its field. mMpAcc and mMmAcc must be set here
        /// before SaveAccumulatedMomentsForBracingPoints reads them; that method stores a missing
        /// value as zero.
        /// </summary>
        private void ComputeMoments()
        {
            mMp =
                mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMp));
            mMm =
                mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMm));
            mMpAcc =
                mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMpAcc));
            mMmAcc =
                mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetMmAcc));
        }
        #endregion

        #region SAVE ACCUMULATED MOMENTS FOR BRACING POINTS

        /// <summary>
        /// Records this force's accumulated moments under the bracing group its point name matches,
        /// then fills any brace data on the force from the matching group. The dictionaries are
        /// static, so values written while designing one point are read while designing another.
        /// </summary>
        private void SaveAccumulatedMomentsForBracingPoints()
        {
            // Without a member or a force, nothing is stored or read.
            if (mMember == null || mForce == null)
            {
                return;
            }

            // BB
            if (mMember.POIName.Contains("BBP"))
            {
                // Names are matched in the order BBP, MBP, EBP, so a name holding more than one
                // marker lands only in the first group. When the check point changes, both
                // dictionaries of the group are emptied so they hold only the current point's
                // forces.
                if (!m_isTheSameCheckPoint)
                {
                    CLRFD06Designer<M>.m_globalDictMpAccBB.Clear();
                    CLRFD06Designer<M>.m_globalDictMmAccBB.Clear();
                }

                // Removing an existing key before Add turns the write into an overwrite; Add alone
                // throws on a duplicate name.
                if (CLRFD06Designer<M>.m_globalDictMpAccBB.ContainsKey(mForce.Name))
                {
                    CLRFD06Designer<M>.m_globalDictMpAccBB.Remove(mForce.Name);
                }
                if (CLRFD06Designer<M>.m_globalDictMmAccBB.ContainsKey(mForce.Name))
                {
                    CLRFD06Designer<M>.m_globalDictMmAccBB.Remove(mForce.Name);
                }
                // A null accumulated moment is stored as 0.0.
                CLRFD06Designer<M>.m_globalDictMpAccBB.Add(mForce.Name, mMpAcc?.Value ?? 0.0);
                CLRFD06Designer<M>.m_globalDictMmAccBB.Add(mForce.Name, mMmAcc?.Value ?? 0.0);
            }
            else if (mMember.POIName.Contains("MBP"))
            // MB ^ {BP}
            {
                // Same steps as the begin group, for points whose name contains MBP.
                if (!m_isTheSameCheckPoint)
                {
                    CLRFD06Designer<M>.m_globalDictMpAccMB.Clear();
                    CLRFD06Designer<M>.m_globalDictMmAccMB.Clear();
                }

                if (CLRFD06Designer<M>.m_globalDictMpAccMB.ContainsKey(mForce.Name))
                {
                    CLRFD06Designer<M>.m_globalDictMpAccMB.Remove(mForce.Name);
                }
                if (CLRFD06Designer<M>.m_globalDictMmAccMB.ContainsKey(mForce.Name))
                {
                    CLRFD06Designer<M>.m_globalDictMmAccMB.Remove(mForce.Name);
                }
                CLRFD06Designer<M>.m_globalDictMpAccMB.Add(mForce.Name, mMpAcc?.Value ?? 0.0);
                CLRFD06Designer<M>.m_globalDictMmAccMB.Add(mForce.Name, mMmAcc?.Value ?? 0.0);
            }
            else if (mMember.POIName.Contains("EBP"))
            {
                 // EB ^ {BP}
                if (!m_isTheSameCheckPoint)
                {
                    // Same steps for points whose name contains EBP.
                    CLRFD06Designer<M>.m_globalDictMpAccEB.Clear();
                    CLRFD06Designer<M>.m_globalDictMmAccEB.Clear();
                }

                if (CLRFD06Designer<M>.m_globalDictMpAccEB.ContainsKey(mForce.Name))
                {
                    CLRFD06Designer<M>.m_globalDictMpAccEB.Remove(mForce.Name);
                }
                if (CLRFD06Designer<M>.m_globalDictMmAccEB.ContainsKey(mForce.Name))
                {
                    CLRFD06Designer<M>.m_globalDictMmAccEB.Remove(mForce.Name);
                }
                CLRFD06Designer<M>.m_globalDictMpAccEB.Add(mForce.Name, mMpAcc?.Value ?? 0.0);
                CLRFD06Designer<M>.m_globalDictMmAccEB.Add(mForce.Name, mMmAcc?.Value ?? 0.0);
            }

            // Begin, Middle or End Braces
            if (mForce != null && mForce.BeginBraceData != null)
            {
                // Brace data is read from its group's dictionary whichever group this point wrote
                // to, so it can pick up values stored by earlier calls.
                if (!CLRFD06Designer<M>.m_globalDictMpAccBB.ContainsKey(mForce.Name))
                {
                    // When the full force name is not a key, its first 32 characters are dropped
                    // and the rest is used as the key.
                    string name = mForce.Name.Remove(0, 32);
                    mForce.BeginBraceData.Mp = CLRFD06Designer<M>.m_globalDictMpAccBB[name];
                }
                else
                {
                    mForce.BeginBraceData.Mp = CLRFD06Designer<M>.m_globalDictMpAccBB[mForce.Name];
                }

                if (!CLRFD06Designer<M>.m_globalDictMmAccBB.ContainsKey(mForce.Name))
                {
                    string name = mForce.Name.Remove(0, 32);
                    mForce.BeginBraceData.Mm = CLRFD06Designer<M>.m_globalDictMmAccBB[name];
                }
                else
                {
                    mForce.BeginBraceData.Mm = CLRFD06Designer<M>.m_globalDictMmAccBB[mForce.Name];
                }
            }
            // Middle brace data reads the MBP dictionaries the same way.
            if (mForce != null && mForce.MiddleBraceData != null)
            {
                if (!CLRFD06Designer<M>.m_globalDictMpAccMB.ContainsKey(mForce.Name))
                {
                    string name = mForce.Name.Remove(0, 32);
                    mForce.MiddleBraceData.Mp = CLRFD06Designer<M>.m_globalDictMpAccMB[name];
                }
                else
                {
                    mForce.MiddleBraceData.Mp = CLRFD06Designer<M>.m_globalDictMpAccMB[mForce.Name];
                }

                if (!CLRFD06Designer<M>.m_globalDictMmAccMB.ContainsKey(mForce.Name))
                {
                    string name = mForce.Name.Remove(0, 32);
                    mForce.MiddleBraceData.Mm = CLRFD06Designer<M>.m_globalDictMmAccMB[name];
                }
                else
                {
                    mForce.MiddleBraceData.Mm = CLRFD06Designer<M>.m_globalDictMmAccMB[mForce.Name];
                }
            }
            // End brace data reads the EBP dictionaries the same way.
            if (mForce != null && mForce.EndBraceData != null)
            {
                if (!CLRFD06Designer<M>.m_globalDictMpAccEB.ContainsKey(mForce.Name))
                {
                    string name = mForce.Name.Remove(0, 32);
                    mForce.EndBraceData.Mp = CLRFD06Designer<M>.m_globalDictMpAccEB[name]; 
                }
                else
                {
                    mForce.EndBraceData.Mp = CLRFD06Designer<M>.m_globalDictMpAccEB[mForce.Name];
                }

                if (!CLRFD06Designer<M>.m_globalDictMmAccEB.ContainsKey(mForce.Name))
                {
                    string name = mForce.Name.Remove(0, 32);
                    mForce.EndBraceData.Mm = CLRFD06Designer<M>.m_globalDictMmAccEB[name];
                }
                else
                {
                    mForce.EndBraceData.Mm = CLRFD06Designer<M>.m_globalDictMmAccEB[mForce.Name];
                }
            }
        }
        #endregion SAVE ACCUMULATED MOMENTS FOR BRACING POINTS

        #region SHEAR
        /// <summary>
        /// Stores the plain design shear from GetVu in mVu.
        /// </summary>
        private void ComputeShearVu()
        {
            mVu = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVu));
        }
        /// <summary>
        /// mVu is first filled with the plain shear because GetTotalVuTub reads it. mVt is then
        /// computed, and mVu is overwritten with the combined value. Reordering these three calls
        /// would hand GetTotalVuTub a stale or null input.
        /// </summary>
        private void ComputeShearVuTub()
        {
            mVu = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVu));
            mVt = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVtTub));
            mVu =
                mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetTotalVuTub));
        }

        /// <summary>
        /// Derives a shear value from Mx: the enveloped moment times the left web length, divided
        /// by twice mA0TubN. The same term is added for each earlier stage, using that stage's own
        /// area. Returns null until mA0TubN is set.
        /// </summary>
        private System.Nullable<double> GetVtTub()
        {
            if (this.mMember == null || this.mForce == null
                || mA0TubN == null)
            {
                return null;
            }

            // Missing components count as zero.
            double mxDC1 = !mForce.Mx[0].HasValue ? 0.0 : mForce.Mx[0].Value;
            double mxDC2 = !mForce.Mx[1].HasValue ? 0.0 : mForce.Mx[1].Value;
            double mxDW = !mForce.Mx[2].HasValue ? 0.0 : mForce.Mx[2].Value;
            double mxLLIp = !mForce.Mx[3].HasValue ? 0.0 : mForce.Mx[3].Value;
            double mxLLIm = !mForce.Mx[4].HasValue ? 0.0 : mForce.Mx[4].Value;
            // The dead-load parts are shared; the two sums differ only in the live-load plus or
            // minus term.
            double mLLIp = mxDC1 + mxDC2 + mxDW + mxLLIp;
            double mLLIm = mxDC1 + mxDC2 + mxDW + mxLLIm;
            double mValue = mLLIp;
            // The larger magnitude wins with its sign kept, and a tie keeps the plus case; for
            // example, 47 against -23 keeps 47.
            if (Math.Abs(mLLIm) > Math.Abs(mValue))
            {
                mValue = mLLIm;
            }

            // The left web length serves both the current term and every earlier-stage term.
            double lw1 = mMember.GetLengthWebLeft();
            

            // A moment of 1000, web length 50 and mA0TubN 2500 give 1000 * 50 / 2 / 2500 = 10.
            mValue = mValue * lw1 / 2.0/ mA0TubN.Value;


            // Nominal Stage Shear Forces
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                // Earlier stages are added only when the force name lacks FINAL in any letter
                // case; null entries and entries without a force are skipped.
                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double PN1Mx = !mForce.PreviousStagesDataList[i].mForce.Mx[0].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Mx[0].Value;
                        double PN2Mx = !mForce.PreviousStagesDataList[i].mForce.Mx[1].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Mx[1].Value;
                        double PNDWMx = !mForce.PreviousStagesDataList[i].mForce.Mx[2].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Mx[2].Value;
                        double PNLLIpMx = !mForce.PreviousStagesDataList[i].mForce.Mx[3].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Mx[3].Value;
                        double PNLLImMx = !mForce.PreviousStagesDataList[i].mForce.Mx[4].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Mx[4].Value;
                        // Each stage picks its own envelope case, so one stage may add its plus
                        // case and another its minus case.
                        double PLLIp = PN1Mx + PN2Mx + PNDWMx + PNLLIpMx;
                        double PLLIm = PN1Mx + PN2Mx + PNDWMx + PNLLImMx;
                        double PMx = PLLIp;
                        if (Math.Abs(PLLIm) > Math.Abs(PMx))
                        {
                            PMx = PLLIm;
                        }
                        string pStageName =
                            mForce.PreviousStagesDataList[i].mForce.StageName;
                        bool isCoomposite =
                            mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
                        double pA0TubN = 0.0;
                        // The stage's area comes from the static per-stage property table,
                        // composite or non-composite according to that stage's own flag.
                        if (CLRFD06Designer<M>.m_gDictSectionPropertiesStage.ContainsKey(pStageName))
                        {
                            if (isCoomposite)
                            {
                                pA0TubN =
                                    CLRFD06Designer<M>.m_gDictSectionPropertiesStage[pStageName].mA0TubCompN;
                            }
                            else
                            {
                                pA0TubN =
                                    CLRFD06Designer<M>.m_gDictSectionPropertiesStage[pStageName].mA0TubNonComp;
                            }
                        }
                        // A stage missing from the table, or with zero area, adds nothing instead
                        // of dividing by zero.
                        if (pA0TubN != 0.0)
                        {
                            mValue += PMx * lw1 / 2.0/ pA0TubN;
                        }
                    }
                }
                
            }



            return mValue;
        }

        /// <summary>
        /// Combines half of mVu with mVt by adding their magnitudes and taking the sign of the
        /// halved shear. For example, mVu = -100 and mVt = 20 give -(20 + 50) = -70, while mVu =
        /// 100 and mVt = -20 give 70. Zero shear counts as positive.
        /// </summary>
        private System.Nullable<double> GetTotalVuTub()
        {
            if (this.mMember == null || this.mForce == null
                || mVt == null || mVu == null)
            {
                return null;
            }

            double totalVu = 0.0;

            double vu = mVu.Value / 2.0;
            double vt = mVt.Value;

            if (vu < 0.0)
            {
                totalVu = -(Math.Abs(vt) + Math.Abs(vu));
            }
            else
            {
                totalVu = Math.Abs(vt) + Math.Abs(vu);
            }
            
            return totalVu;
        }

        /// <summary>
        /// Design shear from the five Fy components: the dead-load parts plus whichever live-load
        /// case has the larger magnitude. The same value from each earlier stage is added unless
        /// the force name contains FINAL. Missing components count as zero; only a missing force
        /// gives null.
        /// </summary>
        private System.Nullable<double> GetVu()
        {
            if (this.mForce == null) { return null; }

            double fyDC1 = !mForce.Fy[0].HasValue ? 0.0 : mForce.Fy[0].Value;
            double fyDC2 = !mForce.Fy[1].HasValue ? 0.0 : mForce.Fy[1].Value;
            double fyDW = !mForce.Fy[2].HasValue ? 0.0 : mForce.Fy[2].Value;
            double fyLLIp = !mForce.Fy[3].HasValue ? 0.0 : mForce.Fy[3].Value;
            double fyLLIm = !mForce.Fy[4].HasValue ? 0.0 : mForce.Fy[4].Value;
            double vLLIp = fyDC1 + fyDC2 + fyDW + fyLLIp;
            double vLLIm = fyDC1 + fyDC2 + fyDW + fyLLIm;
            double vValue = vLLIp;
            // Take the example DC1 10, DC2 5, DW 2, plus 30, minus -40. The plus sum is 47 and the
            // minus sum is -23, so 47 is kept.
            if (Math.Abs(vLLIm) > Math.Abs(vValue))
            {
                vValue = vLLIm;
            }
            // For a tub member the value is divided by the cosine of TetaVertAngleWebTub, which
            // Math.Cos takes in radians; for example, 47 at 0.25 rad becomes about 48.5.
            if (mMember is CLRFD06MemberTub)
            {
                vValue /= Math.Cos(mMember.TetaVertAngleWebTub);
            }

            // From all other finished stages
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                // Each earlier stage forms its own envelope, independently of the current stage's
                // choice.
                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double PN1Fy = !mForce.PreviousStagesDataList[i].mForce.Fy[0].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Fy[0].Value;
                        double PN2Fy = !mForce.PreviousStagesDataList[i].mForce.Fy[1].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Fy[1].Value;
                        double PNDWFy = !mForce.PreviousStagesDataList[i].mForce.Fy[2].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Fy[2].Value;
                        double PNLLIpFy = !mForce.PreviousStagesDataList[i].mForce.Fy[3].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Fy[3].Value;
                        double PNLLImFy = !mForce.PreviousStagesDataList[i].mForce.Fy[4].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Fy[4].Value;
                        double PLLIp = PN1Fy + PN2Fy + PNDWFy + PNLLIpFy;
                        double PLLIm = PN1Fy + PN2Fy + PNDWFy + PNLLImFy;
                        double PFy = PLLIp;
                        if (Math.Abs(PLLIm) > Math.Abs(PFy))
                        {
                            PFy = PLLIm;
                        }
                        // Each earlier stage's value is divided by the same cosine before it is
                        // added, so the tub adjustment applies per stage as well.
                        if (mMember is CLRFD06MemberTub)
                        {
                            PFy /= Math.Cos(mMember.TetaVertAngleWebTub);
                        }
                        vValue += PFy;
                    }
                }

            }

            return vValue;
        }
        
        #endregion SHEAR

        #region FX

        /// <summary>
        /// Fx for one load type: null when the force or that component is missing, otherwise the
        /// raw value passed to ApplyLoadFactor with the load type and the force's limit state. The
        /// enum's integer value indexes Fx. The other Fx getters repeat these steps for their own
        /// type.
        /// </summary>
        private System.Nullable<double> GetFxDC1()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.DC1;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;
            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }
        
        /// <summary>
        /// Same steps for the DC2 type.
        /// </summary>
        private System.Nullable<double> GetFxDC2()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.DC2;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;
            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }
        
        private System.Nullable<double> GetFxDW()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.DW;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;
            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }
        
        private System.Nullable<double> GetFxLLIp()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.LL_I_P;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;
            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }
        
        private System.Nullable<double> GetFxLLIm()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.LL_I_M;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;
            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }
        
        private System.Nullable<double> GetFxWind()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.WIND;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;
            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }

        private System.Nullable<double> GetFxTemp()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.TEMPERATURE;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;
            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }

        /// <summary>
        /// Same steps for the pedestrian type.
        /// </summary>
        private System.Nullable<double> GetFxPedestrian()
        {
            if (this.mForce == null) { return null; }

            ELoadType i = ELoadType.PEDESTRIAN;
            if (!this.mForce.Fx[(int)i].HasValue) { return null; }
            double fx = this.mForce.Fx[(int)i].Value;


            return ApplyLoadFactor(fx, i, mForce.LimitState);
        }
        #endregion FX


        #region FY_STAGE_DC1

        /// <summary>
        /// Totals one Fy component over this stage and earlier stages, with no load factor. Unlike
        /// the Fx getters, a missing component counts as zero rather than null. For example, 10 now
        /// plus earlier 4 and 6 gives 20. Earlier stages are skipped when the force name contains
        /// FINAL.
        /// </summary>
        private System.Nullable<double> GetFyDC1()
        {
            if (this.mForce == null) { return null; }

            double pVal = !this.mForce.Fy[0].HasValue ? 0.0 : this.mForce.Fy[0].Value;
            // From all other finished stages
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double pStageVal = !mForce.PreviousStagesDataList[i].mForce.Fy[0].HasValue 
                            ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Fy[0].Value;
                        pVal += pStageVal;
                    }
                }

            }
            return pVal;
        }

        #endregion FY_STAGE_DC1


        #region FY_STAGE_DC2

        /// <summary>
        /// Same accumulation for Fy index 1.
        /// </summary>
        private System.Nullable<double> GetFyDC2()
        {
            if (this.mForce == null) { return null; }

            double pVal = !this.mForce.Fy[1].HasValue ? 0.0 : this.mForce.Fy[1].Value;
            // From all other finished stages
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double pStageVal = !mForce.PreviousStagesDataList[i].mForce.Fy[1].HasValue
                            ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Fy[1].Value;
                        pVal += pStageVal;
                    }
                }

            }
            return pVal;
        }
        
        #endregion FY_STAGE_DC2

        #region FY_STAGE_DW

        /// <summary>
        /// Same accumulation for Fy index 2.
        /// </summary>
        private System.Nullable<double> GetFyDW()
        {
            if (this.mForce == null) { return null; }
            
            double pVal = !this.mForce.Fy[2].HasValue ? 0.0 : this.mForce.Fy[2].Value;
            // From all other finished stages
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double pStageVal = !mForce.PreviousStagesDataList[i].mForce.Fy[2].HasValue
                            ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Fy[2].Value;
                        pVal += pStageVal;
                    }
                }

            }
            return pVal;
        }

        #endregion FY_STAGE_DW
        
        #region FY_STAGE_LLIp

        /// <summary>
        /// Same accumulation for Fy index 3.
        /// </summary>
        private System.Nullable<double> GetFyLLIp()
        {
            if (this.mForce == null) { return null; }

            double pVal = !this.mForce.Fy[3].HasValue ? 0.0 : this.mForce.Fy[3].Value;
            // From all other finished stages
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double pStageVal = !mForce.PreviousStagesDataList[i].mForce.Fy[3].HasValue
                            ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Fy[3].Value;
                        pVal += pStageVal;
                    }
                }

            }
            return pVal;
        }

        #endregion FY_STAGE_LLIp

        #region FY_STAGE_LLIm

        /// <summary>
        /// Same accumulation for Fy index 4.
        /// </summary>
        private System.Nullable<double> GetFyLLIm()
        {
            if (this.mForce == null) { return null; }

            double pVal = !this.mForce.Fy[4].HasValue ? 0.0 : this.mForce.Fy[4].Value;
            // From all other finished stages
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double pStageVal = !mForce.PreviousStagesDataList[i].mForce.Fy[4].HasValue
                            ? 0.0 : mForce.PreviousStagesDataList[i].mForce.Fy[4].Value;
                        pVal += pStageVal;
                    }
                }

            }
            return pVal;
        }
        #endregion FY_STAGE_LLIm


        #region FvLLIp
        /// <summary>
        /// Same formula as GetVtTub but for the Mx index 3 component only, with no envelope against
        /// index 4: the moment times the left web length over twice mA0TubN. Each earlier stage's
        /// index 3 term is added using that stage's area. Returns null until mA0TubN is set.
        /// </summary>
        private System.Nullable<double> GetFvLLIp()
        {
            if (this.mForce == null || this.mMember == null
                || mA0TubN == null)
            {
                return null;
            }

            double mxLLIp = !mForce.Mx[3].HasValue ? 0.0 : mForce.Mx[3].Value;

            double lw1 = mMember.GetLengthWebLeft();
            

            // A moment of 500 with web length 50 and mA0TubN 2500 gives 500 * 50 / 2 / 2500 = 5.
            mxLLIp = mxLLIp * lw1 / 2.0/ mA0TubN.Value;


            // Nominal Stage Shear Forces
            if (mForce != null && mForce.PreviousStagesDataList != null &&
                    mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
            {

                for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
                {
                    if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
                    {
                        double PNMx = !mForce.PreviousStagesDataList[i].mForce.Mx[3].HasValue ? 0.0 :
                            mForce.PreviousStagesDataList[i].mForce.Mx[3].Value;
                        string pStageName =
                            mForce.PreviousStagesDataList[i].mForce.StageName;
                        bool isCoomposite =
                            mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
                        double pA0TubN = 0.0;
                        // The composite flag picks the stage area; stages not in the table, or
                        // with zero area, add nothing.
                        if (CLRFD06Designer<M>.m_gDictSectionPropertiesStage.ContainsKey(pStageName))
                        {
                            if (isCoomposite)
                            {
                                pA0TubN =
                                    CLRFD06Designer<M>.m_gDictSectionPropertiesStage[pStageName].mA0TubCompN;
                            }
                            else
                            {
                                pA0TubN =
                                    CLRFD06Designer<M>.m_gDictSectionPropertiesStage[pStageName].mA0TubNonComp;
                            }
                        }
                        if (pA0TubN != 0.0)
                        {
                            mxLLIp += (PNMx * lw1 / 2.0/ pA0TubN);
                        }
                    }
                }

            }



            return mxLLIp;
        }
        #endregion
        #endregion PROPERTIES
    }
}
