/*
 * Computes intermediate values for checking a steel girder: the concrete deck stress, the minimum
 * negative-flexure deck reinforcement factor, the web bend-buckling coefficient, the stiffener
 * class and elastic bend-buckling resistance for I-section and tub (left and right web) members,
 * and the hybrid factor. The Compute methods pass Get methods as DResultFunction delegates to
 * mResultCalculator.CalculateIntermediateResult and store the results in designer fields, which
 * later Get methods read. That makes call order matter: ComputeHybridFactor fills mRh, which the
 * Fcrw methods need, and mK and the mK_6_10_1_9_2 fields must be set before the Fcrw methods, or k
 * falls to zero. Most calculating methods record the article they applied through StampReference,
 * and shared state includes mMember, mForce, mDc, mYNAN and a static per-stage section property
 * dictionary.
 */
using System;
using System.Linq;
using NameSpaceLRFDLibrary = LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Summary description for CLRFD06Member.Designer.
    /// </summary>
    public partial class CLRFD06Designer<M> : SteelDesignLibrary.CDesigner<M, NameSpaceLRFDLibrary.ILRFDForce, ILRFD06MemberDesignResults>
        where M : CLRFD06Member
    {
        /// <summary>
        /// Compute the stress corresponding to the factor in Eq 6.10.4.2.2-1
        /// </summary>
        /// <returns>tension is positive</returns>
        System.Nullable<double> ComputeSlabStress_6_10_1_7()
        {
            // A force case that is not composite gets a slab stress of zero and still stamps the
            // article. A null mForce skips this test and is caught by the null check that follows,
            // which returns null rather than zero.
            if (mForce != null && !mForce.IsCompositeSection)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_7);
                return 0.0;
            }

            // Every input the formula needs must be present: mSSteelTopConcN is the section
            // modulus divided through below, and mMp and mMm are the two candidate moments. If any
            // is missing, the result is null rather than a partial stress.
            if (this.mMember == null || mForce == null || this.mSSteelTopConcN == null || this.mMp == null || this.mMm == null)
            {
                return null;
            }

            double slabStress = 0.0;

            double Ss_n = this.mSSteelTopConcN.Value;
            // The modular ratio ns converts the steel-side stress to the concrete. When SlabN has
            // no value it is taken as 0.0.
            double ns = this.mMember.SlabN.HasValue ? mMember.SlabN.Value : 0.0;

            // The first moment slot of the force is treated as the dead-load moment fDL, with a
            // missing value counted as zero. It is only subtracted when the stage name contains
            // FINAL; the match is case-insensitive because of ToUpper.
            double fDL = !this.mForce.Mz[0].HasValue ? 0.0 : this.mForce.Mz[0].Value;

            double Md_p, Md_m;
            // For the final stage, fDL is taken out of both envelope moments, so the stress uses
            // only the moment beyond it. Example: mMp = -500, mMm = -900 and fDL = 100 give Md_p =
            // -600 and Md_m = -1000.
            if (this.mForce.Name.ToUpper().Contains("FINAL"))
            {
                Md_p = this.mMp.Value - fDL;
                Md_m = this.mMm.Value - fDL;
            }
            else
            {
                Md_p = this.mMp.Value;
                Md_m = this.mMm.Value;
            }

            double totalBendingMoment = 0.0;
            // The final stage keeps only a negative moment: the larger magnitude when both are
            // negative, otherwise whichever is negative, and zero when neither is. Continuing the
            // example, -600 and -1000 give -1000. Other stages use Md_p whatever its sign.
            if (this.mForce.Name.ToUpper().Contains("FINAL"))
            {
                // if MDp and MDm both have compression take the maximum negative moment
                if (Md_p < 0.0 && Md_m < 0.0)
                {
                    totalBendingMoment = -Math.Max(Math.Abs(Md_m), Math.Abs(Md_p));
                }
                // if only MDp has compression, take it
                else if (Md_p < 0.0)
                {
                    totalBendingMoment = Md_p;
                }
                else if (Md_m < 0.0)
                {
                    totalBendingMoment = Md_m;
                }
                else
                {
                    totalBendingMoment = 0.0;
                }
            }
            else
            {
                totalBendingMoment = Md_p;
            }

            // A zero section modulus leaves slabStress at 0.0 instead of dividing. Tension is
            // positive: the final stage reports the magnitude, and in other stages a negative
            // moment gives tension and a positive one compression. Example: Md_p = -1200, Ss_n =
            // 100 and ns = 8 give -1.5, reported as +1.5.
            if (Ss_n != 0.0)
            {
                slabStress = totalBendingMoment / Ss_n / ns;

                if (mForce.Name.ToUpper().Contains("FINAL"))
                {
                    slabStress = Math.Abs(slabStress);
                }
                else if (totalBendingMoment < 0.0)
                {
                    slabStress = Math.Abs(slabStress);
                }
                else
                {
                    slabStress = -Math.Abs(slabStress);
                }
            }

            // Bump for negative stress for previous stages
            if (mForce != null 
                && mForce.PreviousStagesDataList != null 
                && mForce.PreviousStagesDataList.Count > 0
                && !mForce.Name.ToUpper().Contains("FINAL"))
            {
              // Each earlier stage with a non-null entry and force adds a stress computed on its
              // own composite section, and these are summed into slabStress. Non-composite earlier
              // stages add nothing, because bumpStress_2 stays 0.0.
              for (int tmpCount = 0; tmpCount < mForce.PreviousStagesDataList.Count; tmpCount++)
              {
                if(mForce.PreviousStagesDataList[tmpCount] != null
                           &&  mForce.PreviousStagesDataList[tmpCount].mForce != null)
                {
                  // Moment slots 0 to 4 of the earlier stage are read with missing values counted
                  // as zero. Only slots 0 to 3 enter the DC sum below.
                  double MwcDLm = !mForce.PreviousStagesDataList[tmpCount].mForce.Mz[0].HasValue ? 0.0 : mForce.PreviousStagesDataList[tmpCount].mForce.Mz[0].Value;
                  double MwcDWf = !mForce.PreviousStagesDataList[tmpCount].mForce.Mz[1].HasValue ? 0.0 : mForce.PreviousStagesDataList[tmpCount].mForce.Mz[1].Value;
                  double MwcDWp = !mForce.PreviousStagesDataList[tmpCount].mForce.Mz[2].HasValue ? 0.0 : mForce.PreviousStagesDataList[tmpCount].mForce.Mz[2].Value;
                  double MwcDWw = !mForce.PreviousStagesDataList[tmpCount].mForce.Mz[3].HasValue ? 0.0 : mForce.PreviousStagesDataList[tmpCount].mForce.Mz[3].Value;
                  double MwcLL = !mForce.PreviousStagesDataList[tmpCount].mForce.Mz[4].HasValue ? 0.0 : mForce.PreviousStagesDataList[tmpCount].mForce.Mz[4].Value;
                  string stageName = mForce.PreviousStagesDataList[tmpCount].mForce.StageName;
                  bool isCompositeApplicable_2 = mForce.PreviousStagesDataList[tmpCount].mForce.IsCompositeSection;

                  double bumpStress_2 = 0.0;
                  if (isCompositeApplicable_2)
                  {
                    //retrieve S steel top composite Ns
                    double Ss_n_2 = 0.0;
                    // The section modulus comes from the static dictionary keyed by stage name;
                    // being static, it is shared by all designers of the same closed generic type.
                    // A stage with no entry leaves Ss_n_2 at zero, which skips the division and
                    // adds no stress.
                    if (CLRFD06Designer<M>.m_gDictSectionPropertiesStage.ContainsKey(stageName))
                    {
                      //composite section properties
                      Ss_n_2 = CLRFD06Designer<M>.m_gDictSectionPropertiesStage[stageName].mSSteelTopCompositeConcN;
                    }

                    //compute moment
                    double totalBendingMoment_2 = 0.0;
                    // DC is the sum of the four dead-load moment slots of the earlier stage, and
                    // that sum alone is the moment used for its stress.
                    double DC = MwcDLm + MwcDWf + MwcDWp + MwcDWw;                        
                    double totalBendingMoment_2_s = DC;
                    totalBendingMoment_2 = totalBendingMoment_2_s;

                    if (Ss_n_2 != 0)
                    {
                      // The division uses the current ns and the same sign rule as a non-final
                      // stage: negative DC gives tension, positive DC gives compression. Example:
                      // DC = -400, Ss_n_2 = 200 and ns = 8 give -0.25, so 0.25 is added to
                      // slabStress.
                      bumpStress_2 = totalBendingMoment_2 / Ss_n_2 / ns;

                      if (totalBendingMoment_2 < 0)
                        bumpStress_2 = Math.Abs(bumpStress_2);
                      else
                        bumpStress_2 = -Math.Abs(bumpStress_2);
                    }
                  }

                  slabStress += bumpStress_2;
                }
              }
            }

            // The article is stamped only on paths that return a number; the null return above
            // stamps nothing.
            StampReference(ELRFD06Reference.ART_6_10_1_7);
            return slabStress;
          }

        /// <summary>
        /// Compute criteria 2, Eq. 6.10.1.7-2
        /// </summary>
        /// <returns></returns>
        System.Nullable<double> CheckMinNegFlexureConcreteDeckReinf_6_10_1_7()
        {
            // The result is a factor of 1.0 or 2.0, not a stress. It is null unless the member,
            // the slab tensile stress mFtSlab, the force and the saved layer list all exist and
            // the force is composite; an empty layer list also gives null.
            if (this.mMember == null || mFtSlab == null || mForce == null || mSavedReinfDeckList_6_10_1_7 ==null || !mForce.IsCompositeSection)
            {
                return null;
            }

            // a list of reinforcement layers to save
            if (mSavedReinfDeckList_6_10_1_7.Count < 1)
            {
                return null;
            }

            ECheckingCrackingMomentType checkingCrackingMomentType = this.mMember.CheckingCrackingMomentType;

            // Steel type
            double fy = this.mMember.GetFys();

            double t = this.mMember.SlabThickness.HasValue ? this.mMember.SlabThickness.Value : 0.0;
            double b = this.mMember.SlabWidth.HasValue ? this.mMember.SlabWidth.Value : 0.0;
            // Ac is the gross deck area t times b, with a missing thickness or width counted as
            // zero. Example: 8 by 96 gives 768.
            double Ac = t * b;

            EConcreteType concreteType = this.mMember.ConcreteType;
            double fc = this.mMember.GetFcSlab();
            double fct = mFtSlab.Value;
            double frDeck = 0.0;

            // For normal-weight concrete the modulus of rupture is 0.24 times the square root of
            // f'c; f'c = 4 gives 0.48. Lightweight concrete takes it from GetModulusOfRupture with
            // the member's cracking moment type. Any other concrete type leaves frDeck at 0.0, so
            // the tensile test below reduces to fct being positive.
            if (concreteType == EConcreteType.Normal)
            {
                frDeck = 0.24 * Math.Sqrt(fc);
            }
            else if (concreteType == EConcreteType.LightWeight)
            {
                frDeck = GetModulusOfRupture(concreteType, checkingCrackingMomentType);
            }

            // Physical parameter
            double Ast1 = 0.0;
            double bar1 = 0.0;
            double Ast2 = 0.0;
            double bar2 = 0.0;
            // Only the first two saved layers are read, and a null layer counts as zero area. A
            // single-layer list leaves Ast2 at zero.
            if (mSavedReinfDeckList_6_10_1_7.Count == 1)
            {
                //one layer
                bar1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0 : mSavedReinfDeckList_6_10_1_7[0].minBarSize;
                Ast1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[0].AreaOfSteel;
            }
            else if (mSavedReinfDeckList_6_10_1_7.Count >= 2)
            {
                //two layers
                bar1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0 : mSavedReinfDeckList_6_10_1_7[0].minBarSize;
                Ast1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[0].AreaOfSteel;

                bar2 = mSavedReinfDeckList_6_10_1_7[1] == null ? 0 : mSavedReinfDeckList_6_10_1_7[1].minBarSize;
                Ast2 = mSavedReinfDeckList_6_10_1_7[1] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[1].AreaOfSteel;
            }

            double Ast = Ast1 + Ast2;
            double Ast_Ac = Ast / Ac;

            // An fy from GetFys below 60 gives factor 1.0 at once. Otherwise 1.0 also results when
            // the deck tensile stress is positive, exceeds 0.9 of the modulus of rupture and the
            // steel ratio is under 1 percent; all other cases give 2.0. Example: fct = 0.5 against
            // frDeck = 0.48 exceeds 0.432, so Ast/Ac = 0.008 gives 1.0 and 0.012 gives 2.0.
            if (fy < 60.0)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_7);
                return 1.0;
            }

            if ((fct > 0) && (fct > 0.9 * frDeck) && (Ast_Ac) < 0.01)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_7);
                return 1.0;
            }

            StampReference(ELRFD06Reference.ART_6_10_1_7);
            return 2.0;
        }

        /// <summary>
        /// Compute criteria 2, Eq. 6.10.1.7-2 PENNDOT customized
        /// </summary>
        /// <returns></returns>
        System.Nullable<double> CheckMinNegFlexureConcreteDeckReinf_6_10_1_7_PennDOTDM()
        {
            // Uses the same guards as the method above. Here the 2.0 factor depends only on fy,
            // bar size and steel ratio, with no modulus of rupture or deck tensile stress test.
            if (this.mMember == null || mFtSlab == null || mForce == null || mSavedReinfDeckList_6_10_1_7 == null || !mForce.IsCompositeSection)
            {
                return null;
            }

            // a list of reinforcement layers to save
            if (mSavedReinfDeckList_6_10_1_7.Count < 1)
            {
                return null;
            }

            ECheckingCrackingMomentType checkingCrackingMomentType = this.mMember.CheckingCrackingMomentType;

            // Steel type
            double fy = this.mMember.GetFys();

            double t = this.mMember.SlabThickness.HasValue ? this.mMember.SlabThickness.Value : 0.0;
            double b = this.mMember.SlabWidth.HasValue ? this.mMember.SlabWidth.Value : 0.0;
            double Ac = t * b;

            // Physical parameter
            int Ast1_barSize = 0;
            double Ast1 = 0.0;
            int Ast2_barSize = 0;
            double Ast2 = 0.0;
            // Bar sizes are read together with the areas. A missing or null layer leaves its bar
            // size at 0, which passes the size limit below, so a single-layer deck is judged on
            // its first layer alone.
            if (mSavedReinfDeckList_6_10_1_7.Count == 1)
            {
                //one layer
                Ast1_barSize = mSavedReinfDeckList_6_10_1_7[0] == null ? 0 : mSavedReinfDeckList_6_10_1_7[0].minBarSize;
                Ast1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[0].AreaOfSteel;
            }
            else if (mSavedReinfDeckList_6_10_1_7.Count >= 2)
            {
                //two layers
                Ast1_barSize = mSavedReinfDeckList_6_10_1_7[0] == null ? 0 : mSavedReinfDeckList_6_10_1_7[0].minBarSize;
                Ast1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[0].AreaOfSteel;

                Ast2_barSize = mSavedReinfDeckList_6_10_1_7[1] == null ? 0 : mSavedReinfDeckList_6_10_1_7[1].minBarSize;
                Ast2 = mSavedReinfDeckList_6_10_1_7[1] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[1].AreaOfSteel;

            }

            double Ast = Ast1 + Ast2;
            // The article is stamped before the test, so both the 1.0 and 2.0 results carry it.
            StampReference(ELRFD06Reference.ART_6_10_1_7);

            // Factor 2.0 needs all three conditions: fy at least 60, no bar size above 6 in either
            // layer, and at least 1 percent steel. Example: t = 8 and b = 96 give Ac = 768 and a
            // limit of 7.68. Ast = 8.0 with size 5 bars returns 2.0, while a size 7 bar or Ast =
            // 7.0 returns 1.0.
            if (fy >= 60.0 && Ast1_barSize <= 6 && Ast2_barSize <= 6 && Ast >= 0.01 * Ac)
            {
                return 2.0;
            }

            return 1.0;
        }

        /// <summary>
        /// Gets the ratio of longitudinal area of reinforcing steel
        /// within the effective width of slab to area of full effective width of slab.
        /// </summary>
        /// <returns></returns>
        System.Nullable<double> GetPercentSteel()
        {
            // This check needs neither a force nor a composite section and returns the steel ratio
            // Ast/Ac directly. It stamps no article.
            if (this.mMember == null || mSavedReinfDeckList_6_10_1_7 == null )
            {
                return null;
            }

            // a list of reinforcement layers to save
            if (mSavedReinfDeckList_6_10_1_7.Count < 1)
            {
                return null;
            }

            double t = this.mMember.SlabThickness.HasValue ? this.mMember.SlabThickness.Value : 0.0;
            double b = this.mMember.SlabWidth.HasValue ? this.mMember.SlabWidth.Value : 0.0;
            double Ac = t * b;

            // Physical parameter
            double Ast1 = 0.0;
            double Ast2 = 0.0;
            // A list of two or more layers goes to the else branch, which reads only the first
            // two. Example: layers of 4.0 and 3.68 over Ac = 768 give 0.01.
            if (mSavedReinfDeckList_6_10_1_7.Count == 1)
            {
                //one layer
                Ast1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[0].AreaOfSteel;
            }
            else
            {
                //two layers
                Ast1 = mSavedReinfDeckList_6_10_1_7[0] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[0].AreaOfSteel;

                Ast2 = mSavedReinfDeckList_6_10_1_7[1] == null ? 0.0 : mSavedReinfDeckList_6_10_1_7[1].AreaOfSteel;
            }

            double Ast = Ast1 + Ast2;
            double Ast_Ac = Ast / Ac;

            return Ast_Ac;
        }

        #region Traverse Stiffeners

        /// <summary>
        /// Compute the für elastic web bend-buckling resistance, start
        /// </summary>
        void CalculateBendBucklingCoefficient()
        {
            // The value stored in mK is read by all three Fcrw methods, for unstiffened webs and
            // for stiffened webs with wide stiffener spacing. If it is not set first, those
            // methods use k = 0.
            mK = mResultCalculator.CalculateIntermediateResult(
                new SteelDesignLibrary.DResultFunction(this.GetBendBucklingCoefficient)
            );
        }

        /// <summary>
        /// Gets the web bend-buckling coefficient.
        /// </summary>
        System.Nullable<double> GetBendBucklingCoefficient()
        {
            // Requires the compression depth mDc. A tub member measures the web by its left web
            // length, others by web depth. When Dc reaches or exceeds D, k is fixed at 7.2;
            // otherwise k = 9/(Dc/D)², so Dc = 30 and D = 60 give 9/0.25 = 36. A smaller Dc
            // relative to D raises k.
            if (mDc == null)
            {
                return null;
            }

            double k = 0.0;

            double D = 0.0;
            if (this.mMember is CLRFD06MemberTub)
            {
                D = mMember.GetLengthWebLeft();
            }
            else
            {
                D = this.mMember.GetWebDepth();
            }
            double Dc = mDc.Value;

            if (Dc >= D)
            {
                k = 7.2;
                StampReference(ELRFD06Reference.ART_6_10_1_9_1);
            }
            else
            {
                k = 9.0 / Math.Pow((Dc / D), 2.0);
                StampReference(ELRFD06Reference.EQ_6_10_1_9_1_2);
            }
            return k;
        }
        /// <summary>
        /// Gets the web bend-buckling coefficient.
        /// </summary>
        void Compute_K_6_10_1_9_2()
        {
            // GetFcrw reads this value for a longitudinally stiffened web whose transverse
            // stiffener spacing is no more than 1.5 D.
            mK_6_10_1_9_2 = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetK_6_10_1_9_2)
            );
        }

        /// <summary>
        /// The stiffener class is stored separately from Fcrw, and GetFcrw repeats the same
        /// slenderness and spacing test itself rather than reading mWebBucklingLongitStiffClass.
        /// GetFcrw reads mRh, mK and mK_6_10_1_9_2, so ComputeHybridFactor,
        /// CalculateBendBucklingCoefficient and Compute_K_6_10_1_9_2 must run earlier.
        /// </summary>
        void ComputeWebBendBucklingResistance()
        {
            mWebBucklingLongitStiffClass = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetWebBucklingLongitudinalStiffenerClass)
            );

            mFcrw = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetFcrw)
            );
        }

        /// <summary>
        /// ds comes from the shared field mCurrentDsUsedInCalc, so the result depends on whatever
        /// value that field holds when this runs. mRh must be present even though only Dc, ds and D
        /// enter the formula.
        /// </summary>
        System.Nullable<double> GetK_6_10_1_9_2()
        {
            if (mDc == null || mRh == null)
            {
                return null;
            }

            double Dc = mDc.Value;
            double Rh = mRh.Value;

            double D = this.mMember.GetWebDepth();

            double ds = mCurrentDsUsedInCalc;
            double k = 0;
            // When ds/Dc is under 0.4, k = 11.64/((Dc−ds)/D)²; D = 60, Dc = 30 and ds = 10 give
            // 400/3600 ≈ 0.111 and k ≈ 104.8. Otherwise k is the larger of 5.17/(ds/D)² and
            // 9/(Dc/D)². Example: ds = 15 gives 82.72 against 36, so k = 82.72.
            if ((ds / Dc) < 0.4)
            {
                k = 11.64 / ((Dc - ds) * (Dc - ds) / (D * D));
                StampReference(ELRFD06Reference.EQ_6_10_1_9_2_1);
            }
            else
            {
                double k_spreadsheet_1 = 5.17 / (ds * ds / (D * D));
                double k_spreadsheet_2 = 9.0 / (Dc * Dc / (D * D));
                if (k_spreadsheet_2 > k_spreadsheet_1)
                {
                    k = k_spreadsheet_2;
                }
                else
                {
                    k = k_spreadsheet_1;
                }

                StampReference(ELRFD06Reference.EQ_6_10_1_9_2_2);
            }

            return k;
        }

        /// <summary>
        /// Returns the class as the double value of the enum. An unstiffened web is
        /// NotLongStiffened up to D/tw 150 and NoWebEndBucklingCapacity beyond. A stiffened web is
        /// LongStiffened up to 300 while spacing a ≤ 1.5 D; with wider spacing it is
        /// NotLongStiffened up to 150 and has no capacity beyond. Example: D = 60 and tw = 0.3 give
        /// 200, so a = 80 is LongStiffened and a = 100 is not.
        /// </summary>
        System.Nullable<double> GetWebBucklingLongitudinalStiffenerClass()
        {
            if (this.mMember == null)
            {
                return null;
            }

            double D = this.mMember.GetWebDepth();
            // Determine which a to use
            double a = this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;

            bool isStiffened = this.mMember.HasLongitudinalStiffeners;
            bool isInteriorPanel = this.mMember.IsInteriorPanel;
            double tw = this.mMember.GetWebThickness();

            double D_tw = 0.0;
            // A thickness near zero leaves D/tw at 0, which falls in the lowest slenderness band.
            // A missing stiffener spacing is 0, which satisfies a ≤ 1.5 D for any positive depth.
            if (Math.Abs(tw) > 1e-5)
                D_tw = D / tw;

            ELongitudinalStiffenerWebClass eClass;

            if (isStiffened == false)
            {
                if (D_tw <= 150)
                {
                    eClass = ELongitudinalStiffenerWebClass.NotLongStiffened;
                }
                else
                {
                    eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                }
            }
            else
            {
                if (D_tw <= 150)
                {
                    if (a <= 1.5 * D)
                    {
                        eClass = ELongitudinalStiffenerWebClass.LongStiffened;
                    }
                    else
                    {
                        eClass = ELongitudinalStiffenerWebClass.NotLongStiffened;
                    }
                }
                else if (150 < D_tw && D_tw <= 300)
                {
                    if (a <= 1.5 * D)
                    {
                        eClass = ELongitudinalStiffenerWebClass.LongStiffened;
                    }
                    else
                    {
                        eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                    }
                }
                else
                {
                    eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                }
            }

            return (double)eClass;
        }

        /// <summary>
        /// Gets the nominal elastic web bend-buckling resistance.
        /// </summary>
        System.Nullable<double> GetFcrw()
        {
            // k follows the same bands as the stiffener class. mK is used for an unstiffened web
            // up to D/tw 150 and for a stiffened web with spacing over 1.5 D up to 150.
            // mK_6_10_1_9_2 is used for a stiffened web with spacing within 1.5 D up to 300. Every
            // other case gives zero, which makes Fcrw zero, and a missing mK or mK_6_10_1_9_2 also
            // gives k = 0.
            if (this.mMember == null || mRh == null)
            {
                return null;
            }
            double E = this.mMember.GetMaterialE();
            double D = this.mMember.GetWebDepth();
            double a = (this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0);
            bool isStiffened = this.mMember.HasLongitudinalStiffeners;
            bool isInteriorPanel = this.mMember.IsInteriorPanel;
            double tw = this.mMember.GetWebThickness();

            double D_tw = 0.0;
            if (Math.Abs(tw) > 1e-5)
                D_tw = D / tw;
            
            double k = 0.0;
            if (isStiffened == false)
            {
                if (D_tw <= 150)
                {
                    k = (mK == null ? 0 : mK.Value);
                }
                else
                {
                    k = 0.0;
                }
            }
            else
            {
                if (D_tw <= 150)
                {
                    if (a <= 1.5 * D)
                    {
                        k = (mK_6_10_1_9_2==null? 0 : mK_6_10_1_9_2.Value);
                    }
                    else
                    {
                        k = (mK == null ? 0 : mK.Value);
                    }
                }
                else if (150 < D_tw && D_tw <= 300)
                {
                    if (a <= 1.5 * D)
                    {
                        k = (mK_6_10_1_9_2 == null ? 0 : mK_6_10_1_9_2.Value);
                    }
                    else
                    {
                        k = 0;
                    }
                }
                else
                {
                    k = 0;
                }
            }

            // Fcrw = 0.9 E k/(D/tw)², then capped at the smaller of Rh times the flange yield and
            // Fyw/0.7. Example: E = 29000, k = 36 and D/tw = 120 give 939600/14400 = 65.25. With
            // Rh = 1, flange yield 50 and Fyw = 50, the cap is min(50, 71.43) = 50, so Fcrw = 50.
            double Fcrw = 0.9 * E * k / ((D / tw) * (D / tw));
            double Fyw = this.mMember.GetFyWeb();
            double Rh = mRh.Value;

            double FywMax;
            // When IsFlexureNegativeAccStresses is set, the cap uses the bottom flange yield;
            // otherwise it uses the top flange yield.
            if (IsFlexureNegativeAccStresses)
            {
                FywMax = Rh * this.mMember.GetFyFlangeBottom();
            }
            else
            {
                FywMax = Rh * this.mMember.GetFyFlangeTop();
            }

            double maxFcrw = Math.Min (FywMax, Fyw / 0.7);
                
            if (Fcrw > maxFcrw)
            {
                Fcrw = maxFcrw;
            }


            StampReference(ELRFD06Reference.EQ_6_10_1_9_1_1);

            return Fcrw;
        }

        /// <summary>
        /// Works like Compute_K_6_10_1_9_2 but keeps one coefficient per tub web, and each is read
        /// by that web's own Fcrw method.
        /// </summary>
        void Compute_K_6_10_1_9_2_Tub()
        {
            mK_6_10_1_9_2_LeftTub = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetK_6_10_1_9_2_LeftTub)
            );
            mK_6_10_1_9_2_RightTub = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetK_6_10_1_9_2_RightTub)
            );
        }
        /// <summary>
        /// Fills the class and Fcrw for each tub web. The tub Fcrw methods need mRhLeftTub or
        /// mRhRightTub, mK and the per-web mK_6_10_1_9_2 fields already set, and both webs share
        /// mDc and mCurrentDsUsedInCalc.
        /// </summary>
        void ComputeWebBendBucklingResistanceTub()
        {
            mLeftWebBucklingLongitStiffClassTub = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetLeftWebBucklingLongitudinalStiffenerClassTub)
            );
            mRightWebBucklingLongitStiffClassTub = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetRightWebBucklingLongitudinalStiffenerClassTub)
                );

            mFcrwLeftTub = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetFcrwLeftTub)
            );
            mFcrwRightTub = mResultCalculator.CalculateIntermediateResult
            (
                new SteelDesignLibrary.DResultFunction(this.GetFcrwRightTub)
            );
        }


        /// <summary>
        /// Uses the same two-form coefficient as GetK_6_10_1_9_2, with D taken as the left web
        /// height. It returns null without mRhLeftTub, and its Dc and ds are shared with the right
        /// web.
        /// </summary>
        System.Nullable<double> GetK_6_10_1_9_2_LeftTub()
        {
            if (mMember == null || mDc == null || mRhLeftTub == null)
            {
                return null;
            }

            double k;
            double D = mMember.GetLeftWebHeight();

            double Dc = mDc.Value;
            double Rh = mRhLeftTub.Value;

            double ds = mCurrentDsUsedInCalc;
            
            if ((ds / Dc) < 0.4)
            {
                k = 11.64 / ((Dc - ds) * (Dc - ds) / (D * D));
                StampReference(ELRFD06Reference.EQ_6_10_1_9_2_1);
            }
            else
            {
                double k_spreadsheet_1 = 5.17 / (ds * ds / (D * D));
                double k_spreadsheet_2 = 9.0 / (Dc * Dc / (D * D));
                if (k_spreadsheet_2 > k_spreadsheet_1)
                {
                    k = k_spreadsheet_2;
                }
                else
                {
                    k = k_spreadsheet_1;
                }

                StampReference(ELRFD06Reference.EQ_6_10_1_9_2_2);
            }

            return k;
        }

        /// <summary>
        /// Mirrors the left-web method; the two differ only in which web height and which hybrid
        /// factor guard they use.
        /// </summary>
        System.Nullable<double> GetK_6_10_1_9_2_RightTub()
        {
            if (mMember == null || mDc == null || mRhRightTub == null)
            {
                return null;
            }

            double k;
            // The right web uses its own web height here.
            double D = mMember.GetRightWebHeight();

            double Dc = mDc.Value;
            double Rh = mRhRightTub.Value;

            double ds = mCurrentDsUsedInCalc;
            if ((ds / Dc) < 0.4)
            {
                k = 11.64 / ((Dc - ds) * (Dc - ds) / (D * D));
                StampReference(ELRFD06Reference.EQ_6_10_1_9_2_1);
            }
            else
            {
                double k_spreadsheet_1 = 5.17 / (ds * ds / (D * D));
                double k_spreadsheet_2 = 9.0 / (Dc * Dc / (D * D));
                if (k_spreadsheet_2 > k_spreadsheet_1)
                {
                    k = k_spreadsheet_2;
                }
                else
                {
                    k = k_spreadsheet_1;
                }

                StampReference(ELRFD06Reference.EQ_6_10_1_9_2_2);
            }

            return k;
        }

        /// <summary>
        /// Applies the same banding as GetWebBucklingLongitudinalStiffenerClass to the left web's
        /// height, thickness and stiffener flag. The transverse stiffener spacing is the member's
        /// single value, shared by both webs.
        /// </summary>
        System.Nullable<double> GetLeftWebBucklingLongitudinalStiffenerClassTub()
        {
            if (this.mMember == null)
            {
                return null;
            }

            double D = this.mMember.GetLeftWebHeight();
            double a = this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;

            bool isStiffened = this.mMember.LeftWebHasLongitudinalStiffners;
            bool isInteriorPanel = this.mMember.IsInteriorPanel;
            double tw = this.mMember.GetLeftWebThick();

            double D_tw = 0.0;
            if (Math.Abs(tw) > 1e-5)
                D_tw = D / tw;

            ELongitudinalStiffenerWebClass eClass;

            if (isStiffened == false)
            {
                if (D_tw <= 150)
                {
                    eClass = ELongitudinalStiffenerWebClass.NotLongStiffened;
                }
                else
                {
                    eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                }
            }
            else
            {
                if (D_tw <= 150)
                {
                    if (a <= 1.5 * D)
                    {
                        eClass = ELongitudinalStiffenerWebClass.LongStiffened;
                    }
                    else
                    {
                        eClass = ELongitudinalStiffenerWebClass.NotLongStiffened;
                    }
                }
                else if (150 < D_tw && D_tw <= 300)
                {
                    if (a <= 1.5 * D)
                    {
                        eClass = ELongitudinalStiffenerWebClass.LongStiffened;
                    }
                    else
                    {
                        eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                    }
                }
                else
                {
                    eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                }
            }

            return (double)eClass;
        }

        /// <summary>
        /// Right-web counterpart, using the right web's height, thickness and stiffener flag, so
        /// the two webs can fall in different classes. Example: unstiffened with D = 60, tw = 0.5
        /// gives 120, NotLongStiffened, while tw = 0.35 gives about 171, NoWebEndBucklingCapacity.
        /// </summary>
        System.Nullable<double> GetRightWebBucklingLongitudinalStiffenerClassTub()
        {
            if (this.mMember == null)
            {
                return null;
            }

            double D = this.mMember.GetRightWebHeight();
            double a = this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;

            bool isStiffened = this.mMember.RightWebHasLongitudinalStiffners;
            bool isInteriorPanel = this.mMember.IsInteriorPanel;
            double tw = this.mMember.GetRightWebThick();

            double D_tw = 0.0;
            if (Math.Abs(tw) > 1e-5)
                D_tw = D / tw;

            ELongitudinalStiffenerWebClass eClass;

            if (isStiffened == false)
            {
                if (D_tw <= 150)
                {
                    eClass = ELongitudinalStiffenerWebClass.NotLongStiffened;
                }
                else
                {
                    eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                }
            }
            else
            {
                if (D_tw <= 150)
                {
                    if (a <= 1.5 * D)
                    {
                        eClass = ELongitudinalStiffenerWebClass.LongStiffened;
                    }
                    else
                    {
                        eClass = ELongitudinalStiffenerWebClass.NotLongStiffened;
                    }
                }
                else if (150 < D_tw && D_tw <= 300)
                {
                    if (a <= 1.5 * D)
                    {
                        eClass = ELongitudinalStiffenerWebClass.LongStiffened;
                    }
                    else
                    {
                        eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                    }
                }
                else
                {
                    eClass = ELongitudinalStiffenerWebClass.NoWebEndBucklingCapacity;
                }
            }

            return (double)eClass;
        }

        /// <summary>
        /// This version limits k by slenderness and stiffener spacing, as for the right web;
        /// D here is the left web length, not its height.
        /// </summary>
        System.Nullable<double> GetFcrwLeftTub()
        {
            // The cap uses the left web yield and, for positive flexure, the left top flange
            // yield; negative flexure uses the single bottom flange yield. The k bands match
            // GetFcrw, with the left-web stiffened coefficient.
            if (this.mMember == null || mRhLeftTub == null)
            {
                return null;
            }

            double E = this.mMember.GetMaterialE();
            double D = mMember.GetLengthWebLeft();
            double a = (this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0);
            bool isStiffened = this.mMember.LeftWebHasLongitudinalStiffners;
            bool isInteriorPanel = this.mMember.IsInteriorPanel;
            double tw = this.mMember.GetLeftWebThick();

            double D_tw = 0.0;
            if (Math.Abs(tw) > 1e-5)
                D_tw = D / tw;

            double k = 0.0;
            if (isStiffened == false)
            {
                if (D_tw <= 150)
                {
                    k = (mK == null ? 0 : mK.Value);
                }
                else
                {
                    k = 0.0;
                }
            }
            else
            {
                if (D_tw <= 150)
                {
                    if (a <= 1.5 * D)
                    {
                        k = (mK_6_10_1_9_2_LeftTub == null ? 0 : mK_6_10_1_9_2_LeftTub.Value);
                    }
                    else
                    {
                        k = (mK == null ? 0 : mK.Value);
                    }
                }
                else if (150 < D_tw && D_tw <= 300)
                {
                    if (a <= 1.5 * D)
                    {
                        k = (mK_6_10_1_9_2_LeftTub == null ? 0 : mK_6_10_1_9_2_LeftTub.Value);
                    }
                    else
                    {
                        k = 0;
                    }
                }
                else
                {
                    k = 0;
                }
            }

            // Example: a left web length of 62 and thickness 0.5 give D/tw = 124, so k = 36 and E
            // = 29000 give Fcrw = 939600/15376 ≈ 61.1 before the cap.
            double Fcrw = 0.9 * E * k / ((D / tw) * (D / tw));
            double Fyw = this.mMember.GetFyWebLeft();
            double Rh = mRhLeftTub.Value;

            double FywMax;
            if (IsFlexureNegativeAccStresses)
            {
                FywMax = Rh * this.mMember.GetFyFlangeBottom();
            }
            else
            {
                FywMax = Rh * this.mMember.GetFyLeftTopFlange();
            }

            double maxFcrw = Math.Min(FywMax, Fyw / 0.7);

            if (Fcrw > maxFcrw)
            {
                Fcrw = maxFcrw;
            }

            StampReference(ELRFD06Reference.EQ_6_10_1_9_1_1);

            return Fcrw;
        }

        /// <summary>
        /// Gets the nominal elastic bend-buckling resistance of the right web.
        /// </summary>
        System.Nullable<double> GetFcrwRightTub()
        {
            // Right-web counterpart. D is the right web height, the web yield comes from
            // GetFyWebRight, and positive flexure caps with the right top flange yield.
            if (this.mMember == null || mRhRightTub == null)
            {
                return null;
            }

            double E = this.mMember.GetMaterialE();
            double D = mMember.GetRightWebHeight();
            double a = (this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0);
            bool isStiffened = this.mMember.RightWebHasLongitudinalStiffners;
            bool isInteriorPanel = this.mMember.IsInteriorPanel;
            double tw = this.mMember.GetRightWebThick();

            double D_tw = 0.0;
            if (Math.Abs(tw) > 1e-5)
                D_tw = D / tw;

            double k = 0.0;
            if (isStiffened == false)
            {
                if (D_tw <= 150)
                {
                    k = (mK == null ? 0 : mK.Value);
                }
                else
                {
                    k = 0.0;
                }
            }
            else
            {
                if (D_tw <= 150)
                {
                    if (a <= 1.5 * D)
                    {
                        k = (mK_6_10_1_9_2_RightTub == null ? 0 : mK_6_10_1_9_2_RightTub.Value);
                    }
                    else
                    {
                        k = (mK == null ? 0 : mK.Value);
                    }
                }
                else if (150 < D_tw && D_tw <= 300)
                {
                    if (a <= 1.5 * D)
                    {
                        k = (mK_6_10_1_9_2_RightTub == null ? 0 : mK_6_10_1_9_2_RightTub.Value);
                    }
                    else
                    {
                        k = 0;
                    }
                }
                else
                {
                    k = 0;
                }
            }

            double Fcrw = 0.9 * E * k / ((D / tw) * (D / tw));
            double Fyw = this.mMember.GetFyWebRight();
            double Rh = mRhRightTub.Value;

            double FywMax;
            if (IsFlexureNegativeAccStresses)
            {
                FywMax = Rh * this.mMember.GetFyFlangeBottom();
            }
            else
            {
                FywMax = Rh * this.mMember.GetFyRightTopFlange();
            }

            double maxFcrw = Math.Min(FywMax, Fyw / 0.7);

            if (Fcrw > maxFcrw)
            {
                Fcrw = maxFcrw;
            }


            StampReference(ELRFD06Reference.EQ_6_10_1_9_1_1);

            return Fcrw;
        }
        #endregion

        #region Tension Flanges and Hybrid Factor

        /// <summary>
        /// The order here is required. GetBeta reads mDn and mAfn, GetRo reads mFn, and GetRh reads
        /// mBeta and mRo, each through .Value, so each field must be assigned before the method
        /// that reads it. mRh then feeds GetK_6_10_1_9_2 and GetFcrw.
        /// </summary>
        void ComputeHybridFactor()
        {
            mDn = mResultCalculator.CalculateIntermediateResult(
                new SteelDesignLibrary.DResultFunction(this.GetDn)
            );

            mAfn = mResultCalculator.CalculateIntermediateResult(
                new SteelDesignLibrary.DResultFunction(this.GetAfn)
            );

            mBeta = mResultCalculator.CalculateIntermediateResult(
                new SteelDesignLibrary.DResultFunction(this.GetBeta)
            );

            mFn = mResultCalculator.CalculateIntermediateResult(
                new SteelDesignLibrary.DResultFunction(this.GetFn)
            );

            mRo = mResultCalculator.CalculateIntermediateResult(
                new SteelDesignLibrary.DResultFunction(this.GetRo)
            );

            mRh = mResultCalculator.CalculateIntermediateResult(
                new SteelDesignLibrary.DResultFunction(this.GetRh)
            );
        }

        /// <summary>
        /// Gets the Area of the flange in tension
        /// at the section under consideration is not limited.
        /// </summary>
        System.Nullable<double> GetAfn()
        {
            // The sign of the neutral axis offset mYNAN picks the flange. A negative offset uses
            // the top flange plate plus the top cover area; zero or positive uses the bottom, and
            // a missing mYNAN counts as zero, so it picks the bottom. Example: a 16 by 1 flange
            // with no covers gives 16.
            double areaOfFlangeInTension = 0.0;

            double flangeCentroid = this.mYNAN == null ? 0.0 : this.mYNAN.Value;

            if (flangeCentroid < 0)
            {
                areaOfFlangeInTension += this.mMember.GetFlangeTopWidth() * this.mMember.GetFlangeTopThickness();
                areaOfFlangeInTension += this.mMember.GetCoversTopArea();
            }
            else
            {
                areaOfFlangeInTension += this.mMember.GetFlangeBottomWidth() * this.mMember.GetFlangeBottomThickness();
                areaOfFlangeInTension += this.mMember.GetCoversBottomArea();
            }

            StampReference(ELRFD06Reference.ART_6_10_1_10_1);

            return areaOfFlangeInTension;
        }

        /// <summary>
        /// Gets the ratio of the web area
        /// to the area of either compression or tension
        /// flange, whichever is smaller.
        /// </summary>
        System.Nullable<double> GetBeta()
        {
            double beta = 0.0;

            double tw = this.mMember.GetWebThickness();

            // Example: Dn = 34, tw = 0.5 and Afn = 16 give beta = 2 × 34 × 0.5 / 16 = 2.125.
            beta = 2.0 * mDn.Value * tw / mAfn.Value;

            StampReference(ELRFD06Reference.EQ_6_10_1_10_1_2);

            return beta;
        }

        /// <summary>
        /// Gets the distance from the elastic neutral axis
        /// to the point which is farthest from a line halfway
        /// between the flanges that intersects the web.
        /// </summary>
        System.Nullable<double> GetDn()
        {
            // Dn is half the web depth plus the magnitude of the neutral axis offset, so it grows
            // as the axis moves away from mid-depth in either direction. Example: D = 60 and mYNAN
            // = -4 give 34.
            double D = this.mMember.GetWebDepth();

            double flangeCentroid = this.mYNAN == null ? 0.0 : this.mYNAN.Value;

            double dn = D / 2.0 + Math.Abs(flangeCentroid);

            StampReference(ELRFD06Reference.ART_6_10_1_10_1);

            return dn;
        }

        /// <summary>
        /// Gets min(Fyt,Fyb).
        /// </summary>
        System.Nullable<double> GetFn()
        {
            double minOfFy = 0.0;

            double flangeCentroid = this.mYNAN == null ? 0.0 : this.mYNAN.Value;

            // Uses the same sign test as GetAfn, so Fn comes from the flange whose area went into
            // beta, through GetFyMaxTop or GetFyMaxBottom.
            if (flangeCentroid < 0)
            {
                minOfFy = this.mMember.GetFyMaxTop();
            }
            else
            {
                minOfFy = this.mMember.GetFyMaxBottom();
            }

            StampReference(ELRFD06Reference.ART_6_10_1_10_1);

            return minOfFy;
        }

        /// <summary>
        /// Rh is 1.0 for a homogeneous member, and also when the web yield exceeds both flange
        /// yields. Only past those two returns are mBeta and mRo read.
        /// </summary>
        System.Nullable<double> GetRh()
        {
            if (this.mMember.IsHomogeneous == true)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_1);
                return 1.0;
            }

            double fybFlange = this.mMember.GetFyFlangeBottom();
            double fytFlange = this.mMember.GetFyFlangeTop();
            double fyWeb = this.mMember.GetFyWeb();
            if (fyWeb > fytFlange && fyWeb > fybFlange)
            {
                StampReference(ELRFD06Reference.ART_6_10_1_10_1);
                return 1.0;
            }

            double beta = this.mBeta.Value;
            double rho = this.mRo.Value;

            double resultRh;

            // Example: beta = 2.125 and rho = 0.714 give (12 + 2.125 × (2.143 − 0.364))/16.25 =
            // 15.78/16.25 ≈ 0.971. With rho = 1 the numerator equals the denominator, so Rh = 1.
            resultRh = (12.0 + beta * (3.0 * rho - Math.Pow(rho, 3.0))) / (12.0 + 2.0 * beta);

            StampReference(ELRFD06Reference.EQ_6_10_1_10_1_1);

            return resultRh;
        }

        System.Nullable<double> GetRo()
        {
            double resultRo;

            double fyWeb = this.mMember.GetFyWeb();

            // rho is the web yield over Fn, capped at 1.0, so a web stronger than Fn gives 1.0.
            // Example: Fyw = 50 and Fn = 70 give 0.714.
            resultRo = Math.Min(fyWeb / this.mFn.Value, 1.0);

            StampReference(ELRFD06Reference.ART_6_10_1_10_1);

            return resultRo;
        }

        #endregion
    }//end of class
}//end of namespace
