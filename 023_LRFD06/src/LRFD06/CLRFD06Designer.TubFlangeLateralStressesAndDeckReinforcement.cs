/*
 * Computes top-flange lateral bending stresses for tub members, and drives the minimum
 * negative-flexure deck reinforcement check. Each stress method divides lateral moments by a
 * flange section modulus, which is mIyFlangeTop over half the flange width. It then adds the same
 * stress for earlier construction stages, using PreviousStagesDataList and
 * m_gDictSectionPropertiesStage. Three methods raise the total by a factor of at least 1 when that
 * side's mLbCap1 ratio exceeds 1; the two NoAF methods return it unraised. All read designer
 * fields (mForce, mMember, mIyFlangeTop, mFbu, per-side mFcr and mLbCap1) that must be set
 * beforehand, and return null when a needed one is missing.
 */
using System;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

#pragma warning disable
namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
		where M : CLRFD06Member
	{
		#region Private Methods

		#region AF methods
		/// <summary>
		/// Calculates the controlling flange stress for NTFEF right tub
		/// </summary>
		private double? GetFlRightTub()
		{
			// A missing force or member yields null, which is distinct from the 0 returned below
			// when the unbraced length is zero; callers can therefore receive three kinds of
			// outcome: null, 0, or a computed stress.
			if (mForce == null || mMember == null)
			{
				return null;
			}
			// Lb is the larger of the two tub unbraced lengths, so the early exit fires only when
			// that larger value is 0; it returns 0 and stamps ART_6_10_1_6 before mIyFlangeTop is
			// checked, so a zero length gives 0 even when Iy is unavailable.
			double Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
			if (0 == Lb)
			{
				StampReference(ELRFD06Reference.ART_6_10_1_6);
				return 0;
			}
			if (mIyFlangeTop == null)
			{
				return null;
			}
			// Right-side flange width paired with the shared top-flange Iy; the left-side methods
			// differ only in using the left width, mLbCap1LeftTub and mFcrLeftTub.
			double width = mMember.GetRightTopFlangeWidth();

			double Iyeff = mIyFlangeTop.Value;

			// Section modulus of the flange about its vertical axis, Iy divided by the distance
			// from the centre to the flange tip. Example: Iyeff 200 and width 16 give Sxc = 200 /
			// 8 = 25.
			double Sxc = Iyeff / (width / 2);

			// Deck and finishing lateral moments are added with their signs, so this part of the
			// stress can be negative. Example: Ml_deck + Ml_fin = 50 with Sxc 25 gives AF = 2.
			double AF = (mForce.Ml_deck + mForce.Ml_fin) / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				// A composite current stage contributes no deck or finishing stress. The zeroing
				// happens before earlier stages are added, so non-composite earlier stages still
				// contribute to AF.
				AF = 0;
			}

			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				// Reached only when the current force's name, upper-cased, does not contain FINAL;
				// a force whose name contains FINAL uses its own moments alone. Entries that are
				// null or carry no force are skipped.
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double cMl_deck_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_deck;
						double cMl_fin_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_fin;
						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						// Each earlier stage uses its own Iy, looked up by StageName, together
						// with the current member's width. A stage missing from the dictionary
						// keeps Iy 0, which makes Sxc_temp 0, so that stage's contribution stays
						// 0.
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);
						double AF_Temp = 0;
						if (Sxc_temp != 0)
						{
							AF_Temp = (cMl_deck_PreviousStage + cMl_fin_PreviousStage) / Sxc_temp;
						}
						// Composite earlier stages add nothing, which matches the rule applied to
						// the current stage above.
						if (bIsCompositeSection)
						{
							AF_Temp = 0;
						}

						AF += AF_Temp;
					}
				}
			}
			// Mz_latBracing_Top is read at indexes 0 through 4, so it must hold at least five
			// entries; a null entry counts as a moment of 0.
			double Mxycm1 = (mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.Mz_latBracing_Top[0].Value;
			double Mxycm2 = (mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.Mz_latBracing_Top[1].Value;
			double Mxycm3 = (mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.Mz_latBracing_Top[2].Value;
			double Mxycm4 = (mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.Mz_latBracing_Top[3].Value;
			double Mxycm5 = (mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.Mz_latBracing_Top[4].Value;


			// The two candidate sums share the first three moments and differ only in the fourth
			// term, index 3 or index 4; the larger magnitude is kept. Example: 10, -5, 3, 4 and
			// -30 give sums of 12 and -22, so Ml = 22.
			double Mlcurrent = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm4;
			double MlcurrentUpdated = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm5;
			double Ml = Math.Max(Math.Abs(Mlcurrent), Math.Abs(MlcurrentUpdated));

			// Unlike the deck stress, this part is never negative because Ml is an absolute value.
			// With Sxc 25 and Ml 22 it is 0.88.
			double AF_LTB = Ml / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				AF_LTB = 0;
			}
			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				// Applies the same per-stage filtering, Iy lookup, zero-Sxc skip and composite
				// zeroing as the deck loop above, but to each earlier stage's bracing moments.
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double Mxycm1_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0].Value;
						double Mxycm2_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1].Value;
						double Mxycm3_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2].Value;
						double Mxycm4_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3].Value;
						double Mxycm5_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4].Value;

						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);

						double Mlcurrent_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm4_Temp;
						double MlcurrentUpdated_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm5_Temp;
						// Each earlier stage chooses its own larger magnitude independently, so
						// one stage may use index 3 while another uses index 4.
						double Ml_Temp = Math.Max(Math.Abs(Mlcurrent_temp), Math.Abs(MlcurrentUpdated_temp));

						double AF_LTB_Temp = 0;

						if (Sxc_temp != 0)
						{
							AF_LTB_Temp = Ml_Temp / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_LTB_Temp = 0;
						}

						AF_LTB += AF_LTB_Temp;
					}
				}
			}

			// The combined total is the signed deck stress plus the non-negative bracing stress,
			// each summed over the current stage and the eligible earlier stages. Example: 2 +
			// 0.88 = 2.88.
			AF += AF_LTB;

			double AF_Flb;

			// Returns null when the right-side unbraced-length capacity result is unavailable,
			// even though the stress itself was already computed.
			if (mLbCap1RightTub == null) { return null; }
			// Amplification applies only when the capacity Ratio is strictly greater than 1; a
			// ratio of exactly 1 leaves AF unchanged.
			if (mLbCap1RightTub.Ratio > 1)
			{
				if (mFcrRightTub == null) { return null; }
				IIntermediateResult fbu = mFbu;
				if (fbu == null) { return null; }
				double Fbu = fbu.Value;
				double Fcr = mFcrRightTub.Value;
				// f3 = 0.85 / (1 - |Fbu| / Fcr). Example: Fbu 30 and Fcr 50 give 0.85 / 0.4 =
				// 2.125, so 2.88 becomes 6.12; Fbu 5 gives 0.85 / 0.9 ≈ 0.944.
				double f3 = 0.85 / (1 - Math.Abs(Fbu) / Fcr);
				// The floor of 1 means the factor never reduces the stress, so the 0.944 case
				// becomes 1. When |Fbu| exceeds Fcr the denominator is negative, f3 is negative,
				// and the floor again yields 1.
				f3 = Math.Max(f3, 1);
				AF_Flb = AF * f3;
			}
			else
			{
				AF_Flb = AF;
			}

			// This method stamps EQ_6_10_1_6_1 on both branches, whereas the two top-flange
			// methods below stamp EQ_6_10_1_6_4, and only when amplifying.
			StampReference(ELRFD06Reference.EQ_6_10_1_6_1);
			return AF_Flb;
		}

		/// <summary>
		/// Calculates the compression flange stress for nonfracture-critical left tub
		/// </summary>
		private double? GetFlTopLeftTub()
		{
			// Follows the same sequence as GetFlRightTub, but on the left flange width with the
			// left-tub capacity and Fcr results.
			if (mForce == null || mMember == null)
			{
				return null;
			}

			double Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
			if (0 == Lb)
			{
				StampReference(ELRFD06Reference.ART_6_10_1_6);
				return 0;
			}

			if (mIyFlangeTop == null)
			{
				return null;
			}

			// Left top flange width. Iy is still the shared mIyFlangeTop, so within Sxc only this
			// width term distinguishes left from right.
			double width = mMember.GetLeftTopFlangeWidth();

			double Iyeff = mIyFlangeTop.Value;

			double Sxc = Iyeff / (width / 2);

			double AF = (mForce.Ml_deck + mForce.Ml_fin) / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				AF = 0;
			}

			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				// This loop and the bracing loop below repeat those in GetFlRightTub, including
				// the FINAL name check and the zero-Sxc skip.
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double cMl_deck_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_deck;
						double cMl_fin_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_fin;
						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);
						double AF_Temp = 0;
						if (Sxc_temp != 0)
						{
							AF_Temp = (cMl_deck_PreviousStage + cMl_fin_PreviousStage) / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_Temp = 0;
						}

						AF += AF_Temp;
					}
				}
			}

			double Mxycm1 = (mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.Mz_latBracing_Top[0].Value;
			double Mxycm2 = (mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.Mz_latBracing_Top[1].Value;
			double Mxycm3 = (mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.Mz_latBracing_Top[2].Value;
			double Mxycm4 = (mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.Mz_latBracing_Top[3].Value;
			double Mxycm5 = (mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.Mz_latBracing_Top[4].Value;


			double Mlcurrent = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm4;
			double MlcurrentUpdated = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm5;
			double Ml = Math.Max(Math.Abs(Mlcurrent), Math.Abs(MlcurrentUpdated));

			// Non-negative bracing stress for the current stage, zeroed below when the current
			// stage is composite.
			double AF_LTB = Ml / Sxc;
			// composite section
			if (mForce.IsCompositeSection)
			{
				AF_LTB = 0;
			}

			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double Mxycm1_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0].Value;
						double Mxycm2_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1].Value;
						double Mxycm3_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2].Value;
						double Mxycm4_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3].Value;
						double Mxycm5_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4].Value;


						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);

						double Mlcurrent_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm4_Temp;
						double MlcurrentUpdated_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm5_Temp;
						double Ml_Temp = Math.Max(Math.Abs(Mlcurrent_temp), Math.Abs(MlcurrentUpdated_temp));

						double AF_LTB_Temp = 0;

						if (Sxc_temp != 0)
						{
							AF_LTB_Temp = Ml_Temp / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_LTB_Temp = 0;
						}

						AF_LTB += AF_LTB_Temp;
					}
				}
			}

			// Combined stress before amplification; GetFlTopNoAFLeftTub returns exactly this value
			// for the same inputs.
			AF += AF_LTB;

			double AF_Flb;
			// A missing left-side capacity result makes the whole method return null.
			if (mLbCap1LeftTub == null) { return null; }
			if (mLbCap1LeftTub.Ratio > 1)
			{
				if (mFcrLeftTub == null) { return null; }
				IIntermediateResult fbu = mFbu;
				if (fbu == null) { return null; }
				double Fbu = fbu.Value;
				double Fcr = mFcrLeftTub.Value;
				// Uses the same amplification formula and floor of 1 as GetFlRightTub, with the
				// left-tub Fcr and the shared mFbu.
				double f3 = 0.85 / (1 - Math.Abs(Fbu) / Fcr);
				f3 = Math.Max(f3, 1);
				AF_Flb = AF * f3;
				// EQ_6_10_1_6_4 is stamped only when amplification is applied; the unamplified
				// branch returns without stamping a reference.
				StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
			}
			else
			{
				AF_Flb = AF;
			}
			return AF_Flb;
		}

		/// <summary>
		/// Calculates the compression flange stress for nonfracture-critical right tub
		/// </summary>
		private double? GetFlTopRightTub()
		{
			// Mirrors GetFlTopLeftTub for the right side. It produces the same value as
			// GetFlRightTub and differs only in which reference it stamps and when.
			if (mForce == null || mMember == null)
			{
				return null;
			}

			double Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
			if (0 == Lb)
			{
				StampReference(ELRFD06Reference.ART_6_10_1_6);
				return 0;
			}

			if (mIyFlangeTop == null)
			{
				return null;
			}
			// Right top flange width, combined with the same mIyFlangeTop used by every method
			// here.
			double width = mMember.GetRightTopFlangeWidth();

			double Iyeff = mIyFlangeTop.Value;

			double Sxc = Iyeff / (width / 2);

			double AF = (mForce.Ml_deck + mForce.Ml_fin) / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				AF = 0;
			}

			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double cMl_deck_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_deck;
						double cMl_fin_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_fin;
						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);
						double AF_Temp = 0;
						if (Sxc_temp != 0)
						{
							AF_Temp = (cMl_deck_PreviousStage + cMl_fin_PreviousStage) / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_Temp = 0;
						}

						AF += AF_Temp;
					}
				}
			}

			double Mxycm1 = (mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.Mz_latBracing_Top[0].Value;
			double Mxycm2 = (mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.Mz_latBracing_Top[1].Value;
			double Mxycm3 = (mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.Mz_latBracing_Top[2].Value;
			double Mxycm4 = (mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.Mz_latBracing_Top[3].Value;
			double Mxycm5 = (mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.Mz_latBracing_Top[4].Value;


			double Mlcurrent = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm4;
			double MlcurrentUpdated = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm5;
			double Ml = Math.Max(Math.Abs(Mlcurrent), Math.Abs(MlcurrentUpdated));

			// Bracing stress uses the Sxc computed from the right width above; earlier stages
			// rebuild their own Sxc from their stored Iy.
			double AF_LTB = Ml / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				AF_LTB = 0;
			}


			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double Mxycm1_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0].Value;
						double Mxycm2_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1].Value;
						double Mxycm3_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2].Value;
						double Mxycm4_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3].Value;
						double Mxycm5_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4].Value;


						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);

						double Mlcurrent_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm4_Temp;
						double MlcurrentUpdated_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm5_Temp;
						double Ml_Temp = Math.Max(Math.Abs(Mlcurrent_temp), Math.Abs(MlcurrentUpdated_temp));

						double AF_LTB_Temp = 0;

						if (Sxc_temp != 0)
						{
							AF_LTB_Temp = Ml_Temp / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_LTB_Temp = 0;
						}

						AF_LTB += AF_LTB_Temp;
					}
				}
			}

			// Combined right-side stress before amplification; GetFlTopNoAFRightTub returns this
			// value.
			AF += AF_LTB;

			double AF_Flb;
			// A missing right-side capacity result yields null, as in GetFlRightTub.
			if (mLbCap1RightTub == null) { return null; }

			if (mLbCap1RightTub.Ratio > 1)
			{
				if (mFcrRightTub == null) { return null; }
				IIntermediateResult fbu = mFbu;
				if (fbu == null) { return null; }
				double Fbu = fbu.Value;
				double Fcr = mFcrRightTub.Value;
				// Same factor as the other amplified methods: for example, Fbu 10 and Fcr 50 give
				// 0.85 / 0.8 = 1.0625.
				double f3 = 0.85 / (1 - Math.Abs(Fbu) / Fcr);
				f3 = Math.Max(f3, 1);
				AF_Flb = AF * f3;

				// Stamped only on the amplified branch, unlike GetFlRightTub, which stamps
				// EQ_6_10_1_6_1 on both branches.
				StampReference(ELRFD06Reference.EQ_6_10_1_6_4);
			}
			else
			{
				AF_Flb = AF;
			}
			return AF_Flb;
		}

		/// <summary>
		/// Gets the left tub top stress
		/// </summary>
		private double? GetFlTopNoAFLeftTub()
		{
			// Computes the same total as GetFlTopLeftTub but never amplifies it, so it does not
			// read mLbCap1LeftTub, mFcrLeftTub or mFbu. Apart from the zero-Lb exit, it stamps no
			// reference.
			if (mForce == null || mMember == null)
			{
				return null;
			}

			double Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
			if (0 == Lb)
			{
				StampReference(ELRFD06Reference.ART_6_10_1_6);
				return 0;
			}

			if (mIyFlangeTop == null)
			{
				return null;
			}

			// Left top flange width; as in the other methods, Iy is the shared mIyFlangeTop.
			double width = mMember.GetLeftTopFlangeWidth();

			double Iyeff = mIyFlangeTop.Value;

			double Sxc = Iyeff / (width / 2);

			double AF = (mForce.Ml_deck + mForce.Ml_fin) / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				AF = 0;
			}


			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				// Earlier-stage deck loop, identical to the other methods: skipped for FINAL
				// names, with missing stages and composite stages contributing 0.
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double cMl_deck_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_deck;
						double cMl_fin_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_fin;
						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);
						double AF_Temp = 0;
						if (Sxc_temp != 0)
						{
							AF_Temp = (cMl_deck_PreviousStage + cMl_fin_PreviousStage) / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_Temp = 0;
						}

						AF += AF_Temp;
					}
				}
			}


			double Mxycm1 = (mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.Mz_latBracing_Top[0].Value;
			double Mxycm2 = (mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.Mz_latBracing_Top[1].Value;
			double Mxycm3 = (mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.Mz_latBracing_Top[2].Value;
			double Mxycm4 = (mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.Mz_latBracing_Top[3].Value;
			double Mxycm5 = (mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.Mz_latBracing_Top[4].Value;


			double Mlcurrent = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm4;
			double MlcurrentUpdated = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm5;
			double Ml = Math.Max(Math.Abs(Mlcurrent), Math.Abs(MlcurrentUpdated));

			// Current-stage bracing stress from the larger of the two moment sums.
			double AF_LTB = Ml / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				AF_LTB = 0;
			}


			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double Mxycm1_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0].Value;
						double Mxycm2_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1].Value;
						double Mxycm3_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2].Value;
						double Mxycm4_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3].Value;
						double Mxycm5_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4].Value;


						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);

						double Mlcurrent_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm4_Temp;
						double MlcurrentUpdated_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm5_Temp;
						double Ml_Temp = Math.Max(Math.Abs(Mlcurrent_temp), Math.Abs(MlcurrentUpdated_temp));

						double AF_LTB_Temp = 0;

						if (Sxc_temp != 0)
						{
							AF_LTB_Temp = Ml_Temp / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_LTB_Temp = 0;
						}

						AF_LTB += AF_LTB_Temp;
					}
				}
			}

			AF += AF_LTB;

			// No f3 factor is applied, so the result equals the combined deck and bracing stress,
			// and it can be negative when a negative deck stress outweighs the bracing stress.
			double AF_Flb = AF;

			return AF_Flb;
		}

		/// <summary>
		/// Gets the right tub top stress
		/// </summary>
		private double? GetFlTopNoAFRightTub()
		{
			// Right-side counterpart of GetFlTopNoAFLeftTub, with the same null and zero-length
			// exits.
			if (mForce == null || mMember == null)
			{
				return null;
			}

			double Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
			if (0 == Lb)
			{
				StampReference(ELRFD06Reference.ART_6_10_1_6);
				return 0;
			}
			if (mIyFlangeTop == null)
			{
				return null;
			}

			// Right top flange width; this is the only input that differs from the left NoAF
			// method.
			double width = mMember.GetRightTopFlangeWidth();

			double Iyeff = mIyFlangeTop.Value;

			double Sxc = Iyeff / (width / 2);

			double AF = (mForce.Ml_deck + mForce.Ml_fin) / Sxc;

			// composite section
			if (mForce.IsCompositeSection)
			{
				AF = 0;
			}


			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				// Same earlier-stage deck accumulation as the other methods, keyed by each stage's
				// StageName.
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double cMl_deck_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_deck;
						double cMl_fin_PreviousStage = mForce.PreviousStagesDataList[i].mForce.Ml_fin;
						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);
						double AF_Temp = 0;
						if (Sxc_temp != 0)
						{
							AF_Temp = (cMl_deck_PreviousStage + cMl_fin_PreviousStage) / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_Temp = 0;
						}

						AF += AF_Temp;
					}
				}
			}


			double Mxycm1 = (mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.Mz_latBracing_Top[0].Value;
			double Mxycm2 = (mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.Mz_latBracing_Top[1].Value;
			double Mxycm3 = (mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.Mz_latBracing_Top[2].Value;
			double Mxycm4 = (mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.Mz_latBracing_Top[3].Value;
			double Mxycm5 = (mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.Mz_latBracing_Top[4].Value;


			double Mlcurrent = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm4;
			double MlcurrentUpdated = Mxycm1 + Mxycm2 + Mxycm3 + Mxycm5;
			double Ml = Math.Max(Math.Abs(Mlcurrent), Math.Abs(MlcurrentUpdated));

			// Current-stage bracing stress, zeroed below when the current stage is composite.
			double AF_LTB = Ml / Sxc;
			// composite section
			if (mForce.IsCompositeSection)
			{
				AF_LTB = 0;
			}

			// add the stresses of the previous stages
			if (mForce != null && mForce.PreviousStagesDataList != null && mForce.PreviousStagesDataList.Count > 0 && !mForce.Name.ToUpper().Contains("FINAL"))
			{
				// Same earlier-stage bracing accumulation as the other methods.
				for (int i = 0; i < mForce.PreviousStagesDataList.Count; i++)
				{
					if (mForce.PreviousStagesDataList[i] != null && mForce.PreviousStagesDataList[i].mForce != null)
					{
						double Mxycm1_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[0].Value;
						double Mxycm2_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[1].Value;
						double Mxycm3_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[2].Value;
						double Mxycm4_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[3].Value;
						double Mxycm5_Temp = (mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4] == null) ? 0 : mForce.PreviousStagesDataList[i].mForce.Mz_latBracing_Top[4].Value;


						string cStageName = mForce.PreviousStagesDataList[i].mForce.StageName;
						bool bIsCompositeSection = mForce.PreviousStagesDataList[i].mForce.IsCompositeSection;
						double crIyFlangeTop_Temp = 0;
						if (m_gDictSectionPropertiesStage.ContainsKey(cStageName))
						{
							crIyFlangeTop_Temp = m_gDictSectionPropertiesStage[cStageName].mIyFlangeTop;
						}

						double Sxc_temp = crIyFlangeTop_Temp / (width / 2);

						double Mlcurrent_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm4_Temp;
						double MlcurrentUpdated_temp = Mxycm1_Temp + Mxycm2_Temp + Mxycm3_Temp + Mxycm5_Temp;
						double Ml_Temp = Math.Max(Math.Abs(Mlcurrent_temp), Math.Abs(MlcurrentUpdated_temp));

						double AF_LTB_Temp = 0;

						if (Sxc_temp != 0)
						{
							AF_LTB_Temp = Ml_Temp / Sxc_temp;
						}
						if (bIsCompositeSection)
						{
							AF_LTB_Temp = 0;
						}

						AF_LTB += AF_LTB_Temp;
					}
				}
			}

			AF += AF_LTB;

			// Unamplified total. Example: deck stress 2 and bracing stress 0.88 give 2.88
			// regardless of Fbu or Fcr.
			double AF_Flb = AF;

			return AF_Flb;
		}
		#endregion

		#region CheckMinNegFlexureConcreteDeckReinf_6_10_1_7 METHODS

		/// <summary>
		/// Runs the three steps in a fixed order. Each step assigns its own field, so a repeated
		/// call replaces mFtSlab, mOverallCheck_6_10_1_7 and mPercentSteel.
		/// </summary>
		private void ComputeMinNegFlexureConcreteDeckReinf()
		{
			ComputeSlabStress();
			Check_6_10_1_7();
			GetPercentSteelAsResult();
		}

		/// <summary>
		/// Computes the slab stress due to the factored bending moment at the strength limit state.
		/// </summary>
		private void ComputeSlabStress()
		{
			// The slab stress computation is passed as a delegate to mResultCalculator, and the
			// intermediate result it returns is kept in mFtSlab.
			mFtSlab = mResultCalculator.CalculateIntermediateResult(ComputeSlabStress_6_10_1_7);
		}

		private void Check_6_10_1_7()
		{
			// PennDOTDMDesign selects which of the two check methods is evaluated. Only one runs,
			// and both write their result to mOverallCheck_6_10_1_7.
			if (mMember.PennDOTDMDesign)
			{
				mOverallCheck_6_10_1_7 = mResultCalculator.CalculateIntermediateResult(CheckMinNegFlexureConcreteDeckReinf_6_10_1_7_PennDOTDM);
			}
			else
			{
				mOverallCheck_6_10_1_7 = mResultCalculator.CalculateIntermediateResult(CheckMinNegFlexureConcreteDeckReinf_6_10_1_7);
			}
		}
		private void GetPercentSteelAsResult()
		{
			// Stores the intermediate result that mResultCalculator produces from GetPercentSteel.
			mPercentSteel = mResultCalculator.CalculateIntermediateResult(GetPercentSteel);

		}
		#endregion
		#endregion Private Methods
	}
}
#pragma warning restore
