/*
 * Computes coefficients and longitudinal warping stresses for a tub section under fatigue loading,
 * and runs the service limit state flange checks. Two static tables, filled by
 * InitialiseCtInterpItems and InitialiseCwInterpItems, are read by LinInterpolate using the beta
 * term times the internal diagonal spacing together with the Q value. The resulting coefficients
 * are cached in fields that the stress getters read later, so each coefficient must be computed
 * before the stresses that use it. ComputeServiceLimitState computes the flange stresses first and
 * picks its checks by whether the section is composite. In design optimisation mode it also raises
 * flange-size flags and records the largest ratio with its reference.
 */
using System;
using System.Collections.Generic;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
	{
		/// <summary>
		/// Appends 45 entries to the static Ct table: five blocks of nine, one block per second
		/// argument (1, 10, 100, 1000, 10000), with the first argument rising from 0.1 to 5.0
		/// inside each block. LinInterpolate relies on this order, because it only interpolates
		/// between neighbouring entries that share a Q. Calling it twice would append a second copy
		/// of every entry. The int return carries no information beyond the fixed value 1.
		/// </summary>
		private static int InitialiseCtInterpItems()
		{
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 1, 0.6));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 1, 0.6));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 1, 0.6));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 1, 0.6));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 1, 0.6));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 1, 0.6));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(1, 1, 0.6));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 1, 0.75));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 1, 1));

			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 10, 0.2));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 10, 0.2));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 10, 0.2));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 10, 0.2));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 10, 0.2));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 10, 0.22));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(1, 10, 0.25));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 10, 0.75));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 10, 1));

			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 100, 0.03));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 100, 0.03));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 100, 0.04));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 100, 0.041));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 100, 0.045));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 100, 0.048));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(1, 100, 0.1));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 100, 0.75));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 100, 1));

			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 1000, 0.006));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 1000, 0.007));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 1000, 0.008));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 1000, 0.01));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 1000, 0.015));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 1000, 0.03));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(1, 1000, 0.1));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 1000, 0.75));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 1000, 1));

			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 10000, 0.0002));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 10000, 0.0002));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 10000, 0.0003));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 10000, 0.0005));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 10000, 0.01));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 10000, 0.0125));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(1, 10000, 0.1));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 10000, 0.75));
			mArrCtInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 10000, 1));
			return 1;
		}

		/// <summary>
		/// Looks up the Ct coefficient at x = beta × LCFDiagInternalSpacingTub and the stored Q. It
		/// returns null, rather than a number, when the member, beta or Q is missing, so the stress
		/// getters that need Ct can tell a missing input from a zero value.
		/// </summary>
		private double? GetCtFatigueTub()
		{
			if (this.mMember == null ||
				this.mBetaFatigueWarpStressTub == null ||
				this.mQFatigueTub == null)
				return null;

			double betaFatigueWarpStressTubVal = mBetaFatigueWarpStressTub.Value;
			double qFatigueTubVal = mQFatigueTub.Value;
			double lcfDiagInternalSpacingTubVal = this.mMember.LCFDiagInternalSpacingTub;

			double ctFatigueTub = this.LinInterpolate(betaFatigueWarpStressTubVal * lcfDiagInternalSpacingTubVal, qFatigueTubVal, mArrCtInterpItems);

			return ctFatigueTub;
		}

		private double? GetSigmaTTopFatigueTub()
		{
			if (this.mMember == null ||
				this.mCtFatigueTub == null ||
				this.mFdTopFatigueTub == null ||
				this.mBetaFatigueWarpStressTub == null)
				return null;

			double ctFatigueTubVal = this.mCtFatigueTub.Value;
			double betaFatigueWarpStressTubVal = this.mBetaFatigueWarpStressTub.Value;
			double fdFatigueTubTopVal = this.mFdTopFatigueTub.Value;
			// The two web top offsets are added together to give the web width used as the lever
			// arm in the denominator.
			double bothWebsWidthTub = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			// The dead-load moment is built from force entries 3 and 4. A null entry counts as 0,
			// and entry 4 is added as an absolute value. For example, Mx[3] = 100 and Mx[4] = −40
			// give 140.
			double deadLoadMxForcePos = mForce.Mx[3] == null ? 0 : mForce.Mx[3].Value;
			double deadLoadMxForceNeg = mForce.Mx[4] == null ? 0 : mForce.Mx[4].Value;
			double deadLoadMxForce = deadLoadMxForcePos + Math.Abs(deadLoadMxForceNeg);

			double sigmaTopFatigueVal = 0;
			// A zero total web width leaves the stress at 0 instead of dividing by zero. In that
			// case the result is a real 0, not null.
			if (bothWebsWidthTub != 0)
				sigmaTopFatigueVal = ctFatigueTubVal * fdFatigueTubTopVal * betaFatigueWarpStressTubVal * deadLoadMxForce / (2.0 * bothWebsWidthTub);

			return sigmaTopFatigueVal;
		}

		/// <summary>
		/// Mirrors GetSigmaTTopFatigueTub and differs only in using the bottom-flange fd factor in
		/// place of the top one.
		/// </summary>
		private double? GetSigmaTBottomFatigueTub()
		{
			if (this.mMember == null ||
				this.mCtFatigueTub == null ||
				this.mFdBottomFatigueTub == null ||
				this.mBetaFatigueWarpStressTub == null)
				return null;

			double ctFatigueTubVal = this.mCtFatigueTub.Value;
			double betaFatigueWarpStressTubVal = this.mBetaFatigueWarpStressTub.Value;
			double fdFatigueTubBottomVal = this.mFdBottomFatigueTub.Value;
			double bothWebsWidthTub = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			double deadLoadMxForcePos = mForce.Mx[3] == null ? 0 : mForce.Mx[3].Value;
			double deadLoadMxForceNeg = mForce.Mx[4] == null ? 0 : mForce.Mx[4].Value;
			double deadLoadMxForce = deadLoadMxForcePos + Math.Abs(deadLoadMxForceNeg);

			double sigmaBottomFatigueVal = 0;
			if (bothWebsWidthTub != 0)
				sigmaBottomFatigueVal = ctFatigueTubVal * fdFatigueTubBottomVal * betaFatigueWarpStressTubVal * deadLoadMxForce / (2.0 * bothWebsWidthTub);

			return sigmaBottomFatigueVal;
		}

		/// <summary>
		/// Cw must be stored first, because both sigma getters return null until mCwFatigueTub
		/// holds a value.
		/// </summary>
		private void ComputeLongitudinalBendingStressesDueToLongWarping()
		{
			mCwFatigueTub = mResultCalculator.CalculateIntermediateResult(GetCwFatigueTub);
			mSigmaWTopFatigueTub = mResultCalculator.CalculateIntermediateResult(GetSigmaWTopFatigueTub);
			mSigmaWBottomFatigueTub = mResultCalculator.CalculateIntermediateResult(GetSigmaWBottomFatigueTub);
		}

		/// <summary>
		/// Fills the Cw table in the same block layout as the Ct table, with nine entries per Q and
		/// blocks in rising Q. LinInterpolate depends on this ordering here as well.
		/// </summary>
		private static int InitialiseCwInterpItems()
		{
			//1:
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 1, 0.9));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 1, 0.9));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 1, 0.9));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 1, 0.9));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 1, 0.9));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 1, 0.9));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(1, 1, 0.95));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 1, 1.05));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 1, 1));

			//10:
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 10, 0.55));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 10, 0.55));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 10, 0.55));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 10, 0.6));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 10, 0.65));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 10, 0.7));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(1, 10, 0.75));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 10, 1.05));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 10, 1));

			//100:
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 100, 0.35));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 100, 0.38));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 100, 0.41));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 100, 0.42));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 100, 0.45));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 100, 0.48));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(1, 100, 0.55));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 100, 1.05));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 100, 1));

			//1000:
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 1000, 0.13));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 1000, 0.15));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 1000, 0.2));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 1000, 0.25));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 1000, 0.3));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 1000, 0.5));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(1, 1000, 0.55));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 1000, 1.05));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 1000, 1));

			//10000
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.1, 10000, 0.12));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.2, 10000, 0.15));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.3, 10000, 0.2));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.4, 10000, 0.25));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.5, 10000, 0.3));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(0.75, 10000, 0.5));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(1, 10000, 0.55));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(3.5, 10000, 1.05));
			mArrCwInterpItems.Add(new CLongWarpStressesInterpItem(5.0, 10000, 1));
			return 1;
		}

		/// <summary>
		/// Does the same lookup as GetCtFatigueTub, with the same null rules, but reads the Cw
		/// table.
		/// </summary>
		private double? GetCwFatigueTub()
		{
			if (this.mMember == null ||
				this.mBetaFatigueWarpStressTub == null ||
				this.mQFatigueTub == null)
				return null;

			double betaFatigueWarpStressTubVal = mBetaFatigueWarpStressTub.Value;
			double qFatigueTubVal = mQFatigueTub.Value;
			double lcfDiagInternalSpacingTubVal = this.mMember.LCFDiagInternalSpacingTub;

			double cwFatigueTub = this.LinInterpolate(betaFatigueWarpStressTubVal * lcfDiagInternalSpacingTubVal, qFatigueTubVal, mArrCwInterpItems);

			return cwFatigueTub;
		}

		/// <summary>
		/// Resolves a coefficient from a table in a fixed order. An empty or null list gives 0.
		/// Next comes an exact match on both inputs within 1e-6. Then the last entry is used when
		/// both inputs lie strictly beyond it, and the first entry when both lie strictly below it.
		/// Last comes interpolation in BetaL inside a matching Q block. For example, BetaL 6 with Q
		/// 20000 returns the last entry's value. BetaL 6 with Q 10 is beyond the table in only one
		/// input, finds no bracketing pair, and returns 0.
		/// </summary>
		private double LinInterpolate(double BetaL, double Q, List<CLongWarpStressesInterpItem> listOfItems)
		{
			if (listOfItems == null || listOfItems.Count == 0)
			{
				return 0;
			}

			for (int ii = 0; ii < listOfItems.Count; ii++)
			{
				// The 1e-6 tolerance lets computed products such as 0.3 land on the tabulated 0.3
				// even with floating-point error.
				if (Math.Abs(BetaL - listOfItems[ii].BetaL) < 1e-6 &&
					Math.Abs(Q - listOfItems[ii].Q) < 1e-6)
				{
					return listOfItems[ii].Ct_w;
				}
			}

			// This clamp needs both BetaL and Q to exceed the last entry, which in both tables
			// here is the block with the largest Q and BetaL.
			if (listOfItems[listOfItems.Count - 1].BetaL < BetaL &&
				Math.Abs(BetaL - listOfItems[listOfItems.Count - 1].BetaL) > 1e-6 &&
				listOfItems[listOfItems.Count - 1].Q < Q &&
				Math.Abs(Q - listOfItems[listOfItems.Count - 1].Q) > 1e-6)
			{
				return listOfItems[listOfItems.Count - 1].Ct_w;
			}

			if (listOfItems[0].BetaL > BetaL &&
				Math.Abs(BetaL - listOfItems[0].BetaL) > 1e-6 &&
				listOfItems[0].Q > Q &&
				Math.Abs(Q - listOfItems[0].Q) > 1e-6)
			{
				return listOfItems[0].Ct_w;
			}

			// Interpolation only happens between consecutive list entries of the same Q group
			// whose Q matches the input and whose BetaL values bracket the input strictly, and
			// only BetaL drives the interpolated value. Q only selects the pair of rows. Because
			// the tables list every BetaL for one Q before moving to the next Q, neighbouring
			// entries in one group share a Q. An input with Q between tabulated rows finds no
			// bracketing pair and falls through to 0.
			for (int ii = 0; ii < listOfItems.Count - 1; ii++)
			{
				if (listOfItems[ii].BetaL < BetaL &&
					Math.Abs(BetaL - listOfItems[ii].BetaL) > 1e-6 &&
					listOfItems[ii].Q == listOfItems[ii + 1].Q &&
					Math.Abs(Q - listOfItems[ii].Q) < 1e-6 &&
					listOfItems[ii + 1].BetaL > BetaL &&
					Math.Abs(BetaL - listOfItems[ii + 1].BetaL) > 1e-6 &&
					listOfItems[ii + 1].Q <= Q + 1e-6 &&
					Math.Abs(Q - listOfItems[ii + 1].Q) < 1e-6)
				{
					double valXMin = listOfItems[ii].BetaL;
					double valYMin = listOfItems[ii].Ct_w;
					double valXMax = listOfItems[ii + 1].BetaL;
					double valYMax = listOfItems[ii + 1].Ct_w;
					double valXInt = BetaL;
					// This is a straight-line interpolation. In the Ct table, BetaL 2.25 with Q 10
					// falls between (1, 0.25) and (3.5, 0.75). The result is 0.25 + 0.5 × 1.25 /
					// 2.5 = 0.5.
					double CtCalc = valYMin + (valYMax - valYMin) * (valXInt - valXMin) / (valXMax - valXMin);
					return CtCalc;
				}
			}
			return 0;
		}

		/// <summary>
		/// Computes the warping stress at the top as Cw × y × M / (I × beta × web width). The
		/// values come from the neutral-axis distance, the section inertia and the same dead-load
		/// moment used by the transverse stress getters.
		/// </summary>
		private double? GetSigmaWTopFatigueTub()
		{
			if (this.mMember == null ||
				this.mForce == null ||
				this.mCwFatigueTub == null ||
				this.mYTopN == null ||
				this.mISectN == null ||
                this.mBetaFatigueWarpStressTub == null)
				return null;

			double val = 0;
			double cwFatigueTubVal = this.mCwFatigueTub.Value;
			// The left top flange thickness is subtracted from the top neutral-axis distance, so y
			// is measured to the inner face of the flange.
			double yTopNVal = this.mYTopN.Value - this.mMember.GetLeftTopFlangeThick();
			double iSectionNVal = this.mISectN.Value;
			double bfLTubVal = mBetaFatigueWarpStressTub.Value;
			double bothWebsWidthTubVal = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			double deadLoadMxForcePos = mForce.Mx[3] == null ? 0 : mForce.Mx[3].Value;
			double deadLoadMxForceNeg = mForce.Mx[4] == null ? 0 : mForce.Mx[4].Value;
			double deadLoadMxForce = deadLoadMxForcePos + Math.Abs(deadLoadMxForceNeg);
			// If any denominator factor is zero, the result stays at 0 and no division happens.
			// For example, Cw 0.5, y 10, M 140, I 1000, beta 0.01 and width 20 give 700 / 200 =
			// 3.5.
			if (iSectionNVal * bfLTubVal * bothWebsWidthTubVal != 0)
				val = cwFatigueTubVal * yTopNVal * deadLoadMxForce / (iSectionNVal * bfLTubVal * bothWebsWidthTubVal);

			return val;
		}

		/// <summary>
		/// Mirrors the top version, using the bottom neutral-axis distance less the bottom flange
		/// thickness.
		/// </summary>
		private double? GetSigmaWBottomFatigueTub()
		{
			if (this.mMember == null ||
				this.mForce == null ||
				this.mCwFatigueTub == null ||
				this.mYBottomN == null ||
				this.mISectN == null ||
				this.mBetaFatigueWarpStressTub == null)
				return null;

			double val = 0;
			double cwFatigueTubVal = this.mCwFatigueTub.Value;
			double yBottomNVal = this.mYBottomN.Value - this.mMember.GetFlangeBottomThickness();
			double iSectionNVal = this.mISectN.Value;
			double bfLTubVal = mBetaFatigueWarpStressTub.Value;
			double bothWebsWidthTubVal = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			double deadLoadMxForcePos = mForce.Mx[3] == null ? 0 : mForce.Mx[3].Value;
			double deadLoadMxForceNeg = mForce.Mx[4] == null ? 0 : mForce.Mx[4].Value;
			double deadLoadMxForce = deadLoadMxForcePos + Math.Abs(deadLoadMxForceNeg);
			if (iSectionNVal * bfLTubVal * bothWebsWidthTubVal != 0)
				val = cwFatigueTubVal * yBottomNVal * deadLoadMxForce / (iSectionNVal * bfLTubVal * bothWebsWidthTubVal);

			return val;
		}

		/// <summary>
		/// Ff bottom and Ff top are computed first, because GetFc_6_10_4_2_2_4 later reads
		/// whichever one matches the flexure sign. A composite section gets checks -1 and -2. Any
		/// other section gets both parts of check -3.
		/// </summary>
		private void ComputeServiceLimitState()
		{
			this.CalculateFfBottom();
			this.CalculateFfTop();
			if (mForce.IsCompositeSection)
			{
				this.CalculateCheck_6_10_4_2_2_1();
				this.CalculateCheck_6_10_4_2_2_2();

				if (IsDesignOptimisationMode)
				{
					// A ratio above 1 only sets a flag asking for a larger flange. The flags are
					// never cleared here, so a flag set by an earlier check stays set.
					if (mCheck_6_10_4_2_2_1 != null && mCheck_6_10_4_2_2_1.Ratio > 1)
					{
						mIncreaseTopFlangeSize = true;
					}

					// The critical ratio is replaced only when it is strictly larger. On a tie,
					// the reference recorded first is kept.
					if (mCheck_6_10_4_2_2_1 != null && mCriticalDesOptRatio < mCheck_6_10_4_2_2_1.Ratio)
					{
						mCriticalDesOptRatio = mCheck_6_10_4_2_2_1.Ratio;
						mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_4_2_2_1;
					}

					if (mCheck_6_10_4_2_2_2 != null && mCheck_6_10_4_2_2_2.Ratio > 1)
					{
						mIncreaseBottomFlangeSize = true;
					}

					if (mCheck_6_10_4_2_2_2 != null && mCriticalDesOptRatio < mCheck_6_10_4_2_2_2.Ratio)
					{
						mCriticalDesOptRatio = mCheck_6_10_4_2_2_2.Ratio;
						mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_4_2_2_2;
					}
				}
			}
			else
			{
				this.CalculateCheck_6_10_4_2_2_3_Bottom();
				this.CalculateCheck_6_10_4_2_2_3_Top();

				if (IsDesignOptimisationMode)
				{
					if (mCheck_6_10_4_2_2_3_Top != null && mCheck_6_10_4_2_2_3_Top.Ratio > 1)
					{
						mIncreaseTopFlangeSize = true;
					}

					if (mCheck_6_10_4_2_2_3_Top != null && mCriticalDesOptRatio < mCheck_6_10_4_2_2_3_Top.Ratio)
					{
						mCriticalDesOptRatio = mCheck_6_10_4_2_2_3_Top.Ratio;
						mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_4_2_2_3_TOP_FLANGE;
					}

					if (mCheck_6_10_4_2_2_3_Bottom != null && mCheck_6_10_4_2_2_3_Bottom.Ratio > 1)
					{
						mIncreaseBottomFlangeSize = true;
					}

					if (mCheck_6_10_4_2_2_3_Bottom != null && mCriticalDesOptRatio < mCheck_6_10_4_2_2_3_Bottom.Ratio)
					{
						mCriticalDesOptRatio = mCheck_6_10_4_2_2_3_Bottom.Ratio;
						mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_4_2_2_3_BOTTOM_FLANGE;
					}
				}
			}

			// Check -4 is skipped only when the section is composite, the flexure is positive and
			// the D/tw ratio exists and is at most 1. A ratio of 0.8 skips the check. A ratio of
			// 1.2, a missing ratio or a NaN ratio runs it.
			if (!mForce.IsCompositeSection || !IsFlexurePositiveAccStresses || mDPerTw == null || !(mDPerTw.Ratio <= 1))
			{
				this.CalculateCheck_6_10_4_2_2_4();

				// The Fc value is computed after the check itself, and it needs mFfBottom or
				// mFfTop from the start of this method.
				mFc_6_10_4_2_2_4 = mResultCalculator.CalculateIntermediateResult(GetFc_6_10_4_2_2_4);

				if (IsDesignOptimisationMode)
				{
					if (mCheck_6_10_4_2_2_4 != null && mCheck_6_10_4_2_2_4.Ratio > 1)
					{
						mIncreaseCompressionFlangeSize = true;
					}

					if (mCheck_6_10_4_2_2_4 != null && mCriticalDesOptRatio < mCheck_6_10_4_2_2_4.Ratio)
					{
						mCriticalDesOptRatio = mCheck_6_10_4_2_2_4.Ratio;
						mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_4_2_2_4;
					}
				}
			}
		}

		/// <summary>
		/// Returns the bottom Ff under negative flexure and the top Ff otherwise. It returns null
		/// when the chosen value is missing, and in that case the reference is not stamped.
		/// </summary>
		private double? GetFc_6_10_4_2_2_4()
		{
			double val;

			if (IsFlexureNegativeAccStresses)
			{
				if (mFfBottom == null)
					return null;

				val = mFfBottom.Value;
			}
			else
			{
				if (mFfTop == null)
					return null;

				val = mFfTop.Value;
			}

			// The reference is stamped only once a value is known, so a null result leaves no
			// equation reference behind.
			this.StampReference(ELRFD06Reference.EQ_6_10_4_2_2_4);

			return val;
		}

		/// <summary>
		/// Stores the result of GetFfBottom through the result calculator, in the same way the
		/// other intermediate values are stored.
		/// </summary>
		private void CalculateFfBottom()
		{
			mFfBottom = mResultCalculator.CalculateIntermediateResult(GetFfBottom);
		}
	}
}
