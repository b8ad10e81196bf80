namespace LRFD06
{
	using SteelDesignLibrary;
	using LRFDSteelDesignLibrary;

	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults>
		where M : CLRFD06Member
	{
		#region Fatigue/Fracture Limit State

		private void ComputeFatigueFractureLimitStateTub()
		{
			// Without a member or force nothing runs and nothing is saved, so the per-detail
			// result fields keep whatever they held before.
			if (mMember == null || mForce == null)
			{
				return;
			}

			if (mMember.AASHTOCodeType >= EAAHSTOCodeType.AASHTO_2015_6)
			{
				mForce.Gamma_Fatigue_I = 1.75;		// FATIGUE I - LOAD FACTOR -- OVERRIDE LibSectTub whose value is a constant
				mForce.Gamma_Fatigue_II = 0.80;		// FATIGUE II - LOAD FACTOR -- OVERRIDE LibSectTub whose value is a constant
			}

			// The order of these calls matters. Each check changes shared fatigue state, and its
			// own save call captures that state before the next check runs.
			CheckFatigueLimitStateForTopFlangeToWebLeftTub();
			CheckFatigueLimitStateForBottomFlangeToWeb();
			
			// Shear connector fatigue runs only for composite sections. Otherwise it is skipped
			// here.
			if (mForce.IsCompositeSection)
			{
				CheckFatigueLimitStateForShearConnectors();
			}

			CheckFatigueLimitStateForTopWeldedCrossFrameConnectionsLeftTub();
			CheckFatigueLimitStateForBottomWeldedCrossFrameConnections();

			// Longitudinal stiffener termination is checked only when the left web has those
			// stiffeners. The top and bottom transverse stiffener checks run together, as a pair.
			if (mMember.LeftWebHasLongitudinalStiffners)
			{
				CheckFatigueLimitStateForTerminationOfLongStiffnersLeftTub();
			}

			if (mMember.HasTraverseStiffeners)
			{
				CheckFatigueLimitStateForTOPTransStiffnerToWebLeftTub();
				CheckFatigueLimitStateForBOTTOMTransStiffnerToWebLeftTub();
			}
		}

		/// <summary>
		/// Each Y-top value less the left top flange thickness gives the distance for the plain, N
		/// and 3N cases; for example, 30 less 1.5 gives 28.5. The detail is checked as category B
		/// on the top side.
		/// </summary>
		private void CheckFatigueLimitStateForTopFlangeToWebLeftTub()
		{
			// If any Y value is missing, the method returns before FatigueCheckCore and before the
			// save, so this detail's result fields keep their previous values.
			if (mForce == null || mMember == null || mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}

			double dDist = mYTop.Value - mMember.GetLeftTopFlangeThick();
			double dDistN = mYTopN.Value - mMember.GetLeftTopFlangeThick();
			double dDistN3 = mYTop3N.Value - mMember.GetLeftTopFlangeThick();

			// Only the plain and N distances are kept in fields. The 3N distance goes only to
			// FatigueCheckCore.
			m_dDist = dDist;
			m_dDistN = dDistN;

			FatigueCheckCore(dDist, dDistN, dDistN3, true, EFatigueDetailCategory.B);

			SaveResultsFatigueLimitStateForTopFlangeToWebLeftTub();
		}


		/// <summary>
		/// This right-web counterpart uses the right top flange thickness and saves into the
		/// right-side top flange fields.
		/// </summary>
		private void CheckFatigueLimitStateForTopFlangeToWebRightTub()
		{
			if (mForce == null || mMember == null || mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}

			double dDist = mYTop.Value - mMember.GetRightTopFlangeThick();
			double dDistN = mYTopN.Value - mMember.GetRightTopFlangeThick();
			double dDistN3 = mYTop3N.Value - mMember.GetRightTopFlangeThick();

			m_dDist = dDist;
			m_dDistN = dDistN;

			FatigueCheckCore(dDist, dDistN, dDistN3, true, EFatigueDetailCategory.B);

			SaveResultsFatigueLimitStateForTopFlangeToWebRightTub();
		}

		/// <summary>
		/// Same top distances as the flange-to-web check, but checked as category C_Prim, with
		/// results saved to the top cross-frame fields.
		/// </summary>
		private void CheckFatigueLimitStateForTopWeldedCrossFrameConnectionsLeftTub()
		{
			if (mForce == null || mMember == null || mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}

			double dDist = mYTop.Value - mMember.GetLeftTopFlangeThick();
			double dDistN = mYTopN.Value - mMember.GetLeftTopFlangeThick();
			double dDistN3 = mYTop3N.Value - mMember.GetLeftTopFlangeThick();

			m_dDist = dDist;
			m_dDistN = dDistN;

			FatigueCheckCore(dDist, dDistN, dDistN3, true, EFatigueDetailCategory.C_Prim);

			SaveResultsFatigueLimitStateForTopCrossFramesConnectionsLeftTub();
		}

		/// <summary>
		/// This right-web counterpart of the top cross-frame check uses the right top flange
		/// thickness and saves into the right-side cross-frame fields.
		/// </summary>
		private void CheckFatigueLimitStateForTopWeldedCrossFrameConnectionsRightTub()
		{
			if (mForce == null || mMember == null || mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}

			double dDist = mYTop.Value - mMember.GetRightTopFlangeThick();
			double dDistN = mYTopN.Value - mMember.GetRightTopFlangeThick();
			double dDistN3 = mYTop3N.Value - mMember.GetRightTopFlangeThick();

			m_dDist = dDist;
			m_dDistN = dDistN;

			FatigueCheckCore(dDist, dDistN, dDistN3, true, EFatigueDetailCategory.C_Prim);

			SaveResultsFatigueLimitStateForTopCrossFramesConnectionsRightTub();
		}

		private void CheckFatigueLimitStateForTerminationOfLongStiffnersLeftTub()
		{
			if (mForce == null || mMember == null || mYBottom == null || mYBottomN == null || mYBottom3N == null ||
				mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}
		
			double dTopDist = mYTop.Value - mMember.GetLeftTopFlangeThick();
			double dTopDistN = mYTopN.Value - mMember.GetLeftTopFlangeThick();
			double dTopDistN3 = mYTop3N.Value - mMember.GetLeftTopFlangeThick();
		
			double dBottomDist = mYBottom.Value - mMember.GetFlangeBottomThickness();
			double dBottomDistN = mYBottomN.Value - mMember.GetFlangeBottomThickness();
			double dBottomDistN3 = mYBottom3N.Value - mMember.GetFlangeBottomThickness();
		
			// The stiffener position is read from the shared mCurrentDsUsedInCalc field, not from
			// the member.
			double dDs = mCurrentDsUsedInCalc;
		
			double dDist = 0.0;
			double dDistN = 0.0;
			double dDistN3 = 0.0;
			// Each case uses one of two distances. If the bottom distance, less the bottom flange
			// thickness again, exceeds dDs, the excess is used. Otherwise the top expression is
			// used. Example: a bottom distance of 20 with thickness 1 gives 19, and with dDs 10
			// the distance is 9. With dDs 25 instead, a top distance of 28.5 less 1.5, minus (web
			// height 40 less 25), gives 12.
			double dTemp = dBottomDist - mMember.GetFlangeBottomThickness();
			double dTempLTop = dTopDist - mMember.GetLeftTopFlangeThick();
			double dTempLTopN = mMember.GetLeftWebHeight() - dDs;
			if (dTemp > dDs)
			{
				dDist = dTemp - dDs;
			}
			else
			{
				dDist = dTempLTop - dTempLTopN;
			}
		
			// The same choice repeats for the N case, with the web-height term recomputed from the
			// same dDs.
			dTemp = dBottomDistN - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN - mMember.GetLeftTopFlangeThick();
			dTempLTopN = mMember.GetLeftWebHeight() - dDs;
			if (dTemp > dDs)
			{
				dDistN = dTemp - dDs;
			}
			else
			{
				dDistN = dTempLTop - dTempLTopN;
			}

			// The same choice repeats a third time for the 3N case, which reaches only
			// FatigueCheckCore.
			dTemp = dBottomDistN3 - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN3 - mMember.GetLeftTopFlangeThick();
			dTempLTopN = mMember.GetLeftWebHeight() - dDs;
			if (dTemp > dDs)
			{
				dDistN3 = dTemp - dDs;
			}
			else
			{
				dDistN3 = dTempLTop - dTempLTopN;
			}

			m_dDist =dDist;
			m_dDistN = dDistN;
			
			// The radius is the top stiffener radius when IsFlexureNegativeAccStresses is set,
			// otherwise the bottom one. The category follows the radius: below 2 gives E, 2 up to
			// 6 gives D, 6 up to 24 gives C, and 24 or more gives B. For example, a radius of 4
			// gives D. This detail is checked on the bottom side, with IsTopFlange false.
			double radius = ( IsFlexureNegativeAccStresses ) ? mMember.LongStiffnerRadiusTop : mMember.LongStiffnerRadiusBottom;
			if (radius < 2.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.E);
			}
			else if (radius >= 2.0 && radius < 6.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.D);
			}
			else if (radius >= 6.0 && radius < 24.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.C);
			}
			else if (radius >= 24.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.B);
			}

			SaveResultsFatigueLimitStateForTerminationOfLongStiffnerLeftTub();
		}

		/// <summary>
		/// Right-web counterpart of the stiffener termination check. It uses the right top flange
		/// thickness and right web height, and saves into the right-side fields.
		/// </summary>
		private void CheckFatigueLimitStateForTerminationOfLongStiffnersRightTub()
		{
			if (mForce == null || mMember == null || mYBottom == null || mYBottomN == null || mYBottom3N == null ||
				mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}
		
			double dTopDist = mYTop.Value - mMember.GetRightTopFlangeThick();
			double dTopDistN = mYTopN.Value - mMember.GetRightTopFlangeThick();
			double dTopDistN3 = mYTop3N.Value - mMember.GetRightTopFlangeThick();
		
			double dBottomDist = mYBottom.Value - mMember.GetFlangeBottomThickness();
			double dBottomDistN = mYBottomN.Value - mMember.GetFlangeBottomThickness();
			double dBottomDistN3 = mYBottom3N.Value - mMember.GetFlangeBottomThickness();
		
			double dDs = mCurrentDsUsedInCalc;
		
			double dDist = 0.0;
			double dDistN = 0.0;
			double dDistN3 = 0.0;
			double dTemp = dBottomDist - mMember.GetFlangeBottomThickness();
			double dTempLTop = dTopDist - mMember.GetRightTopFlangeThick();
			double dTempLTopN = mMember.GetRightWebHeight() - dDs;
			if (dTemp > dDs)
			{
				dDist = dTemp - dDs;
			}
			else
			{
				dDist = dTempLTop - dTempLTopN;
			}
		
			dTemp = dBottomDistN - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN - mMember.GetRightTopFlangeThick();
			dTempLTopN = mMember.GetRightWebHeight() - dDs;
			if (dTemp > dDs)
			{
				dDistN = dTemp - dDs;
			}
			else
			{
				dDistN = dTempLTop - dTempLTopN;
			}

			dTemp = dBottomDistN3 - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN3 - mMember.GetRightTopFlangeThick();
			dTempLTopN = mMember.GetRightWebHeight() - dDs;
			if (dTemp > dDs)
			{
				dDistN3 = dTemp - dDs;
			}
			else
			{
				dDistN3 = dTempLTop - dTempLTopN;
			}

			m_dDist =dDist;
			m_dDistN = dDistN;
			
			// The same radius bands as the left-side check select the category here.
			double radius = ( IsFlexureNegativeAccStresses ) ? mMember.LongStiffnerRadiusTop : mMember.LongStiffnerRadiusBottom;
			if (radius < 2.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.E);
			}
			else if (radius >= 2.0 && radius < 6.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.D);
			}
			else if (radius >= 6.0 && radius < 24.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.C);
			}
			else if (radius >= 24.0)
			{
				FatigueCheckCore(dDist, dDistN, dDistN3, false, EFatigueDetailCategory.B);
			}

			SaveResultsFatigueLimitStateForTerminationOfLongStiffnerRightTub();
		}

		private void CheckFatigueLimitStateForTOPTransStiffnerToWebLeftTub()
		{
			if (mMember == null)
			{
				return;
			}

			// Dy is the left web height less the stiffener's distance to the top, so a height of
			// 60 and a distance of 4 give 56. The check runs on the top side.
			double dDy = mMember.GetLeftWebHeight() - mMember.TransStiffnerDistToTop;
			CheckFatigueLimitStateForTransStiffnerToWebLeftTub(dDy, true);

			SaveResultsFatigueLimitStateForTOPTransStiffnerToWebLeftTub();
		}

		private void CheckFatigueLimitStateForTOPTransStiffnerToWebRightTub()
		{
			if (mMember == null)
			{
				return;
			}

			// Right-web counterpart that uses the right web height for Dy.
			double dDy = mMember.GetRightWebHeight() - mMember.TransStiffnerDistToTop;
			CheckFatigueLimitStateForTransStiffnerToWebRightTub(dDy, true);

			SaveResultsFatigueLimitStateForTOPTransStiffnerToWebRightTub();
		}

		private void CheckFatigueLimitStateForBOTTOMTransStiffnerToWebLeftTub()
		{
			if (mMember == null)
			{
				return;
			}

			// The bottom end uses TransStiffnerDistToBottom directly as Dy and checks the bottom
			// side.
			double dDy = mMember.TransStiffnerDistToBottom;
			CheckFatigueLimitStateForTransStiffnerToWebLeftTub(dDy, false);

			SaveResultsFatigueLimitStateForBOTTOMTransStiffnerToWebLeftTub();
		}

		private void CheckFatigueLimitStateForBOTTOMTransStiffnerToWebRightTub()
		{
			if (mMember == null)
			{
				return;
			}

			// Right-web counterpart of the bottom-end check. It saves into the right-side
			// transverse stiffener fields.
			double dDy = mMember.TransStiffnerDistToBottom;
			CheckFatigueLimitStateForTransStiffnerToWebRightTub(dDy, false);

			SaveResultsFatigueLimitStateForBOTTOMTransStiffnerToWebRightTub();
		}

		/// <summary>
		/// Shared by the top and bottom stiffener-end checks; Dy is measured from the bottom of the
		/// web and IsTopFlange picks the side's sign and fatigue moment. It uses
		/// the same bottom-or-top distance choice as the stiffener termination check, always as
		/// category C'. It saves nothing itself; its caller saves the results.
		/// </summary>
		private void CheckFatigueLimitStateForTransStiffnerToWebLeftTub(double Dy, bool IsTopFlange)
		{
			if (mForce == null || mMember == null || mYBottom == null || mYBottomN == null || mYBottom3N == null ||
				mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}

			// The six base distances are each Y value less its flange thickness, for the plain, N
			// and 3N cases.
			double dBotDist = mYBottom.Value - mMember.GetFlangeBottomThickness();
			double dBotDistN = mYBottomN.Value - mMember.GetFlangeBottomThickness();
			double dBotDistN3 = mYBottom3N.Value - mMember.GetFlangeBottomThickness();
			double dTopDist = mYTop.Value - mMember.GetLeftTopFlangeThick();
			double dTopDistN = mYTopN.Value - mMember.GetLeftTopFlangeThick();
			double dTopDistN3 = mYTop3N.Value - mMember.GetLeftTopFlangeThick();
		
			double dDist = 0.0;
			double dDistN = 0.0;
			double dDistN3 = 0.0;
			double dTemp = dBotDist - mMember.GetFlangeBottomThickness();
			double dTempLTop = dTopDist - mMember.GetLeftTopFlangeThick();
			double dTempLTopN = mMember.GetLeftWebHeight() - Dy;
			// With a bottom distance of 20 and a bottom flange of 1, dTemp is 19. For a Dy of 10
			// the distance is 9. For a Dy of 25, the top expression is used instead.
			if (dTemp > Dy)
			{
				dDist = dTemp - Dy;
			}
			else
			{
				dDist = dTempLTop - dTempLTopN;
			}
		
			dTemp = dBotDistN - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN - mMember.GetLeftTopFlangeThick();
			dTempLTopN = mMember.GetLeftWebHeight() - Dy;
			if (dTemp > Dy)
			{
				dDistN = dTemp - Dy;
			}
			else
			{
				dDistN = dTempLTop - dTempLTopN;
			}

			dTemp = dBotDistN3 - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN3 - mMember.GetLeftTopFlangeThick();
			dTempLTopN = mMember.GetLeftWebHeight() - Dy;
			if (dTemp > Dy)
			{
				dDistN3 = dTemp - Dy;
			}
			else
			{
				dDistN3 = dTempLTop - dTempLTopN;
			}

			// The plain and N distances are kept in fields here as well; the caller's save step
			// follows.
			m_dDist = dDist;
			m_dDistN = dDistN;

			FatigueCheckCore(dDist, dDistN, dDistN3, IsTopFlange, EFatigueDetailCategory.C_Prim);
		}

		/// <summary>
		/// Right-web counterpart of the left transverse stiffener helper. It uses the right top
		/// flange thickness and right web height, saves nothing itself and is checked as C_Prim.
		/// </summary>
		private void CheckFatigueLimitStateForTransStiffnerToWebRightTub(double Dy, bool IsTopFlange)
		{
			if (mForce == null || mMember == null || mYBottom == null || mYBottomN == null || mYBottom3N == null ||
				mYTop == null || mYTopN == null || mYTop3N == null)
			{
				return;
			}

			double dBotDist = mYBottom.Value - mMember.GetFlangeBottomThickness();
			double dBotDistN = mYBottomN.Value - mMember.GetFlangeBottomThickness();
			double dBotDistN3 = mYBottom3N.Value - mMember.GetFlangeBottomThickness();
			double dTopDist = mYTop.Value - mMember.GetRightTopFlangeThick();
			double dTopDistN = mYTopN.Value - mMember.GetRightTopFlangeThick();
			double dTopDistN3 = mYTop3N.Value - mMember.GetRightTopFlangeThick();
		
			double dDist = 0.0;
			double dDistN = 0.0;
			double dDistN3 = 0.0;
			double dTemp = dBotDist - mMember.GetFlangeBottomThickness();
			double dTempLTop = dTopDist - mMember.GetRightTopFlangeThick();
			double dTempLTopN = mMember.GetRightWebHeight() - Dy;
			if (dTemp > Dy)
			{
				dDist = dTemp - Dy;
			}
			else
			{
				dDist = dTempLTop - dTempLTopN;
			}
		
			dTemp = dBotDistN - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN - mMember.GetRightTopFlangeThick();
			dTempLTopN = mMember.GetRightWebHeight() - Dy;
			if (dTemp > Dy)
			{
				dDistN = dTemp - Dy;
			}
			else
			{
				dDistN = dTempLTop - dTempLTopN;
			}

			dTemp = dBotDistN3 - mMember.GetFlangeBottomThickness();
			dTempLTop = dTopDistN3 - mMember.GetRightTopFlangeThick();
			dTempLTopN = mMember.GetRightWebHeight() - Dy;
			if (dTemp > Dy)
			{
				dDistN3 = dTemp - Dy;
			}
			else
			{
				dDistN3 = dTempLTop - dTempLTopN;
			}

			m_dDist = dDist;
			m_dDistN = dDistN;

			FatigueCheckCore(dDist, dDistN, dDistN3, IsTopFlange, EFatigueDetailCategory.C_Prim);
		}

		//---------------------------------------------------------
		// Save Results for Fatigue Limit State

		private void SaveResultsFatigueLimitStateForTopFlangeToWebLeftTub()
		{
			// Each delegate is evaluated through mResultCalculator now, so the stored values
			// reflect the state left by the check that ran just before.
			mADDT_SL__31_Top_LeftTub = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
			mFatigueType__31_Top_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
			mNominalFatigueResistance__31_Top_LeftTub = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);
			mCheck_6_6_1_2_2__31_Top_LeftTub = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);
			// The 6.10.5.3.1 capacity is stored only when that check exists, using its Demand.
			// Otherwise the field is set to null.
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__31_Top_LeftTub = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__31_Top_LeftTub = null;
			}
			// The detail text is copied into a new CStringIntermediateResult, so this field holds
			// its own object rather than mDetail itself. A missing or non-string detail stores
			// null.
			if ((mDetail != null) && (mDetail is CStringIntermediateResult))
			{
				mDetail__31_Top_LeftTub = new CStringIntermediateResult(((CStringIntermediateResult)mDetail).StrValue);
			}
			else
			{
				mDetail__31_Top_LeftTub = null;
			}

			mGamma__31_Top_LeftTub = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);
			mDeltaF__31_Top_LeftTub = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);
			mRatio__31_Top_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		private void SaveResultsFatigueLimitStateForTopFlangeToWebRightTub()
		{
			// Same capture pattern as the left top flange save, written to the right-side top
			// flange fields.
			mADDT_SL__31_Top_RightTub = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
			mFatigueType__31_Top_RightTub = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
			mNominalFatigueResistance__31_Top_RightTub = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);
			mCheck_6_6_1_2_2__31_Top_RightTub = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__31_Top_RightTub = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__31_Top_RightTub = null;
			}
			if ((mDetail != null) && (mDetail is CStringIntermediateResult))
			{
				mDetail__31_Top_RightTub = new CStringIntermediateResult(((CStringIntermediateResult)mDetail).StrValue);
			}
			else
			{
				mDetail__31_Top_RightTub = null;
			}

			mGamma__31_Top_RightTub = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);
			mDeltaF__31_Top_RightTub = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);
			mRatio__31_Top_RightTub = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		private void SaveResultsFatigueLimitStateForTopCrossFramesConnectionsLeftTub()
		{
			// Captures the state after the left top cross-frame check into the cross-frame fields,
			// with the same null handling for the 6.10.5.3.1 and detail values.
			mADDT_SL__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
			mFatigueType__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
			mNominalFatigueResistance__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);
			mCheck_6_6_1_2_2__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__31_TopCrossFrame_LeftTub = null;
			}
			if ((mDetail != null) && (mDetail is CStringIntermediateResult))
			{
				mDetail__31_TopCrossFrame_LeftTub = new CStringIntermediateResult(((CStringIntermediateResult)mDetail).StrValue);
			}
			else
			{
				mDetail__31_TopCrossFrame_LeftTub = null;
			}

			mGamma__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);
			mDeltaF__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);
			mRatio__31_TopCrossFrame_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		private void SaveResultsFatigueLimitStateForTopCrossFramesConnectionsRightTub()
		{
			// Same capture pattern for the right-side top cross-frame fields.
			mADDT_SL__31_TopCrossFrame_RightTub = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
			mFatigueType__31_TopCrossFrame_RightTub = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
			mNominalFatigueResistance__31_TopCrossFrame_RightTub = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);
			mCheck_6_6_1_2_2__31_TopCrossFrame_RightTub = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__31_TopCrossFrame_RightTub = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__31_TopCrossFrame_RightTub = null;
			}
			if ((mDetail != null) && (mDetail is CStringIntermediateResult))
			{
				mDetail__31_TopCrossFrame_RightTub = new CStringIntermediateResult(((CStringIntermediateResult)mDetail).StrValue);
			}
			else
			{
				mDetail__31_TopCrossFrame_RightTub = null;
			}

			mGamma__31_TopCrossFrame_RightTub = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);
			mDeltaF__31_TopCrossFrame_RightTub = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);
			mRatio__31_TopCrossFrame_RightTub = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		private void SaveResultsFatigueLimitStateForTerminationOfLongStiffnerLeftTub()
		{
			// Captures the state after the left stiffener termination check. If no category was
			// run, the values come from whatever state was already present.
			mADDT_SL__43_TermLongStiff_LeftTub = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
			mFatigueType__43_TermLongStiff_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
			mNominalFatigueResistance__43_TermLongStiff_LeftTub = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);
			mCheck_6_6_1_2_2__43_TermLongStiff_LeftTub = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__43_TermLongStiff_LeftTub = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__43_TermLongStiff_LeftTub = null;
			}
			if ((mDetail != null) && (mDetail is CStringIntermediateResult))
			{
				mDetail__43_TermLongStiff_LeftTub = new CStringIntermediateResult(((CStringIntermediateResult)mDetail).StrValue);
			}
			else
			{
				mDetail__43_TermLongStiff_LeftTub = null;
			}

			mGamma__43_TermLongStiff_LeftTub = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);
			mDeltaF__43_TermLongStiff_LeftTub = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);
			mRatio__43_TermLongStiff_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		private void SaveResultsFatigueLimitStateForTerminationOfLongStiffnerRightTub()
		{
			// Same capture pattern for the right-side stiffener termination fields.
			mADDT_SL__43_TermLongStiff_RightTub = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
			mFatigueType__43_TermLongStiff_RightTub = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
			mNominalFatigueResistance__43_TermLongStiff_RightTub = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);
			mCheck_6_6_1_2_2__43_TermLongStiff_RightTub = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__43_TermLongStiff_RightTub = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__43_TermLongStiff_RightTub = null;
			}
			if ((mDetail != null) && (mDetail is CStringIntermediateResult))
			{
				mDetail__43_TermLongStiff_RightTub = new CStringIntermediateResult(((CStringIntermediateResult)mDetail).StrValue);
			}
			else
			{
				mDetail__43_TermLongStiff_RightTub = null;
			}

			mGamma__43_TermLongStiff_RightTub = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);
			mDeltaF__43_TermLongStiff_RightTub = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);
			mRatio__43_TermLongStiff_RightTub = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}

		private void SaveResultsFatigueLimitStateForTOPTransStiffnerToWebLeftTub()
		{
			// Captures the state after the top-end transverse stiffener check on the left web. The
			// call order in ComputeFatigueFractureLimitStateTub places it before the bottom-end
			// check replaces that state.
			mADDT_SL__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateIntermediateResult(GetADTTSLAsResult);
			mFatigueType__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueTypeAsResult);
			mNominalFatigueResistance__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateIntermediateResult(GetNominalFatigueResistanceAsResult);
			mCheck_6_6_1_2_2__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateIntermediateResult(GetCheck6_6_1_2_2_asResult);
			if (mCheck_6_10_5_3_1 != null)
			{
				mCheck_6_10_5_3_1__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateInteractionCapacity(GetCheck_6_10_5_3_1_asValue, mCheck_6_10_5_3_1.Demand);
			}
			else
			{
				mCheck_6_10_5_3_1__41_TopTransStiffWeb_LeftTub = null;
			}
			// As in the other saves, a missing or non-string detail leaves this field null.
			if ((mDetail != null) && (mDetail is CStringIntermediateResult))
			{
				mDetail__41_TopTransStiffWeb_LeftTub = new CStringIntermediateResult(((CStringIntermediateResult)mDetail).StrValue);
			}
			else
			{
				mDetail__41_TopTransStiffWeb_LeftTub = null;
			}

			// The load factor, stress range and ratio come last and are taken from the same
			// post-check state.
			mGamma__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateIntermediateResult(GetGammaFatigueAsResult);
			mDeltaF__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateIntermediateResult(GetDeltaFAsResult);
			mRatio__41_TopTransStiffWeb_LeftTub = mResultCalculator.CalculateIntermediateResult(GetFatigueRatioAsResult);
		}
		#endregion Fatigue/Fracture Limit State
	}
}
