/*
 * Computes cross-section properties for plate girders and tub girders: neutral-axis distances,
 * moments of inertia, section moduli, section heights and first moments. Each Compute method
 * passes getter delegates, in a fixed order, to mResultCalculator.CalculateIntermediateResult and
 * stores each result in a field. Later getters read the fields that earlier ones set, so
 * reordering a Compute method can leave a field null and make every dependent getter return null.
 * The N fields hold short-term values, with the slab taken through the "n=n" key or SlabN. The 3N
 * fields hold long-term values through the "n=3n" key. The noncomposite variants fill the same N
 * and 3N fields from the bare-steel getters, so consumers read one set of fields either way.
 */
using SteelDesignLibrary;
using SteelSectionsLibrary;
using LRFDSteelDesignLibrary;
using System;

namespace LRFD06
{
    /// <summary>
    /// Class for designing a member using LRFD 06 code.
    /// </summary>
    /// <typeparam name="M">The member type.</typeparam>
    public partial class CLRFD06Designer<M> : SteelDesignLibrary.CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Intermediate Results

        /// <summary>
        /// Gets the y top.
        /// </summary>
        /// <returns></returns>
        private double? GetYTop()
        {
            // Needs the steel neutral-axis offset and the member. Heights are measured from web
            // mid-depth, so the top of steel is half the web depth plus the top flange and top
            // covers. For example, web 60, flange 1, covers 0.5 and mYNA -5 give 5 + 30 + 1 + 0.5
            // = 36.5.
            if(mYNA == null || mMember == null)
            {
                return null;
            }

            double result = -mYNA.Value;
            result += mMember.GetWebDepth() / 2;
            result += mMember.GetFlangeTopThickness();
            result += mMember.GetCoversTopTotalThickness();

            return result;
        }

        /// <summary>
        /// Gets the s steel bottom.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelBottom()
        {
            // Returns null until both mISect and mYBottom are set. The quotient is plain double
            // division, so a zero mYBottom gives infinity, not an exception.
            if(mISect == null || mYBottom == null)
            {
                return null;
            }

            double result = mISect.Value / mYBottom.Value;

            return result;
        }

        /// <summary>
        /// Gets the s steel top.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelTop()
        {
            // Mirrors GetSSteelBottom with the top-fibre distance; mYTop must already be filled,
            // as GetYTop does from mYNA.
            if(mISect == null || mYTop == null)
            {
                return null;
            }

            double result = mISect.Value / mYTop.Value;

            return result;
        }

        /// <summary>
        /// Gets the iy flange bottom.
        /// </summary>
        /// <returns></returns>
        private double? GetIyFlangeBottom()
        {
            // Weak-axis inertia of the bottom flange alone. The thickness is passed first and the
            // width second, the same order used for every plate in GetISectYY.
            if(mMember == null)
            {
                return null;
            }

            double flangeBottomThickness = mMember.GetFlangeBottomThickness();
            double flangeBottomWidth = mMember.GetFlangeBottomWidth();

            return mMember.GetElementMomentOfInertiaY(flangeBottomThickness, flangeBottomWidth);
        }

        /// <summary>
        /// Gets the iy flange top.
        /// </summary>
        /// <returns></returns>
        private double? GetIyFlangeTop()
        {
            // Same as the bottom flange, using the top flange dimensions; GetISectYY adds this
            // value through mIyFlangeTop.
            if(mMember == null)
            {
                return null;
            }

            double flangeTopThickness = mMember.GetFlangeTopThickness();
            double flangeTopWidth = mMember.GetFlangeTopWidth();

            return mMember.GetElementMomentOfInertiaY(flangeTopThickness, flangeTopWidth);
        }

        /// <summary>
        /// Gets the i sect yy.
        /// </summary>
        /// <returns></returns>
        private double? GetISectYY()
        {
            // Needs both flange values computed first. It adds every plate's own weak-axis inertia
            // with no parallel-axis term, so each plate is treated as centred on the vertical
            // axis. Every call passes the vertical dimension first and the horizontal one second,
            // which is why the web passes its depth and then its thickness. With no covers, only
            // the two flanges and the web contribute.
            if(mMember == null || mIyFlangeBottom == null || mIyFlangeTop == null)
            {
                return null;
            }

            double result = 0;

            foreach(var cover in mMember.GetCoversBottom())
            {
                result += mMember.GetElementMomentOfInertiaY(cover.Thickness, cover.Width);
            }

            result += mIyFlangeBottom.Value;
            result += mMember.GetElementMomentOfInertiaY(mMember.GetWebDepth(), mMember.GetWebThickness());
            result += mIyFlangeTop.Value;

            foreach(var cover in mMember.GetCoversTop())
            {
                result += mMember.GetElementMomentOfInertiaY(cover.Thickness, cover.Width);
            }

            return result;
        }

        /// <summary>
        /// Gets the sy bottom.
        /// </summary>
        /// <returns></returns>
        private double? GetSyBottom()
        {
            // The extreme fibre is the bottom flange tip, half the flange width from the axis. The
            // whole-section inertia is divided by it, so Iy 500 and width 20 give 500 / 10 = 50.
            if(mISectYY == null || mMember == null)
            {
                return null;
            }

            double flangeBottomWidth = mMember.GetFlangeBottomWidth();

            double result = mISectYY.Value / (flangeBottomWidth / 2);

            return result;
        }

        /// <summary>
        /// Gets the sy top.
        /// </summary>
        /// <returns></returns>
        private double? GetSyTop()
        {
            // Same as GetSyBottom, using half the top flange width; with unequal flanges the two
            // moduli differ while the inertia is shared.
            if(mISectYY == null || mMember == null)
            {
                return null;
            }

            double flangeTopWidth = mMember.GetFlangeTopWidth();

            double result = mISectYY.Value / (flangeTopWidth / 2);

            return result;
        }

        /// <summary>
        /// Gets the height of the steel section.
        /// </summary>
        /// <returns></returns>
        private double? GetSteelSectionHeight()
        {
            // Full steel depth from the bottom of the bottom covers to the top of the top covers.
            // For example, web 60, top flange 1, top covers 0.5, bottom flange 1.5 and no bottom
            // covers give 63.
            if(mMember == null)
            {
                return null;
            }

            double webDepth = mMember.GetWebDepth();

            double coversTopTotalThickness = mMember.GetCoversTopTotalThickness();

            double coversBottomTotalThickness = mMember.GetCoversBottomTotalThickness();

            double flangeTopThickness = mMember.GetFlangeTopThickness();

            double flangeBottomThickness = mMember.GetFlangeBottomThickness();

            double result = webDepth + coversTopTotalThickness + flangeTopThickness + coversBottomTotalThickness + flangeBottomThickness;

            return result;
        }

        /// <summary>
        /// Computes the steel and slab short term props tubs.
        /// </summary>
        private void ComputeSteelAndSlabShortTermPropsTubs()
        {
            // Order matters. mYBottomN needs only the member. mYTopN and mISectN derive from it,
            // mYTopConcN from mYTopN, the three moduli from mISectN and those distances, and
            // mQSectPropN from mYBottomN. Moving a line above its input yields null.
            mYBottomN = mResultCalculator.CalculateIntermediateResult(GetYBottomTubN);
            mYTopN = mResultCalculator.CalculateIntermediateResult(GetYTopTubN);
            mYTopConcN = mResultCalculator.CalculateIntermediateResult(GetYTopConcTubN);
            mISectN = mResultCalculator.CalculateIntermediateResult(GetISectTubN);
            mSSteelTopN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTubN);
            mSSteelBottomN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTubN);
            mSSteelTopConcN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopConcTubN);
            mSSectHeightN = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeightTubN);
            mA0TubN = mResultCalculator.CalculateIntermediateResult(GetA0TubN);
            mQSectPropN = mResultCalculator.CalculateIntermediateResult(GetQSectPropTubN);
        }

        /// <summary>
        /// Computes the steel and slab short term props non composite tubs.
        /// </summary>
        private void ComputeSteelAndSlabShortTermPropsNonCompositeTubs()
        {
            // Fills the short-term tub fields from the bare-steel tub getters. The concrete-top
            // distance and modulus receive the steel-top values, so code reading the concrete
            // fields gets steel-top results for a noncomposite tub.
            mYBottomN = mResultCalculator.CalculateIntermediateResult(GetYBottomTub);
            mYTopN = mResultCalculator.CalculateIntermediateResult(GetYTopTub);
            mISectN = mResultCalculator.CalculateIntermediateResult(GetISectTub);
            mSSteelTopN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
            mSSteelBottomN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);
            mSSectHeightN = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeightTub);
            mA0TubN = mResultCalculator.CalculateIntermediateResult(GetA0Tub);
            mYTopConcN = mResultCalculator.CalculateIntermediateResult(GetYTopTub);
            mSSteelTopConcN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
        }

        /// <summary>
        /// Gets the a0 tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetA0TubN()
        {
            // Needs only the member. l adds the two bottom and two top web offsets, and h runs
            // from mid-thickness of the bottom flange up through the left web height and SlabY, so
            // l * h / 2 is a trapezoid area. Offsets 10, 10, 15, 15 give l = 50. Web 40, SlabY 5
            // and flange 2 give h = 46, for an area of 1150.
            if(mMember == null)
            {
                return null;
            }

            // The local named mSlabThickness holds SlabY, or 0 when SlabY is unset.
            double mSlabThickness = mMember.SlabY != null ? mMember.SlabY.Value : 0;

            var l = mMember.GetLeftWebBottomOffset() + mMember.GetRightWebBottomOffset() + mMember.GetLeftWebTopOffset() + mMember.GetRightWebTopOffset();

            var h = mMember.GetLeftWebHeight() + mSlabThickness + mMember.GetFlangeBottomThickness() / 2;

            var result = l * h / 2;

            return result;
        }

        /// <summary>
        /// Gets the q sect property tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetQSectPropTubN()
        {
            // Needs mYBottomN. The slab width is divided by SlabN before multiplying by thickness,
            // and without SlabWidth or SlabN the area and the result are 0. Width 100, SlabN 8 and
            // thickness 8 give area 100. With mYBottomN 30 and the slab centroid at 50, |100 * -20
            // / 2| = 1000. The absolute value removes the sign of deltay.
            if(mMember == null || mYBottomN == null)
            {
                return null;
            }

            double mSlabThickness = (mMember.SlabThickness.HasValue) ? mMember.SlabThickness.Value : 0;

            double mSlabWidthInner = 0;

            if(mMember.SlabWidth.HasValue && mMember.SlabN != null)
            {
                mSlabWidthInner = mMember.SlabWidth.Value / mMember.SlabN.Value;
            }

            var area = mSlabWidthInner * mSlabThickness;

            var deltay = mYBottomN.Value -  mMember.GetYBarSlab();

            var result = Math.Abs(area * deltay / 2);

            return result;
        }

        /// <summary>
        /// Gets the y bottom tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetYBottomTubN()
        {
            // Centroid height as sum(A * ybar) / sum(A) over the two top flanges, two webs, bottom
            // flange and the slab, with the slab area taken through the "n=n" key. For example, A
            // 10 at ybar 0 plus A 30 at ybar 40 gives 1200 / 40 = 30.
            if(mMember == null)
            {
                return null;
            }

            //Get sum of section
            double sumOfSection = 0;
            sumOfSection += mMember.GetAreaTopFlangeLeft();
            sumOfSection += mMember.GetAreaTopFlangeRight();
            sumOfSection += mMember.GetAreaWebLeft();
            sumOfSection += mMember.GetAreaWebRight();
            sumOfSection += mMember.GetAreaBottomFlange();
            sumOfSection += mMember.GetAreaSlab("n=n");

            //Get Section * Ybar Sum
            double sumOfSectionYBar = 0;
            sumOfSectionYBar += mMember.GetAreaTopFlangeLeft() * mMember.GetYBarTopFlangeLeft();
            sumOfSectionYBar += mMember.GetAreaTopFlangeRight() * mMember.GetYBarTopFlangeRight();
            sumOfSectionYBar += mMember.GetAreaWebLeft() * mMember.GetYBarWebLeft();
            sumOfSectionYBar += mMember.GetAreaWebRight() * mMember.GetYBarWebRight();
            sumOfSectionYBar += mMember.GetAreaBottomFlange() * mMember.GetYBarBottomFlange();
            sumOfSectionYBar += mMember.GetAreaSlab("n=n") * mMember.GetYBarSlab();

            if(sumOfSection != 0)
            {
                return sumOfSectionYBar / sumOfSection;
            }

            // A zero total area returns double.MaxValue, not null, so the dependent getters still
            // run and carry that huge value into their results.
            return double.MaxValue;
        }

        /// <summary>
        /// Gets the y top tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetYTopTubN()
        {
            // Total depth d minus the centroid height. A top flange of 2, web height 40 and bottom
            // flange 2 give d = 44, so mYBottomN 30 gives 14.
            if(mMember == null || mYBottomN == null)
            {
                return null;
            }

            var d = mMember.GetRightTopFlangeThick() + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness();

            return d - mYBottomN.Value;
        }

        /// <summary>
        /// Gets the y top conc tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetYTopConcTubN()
        {
            // Starts from mYTopN, removes the left top flange thickness, then adds the distance to
            // the slab centre and half the slab thickness. For example, 14 - 2 + 6 + 4 = 22.
            if(mMember == null || mYTopN == null)
            {
                return null;
            }

            return mYTopN.Value - mMember.GetLeftTopFlangeThick() + mMember.GetDistFromTopWebToCenterSlab() + mMember.GetSlabThick() / 2;
        }

        /// <summary>
        /// Gets the i sect tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetISectTubN()
        {
            // Parallel-axis sum about mYBottomN: each part contributes A * (centroid - part
            // ybar)^2 plus its own I0. The slab uses the "n=n" key for both area and I0, and for a
            // single part at the centroid only its I0 remains.
            if(mMember == null || mYBottomN == null)
            {
                return null;
            }

            var yBarMinusyBarI = mYBottomN.Value - mMember.GetYBarTopFlangeLeft();
            var yBarJminusyBarI = mYBottomN.Value - mMember.GetYBarTopFlangeRight();
            var yBarKminusyBarI = mYBottomN.Value - mMember.GetYBarWebLeft();
            var yBarLminusyBarI = mYBottomN.Value - mMember.GetYBarWebRight();
            var yBarMminusyBarI = mYBottomN.Value - mMember.GetYBarBottomFlange();
            var yBarNminusyBarI = mYBottomN.Value - mMember.GetYBarSlab();

            var yBarMinusyBarIsquared = mMember.GetAreaTopFlangeLeft() * yBarMinusyBarI * yBarMinusyBarI;
            var yBarJminusyBarIsquared = mMember.GetAreaTopFlangeRight() * yBarJminusyBarI * yBarJminusyBarI;
            var yBarKminusyBarIsquared = mMember.GetAreaWebLeft() * yBarKminusyBarI * yBarKminusyBarI;
            var yBarLminusyBarIsquared = mMember.GetAreaWebRight() * yBarLminusyBarI * yBarLminusyBarI;
            var yBarMminusyBarIsquared = mMember.GetAreaBottomFlange() * yBarMminusyBarI * yBarMminusyBarI;
            var yBarNminusyBarIsquared = mMember.GetAreaSlab("n=n") * yBarNminusyBarI * yBarNminusyBarI;

            var resultarea = yBarMinusyBarIsquared + yBarJminusyBarIsquared + yBarKminusyBarIsquared + yBarLminusyBarIsquared + yBarMminusyBarIsquared + yBarNminusyBarIsquared;

            var Ix = mMember.GetI0TopFlangeLeft();
            Ix += mMember.GetI0TopFlangeRight();
            Ix += mMember.GetI0WebLeft();
            Ix += mMember.GetI0WebRight();
            Ix += mMember.GetI0BottomFlange();
            Ix += mMember.GetI0Slab("n=n");

            return resultarea + Ix;
        }

        /// <summary>
        /// Gets the s steel top tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelTopTubN()
        {
            // Signed quotient, so a negative mYTopN gives a negative modulus; the plate-girder
            // GetSSteelTopN takes the absolute value instead.
            if(mISectN == null || mYTopN == null)
            {
                return null;
            }

            return mISectN.Value / mYTopN.Value;
        }

        /// <summary>
        /// Gets the s steel bottom tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelBottomTubN()
        {
            // Bottom-fibre modulus about the same centroid; a double.MaxValue centroid drives this
            // toward zero.
            if(mISectN == null || mYBottomN == null)
            {
                return null;
            }

            return mISectN.Value / mYBottomN.Value;
        }

        /// <summary>
        /// Gets the s steel top conc tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelTopConcTubN()
        {
            // Modulus at the concrete-top distance produced by GetYTopConcTubN.
            if(mISectN == null || mYTopConcN == null)
            {
                return null;
            }

            return mISectN.Value / mYTopConcN.Value;
        }

        /// <summary>
        /// Gets the height of the steel section tub n.
        /// </summary>
        /// <returns></returns>
        private double? GetSteelSectionHeightTubN()
        {
            // Needs only the member. Sums half the slab thickness, the distance from the top of
            // the web to the slab centre, the right web height and the bottom flange thickness.
            // For example, 4 + 6 + 40 + 2 = 52.
            if(mMember == null)
            {
                return null;
            }

            var d3 = (mMember.GetSlabThick()) / 2 + mMember.GetDistFromTopWebToCenterSlab() + mMember.GetRightWebHeight()
                + mMember.GetFlangeBottomThickness();

            return d3;
        }

        /// <summary>
        /// Computes the steel and slab short term props non composite.
        /// </summary>
        private void ComputeSteelAndSlabShortTermPropsNonComposite()
        {
            // Fills the short-term fields with bare-steel values. GetYTop, GetSSteelBottom and
            // GetSSteelTop read mYNA, mISect, mYBottom and mYTop, not the N fields set just above,
            // so those steel fields must already hold values or these entries become null.
            mYNAN = mResultCalculator.CalculateIntermediateResult(GetYNA);
            mISectN = mResultCalculator.CalculateIntermediateResult(GetISect);
            mYTopN = mResultCalculator.CalculateIntermediateResult(GetYTop);
            mYBottomN = mResultCalculator.CalculateIntermediateResult(GetYBottom);
            mSSteelBottomN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);
            mSSteelTopN = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
            mSSectHeightN = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeight);
            mYTopConcN = mResultCalculator.CalculateIntermediateResult(GetYTop);
            mSSteelTopConcN = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
        }

        /// <summary>
        /// Computes the steel and slab short term props.
        /// </summary>
        private void ComputeSteelAndSlabShortTermProps()
        {
            // Order matters. mYNAN feeds mISectN, mYTopN and mQSectPropN. mYTopN feeds mYTopConcN
            // and mYBottomN. The moduli need mISectN and their distances, and the height needs
            // only the member.
            mYNAN = mResultCalculator.CalculateIntermediateResult(GetYNAN);
            mISectN = mResultCalculator.CalculateIntermediateResult(GetISectN);
            mYTopN = mResultCalculator.CalculateIntermediateResult(GetYTopN);
            mYTopConcN = mResultCalculator.CalculateIntermediateResult(GetYTopConcN);
            mYBottomN = mResultCalculator.CalculateIntermediateResult(GetYBottomN);
            mSSteelBottomN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomN);
            mSSteelTopN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopN);
            mSSteelTopConcN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopConcN);
            mSSectHeightN = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeightN);
            mQSectPropN = mResultCalculator.CalculateIntermediateResult(GetQSectPropN);
        }

        /// <summary>
        /// Gets the yNAN.
        /// </summary>
        /// <returns></returns>
        private double? GetYNAN()
        {
            // Transformed-section centroid. The slab area is (SlabWidth / SlabN) * SlabThickness,
            // and a missing width or SlabN makes it 0. When IncludeHaunchInSectProperties is set
            // and SlabN exists, a haunch of HaunchDepth by top flange width / SlabN is added. Its
            // centroid sits half its depth above the top of steel, measured from web mid-depth.
            if(mMember == null)
            {
                return null;
            }

            double mSlabThickness = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

            double mSlabWidthInner = 0;

            if(mMember.SlabWidth.HasValue && mMember.SlabN != null)
            {
                mSlabWidthInner = mMember.SlabWidth.Value / mMember.SlabN.Value;
            }

            double slabArea = mSlabWidthInner * mSlabThickness;

            double deltaArea = mMember.GetSumA() + slabArea;

            if(mMember.IncludeHaunchInSectProperties && mMember.SlabN != null)
            {
                double aHaunch = mMember.HaunchDepth * mMember.GetFlangeTopWidth() / mMember.SlabN.Value;
                deltaArea += aHaunch;
            }

            double sum_Ay = mMember.GetSumAy();

            // mSlabY here is the class member, not a local. A symmetric steel section with area 50
            // and slab area 100 at mSlabY 40 gives 4000 / 150 = 26.67.
            sum_Ay += slabArea * mSlabY;

            if(mMember.IncludeHaunchInSectProperties && mMember.SlabN != null)
            {
                double y_Haunch = mMember.GetWebDepth() / 2 + mMember.GetFlangeTopThickness() + mMember.GetCoversTopTotalThickness() + mMember.HaunchDepth / 2;
                double A_Haunch = mMember.HaunchDepth * mMember.GetFlangeTopWidth() / mMember.SlabN.Value;

                sum_Ay += A_Haunch * y_Haunch;
            }

            return sum_Ay / deltaArea;
        }

        /// <summary>
        /// Gets the i sect n.
        /// </summary>
        /// <returns></returns>
        private double? GetISectN()
        {
            // Needs mYNAN. Adds the slab, steel and haunch A * d^2 terms about mYNAN, then adds
            // the slab's own inertia, GetSumIO and the haunch's own inertia. Continuing the
            // example, deltaY = 40 - 26.67 = 13.33, so the slab term aDy = 100 * 177.8 = 17778.
            if(mMember == null || mYNAN == null)
            {
                return null;
            }

            double mSlabThickness = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

            double mSlabWidthInner = 0;

            if(mMember.SlabWidth.HasValue && mMember.SlabN != null)
            {
                mSlabWidthInner = mMember.SlabWidth.Value / mMember.SlabN.Value;
            }

            double slabArea = mSlabWidthInner * mSlabThickness;

            double deltaY = mSlabY - mYNAN.Value;

            double aDy = slabArea * Math.Pow(deltaY, 2);

            double iSlab = mMember.GetElementMomentOfInertiaX(mSlabThickness, mSlabWidthInner);

            double deltaResult = aDy + mMember.GetSumAD2(mYNAN.Value);

            if(mMember.IncludeHaunchInSectProperties && mMember.SlabN != null)
            {
                double aHaunch = mMember.HaunchDepth * mMember.GetFlangeTopWidth() / mMember.SlabN.Value;

                double yHaunch = mMember.GetWebDepth() / 2 + mMember.GetFlangeTopThickness() + mMember.GetCoversTopTotalThickness() + mMember.HaunchDepth / 2;

                double deltaHaunch = yHaunch - mYNAN.Value;
                double aDyHaunch = aHaunch * deltaHaunch * deltaHaunch;

                deltaResult += aDyHaunch;
            }

            double iResult = iSlab + mMember.GetSumIO();

            if(mMember.IncludeHaunchInSectProperties && mMember.SlabN != null)
            {
                double iHaunch = mMember.GetElementMomentOfInertiaX(mMember.HaunchDepth, mMember.GetFlangeTopWidth() / mMember.SlabN.Value);

                iResult += iHaunch;
            }

            return deltaResult + iResult;
        }

        /// <summary>
        /// Gets the yTopN.
        /// </summary>
        /// <returns></returns>
        private double? GetYTopN()
        {
            // Top of steel is half the web depth plus top covers and top flange, measured from web
            // mid-depth, minus the neutral axis. Web 60, covers 0.5, flange 1 and yNA 26.67 give
            // 31.5 - 26.67 = 4.83. The value turns negative when the slab lifts the axis above the
            // steel.
            if(mMember == null || mYNAN == null)
            {
                return null;
            }

            double yNA = mYNAN != null ? mYNAN.Value : 0;

            double h1 = mMember.GetWebDepth();

            double h2 = mMember.GetCoversTopTotalThickness();

            double h3 = mMember.GetFlangeTopThickness();

            double yTop = h1 / 2 + h2 + h3;

            double deltaY = yTop - yNA;

            return deltaY;
        }

        /// <summary>
        /// Gets the YTopConcN.
        /// </summary>
        /// <returns></returns>
        private double? GetYTopConcN()
        {
            // The local mSlabY comes from the member's SlabY, or 0 when unset, and hides the class
            // member of the same name. It steps from top of steel down to the web top, then up by
            // SlabY and half the slab. For example, 4.83 - 1.5 + 5 + 4 = 12.33.
            if(mMember == null || mYTopN == null)
            {
                return null;
            }

            double mSlabThickness = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

            double mSlabY = mMember.SlabY.HasValue ? mMember.SlabY.Value : 0;

            double h2 = mMember.GetCoversTopTotalThickness();

            double h3 = mMember.GetFlangeTopThickness();

            double yTop = mYTopN != null ? mYTopN.Value : 0;

            double deltaY = yTop - (h2 + h3);

            deltaY += mSlabY + mSlabThickness / 2;

            return deltaY;
        }

        /// <summary>
        /// Gets the yBottomN.
        /// </summary>
        /// <returns></returns>
        private double? GetYBottomN()
        {
            // Total steel depth minus mYTopN, so it depends on mYNAN only through mYTopN. Web 60
            // with 0.5 covers and 1 flanges on each side gives 63 - 4.83 = 58.17.
            if(mMember == null || mYTopN == null)
            {
                return null;
            }

            var h1 = mMember.GetWebDepth();

            var h2 = mMember.GetCoversTopTotalThickness();

            var h3 = mMember.GetFlangeTopThickness();

            var h12 = h1 / 2 + h2 + h3;

            var h4 = mMember.GetCoversBottomTotalThickness();

            var h5 = mMember.GetFlangeBottomThickness();

            var h45 = h1 / 2 + h4 + h5;

            var ymax = mYTopN != null ? mYTopN.Value : 0;

            var ytotal = h12 + h45;

            var yfinal = ytotal - ymax;

            return yfinal;
        }

        /// <summary>
        /// Gets the sSteelBottomN.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelBottomN()
        {
            // Bottom-fibre modulus; mYBottomN stays positive while the axis lies within the steel
            // depth.
            if(mISectN == null || mYBottomN == null)
            {
                return null;
            }

            double sSteelBottomN = mISectN.Value / mYBottomN.Value;

            return sSteelBottomN;
        }

        /// <summary>
        /// Gets the sSteelTopN.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelTopN()
        {
            // The absolute value keeps the modulus positive when mYTopN is negative, so I 10000
            // with mYTopN -2 gives 5000.
            if(mISectN == null || mYTopN == null)
            {
                return null;
            }

            double sSteelTopN = mISectN.Value / Math.Abs(mYTopN.Value);

            return sSteelTopN;
        }

        /// <summary>
        /// Gets the sSteelTopConcN.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelTopConcN()
        {
            // Signed modulus at the concrete level from GetYTopConcN.
            if(mISectN == null || mYTopConcN == null)
            {
                return null;
            }

            double sSteelTopConcN = mISectN.Value / mYTopConcN.Value;

            return sSteelTopConcN;
        }

        /// <summary>
        /// Gets the height of the steelSectionN.
        /// </summary>
        /// <returns></returns>
        private double? GetSteelSectionHeightN()
        {
            // Sums half the slab, the web, the bottom covers, the bottom flange and SlabY, each
            // unset slab value counting as 0. For example, 4 + 60 + 0.5 + 1 + 5 = 70.5.
            if(mMember == null)
            {
                return null;
            }

            double mSlabThickness = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value : 0;

            var webDepth = mMember.GetWebDepth();

            var coversBottomTotal = mMember.GetCoversBottomTotalThickness();

            var flangeBottom = mMember.GetFlangeBottomThickness();

            double mSlabY = mMember.SlabY.HasValue ? mMember.SlabY.Value : 0;

            var result = mSlabThickness / 2 + webDepth + coversBottomTotal + flangeBottom + mSlabY;

            return result;
        }

        /// <summary>
        /// Gets the qSectPropN.
        /// </summary>
        /// <returns></returns>
        private double? GetQSectPropN()
        {
            // First moment of the transformed slab about mYNAN, |area * (mSlabY - yNA)|, unlike
            // the tub version, which halves it. Area 100 with deltaY 13.33 gives 1333, and a
            // missing SlabWidth or SlabN gives 0.
            if(mMember == null || mYNAN == null)
            {
                return null;
            }

            double mSlabThickness = (mMember.SlabThickness.HasValue) ? mMember.SlabThickness.Value : 0;

            double mSlabWidthInner = 0;

            if(mMember.SlabWidth.HasValue && mMember.SlabN != null)
            {
                mSlabWidthInner = mMember.SlabWidth.Value / mMember.SlabN.Value;
            }

            double mSlabArea = mSlabWidthInner * mSlabThickness;
            double deltaY = mSlabY - mYNAN.Value;

            return Math.Abs(mSlabArea * deltaY);
        }

        /// <summary>
        /// Computes the steel and slab long term props tubs.
        /// </summary>
        private void ComputeSteelAndSlabLongTermPropsTubs()
        {
            // Long-term counterpart of the short-term tub sequence, writing the 3N fields through
            // the "n=3n" getters in the same dependency order. No A0 or first moment is computed
            // here.
            mYBottom3N = mResultCalculator.CalculateIntermediateResult(GetYBottomTub3N);
            mYTop3N = mResultCalculator.CalculateIntermediateResult(GetYTopTub3N);
            mYTopConc3N = mResultCalculator.CalculateIntermediateResult(GetYTopConcTub3N);
            mISect3N = mResultCalculator.CalculateIntermediateResult(GetISectTub3N);
            mSSteelTop3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub3N);
            mSSteelBottom3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub3N);
            mSSteelTopConc3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopConcTub3N);
            mSSectHeight3N = mResultCalculator.CalculateIntermediateResult(GetSSectHeightTub3N);
        }

        /// <summary>
        /// Computes the steel and slab long term props non composite tubs.
        /// </summary>
        private void ComputeSteelAndSlabLongTermPropsNonCompositeTubs()
        {
            // Writes bare-steel tub values into the 3N fields, with the concrete-top distance and
            // modulus set to their steel-top values.
            mYBottom3N = mResultCalculator.CalculateIntermediateResult(GetYBottomTub);
            mYTop3N = mResultCalculator.CalculateIntermediateResult(GetYTopTub);
            mISect3N = mResultCalculator.CalculateIntermediateResult(GetISectTub);
            mSSteelTop3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
            mSSteelBottom3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);
            mYTopConc3N = mResultCalculator.CalculateIntermediateResult(GetYTopTub);
            mSSteelTopConc3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
            mSSectHeight3N = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeightTub);
        }

        /// <summary>
        /// Gets the yBottomTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetYBottomTub3N()
        {
            // Same weighted centroid as GetYBottomTubN, but the slab area comes from the "n=3n"
            // key; it also falls back to double.MaxValue on zero total area.
            if(mMember == null)
            {
                return null;
            }

            //Get sum of section
            double sumOfSection = 0;
            sumOfSection += mMember.GetAreaTopFlangeLeft();
            sumOfSection += mMember.GetAreaTopFlangeRight();
            sumOfSection += mMember.GetAreaWebLeft();
            sumOfSection += mMember.GetAreaWebRight();
            sumOfSection += mMember.GetAreaBottomFlange();
            sumOfSection += mMember.GetAreaSlab("n=3n");

            //Get Section * Ybar Sum
            double sumOfSectionYBar = 0;
            sumOfSectionYBar += mMember.GetAreaTopFlangeLeft() * mMember.GetYBarTopFlangeLeft();
            sumOfSectionYBar += mMember.GetAreaTopFlangeRight() * mMember.GetYBarTopFlangeRight();
            sumOfSectionYBar += mMember.GetAreaWebLeft() * mMember.GetYBarWebLeft();
            sumOfSectionYBar += mMember.GetAreaWebRight() * mMember.GetYBarWebRight();
            sumOfSectionYBar += mMember.GetAreaBottomFlange() * mMember.GetYBarBottomFlange();
            sumOfSectionYBar += mMember.GetAreaSlab("n=3n") * mMember.GetYBarSlab();

            if(sumOfSection != 0)
            {
                return sumOfSectionYBar / sumOfSection;
            }

            return double.MaxValue;
        }

        /// <summary>
        /// Gets the yTopTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetYTopTub3N()
        {
            // Same total depth d as the short-term version, minus the long-term centroid.
            if(mMember == null || mYBottom3N == null)
            {
                return null;
            }

            var d = mMember.GetRightTopFlangeThick() + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness();

            return d - mYBottom3N.Value;
        }

        /// <summary>
        /// Gets the yTopConcTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetYTopConcTub3N()
        {
            // Same steps as GetYTopConcTubN, starting from mYTop3N.
            if(mMember == null || mYTop3N == null)
            {
                return null;
            }

            return mYTop3N.Value - mMember.GetLeftTopFlangeThick() + mMember.GetDistFromTopWebToCenterSlab() + mMember.GetSlabThick() / 2;
        }

        /// <summary>
        /// Gets the iSectTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetISectTub3N()
        {
            // Parallel-axis sum about mYBottom3N, with the slab area and I0 both taken through
            // "n=3n".
            if(mMember == null || mYBottom3N == null)
            {
                return null;
            }

            var yBarMinusyBarI = mYBottom3N.Value - mMember.GetYBarTopFlangeLeft();
            var yBarJminusyBarI = mYBottom3N.Value - mMember.GetYBarTopFlangeRight();
            var yBarKminusyBarI = mYBottom3N.Value - mMember.GetYBarWebLeft();
            var yBarLminusyBarI = mYBottom3N.Value - mMember.GetYBarWebRight();
            var yBarMminusyBarI = mYBottom3N.Value - mMember.GetYBarBottomFlange();
            var yBarNminusyBarI = mYBottom3N.Value - mMember.GetYBarSlab();

            var yBarMinusyBarIsquared = mMember.GetAreaTopFlangeLeft() * yBarMinusyBarI * yBarMinusyBarI;
            var yBarJminusyBarIsquared = mMember.GetAreaTopFlangeRight() * yBarJminusyBarI * yBarJminusyBarI;
            var yBarKminusyBarIsquared = mMember.GetAreaWebLeft() * yBarKminusyBarI * yBarKminusyBarI;
            var yBarLminusyBarIsquared = mMember.GetAreaWebRight() * yBarLminusyBarI * yBarLminusyBarI;
            var yBarMminusyBarIsquared = mMember.GetAreaBottomFlange() * yBarMminusyBarI * yBarMminusyBarI;
            var yBarNminusyBarIsquared = mMember.GetAreaSlab("n=3n") * yBarNminusyBarI * yBarNminusyBarI;

            var resultarea = yBarMinusyBarIsquared + yBarJminusyBarIsquared + yBarKminusyBarIsquared + yBarLminusyBarIsquared + yBarMminusyBarIsquared + yBarNminusyBarIsquared;

            var Ix = mMember.GetI0TopFlangeLeft();
            Ix += mMember.GetI0TopFlangeRight();
            Ix += mMember.GetI0WebLeft();
            Ix += mMember.GetI0WebRight();
            Ix += mMember.GetI0BottomFlange();
            Ix += mMember.GetI0Slab("n=3n");

            return resultarea + Ix;
        }

        /// <summary>
        /// Gets the sSteelTopTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelTopTub3N()
        {
            // Signed top modulus from the long-term inertia and top distance.
            if(mISect3N == null || mYTop3N == null)
            {
                return null;
            }

            return mISect3N.Value / mYTop3N.Value;
        }

        /// <summary>
        /// Gets the sSteelBottomTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelBottomTub3N()
        {
            // Bottom modulus from the long-term inertia and centroid height.
            if(mISect3N == null || mYBottom3N == null)
            {
                return null;
            }

            return mISect3N.Value / mYBottom3N.Value;
        }

        /// <summary>
        /// Gets the sSteelTopConcTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetSSteelTopConcTub3N()
        {
            // Modulus at the long-term concrete-top distance.
            if(mISect3N == null || mYTopConc3N == null)
            {
                return null;
            }

            return mISect3N.Value / mYTopConc3N.Value;
        }

        /// <summary>
        /// Gets the sSectHeightTub3N.
        /// </summary>
        /// <returns></returns>
        private double? GetSSectHeightTub3N()
        {
            // Uses only member geometry, so it yields the same height as
            // GetSteelSectionHeightTubN.
            if(mMember == null)
            {
                return null;
            }

            var d3 = (mMember.GetSlabThick()) / 2 + mMember.GetDistFromTopWebToCenterSlab() + mMember.GetRightWebHeight() + mMember.GetFlangeBottomThickness();

            return d3;
        }

        /// <summary>
        /// Computes the steel and slab long term props non composite.
        /// </summary>
        private void ComputeSteelAndSlabLongTermPropsNonComposite()
        {
            // Mirrors the short-term noncomposite method into the 3N fields, with the same
            // dependence on mYNA, mISect, mYTop and mYBottom being set beforehand.
            mYNA3N = mResultCalculator.CalculateIntermediateResult(GetYNA);
            mISect3N = mResultCalculator.CalculateIntermediateResult(GetISect);
            mYTop3N = mResultCalculator.CalculateIntermediateResult(GetYTop);
            mYBottom3N = mResultCalculator.CalculateIntermediateResult(GetYBottom);
            mSSteelBottom3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);
            mSSteelTop3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
            mSSectHeight3N = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeight);
            mYTopConc3N = mResultCalculator.CalculateIntermediateResult(GetYTop);
            mSSteelTopConc3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
        }

        #endregion Intermediate Results
    }
}
