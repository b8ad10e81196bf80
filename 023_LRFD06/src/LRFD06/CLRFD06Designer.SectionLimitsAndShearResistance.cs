/*
 * Runs the section-proportion checks for tub girders and for plain girders, and computes the
 * nominal shear resistance of the web. Each check gives mResultCalculator a parameterless getter
 * and a limit, and stores the result in a field. The getter reads dimensions from mMember, stamps
 * the code reference it belongs to, and returns the value being checked. In design optimisation
 * mode, the left-side tub results and the plain-girder flange results also raise "increase" flags.
 * They also update static critical-ratio fields, which are shared by every designer built for the
 * same member type. The tub live-load distribution check reads the stored web-slope results, so
 * the web proportions must be computed before it.
 */
using System;
using SteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, LRFDSteelDesignLibrary.ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
	{
		/// <summary>
		/// These accessors only return values stored elsewhere in the class. Any of them can be
		/// null if that value was never set.
		/// </summary>
		private double? GetLRflDWAsResultForReporting() => this.flDWLrRep;

		private double? GetLRflLLAsResultForReporting() => this.flLLLrRep;

		private double? GetLRDC1ShearAsResultForReporting() => this.DC1LrRepShear;

		private double? GetLRDC2ShearAsResultForReporting() => this.DC2LrRepShear;

		private double? GetLRDWShearAsResultForReporting() => this.DWLrRepShear;

		private double? GetLRLLShearAsResultForReporting() => this.LLLrRepShear;

		/// <summary>
		/// The order matters. GetCheckUseLLDFOnCrossSectionsTub reads mLeftWebSlopeTub and
		/// mRightWebSlopeTub, so the web slopes must be computed before the distribution-factor
		/// check runs.
		/// </summary>
		private void ComputeSectionLimitsTub()
		{
			this.ComputeWebProportionsTub();
			this.CalculateFlangeProportionsTub();
			this.ComputeUseLLDFOnCrossSectionsTub();
		}

		private void ComputeWebProportionsTub()
		{
			this.ComputeLeftWebProportionsTub();
			this.ComputeRightWebProportionsTub();
		}

		private void ComputeLeftWebProportionsTub()
		{
			// The absolute web slope is checked against a limit of 4.0. The stored result is later
			// reused by the live-load distribution check, which passes only when Ratio is below 1.
			this.mLeftWebSlopeTub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetLeftWebSlopeTub), 4.0);
			if (this.IsDesignOptimisationMode)
			{
				// Ratios up to 1.001 do not raise the increase flags. The critical-ratio tracking
				// below has no such tolerance, so a ratio of 1.0005 can still become the critical
				// ratio.
				double fudge = 0.001;
				if (this.mLeftWebSlopeTub != null && this.mLeftWebSlopeTub.Ratio > 1 + fudge)
				{
					this.mIncreaseBottomFlangeWidthTub = true;
					this.mIncreaseBottomLocationTub = true;
				}
				// The critical ratio is static and shared across designers. It keeps the largest
				// ratio seen so far and the reference that produced it, and each later check can
				// replace it only with a strictly larger ratio.
				if (this.mLeftWebSlopeTub != null && CLRFD06Designer<M>.mCriticalDesOptRatioTub < this.mLeftWebSlopeTub.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatioTub = this.mLeftWebSlopeTub.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_2_1_1;
				}
			}
		}

		private void ComputeRightWebProportionsTub()
		{
			// Unlike the left side, the right slope is stored without touching the optimisation
			// flags or the critical ratio.
			this.mRightWebSlopeTub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetRightWebSlopeTub), 4.0);
		}

		private double? GetLeftWebSlopeTub()
		{
			// If there is no member, the getter returns null before stamping a reference, so the
			// calculator gets no value for this check.
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_1_1);
			// Math.Abs makes the check independent of which way the web leans.
			return Math.Abs(this.mMember.GetWebSlopesLeft());
		}

		private double? GetRightWebSlopeTub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_1_1);
			return Math.Abs(this.mMember.GetWebSlopesRight());
		}

		private void CalculateLeftDPerTwTub()
		{
			if (this.mMember == null)
			{
				return;
			}
			// The limit on web length over thickness is 300 when the left web has longitudinal
			// stiffeners and 150 otherwise. For example, a web 60 long and 0.5 thick gives 120,
			// which is within either limit.
			double maximumLimit = this.mMember.LeftWebHasLongitudinalStiffners ? 300.0 : 150.0;
			this.mDPerTwLeftTub = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetLeftDPerTwTub), maximumLimit);
			if (this.IsDesignOptimisationMode)
			{
				if (this.mDPerTwLeftTub != null && this.mDPerTwLeftTub.Ratio > 1)
				{
					this.mIncreaseWebThickTub = true;
				}
				if (this.mDPerTwLeftTub != null && CLRFD06Designer<M>.mCriticalDesOptRatioTub < this.mDPerTwLeftTub.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatioTub = this.mDPerTwLeftTub.Ratio;
					// The reference recorded as critical follows the same stiffener test as the
					// limit. This keeps the reported equation consistent with the limit that was
					// applied.
					CLRFD06Designer<M>.mCriticalReferenceIdDesOptTub = (this.mMember.LeftWebHasLongitudinalStiffners ? ELRFD06Reference.EQ_6_11_2_1_3_1 : ELRFD06Reference.EQ_6_11_2_1_2_1);
				}
			}
		}

		private double? GetLeftDPerTwTub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			// The stamped reference is picked by the stiffener flag before the division runs.
			this.StampReference(this.mMember.LeftWebHasLongitudinalStiffners ? ELRFD06Reference.EQ_6_11_2_1_3_1 : ELRFD06Reference.EQ_6_11_2_1_2_1);
			return this.mMember.GetLengthWebLeft() / mMember.GetLeftWebThick();
		}

		private void CalculateRightDPerTwTub()
		{
			if (this.mMember == null)
			{
				return;
			}
			bool longitudinalStiffeners = this.mMember.RightWebHasLongitudinalStiffners;
			// This uses the same 300/150 choice as the left web, but based on the right web's
			// stiffener flag.
			this.mDPerTwRightTub = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetRightDPerTwTub), longitudinalStiffeners ? 300.0 : 150.0);
		}

		private double? GetRightDPerTwTub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(this.mMember.RightWebHasLongitudinalStiffners ? ELRFD06Reference.EQ_6_11_2_1_3_1 : ELRFD06Reference.EQ_6_11_2_1_2_1);
			return this.mMember.GetLengthWebRight() / mMember.GetRightWebThick();
		}

		private void CalculateFlangeProportionsTub()
		{
			this.CalculateLeftFlangeProportionsTub();
			this.CalculateRightFlangeProportionsTub();
		}

		private void CalculateLeftFlangeProportionsTub()
		{

			// The first flange check limits width over twice the thickness to 12. For example, a
			// flange 16 wide and 0.75 thick gives 16/1.5 = 10.67.
			this.mLeftFlangeProportions1Tub = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetLeftFlangeProportions1Tub), 12.0);
			if (this.IsDesignOptimisationMode)
			{
				if (this.mLeftFlangeProportions1Tub != null && this.mLeftFlangeProportions1Tub.Ratio > 1)
				{
					this.mIncreaseTopFlangeThickTub = true;
				}
				if (this.mLeftFlangeProportions1Tub != null && CLRFD06Designer<M>.mCriticalDesOptRatioTub < this.mLeftFlangeProportions1Tub.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatioTub = this.mLeftFlangeProportions1Tub.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_2_2_1;
				}
			}

			// The second check compares the flange width with the left web length divided by 6. A
			// web 60 long gives a limit of 10.
			this.mLeftFlangeProportions2Tub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetLeftFlangeProportions2Tub), mMember.GetLengthWebLeft() / 6.0);
			if (this.IsDesignOptimisationMode)
			{
				// Only this width check and the web-slope check raise their flags above 1.001. The
				// thickness checks in this method raise theirs at any ratio above 1.
				double fudge = 0.001;
				if (this.mLeftFlangeProportions2Tub != null && this.mLeftFlangeProportions2Tub.Ratio > 1 + fudge)
				{
					this.mIncreaseTopFlangeWidthTub = true;
				}
				if (this.mLeftFlangeProportions2Tub != null && CLRFD06Designer<M>.mCriticalDesOptRatioTub < this.mLeftFlangeProportions2Tub.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatioTub = this.mLeftFlangeProportions2Tub.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_2_2_2;
				}
			}

			// The third check compares the flange thickness with 1.1 times the left web thickness.
			// A web 0.5 thick gives a limit of 0.55.
			this.mLeftFlangeProportions3Tub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetLeftFlangeProportions3Tub), 1.1 * mMember.GetLeftWebThick());
			if (this.IsDesignOptimisationMode)
			{
				if (this.mLeftFlangeProportions3Tub != null && this.mLeftFlangeProportions3Tub.Ratio > 1)
				{
					this.mIncreaseTopFlangeThickTub = true;
				}
				if (this.mLeftFlangeProportions3Tub != null && CLRFD06Designer<M>.mCriticalDesOptRatioTub < this.mLeftFlangeProportions3Tub.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatioTub = this.mLeftFlangeProportions3Tub.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_2_2_3;
				}
			}
		}

		private void CalculateRightFlangeProportionsTub()
		{
			// The right flanges get the same three limits as the left flanges, built from the
			// right web's length and thickness. No optimisation handling is done for them.
			this.mRightFlangeProportions1Tub = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetRightFlangeProportions1Tub), 12.0);
			this.mRightFlangeProportions2Tub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetRightFlangeProportions2Tub), mMember.GetLengthWebRight() / 6.0);
			this.mRightFlangeProportions3Tub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetRightFlangeProportions3Tub), 1.1 * mMember.GetRightWebThick());
		}

		private double? GetLeftFlangeProportions1Tub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_2_1);
			// The getter returns width over 2 × thickness. The calculator compares this value with
			// the limit of 12.
			return mMember.GetLeftTopFlangeWidth() / (2.0 * mMember.GetLeftTopFlangeThick());
		}

		private double? GetRightFlangeProportions1Tub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_2_1);
			return mMember.GetRightTopFlangeWidth() / (2.0 * mMember.GetRightTopFlangeThick());
		}

		private double? GetLeftFlangeProportions2Tub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_2_2);
			// The getter returns the raw width. The limit of web length / 6 is supplied by the
			// caller.
			return this.mMember.GetLeftTopFlangeWidth();
		}

		private double? GetRightFlangeProportions2Tub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_2_2);
			return this.mMember.GetRightTopFlangeWidth();
		}

		private double? GetLeftFlangeProportions3Tub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_2_3);
			// The getter returns the raw thickness. The limit of 1.1 × web thickness is supplied
			// by the caller.
			return this.mMember.GetLeftTopFlangeThick();
		}

		private double? GetRightFlangeProportions3Tub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_2_3);
			return this.mMember.GetRightTopFlangeThick();
		}

		private void ComputeUseLLDFOnCrossSectionsTub()
		{
			// The result encodes pass/fail as a value of 2.0 or 1.0, not as a ratio.
			this.mCheck_6_11_2_3 = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetCheckUseLLDFOnCrossSectionsTub));
		}

		/// <summary>
		/// Returns 2.0 only when every applicable test passed, and 1.0 otherwise. A spacing test
		/// that does not apply at this point is not run and does not count against the result.
		/// </summary>
		private double? GetCheckUseLLDFOnCrossSectionsTub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			this.StampReference(ELRFD06Reference.EQ_6_11_2_3);
			// All flags start false. A test that is never run leaves its flag false, and the final
			// condition then excuses that test through its applicability term.
			bool adjacentGirderTestPassed = false;
			bool parallelSupportTestPassed = false;
			bool deckCantileverOverhanhTestPassed = false;
			bool webSlopeTestPassed = false;
			bool rightWebSlopeTestPassed = false;
			// The adjacent-girder spacing test runs only at mid-span. It computes two spacing
			// results against DistCToCFlangeAdjacentBox and then combines them.
			if (this.mMember.IsPOIAtMidSpan)
			{
				this.mCheckAdjGirderFirstTestTub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetCheckAdjGirderFirstTestLeft), this.mMember.DistCToCFlangeAdjacentBox);
				this.mCheckAdjGirderSecondTestTub = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetCheckAdjGirderSecondTestLeft), this.mMember.DistCToCFlangeAdjacentBox);
				this.mCheckAdjGirderTub = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetCheckAdjGirder));
				if (this.mCheckAdjGirderTub != null)
				{
					// A combined value of exactly 2 means both spacing results passed. A value of
					// 1.0 or a null result counts as a failure.
					if (this.mCheckAdjGirderTub.Value == 2)
					{
						adjacentGirderTestPassed = true;
					}
					else
					{
						adjacentGirderTestPassed = false;
					}
				}
				else
				{
					adjacentGirderTestPassed = false;
				}
			}

			// The support spacing test applies only at a support where the girders are not
			// parallel. At any other point it is skipped.
			if (this.mMember.IsPOIAtSupport && !this.mMember.AreGirdersParallel)
			{
				this.mCheckParallelAtSupportFirstTestTub = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetCheckParallelSupportFirstTestTubLeft), this.mMember.DistCToCFlangeAdjacentBox);
				this.mCheckParallelAtSupportSecondTestTub = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetCheckParallelSupportSecondTestTubLeft), this.mMember.DistCToCFlangeAdjacentBox);
				this.mCheckParallelAtSupportTub = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetCheckParallelAtSupport));
				if (this.mCheckParallelAtSupportTub != null)
				{
					if (this.mCheckParallelAtSupportTub.Value == 2)
					{
						parallelSupportTestPassed = true;
					}
					else
					{
						parallelSupportTestPassed = false;
					}
				}
				else
				{
					parallelSupportTestPassed = false;
				}
			}

			// The deck overhang limit is the smaller of 0.6 × spacing and 72.0. For example, a
			// spacing of 100 gives min(60, 72) = 60, and a spacing of 150 gives min(90, 72) = 72.
			this.mCheckDeckOverhangTub = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetDeckCantileverOverhang), Math.Min(0.6 * this.mMember.DistCToCFlangeAdjacentBox, 72.0));
			if (this.mCheckDeckOverhangTub != null)
			{
				// The pass test is a strict Ratio < 1, so a ratio of exactly 1 fails.
				if (this.mCheckDeckOverhangTub.Ratio < 1)
				{
					deckCantileverOverhanhTestPassed = true;
				}
				else
				{
					deckCantileverOverhanhTestPassed = false;
				}
			}
			else
			{
				deckCantileverOverhanhTestPassed = false;
			}

			// This reuses the slope results from ComputeLeftWebProportionsTub and
			// ComputeRightWebProportionsTub. If those have not run, a null result makes this test
			// fail.
			if (this.mLeftWebSlopeTub != null)
			{
				if (this.mLeftWebSlopeTub.Ratio < 1)
				{
					webSlopeTestPassed = true;
				}
				else
				{
					webSlopeTestPassed = false;
				}
			}
			else
			{
				webSlopeTestPassed = false;
			}

			if (this.mRightWebSlopeTub != null)
			{
				if (this.mRightWebSlopeTub.Ratio < 1)
				{
					rightWebSlopeTestPassed = true;
				}
				else
				{
					rightWebSlopeTestPassed = false;
				}
			}
			else
			{
				rightWebSlopeTestPassed = false;
			}
			// Each spacing test passes either by succeeding or by not applying. The overhang test
			// and both web-slope tests have no exemption.
			if (adjacentGirderTestPassed || !this.mMember.IsPOIAtMidSpan)
			{
				if (parallelSupportTestPassed || !(this.mMember.IsPOIAtSupport && !this.mMember.AreGirdersParallel))
				{
					if (deckCantileverOverhanhTestPassed)
					{
						if (webSlopeTestPassed) {
							if (rightWebSlopeTestPassed)
							{
								return 2.0;
							}
						}
					}
				}
			}
			// Reached as soon as any required test fails.
			return 1.0;
		}

		private double? GetCheckAdjGirderFirstTestLeft()
		{
			// Dividing this value by DistCToCFlangeAdjacentBox in the capacity check compares the
			// adjacent spacing with 1.2 × DistCToCFlange.
			return 1.2 * this.mMember.DistCToCFlange;
		}

		private double? GetCheckAdjGirderSecondTestLeft()
		{
			// This is paired with the 1.2 factor. The interaction check sets a 0.8 ×
			// DistCToCFlange bound against the adjacent spacing.
			return 0.8 * this.mMember.DistCToCFlange;
		}

		private double? GetCheckAdjGirder()
		{
			if (this.mCheckAdjGirderFirstTestTub == null && this.mCheckAdjGirderSecondTestTub == null)
			{
				return null;
			}
			// Both ratios may equal 1 and still pass here. The support version below needs both to
			// be strictly under 1.
			if (this.mCheckAdjGirderFirstTestTub.Ratio <= 1 && this.mCheckAdjGirderSecondTestTub.Ratio <= 1)
			{
				return 2.0;
			}
			return 1.0;
		}

		private double? GetDeckCantileverOverhang()
		{
			return this.mMember.DeckCantileverOverhang;
		}

		private double? GetCheckParallelSupportFirstTestTubLeft()
		{
			// The support case uses the wider factors 1.35 and 0.65, in place of 1.2 and 0.8 at
			// mid-span.
			return 1.35 * this.mMember.DistCToCFlange;
		}

		private double? GetCheckParallelSupportSecondTestTubLeft()
		{
			return 0.65 * this.mMember.DistCToCFlange;
		}

		private double? GetCheckParallelAtSupport()
		{
			// The result is null if either partial result is missing. The caller treats null as a
			// failed test.
			if (this.mCheckParallelAtSupportFirstTestTub == null || this.mCheckParallelAtSupportSecondTestTub == null)
			{
				return null;
			}
			if (this.mCheckParallelAtSupportFirstTestTub.Ratio < 1 && this.mCheckParallelAtSupportSecondTestTub.Ratio < 1)
			{
				return 2.0;
			}
			return 1.0;
		}

		private void ComputeSectionLimits()
		{
			// This runs only the flange checks. The web depth-to-thickness check is computed
			// separately by CalculateDPerTw.
			this.CalculateFlangeProportions();
		}

		private void CalculateDPerTw()
		{
			// The limit is 300 with longitudinal stiffeners and 150 without them.
			double maximumLimit = this.mMember.HasLongitudinalStiffeners ? 300.0 : 150.0;
			this.mDPerTw = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetDPerTw), maximumLimit);
		}

		private double? GetDPerTw()
		{
			// The ratio is computed before the reference is stamped. Both are taken from the same
			// stiffener flag used for the limit.
			double result = this.mMember.GetWebDepth() / this.mMember.GetWebThickness();
			this.StampReference(this.mMember.HasLongitudinalStiffeners ? ELRFD06Reference.EQ_6_10_2_1_2 : ELRFD06Reference.EQ_6_10_2_1_1);
			return result;
		}

		private void CalculateFlangeProportions()
		{
			this.mFlangeProportions1C = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetFlangeProportions1C), 12.0);
			this.mFlangeProportions1T = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetFlangeProportions1T), 12.0);
			this.mFlangeProportions2C = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetFlangeProportions2C), mMember.GetWebDepth() / 6.0);
			this.mFlangeProportions2T = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetFlangeProportions2T), mMember.GetWebDepth() / 6.0);
			this.mFlangeProportions3C = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetFlangeProportions3C), 1.1 * mMember.GetWebThickness());
			this.mFlangeProportions3T = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetFlangeProportions3T), 1.1 * mMember.GetWebThickness());
			// The moment-of-inertia ratio is computed once and stored. Both checks below then read
			// the same stored value, one against 0.1 and one against 10.0, so the ratio is held
			// between the two bounds.
			this.mFlangeProportions4 = this.ComputeFlangeProportions4();
			this.mFlangeProportions41 = this.mResultCalculator.CalculateCapacity(new DResultFunction(this.GetFlangeProportions4), 0.1);
			this.mFlangeProportions42 = this.mResultCalculator.CalculateInteractionCapacity(new DResultFunction(this.GetFlangeProportions4), 10.0);
			if (this.IsDesignOptimisationMode)
			{
				// Ratios up to 1.001 do not raise an increase flag. Any ratio above the current
				// critical ratio still replaces it.
				double fudge = 0.001;
				if (this.mFlangeProportions1C != null && this.mFlangeProportions1C.Ratio > 1 + fudge)
				{
					this.mIncreaseCompressionFlangeSize = true;
				}
				if (this.mFlangeProportions1C != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions1C.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions1C.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_1;
				}

				if (this.mFlangeProportions1T != null && this.mFlangeProportions1T.Ratio > 1 + fudge)
				{
					this.mIncreaseTensionFlangeSize = true;
				}
				if (this.mFlangeProportions1T != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions1T.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions1T.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_1;
				}

				if (this.mFlangeProportions2C != null && this.mFlangeProportions2C.Ratio > 1 + fudge)
				{
					this.mIncreaseCompressionFlangeSize = true;
				}
				if (this.mFlangeProportions2C != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions2C.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions2C.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_2;
				}

				if (this.mFlangeProportions2T != null && this.mFlangeProportions2T.Ratio > 1 + fudge)
				{
					this.mIncreaseTensionFlangeSize = true;
				}
				if (this.mFlangeProportions2T != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions2T.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions2T.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_2;
				}

				if (this.mFlangeProportions3C != null && this.mFlangeProportions3C.Ratio > 1 + fudge)
				{
					this.mIncreaseCompressionFlangeSize = true;
				}
				if (this.mFlangeProportions3C != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions3C.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions3C.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_3;
				}

				if (this.mFlangeProportions3T != null && this.mFlangeProportions3T.Ratio > 1 + fudge)
				{
					this.mIncreaseTensionFlangeSize = true;
				}
				if (this.mFlangeProportions3T != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions3T.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions3T.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_3;
				}

				// The lower-bound check on the inertia ratio is mapped to the compression flange,
				// and the upper-bound check to the tension flange.
				if (this.mFlangeProportions41 != null && this.mFlangeProportions41.Ratio > 1 + fudge)
				{
					this.mIncreaseCompressionFlangeSize = true;
				}
				if (this.mFlangeProportions41 != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions41.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions41.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_4;
				}

				if (this.mFlangeProportions42 != null && this.mFlangeProportions42.Ratio > 1 + fudge)
				{
					this.mIncreaseTensionFlangeSize = true;
				}
				if (this.mFlangeProportions42 != null && CLRFD06Designer<M>.mCriticalDesOptRatio < this.mFlangeProportions42.Ratio)
				{
					CLRFD06Designer<M>.mCriticalDesOptRatio = this.mFlangeProportions42.Ratio;
					CLRFD06Designer<M>.mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_2_2_4;
				}
			}
		}

		private double? GetFlangeProportions1C()
		{
			// When IsFlexureNegativeAccStresses is true, the bottom flange is treated as the
			// compression flange and the top flange as the tension flange. Otherwise the roles are
			// reversed.
			double compressionFlangeWidth = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeBottomWidth() : this.mMember.GetFlangeTopWidth();
			double compressionFlangeThickness = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeBottomThickness() : this.mMember.GetFlangeTopThickness();
			this.StampReference(ELRFD06Reference.EQ_6_10_2_2_1);
			return compressionFlangeWidth / (2.0 * compressionFlangeThickness);
		}

		private double? GetFlangeProportions1T()
		{
			double tensionFlangeWidth = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeTopWidth() : this.mMember.GetFlangeBottomWidth();
			double tensionFlangeThickness = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeTopThickness() : this.mMember.GetFlangeBottomThickness();
			this.StampReference(ELRFD06Reference.EQ_6_10_2_2_1);
			return tensionFlangeWidth / (2.0 * tensionFlangeThickness);
		}

		private double? GetFlangeProportions2C()
		{
			double compressionFlangeWidth = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeBottomWidth() : this.mMember.GetFlangeTopWidth();
			this.StampReference(ELRFD06Reference.EQ_6_10_2_2_2);
			return compressionFlangeWidth;
		}

		private double? GetFlangeProportions2T()
		{
			double tensionFlangeWidth = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeTopWidth() : this.mMember.GetFlangeBottomWidth();
			this.StampReference(ELRFD06Reference.EQ_6_10_2_2_2);
			return tensionFlangeWidth;
		}

		private double? GetFlangeProportions3C()
		{
			double compressionFlangeThickness = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeBottomThickness() : this.mMember.GetFlangeTopThickness();
			this.StampReference(ELRFD06Reference.EQ_6_10_2_2_3);
			return compressionFlangeThickness;
		}

		private double? GetFlangeProportions3T()
		{
			double tensionFlangeThickness = this.IsFlexureNegativeAccStresses ? this.mMember.GetFlangeTopThickness() : this.mMember.GetFlangeBottomThickness();
			this.StampReference(ELRFD06Reference.EQ_6_10_2_2_3);
			return tensionFlangeThickness;
		}

		private double ComputeFlangeProportions4()
		{
			double bottomFlangeIyc = this.mMember.GetElementMomentOfInertiaY(this.mMember.GetFlangeBottomThickness(), this.mMember.GetFlangeBottomWidth());
			double topFlangeIyt = this.mMember.GetElementMomentOfInertiaY(this.mMember.GetFlangeTopThickness(), this.mMember.GetFlangeTopWidth());
			// The ratio is always compression-flange inertia over tension-flange inertia. For
			// example, with negative flexure, a bottom flange with Iy 100 and a top flange with Iy
			// 50 give 2.0.
			return this.IsFlexureNegativeAccStresses ? bottomFlangeIyc / topFlangeIyt : topFlangeIyt / bottomFlangeIyc;
		}

		private double? GetFlangeProportions4()
		{
			this.StampReference(ELRFD06Reference.EQ_6_10_2_2_4);
			// This returns the value stored by ComputeFlangeProportions4, so that method must run
			// first.
			return this.mFlangeProportions4;
		}

		private void ComputeShearResistance()
		{
			this.CalculateNominalResistanceWebs();
		}

		private void CalculateNominalResistanceWebs()
		{
			// Each step stores its result in a field before the next step runs.
			// IsLongitudinalStiffenerReqd reads mWebSlenderness, and the final shear check reads
			// mVn and mWebSlendernessCheck, so the order of these steps matters.
			this.mWebSlenderness = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetWebSlenderness));
			// PennDOTDMDesign switches the slenderness check, k, Vp, Vcr, Vn and the stiffener
			// classification to their PennDOTDM variants. The other steps are shared by both
			// paths.
			if (this.mMember.PennDOTDMDesign)
			{
				this.mWebSlendernessCheck = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.CheckWebSlendernessPennDOTDM));
			}
			else
			{
				this.mWebSlendernessCheck = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.CheckWebSlenderness));
			}

			this.mLongitudinalStiffenerReqd = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.IsLongitudinalStiffenerReqd));
			this.mPanelProportioned = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPanelProportioned));
			if (this.mMember.PennDOTDMDesign)
			{
				this.mKShear = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetKPennDOTDM));
			}
			else
			{
				this.mKShear = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetK));
			}

			this.mC = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetC));
			if (this.mMember.PennDOTDMDesign)
			{
				this.mVp = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVpPennDOTDM));
			}
			else
			{
				this.mVp = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVp));
			}

			if (this.mMember.PennDOTDMDesign)
			{
				this.mVcr = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVcrPennDOTDM));
			}
			else
			{
				this.mVcr = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVcr));
			}

			if (this.mMember.PennDOTDMDesign)
			{
				this.mVn = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVnPennDOTDM));
			}
			else
			{
				this.mVn = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetVn));
			}

			if (this.mMember.PennDOTDMDesign)
			{
				this.mWebTransversalStiffenerClass = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetWebTransversalStiffenerClassificationPennDOTDM));
			}
			else
			{
				this.mWebTransversalStiffenerClass = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetWebTransversalStiffenerClassification));
			}

			// Only the first Vn computed is kept here. Later runs of this method leave
			// mVnWithInitialThickness unchanged.
			if (this.mVnWithInitialThickness == null)
			{
				// Save results of first Vn nominal shear calculation.
				this.mVnWithInitialThickness = this.mVn;
			}

			this.mPhiV = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.GetPhiV_6_4_5_2));
			this.mCheck_6_10_9_1 = this.mResultCalculator.CalculateIntermediateResult(new DResultFunction(this.CheckGeneralShearResistance_6_10_9_1));

		}

		private double? GetPhiV_6_4_5_2()
		{
			double phiV = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
			return phiV;
		}

		private double? CheckGeneralShearResistance_6_10_9_1()
		{
			// A missing force, Vn, Vu or slenderness result makes the check return null, not a
			// failure.
			if (this.mForce == null || this.mVn == null || this.mVu == null || this.mWebSlendernessCheck == null)
			{
				return null;
			}
			// A slenderness check value of 1 also skips the shear check.
			if (this.mWebSlendernessCheck.Value == 1)
			{
				return null;
			}
			// The absolute value is used, so negative shear is checked the same way as positive
			// shear.
			double Vu = Math.Abs(this.mVu.Value);
			double Vn = this.mVn.Value;
			double phiV = GetPhiFactorStrengthLimitState(StrengthLimitState.Shear);
			// The check fails only when the demand is strictly above φ × Vn. For example, with Vn
			// = 500 and φ = 1.0, Vu = 520 fails and Vu = 500 passes. A failure also sets
			// mIncreaseWebThicknessSize.
			if (Vu > phiV * Vn)
			{
				this.mIncreaseWebThicknessSize = true;
				this.StampReference(ELRFD06Reference.EQ_6_10_9_1_1);
				return 1.0;
			}
			this.StampReference(ELRFD06Reference.EQ_6_10_9_1_1);
			return 2.0;
		}

		private double? IsLongitudinalStiffenerReqd()
		{
			if (this.mWebSlenderness == null)
			{
				return null;
			}
			// This returns 1 only when the slenderness is above 150 and at most 300. For example,
			// 200 gives 1, while 150 and 320 both give 0.
			if (this.mWebSlenderness.Value <= 150)
			{
				return 0; // no longitudinal stiffeners
			}
			if (this.mWebSlenderness.Value > 300)
			{
				return 0; // no longitudinal stiffeners
			}
			return 1; // longitudinal stiffeners required
		}
	}
}
