/*
 * Works out the nominal shear resistance of girder webs, sizes web thickness and transverse
 * stiffener spacing for a factored shear, and for tub girders fills in the chain of intermediate
 * shear results. The resistance methods pick a case from web slenderness, interior or end panel,
 * and stiffener spacing against limits of D or the sub-panel depth, then give either a
 * post-buckling form of Vp or a buckling value. The sizing methods step the thickness up by
 * 0.0625, or halve a spacing bracket, until phi times Vn reaches Vu. They share fields such as
 * mWebSlenderness, mC, mVp, mVcr, mPanelProportioned, mVu and mVnCurrent, so slenderness must be
 * computed before k, k before C, and C and Vp before Vn.
 */
using System;

//for Math

using SteelDesignLibrary;

using LRFDSteelDesignLibrary;

namespace LRFD06
{




    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        /// <summary>
        /// A function that gets the nominal shear resistance per Penn-DOT-DM-May 2011 equation 6.10.9.3.2-1
        /// </summary>
        private double? GetVnPennDOTDM()
        {
            // Null means the resistance cannot be judged yet; mWebSlenderness must already hold a
            // value from the slenderness step.
            if (mMember == null || mWebSlenderness == null) return null;
            double D = mMember.GetWebDepth();
            // A missing transverse spacing is taken as unbounded, so no spacing limit below is met.
            double d_0 = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            bool IsLongitudinallyStiffened = mMember.HasLongitudinalStiffeners;
            bool isInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetWebThickness();
            double lamda_w = mWebSlenderness != null ? mWebSlenderness.Value : 0;
            double d0 = 0;
            // d0 is the largest sub-panel depth to a longitudinal stiffener, bottom when
            // IsFlexureNegativeAccStresses is set and top otherwise, and only the end-panel limits
            // of the stiffened branches use it.
            if (IsFlexureNegativeAccStresses)
            {
                d0 = mMember.MaxBottomSubPanelDepthToLongitStiffener;
            }
            else
            {
                d0 = mMember.MaxTopSubPanelDepthToLongitStiffener;
            }

            double Vn = 0;
            //Article  6.10.9.2-1
            if (mWebSlendernessCheck != null && (int)mWebSlendernessCheck.Value == 1)
            {
                // A slenderness check result of 1 means the web is out of limits, so zero
                // resistance is returned before any case is chosen.
                return 0;
            }
            // With DesignOptimisation set, the case logic is bypassed and the stored buckling
            // value Vcr is returned as Vn.
            if (mMember.DesignOptimisation)
            {
                if (mVcr == null) return null;
                StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                Vn = mVcr.Value;
                return Vn;

            }

            // Unstiffened webs get resistance only up to slenderness 150, while longitudinally
            // stiffened webs may reach 300 when the spacing limits are met.
            if (!IsLongitudinallyStiffened)
            {
                //Article 6.10.9.2 - 1 for unstiffened.
                if (lamda_w <= 150D)//Article 6.10.9.3.2 - 1 for stiffened..
                {
                    // An interior panel with spacing within 1.5D uses Vn = Vp times (C +
                    // 0.87(1-C)/denominator); for C = 0.6 and d_0 = D the denominator is sqrt(2) =
                    // 1.414, so Vn = (0.6 + 0.246)Vp = 0.846Vp.
                    if (isInteriorPanel && d_0 <= 1.5 * D)
                    {
                        if (mPanelProportioned == null) return null;
                        double ans = 0;
                        // When the panel proportion ratio is at most 2.5 the plain root is the
                        // denominator, and above it d_0/D is added; with C = 0.6 and d_0 = D that
                        // gives 0.6 + 0.348/2.414 = 0.744, so Vn = 0.744Vp.
                        if (mPanelProportioned.Value <= 2.5)
                        {
                            ans = (mC.Value) + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)));
                            this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                        }
                        else
                        {
                            ans = (mC.Value) + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)) + (d_0 / D));
                            this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                        }
                        Vn = mVp.Value * ans;
                    }
                    else if (isInteriorPanel == false && d_0 <= 0.5 * D)
                    {
                        //Article 6.10.9.3.3 - 1
                        if (mVcr == null) return null;
                        // An end panel with spacing within 0.5D takes the buckling value Vcr,
                        // stamped under the end-panel equation.
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                        Vn = mVcr.Value;
                    }
                    else
                    {
                        if (mVcr == null) return null;
                        // Panels beyond the spacing limits also take Vcr, with the general
                        // unstiffened-web reference.
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                        Vn = mVcr.Value;
                    }
                }
                else
                {
                    // Without longitudinal stiffeners, slenderness above 150 gives no shear
                    // resistance.
                    Vn = 0;
                }
            }
            else  //Longitudinally stiffened.
            {
                if (lamda_w <= 150D)
                {
                    // This follows the unstiffened case except that the end-panel limit is half
                    // the sub-panel depth d0, not half of D.
                    if (isInteriorPanel && d_0 <= 1.5 * D)
                    {
                        if (mPanelProportioned == null) return null;
                        double ans = 0;
                        if (mPanelProportioned.Value <= 2.5)
                        {
                            ans = (mC.Value) + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)));
                            this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                        }
                        else
                        {
                            ans = (mC.Value) + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)) + (d_0 / D));
                            this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                        }
                        Vn = mVp.Value * ans;
                    }
                    else if (isInteriorPanel == false && d_0 <= 0.5 * d0)
                    {
                        //Article 6.10.9.3.3 - 1
                        if (mVcr == null) return null;
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                        Vn = mVcr.Value;
                    }
                    else
                    {
                        //Article 6.10.9.2 - 1
                        if (mVcr == null) return null;
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                        Vn = mVcr.Value;
                    }
                }
                else  if(lamda_w >150D && lamda_w <= 300D)
                {
                    // Between 150 and 300, only a panel that meets its spacing limit (1.5D
                    // interior, 0.5 d0 end) keeps resistance, and every other panel gets zero.
                    if ((isInteriorPanel && d_0 <= 1.5 * D ) || (isInteriorPanel == false && d_0 <= 0.5 * d0))
                    {
                        if (isInteriorPanel)
                        {
                            if (mPanelProportioned == null) return null;
                            double ans = 0;
                            if (mPanelProportioned.Value <= 2.5)
                            {
                                ans = (mC.Value) + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)));
                                this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                            }
                            else
                            {
                                ans = (mC.Value) + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)) + (d_0 / D));
                                this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                            }
                            Vn = mVp.Value * ans;
                        }
                        else
                        {
                            if (mVcr == null) return null;
                            this.StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                            Vn = mVcr.Value;
                        }
                    }
                    else
                    {
                        Vn = 0;
                    }
                }
                else
                {
                    // Slenderness above 300 gives zero whether or not the web is stiffened.
                    Vn = 0;
                }
            }

            return Vn;
        }



        /// <summary>
        /// A function that gets the nominal shear resistance for a given stiffener spacing.
        /// </summary>
        private double GetVn(double d_0, bool IsStiffened, double C, double Vp)
        {
            // Unlike the field-based overload, this takes spacing, C and Vp as arguments and
            // stamps nothing, so search loops can call it many times. A missing member returns 0,
            // which a caller reads as a failing trial.
            if (mMember == null) return 0;
            double D = mMember.GetWebDepth();
            bool isInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetWebThickness();
            // With no slenderness stored, lamda_w is 0 and the method falls into the
            // slenderness-150 branch.
            double lamda_w = mWebSlenderness != null ? mWebSlenderness.Value : 0;
            double Vn = 0;

            if (lamda_w <= 150)
            {
                // Interior panels use the post-buckling form up to spacing 3D here, not the 1.5D
                // of the PennDOTDMDesign variant.
                if (isInteriorPanel == true && d_0 <= 3 * D /*do <= 3D*/ )
                {
                    if (mPanelProportioned == null) return 0;
                    double ans = 0;
                    if (mPanelProportioned.Value <= 2.5)
                    {
                        ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)));
                    }
                    else
                    {
                        ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)) + (d_0 / D));
                    }
                    Vn = Vp * ans;
                }
                else if (isInteriorPanel == false && d_0 <= 1.5 * D)
                {
                    // End panels, and panels past the spacing limit, get the buckling value C
                    // times Vp; for example C = 0.7 and Vp = 500 give 350.
                    Vn = C * Vp;
                }
                else
                {
                    Vn = C * Vp;
                }
            }
            else if (IsStiffened && lamda_w <= 300)
            {
                // IsStiffened only opens the 150 to 300 slenderness range, where a spacing within
                // 1.5D is needed for any resistance.
                if (d_0 <= 1.5 * D)
                {
                    if (mMember.IsInteriorPanel)
                    {
                        if (mPanelProportioned == null) return 0;
                        double ans = 0;
                        if (mPanelProportioned.Value <= 2.5)
                        {
                            ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)));
                        }
                        else
                        {
                            ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)) + (d_0 / D));
                        }
                        Vn = Vp * ans;
                    }
                    else
                    {
                        Vn = C *  Vp;
                    }
                }
                else
                {
                    Vn = 0;
                }
            }
            else
            {
                Vn = 0;
            }

            return Vn;
        }



        /// <summary>
        /// A function that gets the nominal shear resistance per the Penn-DOT design manual for a given stiffener spacing.
        /// </summary>
        private double GetVnPennDOTDM(double d_0, bool IsStiffened, double C, double Vp)
        {
            // Same idea as GetVn, but the PennDOTDMDesign variant limits interior panels to 1.5D
            // and end panels to 0.5D, or 0.5 d0 when stiffened.
            if (mMember == null) return 0;
            double D = mMember.GetWebDepth();
            bool isInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetWebThickness();
            double lamda_w = mWebSlenderness != null ? mWebSlenderness.Value : 0;
            // The sub-panel depth d0 follows the same top or bottom choice as the field-based
            // overload.
            double d0 = IsFlexureNegativeAccStresses ? mMember.MaxBottomSubPanelDepthToLongitStiffener : mMember.MaxTopSubPanelDepthToLongitStiffener;
            double Vn = 0;

            if (lamda_w <= 150)
            {
                if (isInteriorPanel && d_0 <= 1.5 * D)
                {
                    if (mPanelProportioned == null) return 0;
                    double ans = 0;
                    if (mPanelProportioned.Value <= 2.5)
                    {
                        ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)));
                    }
                    else
                    {
                        ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)) + (d_0 / D));
                    }
                    Vn = Vp * ans;
                }
                else if (isInteriorPanel == false && d_0 <= 0.5 * (IsStiffened ? d0 : D))
                {
                    //Article 6.10.9.2-1
                    Vn = C * Vp;
                }
                else
                {
                    Vn = C * Vp;
                }
            }
            else if (IsStiffened && lamda_w <= 300)
            {
                // Because && binds tighter than ||, this reads as (interior and d_0 within 1.5D)
                // or (end and d_0 within 0.5 d0).
                if (isInteriorPanel && d_0 <= 1.5 * D||
                isInteriorPanel ==false && d_0 <=0.5*d0)
                {
                    if (isInteriorPanel)
                    {
                        if (mPanelProportioned == null) return 0;
                        double ans = 0;
                        if (mPanelProportioned.Value <= 2.5)
                        {
                            ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)));
                        }
                        else
                        {
                            ans = (C) + 0.87 * (1 - C) / (Math.Sqrt(1 + Math.Pow((d_0 / D), 2)) + (d_0 / D));
                        }
                        Vn = Vp * ans;
                    }
                    else
                    {
                        Vn = C * Vp;
                    }
                }
                else
                {
                    Vn = 0;
                }
            }

            else
            {
                Vn = 0;
            }

            return Vn;
        }


        /// <summary>
        /// gets the nominal shear resistance of the unstiffened web with the current web thickness.
        /// </summary>
        private double? GetVnWithCurrentWebThickness()
        {
            // This needs mWebSlenderness to be set. It takes the unstiffened web at its current
            // thickness, with k fixed at 5.
            if (mMember == null || mWebSlenderness == null) return null;
            double Vn = 0;
            double K = 5;
            double C = GetC(K);
            double Vp = GetVp(false);
            if (mMember.PennDOTDMDesign)
                Vn = GetVnPennDOTDM(10 * mMember.GetWebDepth(), false, C, Vp);
            else
                Vn = GetVn(10 * mMember.GetWebDepth(), false, C, Vp);
            // mVnCurrent is shared, and the spacing search and the stiffened-thickness loop
            // overwrite it, so it holds the value from the last Vn computed.
            mVnCurrent = Vn;
            return Vn;
        }


        /// <summary>
        /// gets the maxsimum transverse stiffener spacing for the current webldepth and web thickness.
        /// </summary>
        private double? GetMaxTransvStiffSpacingForCurrentWebThickness()
        {
            // The search runs only when the minimum unstiffened thickness is known and is at least
            // the current thickness, that is, when the unstiffened web is too thin.
            if (mMember == null || mWebSlenderness == null || mTwMinUnstiffenedWeb == null || mTwMinUnstiffenedWeb.Value < mMember.GetWebThickness()) return null;


            double maxStiffenerSpacing = 0; double minStiffenerSpacing = 0;
            double lamda_w = mWebSlenderness.Value;

            // The spacing cap is 1.5D for slenderness 150 to 300, 3D for interior panels up to 150
            // and 1.5D for end panels, and slenderness above 300 has no valid spacing.
            if (lamda_w > 150 && lamda_w <= 300)
            {
                maxStiffenerSpacing = 1.5 * mMember.GetWebDepth();

            }
            else if (lamda_w > 300)
            {
                return null;

            }
            else
            {
                if (mMember.IsInteriorPanel)
                {
                    maxStiffenerSpacing = 3 * mMember.GetWebDepth();
                }
                else
                {
                    maxStiffenerSpacing = 1.5 * mMember.GetWebDepth();
                }
            }

            double D = mMember.GetWebDepth();
            // a is the trial spacing, k the upper bound of the bracket and ax the lower bound,
            // which starts at 6 so the search never goes below it.
            double a = maxStiffenerSpacing;
            double k = maxStiffenerSpacing;

            double ax = 6;

            // Both ratios start at a value no real ratio can reach, so the stall test on the first
            // pass cannot end the loop.
            double currentNormalizedErr = -0.0001; double newNormalizedErr = -0.0001;
            // With no shear demand the cap spacing is returned unchecked.
            if (mVu == null) return a;
            double Vu = Math.Abs(mVu.Value);
            double phi = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
            double Vn = 0;
            double? foo = GetVnWithCurrentWebThickness();


            // If the unstiffened web already passes, null signals that no transverse stiffeners
            // are needed.
            if (foo != null && phi * foo >= Vu)
            {
                return null;
            }

            //the idea is this: if the bigger spaced stiffeners still don't work, return the maximum spacing possible and advice to increase
            //thickness of the web. Otherwise, the spacing between the halves get halved and halved and the minimum spacing
            //that keeps the iteration going (bisecting) is when the new minimum spacing is less than 1in. it is the indication
            //that at least one spacing has been proven to be uneffective.

            int count = 0;
            // Example with D = 60 interior: a = k = 180 and ax = 6. If 180 fails, k = 180 and a =
            // 93. If 93 then passes, ax = 93 and a = 136.5. The loop is capped at 1000 passes.
            while ((count++) < 1000)
            {

                double K = 0;
                //Article 6.10.9.3.2
                if (mMember.PennDOTDMDesign)
                    K = GetKPennDOTDM(a, true);
                else
                    K = GetK(a,true);
                double C = GetC(K);

                double Vp = GetVp(true);
                if (mMember.PennDOTDMDesign)
                    Vn = GetVnPennDOTDM(a, true, C, Vp);
                else
                    Vn = GetVn(a, true, C, Vp);
                this.mVnCurrent = Vn;

                // Leaves before the ratio to avoid dividing by a near-zero Vu.
                if (Math.Abs(Vu) < 0.00001) { return a; }
                // A ratio phi times Vn over Vu of at least 1 means the trial spacing passes.
                newNormalizedErr = phi * Vn / Vu;

                // range is taken before the bounds move, so the stop test below uses the bracket
                // width from this pass.
                double range = k - ax;
                // A failing spacing becomes the upper bound k, and a moves to the middle of the
                // bracket.
                if (newNormalizedErr < 1)
                {
                    if (currentNormalizedErr < 1)
                    {
                        k = a;
                        a = (ax + k) / 2;
                    }
                    else
                    {
                        k = a;
                        a = (ax + k) / 2;
                    }
                }
                else
                {
                    ax = a;
                    //stop when the maximum spacing already works or the range is below 1in.
                    if (Math.Abs(a - maxStiffenerSpacing) < 0.00001 || range <= 1) { break; }
                    // A passing spacing that is not yet the maximum becomes the lower bound ax, and
                    // a moves up to the middle of the bracket to look for a wider spacing that still works.
                    a = (ax + k) / 2;
                }



                // If the ratio changes by less than 0.00001 between passes, the search has stalled
                // and stops.
                if (Math.Abs(newNormalizedErr - currentNormalizedErr) < 0.00001) { break; }
                currentNormalizedErr = newNormalizedErr;

            }

            // Returns the widest spacing proven to pass, or the starting 6 if no trial passed.
            return ax;
        }


        /// <summary>
        /// A method for getting the thickness of an unstiffened web that resists the factored shear force.
        /// </summary>
        private double? GetUnstiffenedWebThickness()
        {
            // This needs mVu and the web yield and modulus values. The search starts at the D/150
            // limit and adds 0.0625 until phi_v times Vn covers Vu.
            if (mMember == null) return null;
            double D = mMember.GetWebDepth();
            double tw = D / 150;


            //for staring, round the tweb thickness up to the nearst 1/16th of an inch.
            tw = Math.Ceiling(tw / 0.0625D) * 0.0625;

            // With no shear demand, the rounded minimum thickness is the answer.
            if (mVu == null) return tw;
            double fy = mMember.GetFyWeb();
            double k = 5;
            // With k = 5, E = 29000 and Fy = 50, lamdaRLimit = sqrt(2900) = 53.85, so the
            // breakpoints are 60.3 and 75.4.
            double lamdaRLimit = Math.Sqrt(mMember.GetMaterialE() * k / fy);

            double twIncreament = 0.0625;//1/16in
            double Vu = Math.Abs(mVu.Value);
            double phi_v = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
            double Vn = 0;
            double k1;

            int count = 0;
            while ((count++) < 500)
            {
                // For D = 60 and tw = 0.4375, tmp is 137.1, which is beyond 75.4, so k1 = 1.57
                // times 2900 over 137.1 squared, which is 0.242.
                double tmp = D / tw;
                if (tmp <= 1.12 * lamdaRLimit)
                {
                    k1 = 1;
                }
                else if (tmp <= 1.4 * lamdaRLimit)
                {
                    k1 = 1.12 * lamdaRLimit / tmp;
                }
                else
                {
                    k1 = 1.57 * lamdaRLimit * lamdaRLimit / tmp / tmp;
                }

                // For that trial Vn = 0.242 times 0.58 times 50 times 60 times 0.4375, about 184.
                Vn = k1 * 0.58 * fy * D * tw;


                // The loop stops at the first passing thickness, and after 500 steps it returns
                // the last trial whether or not it passes.
                if (Vu <= phi_v * Vn)
                {
                    break;
                }

                tw += twIncreament;

            }


            return tw;
        }

        /// <summary>
        /// A method for getting the thickness of a stiffened web ( whether it is longitudinally or transversly stiffened).
        /// The method takes into account the proportions of both flanges.
        /// </summary>
        /// <param name="IsLongitudinallyStiffened">bool true if it is for longitudinsly stiffened and vice-versa</param>
        /// <returns>double representing the thickness needed for a stiffened web.</returns>
        private double? GetStiffenedWebThickness(bool IsLongitudinallyStiffened)
        {
            // The starting thickness is D/150, or D/300 with longitudinal stiffeners, and each
            // trial assumes stiffeners at the largest permitted spacing.
            if (mMember == null) return null;
            double D = mMember.GetWebDepth();
            double tw = D / 150;
            if (IsLongitudinallyStiffened == true) //Table 6.10.1.1-1
            {
                tw = D / 300;
            }
            //round the tweb thickness up to the nearst 1/16th of an inch.
            tw = Math.Ceiling(tw / 0.0625D) * 0.0625;

            double maxStiffenedSpacing = 0;

            //the maximum stiffened width.
            if (mMember.IsInteriorPanel)
            {
                if (IsLongitudinallyStiffened == true && (150 < (D / tw) && (D / tw) <= 300)) maxStiffenedSpacing = 1.5 * D;
                else maxStiffenedSpacing = 3 * D;
            }
            else maxStiffenedSpacing = 1.5 * D;

            if (mVu == null) return tw;
            double fy = mMember.GetFyWeb();
            // A 3D spacing gives k = 5 + 5/9 = 5.556, and a 1.5D spacing gives k = 5 + 5/2.25 =
            // 7.222.
            double k = 5 + 5 / (maxStiffenedSpacing / D) / (maxStiffenedSpacing / D);
            // lamdaRLimit starts from the k before the loop and is recomputed with the k found
            // inside it.
            double lamdaRLimit = Math.Sqrt(mMember.GetMaterialE() * k / fy);

            double twIncreament = 0.0625;//1/16in
            double Vu = Math.Abs(mVu.Value);
            double phi_v = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
            double Vn = 0;
            double k1 = 0; double Vp = 0;

            int count = 0;
            while ((count++) < 500)
            {
                // The cap is set again on each pass, because for interior, longitudinally
                // stiffened webs it depends on D/tw, which drops as tw grows.
                maxStiffenedSpacing = 1.5 * D;        
                if (mMember.IsInteriorPanel)
                {
                    if (IsLongitudinallyStiffened == true && (150 < (D / tw) && (D / tw) <= 300)) maxStiffenedSpacing = 1.5 * D;
                    else maxStiffenedSpacing = 3 * D;
                }
                else maxStiffenedSpacing = 1.5 * D;




                k = 5 + 5 / (maxStiffenedSpacing / D) / (maxStiffenedSpacing / D);
                lamdaRLimit = Math.Sqrt(mMember.GetMaterialE() * k / fy);


                double tmp = D / tw;
                if (tmp <= 1.12 * lamdaRLimit)
                {
                    k1 = 1;
                }
                else if (tmp <= 1.4 * lamdaRLimit)
                {
                    k1 = 1.12 * lamdaRLimit / tmp;
                }
                else
                {
                    k1 = 1.57 * lamdaRLimit * lamdaRLimit / tmp / tmp;
                }
                // Vp is 0.58 Fy D tw, and k1 acts as the ratio C in the formulas below.
                Vp = 0.58 * fy * D * tw;
                if (mMember.IsInteriorPanel)
                {
                    double twBottom = mMember.GetFlangeBottomWidth();
                    double tfBottom = mMember.GetFlangeBottomThickness();
                    double twTop = mMember.GetFlangeTopWidth();
                    double tfTop = mMember.GetFlangeTopThickness();

                    //the propotions for the flanges.
                    double I_pf = (2 * D * tw) / (twBottom * tfBottom + twTop * tfTop);

                    double k2;
                    if (I_pf <= 2.5)
                    {
                        k2 = k1 + 0.87 * (1 - k1) / (Math.Sqrt(1 + Math.Pow((maxStiffenedSpacing / D), 2)));
                    }
                    else
                    {
                        k2 = k1 + 0.87 * (1 - k1) / (Math.Sqrt(1 + Math.Pow((maxStiffenedSpacing / D), 2)) + (maxStiffenedSpacing / D));
                    }


                    Vn = Vp * k2;

                }
                else
                {
                    Vn = k1 * Vp;
                }
                // Each trial's Vn is kept in mVnCurrent, so once the loop ends it holds the value
                // for the returned thickness.
                mVnCurrent = Vn;
                if (Vu <= phi_v * Vn)
                {
                    break;
                }

                tw += twIncreament;

            }

            return tw;
        }

        /// <summary>
        /// gets the stiffener spacing of a stiffened web.
        /// </summary>
        /// <param name="IsLongitudinallyStiffened">bool representing if it is longitudinally stiffened or not.</param>
        /// <returns>a double representing the distance between the stiffeners.</returns>
        private double GetStiffenerSpacing(double tw, bool IsLongitudinallyStiffened)
        {
            // The spacing is the same cap used in thickness sizing; D = 60 with tw = 0.3125 gives
            // D/tw = 192, so the result is 90 when longitudinally stiffened and 180 otherwise for
            // an interior panel.
            if (mMember == null) return 0;
            double D = mMember.GetWebDepth();

            //the maximum stiffened width.
            double stiffnerSpacing = 1.5 * D;
            if (mMember.IsInteriorPanel)
            {
                if (IsLongitudinallyStiffened == true && (150 < (D / tw) && (D / tw) <= 300)) stiffnerSpacing = 1.5 * D;
                else stiffnerSpacing = 3 * D;
            }

            return stiffnerSpacing;
        }

        /// <summary>
        /// returns the width of a tswversly stiffened web. Article 6.10.9.2.
        /// </summary>
        private double? GetTransverslyStiffenedWebThickness()
        {
            // Sizing a transversely stiffened web applies only when the minimum unstiffened
            // thickness is at least the current thickness.
            if (mMember == null || mTwMinUnstiffenedWeb == null || mTwMinUnstiffenedWeb.Value < mMember.GetWebThickness()) return null;
            return GetStiffenedWebThickness(false);
        }

        /// <summary>
        /// gets the maximum spacing between two stiffeners, the stiffener is unlongitudinally stiffened. Article 6.10.9.2.
        /// </summary>
        private double? GetSpacingOfTransverslyStiffenedWeb()
        {
            if (mMember == null || mTwMinUnstiffenedWeb == null || mTwMinUnstiffenedWeb.Value < mMember.GetWebThickness()) return null;

            double? foo = GetStiffenedWebThickness(false);
            // The spacing is derived from the thickness just sized, so both results assume the
            // same cap.
            double? answer = foo!=null? GetStiffenerSpacing(foo.Value, false) : null;
            return answer;
        }

        /// <summary>
        /// requires the user to use longitudinal stiffeners.
        /// </summary>
        private double? GetLongditudianallyStiffenedWebThickness()
        {
            // Longitudinal sizing runs only when mLongitudinalStiffenerReqd casts to 1, and every
            // other value gives null.
            if (mLongitudinalStiffenerReqd != null)
            {
                int usersChoice = (int)mLongitudinalStiffenerReqd.Value;
                if (1 == usersChoice)
                {
                    return GetStiffenedWebThickness(true);
                }
                else
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// gets the maximum spacing between two stiffeners, the stiffener is longitudinally stiffened. Article 6.10.9.2.
        /// </summary>
        private double? GetSpacingOfLongditudianallyStiffenedWeb()
        {
            // This uses the same gate as the thickness method, then derives the spacing from that
            // thickness.
            if (mLongitudinalStiffenerReqd != null)
            {
                int usersChoice = (int)mLongitudinalStiffenerReqd.Value;
                if (1 == usersChoice)
                {
                    double? foo = GetStiffenedWebThickness(true);
                    double? answer = foo != null ? GetStiffenerSpacing(foo.Value, true) : null;
                    return answer;

                }
                else
                {
                    return null;
                }
            }
            return null;
        }






        /*******************Calculations to the results*************************/
        #region "Tub Girder Calculations"
        private void ComputeShearResistanceTub()
        {
            //Till 2009InterimAASHTO 6.10.2.1-1
            //For general information, the word panel stands for web panel.
            //A web panel is a web enclosed by the top flange, bottom flange, or a longitudinal 
            //stiffener above the flange and a vertical spacing of the orthogonal stiffeners.

            CalculateNominalResistanceWebsTub();
        }

        /// <summary>
        /// used when the module desires to know the required web thickness.
        /// </summary>
        private void CalculateNominalResistanceWebsTub()
        {

            //From 6.10.9.3.1

            //From 6.10.9.3.2



            #region "Resistances"
            //Strength Limit State Nominal Shear Resistance

            mWebSlenderness = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetWebSlendernessTub));
            // This check reads mWebSlenderness, so it has to run after it. It also sets
            // HasStiffenedWebs and mIncreaseWebThicknessSize on the way.
            mWebSlendernessCheck = mResultCalculator.CalculateIntermediateResult(new DResultFunction(CheckWebSlendernessTub));

            // These read mEffectiveBotFlangeWidthTub and give null when it has not been set
            // earlier.
            mPanelProportionedLeftTub = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetPanelProportionedLeftTub));
            mPanelProportionedRightTub = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetPanelProportionedRightTub));

            // GetCTub reads mKShear, so k has to be computed before C, and the Vn steps that
            // follow rely on C, Vp and Vcr.
            mKShear = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetKTub));
            mC = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetCTub));
            mVp = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVpTub));
            mVcr = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVcrTub));//buckling strength of the web, also known as Vcr


            mVnLeftTub = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVnLeftTub));

            mVnRightTub = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetVnRightTub));

            mWebTransversalStiffenerClass = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetWebTransversalStiffenerClassificationTub));


            #endregion

            // The resistance factor is fetched after the nominal values, and the general shear
            // check at the end uses them together.
            mPhiV = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetPhiV_6_4_5_2));


            CheckGeneralShearResistance_6_10_9_1_Tub();
        }


        /// <summary>
        /// Article 6.10.2.1.1-1.web slendderness.
        /// </summary>
        private double? GetWebSlendernessTub()
        {
            // Only the left web sets the slenderness, and a zero thickness gives null to avoid a
            // division by zero; for example 60/0.5 = 120.
            if (mMember == null) return null;
            double D = mMember.GetLengthWebLeft();
            double tw = mMember.GetLeftWebThick();
            if (Math.Abs(tw) <= 0.00001) return null;
            return D / tw;
        }

        /// <summary>
        /// Article 6.10.2.1.1-1.c. Returns 2 when the web slenderness is acceptable, 1 when the web thickness has to be increased.
        /// </summary>
        private Nullable<double> CheckWebSlendernessTub()
        {
            if (mMember == null || mWebSlenderness == null) return null;

            // Slenderness up to 150 is always accepted, and only the stiffened flag depends on
            // spacing.
            if (mWebSlenderness.Value <= 150)
            {
                if (mMember.IsInteriorPanel == true && (mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity) > 3 * mMember.GetLengthWebLeft())
                {
                    // Side effect: HasStiffenedWebs is set from whether the transverse spacing is
                    // within 3D (interior) or 1.5D (end). A missing spacing counts as beyond the
                    // limit.
                    mMember.HasStiffenedWebs = false;
                }
                else if (mMember.IsInteriorPanel == false && (mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity) > 1.5 * mMember.GetLengthWebLeft())
                {
                    mMember.HasStiffenedWebs = false;
                }
                else
                {
                    mMember.HasStiffenedWebs = true;
                }
                StampReference(ELRFD06Reference.EQ_6_10_2_1_1);
                return 2;
            }
            else if (mWebSlenderness.Value > 300)
            {
                // Above 300 the result is 1, and the thickness-increase flag is raised.
                mIncreaseWebThicknessSize = true;
                StampReference(ELRFD06Reference.EQ_6_10_2_1_2);
                return 1;
            }
            else
            {
                
                // Between 150 and 300 the web is accepted only when both webs have longitudinal
                // stiffeners, and then a spacing within 1.5D marks it stiffened.
                if (mMember.LeftWebHasLongitudinalStiffners && mMember.RightWebHasLongitudinalStiffners)
                {
                    if ((mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity) > 1.5 * mMember.GetLengthWebLeft())
                    {
                        mMember.HasStiffenedWebs = false;
                    }
                    else
                    {
                        mMember.HasStiffenedWebs = true;
                    }
                    StampReference(ELRFD06Reference.EQ_6_10_2_1_1);
                    return 2;
                }
               

                // Otherwise a slenderness from 150 to 300 without stiffeners on both webs is
                // treated like one above 300.
                mIncreaseWebThicknessSize = true;
                StampReference(ELRFD06Reference.EQ_6_10_2_1_2);
                return 1;
            }
            
        }
     
        /// <summary>
        /// Article 10.9.3.2.2, the Panel is prportoned for Cv and sic. Not Cvp.
        /// </summary>
        private double? GetPanelProportionedLeftTub()
        {
            // The effective bottom flange width is capped at 18 times its thickness, and half of
            // it goes to each web.
            if (mMember == null || mEffectiveBotFlangeWidthTub == null) return null;

            double effectiveBotFlangeWidthLimit = mEffectiveBotFlangeWidthTub.Value;

            if (effectiveBotFlangeWidthLimit > 18D * mMember.GetFlangeBottomThickness())
            {
                effectiveBotFlangeWidthLimit = 18D * mMember.GetFlangeBottomThickness();
            }

            //D/2 for tubs.
            {
                // Example: width 40 and thickness 1 cap at 18, so bfc = 9; with Dc = 60, tw = 0.5
                // and a 16 by 1 top flange, Ipf = 60/(9 + 16) = 2.4, at or below 2.5.
                double Dc = mMember.GetLengthWebLeft();
                double tw = mMember.GetLeftWebThick();
                double bfc = effectiveBotFlangeWidthLimit / 2;
                double tfc = mMember.GetFlangeBottomThickness();

                double bft = mMember.GetLeftTopFlangeWidth();
                double tft = mMember.GetLeftTopFlangeThick();

                double Ipf = (2 * Dc * tw) / (bfc * tfc + bft * tft);
                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_1);
                return Ipf;
            }
        }

        /// <summary>
        /// Article 10.9.3.2.2, the Panel is prportoned for Cv and sic. Not Cvp.
        /// </summary>
        private double? GetPanelProportionedRightTub()
        {
            // This mirrors the left-web ratio, using the right web's depth and thickness and the
            // right top flange.
            if (mMember == null || mEffectiveBotFlangeWidthTub == null) return null;

            double effectiveBotFlangeWidthLimit = mEffectiveBotFlangeWidthTub.Value;

            if (effectiveBotFlangeWidthLimit > 18D * mMember.GetFlangeBottomThickness())
            {
                effectiveBotFlangeWidthLimit = 18D * mMember.GetFlangeBottomThickness();
            }

            //D/2 for tubs.
            {

                double Dc = mMember.GetLengthWebRight();
                double tw = mMember.GetRightWebThick();
                double bfc = effectiveBotFlangeWidthLimit / 2;
                double tfc = mMember.GetFlangeBottomThickness();

                double bft = mMember.GetRightTopFlangeWidth();
                double tft = mMember.GetRightTopFlangeThick();

                double Ipf = (2 * Dc * tw) / (bfc * tfc + bft * tft);
                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_1);
                return Ipf;
            }
        }

        /// <summary>
        /// 6.10.9.3.2-7 double
        /// </summary>
        private double? GetKTub()
        {
            // k is 5 + 5/(d_0/D)^2 within the spacing limits, 5 beyond them, and 0 where the web
            // has no shear resistance; d_0 = D gives 10, and d_0 = 2D gives 6.25.
            if (mMember == null) return null;
            double D = mMember.GetLengthWebLeft();
            // A missing spacing is taken as unbounded, so no spacing limit is met and the
            // unstiffened k applies.
            double d_0 = mMember.SpacingBetweenTraverseStiffeners.HasValue ? mMember.SpacingBetweenTraverseStiffeners.Value : double.PositiveInfinity;
            // A tub counts as longitudinally stiffened only when both webs carry longitudinal
            // stiffeners.
            bool IsLongitudinallyStiffened = mMember.LeftWebHasLongitudinalStiffners && mMember.RightWebHasLongitudinalStiffners;
            bool isInteriorPanel = mMember.IsInteriorPanel;
            double tw = mMember.GetLeftWebThick();
            double lamda_w = mWebSlenderness != null ? mWebSlenderness.Value : 0;

            double K = 0;

            if (!IsLongitudinallyStiffened)
            {

                //Article 6.10.9.2-1 for unstiffened.
                if (lamda_w <= 150)//Article 6.10.9.3.2-1 for stiffened..
                {
                    if (mMember.IsInteriorPanel && d_0 <= 3 * D /* D0 <= 3D*/ )
                    {
                        K = 5 + 5 / Math.Pow((d_0 / D), 2);
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else if (isInteriorPanel == false && d_0 <= 1.5 * D)
                    {
                        K = 5 + 5 / Math.Pow((d_0 / D), 2);
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else
                    {
                        K = 5;
                        StampReference(ELRFD06Reference.ART_D_6_10_9_2);
                    }
                }
                else
                {
                    K = 0.0;
                }
            }
            else  //Longitudinally stiffened.
            {
                if (lamda_w <= 150)
                {
                    if (isInteriorPanel == true && d_0 <= 3 * D)
                    {
                        K = 5 + 5 / Math.Pow((d_0 / D), 2);
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);

                    }
                    else if (isInteriorPanel == false && d_0 <= 1.5 * D)
                    {
                        K = 5 + 5 / Math.Pow((d_0 / D), 2);
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else
                    {
                        K = 5;
                        this.StampReference(ELRFD06Reference.ART_D_6_10_9_2);
                    }
                }

                else if (lamda_w > 150 && lamda_w <= 300)
                {

                    if (d_0 <= 1.5 * D)
                    {
                        K = 5 + 5 / Math.Pow((d_0 / D), 2);
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else
                    {
                        K = 0;
                    }
                }
                else
                {
                    K = 0;
                }
            }

            return K;
        }

        /// <summary>
        /// 6.10.9.3.2. denoted by C
        /// </summary>
        private double? GetCTub()
        {
            if (mKShear == null || mMember == null) return null;
            double C;
            ELRFD06Reference eq;

            // Slenderness is recomputed from the left web instead of read from mWebSlenderness,
            // and Fy comes from the left web.
            double lamda_w = mMember.GetLengthWebLeft() / mMember.GetLeftWebThick();
            double foo = mMember.GetMaterialE() * mKShear.Value / mMember.GetFyWebLeft();
            // With E = 29000, k = 5 and Fy = 50, sqrt(foo) = 53.85; a slenderness of 120 exceeds
            // 75.4, so C = 1.57 times 2900 over 14400, which is 0.316.
            if (lamda_w <= 1.12 * Math.Sqrt(foo))
            {
                eq = ELRFD06Reference.EQ_6_10_9_3_2_4;
                C = 1;

            }
            else if (lamda_w <= 1.4 * Math.Sqrt(foo))
            {
                eq = ELRFD06Reference.EQ_6_10_9_3_2_5;
                C = 1.12 * Math.Sqrt(foo) / lamda_w;
            }
            else
            {
                eq = ELRFD06Reference.EQ_6_10_9_3_2_6;
                C = 1.57 * foo / (lamda_w * lamda_w);
            }

            StampReference(eq);
            return C;
        }


        /// <summary>
        /// The plastic shear force Vp.
        /// </summary>
        private double? GetVpTub()
        {
            if (mMember == null) return null;
            double fy = mMember.GetFyWebLeft();
            double D = mMember.GetLengthWebLeft();
            // Here a missing spacing counts as 0, so the spacing limits are met when the reference
            // is chosen; GetKTub treats it as unbounded instead.
            double d_0 = mMember.SpacingBetweenTraverseStiffeners.HasValue ? mMember.SpacingBetweenTraverseStiffeners.Value : 0;
            bool IsLongitudinallyStiffened = mMember.LeftWebHasLongitudinalStiffners && mMember.RightWebHasLongitudinalStiffners;
            bool isInteriorPanel = mMember.IsInteriorPanel;
            double lamda_w = mWebSlenderness != null ? mWebSlenderness.Value : 0;
            double tw = mMember.GetLeftWebThick();


            // Vp is 0.58 Fy D tw for every branch, and the branches below only choose the stamped
            // reference; for example 0.58 times 50 times 60 times 0.5 = 870.
            double foo = 0.58 * fy * D * tw;
            if (!IsLongitudinallyStiffened)
            {
                if (lamda_w <= 150)
                {

                    if (isInteriorPanel == true && d_0 <= 3 * D)
                    {
                       
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_3);
                      
                    }
                    else if (isInteriorPanel == false && d_0 <= 1.5 * D)
                    {
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_3_2);
                        
                    }
                    else
                    {
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_2_2);
                    }
                }
            }
            else
            {
                if (lamda_w <= 150)
                {

                    if (isInteriorPanel == true && d_0 <= 3 * D)
                    {
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_3);
  
                    }
                    else if (isInteriorPanel == false && d_0 <= 1.5 * D)
                    {
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_3_3_2);

                    }
                    else
                    {
                        this.StampReference(ELRFD06Reference.EQ_6_10_9_2_2);
                    }
                }
                else if (lamda_w <= 300)
                {
                    if (d_0 <= 1.5 * D)
                    {
                        if (mMember.IsInteriorPanel) this.StampReference(ELRFD06Reference.EQ_6_10_9_3_2_3);
                        else this.StampReference(ELRFD06Reference.EQ_6_10_9_2_2);
                    }
                }

            }
            // The same Vp is returned even when no branch stamped a reference, such as slenderness
            // above 300.
            return foo;
        }
        #endregion















    }

}
