/*
 * Computes and caches load-rating results for tub girders under the current force record and limit
 * state, for both flexure and shear. For each of the two, a controlling resistance is computed
 * first through mResultCalculator. Its attached references then select which dead-load and
 * live-load effects enter the rating factor (resistance minus dead effects, divided by live
 * effect). The DC1/DC2/DW/LL reporting fields shared by the class are reset and filled by the
 * factor methods, and the reporting getters return whatever the most recent factor computation
 * left in them.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
	{
		#region Tub methods
		/// <summary>
		/// Compute and cache the load rating moment resistance
		/// for tub girders.
		/// </summary>
		private void ComputeMomentLRFactorTub()
		{
			// The resistance must be cached before the factor runs, because
			// GetControllingMomentLRFactorTub reads mControllingLRMomentResistanceTub and returns
			// null while it is null.
			mControllingLRMomentResistanceTub = 
				mResultCalculator.CalculateIntermediateResult
				(new DResultFunction(this.GetControllingLRMomentResistanceTub));
			// The factor walks the references of the cached resistance to decide which stresses or
			// moments to use, so it relies on the resistance having been stamped in the call just
			// above.
			mControllingMomentLRFactorTub = 
				mResultCalculator.CalculateIntermediateResult
				(new DResultFunction(this.GetControllingMomentLRFactorTub));
		}

		/// <summary>
		/// Same two-step pattern as the moment case: GetControllingShearLRFactorTub returns null
		/// unless mControllingLRShearResistanceTub has already been set.
		/// </summary>
		private void ComputeShearLRFactorTub()
		{
			//compute shear components first
			mControllingLRShearResistanceTub = 
				mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetControllingLRShearResistanceTub));
			//then the load factor rating
			mControllingShearLRFactorTub = 
				mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetControllingShearLRFactorTub));
		}

		#region Tub Helper Methods
		/// <summary>
		/// Get the controlling load rating moment resistance for tub sections
		/// </summary>
		/// <returns></returns>
		private double? GetControllingLRMomentResistanceTub()
		{
			// Without a member or a force record there is no limit state to branch on, so no
			// resistance is produced.
			if ((null == mMember) || (null == mForce)) return null;

			// Stays null when the limit state is neither strength nor service, or when no
			// applicable check has a resistance value; the caller then gets null.
			double? n = null;
			// Construction is grouped with the five strength states, so it uses the phi-factored
			// nominal resistances below.
			bool isStrengthLimitState = ((mForce.LimitState == ELimitState.Strength_1)
				|| (mForce.LimitState == ELimitState.Strength_2)
				|| (mForce.LimitState == ELimitState.Strength_3)
				|| (mForce.LimitState == ELimitState.Strength_4)
				|| (mForce.LimitState == ELimitState.Strength_5)
				|| (mForce.LimitState == ELimitState.Construction));

			//these are dependent on critical stress so check is not needed
			bool isServLimitState = ((mForce.LimitState == ELimitState.Service_1)
			  || (mForce.LimitState == ELimitState.Service_2)
			  || (mForce.LimitState == ELimitState.Service_3)
			  || (mForce.LimitState == ELimitState.Service_4));

			// A candidate replaces the current one only when its ratio is strictly larger than the
			// best so far, so on a tie the earlier check in this sequence stays in control.
			if (isStrengthLimitState)
			{
				//to be conservative, the inequalities should be evaluated with
				//the next element when they are equal
				double tempRatio = double.MinValue;
				// Default reference, kept only if no branch sets a resistance; it is stamped only
				// when n is non-null.
				ELRFD06Reference reference = ELRFD06Reference.ART_B_6_2_1;
				// tempRatio is updated even when the matching resistance is null. A later check
				// with a higher ratio but no resistance therefore moves the threshold yet leaves n
				// and reference from an earlier check.
				if ((null != mCheck_6_11_7_1_1_1_LeftTub)
					&& (tempRatio < mCheck_6_11_7_1_1_1_LeftTub.Ratio))
				{
					tempRatio = mCheck_6_11_7_1_1_1_LeftTub.Ratio;
					// Each branch multiplies the phi factor for flexure at the strength limit
					// state by its own nominal value. Example: phi 1.0 and Mn 5000 give n = 5000.
					if (null != mMnLeftTub)
					{
						double lsPhiFlexure = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
						n = lsPhiFlexure * mMnLeftTub.Value;
						reference = ELRFD06Reference.EQ_6_11_7_1_1_1;
					}
				}

				// Check ratios compared here and in the branches below come from the same double
				// scale, so a flange check can override the compact-section moment found above.
				if ((null != mCheck_6_11_7_2_1_1_LeftTub)
					&& (tempRatio < mCheck_6_11_7_2_1_1_LeftTub.Ratio))
				{
					tempRatio = mCheck_6_11_7_2_1_1_LeftTub.Ratio;
					if (null != mFnFlCLeftTub)
					{
						double lsPhiFlexure = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
						n = lsPhiFlexure * mFnFlCLeftTub.Value;
						reference = ELRFD06Reference.EQ_6_11_7_2_1_1;
					}
				}

				if ((null != mCheck_6_11_7_2_1_2_LeftTub)
					&& (tempRatio < mCheck_6_11_7_2_1_2_LeftTub.Ratio))
				{
					tempRatio = mCheck_6_11_7_2_1_2_LeftTub.Ratio;
					if (null != mFnFlTLeftTub)
					{
						double lsPhiFlexure = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
						n = lsPhiFlexure * mFnFlTLeftTub.Value;
						reference = ELRFD06Reference.EQ_6_11_7_2_1_2;
					}
				}

				// These two checks are not side-specific, unlike the three above, and are tested
				// last, so they control whenever their ratio is the largest.
				if ((null != mCheck_6_11_8_1_1_Tub)
					&& (tempRatio < mCheck_6_11_8_1_1_Tub.Ratio))
				{
					tempRatio = mCheck_6_11_8_1_1_Tub.Ratio;
					if (null != mFncTub)
					{
						double lsPhiFlexure = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
						n = lsPhiFlexure * mFncTub.Value;
						reference = ELRFD06Reference.EQ_6_11_8_1_1_1;
					}
				}

				if ((null != mCheck_6_11_8_1_2_Tub)
					&& (tempRatio < mCheck_6_11_8_1_2_Tub.Ratio))
				{
					tempRatio = mCheck_6_11_8_1_2_Tub.Ratio;
					if (null != mFntTub)
					{
						double lsPhiFlexure = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
						n = lsPhiFlexure * mFntTub.Value;
						reference = ELRFD06Reference.EQ_6_11_8_1_2_1;
					}
				}

				// The reference stamped describes whichever branch last set n, which is the check
				// with the highest ratio among those that had a resistance.
				if (n != null)
				{
					StampReference(reference);
				}
			}
			else if (isServLimitState)
			{
				//to be conservative, the inequalities should be evaluated with
				//the next element when they are equal
				double tempRatio = double.MinValue;
				// The service branch uses its own running maximum starting from double.MinValue,
				// independent of the strength branch above.
				ELRFD06Reference reference = ELRFD06Reference.ART_B_6_2_1;
				// The service resistance is a stress, 0.95 times Rh times the flange yield stress.
				// Example: Rh 1.0 and Fy 50 give 47.5.
				if ((null != mCheck_6_10_4_2_2_1_LeftTub)
					&& (tempRatio < mCheck_6_10_4_2_2_1_LeftTub.Ratio))
				{
					tempRatio = mCheck_6_10_4_2_2_1_LeftTub.Ratio;
					if (null != mRhLeftTub)
					{

						double RhLeftTub = mRhLeftTub.Value;

						double FyTopLeftTub = mMember.GetFyLeftTopFlange();

						n = 0.95 * RhLeftTub * FyTopLeftTub;
						reference = ELRFD06Reference.EQ_6_10_4_2_2_1;
					}
				}

				// Same formula as the previous branch but with the yield stress from
				// GetFyFlangeBottom; it overrides only when its check ratio is larger.
				if ((null != mCheck_6_10_4_2_2_2_LeftTub)
					&& (tempRatio < mCheck_6_10_4_2_2_2_LeftTub.Ratio))
				{
					tempRatio = mCheck_6_10_4_2_2_2_LeftTub.Ratio;
					if (null != mRhLeftTub)
					{

						double RhLeftTub = mRhLeftTub.Value;
						double FyBotLeftTub = mMember.GetFyFlangeBottom();

						n = 0.95 * RhLeftTub * FyBotLeftTub;
						reference = ELRFD06Reference.EQ_6_10_4_2_2_2;
					}

				}

				// The third service candidate takes the stored value directly, with no 0.95 or Rh
				// factor.
				if ((null != mCheck_6_10_4_2_2_4_LeftTub)
					&& (tempRatio < mCheck_6_10_4_2_2_4_LeftTub.Ratio))
				{
					tempRatio = mCheck_6_10_4_2_2_4_LeftTub.Ratio;
					if (null != mFcrwLeftTub)
					{
						// No phi factor is applied in the service branch; the factor method also
						// skips the LR phi multiplication for service references.
						n = mFcrwLeftTub.Value;
						reference = ELRFD06Reference.EQ_6_10_4_2_2_4;
					}
				}	

				if (n != null)
				{
					StampReference(reference);
				}
			} //if limit state strength else check for service check

			// Null when neither branch ran, when no check object was present, or when every
			// winning check lacked its resistance value.
			return n;

		}
		#endregion

		/// <summary>
		/// Get the controlling load rating moment factor for tub sections
		/// </summary>
		/// <returns></returns>
		private double? GetControllingMomentLRFactorTub()
		{
			// All reporting fields are cleared first, so an early null return or a reference that
			// matches nothing leaves zeros instead of values from a previous force record.
			DC1LrRep = 0.0;
			DC2LrRep = 0.0;
			DWLrRep = 0.0;
			LLLrRep = 0.0;

			flDC1LrRep = 0.0;
			flDC2LrRep = 0.0;
			flDWLrRep = 0.0;
			flLLLrRep = 0.0;

			// Needs the cached resistance from GetControllingLRMomentResistanceTub; its Value and
			// References drive everything below.
			if ((null == mMember) || (null == mForce) || (null == mControllingLRMomentResistanceTub)) return null;

			double? result = null;

			// Slots 0 to 4 of Mz are read as DC1, DC2, DW, positive live load and negative live
			// load; a null slot counts as zero.
			double mDC1 = (mForce.Mz[0] == null) ? 0.0 : mForce.Mz[0].Value;  //strongly typed
			double mDC2 = (mForce.Mz[1] == null) ? 0.0 : mForce.Mz[1].Value;
			double mDW = (mForce.Mz[2] == null) ? 0.0 : mForce.Mz[2].Value;
			double mLLNeg = (mForce.Mz[4] == null) ? 0.0 : mForce.Mz[4].Value;
			double mLLPos = (mForce.Mz[3] == null) ? 0.0 : mForce.Mz[3].Value;
			// With no live-load moment in either direction no rating can be formed, so the method
			// returns null and the reporting fields stay at zero.
			if ((mLLPos == 0.0) && (mLLNeg == 0.0))
				return null;

			bool isStrengthLimitState = ((mForce.LimitState == ELimitState.Strength_1) || (mForce.LimitState == ELimitState.Strength_2)
								|| (mForce.LimitState == ELimitState.Strength_3)
								|| (mForce.LimitState == ELimitState.Strength_4)
								|| (mForce.LimitState == ELimitState.Strength_5) || (mForce.LimitState == ELimitState.Construction));
			bool isServiceLimitState = ((mForce.LimitState == ELimitState.Service_1) || (mForce.LimitState == ELimitState.Service_2)
								|| (mForce.LimitState == ELimitState.Service_3) || (mForce.LimitState == ELimitState.Service_4));

			// In each strength case the loop stops at the first reference that matches one of the
			// listed values; unmatched references are skipped, and if none match, result stays
			// null.
			if (isStrengthLimitState)
			{
				// Matching on reference values ties each formula to the check that controlled in
				// GetControllingLRMomentResistanceTub.
				for (int i = 0; i < mControllingLRMomentResistanceTub.References.Count; ++i)
				{
					if ((mControllingLRMomentResistanceTub.References[i] != null) && (mControllingLRMomentResistanceTub.References[i].Value == 96))
					{
						// This case rates directly on moments: DC1 and DC2 are summed, and the
						// live load is the negative or positive envelope chosen by
						// IsFlexureNegativeAccStresses.
						double mDCp = mDC1 + mDC2;
						double mDWp = mDW;
						double mLLp;
						if (IsFlexureNegativeAccStresses == true)
						{
							mLLp = mLLNeg;
						}
						else
						{
							mLLp = mLLPos;
						}

						// The capacity is reduced by both LR phi factors before subtracting dead
						// load. Example: phi_C 0.95, phi_S 1.0 and resistance 1000 give mn = 950.
						double mn = (mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistanceTub.Value);
						// Flipping the capacity sign for negative live load keeps the ratio
						// positive. Example: mn 1000, DC -300, DW -100, LL -200 gives (-1000 + 300
						// + 100) / -200 = 3.0.
						if (mLLp < 0) mn *= -1;

						StampReference(ELRFD06Reference.MBE_4_2_1_1);

						// 999.99 is the rating returned when the live effect is zero, which avoids
						// a division by zero.
						result = 999.99;//just a large number

						if (mLLp != 0) // to provide immediate relief from  0 rating only when there is no live load
						{
							// Example: mn 950, DC 300, DW 100, LL 200 gives (950 - 300 - 100) /
							// 200 = 2.75.
							result = (mn - mDCp - mDWp) / mLLp;
						}

						// The reported components are the moments used in this case, so the report
						// matches the computed factor.
						DC1LrRep = mDC1;
						DC2LrRep = mDC2;
						DWLrRep = mDWp;
						LLLrRep = mLLp;
						break;
					}
					// From here on, the cases rate on precomputed stresses for a flange face
					// instead of moments; a missing stress field counts as zero.
					if ((mControllingLRMomentResistanceTub.References[i] != null) && (mControllingLRMomentResistanceTub.References[i].Value == 109))
					{

						double mDCp = 0;
						double mDWp = 0;
						double mLLp = 0;
						// Negative bending reads the bottom-face fields with the negative
						// live-load stress, and positive bending reads the top face with the
						// positive one.
						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC_Bot) mDCp = mLR_DC_Bot.Value;
							if (null != mLR_DW_Bot) mDWp = mLR_DW_Bot.Value;
							if (null != mLR_LLIm_Bot) mLLp = mLR_LLIm_Bot.Value;
						}
						else
						{
							if (null != mLR_DC_Top) mDCp = mLR_DC_Top.Value;
							if (null != mLR_DW_Top) mDWp = mLR_DW_Top.Value;
							if (null != mLR_LLIp_Top) mLLp = mLR_LLIp_Top.Value;
						}

						double mn = (mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistanceTub.Value);
						if (mLLp < 0) mn *= -1;

						StampReference(ELRFD06Reference.MBE_4_2_1_1);

						result = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							result = (mn - mDCp - mDWp) / mLLp;
						}

						// DC1 and DC2 are reported separately from the same face chosen above,
						// while the rating itself used their combined DC stress.
						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC1_Bot) DC1LrRep = mLR_DC1_Bot.Value;
							if (null != mLR_DC2_Bot) DC2LrRep = mLR_DC2_Bot.Value;
						}
						else
						{
							if (null != mLR_DC1_Top) DC1LrRep = mLR_DC1_Top.Value;
							if (null != mLR_DC2_Top) DC2LrRep = mLR_DC2_Top.Value;
						}

						DWLrRep = mDWp;
						LLLrRep = mLLp;
						break;
					}

					// This case mirrors the previous one with the faces swapped: top for negative
					// bending, bottom for positive.
					if ((mControllingLRMomentResistanceTub.References[i] != null) && (mControllingLRMomentResistanceTub.References[i].Value == 110))
					{

						double mDCp = 0;
						double mDWp = 0;
						double mLLp = 0;
						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC_Top) mDCp = mLR_DC_Top.Value;
							if (null != mLR_DW_Top) mDWp = mLR_DW_Top.Value;
							if (null != mLR_LLIm_Top) mLLp = mLR_LLIm_Top.Value;
						}
						else
						{
							if (null != mLR_DC_Bot) mDCp = mLR_DC_Bot.Value;
							if (null != mLR_DW_Bot) mDWp = mLR_DW_Bot.Value;
							if (null != mLR_LLIp_Bot) mLLp = mLR_LLIp_Bot.Value;
						}

						double mn = (mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistanceTub.Value);
						if (mLLp < 0) mn *= -1;

						StampReference(ELRFD06Reference.MBE_4_2_1_1);

						result = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							result = (mn - mDCp - mDWp) / mLLp;
						}

						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC1_Top) DC1LrRep = mLR_DC1_Top.Value;
							if (null != mLR_DC2_Top) DC2LrRep = mLR_DC2_Top.Value;
						}
						else
						{
							if (null != mLR_DC1_Bot) DC1LrRep = mLR_DC1_Bot.Value;
							if (null != mLR_DC2_Bot) DC2LrRep = mLR_DC2_Bot.Value;
						}

						DWLrRep = mDWp;
						LLLrRep = mLLp;
						break;
					}
					// Face selection here matches the case for reference value 109.
					if ((mControllingLRMomentResistanceTub.References[i] != null) && (mControllingLRMomentResistanceTub.References[i].Value == 140))
					{

						double mDCp = 0;
						double mDWp = 0;
						double mLLp = 0;
						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC_Bot) mDCp = mLR_DC_Bot.Value;
							if (null != mLR_DW_Bot) mDWp = mLR_DW_Bot.Value;
							if (null != mLR_LLIm_Bot) mLLp = mLR_LLIm_Bot.Value;
						}
						else
						{
							if (null != mLR_DC_Top) mDCp = mLR_DC_Top.Value;
							if (null != mLR_DW_Top) mDWp = mLR_DW_Top.Value;
							if (null != mLR_LLIp_Top) mLLp = mLR_LLIp_Top.Value;
						}

						double mn = (mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistanceTub.Value);
						if (mLLp < 0) mn *= -1;

						StampReference(ELRFD06Reference.MBE_4_2_1_1);

						result = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							result = (mn - mDCp - mDWp) / mLLp;
						}

						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC1_Bot) DC1LrRep = mLR_DC1_Bot.Value;
							if (null != mLR_DC2_Bot) DC2LrRep = mLR_DC2_Bot.Value;
						}
						else
						{
							if (null != mLR_DC1_Top) DC1LrRep = mLR_DC1_Top.Value;
							if (null != mLR_DC2_Top) DC2LrRep = mLR_DC2_Top.Value;
						}

						DWLrRep = mDWp;
						LLLrRep = mLLp;
						break;
					}
					// Face selection here matches the case for reference value 110.
					if ((mControllingLRMomentResistanceTub.References[i] != null) && (mControllingLRMomentResistanceTub.References[i].Value == 141))
					{

						double mDCp = 0;
						double mDWp = 0;
						double mLLp = 0;
						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC_Top) mDCp = mLR_DC_Top.Value;
							if (null != mLR_DW_Top) mDWp = mLR_DW_Top.Value;
							if (null != mLR_LLIm_Top) mLLp = mLR_LLIm_Top.Value;
						}
						else
						{
							if (null != mLR_DC_Bot) mDCp = mLR_DC_Bot.Value;
							if (null != mLR_DW_Bot) mDWp = mLR_DW_Bot.Value;
							if (null != mLR_LLIp_Bot) mLLp = mLR_LLIp_Bot.Value;
						}

						double mn = (mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRMomentResistanceTub.Value);
						if (mLLp < 0) mn *= -1;

						StampReference(ELRFD06Reference.MBE_4_2_1_1);

						result = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							result = (mn - mDCp - mDWp) / mLLp;
						}

						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC1_Top) DC1LrRep = mLR_DC1_Top.Value;
							if (null != mLR_DC2_Top) DC2LrRep = mLR_DC2_Top.Value;
						}
						else
						{
							if (null != mLR_DC1_Bot) DC1LrRep = mLR_DC1_Bot.Value;
							if (null != mLR_DC2_Bot) DC2LrRep = mLR_DC2_Bot.Value;
						}
						DWLrRep = mDWp;
						LLLrRep = mLLp;
						break;
					}
				} //for
			}
			else if (isServiceLimitState)
			{
				// Service cases use the resistance without LR phi factors; as in the strength
				// branch, the first matching reference ends the loop.
				for (int i = 0; i < mControllingLRMomentResistanceTub.References.Count; ++i)
				{
					// Both live-load directions are rated on the top face, and the smaller rating
					// governs.
					if ((null != mControllingLRMomentResistanceTub.References[i]) && (mControllingLRMomentResistanceTub.References[i].Value == 51))
					{
						double mDCp = 0.0;
						double mDWp = 0.0;
						double mLLp = 0.0;

						double mDCp1 = 0.0;
						double mDWp1 = 0.0;
						double mLLp1 = 0.0;

						double mDCp2 = 0.0;
						double mDWp2 = 0.0;
						double mLLp2 = 0.0;

						double mDCp3 = 0.0;
						if (null != mLR_DC_Top) mDCp = mLR_DC_Top.Value;
						if (null != mLR_DW_Top) mDWp = mLR_DW_Top.Value;
						if (null != mLR_LLIp_Top) mLLp = mLR_LLIp_Top.Value;
						// Example: resistance 47.5, DC 20, DW 5, positive LL 10 gives temp1 =
						// (47.5 - 20 - 5) / 10 = 2.25.
						double mn = mControllingLRMomentResistanceTub.Value; //no multiplication for service state
						if (mLLp < 0) mn *= -1;
						double temp1 = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							temp1 = (mn - mDCp - mDWp) / mLLp;
						}
						// The components behind temp1 are saved before mLLp is overwritten with
						// the negative live-load stress.
						if (null != mLR_DC1_Top) mDCp1 = mLR_DC1_Top.Value;
						if (null != mLR_DC2_Top) mDCp2 = mLR_DC2_Top.Value;
						mDWp1 = mDWp;
						mLLp1 = mLLp;


						// If the negative live-load field is null, mLLp keeps the positive value
						// and temp2 equals temp1.
						if (null != mLR_LLIm_Top) mLLp = mLR_LLIm_Top.Value;
						mn = mControllingLRMomentResistanceTub.Value; //no multiplication for service state
						if (mLLp < 0) mn *= -1;
						double temp2 = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							temp2 = (mn - mDCp - mDWp) / mLLp;
						}
						// mDCp3 holds the DC1 part for the second rating; both ratings use the
						// same DC2 field, so mDCp2 serves both.
						if (null != mLR_DC1_Top) mDCp3 = mLR_DC1_Top.Value;
						if (null != mLR_DC2_Top) mDCp2 = mLR_DC2_Top.Value;
						mDWp2 = mDWp;
						mLLp2 = mLLp;
						StampReference(ELRFD06Reference.MBE_4_2_1_1);

						// Example: temp1 2.25 and temp2 1.8 give a result of 1.8, and the reported
						// components come from the negative live-load case.
						result = Math.Min(temp1, temp2);
						// On a tie the else branch reports the second set of components; the
						// result value is the same either way.
						if (temp1 < temp2)
						{
							DC1LrRep = mDCp1;
							DC2LrRep = mDCp2;
							DWLrRep = mDWp1;
							LLLrRep = mLLp1;
						}
						else
						{
							DC1LrRep = mDCp3;
							DC2LrRep = mDCp2;
							DWLrRep = mDWp2;
							LLLrRep = mLLp2;

						}


						break;
					}
					// Same two-direction minimum as the previous case, but on the bottom-face
					// stress fields.
					if ((null != mControllingLRMomentResistanceTub.References[i]) && (mControllingLRMomentResistanceTub.References[i].Value == 52))
					{

						double mDCp = 0.0;
						double mDWp = 0.0;
						double mLLp = 0.0;

						double mDCp1 = 0.0;
						double mDWp1 = 0.0;
						double mLLp1 = 0.0;

						double mDCp2 = 0.0;
						double mDWp2 = 0.0;
						double mLLp2 = 0.0;

						double mDCp3 = 0.0;
						if (null != mLR_DC_Bot) mDCp = mLR_DC_Bot.Value;
						if (null != mLR_DW_Bot) mDWp = mLR_DW_Bot.Value;
						if (null != mLR_LLIp_Bot) mLLp = mLR_LLIp_Bot.Value;
						double mn = mControllingLRMomentResistanceTub.Value; //no multiplication for service state
						if (mLLp < 0) mn *= -1;
						double temp1 = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							temp1 = (mn - mDCp - mDWp) / mLLp;
						}
						if (null != mLR_DC1_Bot) mDCp1 = mLR_DC1_Bot.Value;
						if (null != mLR_DC2_Bot) mDCp2 = mLR_DC2_Bot.Value;
						mDWp1 = mDWp;
						mLLp1 = mLLp;
						if (null != mLR_LLIm_Bot) mLLp = mLR_LLIm_Bot.Value;
						mn = mControllingLRMomentResistanceTub.Value; //no multiplication for service state
						if (mLLp < 0) mn *= -1;
						double temp2 = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							temp2 = (mn - mDCp - mDWp) / mLLp;
						}
						if (null != mLR_DC1_Bot) mDCp3 = mLR_DC1_Bot.Value;
						if (null != mLR_DC2_Bot) mDCp2 = mLR_DC2_Bot.Value;
						mDWp2 = mDWp;
						mLLp2 = mLLp;
						StampReference(ELRFD06Reference.MBE_4_2_1_1);

						result = Math.Min(temp1, temp2);
						if (temp1 < temp2)
						{
							DC1LrRep = mDCp1;
							DC2LrRep = mDCp2;
							DWLrRep = mDWp1;
							LLLrRep = mLLp1;
						}
						else
						{
							DC1LrRep = mDCp3;
							DC2LrRep = mDCp2;
							DWLrRep = mDWp2;
							LLLrRep = mLLp2;

						}
						break;
					}
					// A single service rating whose face and live-load direction follow
					// IsFlexureNegativeAccStresses, like the strength case for reference value
					// 109.
					if ((mControllingLRMomentResistanceTub.References[i] != null) && (mControllingLRMomentResistanceTub.References[i].Value == 56))
					{

						double mDCp = 0;
						double mDWp = 0;
						double mLLp = 0;
						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC_Bot) mDCp = mLR_DC_Bot.Value;
							if (null != mLR_DW_Bot) mDWp = mLR_DW_Bot.Value;
							if (null != mLR_LLIm_Bot) mLLp = mLR_LLIm_Bot.Value;
						}
						else
						{
							if (null != mLR_DC_Top) mDCp = mLR_DC_Top.Value;
							if (null != mLR_DW_Top) mDWp = mLR_DW_Top.Value;
							if (null != mLR_LLIp_Top) mLLp = mLR_LLIp_Top.Value;
						}

						StampReference(ELRFD06Reference.MBE_4_2_1_1);
						// Unlike the strength cases, the reference is stamped here before the
						// rating is computed; only the stamping order differs.
						double mn = mControllingLRMomentResistanceTub.Value; //no multiplication for service state
						if (mLLp < 0) mn *= -1;

						result = 999.99;//just a large number
						if (mLLp != 0) // to provide relief from  0 rating only when there is no live load
						{
							result = (mn - mDCp - mDWp) / mLLp;
						}

						if (IsFlexureNegativeAccStresses == true)
						{
							if (null != mLR_DC1_Bot) DC1LrRep = mLR_DC1_Bot.Value;
							if (null != mLR_DC2_Bot) DC2LrRep = mLR_DC2_Bot.Value;
						}
						else
						{
							if (null != mLR_DC1_Top) DC1LrRep = mLR_DC1_Top.Value;
							if (null != mLR_DC2_Top) DC2LrRep = mLR_DC2_Top.Value;
						}

						DWLrRep = mDWp;
						LLLrRep = mLLp;
						break;
					}
				}
			}
			// Null when the limit state matched neither group or no reference matched; otherwise a
			// rating, or 999.99 when the chosen live effect was zero.
			return result;
		}


		/// <summary>
		/// Shear resistance is formed only for strength and construction states; service states
		/// return null, and so do their shear ratings.
		/// </summary>
		private double? GetControllingLRShearResistanceTub()
		{
			// Only the force record is checked here, because the member is not read in this
			// method.
			if (null == mForce) return null;

			double? v = null;

			//moved the evaluation to strength limit state for load rating since the members enters moment ranges with the same
			//magnitude of shear.

			bool isStrengthLimitState = ((mForce.LimitState == ELimitState.Strength_1)
				|| (mForce.LimitState == ELimitState.Strength_2)
				|| (mForce.LimitState == ELimitState.Strength_3)
				|| (mForce.LimitState == ELimitState.Strength_4)
				|| (mForce.LimitState == ELimitState.Strength_5)
				|| (mForce.LimitState == ELimitState.Construction));

			if (isStrengthLimitState)
			{
				//to be conservative, the inequalities should be evaluated with
				//the next element when they are equal
				ELRFD06Reference reference = ELRFD06Reference.ART_B_6_2_1;

				// All three inputs must be present. The weaker web governs, and the phi factor for
				// shear at the strength limit state scales it.
				if ((null != mCheck_6_10_9_1_Tub) && (null != mVnLeftTub) && (null != mVnRightTub))
				{
					//get the minimum in this section
					double minimumShear = Math.Min(mVnLeftTub.Value, mVnRightTub.Value);
					double lsPhiShear = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
					// Example: left Vn 800, right Vn 600 and phi 1.0 give v = 600.
					v = lsPhiShear * minimumShear;
					reference = ELRFD06Reference.EQ_6_10_9_1_1;
				}

				if (v != null)
				{
					StampReference(reference);
				}
			}

			return v;

		}

		/// <summary>
		/// Rates shear on per-web values built from vertical shear and torsional moment, and takes
		/// the lower of the positive and negative live-load ratings.
		/// </summary>
		private double? GetControllingShearLRFactorTub()
		{
			// Shear reporting fields are cleared on every call so that early returns report zeros.
			DC1LrRepShear = DC2LrRepShear = DWLrRepShear = LLLrRepShear = 0.0;
			if ((null == mMember) || (null == mForce) || (null == mControllingLRShearResistanceTub)) return null;

			double? v = null;

			// Slots 0 to 4 of Fy are read in the same order as the moment slots: DC1, DC2, DW,
			// positive live load, negative live load.
			double vDC1 = (mForce.Fy[0] == null) ? 0.0 : mForce.Fy[0].Value;  //strongly typed
			double vDC2 = (mForce.Fy[1] == null) ? 0.0 : mForce.Fy[1].Value;
			double vDW1 = (mForce.Fy[2] == null) ? 0.0 : mForce.Fy[2].Value;
			double vLLPos = (mForce.Fy[3] == null) ? 0.0 : mForce.Fy[3].Value;
			double vLLNeg = (mForce.Fy[4] == null) ? 0.0 : mForce.Fy[4].Value;
			// With no live-load shear in either direction the method returns null before reading
			// moments.
			if ((vLLPos == 0.0) && (vLLNeg == 0.0))
				return null;

			// The same slot order is read from Mx; these moments add a term to each web's shear
			// below.
			double mDC1 = (mForce.Mx[0] == null) ? 0.0 : mForce.Mx[0].Value;  //strongly typed
			double mDC2 = (mForce.Mx[1] == null) ? 0.0 : mForce.Mx[1].Value;
			double mDW1 = (mForce.Mx[2] == null) ? 0.0 : mForce.Mx[2].Value;
			double mLLPos = (mForce.Mx[3] == null) ? 0.0 : mForce.Mx[3].Value;
			double mLLNeg = (mForce.Mx[4] == null) ? 0.0 : mForce.Mx[4].Value;


			bool isStrengthLimitState = ((mForce.LimitState == ELimitState.Strength_1) || (mForce.LimitState == ELimitState.Strength_2)
								|| (mForce.LimitState == ELimitState.Strength_3)
								|| (mForce.LimitState == ELimitState.Strength_4)
								|| (mForce.LimitState == ELimitState.Strength_5) || (mForce.LimitState == ELimitState.Construction));
			if (isStrengthLimitState)
			{
				for (int i = 0; i < mControllingLRShearResistanceTub.References.Count; ++i)
				{
					// Only one reference value is matched; no break follows it, so the rest of the
					// list is still scanned, and a null reference is skipped.
					if ((null != mControllingLRShearResistanceTub.References[i]) && (mControllingLRShearResistanceTub.References[i].Value == 162))
					{
						//pos
						double vDC1p = 0;
						double vDC2p = 0;
						double vDW1p = 0;
						double vLLp = 0;
						// Each web's share is the vertical shear split over two inclined webs, V /
						// (2 cos theta), plus M times the web length over 2 A0. Example: shear
						// 100, theta 0, moment 20, length 10, A0 50 give 50 + 200/100 = 52.
						double Vtp = (vDC1 + vDC2) / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						Vtp += (mDC1 + mDC2) * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						double Vdwp = vDW1 / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						Vdwp += mDW1 * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						double Vllp = vLLPos / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						Vllp += mLLPos * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						// Both LR phi factors scale the controlling shear resistance, as in the
						// flexure ratings.
						double vn = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRShearResistanceTub.Value;
						// The capacity sign follows the live-load shear, so opposite-signed
						// loading still yields a positive ratio.
						if (Vllp < 0) vn *= -1;
						double v1 = 999.99;
						if (Vllp != 0)
						{
							v1 = (vn - Vtp - Vdwp) / Vllp;
						}

						// DC1 and DC2 are transformed separately for reporting, although the
						// rating used their combined value Vtp.
						vDC1p = vDC1 / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						vDC1p += mDC1 * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						vDC2p = vDC2 / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						vDC2p += mDC2 * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						vDW1p = Vdwp;
						vLLp = Vllp;
						//neg
						Vllp = vLLNeg / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						Vllp += mLLNeg * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						vn = mForce.LR_Phi_C * mForce.LR_Phi_S * mControllingLRShearResistanceTub.Value;
						if (Vllp < 0) vn *= -1;
						double v2 = 999.99;
						if (Vllp != 0)
						{
							v2 = (vn - Vtp - Vdwp) / Vllp;
						}
						double vDC1p1 = 0;
						double vDC2p1 = 0;
						double vDW1p1 = 0;
						double vLLp1 = 0;

						vDC1p1 = vDC1 / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						vDC1p1 += mDC1 * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						vDC2p1 = vDC2 / (2 * Math.Cos(mMember.TetaVertAngleWebTub));
						vDC2p1 += mDC2 * mMember.GetLengthWebLeft() / (2 * mA0TubN.Value);
						vDW1p1 = Vdwp;
						vLLp1 = Vllp;
						StampReference(ELRFD06Reference.MBE_4_2_1_1);
						// Example: v1 3.2 and v2 2.6 give 2.6, and the reported components come
						// from the negative live-load set.
						v = Math.Min(v1, v2);
						// On a tie the else branch reports the negative-envelope components; the
						// dead-load parts are identical in both sets.
						if (v1 < v2)
						{
							DC1LrRepShear = vDC1p;
							DC2LrRepShear = vDC2p;
							DWLrRepShear = vDW1p;
							LLLrRepShear = vLLp;
						}
						else
						{
							DC1LrRepShear = vDC1p1;
							DC2LrRepShear = vDC2p1;
							DWLrRepShear = vDW1p1;
							LLLrRepShear = vLLp1;

						}
					}

				} //for
			}

			// Null unless the strength limit state holds and the matching reference is present.
			return v;
		}
		#endregion

        #region Results for reporting
        /// <summary>
        /// Exposes the condition factor of the current force record for reports; null when there is
        /// no force.
        /// </summary>
        private double? GetLRPhiCAsResultForReporting()
        {
            if (null == mForce)
                return null;

            return mForce.LR_Phi_C;
        }


        private double? GetLRPhiSAsResultForReporting()
        {
            if (null == mForce)
                return null;

            return mForce.LR_Phi_S;
        }


        /// <summary>
        /// These getters return the fields filled by GetControllingMomentLRFactorTub, so they
        /// reflect the last rating computed, or zero after a reset.
        /// </summary>
        private double? GetLRDC1AsResultForReporting()
        {
            return DC1LrRep;
        }


        private double? GetLRDC2AsResultForReporting()
        {
            return DC2LrRep;
        }


        private double? GetLRDWAsResultForReporting()
        {
            return DWLrRep;
        }


        private double? GetLRLLAsResultForReporting()
        {
            return LLLrRep;
        }


        /// <summary>
        /// These fields are only cleared to zero by GetControllingMomentLRFactorTub, so they report
        /// zero after each moment-factor run.
        /// </summary>
        private double? GetLRflDC1AsResultForReporting()
        {
            return flDC1LrRep;
        }


        private double? GetLRflDC2AsResultForReporting()
        {
            return flDC2LrRep;
        }
		#endregion

	} //CLRFD06Designer
} //namespace
