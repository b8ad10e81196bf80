/*
 * Computes the shear resistance of a flanged member's web: slenderness D/tw, buckling coefficient
 * k, ratio C, plastic shear Vp, buckling shear Vcr = C·Vp, nominal resistance Vn, and a stiffened,
 * unstiffened or no-capacity class. The steps pass results through fields rather than calling each
 * other. GetC needs mKShear, GetVcr needs mC and mVp, and GetVn needs mWebSlendernessCheck, mVcr,
 * mC, mVp and mPanelProportioned, so these must be filled first. Most methods branch on
 * slenderness at 150 and 300, longitudinal stiffeners, interior or end panel, and stiffener
 * spacing against web depth, stamping a reference per branch. PennDOTDM variants use tighter
 * spacing limits, and the parameterised overloads skip stamping.
 */
using System;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region methods

        /// <summary>
        /// Returns 2.0 when the web passes the slenderness check and 1.0 when it fails, setting
        /// mIncreaseWebThicknessSize on failure. Along the way it writes HasStiffenedWebs on the
        /// member, so it changes member state rather than only answering a question. A web at or
        /// below 150 always passes and one above 300 always fails. In between, it passes only with
        /// longitudinal stiffeners.
        /// </summary>
        private double? CheckWebSlenderness()
        {
            // Without a member or a computed slenderness there is nothing to check, and null lets
            // callers tell this apart from a failed check.
            if (mMember == null || mWebSlenderness == null) { return null; }
            if (mWebSlenderness.Value <= 150)
            {
                // A missing spacing counts as unbounded, so it exceeds any limit and the web is
                // marked unstiffened. Interior panels allow spacing up to 3 D and end panels up to
                // 1.5 D; for example, D = 60 gives limits of 180 and 90.
                if (mMember.IsInteriorPanel && (mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity) > 3.0 * mMember.GetWebDepth())
                { mMember.HasStiffenedWebs = false; }
                else if (!mMember.IsInteriorPanel && (mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity) > 1.5 * mMember.GetWebDepth())
                { mMember.HasStiffenedWebs = false; }
                else { mMember.HasStiffenedWebs = true; }

                // Both passing paths stamp the same reference, whatever HasStiffenedWebs became.
                StampReference(ELRFD06Reference.EQ_6_10_2_1_1);
                return 2.0;
            }
            // Above 300 the web fails whatever its stiffeners, and HasStiffenedWebs is left as it
            // was.
            if (mWebSlenderness.Value > 300)
            {
                // This method only ever sets the flag to true and never clears it.
                mIncreaseWebThicknessSize = true;
                StampReference(ELRFD06Reference.EQ_6_10_2_1_2);
                return 1.0;
            }
            // Between 150 and 300 a longitudinally stiffened web passes, and here a single 1.5 D
            // spacing limit applies to interior and end panels alike.
            if (mMember.HasLongitudinalStiffeners)
            {
                if (mMember.SpacingBetweenTraverseStiffeners.Value > 1.5 * mMember.GetWebDepth())
                { mMember.HasStiffenedWebs = false; }
                else { mMember.HasStiffenedWebs = true; }
                StampReference(ELRFD06Reference.EQ_6_10_2_1_1);
                return 2.0;
            }
            // Between 150 and 300 with no longitudinal stiffeners the web fails, the same outcome
            // as above 300.
            mIncreaseWebThicknessSize = true;
            StampReference(ELRFD06Reference.EQ_6_10_2_1_2);
            return 1;
        }

        /// <summary>
        /// Same pass/fail structure as CheckWebSlenderness, but the spacing limits that decide
        /// HasStiffenedWebs are tighter. Interior panels allow up to 1.5 D and end panels up to 0.5
        /// D. End panels with longitudinal stiffeners are limited to 0.5 times the sub-panel depth
        /// to the stiffener instead of D.
        /// </summary>
        private double? CheckWebSlendernessPennDOTDM()
        {
            if (mMember == null || mWebSlenderness == null) { return null; }

            // Bottom sub-panel depth when IsFlexureNegativeAccStresses is true, top otherwise; the
            // value only matters for end panels with longitudinal stiffeners.
            double subPanelDepthToLongitutidinalStiffener = this.IsFlexureNegativeAccStresses
                ? mMember.MaxBottomSubPanelDepthToLongitStiffener
                : mMember.MaxTopSubPanelDepthToLongitStiffener;

            if (mWebSlenderness.Value <= 150)
            {
                // Branches are tried in order, so a panel reaches the final true branches only
                // when its spacing is within its limit. Example: D = 60, end panel without
                // longitudinal stiffeners, spacing 40 exceeds 0.5 D = 30, so the web is marked
                // unstiffened but still passes with 2.0.
                if (mMember.IsInteriorPanel && mMember.SpacingBetweenTraverseStiffeners.Value > 1.5 * mMember.GetWebDepth())
                { mMember.HasStiffenedWebs = false; }
                else if (!mMember.IsInteriorPanel && mMember.HasLongitudinalStiffeners == false && mMember.SpacingBetweenTraverseStiffeners.Value > 0.5 * mMember.GetWebDepth())
                { mMember.HasStiffenedWebs = false; }
                else if (!mMember.IsInteriorPanel && mMember.HasLongitudinalStiffeners == true && mMember.SpacingBetweenTraverseStiffeners.Value > 0.5 * subPanelDepthToLongitutidinalStiffener)
                { mMember.HasStiffenedWebs = false; }
                else if (mMember.IsInteriorPanel)
                { mMember.HasStiffenedWebs = true; }
                else { mMember.HasStiffenedWebs = true; }

                StampReference(ELRFD06Reference.EQ_6_10_2_1_1);
                return 2.0;
            }
            if (mWebSlenderness.Value > 300)
            {
                mIncreaseWebThicknessSize = true;
                StampReference(ELRFD06Reference.EQ_6_10_2_1_2);
                return 1.0;
            }
            // With longitudinal stiffeners between 150 and 300, end panels are limited by the
            // sub-panel depth and interior panels by 1.5 D. Exceeding either limit marks the web
            // unstiffened, but the check still passes.
            if (mMember.HasLongitudinalStiffeners)
            {
                if (!mMember.IsInteriorPanel && mMember.SpacingBetweenTraverseStiffeners.Value > 0.5 * subPanelDepthToLongitutidinalStiffener)
                { mMember.HasStiffenedWebs = false; }
                else if (mMember.IsInteriorPanel && mMember.SpacingBetweenTraverseStiffeners.Value > 1.5 * mMember.GetWebDepth())
                { mMember.HasStiffenedWebs = false; }
                else { mMember.HasStiffenedWebs = true; }
                StampReference(ELRFD06Reference.EQ_6_10_2_1_1);
                return 2.0;
            }
            mIncreaseWebThicknessSize = true;
            StampReference(ELRFD06Reference.EQ_6_10_2_1_2);
            return 1;
        }

        /// <summary>
        /// Web slenderness D/tw, the ratio the checks here compare against 150 and 300. Example: D
        /// = 60 and tw = 0.5 give 120.
        /// </summary>
        private double? GetWebSlenderness()
        {
            if (mMember == null) { return null; }
            var d = mMember.GetWebDepth();
            var tw = mMember.GetWebThickness();
            // A thickness within 1e-05 of zero yields null rather than a huge ratio. Downstream,
            // CheckWebSlenderness and GetVn then return null, and the k, Vp and class methods
            // treat the missing value as 0.
            if (Math.Abs(tw) <= 1e-05) { return null; }
            return d / tw;
        }

        /// <summary>
        /// Ratio of twice the web area to the summed flange areas, 2·D·tw / (bct·tfc + btt·tft);
        /// GetVn compares it against 2.5 to choose between its two interior-panel expressions.
        /// Example: D = 60, tw = 0.5 and both flanges 16 × 1 give 60 / 32 = 1.875, which selects
        /// the first expression.
        /// </summary>
        private double? GetPanelProportioned()
        {
            var d = mMember.GetWebDepth();
            var tw = mMember.GetWebThickness();
            var bct = mMember.GetFlangeBottomWidth();
            var tfc = mMember.GetFlangeBottomThickness();
            var btt = mMember.GetFlangeTopWidth();
            var tft = mMember.GetFlangeTopThickness();
            var proportioned = (2.0 * d * tw) / (bct * tfc + btt * tft);
            StampReference(ELRFD06Reference.EQ_6_10_9_3_2_1);
            return proportioned;
        }

        /// <summary>
        /// Shear buckling coefficient k for the member's own stiffener spacing a and web depth D.
        /// Stiffened panels get 5 + 5/(a/D)², unstiffened ones get 5, and webs without shear
        /// capacity get 0. The branches match GetWebTransversalStiffenerClassification case for
        /// case, so the two stay consistent only if edited together.
        /// </summary>
        private double? GetK()
        {
            if (mMember == null) { return null; }

            // In design optimisation k is fixed at 5 without reading the spacing or stamping a
            // reference.
            if (mMember.DesignOptimisation)
            { return 5; }

            var d0 = mMember.GetWebDepth();

            // A missing spacing is taken as unbounded. The a <= limit tests then fail, and the
            // panel is treated as unstiffened.
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;

            var longitudinalStiff = mMember.HasLongitudinalStiffeners;

            var isInteriorPanel = mMember.IsInteriorPanel;

            var tw = mMember.GetWebThickness();

            // A missing slenderness falls back to 0 and so lands in the at-or-below-150 branches.
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            double k = 0;
            // Without longitudinal stiffeners, only webs at or below 150 get a nonzero k.
            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        // Example: a = D gives 5 + 5/1 = 10 and a = 2D gives 5 + 5/4 = 6.25. As a
                        // grows, k approaches 5, the value used for unstiffened panels.
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else
                    {
                        k = 5;
                        StampReference(ELRFD06Reference.ART_D_6_10_9_2);
                    }
                }
                else
                {
                    k = 0;
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else
                    {
                        k = 5;
                        StampReference(ELRFD06Reference.ART_D_6_10_9_2);
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    if (a <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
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
            return k;
        }

        /// <summary>
        /// Agency variant of GetK with tighter spacing limits: interior panels up to 1.5 D, and end
        /// panels up to 0.5 D or, with longitudinal stiffeners, up to 0.5 times the sub-panel
        /// depth. The formula still divides a by the full web depth D in every case. Example: D =
        /// 60, end panel, no longitudinal stiffeners, a = 25 ≤ 30 gives k = 5 + 5/(25/60)² ≈ 33.8.
        /// </summary>
        private double? GetKPennDOTDM()
        {
            if (mMember == null) { return null; }

            if (mMember.DesignOptimisation)
            { return 5; }

            var d0 = mMember.GetWebDepth();

            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;

            var longitudinalStiff = mMember.HasLongitudinalStiffeners;

            var isInteriorPanel = mMember.IsInteriorPanel;

            var tw = mMember.GetWebThickness();

            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            // The compression side is chosen by the sign of flexure, as in
            // CheckWebSlendernessPennDOTDM.
            var subPanelDepthToLongitutidinalStiffener = this.IsFlexureNegativeAccStresses
                ? mMember.MaxBottomSubPanelDepthToLongitStiffener
                : mMember.MaxTopSubPanelDepthToLongitStiffener;

            double k = 0;
            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else if (!isInteriorPanel && a <= 0.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else
                    {
                        k = 5;
                        StampReference(ELRFD06Reference.ART_D_6_10_9_2);
                    }
                }
                else
                {
                    k = 0;
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else if (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener)
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
                    }
                    else
                    {
                        k = 5;
                        StampReference(ELRFD06Reference.ART_D_6_10_9_2);
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    // Between 150 and 300 both panel positions can get a k here, each with its own
                    // limit, whereas the base GetK uses one 1.5 D limit for both.
                    if ((isInteriorPanel && a <= 1.5 * d0) || (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener))
                    {
                        k = 5.0 + 5.0 / Math.Pow(a / d0, 2.0);
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_7);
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
            return k;
        }

        /// <summary>
        /// Get shear buckling coefficient k for the given transverse stiffener spacing
        /// </summary>
        /// <param name="d_0">Transverse stiffener spacing</param>
        /// <param name="IsStiffened">Is the position stiffened in the web or not</param>
        private double GetK(double d_0, bool IsStiffened)
        {
            // Returns 0 rather than null when there is no member, since this overload's result is
            // a plain double.
            if (mMember == null) { return 0; }

            // d0 is the web depth, while the parameter d_0 is the spacing being tried; k divides
            // the second by the first.
            var d0 = mMember.GetWebDepth();

            var longitudinalStiff = mMember.HasLongitudinalStiffeners;

            var isInteriorPanel = mMember.IsInteriorPanel;

            var tw = mMember.GetWebThickness();

            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            double k = 0;
            // The branch is chosen by the IsStiffened argument instead of the member's
            // HasLongitudinalStiffeners. A caller can therefore evaluate either case for any
            // spacing without changing the member, and no reference is stamped.
            if (!IsStiffened)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && d_0 <= 3 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else if (!isInteriorPanel && d_0 <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else
                    {
                        k = 5;
                    }
                }
                else
                {
                    k = 0;
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && d_0 <= 3 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else if (!isInteriorPanel && d_0 <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else
                    {
                        k = 5;
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    // Between 150 and 300 a stiffened web keeps a k only for d_0 within 1.5 D.
                    // Example: D = 60 and d_0 = 90 give 5 + 5/2.25 ≈ 7.22, while d_0 = 91 gives 0.
                    if (d_0 <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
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
            return k;
        }

        /// <summary>
        /// Get shear buckling coefficient k for the given transverse stiffener spacing
        /// </summary>
        /// <param name="d_0">Transverse stiffener spacing</param>
        /// <param name="IsStiffened">Is the position stiffened in the web or not</param>
        private double GetKPennDOTDM(double d_0, bool IsStiffened)
        {
            // Returns 0 for a missing member, like GetK(double, bool).
            if (mMember == null) { return 0; }

            var d0 = mMember.GetWebDepth();

            var isInteriorPanel = mMember.IsInteriorPanel;

            var tw = mMember.GetWebThickness();

            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            // Sub-panel depth is taken from bottom or top by IsFlexureNegativeAccStresses, as in
            // the other PennDOTDM methods; it is used only in the stiffened end-panel tests below.
            var subPanelDepthToLongitutidinalStiffener = this.IsFlexureNegativeAccStresses
                ? mMember.MaxBottomSubPanelDepthToLongitStiffener
                : mMember.MaxTopSubPanelDepthToLongitStiffener;

            double k = 0;
            // Same branch layout as GetKPennDOTDM(), but keyed on IsStiffened and d_0 and without
            // stamping. Limits are 1.5 D for interior panels, and 0.5 D or 0.5 times the sub-panel
            // depth for end panels.
            if (!IsStiffened)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && d_0 <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else if (!isInteriorPanel && d_0 <= 0.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else
                    {
                        k = 5;
                    }
                }
                else
                {
                    k = 0;
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && d_0 <= 1.5 * d0)
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else if (!isInteriorPanel && d_0 <= 0.5 * (subPanelDepthToLongitutidinalStiffener))
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
                    }
                    else
                    {
                        k = 5;
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    if ((isInteriorPanel && d_0 <= 1.5 * d0) || (!isInteriorPanel && d_0 <= 0.5 * subPanelDepthToLongitutidinalStiffener))
                    {
                        k = 5.0 + 5.0 / Math.Pow(d_0 / d0, 2.0);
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
            return k;
        }

        /// <summary>
        /// Ratio C of shear buckling to shear yield resistance, using the k held in mKShear. With r
        /// = D/tw and s = √(E·k/Fyw): r ≤ 1.12s gives 1, r ≤ 1.40s gives 1.12s/r, and otherwise C =
        /// 1.57s²/r². The pieces meet almost continuously: at r = 1.12s the middle one is 1, and at
        /// r = 1.40s both give about 0.8.
        /// </summary>
        private double? GetC()
        {
            // Returns null until mKShear holds a coefficient.
            if (mKShear == null || mMember == null) { return null; }
            double c;
            ELRFD06Reference reference;
            var tw = mMember.GetWebThickness();
            var d0 = mMember.GetWebDepth();
            // div is D/tw recomputed from the member rather than read from mWebSlenderness.
            var div = d0 / tw;
            var e = mMember.GetMaterialE();
            var fy = mMember.GetFyWeb();
            // Example: E = 29000, k = 5 and Fyw = 50 give temp = 2900 and √temp ≈ 53.9, so the
            // limits are about 60.3 and 75.4.
            var temp = e * mKShear.Value / fy;
            if (div <= 1.12 * Math.Sqrt(temp))
            {
                reference = ELRFD06Reference.EQ_6_10_9_3_2_4;
                c = 1;

            }
            else if (div <= 1.40 * Math.Sqrt(temp))
            {
                reference = ELRFD06Reference.EQ_6_10_9_3_2_5;
                c = 1.12 * Math.Sqrt(temp) / div;
            }
            else
            {
                reference = ELRFD06Reference.EQ_6_10_9_3_2_6;
                // Continuing the example, D/tw = 120 exceeds 75.4, so C = 1.57 × 2900 / 14400 ≈
                // 0.316. D/tw = 70 would instead fall in the middle piece and give 60.3/70 ≈
                // 0.862.
                c = 1.57 * temp / (div * div);
            }

            StampReference(reference);
            return c;
        }

        /// <summary>
        /// Get ratio C of the shear buckling resistance to the shear yield strength
        /// </summary>
        /// <param name="k">Shear buckling coefficient</param>
        private double GetC(double k)
        {
            // Same three-piece C as GetC(), but for an explicit k and without stamping; returns 0
            // for a missing member.
            if (mMember == null) { return 0; }
            double c;
            var tw = mMember.GetWebThickness();
            var d0 = mMember.GetWebDepth();
            var ratio = d0 / tw; //aka how slender is the element
            var E = mMember.GetMaterialE();
            var fy = mMember.GetFyWeb();
            var temp = E * k / fy;
            if (ratio <= 1.12 * Math.Sqrt(temp)) { c = 1; }
            else if (ratio <= 1.40 * Math.Sqrt(temp)) { c = 1.12 * Math.Sqrt(temp) / ratio; }
            else { c = 1.57 * temp / (ratio * ratio); }
            return c;
        }

        /// <summary>
        /// Plastic shear force Vp = 0.58·Fyw·D·tw. The value never depends on spacing or
        /// stiffeners; the branches only choose which reference is stamped, following the same case
        /// split as GetK.
        /// </summary>
        private double? GetVp()
        {
            if (mMember == null) { return null; }
            var fy = mMember.GetFyWeb();
            var d0 = mMember.GetWebDepth();
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            var longitudinalStiff = mMember.HasLongitudinalStiffeners;
            var isInteriorPanel = mMember.IsInteriorPanel;
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            var tw = mMember.GetWebThickness();
            // Example: Fyw = 50, D = 60 and tw = 0.5 give 0.58 × 50 × 30 = 870.
            var vp = 0.58 * fy * d0 * tw;

            // Webs above 150 without longitudinal stiffeners, and above 300 with them, still
            // return Vp but stamp nothing.
            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_3);
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_2);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_2);
                    }
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_3);
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_2);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_2);
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    // Between 150 and 300 with longitudinal stiffeners, a reference is stamped
                    // only for spacing within 1.5 D, chosen by panel position.
                    if (a <= 1.5 * d0) { StampReference(mMember.IsInteriorPanel ? ELRFD06Reference.EQ_6_10_9_3_3_4 : ELRFD06Reference.EQ_6_10_9_3_3_7); }
                }
            }

            return vp;
        }

        /// <summary>
        /// Agency variant of GetVp(): the same Vp, with references chosen under the tighter limits
        /// of GetKPennDOTDM.
        /// </summary>
        private double? GetVpPennDOTDM()
        {
            if (mMember == null) { return null; }
            var fy = mMember.GetFyWeb();
            var d0 = mMember.GetWebDepth();
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            var longitudinalStiff = mMember.HasLongitudinalStiffeners;
            var isInteriorPanel = mMember.IsInteriorPanel;
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            var tw = mMember.GetWebThickness();

            var subPanelDepthToLongitutidinalStiffener = this.IsFlexureNegativeAccStresses
                ? mMember.MaxBottomSubPanelDepthToLongitStiffener
                : mMember.MaxTopSubPanelDepthToLongitStiffener;

            var vp = 0.58 * fy * d0 * tw;

            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_3);
                    }
                    else if (!isInteriorPanel && a <= 0.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_2);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_2);
                    }
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_2_3);
                    }
                    else if (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_2);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_2);
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    if ((isInteriorPanel && a <= 1.5 * d0) || (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener))
                    {
                        StampReference(mMember.IsInteriorPanel ? ELRFD06Reference.EQ_6_10_9_3_3_4 : ELRFD06Reference.EQ_6_10_9_3_3_7);
                    }
                }
            }

            return vp;
        }

        /// <summary>
        /// Get Vp used in ELEMENT Optimisation to consider the shear capacity of stiffened and unstiffened panels
        /// </summary>
        private double GetVp(bool IsStiffened)
        {
            if (mMember == null) { return 0; }
            var fy = mMember.GetFyWeb();
            var d0 = mMember.GetWebDepth();
            var tw = mMember.GetWebThickness();
            // Same Vp formula as GetVp(), without branching or stamping.
            var vp = 0.58 * fy * d0 * tw;

            return vp;
        }

        /// <summary>
        /// Shear buckling resistance Vcr = C·Vp from the cached mC and mVp. As in GetVp, the
        /// branches only stamp a reference, and the returned product is the same in every case.
        /// Example: C = 0.316 and Vp = 870 give Vcr ≈ 275.
        /// </summary>
        private double? GetVcr()
        {
            // Null until both mC and mVp hold values.
            if (mC == null || mVp == null || mMember == null)
            { return null; }
            var d0 = mMember.GetWebDepth();
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            var longitudinalStiff = mMember.HasLongitudinalStiffeners;
            var isInteriorPanel = mMember.IsInteriorPanel;
            var tw = mMember.GetWebThickness();
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;
            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                    }
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    if (a <= 1.5 * d0) { StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1); }
                }
            }

            return mC.Value * mVp.Value;
        }

        /// <summary>
        /// Agency variant of GetVcr(): the same C·Vp, with reference selection under the
        /// GetKPennDOTDM limits.
        /// </summary>
        private double? GetVcrPennDOTDM()
        {
            if (mC == null || mVp == null || mMember == null)
            { return null; }
            var d0 = mMember.GetWebDepth();
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            var longitudinalStiff = mMember.HasLongitudinalStiffeners;
            var isInteriorPanel = mMember.IsInteriorPanel;
            var tw = mMember.GetWebThickness();
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            var subPanelDepthToLongitutidinalStiffener = this.IsFlexureNegativeAccStresses
                ? mMember.MaxBottomSubPanelDepthToLongitStiffener
                : mMember.MaxTopSubPanelDepthToLongitStiffener;

            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else if (!isInteriorPanel && a <= 0.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                    }
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else if (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener)
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                    else
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    if ((isInteriorPanel && a <= 1.5 * d0) || (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener))
                    {
                        StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                    }
                }
            }

            return mC.Value * mVp.Value;
        }

        /// <summary>
        /// Classifies the web panel by the same case split as GetK, apart from GetK's
        /// design-optimisation shortcut. Stiffened matches GetK's 5 + 5/(a/D)², Unstiffened its 5,
        /// and NoShearCapacity its 0. Example: interior panel, no longitudinal stiffeners, D/tw =
        /// 120, D = 60 and a = 200 exceed 3 D = 180, so the panel is Unstiffened.
        /// </summary>
        private double? GetWebTransversalStiffenerClassification()
        {
            if (mMember == null) { return null; }
            var d0 = mMember.GetWebDepth();
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            var longitudinalStiff = mMember.HasLongitudinalStiffeners;
            var isInteriorPanel = mMember.IsInteriorPanel;
            var tw = mMember.GetWebThickness();
            // A missing slenderness counts as 0, so the panel is classified as at or below 150.
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            ETransversalStiffenerWebClass webClass;

            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        webClass = ETransversalStiffenerWebClass.Unstiffened;
                    }
                }
                else
                {
                    webClass = ETransversalStiffenerWebClass.NoShearCapacity;
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 3 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else if (!isInteriorPanel && a <= 1.5 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        webClass = ETransversalStiffenerWebClass.Unstiffened;
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    if (a <= 1.5 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        webClass = ETransversalStiffenerWebClass.NoShearCapacity;
                    }
                }
                else
                {
                    webClass = ETransversalStiffenerWebClass.NoShearCapacity;
                }
            }

            // The enum is returned as its underlying numeric value to fit the double? result type,
            // so callers must cast back to read the class.
            return (double)webClass;
        }

        /// <summary>
        /// Agency variant of the classification, using the same limits as GetKPennDOTDM.
        /// </summary>
        private double? GetWebTransversalStiffenerClassificationPennDOTDM()
        {
            if (mMember == null) { return null; }
            var d0 = mMember.GetWebDepth();
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            var longitudinalStiff = mMember.HasLongitudinalStiffeners;
            var isInteriorPanel = mMember.IsInteriorPanel;
            var tw = mMember.GetWebThickness();
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            // The sub-panel depth is read only for the end-panel tests of longitudinally stiffened
            // webs below.
            var subPanelDepthToLongitutidinalStiffener = this.IsFlexureNegativeAccStresses
                ? mMember.MaxBottomSubPanelDepthToLongitStiffener
                : mMember.MaxTopSubPanelDepthToLongitStiffener;

            ETransversalStiffenerWebClass webClass;

            if (!longitudinalStiff)
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else if (!isInteriorPanel && a <= 0.5 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        webClass = ETransversalStiffenerWebClass.Unstiffened;
                    }
                }
                else
                {
                    webClass = ETransversalStiffenerWebClass.NoShearCapacity;
                }
            }
            else
            {
                if (whereWebSlenderness <= 150)
                {
                    if (isInteriorPanel && a <= 1.5 * d0)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else if (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener)
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        webClass = ETransversalStiffenerWebClass.Unstiffened;
                    }
                }
                else if (whereWebSlenderness <= 300)
                {
                    // Between 150 and 300 with longitudinal stiffeners, each panel position keeps
                    // its own limit, as in GetKPennDOTDM.
                    if ((isInteriorPanel && a <= 1.5 * d0) || (!isInteriorPanel && a <= 0.5 * subPanelDepthToLongitutidinalStiffener))
                    {
                        webClass = ETransversalStiffenerWebClass.Stiffened;
                    }
                    else
                    {
                        webClass = ETransversalStiffenerWebClass.NoShearCapacity;
                    }
                }
                else
                {
                    webClass = ETransversalStiffenerWebClass.NoShearCapacity;
                }
            }

            return (double)webClass;
        }

        /// <summary>
        /// Nominal shear resistance Vn. A web whose mWebSlendernessCheck is 1, the value
        /// CheckWebSlenderness returns when it asks for a thicker web, gets 0 before any spacing is
        /// examined. In design optimisation Vn is simply mVcr. Otherwise, interior panels within
        /// the spacing limit use Vp·(C + 0.87(1 − C)/…), and end or unstiffened panels take Vcr.
        /// Outside optimisation, every case where GetK gives k = 0 gets Vn = 0.
        /// </summary>
        private double? GetVn()
        {
            if (mMember == null || mWebSlenderness == null) { return null; }
            var d0 = mMember.GetWebDepth();
            var a = mMember.SpacingBetweenTraverseStiffeners ?? double.PositiveInfinity;
            var longitudinalStiff = mMember.HasLongitudinalStiffeners;
            var isInteriorPanel = mMember.IsInteriorPanel;
            var tw = mMember.GetWebThickness();
            var whereWebSlenderness = mWebSlenderness?.Value ?? 0;

            double vn = 0, temp;

            //No Shear capacity (need to change web thickness)
            if (mWebSlendernessCheck != null && (int)mWebSlendernessCheck.Value == 1)
            {
                //set vn to zero
                return 0;
            }
            //ELEMENT optimisation
            else if (mMember.DesignOptimisation)
            {
                // Optimisation skips the spacing cases entirely and needs only mVcr, returning
                // null if it is missing.
                if (mVcr == null) { return null; }
                StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                vn = mVcr.Value;
            }
            //standards optimisation
            else
            {
                if (!longitudinalStiff)
                {
                    if (whereWebSlenderness <= 150)
                    {
                        if (isInteriorPanel && a <= 3 * d0)
                        {
                            // Interior panels within 3 D need the flange proportion, and a missing
                            // one returns null rather than picking an expression.
                            if (mPanelProportioned == null) { return null; }

                            // Example: C = 0.316, a/D = 1 and proportion 1.875 ≤ 2.5 give 0.87 ×
                            // 0.684 / √2 ≈ 0.421. The factor is then ≈ 0.737, and Vn ≈ 0.737 × 870
                            // ≈ 641.
                            if (mPanelProportioned.Value <= 2.5)
                            {
                                temp = mC.Value + 0.87 * (1 - mC.Value) / Math.Sqrt(1 + Math.Pow((a / d0), 2.0));
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                            }
                            else
                            {
                                // For a proportion above 2.5, the denominator gains a/D and the
                                // factor drops. With the same numbers, 0.595 / (1.414 + 1) ≈
                                // 0.246, giving ≈ 0.562 and Vn ≈ 489.
                                temp = mC.Value + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((a / d0), 2.0)) + a / d0);
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                            }
                            vn = mVp.Value * temp;
                        }
                        else if (!isInteriorPanel && a <= 1.5 * d0)
                        {
                            // End panels within 1.5 D and panels beyond the limit both take Vn =
                            // Vcr, differing only in the stamped reference.
                            if (mVcr == null) { return null; }
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                            vn = mVcr.Value;
                        }
                        else
                        {
                            if (mVcr == null) { return null; }
                            StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                            vn = mVcr.Value;
                        }
                    }
                    else
                    {
                        // Without longitudinal stiffeners, a web above 150 has no shear
                        // resistance.
                        vn = 0;
                    }
                }
                else
                {
                    if (whereWebSlenderness <= 150)
                    {
                        if (isInteriorPanel && a <= 3 * d0)
                        {
                            if (mPanelProportioned == null) { return null; }

                            if (mPanelProportioned.Value <= 2.5)
                            {
                                temp = mC.Value + 0.87 * (1 - mC.Value) / Math.Sqrt(1 + Math.Pow((a / d0), 2.0));
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                            }
                            else
                            {
                                temp = mC.Value + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((a / d0), 2.0)) + a / d0);
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                            }
                            vn = mVp.Value * temp;
                        }
                        else if (!isInteriorPanel && a <= 1.5 * d0)
                        {
                            if (mVcr == null) { return null; }
                            StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                            vn = mVcr.Value;
                        }
                        else
                        {
                            if (mVcr == null) { return null; }
                            StampReference(ELRFD06Reference.EQ_6_10_9_2_1);
                            vn = mVcr.Value;
                        }
                    }
                    else if (whereWebSlenderness <= 300)
                    {
                        // Between 150 and 300 with longitudinal stiffeners, only spacing within
                        // 1.5 D gives a resistance. Interior panels use the same expression as
                        // above and end panels use Vcr; wider spacing gives 0.
                        if (a <= 1.5 * d0)
                        {
                            if (mMember.IsInteriorPanel)
                            {
                                if (mPanelProportioned == null) { return null; }

                                if (mPanelProportioned.Value <= 2.5)
                                {
                                    temp = mC.Value + 0.87 * (1 - mC.Value) / Math.Sqrt(1 + Math.Pow((a / d0), 2.0));
                                    StampReference(ELRFD06Reference.EQ_6_10_9_3_2_2);
                                }
                                else
                                {
                                    temp = mC.Value + 0.87 * (1 - mC.Value) / (Math.Sqrt(1 + Math.Pow((a / d0), 2.0)) + a / d0);
                                    StampReference(ELRFD06Reference.EQ_6_10_9_3_2_8);
                                }
                                vn = mVp.Value * temp;
                            }
                            else
                            {
                                if (mVcr == null) { return null; }
                                StampReference(ELRFD06Reference.EQ_6_10_9_3_3_1);
                                vn = mVcr.Value;
                            }
                        }
                        else
                        {
                            vn = 0;
                        }
                    }
                    else
                    {
                        vn = 0;
                    }
                }
            }

            return vn;
        }
        #endregion
    }
}
