/*
 * Runs the strength checks for a tub section under positive flexure, and computes the flange
 * lateral bending stresses and member moments that those checks use. ComputeFlexuralPositiveTub
 * first stores Dp and Dt, then branches on the compactness qualification. A compact section gets a
 * capped nominal moment checked against Mu. A noncompact section gets flange resistances, reduced
 * for St. Venant torsional shear, checked against the flange stresses fbu. Every value goes
 * through mResultCalculator and is kept in fields shared across the partial class, so a later
 * getter reads what an earlier call stored. In design optimisation mode, failing ratios raise
 * resize flags and the largest ratio is recorded.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
	{
		#region Positive Flexure Tub
		/// <summary> Computes the positive flexure checks of a tub section. </summary>
		private void ComputeFlexuralPositiveTub()
		{
			// Dp and Dt are stored first because the Mn getter and the ductility check read them
			// in either branch. Those readers test the fields for null and give up when one is
			// missing.
			mDpLeftTub = mResultCalculator.CalculateIntermediateResult(GetDpLeftTub);
			mDt = mResultCalculator.CalculateIntermediateResult(GetDtTub);

			// The qualification comes from mOverallCheck_6_11_6_2_2_LeftTub. When it is missing
			// the section is treated as noncompact and the flange-stress path runs.
			if (IsCompactSectionLeftTub())
			{
				// Mn is computed and possibly capped before the check runs, because the check's
				// capacity delegate reads mMnLeftTub.
				CalculateNomFlexResSectionLeftTub();
				CalculateCheck_6_11_7_1_1_1_LeftTub();

				if (IsDesignOptimisationMode == true)
				{
					// A ratio above 1 asks the optimiser to thicken the bottom flange and deepen
					// the web. This method only ever sets these flags to true and never clears
					// them.
					if (mCheck_6_11_7_1_1_1_LeftTub != null && mCheck_6_11_7_1_1_1_LeftTub.Ratio > 1)
					{
						mIncreaseBottomFlangeThickTub = true;
						mIncreaseWebDepthTub = true;
					}

					// Keeps the largest tub ratio seen and the reference of the check that
					// produced it. The comparison is strict, so an equal ratio leaves the earlier
					// reference in place.
					if (mCheck_6_11_7_1_1_1_LeftTub != null
						&& mCriticalDesOptRatioTub < mCheck_6_11_7_1_1_1_LeftTub.Ratio)
					{
						mCriticalDesOptRatioTub = mCheck_6_11_7_1_1_1_LeftTub.Ratio;
						mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_7_1_1_1;
					}
				}
			}
			else
			{
				// The order matters: fv feeds Delta, Delta feeds the flange resistances, and the
				// resistances feed both checks. Reordering these calls would leave the later
				// getters reading null or stale fields.
				if (IsFlexurePositiveAccStresses)
				{
					CalculateStVenantTorsionShearStressPosFlexureTub();
					CalculateDeltaPosFlexureResistancePosFlexureTub();
					CalculateNomFlexResFlangesLeftTub();

					// Compression flange check; a ratio above 1 asks for a wider and thicker top
					// flange and a deeper web.
					CalculateCheck_6_11_7_2_1_1_LeftTub();
					if (IsDesignOptimisationMode == true)
					{
						if (mCheck_6_11_7_2_1_1_LeftTub != null && mCheck_6_11_7_2_1_1_LeftTub.Ratio > 1)
						{
							mIncreaseTopFlangeWidthTub = true;
							mIncreaseTopFlangeThickTub = true;
							mIncreaseWebDepthTub = true;
						}

						if (mCheck_6_11_7_2_1_1_LeftTub != null
							&& mCriticalDesOptRatioTub < mCheck_6_11_7_2_1_1_LeftTub.Ratio)
						{
							mCriticalDesOptRatioTub = mCheck_6_11_7_2_1_1_LeftTub.Ratio;
							mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_7_2_1_1;
						}
					}

					// Tension flange check; a ratio above 1 asks for a thicker bottom flange and a
					// deeper web.
					CalculateCheck_6_11_7_2_1_2_LeftTub();
					if (IsDesignOptimisationMode == true)
					{
						if (mCheck_6_11_7_2_1_2_LeftTub != null && mCheck_6_11_7_2_1_2_LeftTub.Ratio > 1)
						{
							mIncreaseBottomFlangeThickTub = true;
							mIncreaseWebDepthTub = true;
						}

						if (mCheck_6_11_7_2_1_2_LeftTub != null
							&& mCriticalDesOptRatioTub < mCheck_6_11_7_2_1_2_LeftTub.Ratio)
						{
							mCriticalDesOptRatioTub = mCheck_6_11_7_2_1_2_LeftTub.Ratio;
							mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_11_7_2_1_2;
						}
					}
				}

				// Runs for every noncompact section, whether or not the flange stress checks ran.
				CalculateCheckFSlabAgainstFPrimC();
			}

			// The ductility check runs after both branches, using the Dp stored at the start.
			CalculateDuctilityRequirementTub();
		}

		/// <summary> Distance from the top of the slab to the plastic neutral axis </summary>
		private double? GetDpLeftTub()
		{
			// Both the controlling case and YBar are needed, because the case decides how YBar is
			// turned into Dp.
			if (mPmControllingCase == null || mPmYBar == null)
				return null;

			double Dp = 0;
			double Dist = 0;
			// A missing slab thickness or SlabY counts as 0, so Dp then depends on YBar alone.
			double HalfSlab = mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value / 2 : 0;
			double SlabY = mMember.SlabY.HasValue ? mMember.SlabY.Value : 0;
			double YBar = mPmYBar.Value;
			double TopFlangeBottom;

			// The case is held as a double and cast through int, so a fractional value is
			// truncated. Any case outside 1 to 7 gives null.
			switch ((EPmControllingCase)(int)mPmControllingCase.Value)
			{
				case EPmControllingCase.Case_1:
					// Example: YBar = -2, SlabY = 10 and slab thickness 8 give Dist = |8| = 8 and
					// Dp = 8 + 4 = 12.
					Dist = Math.Abs(YBar + SlabY);
					Dp = Dist + HalfSlab;
					break;
				case EPmControllingCase.Case_2:
					// The bottom of the top flange sits at -SlabY + tf. With SlabY = 10 and tf = 1
					// it is -9, and YBar = -9.5 gives Dist = 0.5.
					TopFlangeBottom = -SlabY + mMember.GetLeftTopFlangeThick();
					Dist = Math.Abs(YBar - TopFlangeBottom);
					Dp = Dist + HalfSlab;
					break;
				case EPmControllingCase.Case_3:
				case EPmControllingCase.Case_4:
				case EPmControllingCase.Case_5:
				case EPmControllingCase.Case_6:
				case EPmControllingCase.Case_7:
					// In cases 3 to 7 YBar is measured from the slab top, so it is Dp itself.
					Dist = Math.Abs(YBar);
					Dp = Dist;
					break;
				default:
					return null;
			}

			return Dp;
		}

		/// <summary> Total depth of the composite section </summary>
		private double? GetDtTub()
		{
			// Dt is the bottom flange thickness plus the left web height plus SlabY plus half the
			// slab. Example: 1 + 60 + 10 + 4 = 75. It never returns null.
			double Dt = 0;
			Dt += mMember.GetFlangeBottomThickness();
			Dt += mMember.GetLeftWebHeight();
			Dt += mMember.SlabY.HasValue ? mMember.SlabY.Value : 0;
			Dt += mMember.SlabThickness.HasValue ? mMember.SlabThickness.Value / 2 : 0;
			return Dt;
		}

		private bool IsCompactSectionLeftTub()
		{
			if (mOverallCheck_6_11_6_2_2_LeftTub == null)
				return false;

			// The stored qualification is a double cast through int to the enum; only Compact
			// returns true.
			ECompositeSectionQualification Qualification = (ECompositeSectionQualification)(int)mOverallCheck_6_11_6_2_2_LeftTub.Value;
			return Qualification == ECompositeSectionQualification.Compact;
		}

		/// <summary> Calculate Nominal Flexure Resistance in Section </summary>
		private void CalculateNomFlexResSectionLeftTub()
		{
			CalculateMnLeftTub();
			TuneMnLeftTub();
		}

		private void CalculateMnLeftTub()
		{
			mMnLeftTub = mResultCalculator.CalculateIntermediateResult(GetMnLeftTub);
		}

		private double? GetMnLeftTub()
		{
			if (mDpLeftTub == null || mDt == null || mPmMp == null)
				return null;

			double Dp = mDpLeftTub.Value;
			double Dt = mDt.Value;
			double Mp = mPmMp.Value;
			double Mn;

			// Example with Dt = 75: the limit is 7.5. Dp = 5 gives Mn = Mp. Dp = 12 gives Mn = Mp
			// * (1.07 - 0.7 * 0.16) = 0.958 Mp. The stamped reference records which equation
			// applied.
			if (Dp <= 0.1 * Dt)
			{
				Mn = Mp;
				StampReference(ELRFD06Reference.EQ_6_10_7_1_2_1);
			}
			else
			{
				Mn = Mp * (1.07 - 0.7 * (Dp / Dt));
				StampReference(ELRFD06Reference.EQ_6_10_7_1_2_2);
			}

			return Mn;
		}

		private void TuneMnLeftTub()
		{
			// The tuned result replaces Mn only when the getter returns a cap. When it returns
			// null, the uncapped Mn stays in place.
			IIntermediateResult NominalFRTunedMmt = mResultCalculator.CalculateIntermediateResult(GetTunedMnLeftTub);
			if (NominalFRTunedMmt != null)
			{
				mMnLeftTub = NominalFRTunedMmt;
			}
		}

		private double? GetTunedMnLeftTub()
		{
			// The cap applies only to continuous members and needs Mn, Rh and My.
			if (mMember.IsContinuous == false
				|| mMnLeftTub == null
				|| mRhLeftTub == null
				|| mMy == null)
				return null;

			double Mn = mMnLeftTub.Value;
			double Rh = mRhLeftTub.Value;
			double My = mMy.Value;

			// Example: Rh = 1, My = 1000 and Mn = 1400 exceed 1300, so Mn becomes 1300. Mn = 1200
			// returns null and is kept as is.
			if (Mn > 1.3 * Rh * My)
			{
				double Mt = 1.3 * Rh * My;
				StampReference(ELRFD06Reference.EQ_6_10_7_1_2_3);
				return Mt;
			}

			return null;
		}

		private void CalculateCheck_6_11_7_1_1_1_LeftTub()
		{
			// The check is skipped when the member or the tension-side Mu is missing.
			if (mMember == null || mMu_POI_Tension == null)
				return;

			double Mu = mMu_POI_Tension.Value;
			double Demand = Mu;
			// Mu is the demand, and the delegate below supplies phi times Mn as the capacity.
			mCheck_6_11_7_1_1_1_LeftTub = mResultCalculator.CalculateCapacity(CalculateCheck_6_10_7_1_1_1_Right_LeftTub, Demand);
		}

		/// <summary> Calculate Phi Mn </summary>
		/// <returns></returns>
		private double? CalculateCheck_6_10_7_1_1_1_Right_LeftTub()
		{
			if (mMnLeftTub == null)
				return null;

			// The flexure resistance factor is the one for the strength limit state.
			double Phif = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
			double Mn = mMnLeftTub.Value;
			double PhiMn = Phif * Mn;
			StampReference(ELRFD06Reference.EQ_6_11_7_1_1_1);
			return PhiMn;
		}

		/// <summary> Calculate Nominal Flexure Resistance of the Flanges </summary>
		private void CalculateNomFlexResFlangesLeftTub()
		{
			// Both flange resistances read the Delta values and the fv-based results stored just
			// before.
			mFnFlCLeftTub = mResultCalculator.CalculateIntermediateResult(GetNomFlexResFlangeCompressionLeftTub);
			mFnFlTLeftTub = mResultCalculator.CalculateIntermediateResult(GetNomFlexResFlangeTensionLeftTub);
		}

		private double? GetNomFlexResFlangeCompressionLeftTub()
		{
			if (mRbLeftTub == null || mRhLeftTub == null || mDeltaPosFlexureResTubCompressionPosFlex == null)
				return null;

			double Rb = mRbLeftTub.Value;
			double Rh = mRhLeftTub.Value;
			// The compression flange is the bottom flange when IsFlexureNegativeAccStresses is
			// set, and the left top flange otherwise.
			double Fyc = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
			// Example: Rb = 0.95, Rh = 1 and Fyc = 50 give Fnc = 47.5.
			double Fnc = Rb * Rh * Fyc;
			StampReference(ELRFD06Reference.EQ_6_11_7_2_2_1);
			return Fnc;
		}

		private double? GetNomFlexResFlangeTensionLeftTub()
		{
			if (mRhLeftTub == null || mDeltaPosFlexureResTubTensionPosFlex == null)
				return null;

			double Rh = mRhLeftTub.Value;
			// The flange roles swap with IsFlexureNegativeAccStresses, mirroring the compression
			// getter.
			double Fyt = IsFlexureNegativeAccStresses ? mMember.GetFyLeftTopFlange() : mMember.GetFyFlangeBottom();
			double Delta = mDeltaPosFlexureResTubTensionPosFlex.Value;
			// Example: Rh = 1, Fyt = 50 and Delta = 0.938 give Fnt = 46.9.
			double Fnt = Rh * Fyt * Delta;
			StampReference(ELRFD06Reference.EQ_6_11_7_2_2_2);
			return Fnt;
		}

		private void CalculateCheck_6_11_7_2_1_1_LeftTub()
		{
			// The compression check is skipped when fbu at the POI is missing; its capacity is phi
			// times Fnc.
			if (mFbu_POI_Compression == null)
				return;

			double Demand = mFbu_POI_Compression.Value;
			mCheck_6_11_7_2_1_1_LeftTub = mResultCalculator.CalculateCapacity(CalculateCheck_6_11_7_2_1_1_Right_LeftTub, Demand);
		}

		private double? CalculateCheck_6_11_7_2_1_1_Right_LeftTub()
		{
			if (mFnFlCLeftTub == null)
				return null;

			double Phif = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
			double Fnc = mFnFlCLeftTub.Value;
			double PhiFnc = Phif * Fnc;
			StampReference(ELRFD06Reference.EQ_6_11_7_2_1_1);
			return PhiFnc;
		}

		private void CalculateCheck_6_11_7_2_1_2_LeftTub()
		{
			// The tension check is skipped when fbu at the POI is missing; its capacity is phi
			// times Fnt.
			if (mFbu_POI_Tension == null)
				return;

			double Fbu = mFbu_POI_Tension.Value;
			double Demand = Fbu;
			mCheck_6_11_7_2_1_2_LeftTub = mResultCalculator.CalculateCapacity(CalculateCheck_6_11_7_2_1_2_Right_LeftTub, Demand);
		}

		private double? CalculateCheck_6_11_7_2_1_2_Right_LeftTub()
		{
			if (mFnFlTLeftTub == null)
				return null;

			double Phif = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
			double Fnt = mFnFlTLeftTub.Value;
			double PhiFnt = Phif * Fnt;
			StampReference(ELRFD06Reference.EQ_6_11_7_2_1_2);
			return PhiFnt;
		}

		private void CalculateStVenantTorsionShearStressPosFlexureTub()
		{
			// Must run before the Delta calculation, which reads both of these fields.
			mStVenantTorsionShearStressTubCompressionPosFlex = mResultCalculator.CalculateIntermediateResult(GetStVenantTorsionShearStressCompressionPosFlex);
			mStVenantTorsionShearStressTubTensionPosFlex = mResultCalculator.CalculateIntermediateResult(GetStVenantTorsionShearStressTensionPosFlex);
		}

		private void CalculateDeltaPosFlexureResistancePosFlexureTub()
		{
			mDeltaPosFlexureResTubCompressionPosFlex = mResultCalculator.CalculateIntermediateResult(GetDeltaPosFlexureResistanceCompressionPosFlex);
			mDeltaPosFlexureResTubTensionPosFlex = mResultCalculator.CalculateIntermediateResult(GetDeltaPosFlexureResistanceTensionPosFlex);
		}

		/// <summary> St. Venant torsional shear stress in the compression flange </summary>
		private double? GetStVenantTorsionShearStressCompressionPosFlex()
		{
			if (mMember == null || mForce == null || mA0TubN == null)
				return null;

			// The compression flange thickness follows the same flag-driven choice of flange as
			// Fyc.
			double tf = IsFlexureNegativeAccStresses ? mMember.GetFlangeBottomThickness() : mMember.GetLeftTopFlangeThick();
			// Missing torsion components count as 0. Mx must hold at least five entries.
			double Mx0 = !mForce.Mx[0].HasValue ? 0 : mForce.Mx[0].Value;
			double Mx1 = !mForce.Mx[1].HasValue ? 0 : mForce.Mx[1].Value;
			double Mx2 = !mForce.Mx[2].HasValue ? 0 : mForce.Mx[2].Value;
			double Mx3 = !mForce.Mx[3].HasValue ? 0 : mForce.Mx[3].Value;
			double Mx4 = !mForce.Mx[4].HasValue ? 0 : mForce.Mx[4].Value;
			// The left total uses components 0 to 3 and the right total uses 0, 1, 2 and 4; the
			// larger magnitude governs.
			double T_Left = Mx0 + Mx1 + Mx2 + Mx3;
			double T_Right = Mx0 + Mx1 + Mx2 + Mx4;
			double fv = Math.Max(Math.Abs(T_Left), Math.Abs(T_Right));

			double A0 = mA0TubN.Value;
			// fv = T / (2 A0 tf). Example: T_Left = 1200 and T_Right = -1500 give T = 1500, and
			// with A0 = 3000 and tf = 1, fv = 0.25. A zero A0 or tf gives fv = 0 rather than a
			// division by zero.
			if (A0 * tf != 0)
				fv /= 2 * A0 * tf;
			else
				fv = 0;

			StampReference(ELRFD06Reference.EQ_6_11_7_2_2_4);
			return fv;
		}

		/// <summary> St. Venant torsional shear stress in the tension flange </summary>
		private double? GetStVenantTorsionShearStressTensionPosFlex()
		{
			if (mMember == null || mForce == null || mA0TubN == null)
				return null;

			// Uses the tension flange thickness; the torque and A0 are the same as in the
			// compression getter.
			double tf = IsFlexureNegativeAccStresses ? mMember.GetLeftTopFlangeThick() : mMember.GetFlangeBottomThickness();
			double Mx0 = !mForce.Mx[0].HasValue ? 0 : mForce.Mx[0].Value;
			double Mx1 = !mForce.Mx[1].HasValue ? 0 : mForce.Mx[1].Value;
			double Mx2 = !mForce.Mx[2].HasValue ? 0 : mForce.Mx[2].Value;
			double Mx3 = !mForce.Mx[3].HasValue ? 0 : mForce.Mx[3].Value;
			double Mx4 = !mForce.Mx[4].HasValue ? 0 : mForce.Mx[4].Value;
			double T_Left = Mx0 + Mx1 + Mx2 + Mx3;
			double T_Right = Mx0 + Mx1 + Mx2 + Mx4;
			double fv = Math.Max(Math.Abs(T_Left), Math.Abs(T_Right));

			double A0 = mA0TubN.Value;
			if (A0 * tf != 0)
				fv /= 2 * A0 * tf;
			else
				fv = 0;

			StampReference(ELRFD06Reference.EQ_6_11_7_2_2_7);
			return fv;
		}

		private double? GetDeltaPosFlexureResistanceCompressionPosFlex()
		{
			if (mMember == null || mStVenantTorsionShearStressTubCompressionPosFlex == null)
				return null;

			double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyLeftTopFlange();
			// Delta = sqrt(1 - 3*(fv/Fy)^2) reduces flange resistance for St. Venant torsional
			// shear. Example: fv = 10, Fy = 50 gives sqrt(1 - 0.12) = 0.938. When fv exceeds
			// Fy/sqrt(3), the argument is taken as zero and Delta is 0.
			double Delta = Math.Sqrt(Math.Max(0.0, 1 - 3 * Math.Pow(mStVenantTorsionShearStressTubCompressionPosFlex.Value / Fy, 2)));
			StampReference(ELRFD06Reference.EQ_6_11_7_2_2_3);
			return Delta;
		}

		private double? GetDeltaPosFlexureResistanceTensionPosFlex()
		{
			if (mMember == null || mStVenantTorsionShearStressTubTensionPosFlex == null)
				return null;

			double Fy = IsFlexureNegativeAccStresses ? mMember.GetFyLeftTopFlange() : mMember.GetFyFlangeBottom();
			// This is the same reduction applied to the tension flange; it is also 0 once fv
			// exceeds Fy/sqrt(3).
			double Delta = Math.Sqrt(Math.Max(0.0, 1 - 3 * Math.Pow(mStVenantTorsionShearStressTubTensionPosFlex.Value / Fy, 2)));
			StampReference(ELRFD06Reference.EQ_6_11_7_2_2_6);
			return Delta;
		}
		#endregion

		#region Compute Ductility
		/// <summary>
		/// Returns 0.42 Dt, for example 31.5 for Dt = 75, or null when Dt is missing.
		/// </summary>
		private double? GetDuctilityRequirementRight()
		{
			if (mDt == null)
				return null;

			double right = 0.42 * mDt.Value;

			StampReference(ELRFD06Reference.EQ_6_10_7_3_1);

			return right;
		}

		/// <summary> Calculates the ductility requirement of the tub section. </summary>
		private void CalculateDuctilityRequirementTub()
		{
			// Dp is the demand against the capacity 0.42 Dt. Example: Dp = 12 against 31.5 for Dt
			// = 75.
			if (mDpLeftTub == null)
				return;

			double demand = mDpLeftTub.Value;
			mDuctilityRequirement = mResultCalculator.CalculateCapacity(GetDuctilityRequirementRightTub, demand);
		}
		private double? GetDuctilityRequirementRightTub()
		{
			if (mDt == null)
				return null;

			double right = 0.42 * mDt.Value;

			StampReference(ELRFD06Reference.EQ_6_10_7_3_1);

			return right;
		}
		#endregion

		#region General
		private void ComputeGeneral()
		{
			// The k value is computed before the web bend-buckling resistance, in both the general
			// and tub variants.
			Compute_K_6_10_1_9_2();
			ComputeWebBendBucklingResistance();
		}

		private void ComputeGeneralTub()
		{
			Compute_K_6_10_1_9_2_Tub();
			ComputeWebBendBucklingResistanceTub();
		}
		#endregion

		#region Flexure
		private void CalculateModularRatio()
		{
			mModularRatio = mResultCalculator.CalculateIntermediateResult(GetModularRatio);
		}

		private double? GetModularRatio()
		{
			double R;
			// A missing SlabN gives a modular ratio of 0.
			R = mMember.SlabN != null ? (double)mMember.SlabN : 0;

			StampReference(ELRFD06Reference.EQ_6_10_1_1_1_B);

			return R;
		}

		/// <summary>
		/// Calculates the flange stresses and member bending moments.
		/// </summary>
		private void ComputeFlangeStressesAndMemberBendingMoments()
		{
			// The order matters: the amplified fl at the end reads mMu and the NoAF stresses, so
			// those are assigned first in this method.
			mFbu = mResultCalculator.CalculateIntermediateResult(GetFbuAtCompression);
			mFbu_POI_Compression = mResultCalculator.CalculateIntermediateResult(GetFbuAtPOIWithoutBracingDataCompression);
			mFbu_POI_Tension = mResultCalculator.CalculateIntermediateResult(GetFbuAtPOIWithoutBracingDataTension);


			mMu = mResultCalculator.CalculateIntermediateResult(GetMu);
			mMu_POI_Tension = mResultCalculator.CalculateIntermediateResult(GetMuAtPOIWithoutBracingDataTension);

			// Both unbraced-length capacities use the member's unbraced length as the demand.
			mLbCap1 = mResultCalculator.CalculateCapacity(CalculateLbCapacity1, mMember.UnbracedLength);
			mLbCap2 = mResultCalculator.CalculateCapacity(CalculateLbCapacity2, mMember.UnbracedLength);

			mFl = mResultCalculator.CalculateIntermediateResult(GetFl);

			// The limit is 0.6 times the yield of the flange picked by the stress flag. Example:
			// Fyf = 50 gives a limit of 30 against the stored fl.
			double Fyf = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
			mCheck_6_10_1_6_1 = mResultCalculator.CalculateInteractionCapacity(GetFlLeft, 0.6 * Fyf);

			if (IsDesignOptimisationMode == true)
			{
				if (mCheck_6_10_1_6_1 != null && mCheck_6_10_1_6_1.Ratio > 1)
				{
					mIncreaseCompressionFlangeSize = true;
					// The bracing-point string picks the flag for one specific point. Any other
					// value sets only the general compression flange flag.
					if (mStrCriticaBracingPoint == "BBP")
					{
						mIncreaseCompressionFlangeSizeBBP = true;
					}
					else if (mStrCriticaBracingPoint == "MBP")
					{
						mIncreaseCompressionFlangeSizeMBP = true;
					}
					else if (mStrCriticaBracingPoint == "EBP")
					{
						mIncreaseCompressionFlangeSizeEBP = true;
					}
				}

				if (mCheck_6_10_1_6_1 != null
					&& mCriticalDesOptRatio < mCheck_6_10_1_6_1.Ratio)
				{
					mCriticalDesOptRatio = mCheck_6_10_1_6_1.Ratio;
					mCriticalReferenceIdDesOpt = ELRFD06Reference.EQ_6_10_1_6_1;
				}
			}

			mFlTop = mResultCalculator.CalculateIntermediateResult(GetFlTop);
			mFlBottom = mResultCalculator.CalculateIntermediateResult(GetFlBottom);
			mFlTop1_NoAF = mResultCalculator.CalculateIntermediateResult(GetFlTopNoAF);
			mFlBottom1_NoAF = mResultCalculator.CalculateIntermediateResult(GetFlBottomNoAF);
			mLbAsResult = mResultCalculator.CalculateIntermediateResult(GetLbAsResult);
			mLbTop = mResultCalculator.CalculateIntermediateResult(GetLbTop);
			mLbBot = mResultCalculator.CalculateIntermediateResult(GetLbBot);
			mFyfTop = mResultCalculator.CalculateIntermediateResult(GetFyfTop);
			mFyfBot = mResultCalculator.CalculateIntermediateResult(GetFyfBot);
			mFl_6_10_1_6_5 = mResultCalculator.CalculateIntermediateResult(GetFlAmplifiedAsPerAASHTO_6_10_1_6_5);

		}
		/// <summary>
		/// Supplies the stored fl as the demand for the 0.6 Fyf check, or null when fl is missing.
		/// </summary>
		private double? GetFlLeft()
		{
			if (mFl != null)
			{
				return mFl.Value;
			}
			return null;
		}
		private double? GetLbAsResult()
		{
			if (mMember == null)
				return null;
			return mMember.UnbracedLength;
		}
		private double? GetLbAsResultLeftTub()
		{
			if (mMember == null)
				return null;
			return mMember.LBSLeftUnbracedLengthTub;
		}
		private double? GetLbAsResultRightTub()
		{
			if (mMember == null)
				return null;
			return mMember.LBSRightUnbracedLengthTub;
		}

		private double? GetLbTop()
		{
			if (mMember == null)
				return null;
			return mMember.TopFlangeUnbracedLength;

		}

		private double? GetLbTopLeftTub()
		{
			if (mMember == null)
				return null;
			return mMember.LeftTopFlangeUnbracedLengthTub;

		}
		private double? GetLbTopRightTub()
		{
			if (mMember == null)
				return null;
			return mMember.RightTopFlangeUnbracedLengthTub;

		}

		private double? GetLbBot()
		{
			if (mMember == null)
				return null;
			return mMember.BottomFlangeUnbracedLength;
		}
		private double? GetFyfTop()
		{
			if (mMember == null)
				return null;
			return mMember.GetFyFlangeTop();
		}
		private double? GetFyfBot()
		{
			if (mMember == null)
				return null;
			return mMember.GetFyFlangeBottom();
		}

		private double? GetFlAmplifiedAsPerAASHTO_6_10_1_6_5()
		{
			if (mMember == null || mMu == null || mFcr == null || mFlBottom1_NoAF == null
				|| mFlTop1_NoAF == null || mMyBottom == null || mMyTop == null)
				return null;

			double dMu = mMu.Value;
			// The flange yield and My both follow IsFlexureNegativeAccStresses, taking the bottom
			// flange when it is set and the top flange otherwise.
			double Fyf = IsFlexureNegativeAccStresses ? mMember.GetFyFlangeBottom() : mMember.GetFyFlangeTop();
			double My = IsFlexureNegativeAccStresses ? mMyBottom.Value : mMyTop.Value;
			double Myf = My / Fyf;
			double Fcr = mFcr.Value;
			double Flx = IsFlexureNegativeAccStresses ? mFlBottom1_NoAF.Value : mFlTop1_NoAF.Value;
			// Example: Flx = 10, Mu = 500, Fcr = 40, My = 1500 and Fyf = 50 give Myf = 30 and a
			// denominator of 1 - 500/1200 = 0.583, so Fl = 14.57.
			double Fl6105 = 0.85 * Flx / (1 - dMu / (Fcr * Myf));

			// The result never drops below the unamplified stress. When Mu exceeds Fcr * Myf the
			// denominator is negative, so the value falls below Flx and Flx is returned.
			if (Fl6105 < Flx)
				Fl6105 = Flx;

			StampReference(ELRFD06Reference.EQ_6_10_1_6_5);
			return Fl6105;
		}

		private double? GetFlTopNoAF()
		{
			if (mForce == null || mMember == null)
				return null;

			// Without lateral bracing the flange lateral bending stress is zero.
			double Lb = mMember.UnbracedLength;
			if (0 == Lb)
			{
				StampReference(ELRFD06Reference.ART_6_10_1_6);
				return 0.0;
			}

			// Iy is needed only once bracing exists, so a zero Lb returns 0 even when Iy is
			// missing.
			if (mIyFlangeTop == null)
				return null;

			double Wf = mMember.GetFlangeTopWidth();
			double Iy = mIyFlangeTop.Value;
			// Section modulus of the flange about its vertical axis. Example: Iy = 100 and Wf = 20
			// give Sx = 10.
			double Sx = Iy / (Wf / 2);

			double Fl = (mForce.Ml_deck + mForce.Ml_fin) / Sx;
			// For a composite section the current stage adds no deck or finishing lateral stress.
			if (mForce.IsCompositeSection == true)
				Fl = 0.0;

			// Lateral moments of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null
				&& mForce.PreviousStagesDataList.Count > 0 && mForce.Name.ToUpper().Contains("FINAL") == false)
			{
				// Stages are added only when the force name does not contain FINAL, compared in
				// upper case. A stage name missing from the dictionary gives Iy = 0 and adds
				// nothing, and a composite stage adds nothing.
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						var ForceV = mForce.PreviousStagesDataList[i].mForce;
						double Stage_ML_Sum = ForceV.Ml_deck + ForceV.Ml_fin;
						string StageName = ForceV.StageName;
						bool StageIsCompositeSection = ForceV.IsCompositeSection;

						double StageIy = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(StageName))
							StageIy = m_gDictSectionPropertiesStage[StageName].mIyFlangeTop;
						double StageSx = StageIy / (Wf / 2);
						double StageFl = 0.0;
						if (StageSx != 0.0)
						{
							StageFl = Stage_ML_Sum / StageSx;
						}
						if (StageIsCompositeSection == true)
							StageFl = 0.0;

						Fl += StageFl;
					}
				}

			}

			// Top flange lateral bracing moments
			{
				// Bracing moments combine the same way as the torsion components: components 0 to
				// 3 on the left, 0, 1, 2 and 4 on the right, larger magnitude kept. They are
				// divided by the current Sx.
				double Mz0 = !mForce.Mz_latBracing_Top[0].HasValue ? 0 : (double)mForce.Mz_latBracing_Top[0];
				double Mz1 = !mForce.Mz_latBracing_Top[1].HasValue ? 0 : (double)mForce.Mz_latBracing_Top[1];
				double Mz2 = !mForce.Mz_latBracing_Top[2].HasValue ? 0 : (double)mForce.Mz_latBracing_Top[2];
				double Mz3 = !mForce.Mz_latBracing_Top[3].HasValue ? 0 : (double)mForce.Mz_latBracing_Top[3];
				double Mz4 = !mForce.Mz_latBracing_Top[4].HasValue ? 0 : (double)mForce.Mz_latBracing_Top[4];
				double Mz_Left = Mz0 + Mz1 + Mz2 + Mz3;
				double Mz_Right = Mz0 + Mz1 + Mz2 + Mz4;
				double Mz = Math.Max(Math.Abs(Mz_Left), Math.Abs(Mz_Right));

				double Flz = Mz / Sx;
				if (mForce.IsCompositeSection == true)
					Flz = 0.0;

				// Earlier stages add their bracing stresses, each divided by that stage's own Sx.
				// The same FINAL, missing-stage and composite rules apply.
				if (mForce != null && mForce.PreviousStagesDataList != null
					&& mForce.PreviousStagesDataList.Count > 0 && mForce.Name.ToUpper().Contains("FINAL") == false)
				{
					for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
					{
						if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
						{
							Mz0 = !mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0].HasValue ? 0 : (double)mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0];
							Mz1 = !mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1].HasValue ? 0 : (double)mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1];
							Mz2 = !mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2].HasValue ? 0 : (double)mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2];
							Mz3 = !mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3].HasValue ? 0 : (double)mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3];
							Mz4 = !mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4].HasValue ? 0 : (double)mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4];
							Mz_Left = Mz0 + Mz1 + Mz2 + Mz3;
							Mz_Right = Mz0 + Mz1 + Mz2 + Mz4;
							double MZ_Max = Math.Max(Math.Abs(Mz_Left), Math.Abs(Mz_Right));

							string StageName = mForce.PreviousStagesDataList[i].mForce.StageName;
							bool StageIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;

							double StageIy = 0;
							if (m_gDictSectionPropertiesStage.ContainsKey(StageName))
								StageIy = m_gDictSectionPropertiesStage[StageName].mIyFlangeTop;
							double StageSx = StageIy / (Wf / 2);
							double StageFl = 0.0;
							if (StageSx != 0.0)
							{
								StageFl = MZ_Max / StageSx;
							}
							if (StageIsCompositeSection == true)
								StageFl = 0.0;

							Flz += StageFl;
						}
					}

				}

				// The result sums the deck and finishing lateral stresses with the bracing
				// stresses over the current and earlier stages, without amplification.
				Fl += Flz;
			}

			return Fl;
		}
		#endregion
	}
}
