/*
 * Computes and stores fatigue results for tub girders: transverse bending stress checks at the top
 * and bottom of the section, longitudinal bending stress-range checks, and the chain of slab,
 * flange, stiffener and cross-frame stiffness quantities behind the transverse stresses.
 * ComputeTransverseBendingStressesDueToLongWarping has to run before the transverse checks,
 * because each of its steps reads fields filled by the steps before it, and the checks read its
 * top and bottom stress fields. The SaveResults methods evaluate the same parameterless getters
 * every time, so what they store depends only on the shared designer state left by the most recent
 * check. Each SaveResults method copies those values into the fields for one location. The
 * longitudinal checks call FatigueCheckCore and then their matching SaveResults method, in that
 * order.
 */
using System;

using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
	{
		#region "Fatigue Results"
		/// <summary>
		/// Copies the current fatigue getters into the right-tub top-stiffener fields. The getters
		/// take no arguments, so the values come from whatever shared state the latest fatigue
		/// check left. This method has to run straight after the check for this location, before
		/// another location's check overwrites that state.
		/// </summary>
		private void SaveResultsFatigueLimitStateForTOPTransStiffnerToWebRightTub()
		{
			// intermediate result for fatigue resistance and fatigue type
			this.mADDT_SL__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetADTTSLAsResult);
			this.mFatigueType__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueTypeAsResult);
			this.mNominalFatigueResistance__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetNominalFatigueResistanceAsResult);
			this.mCheck_6_6_1_2_2__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetCheck6_6_1_2_2_asResult);

			//results
			if (mCheck_6_10_5_3_1 != null)
			{
				// The demand comes from the shared mCheck_6_10_5_3_1 result. When that result is
				// absent, the saved entry is cleared to null instead of keeping a value from an
				// earlier location.
				this.mCheck_6_10_5_3_1__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				this.mCheck_6_10_5_3_1__41_TopTransStiffWeb_RightTub = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				// A new CStringIntermediateResult is built from the string, so the saved detail is
				// a separate object from mDetail. A null mDetail, or one of another result type,
				// leaves the saved detail null.
				this.mDetail__41_TopTransStiffWeb_RightTub = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				this.mDetail__41_TopTransStiffWeb_RightTub = null;
			}
			// Gamma, stress range and ratio use the same getters as every other location, so they
			// also reflect the latest check only.
			this.mGamma__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetGammaFatigueAsResult);
			this.mDeltaF__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetDeltaFAsResult);
			this.mRatio__41_TopTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Same copy as the right-tub top-stiffener method, written into the left-tub
		/// bottom-stiffener fields. The five save methods differ only in their target fields, so a
		/// change to one usually has to be repeated in all of them.
		/// </summary>
		private void SaveResultsFatigueLimitStateForBOTTOMTransStiffnerToWebLeftTub()
		{
			// intermediate result for fatigue resistance and fatigue type
			this.mADDT_SL__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateIntermediateResult(this.GetADTTSLAsResult);
			this.mFatigueType__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueTypeAsResult);
			this.mNominalFatigueResistance__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateIntermediateResult(this.GetNominalFatigueResistanceAsResult);
			this.mCheck_6_6_1_2_2__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateIntermediateResult(this.GetCheck6_6_1_2_2_asResult);

			//results
			if (mCheck_6_10_5_3_1 != null)
			{
				this.mCheck_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				this.mCheck_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				this.mDetail__41_BottomTransStiffWeb_LeftTub = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				this.mDetail__41_BottomTransStiffWeb_LeftTub = null;
			}
			this.mGamma__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateIntermediateResult(this.GetGammaFatigueAsResult);
			this.mDeltaF__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateIntermediateResult(this.GetDeltaFAsResult);
			this.mRatio__41_BottomTransStiffWeb_LeftTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueRatioAsResult);
		}
		/// <summary>
		/// Same copy again, this time into the right-tub bottom-stiffener fields.
		/// </summary>
		private void SaveResultsFatigueLimitStateForBOTTOMTransStiffnerToWebRightTub()
		{
			// intermediate result for fatigue resistance and fatigue type
			this.mADDT_SL__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetADTTSLAsResult);
			this.mFatigueType__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueTypeAsResult);
			this.mNominalFatigueResistance__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetNominalFatigueResistanceAsResult);
			this.mCheck_6_6_1_2_2__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetCheck6_6_1_2_2_asResult);

			//results
			if (mCheck_6_10_5_3_1 != null)
			{
				this.mCheck_6_10_5_3_1__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				this.mCheck_6_10_5_3_1__41_BottomTransStiffWeb_RightTub = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				this.mDetail__41_BottomTransStiffWeb_RightTub = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				this.mDetail__41_BottomTransStiffWeb_RightTub = null;
			}
			this.mGamma__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetGammaFatigueAsResult);
			this.mDeltaF__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetDeltaFAsResult);
			this.mRatio__41_BottomTransStiffWeb_RightTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Called by CheckLongitBendingStressRangeForTop right after FatigueCheckCore, so the
		/// getters see the top-side state.
		/// </summary>
		private void SaveResultsFatigueLimitStateForLongitBendingStressRangeForTopTub()
		{
			// intermediate result for fatigue resistance and fatigue type
			this.mADDT_SL__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateIntermediateResult(this.GetADTTSLAsResult);
			this.mFatigueType__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueTypeAsResult);
			this.mNominalFatigueResistance__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateIntermediateResult(this.GetNominalFatigueResistanceAsResult);
			this.mCheck_6_6_1_2_2__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateIntermediateResult(this.GetCheck6_6_1_2_2_asResult);

			//results
			if (mCheck_6_10_5_3_1 != null)
			{
				this.mCheck_6_10_5_3_1__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				this.mCheck_6_10_5_3_1__LongitStressLongWarpTopTub = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				this.mDetail__LongitStressLongWarpTopTub = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				this.mDetail__LongitStressLongWarpTopTub = null;
			}
			this.mGamma__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateIntermediateResult(this.GetGammaFatigueAsResult);
			this.mDeltaF__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateIntermediateResult(this.GetDeltaFAsResult);
			this.mRatio__LongitStressLongWarpTopTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Called by CheckLongitBendingStressRangeForBottom right after FatigueCheckCore, so the
		/// getters see the bottom-side state.
		/// </summary>
		private void SaveResultsFatigueLimitStateForLongitBendingStressRangeForBottomTub()
		{
			// intermediate result for fatigue resistance and fatigue type
			this.mADDT_SL__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateIntermediateResult(this.GetADTTSLAsResult);
			this.mFatigueType__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueTypeAsResult);
			this.mNominalFatigueResistance__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateIntermediateResult(this.GetNominalFatigueResistanceAsResult);
			this.mCheck_6_6_1_2_2__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateIntermediateResult(this.GetCheck6_6_1_2_2_asResult);

			//results
			if (mCheck_6_10_5_3_1 != null)
			{
				this.mCheck_6_10_5_3_1__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				this.mCheck_6_10_5_3_1__LongitStressLongWarpBottomTub = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				this.mDetail__LongitStressLongWarpBottomTub = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				this.mDetail__LongitStressLongWarpBottomTub = null;
			}
			this.mGamma__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateIntermediateResult(this.GetGammaFatigueAsResult);
			this.mDeltaF__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateIntermediateResult(this.GetDeltaFAsResult);
			this.mRatio__LongitStressLongWarpBottomTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFatigueRatioAsResult);
		}
		#endregion

		#region "FatigueDistorsionalStressesAndCheck(Tub)"
		/// <summary>
		/// Runs only the two transverse checks. Both read stress ranges produced by
		/// ComputeTransverseBendingStressesDueToLongWarping, and each one overwrites the member's
		/// fatigue detail category.
		/// </summary>
		private void CheckFatigueCrossSectionDistorsionStressesTub()
		{
			CheckTranverseBendingStressRangeForTop();
			CheckTranverseBendingStressRangeForBottom();
		}

		private void CheckLongitBendingStressRangeForTop()
		{
			// If force, member or any of the three top measures is missing, the method returns
			// without saving anything, so the top-tub fields keep whatever they held before.
			if (this.mForce == null || this.mMember == null || this.mYTop == null || this.mYTopN == null || this.mYTop3N == null)
			{
				return;
			}
			// Each distance subtracts the left top flange thickness from the matching top measure
			// for the base, N and 3N sections. For example, mYTop 30 with a 1.5 flange gives Dist
			// 28.5.
			double Dist = this.mYTop.Value - this.mMember.GetLeftTopFlangeThick();
			double DistN = this.mYTopN.Value - this.mMember.GetLeftTopFlangeThick();
			double DistThree = this.mYTop3N.Value - this.mMember.GetLeftTopFlangeThick();

			// Dist and DistN are kept in shared fields that outlive this call; DistThree is only
			// passed to FatigueCheckCore.
			m_dDist = Dist; m_dDistN = DistN;
			// true selects the top side, and category C_Prim is passed explicitly. The save call
			// that follows depends on the state this call leaves.
			FatigueCheckCore(Dist, DistN, DistThree, true, EFatigueDetailCategory.C_Prim);

			//save results
			SaveResultsFatigueLimitStateForLongitBendingStressRangeForTopTub();
		}

		private void CheckLongitBendingStressRangeForBottom()
		{
			if (this.mForce == null || this.mMember == null || this.mYBottom == null || this.mYBottomN == null || this.mYBottom3N == null)
			{
				return;
			}
			// Bottom distances remove both the bottom flange and the total cover-plate thickness.
			// For example, mYBottom 40 with a 2 flange and 1 of covers gives 37.
			double Dist = this.mYBottom.Value - this.mMember.GetFlangeBottomThickness() - this.mMember.GetCoversBottomTotalThickness();
			double DistN = this.mYBottomN.Value - this.mMember.GetFlangeBottomThickness() - this.mMember.GetCoversBottomTotalThickness();
			double DistThree = this.mYBottom3N.Value - this.mMember.GetFlangeBottomThickness() - this.mMember.GetCoversBottomTotalThickness();

			m_dDist = Dist; m_dDistN = DistN;
			// false selects the bottom side, using the same detail category as the top check.
			FatigueCheckCore(Dist, DistN, DistThree, false, EFatigueDetailCategory.C_Prim);

			//save results
			SaveResultsFatigueLimitStateForLongitBendingStressRangeForBottomTub();
		}

		private void CheckTranverseBendingStressRangeForTop()
		{
			if (this.mMember == null)
			{
				return;
			}
			// Writes category E onto the member itself. Later code reading FatigueDetailCategory
			// sees E until another check changes it, whereas the longitudinal checks pass their
			// category as an argument.
			this.mMember.FatigueDetailCategory = EFatigueDetailCategory.E;
			// This fixed value is handed to CalculateInteractionCapacity together with the stress
			// delegate; it is not read from the member.
			double e = 4.5;
			this.mCheckTranverseBendingStressRangeForTop = this.mResultCalculator.CalculateInteractionCapacity(CheckTranverseBendingStressRangeForTopLeft, e);

			// The detail label is the constant E, matching the category set above.
			string strValue = string.Format("E");
			this.mDetailCheckTranverseBendingStressRangeForTop = new CStringIntermediateResult(strValue);
		}

		/// <summary>
		/// Supplies the top transverse stress range. It returns null when the member or
		/// mSigmaTTopFatigueTub is missing, which is the case if
		/// ComputeTransverseBendingStressesDueToLongWarping has not set that field.
		/// </summary>
		private double? CheckTranverseBendingStressRangeForTopLeft()
		{
			if (this.mMember == null || this.mSigmaTTopFatigueTub == null)
			{
				return null;
			}
			double sigmaT = Convert.ToDouble(this.mSigmaTTopFatigueTub.Value);
			return sigmaT;
		}

		/// <summary>
		/// Mirror of the top check for the bottom stress; it also sets the member category to E.
		/// </summary>
		private void CheckTranverseBendingStressRangeForBottom()
		{
			if (this.mMember == null)
			{
				return;
			}
			this.mMember.FatigueDetailCategory = EFatigueDetailCategory.E;
			double e = 4.5;
			this.mCheckTranverseBendingStressRangeForBottom = this.mResultCalculator.CalculateInteractionCapacity(CheckTranverseBendingStressRangeForBottomLeft, e);

			string strValue = string.Format("E");
			this.mDetailCheckTranverseBendingStressRangeForBottom = new CStringIntermediateResult(strValue);
		}

		/// <summary>
		/// Supplies the bottom stress range, with the same null rule as the top supplier.
		/// </summary>
		private double? CheckTranverseBendingStressRangeForBottomLeft()
		{
			if (this.mMember == null || this.mSigmaTBottomFatigueTub == null)
			{
				return null;
			}
			double sigmaT = Convert.ToDouble(this.mSigmaTBottomFatigueTub.Value);
			return sigmaT;
		}

		/// <summary>
		/// The order of these steps is required. NA needs d0, Is needs NA, Dc needs Is, V needs Da,
		/// Db and Dc, Delta1 and both Fd values need V, Beta and DeltaB need Delta1, and Q needs
		/// DeltaB. Moving a line earlier makes its getter read null or a value from a previous run.
		/// </summary>
		private void ComputeTransverseBendingStressesDueToLongWarping()
		{
			// beta Factors
			this.mDaFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.CalculateDaFatigueTub);
			this.mDbFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.CalculateDbFatigueTub);
			this.md0FatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.CalculateD0FatigueTub);
			this.mNAFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.CalculateNAFatigueTub);
			this.mIsFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.CalculateIsFatigueTub);
			this.mDcFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.CalculateDcFatigueTub);
			this.mVFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetVFatigueTub);
			this.mDelta1FatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetDelta1FatigueTub);
			this.mFdTopFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFdTopFatigueTub);
			this.mFdBottomFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetFdBottomFatigueTub);
			this.mBetaFatigueWarpStressTub = this.mResultCalculator.CalculateIntermediateResult(this.GetBetaWarpStressTub);
			this.mDeltaBFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetDeltaBFatigueTub);
			this.mQFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetQFatigueTub);
			this.mCtFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetCtFatigueTub);

			// transverse bending strss range
			this.mSigmaTTopFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetSigmaTTopFatigueTub);
			this.mSigmaTBottomFatigueTub = this.mResultCalculator.CalculateIntermediateResult(this.GetSigmaTBottomFatigueTub);
		}

		/// <summary>
		/// Bending rigidity of the concrete slab, Es*ts^3/(12*(1-0.2^2)). A missing slab thickness
		/// counts as 0 and gives Da 0, and the later steps then drop their Da terms. Example: Es
		/// 3600 and ts 8 give 3600*512/11.52 = 160000.
		/// </summary>
		private double? CalculateDaFatigueTub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			double Es = this.mMember.GetEsConcrete();
			double ts = this.mMember.SlabThickness.HasValue ? this.mMember.SlabThickness.Value : 0.0;
			double magnyConcrete = 0.2;
			double Da = Es * ts * ts * ts / (12 * (1 - magnyConcrete * magnyConcrete));
			return Da;
		}

		/// <summary>
		/// Same rigidity formula for the steel bottom flange, with Poisson ratio 0.3. Example: E
		/// 29000 and t1 1 give 29000/10.92 ≈ 2656. A zero Db removes the h2-cubed term in
		/// GetVFatigueTub.
		/// </summary>
		private double? CalculateDbFatigueTub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			double EMaterial = this.mMember.GetMaterialE();
			double t1 = this.mMember.GetFlangeBottomThickness();
			double magnyMaterial = 0.3;
			double Db = EMaterial * t1 * t1 * t1 / (12 * (1 - magnyMaterial * magnyMaterial));
			return Db;
		}

		/// <summary>
		/// Effective web width, d0 = s*tanh(5.6s/hs)/(5.6s/hs*(1-0.09)). Example: s 100 and hs 50
		/// make the tanh about 1, giving 100/(11.2*0.91) ≈ 9.81.
		/// </summary>
		private double? CalculateD0FatigueTub()
		{
			if (this.mMember == null)
			{
				return null;
			}
			// A missing spacing becomes 0, which turns the formula into 0/0 and returns NaN rather
			// than null. A zero hs with a nonzero spacing makes the ratio infinite and D0 0.
			double distance = this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;
			double hs = this.mMember.GetLengthWebLeft();
			double magnyMaterial = 0.3;
			double D0 = distance * System.Math.Tanh(5.6 * distance / hs) / (5.6 * distance / hs * (1 - magnyMaterial * magnyMaterial));
			return D0;
		}

		/// <summary>
		/// Neutral axis of the stiffener plus the d0-wide web strip: the first moments of both
		/// areas divided by the total area, measured from the face where the web centroid lies at
		/// ts1/2. Example: ts 0.5, bs 6, ts1 0.5, d0 10 give (10.5+1.25)/8 = 1.46875.
		/// </summary>
		private double? CalculateNAFatigueTub()
		{
			if (this.mMember == null || this.md0FatigueTub == null)
			{
				return null;
			}
			double ts = this.mMember.TransStiffenerThick;
			double bs = this.mMember.TransStiffenerHeight;
			double ts1 = this.mMember.GetLeftWebThick();
			double d0 = this.md0FatigueTub.Value;

			double sigmaA = ts * bs * (ts1 + bs / 2.0);
			double sigmaB = d0 * ts1 * ts1 / 2.0;
			double sigmaC = ts * bs + d0 * ts1;
			double NA = 0.0;
			// A zero total area returns NA 0 instead of dividing.
			if (sigmaC != 0.0)
			{
				NA = (sigmaA + sigmaB) / sigmaC;
			}
			return NA;
		}

		/// <summary>
		/// Inertia of the same composite about NA by the parallel-axis rule: each part's own
		/// inertia plus its offset term. Continuing the NA example: 9 + 12.38 + 0.10 + 7.43 ≈
		/// 28.91.
		/// </summary>
		private double? CalculateIsFatigueTub()
		{
			if (this.mMember == null || this.md0FatigueTub == null || this.mNAFatigueTub == null)
			{
				return null;
			}
			double ts = this.mMember.TransStiffenerThick;
			double bs = this.mMember.TransStiffenerHeight;
			double ts1 = this.mMember.GetLeftWebThick();
			double d0 = this.md0FatigueTub.Value;
			double NA = this.mNAFatigueTub.Value;

			double IsA = ts * bs * bs * bs / 12;
			// This term is area times a distance squared, like the web term on the following
			// lines.
			double IsB = ts * bs * (bs / 2 + ts1 - NA) * (bs / 2 + ts1 - NA);
			double IsC = d0 * ts1 * ts1 * ts1 / 12;
			double IsD = d0 * ts1 * (ts1 / 2 - NA) * (ts1 / 2 - NA);

			double Is = IsA + IsB + IsC + IsD;
			return Is;
		}

		/// <summary>
		/// Stiffener rigidity per unit spacing, E*Is/s. A zero or missing spacing gives 0, and the
		/// later steps then drop the terms divided by Dc.
		/// </summary>
		private double? CalculateDcFatigueTub()
		{
			if (this.mMember == null || this.mIsFatigueTub == null)
			{
				return null;
			}
			double E = this.mMember.GetMaterialE();
			double Is = this.mIsFatigueTub.Value;
			double s = this.mMember.SpacingBetweenTraverseStiffeners.HasValue ? this.mMember.SpacingBetweenTraverseStiffeners.Value : 0.0;
			double Dc = 0.0;
			if (s != 0.0)
			{
				Dc = E * Is / s;
			}
			return Dc;
		}

		/// <summary>
		/// Combines the three rigidities with h1 (sum of both top offsets), h2 (sum of both bottom
		/// offsets) and the left web length.
		/// </summary>
		private double? GetVFatigueTub()
		{
			if (this.mMember == null || this.mDaFatigueTub == null || this.mDbFatigueTub == null || this.mDcFatigueTub == null)
			{
				return null;
			}
			double Da = this.mDaFatigueTub.Value;
			double Db = this.mDbFatigueTub.Value;
			double Dc = this.mDcFatigueTub.Value;
			double h1 = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			double h2 = this.mMember.GetLeftWebBottomOffset() + this.mMember.GetRightWebBottomOffset();
			double Lv = this.mMember.GetLengthWebLeft();
			double HsA = 0.0;
			double HsB = 0.0;
			// A term divided by a rigidity is set to 0 when that rigidity is 0, so a missing slab,
			// flange or stiffener removes its contribution instead of throwing.
			if (Dc != 0.0)
			{
				HsA = (2 * h1 + h2) * h1 * h2 * Lv / Dc;
				HsB = 2 * Lv * (h1 * h1 + h1 * h2 + h2 * h2) / Dc;
			}
			double HsC = 0.0;
			if (Db != 0.0)
			{
				HsC = (h2 * h2 * h2) / Db;
			}
			double HsD = 0.0;
			double HsE = 0.0;
			if (Da != 0.0)
			{
				HsD = (h2 * h1 * h1 * h1) / Da;
				HsE = (h1 * h1 * h1) / Da;
			}
			// If all three rigidities are 0, or h1+h2 is 0, the final division has a zero
			// denominator and yields NaN or infinity.
			double denomv = h1 + h2;
			double v = (HsA + HsD) / (denomv * (HsE + HsB + HsC));
			return v;
		}

		/// <summary>
		/// Da and Dc are read without their own null check. This relies on mVFatigueTub being set
		/// only after Da and Dc exist, as the ordered sequence in
		/// ComputeTransverseBendingStressesDueToLongWarping arranges.
		/// </summary>
		private double? GetDelta1FatigueTub()
		{
			if (this.mMember == null || this.mVFatigueTub == null)
			{
				return null;
			}
			double Da = this.mDaFatigueTub.Value;
			double Dc = this.mDcFatigueTub.Value;
			double h1 = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			double h2 = this.mMember.GetLeftWebBottomOffset() + this.mMember.GetRightWebBottomOffset();
			double Lv = this.mMember.GetLengthWebLeft();
			double v = this.mVFatigueTub.Value;

			// DeltaA is h1*h2/(24(h1+h2)); for example, h1 100 and h2 50 give 5000/3600 ≈ 1.389. A
			// zero Dc or Da drops its bracket term, as in GetVFatigueTub.
			double DeltaA = (h1 * h2) / (24 * (h1 + h2));
			double DeltaB = 0.0;
			if (Dc != 0.0)
			{
				DeltaB = Lv / Dc;
			}
			double DeltaC = 2 * h1 * h2 / (h1 + h2) - v * (2 * h1 + h2);
			double DeltaD = 0.0;
			if (Da != 0.0)
			{
				DeltaD = h1 * h1 / Da;
			}
			double DeltaE = h2 / (h1 + h2) - v;
			double Delta = DeltaA * (DeltaB * DeltaC + DeltaD * DeltaE);
			return Delta;
		}

		/// <summary>
		/// Top factor: h1 over twice the web section modulus per unit length ts1^2/6, times
		/// (h2/(h1+h2) - v). For example, ts1 0.6 gives a modulus of 0.06.
		/// </summary>
		private double? GetFdTopFatigueTub()
		{
			if (this.mMember == null || this.mVFatigueTub == null)
			{
				return null;
			}
			double h1 = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			double h2 = this.mMember.GetLeftWebBottomOffset() + this.mMember.GetRightWebBottomOffset();
			double v = this.mVFatigueTub.Value;
			double ts1 = this.mMember.GetLeftWebThick();

			double WebStiffa = ts1 * ts1 / 6;
			double Fd = (h1 / (2 * WebStiffa)) * (h2 / (h1 + h2) - v);
			return Fd;
		}

		/// <summary>
		/// Bottom factor, h2*v/(2*ts1^2/6); unlike the top factor it does not use h1.
		/// </summary>
		private double? GetFdBottomFatigueTub()
		{
			if (this.mMember == null || this.mVFatigueTub == null)
			{
				return null;
			}
			double h2 = this.mMember.GetLeftWebBottomOffset() + this.mMember.GetRightWebBottomOffset();
			double v = this.mVFatigueTub.Value;
			double ts1 = this.mMember.GetLeftWebThick();

			double WebStiffa = ts1 * ts1 / 6;
			double Fd = (h2 * v) / 2 / WebStiffa;
			return Fd;
		}

		/// <summary>
		/// Scales Delta1 by k = 2(1+h1/h2) and divides by sqrt(1+n^2), where n = (h1+h2)/(2hs).
		/// Example: h1 100, h2 50, hs 80 give k 6 and n 0.9375, so DeltaB ≈ 4.38*Delta1. A zero h2
		/// makes k infinite.
		/// </summary>
		private double? GetDeltaBFatigueTub()
		{
			if (this.mMember == null || this.mDelta1FatigueTub == null)
			{
				return null;
			}
			double h1 = this.mMember.GetLeftWebTopOffset() + this.mMember.GetRightWebTopOffset();
			double h2 = this.mMember.GetLeftWebBottomOffset() + this.mMember.GetRightWebBottomOffset();
			double hs = this.mMember.GetLeftWebHeight();
			double Delta1 = this.mDelta1FatigueTub.Value;

			double k = 2.0 * (1.0 + h1 / h2);
			double n = (h1 + h2) / (2.0 * hs);
			double DeltaB = Delta1 * k / Math.Sqrt(1.0 + n * n);

			// The reference is stamped on every call that passes the guard, whatever the result.
			StampReference(ELRFD06Reference.EQ_DGBGB_A7);

			return DeltaB;
		}

		/// <summary>
		/// Beta = (1/(E*I*Delta1))^0.25, using mISectN as I; a zero Delta1 leaves Beta 0. Example:
		/// E 29000, I 100000, Delta1 1e-6 give 1/2900 raised to 0.25 ≈ 0.136. A negative product
		/// makes Math.Pow return NaN.
		/// </summary>
		private double? GetBetaWarpStressTub()
		{
			if (this.mMember == null || this.mDelta1FatigueTub == null || this.mISectN == null)
			{
				return null;
			}
			double Beta = 0.0;
			double E = this.mMember.GetMaterialE();
			double Delta1 = this.mDelta1FatigueTub.Value;
			double i = this.mISectN.Value;
			if (Delta1 != 0.0)
			{
				Beta = Math.Pow((1.0 / (E * i * Delta1)), 0.25);
			}
			return Beta;
		}

		/// <summary>
		/// Q = E*A*DeltaB^2/(Lb*LCF*Delta1). It uses the member's cross-frame modulus, area,
		/// diagonal length and spacing, not the member's material E. A zero denominator product
		/// leaves Q 0.
		/// </summary>
		private double? GetQFatigueTub()
		{
			if (this.mMember == null || this.mDelta1FatigueTub == null || this.mDeltaBFatigueTub == null)
			{
				return null;
			}
			double Q = 0.0;
			double hs = this.mMember.GetLeftWebHeight();
			double E = this.mMember.EsCFTub;
			double A = this.mMember.AbCFTub;
			double Lb = this.mMember.LbDiagCFTub;
			double LCF = this.mMember.LCFDiagInternalSpacingTub;
			double Delta1 = this.mDelta1FatigueTub.Value;
			double DeltaB = this.mDeltaBFatigueTub.Value;
			if (Lb * LCF * Delta1 != 0.0)
			{
				Q = E * A * DeltaB * DeltaB / (Lb * LCF * Delta1);
			}
			// Stamped even when Q stays 0.
			StampReference(ELRFD06Reference.EQ_DGBGB_A6);

			return Q;
		}
		#endregion
	}
}
