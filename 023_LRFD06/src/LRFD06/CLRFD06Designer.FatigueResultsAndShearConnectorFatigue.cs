/*
 * Copies the fatigue results most recently computed into a separate set of fields for each fatigue
 * detail, and designs shear connectors for the fatigue limit state. Each SaveResults method reads
 * the same shared fields (mADDT_SL, mFatigueType, mNominalFatigueResistance, mCheck_6_6_1_2_2,
 * mCheck_6_10_5_3_1, mDetail, mGammaFatigue, mDeltaF, mFatigueRatio) through the helper getters,
 * so it must be called while those fields still hold the values for its own detail. The shear
 * connector region builds a chain of results: ADTT_SL, then fatigue category, then cycle count,
 * then alpha and beta, then the resistance Zr. That resistance then feeds the additional-connector
 * count, and the fatigue force components feed the pitch checks.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
		where M : CLRFD06Member
	{
		/// <summary>
		/// Saves the shared results under the _34_Bottom fields. Each value is passed through
		/// mResultCalculator with a getter that returns null when its shared source is null, so an
		/// unset source never throws here.
		/// </summary>
		private void SaveResultsFatigueLimitStateForBottomCoverPlatesToFlange()
		{
			// Set ADDT_SL(34) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__34_Bottom = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			// The fatigue category is carried as the numeric value of EFatigueType. Unlike the
			// other getters, GetFatigueTypeAsResult stamps no code reference.
			mFatigueType__34_Bottom = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__34_Bottom = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__34_Bottom = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				// The demand is read from the shared check itself, so the null guard above is
				// needed: without it, reading .Demand on a null check would throw a
				// NullReferenceException.
				mCheck_6_10_5_3_1__34_Bottom = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__34_Bottom = null;
			}

			// The 'is' test is also false for null. Any non-string result type therefore clears
			// the saved detail. A new CStringIntermediateResult is built, so the saved field does
			// not share the object held in mDetail.
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__34_Bottom = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__34_Bottom = null;
			}

			// The gamma, delta-F and ratio getters all stamp Article 6.6.1.2.2 when a value
			// exists.
			mGamma__34_Bottom = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__34_Bottom = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__34_Bottom = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Has the same steps as the flange-side save but writes the _34_BottomEnd fields. The
		/// shared fields must be recomputed for the end detail before this call, or it stores the
		/// flange values a second time.
		/// </summary>
		private void SaveResultsFatigueLimitStateForBottomCoverPlatesToEnd()
		{
			// Set ADDT_SL(34) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__34_BottomEnd = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			mFatigueType__34_BottomEnd = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__34_BottomEnd = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__34_BottomEnd = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				// Reuses the same shared check and its demand, so this saved capacity reflects
				// whatever check was computed last.
				mCheck_6_10_5_3_1__34_BottomEnd = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__34_BottomEnd = null;
			}

			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__34_BottomEnd = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__34_BottomEnd = null;
			}

			mGamma__34_BottomEnd = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__34_BottomEnd = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__34_BottomEnd = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Saves the shared results under the _34_ShearConnector fields. The ADTT_SL stored here
		/// comes from mADDT_SL, not from the separate mADDT_SL_ShearConn used by the shear
		/// connector design below.
		/// </summary>
		private void SaveResultsFatigueLimitStateForTopShearConnectors()
		{
			// Set ADDT_SL(34) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__34_ShearConnector = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			mFatigueType__34_ShearConnector = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__34_ShearConnector = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__34_ShearConnector = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__34_ShearConnector = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__34_ShearConnector = null;
			}

			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__34_ShearConnector = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__34_ShearConnector = null;
			}

			mGamma__34_ShearConnector = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__34_ShearConnector = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__34_ShearConnector = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Saves the shared results under the _31_TopCrossFrame fields, using the same getter
		/// sequence as the category 34 details.
		/// </summary>
		private void SaveResultsFatigueLimitStateForTopCrossFramesConnections()
		{
			// Set ADDT_SL(31) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__31_TopCrossFrame = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			mFatigueType__31_TopCrossFrame = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__31_TopCrossFrame = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__31_TopCrossFrame = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__31_TopCrossFrame = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__31_TopCrossFrame = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__31_TopCrossFrame = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__31_TopCrossFrame = null;
			}
			mGamma__31_TopCrossFrame = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__31_TopCrossFrame = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__31_TopCrossFrame = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Saves the shared results under the _31_BottomCrossFrame fields. It must follow the
		/// computation of the bottom cross-frame detail for the saved values to belong to it.
		/// </summary>
		private void SaveResultsFatigueLimitStateForBottomCrossFramesConnections()
		{
			// Set ADDT_SL(31) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__31_BottomCrossFrame = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			mFatigueType__31_BottomCrossFrame = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__31_BottomCrossFrame = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__31_BottomCrossFrame = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__31_BottomCrossFrame = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__31_BottomCrossFrame = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__31_BottomCrossFrame = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__31_BottomCrossFrame = null;
			}
			mGamma__31_BottomCrossFrame = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__31_BottomCrossFrame = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__31_BottomCrossFrame = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Saves the shared results under the _43_TermLongStiff fields for the longitudinal
		/// stiffener termination.
		/// </summary>
		private void SaveResultsFatigueLimitStateForTerminationOfLongStiffner()
		{
			// Set ADDT_SL(34) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__43_TermLongStiff = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			mFatigueType__43_TermLongStiff = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__43_TermLongStiff = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__43_TermLongStiff = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__43_TermLongStiff = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__43_TermLongStiff = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__43_TermLongStiff = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__43_TermLongStiff = null;
			}
			mGamma__43_TermLongStiff = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__43_TermLongStiff = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__43_TermLongStiff = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Saves the shared results under the _41_TopTransStiffWeb fields. Top and bottom
		/// transverse stiffener details are kept apart only by which method is called after each
		/// computation.
		/// </summary>
		private void SaveResultsFatigueLimitStateForTOPTransStiffnerToWeb()
		{
			// Set ADDT_SL(34) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__41_TopTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			mFatigueType__41_TopTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__41_TopTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__41_TopTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__41_TopTransStiffWeb = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__41_TopTransStiffWeb = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__41_TopTransStiffWeb = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__41_TopTransStiffWeb = null;
			}
			mGamma__41_TopTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__41_TopTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__41_TopTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		/// <summary>
		/// Saves the shared results under the _41_BottomTransStiffWeb fields.
		/// </summary>
		private void SaveResultsFatigueLimitStateForBOTTOMTransStiffnerToWeb()
		{
			// Set ADDT_SL(34) = ADTT_SL using Equation 3.6.1.4.2-1
			mADDT_SL__41_BottomTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);

			mFatigueType__41_BottomTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);

			mNominalFatigueResistance__41_BottomTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);

			// Calculate 6.6.1.2.2
			mCheck_6_6_1_2_2__41_BottomTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);

			// Calculate 6.10.5.3.1
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__41_BottomTransStiffWeb = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__41_BottomTransStiffWeb = null;
			}
			if (mDetail != null && mDetail is CStringIntermediateResult)
			{
				mDetail__41_BottomTransStiffWeb = new CStringIntermediateResult((mDetail as CStringIntermediateResult).StrValue);
			}
			else
			{
				mDetail__41_BottomTransStiffWeb = null;
			}
			mGamma__41_BottomTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);

			mDeltaF__41_BottomTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);

			// Set rBo34 = Ratio
			mRatio__41_BottomTransStiffWeb = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		#region Helper Methods

		/// <summary>
		/// Each helper returns null when its source result is null. It stamps its code reference
		/// only when a value is returned, so a missing result adds no reference to the output.
		/// </summary>
		private double? GetCheck_6_10_5_3_1_asValue()
		{
			if (mCheck_6_10_5_3_1 == null)
			{
				return null;
			}
			// Stamp Reference
			StampReference(ELRFD06Reference.EQ_6_10_5_3_1);

			return mCheck_6_10_5_3_1.Value;
		}

		/// <summary>
		/// Returns the shared ADTT_SL and stamps Equation 3.6.1.4.2-1.
		/// </summary>
		private double? GetADTTSLAsResult()
		{
			if (mADDT_SL == null)
			{
				return null;
			}
			// Stamp Reference
			StampReference(ELRFD06Reference.EQ_3_6_1_4_2_1);

			return mADDT_SL.Value;
		}

		private double? GetFatigueTypeAsResult()
		{
			if (mFatigueType == null)
			{
				return null;
			}
			return mFatigueType.Value;
		}

		/// <summary>
		/// Stamps Article 6.6.1.2.5 for the nominal fatigue resistance.
		/// </summary>
		private double? GetNominalFatigueResistanceAsResult()
		{
			if (mNominalFatigueResistance == null)
			{
				return null;
			}
			// Stamp Reference
			StampReference(ELRFD06Reference.ART_6_6_1_2_5);

			return mNominalFatigueResistance.Value;
		}

		/// <summary>
		/// This getter and the gamma, delta-F and ratio getters all stamp the same Article
		/// 6.6.1.2.2 reference, so one save can stamp it up to four times.
		/// </summary>
		private double? GetCheck6_6_1_2_2_asResult()
		{
			if (mCheck_6_6_1_2_2 == null)
			{
				return null;
			}
			// Stamp Reference
			StampReference(ELRFD06Reference.ART_6_6_1_2_2);

			return mCheck_6_6_1_2_2.Value;
		}

		private double? GetGammaFatigueAsResult()
		{
			if (mGammaFatigue == null)
			{
				return null;
			}

			// Stamp Reference
			StampReference(ELRFD06Reference.ART_6_6_1_2_2);

			return mGammaFatigue.Value;
		}

		private double? GetDeltaFAsResult()
		{
			if (mDeltaF == null)
			{
				return null;
			}
			// Stamp Reference
			StampReference(ELRFD06Reference.ART_6_6_1_2_2);

			return mDeltaF.Value;
		}

		private double? GetFatigueRatioAsResult()
		{
			if (mFatigueRatio == null)
			{
				return null;
			}

			// Stamp Reference
			StampReference(ELRFD06Reference.ART_6_6_1_2_2);

			return mFatigueRatio.Value;
		}

		#endregion

		#region Shear Connector Design
		/// <summary>
		/// The order matters. The additional-connector count divides by mZrShearConn, which
		/// ComputeFatigueResistanceSC sets, so the resistance step must come first.
		/// </summary>
		private void ComputeFatigueLimitStateShearConnector()
		{
			// Compute the Pitch while taking care of 24" criteria
			ComputeFatigueResistanceSC();

			// Compute the Number of Additional Shear Connectors Required
			ComputeFatigueNoAdditionalShearConnectorsForPPermLoadContraflexure();

			// Compute the Pitch
			ComputePitchSC();
		}

		private void ComputeFatigueNoAdditionalShearConnectorsForPPermLoadContraflexure()
		{
			// Calculating NAC for shear connector
			mNACShearConn = mResultCalculator.CalculateIntermediateResult(CalcNoAdditionalShearConnectors_6_10_10_3);
		}

		/// <summary>
		/// Returns null when the member, Zr or top steel value is missing, or when the section is
		/// composite or the flexure is positive. Otherwise the result is Ar * (|Mz[4]/ftop| +
		/// |Mz[3]/ftop|) / Zr. For example, Ar = 10, Mz[3] = 200, Mz[4] = 100 and ftop = 50 give 10
		/// * (2 + 4) = 60, and with Zr = 12 that yields 5.
		/// </summary>
		private double? CalcNoAdditionalShearConnectors_6_10_10_3() // 6.10.10.3
		{
			if (mMember == null || mZrShearConn == null || mSSteelTopLRN == null)
			{
				return null;
			}

			if ((mForce.IsCompositeSection) || (IsFlexurePositiveAccStresses))
			{
				return null;
			}

			double fyro = mZrShearConn.Value;
			double ftop = mSSteelTopLRN.Value;
			// A missing moment at either index counts as zero, so only the available moment
			// contributes.
			double MzPerm = (mForce.Mz[3].HasValue ? mForce.Mz[3].Value : 0);
			double MzPermC = (mForce.Mz[4].HasValue ? mForce.Mz[4].Value : 0);

			double FyRqf = Math.Abs(MzPermC / ftop) + Math.Abs(MzPerm / ftop);

			// Calculation of reinforcement area
			// Preparing or getting the area of Reinforcement
			double RebAreaLongInner = 0;
			double RebAreaLongOuter = 0;

			// Only the first two deck reinforcement layers are summed. A null or empty list, or
			// null layer entries, contribute 0, which makes the result 0 rather than null.
			if (mMember.DeckReinforcementLayersList != null)
			{
				if (mMember.DeckReinforcementLayersList.Count == 1)
				{
					RebAreaLongInner = ((mMember.DeckReinforcementLayersList[0] != null) ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0);
				}
				else if (mMember.DeckReinforcementLayersList.Count >= 2)
				{
					RebAreaLongInner = ((mMember.DeckReinforcementLayersList[0] != null) ? mMember.DeckReinforcementLayersList[0].AreaOfSteel : 0);
					RebAreaLongOuter = ((mMember.DeckReinforcementLayersList[1] != null) ? mMember.DeckReinforcementLayersList[1].AreaOfSteel : 0);
				}
			}

			double Arebs = RebAreaLongInner + RebAreaLongOuter;
			double Ar = Arebs;

			// Stamp Reference
			StampReference(ELRFD06Reference.EQ_6_10_10_3_1);

			// A zero resistance returns double.MaxValue instead of the infinity or NaN that double
			// division by zero would produce.
			if (fyro == 0)
			{
				return new double?(double.MaxValue);
			}

			return new double?(Ar * FyRqf / fyro);
		}

		/// <summary>
		/// The PennDOTDM flag only changes the ADTT_SL thresholds that pick the fatigue category.
		/// Alpha and beta are both computed regardless of connector type, and the resistance step
		/// picks the one it needs.
		/// </summary>
		private void ComputeFatigueResistanceSC()
		{
			// Calculating the ADDT_SL for Shear Connector
			mADDT_SL_ShearConn = mResultCalculator.CalculateIntermediateResult(GetFrequency);

			// Calculating the Equations 1 and 2
			if (mMember != null && mMember.PennDOTDMDesign)
			{
				mFatigueTypeShearConn = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeShearConnectorPennDOTDM);
			}
			else
			{
				mFatigueTypeShearConn = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeShearConnector);
			}
			mNoOfCyclesShearConn = mResultCalculator.CalculateIntermediateResult(GetNoOfCyclesShearConnector);

			// ALPHA & Beta calculation
			mAlphaZrShearConn = mResultCalculator.CalculateIntermediateResult(GetAlphaForZr);
			mBetaZrShearConn = mResultCalculator.CalculateIntermediateResult(GetBetaForZr);

			// Nominal Shear Resistance
			mZrShearConn = mResultCalculator.CalculateIntermediateResult(CalculateFatigueResistanceSC_6_10_10_2);
		}

		private double? GetFatigueTypeShearConnector()
		{
			if (mMember == null || mADDT_SL_ShearConn == null)
			{
				return null;
			}
			EFatigueType lFatigueType = EFatigueType.Undefined;

			double lAddtSl = mADDT_SL_ShearConn.Value;

			if (mMember.ShearConnectionType == EShearConnectionType.Stud)
			{
				if (lAddtSl >= 960)
				{
					lFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
				}
				else
				{
					lFatigueType = EFatigueType.Fatigue_II_FinitLife;
				}
			}
			else if (mMember.ShearConnectionType == EShearConnectionType.Channel)
			{
				if (lAddtSl >= 1850)
				{
					lFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
				}
				else
				{
					lFatigueType = EFatigueType.Fatigue_II_FinitLife;
				}
			}

			return new double?((double)lFatigueType);
		}

		private double? GetFatigueTypeShearConnectorPennDOTDM()
		{
			if (mMember == null || mADDT_SL_ShearConn == null)
			{
				return null;
			}
			EFatigueType lFatigueType = EFatigueType.Undefined;

			double lAddtSl = mADDT_SL_ShearConn.Value;

			if (mMember.ShearConnectionType == EShearConnectionType.Stud)
			{
				if (lAddtSl >= 720)
				{
					lFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
				}
				else
				{
					lFatigueType = EFatigueType.Fatigue_II_FinitLife;
				}
			}
			else if (mMember.ShearConnectionType == EShearConnectionType.Channel)
			{
				if (lAddtSl >= 1385)
				{
					lFatigueType = EFatigueType.Fatigue_I_InfiniteLife;
				}
				else
				{
					lFatigueType = EFatigueType.Fatigue_II_FinitLife;
				}
			}

			return new double?((double)lFatigueType);
		}

		/// <summary>
		/// The cycle count is 365 * 75 * cycles per passage * ADTT_SL. For example, 1 cycle per
		/// passage and an ADTT_SL of 1000 give 27,375,000 cycles.
		/// </summary>
		private double? GetNoOfCyclesShearConnector()
		{
			if (mMember == null || mADDT_SL_ShearConn == null)
			{
				return null;
			}
			// Cycle per truck passage -> Check AASHTO LRFD Manual for Design of Steel Structures 3rd Edition Pg - 6- 23
			double lNTruckPerYear = GetCyclesPerTruckPassage(mMember.MemberType);
			double lAddtSl = mADDT_SL_ShearConn.Value;
			double lNoCycles = 365 * 75 * lNTruckPerYear * lAddtSl;

			// Stamp Reference
			StampReference(ELRFD06Reference.ART_6_6_1_2_5);

			return lNoCycles;
		}

		/// <summary>
		/// For 27,375,000 cycles, log10 is about 7.437, so alpha is about 34.5 - 31.83 = 2.67. Zero
		/// cycles make Math.Log10 return negative infinity, which makes alpha positive infinity.
		/// </summary>
		private double? GetAlphaForZr() // 6.10.10.2 Eq 3
		{
			if (mNoOfCyclesShearConn == null)
			{
				return null;
			}
			double alpha = 34.5 - 4.28 * Math.Log10(mNoOfCyclesShearConn.Value);

			// Stamp Reference
			StampReference(ELRFD06Reference.EQ_6_10_10_2_3);

			return alpha;
		}

		/// <summary>
		/// For 27,375,000 cycles, beta is about 9.37 - 8.03 = 1.34. Beta is used only for channel
		/// connectors in the finite-life case.
		/// </summary>
		private double? GetBetaForZr() // 6.10.10.2 Eq 6
		{
			if (mNoOfCyclesShearConn == null)
			{
				return null;
			}

			double beta = 9.37 - 1.08 * Math.Log10(mNoOfCyclesShearConn.Value);

			// Stamp Reference
			StampReference(ELRFD06Reference.EQ_6_10_10_2_6);

			return beta;
		}

		/// <summary>
		/// Returns null when the member or category is missing, or when the finite-life alpha or
		/// beta is missing. An Undefined category, or a connector type other than stud or channel,
		/// returns 0 rather than null.
		/// </summary>
		private double? CalculateFatigueResistanceSC_6_10_10_2() // 6.10.10.2
		{
			if (mMember == null || mFatigueTypeShearConn == null)
			{
				return null;
			}
			//Check for Fatigue Type
			double Zr = 0;
			// The category is stored as a double, so it is converted back through int to the enum.
			EFatigueType FType = (EFatigueType)(int)mFatigueTypeShearConn.Value;
			EShearConnectionType SConnType = mMember.ShearConnectionType;
			double Dconn = mMember.DiaShearConnStud;

			if (SConnType == EShearConnectionType.Stud)
			{
				if (FType == EFatigueType.Fatigue_I_InfiniteLife) // 6.10.10.2
				{
					// For example, a stud diameter of 0.875 gives 5.5 * 0.765625, which is about
					// 4.21.
					Zr = 5.5 * Dconn * Dconn;

					// Stamp Reference
					StampReference(ELRFD06Reference.EQ_6_10_10_2_1);
				}
				else if (FType == EFatigueType.Fatigue_II_FinitLife)
				{
					if (mAlphaZrShearConn == null)
					{
						return null;
					}
					double alpha = mAlphaZrShearConn.Value; // Depending on the number of cycles
					// With alpha about 2.67 and a diameter of 0.875, Zr is about 2.04, roughly
					// half the infinite-life value.
					Zr = alpha * Dconn * Dconn;

					// Stamp Reference
					StampReference(ELRFD06Reference.EQ_6_10_10_2_2);
				}
			}
			else if (SConnType == EShearConnectionType.Channel)
			{
				if (FType == EFatigueType.Fatigue_I_InfiniteLife) // 6.10.10.2
				{
					// The channel resistance is linear in LcShearConnChannel, not in the stud
					// diameter, so DiaShearConnStud plays no part in this branch.
					Zr = 2.1 * mMember.LcShearConnChannel;

					// Stamp Reference
					StampReference(ELRFD06Reference.EQ_6_10_10_2_4);
				}
				else if (FType == EFatigueType.Fatigue_II_FinitLife)
				{
					if (mBetaZrShearConn == null)
					{
						return null;
					}
					double beta = mBetaZrShearConn.Value; // Depending on the Number of Cycles
					Zr = beta * mMember.LcShearConnChannel;

					// Stamp Reference
					StampReference(ELRFD06Reference.EQ_6_10_10_2_5);
				}
			}

			return new double?(Zr);
		}

		/// <summary>
		/// The four force terms are computed in order, because the combined term reads the two
		/// components set just before it. The pitch is then checked against 24 as an interaction
		/// capacity and against six stud diameters as a capacity.
		/// </summary>
		private void ComputePitchSC()
		{
			// Import V1, V2 and Vnh shear range resp.
			mVFatShearConn = mResultCalculator.CalculateIntermediateResult(CalculateVFatShearConn);
			mFFat1ShearConn = mResultCalculator.CalculateIntermediateResult(CalculateFFat1ShearConn);
			mFFat2ShearConn = mResultCalculator.CalculateIntermediateResult(CalculateFFat2ShearConn);
			mFFatShearConn = mResultCalculator.CalculateIntermediateResult(CalculateFFatShearConn);

			// Calculating Vsr Value
			mVSrShearConn = mResultCalculator.CalculateIntermediateResult(CalculateVSrShearConn);

			// Calculating the Required Pitch
			mPitchResultShearConn = mResultCalculator.CalculateIntermediateResult(CalculatePitch_6_10_10_1_2);
			mPitch24ShearConn = mResultCalculator.CalculateInteractionCapacity(GetPitchAsResult, 24);

			// Calculate the Connector Limits for the Pitch
			if (mMember != null)
			{
				// With no member, this check is skipped and mPitchConDIAShearConn keeps its
				// previous value.
				mPitchConDIAShearConn = mResultCalculator.CalculateCapacity(GetPitchAsResult, 6 * mMember.DiaShearConnStud);
			}
		}

		/// <summary>
		/// Sums the absolute values of the positive and negative live-load stress results,
		/// multiplies the sum by gamma and stores it on the member. With no gamma, the method
		/// returns and VfShearConn is left unchanged.
		/// </summary>
		private void CalculateVfShearConn() // Article 6.10.10.3
		{
			if (mGammaFatigue == null)
			{
				return;
			}
			double GammaFatigue = mGammaFatigue.Value;

			// Fatigue Detail Bottom Flange
			IIntermediateResult fLLIp = mResultCalculator.CalculateIntermediateResult(GetFyLLIp);
			IIntermediateResult fLLIm = mResultCalculator.CalculateIntermediateResult(GetFyLLIm);

			// For Box Members include flange and web stress components
			IIntermediateResult fvLLIp = null;
			IIntermediateResult fvLLIm = null;
			// Only tub members add the web stress terms. The 'is' test is also false for a null
			// member.
			if (mMember is CLRFD06MemberTub)
			{
				fvLLIp = mResultCalculator.CalculateIntermediateResult(GetFvLLIp);
				fvLLIm = mResultCalculator.CalculateIntermediateResult(GetFvLLIm);
			}

			double lVf = 0;

			if (fLLIp != null)
			{
				// Change in flexural tension stress at connection of bottom flange to web
				lVf += Math.Abs(fLLIp.Value);
			}

			if (fLLIm != null)
			{
				lVf += Math.Abs(fLLIm.Value);
			}

			if (fvLLIp != null)
			{
				// Change in flexural tension stress at connection of bottom flange to web
				lVf += Math.Abs(fvLLIp.Value * Math.Cos(mMember.TetaVertAngleWebTub)); // Nnormal to the flange of the tee
			}

			if (fvLLIm != null)
			{
				lVf += Math.Abs(fvLLIm.Value * Math.Cos(mMember.TetaVertAngleWebTub));
			}

			// Example: stress ranges of 3 and 2 with gamma 1.5 store 7.5.
			mMember.VfShearConn = lVf * GammaFatigue;
		}

		/// <summary>
		/// Returns null when the member or bottom steel value is missing. The reference is stamped
		/// before the zero cases, so tub and straight members still show it.
		/// </summary>
		private double? CalculateFFat1ShearConn() // Article 6.10.10.3-6
		{
			if (mMember == null || mSSteelBottomN == null)
			{
				return null;
			}

			// Stamp Reference
			StampReference(ELRFD06Reference.EQ_6_10_10_1_2_4);

			if (mMember is CLRFD06MemberTub)
			{
				return new double?(0.0);
			}

			if (mMember.MemberLineType == EMemberLineType.Straight)
			{
				return new double?(0.0);
			}

			// The formula is flange area * (|Mz[3]/fbot| + |Mz[4]/fbot|) * UnbracedLength /
			// (WShearConn * RShearConnector). For example, an area of 16, a moment term of 2, a
			// length of 240 and a denominator of 9800 give about 0.784.
			double FyRq = mMember.GetFlangeBottomThickness() * mMember.GetFlangeBottomWidth();
			double RGirdShearConn = mMember.UnbracedLength;
			double FyRqr = (mMember.WShearConn * mMember.RShearConnector);

			double MzPerm = (mForce.Mz[3].HasValue ? mForce.Mz[3].Value : 0);
			double MzPermC = (mForce.Mz[4].HasValue ? mForce.Mz[4].Value : 0);
			double fbot = mSSteelBottomN.Value;

			double FyRqf = Math.Abs(MzPerm / fbot) + Math.Abs(MzPermC / fbot);

			// A zero denominator returns double.MaxValue instead of dividing.
			if (FyRqr == 0)
			{
				return new double?(double.MaxValue);
			}

			double FyRf = (FyRq * FyRqf * RGirdShearConn) / FyRqr;

			return new double?(FyRf);
		}

		/// <summary>
		/// Skew angles below 20 give 0. Above that, the result is FrcShearConn / WShearConn. For
		/// example, 25 / 12 is about 2.08.
		/// </summary>
		private double? CalculateFFat2ShearConn() // Article 6.10.10.3-7
		{
			if (mMember == null)
			{
				return null;
			}

			// Stamp Reference
			StampReference(ELRFD06Reference.EQ_6_10_10_1_2_5);

			if (mMember.SupportSkewAngle < 20)
			{
				return (new double?(0.0));
			}

			double wStudShearConn = mMember.WShearConn; // Pitch
			double Fr = mMember.FrcShearConn; // The Fatigue Ranges

			// AASHTO SPEC 6.10.10.3
			if (mMember is CLRFD06MemberTub)
			{
				// For tub members, Fr is fixed at 25 whatever FrcShearConn holds.
				Fr = 25;
			}

			// A zero WShearConn returns double.MaxValue rather than dividing.
			if (wStudShearConn == 0)
			{
				return (new double?(double.MaxValue));
			}
			else
			{
				return (new double?((Fr) / (wStudShearConn)));
			}
		}

		/// <summary>
		/// Takes the larger of the two components. If either component is null, the result is null,
		/// so a missing bottom steel value also blocks this term.
		/// </summary>
		private double? CalculateFFatShearConn() // Article 6.10.10.3-1,2,7
		{
			if (mFFat1ShearConn == null || mFFat2ShearConn == null)
			{
				return null;
			}

			return Math.Max(mFFat1ShearConn.Value, mFFat2ShearConn.Value);
		}
		#endregion
	}
}
