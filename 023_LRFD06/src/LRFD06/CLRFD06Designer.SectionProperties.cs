/*
 * Computes section properties for the girder acting with the deck. These are the long-term
 * transformed slab-and-haunch section (3n), plus the steel section with the first two deck
 * reinforcement layers at full area (LRN) and at one third of their area (LR3N), for I-girders and
 * tubs. Each Compute method stores results through mResultCalculator.CalculateIntermediateResult
 * in a fixed order, because later getters read the fields that earlier lines set: the axis first,
 * then inertia, then fibre distances, then moduli. A getter returns null when the member or a
 * field it needs is missing, so one gap carries forward to everything built on it. The
 * noncomposite variants fill the same LR fields from the bare-steel getters. I-girder heights are
 * measured from web mid-depth, and tub heights from the bottom of the bottom flange.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
    /// <summary>
    /// Long-term (3n) composite properties of the I-girder, and the properties of the steel section
    /// with the longitudinal deck reinforcement (LR) that 6.10.1.1.1c takes for negative flexure,
    /// short term (LRN) and long term (LR3N), for I-girders and tubs. As in the tub LR3N getters,
    /// only the first two reinforcement layers count, their own inertia is taken as zero, and the
    /// long-term reinforcement area is divided by 3.
    /// </summary>
    public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
    {
        #region Steel and slab, long term (3n)

        /// <summary>
        /// Same order as the short-term properties: the axis first, then the inertia and the fibre
        /// distances, then the moduli.
        /// </summary>
        private void ComputeSteelAndSlabLongTermProps()
        {
            // Each following line reads fields set above it: GetISect3N and GetYTop3N need mYNA3N,
            // GetYTopConc3N needs mYTop3N, and the moduli need the inertia and the distances, so
            // reordering would make them read stale or null values.
            mYNA3N = mResultCalculator.CalculateIntermediateResult(GetYNA3N);
            mISect3N = mResultCalculator.CalculateIntermediateResult(GetISect3N);
            mYTop3N = mResultCalculator.CalculateIntermediateResult(GetYTop3N);
            mYTopConc3N = mResultCalculator.CalculateIntermediateResult(GetYTopConc3N);
            mYBottom3N = mResultCalculator.CalculateIntermediateResult(GetYBottom3N);
            mSSteelBottom3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom3N);
            mSSteelTop3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTop3N);
            mSSteelTopConc3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopConc3N);
            mSSectHeight3N = mResultCalculator.CalculateIntermediateResult(GetSteelSectionHeightN);
        }

        /// <summary>
        /// Slab width transformed with the long-term modular ratio 3n; zero without a width or a
        /// ratio.
        /// </summary>
        private double GetSlabWidthInner3N()
        {
            // Example: a slab width of 96 with n = 8 gives 96 / 24 = 4.0. A zero width drops the
            // slab's area from the sums in GetYNA3N and GetISect3N.
            return mMember.SlabWidth.HasValue && mMember.SlabN != null ? mMember.SlabWidth.Value / (3.0 * mMember.SlabN.Value) : 0.0;
        }

        /// <summary>
        /// Transformed haunch width (top flange width over 3n), zero when the haunch is left out.
        /// </summary>
        private double GetHaunchWidthInner3N()
        {
            // Example: a 16-wide top flange with n = 8 gives 16 / 24 ≈ 0.667.
            return mMember.IncludeHaunchInSectProperties && mMember.SlabN != null ? mMember.GetFlangeTopWidth() / (3.0 * mMember.SlabN.Value) : 0.0;
        }

        /// <summary>
        /// Haunch centroid, from web mid-depth, as in the short-term properties.
        /// </summary>
        private double GetYHaunch()
        {
            // Example: web depth 60, top flange 1.5, no cover plates and haunch depth 2 give 30 +
            // 1.5 + 0 + 1 = 32.5.
            return mMember.GetWebDepth() / 2 + mMember.GetFlangeTopThickness() + mMember.GetCoversTopTotalThickness() + mMember.HaunchDepth / 2;
        }

        private double? GetYNA3N()
        {
            if (mMember == null)
            {
                return null;
            }

            double slabArea = GetSlabWidthInner3N() * mMember.GetSlabThick();
            double haunchArea = mMember.HaunchDepth * GetHaunchWidthInner3N();

            // This is the transformed-area centroid, sum of A·y over sum of A, and mSlabY is read
            // as the slab centroid on the same axis. Example: steel A = 50 with A·y = −100, and a
            // slab of 4 × 8 = 32 at y = 35, give (−100 + 1120) / 82 ≈ 12.44.
            return (mMember.GetSumAy() + slabArea * mSlabY + haunchArea * GetYHaunch()) / (mMember.GetSumA() + slabArea + haunchArea);
        }

        private double? GetISect3N()
        {
            if (mMember == null || mYNA3N == null)
            {
                return null;
            }

            double yNA = mYNA3N.Value;
            double slabThickness = mMember.GetSlabThick();
            double slabWidth = GetSlabWidthInner3N();
            double haunchWidth = GetHaunchWidthInner3N();

            // Parallel-axis sum: every steel plate's A·d² about the new axis plus its own inertia.
            // The slab and the haunch are then added the same way, as rectangles whose own inertia
            // comes from GetElementMomentOfInertiaX with depth first and width second.
            double result = mMember.GetSumAD2(yNA) + mMember.GetSumIO();
            result += slabWidth * slabThickness * Math.Pow(mSlabY - yNA, 2) + mMember.GetElementMomentOfInertiaX(slabThickness, slabWidth);
            result += haunchWidth * mMember.HaunchDepth * Math.Pow(GetYHaunch() - yNA, 2) + mMember.GetElementMomentOfInertiaX(mMember.HaunchDepth, haunchWidth);

            return result;
        }

        private double? GetYTop3N()
        {
            return mMember == null || mYNA3N == null ? null : GetYTopOfSteel(mYNA3N.Value);
        }

        /// <summary>
        /// From the axis to the slab top: the top of steel less the top plates, up to the slab
        /// centre and half the slab, as in GetYTopConcN.
        /// </summary>
        private double? GetYTopConc3N()
        {
            if (mMember == null || mYTop3N == null)
            {
                return null;
            }

            // Top of steel less the top flange and covers gives the top of the web, and the slab
            // centre plus half the slab gives the slab top. Example: 19.06 − 1.5 + 6 + 4 = 27.56.
            return mYTop3N.Value - (mMember.GetCoversTopTotalThickness() + mMember.GetFlangeTopThickness()) + mMember.GetDistFromTopWebToCenterSlab() + mMember.GetSlabThick() / 2;
        }

        private double? GetYBottom3N()
        {
            return mMember == null || mYNA3N == null ? null : GetYBottomOfSteel(mYNA3N.Value);
        }

        private double? GetSSteelBottom3N()
        {
            // The bottom distance stays positive while the axis lies above the bottom of steel, so
            // no Abs is taken here.
            return mISect3N == null || mYBottom3N == null ? null : mISect3N.Value / mYBottom3N.Value;
        }

        /// <summary>
        /// Abs as in GetSSteelTopN, for an axis above the top of steel.
        /// </summary>
        private double? GetSSteelTop3N()
        {
            return mISect3N == null || mYTop3N == null ? null : mISect3N.Value / Math.Abs(mYTop3N.Value);
        }

        private double? GetSSteelTopConc3N()
        {
            return mISect3N == null || mYTopConc3N == null ? null : mISect3N.Value / mYTopConc3N.Value;
        }

        /// <summary>
        /// Distance from an axis (measured from web mid-depth) to the top of steel.
        /// </summary>
        private double GetYTopOfSteel(double yNA)
        {
            // Example: yNA 12.44, web 60, top flange 1.5 and no covers give −12.44 + 30 + 1.5 =
            // 19.06. The result turns negative once the axis rises above the top of steel.
            return -yNA + mMember.GetWebDepth() / 2 + mMember.GetFlangeTopThickness() + mMember.GetCoversTopTotalThickness();
        }

        /// <summary>
        /// Distance from an axis (measured from web mid-depth) to the bottom of steel.
        /// </summary>
        private double GetYBottomOfSteel(double yNA)
        {
            // Example: yNA 12.44, web 60 and a bottom flange of 1.5 give 12.44 + 30 + 1.5 = 43.94.
            return yNA + mMember.GetWebDepth() / 2 + mMember.GetFlangeBottomThickness() + mMember.GetCoversBottomTotalThickness();
        }

        #endregion

        #region Steel and longitudinal reinforcement (LRN, LR3N)

        /// <summary>
        /// The same order as the 3n block applies: the axis, then the inertia that reads it, then
        /// the distances, then the moduli built from both.
        /// </summary>
        private void ComputeSteelAndLRShortTermProps()
        {
            mYNALRN = mResultCalculator.CalculateIntermediateResult(GetYNALRN);
            mISectLRN = mResultCalculator.CalculateIntermediateResult(GetISectLRN);
            mYTopLRN = mResultCalculator.CalculateIntermediateResult(GetYTopLRN);
            mYBottomLRN = mResultCalculator.CalculateIntermediateResult(GetYBottomLRN);
            mSSteelBottomLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLRN);
            mSSteelTopLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLRN);
        }

        private void ComputeSteelAndLRLongTermProps()
        {
            mYNALR3N = mResultCalculator.CalculateIntermediateResult(GetYNALR3N);
            mISectLR3N = mResultCalculator.CalculateIntermediateResult(GetISectLR3N);
            mYTopLR3N = mResultCalculator.CalculateIntermediateResult(GetYTopLR3N);
            mYBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetYBottomLR3N);
            mSSteelBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLR3N);
            mSSteelTopLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLR3N);
        }

        /// <summary>
        /// Without a composite deck the reinforcement does not act, so the LR fields take the
        /// bare-steel values, as the non-composite slab properties do.
        /// </summary>
        private void ComputeSteelAndLRShortTermPropsNonComposite()
        {
            // Both the LRN and the LR3N blocks call the same bare-steel getters, so after either
            // noncomposite method the N, 3N and steel-only values coincide.
            mYNALRN = mResultCalculator.CalculateIntermediateResult(GetYNA);
            mISectLRN = mResultCalculator.CalculateIntermediateResult(GetISect);
            mYTopLRN = mResultCalculator.CalculateIntermediateResult(GetYTop);
            mYBottomLRN = mResultCalculator.CalculateIntermediateResult(GetYBottom);
            mSSteelBottomLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);
            mSSteelTopLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
        }

        private void ComputeSteelAndLRLongTermPropsNonComposite()
        {
            mYNALR3N = mResultCalculator.CalculateIntermediateResult(GetYNA);
            mISectLR3N = mResultCalculator.CalculateIntermediateResult(GetISect);
            mYTopLR3N = mResultCalculator.CalculateIntermediateResult(GetYTop);
            mYBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetYBottom);
            mSSteelBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottom);
            mSSteelTopLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTop);
        }

        /// <summary>
        /// The divisor is the only difference between the two axes. Example: layers of 3 each count
        /// as 3 short term and as 1 long term.
        /// </summary>
        private double? GetYNALRN() { return GetYNALR(1.0); }
        private double? GetYNALR3N() { return GetYNALR(3.0); }
        private double? GetISectLRN() { return GetISectLR(mYNALRN, 1.0); }
        private double? GetISectLR3N() { return GetISectLR(mYNALR3N, 3.0); }
        /// <summary>
        /// The fibre distances reuse the helpers of the 3n section, measured from web mid-depth.
        /// </summary>
        private double? GetYTopLRN() { return mMember == null || mYNALRN == null ? null : GetYTopOfSteel(mYNALRN.Value); }
        private double? GetYTopLR3N() { return mMember == null || mYNALR3N == null ? null : GetYTopOfSteel(mYNALR3N.Value); }
        private double? GetYBottomLRN() { return mMember == null || mYNALRN == null ? null : GetYBottomOfSteel(mYNALRN.Value); }
        private double? GetYBottomLR3N() { return mMember == null || mYNALR3N == null ? null : GetYBottomOfSteel(mYNALR3N.Value); }
        private double? GetSSteelBottomLRN() { return GetModulus(mISectLRN, mYBottomLRN); }
        private double? GetSSteelBottomLR3N() { return GetModulus(mISectLR3N, mYBottomLR3N); }
        private double? GetSSteelTopLRN() { return GetModulus(mISectLRN, mYTopLRN); }
        private double? GetSSteelTopLR3N() { return GetModulus(mISectLR3N, mYTopLR3N); }

        /// <summary>
        /// A null inertia or distance gives null. Unlike GetSSteelTop3N, no Abs is taken, so the
        /// sign of the distance carries into the modulus.
        /// </summary>
        private static double? GetModulus(IIntermediateResult inertia, IIntermediateResult distance)
        {
            return inertia == null || distance == null ? null : inertia.Value / distance.Value;
        }

        /// <summary>
        /// Area (divided by AreaDivisor) and height of the first two reinforcement layers. A layer's
        /// BottomY is its height above the bottom of the slab, which lies SlabY - t/2 above the top
        /// of the web; Base is the height of the top of the web in the caller's axes.
        /// </summary>
        private double[,] GetDeckReinforcementLayers(double AreaDivisor, double Base)
        {
            // Row i holds layer i: column 0 is its area, column 1 its height. Rows for a null
            // list, a missing layer or a null entry stay zero, so they add nothing to any sum.
            var layers = new double[2, 2];
            var list = mMember.DeckReinforcementLayersList;
            // Math.Min caps the loop at two layers, and any later layers are ignored.
            for (int i = 0; list != null && i < Math.Min(2, list.Count); i++)
            {
                if (list[i] != null)
                {
                    layers[i, 0] = list[i].AreaOfSteel / AreaDivisor;
                    // Example: Base 30, slab centre 6 above the top of the web, slab thickness 8,
                    // and a layer BottomY of 2 give 30 + 6 − 4 + 2 = 34.
                    layers[i, 1] = Base + mMember.GetDistFromTopWebToCenterSlab() - mMember.GetSlabThick() / 2 + list[i].BottomY;
                }
            }
            return layers;
        }

        private double? GetYNALR(double AreaDivisor)
        {
            if (mMember == null)
            {
                return null;
            }

            // Base is half the web depth, which places the layer heights on the web mid-depth axis
            // that GetSumAy uses.
            var layers = GetDeckReinforcementLayers(AreaDivisor, mMember.GetWebDepth() / 2);
            double sumA = mMember.GetSumA() + layers[0, 0] + layers[1, 0];
            double sumAy = mMember.GetSumAy() + layers[0, 0] * layers[0, 1] + layers[1, 0] * layers[1, 1];

            // Example: steel A = 50 with A·y = −100, and layers of 3 at 34 and 3 at 36, give 110 /
            // 56 ≈ 1.96. With the divisor 3 the layers become 1 and 1, giving −30 / 52 ≈ −0.58.
            return sumAy / sumA;
        }

        private double? GetISectLR(IIntermediateResult YNA, double AreaDivisor)
        {
            if (mMember == null || YNA == null)
            {
                return null;
            }

            // The layers are rebuilt with the same divisor the axis used. Otherwise the inertia
            // would be taken about an axis computed for different areas.
            var layers = GetDeckReinforcementLayers(AreaDivisor, mMember.GetWebDepth() / 2);
            double yNA = YNA.Value;

            // Each layer adds only A·d², because its own inertia is taken as zero.
            return mMember.GetSumAD2(yNA) + mMember.GetSumIO()
                + layers[0, 0] * Math.Pow(layers[0, 1] - yNA, 2) + layers[1, 0] * Math.Pow(layers[1, 1] - yNA, 2);
        }

        #endregion

        #region Tubs

        /// <summary>
        /// Here the bottom distance is the axis itself, measured from the bottom of the bottom
        /// flange. It comes first because the top distance and the inertia both read mYBottomLRN.
        /// </summary>
        private void ComputeSteelAndLRShortTermPropsTubs()
        {
            mYBottomLRN = mResultCalculator.CalculateIntermediateResult(GetYBottomLRNTub);
            mYTopLRN = mResultCalculator.CalculateIntermediateResult(GetYTopLRNTub);
            mISectLRN = mResultCalculator.CalculateIntermediateResult(GetISectLRNTub);
            mSSteelBottomLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLRNTub);
            mSSteelTopLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLRNTub);
        }

        private void ComputeSteelAndLRLongTermPropsTubs()
        {
            mYBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetYBottomLR3NTub);
            mYTopLR3N = mResultCalculator.CalculateIntermediateResult(GetYTopLR3NTub);
            mISectLR3N = mResultCalculator.CalculateIntermediateResult(GetISectLR3NTub);
            mSSteelBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomLR3NTub);
            mSSteelTopLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopLR3NTub);
        }

        /// <summary>
        /// In the noncomposite tub case the LR fields take the tub bare-steel values, so the LR
        /// moduli equal the steel-only ones.
        /// </summary>
        private void ComputeSteelAndLRShortTermPropsNonCompositeTubs()
        {
            mYBottomLRN = mResultCalculator.CalculateIntermediateResult(GetYBottomTub);
            mYTopLRN = mResultCalculator.CalculateIntermediateResult(GetYTopTub);
            mISectLRN = mResultCalculator.CalculateIntermediateResult(GetISectTub);
            mSSteelBottomLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);
            mSSteelTopLRN = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
        }

        private void ComputeSteelAndLRLongTermPropsNonCompositeTubs()
        {
            mYBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetYBottomTub);
            mYTopLR3N = mResultCalculator.CalculateIntermediateResult(GetYTopTub);
            mISectLR3N = mResultCalculator.CalculateIntermediateResult(GetISectTub);
            mSSteelBottomLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelBottomTub);
            mSSteelTopLR3N = mResultCalculator.CalculateIntermediateResult(GetSSteelTopTub);
        }

        /// <summary>
        /// Tub axis height above the bottom of the bottom flange, the reinforcement at full area.
        /// </summary>
        private double? GetYBottomLRNTub()
        {
            if (mMember == null)
            {
                return null;
            }

            // Base is the bottom flange thickness plus the left web height. That is the top of the
            // left web above the bottom of the bottom flange, which puts the layers on the same
            // axis as the YBar values.
            var layers = GetDeckReinforcementLayers(1.0, mMember.GetFlangeBottomThickness() + mMember.GetLeftWebHeight());
            double sumA = layers[0, 0] + layers[1, 0] + mMember.GetAreaTopFlangeLeft() + mMember.GetAreaTopFlangeRight()
                + mMember.GetAreaWebLeft() + mMember.GetAreaWebRight() + mMember.GetAreaBottomFlange();
            double sumAy = layers[0, 0] * layers[0, 1] + layers[1, 0] * layers[1, 1]
                + mMember.GetAreaTopFlangeLeft() * mMember.GetYBarTopFlangeLeft() + mMember.GetAreaTopFlangeRight() * mMember.GetYBarTopFlangeRight()
                + mMember.GetAreaWebLeft() * mMember.GetYBarWebLeft() + mMember.GetAreaWebRight() * mMember.GetYBarWebRight()
                + mMember.GetAreaBottomFlange() * mMember.GetYBarBottomFlange();

            // When the total area is zero, this returns Double.MaxValue instead of dividing by
            // zero. The top distance and the inertia then use that value as it is.
            return sumA != 0.0 ? sumAy / sumA : Double.MaxValue;
        }

        private double? GetYTopLRNTub()
        {
            if (mMember == null || mYBottomLRN == null)
            {
                return null;
            }

            // The full left-side height less the axis height gives the top distance. Example: 1 +
            // 60 + 1.5 − 40 = 22.5.
            return mMember.GetLeftTopFlangeThick() + mMember.GetLeftWebHeight() + mMember.GetFlangeBottomThickness() - mYBottomLRN.Value;
        }

        private double? GetISectLRNTub()
        {
            if (mMember == null || mYBottomLRN == null)
            {
                return null;
            }

            var layers = GetDeckReinforcementLayers(1.0, mMember.GetFlangeBottomThickness() + mMember.GetLeftWebHeight());
            double y = mYBottomLRN.Value;

            // Parallel-axis sum about the tub axis for the two layers and the five plates, plus
            // each plate's own I0. The layers add no own inertia.
            return layers[0, 0] * Math.Pow(y - layers[0, 1], 2) + layers[1, 0] * Math.Pow(y - layers[1, 1], 2)
                + mMember.GetAreaTopFlangeLeft() * Math.Pow(y - mMember.GetYBarTopFlangeLeft(), 2)
                + mMember.GetAreaTopFlangeRight() * Math.Pow(y - mMember.GetYBarTopFlangeRight(), 2)
                + mMember.GetAreaWebLeft() * Math.Pow(y - mMember.GetYBarWebLeft(), 2)
                + mMember.GetAreaWebRight() * Math.Pow(y - mMember.GetYBarWebRight(), 2)
                + mMember.GetAreaBottomFlange() * Math.Pow(y - mMember.GetYBarBottomFlange(), 2)
                + mMember.GetI0TopFlangeLeft() + mMember.GetI0TopFlangeRight() + mMember.GetI0WebLeft() + mMember.GetI0WebRight() + mMember.GetI0BottomFlange();
        }

        /// <summary>
        /// These use the shared GetModulus, so a null inertia or distance leaves the modulus null.
        /// </summary>
        private double? GetSSteelBottomLRNTub() { return GetModulus(mISectLRN, mYBottomLRN); }
        private double? GetSSteelTopLRNTub() { return GetModulus(mISectLRN, mYTopLRN); }

        #endregion

        /// <summary>
        /// Writes which point and force the results at Index belong to to the debug output.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        private void TraceDebugData(ILRFD06MemberDesignResults Results, int Index)
        {
            // The Conditional attribute removes every call to this method outside DEBUG builds. It
            // reads mMember and mForce, so those must be set whenever a DEBUG build calls it.
            System.Diagnostics.Debug.WriteLine("LRFD results " + Index + " of " + Results.Forces.Count + ": " + mMember.POIName + ", " + mForce.Name + ", " + mForce.LimitState);
        }
    }
}
