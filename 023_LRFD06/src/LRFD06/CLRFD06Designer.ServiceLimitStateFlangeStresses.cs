/*
 * Computes service-limit-state flange stresses for the top and bottom steel flanges and checks
 * them against flange-yielding and web-bend-buckling limits. GetFfBottom and GetFfTop factor the
 * DC1, DC2, DW and live-load moments in the same way and choose section moduli from the flexure
 * sign, the limit state, the shear-connector setting, the slab stress and the PennDOT option. Each
 * then sums moment over modulus for the four loads and returns the absolute value. The check
 * methods read the stored mFfTop, mFfBottom and lateral stresses, so those must be computed first.
 * Each check hands its demand and a capacity delegate to mResultCalculator, and the delegate
 * stamps its equation reference. ComputeServiceLimitStateTub runs this sequence for tub sections
 * and, in design optimisation mode, flags which dimensions to increase.
 */
namespace LRFD06
{
  using System;

  using SteelDesignLibrary;
  using LRFDSteelDesignLibrary;

  public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
  {
  #region Service Limit State

  #region Minor Axis Bending

  /// <summary>
  /// Returns null if any input is missing. Otherwise it returns the absolute bottom-flange stress,
  /// built as DC1/S + DC2/S3N + DW/S3N + LL/SN.
  /// </summary>
  private Double? GetFfBottom()
  {
    if (mSSteelBottom == null || mSSteelBottom3N == null || mSSteelBottomN == null || mForce == null ||
        mMember == null)
      return null;

    // Each load is factored for Service_2 whatever mForce.LimitState is. Any missing factored
    // moment makes the whole result null.
    var mMomentDC1 = FactorMoment(mForce.Mz[0], ELoadType.DC1, ELimitState.Service_2);
    if (mMomentDC1 == null)
      return null;
    var mMomentDC2 = FactorMoment(mForce.Mz[1], ELoadType.DC2, ELimitState.Service_2);
    if (mMomentDC2 == null)
      return null;
    var mMomentDW = FactorMoment(mForce.Mz[2], ELoadType.DW, ELimitState.Service_2);
    if (mMomentDW == null)
      return null;

    Double? mMomentLI;
    // Negative flexure takes the negative live-load envelope (Mz[4]); otherwise the positive one
    // (Mz[3]) is used.
    if (IsFlexureNegativeAccStresses)
      mMomentLI = FactorMoment(mForce.Mz[4], ELoadType.LL_I_M, ELimitState.Service_2);
    else
      mMomentLI = FactorMoment(mForce.Mz[3], ELoadType.LL_I_P, ELimitState.Service_2);
    if (mMomentLI == null)
      return null;

    var sSteelBottom = mSSteelBottom.Value;
    var sSteelBottom3N = mSSteelBottom3N.Value;
    var sSteelBottomN = mSSteelBottomN.Value;

    var mCheckingCrackingMomentType = mMember.CheckingCrackingMomentType;
    EConcreteType mEConcreteType = mMember.ConcreteType;
    double mFc = mMember.GetFcSlab();

    // Threshold for the slab tensile stress. For normal concrete it is 0.24·√f'c, so f'c = 4 gives
    // 0.48. Lightweight concrete uses the modulus of rupture. Any other concrete type leaves it at
    // 0.
    double mExceptionFctf = 0;
    if (mEConcreteType == EConcreteType.Normal)
    {
      mExceptionFctf = 0.24 * Math.Sqrt(mFc);
    }
    else if (mEConcreteType == EConcreteType.LightWeight)
    {
      mExceptionFctf = GetModulusOfRupture(mEConcreteType, mCheckingCrackingMomentType);
    }

    // Construction is grouped with the strength states here. Both flags only decide whether the
    // min/max load-factor swap further down runs.
    bool mIsStrengthLimitStates = ((mForce.LimitState == ELimitState.Strength_1) ||
      (mForce.LimitState == ELimitState.Strength_2) || (mForce.LimitState == ELimitState.Strength_3) ||
      (mForce.LimitState == ELimitState.Strength_4) || (mForce.LimitState == ELimitState.Strength_5) ||
      (mForce.LimitState == ELimitState.Construction));

    bool mIsServiceLimitStates = ((mForce.LimitState == ELimitState.Service_1) ||
      (mForce.LimitState == ELimitState.Service_2) || (mForce.LimitState == ELimitState.Service_3) ||
      (mForce.LimitState == ELimitState.Service_4));

    if (IsFlexureNegativeAccStresses)
    {
      if (mForce.LimitState == ELimitState.Service_2)
      {
        if (mMember.ContinousShearConnectors)
        {
          if ((mFtSlab != null) && (mFtSlab.Value < 2 * mExceptionFctf && mOverallCheck_6_10_1_7 != null &&
            mOverallCheck_6_10_1_7.Value == (int)ECheckResultType.Fail))
          {
            sSteelBottom = mSSteelBottom.Value;
            sSteelBottomN = mSSteelBottomN.Value;
            sSteelBottom3N = mSSteelBottom3N.Value;
          }
          else if (mFtSlab != null)
          {
            if (mSSteelBottomLRN == null || mSSteelBottomLR3N == null)
              return null;
            sSteelBottom = mSSteelBottom.Value;
            sSteelBottomN = mSSteelBottomLRN.Value;
            sSteelBottom3N = mSSteelBottomLR3N.Value;
          }
          else
            return null;//A1.3.4 Long-Term Composite-Section Ductility Requirement
        }
        else
        {
          sSteelBottom = mSSteelBottom.Value;
          sSteelBottomN = mSSteelBottom.Value;
          sSteelBottom3N = mSSteelBottom.Value;
        }
      }
      else
      {
        // For negative flexure under a strength or construction state, the LR moduli are used with
        // no null check on them.
        if (mIsStrengthLimitStates)
        {
          sSteelBottom = mSSteelBottom.Value;
          sSteelBottomN = mSSteelBottomLRN.Value;
          sSteelBottom3N = mSSteelBottomLR3N.Value;
        }
      }
    }

    // The PennDOT option runs after the selection above and overrides it. Composite sections take
    // N/3N under positive flexure and LR moduli otherwise. Non-composite sections use the
    // steel-only modulus for every load.
    if (mMember.PennDOTDMDesign)
    {
      if (mForce.IsCompositeSection)
      {
        if (IsFlexurePositiveAccStresses)
        {
          sSteelBottom = mSSteelBottom.Value;
          sSteelBottomN = mSSteelBottomN.Value;
          sSteelBottom3N = mSSteelBottom3N.Value;
        }
        else
        {
          sSteelBottom = mSSteelBottom.Value;
          sSteelBottomN = mSSteelBottomLRN.Value;
          sSteelBottom3N = mSSteelBottomLR3N.Value;
        }
      }
      else
      {
        sSteelBottom = mSSteelBottom.Value;
        sSteelBottomN = mSSteelBottom.Value;
        sSteelBottom3N = mSSteelBottom.Value;
      }
    }

    // Applies Eta only when the live-load stress is non-zero. A dead-load stress with the same
    // sign as the live-load stress is multiplied by Eta, and one with the opposite sign is divided
    // by it. With Eta = 1.05, DC1 = 100 becomes 105 when the signs match and −100 becomes about
    // −95.24 when they differ. The signs compare stresses, moment over modulus, rather than raw
    // moments.
    if (mMomentLI != null && Math.Sign(mMomentLI.Value / sSteelBottomN) != 0)
    {
      if (mMomentDC1 != null && mMomentLI != null &&
        Math.Sign(mMomentDC1.Value / sSteelBottom) == Math.Sign(mMomentLI.Value / sSteelBottomN))
      {
        mMomentDC1 *= mForce.Eta;
      }
      else if (mMomentDC1 != null && mForce.Eta != 0)
      {
        mMomentDC1 /= mForce.Eta;
      }


      if (mMomentDC2 != null && mMomentLI != null &&
        Math.Sign(mMomentDC2.Value / sSteelBottom3N) == Math.Sign(mMomentLI.Value / sSteelBottomN))
      {
        mMomentDC2 *= mForce.Eta;
      }
      else if (mMomentDC2 != null && mForce.Eta != 0)
      {
        mMomentDC2 /= mForce.Eta;
      }


      if (mMomentDW != null && mMomentLI != null &&
        Math.Sign(mMomentDW.Value / sSteelBottom3N) == Math.Sign(mMomentLI.Value / sSteelBottomN))
      {
        mMomentDW *= mForce.Eta;
      }
      else if (mMomentDW != null && mForce.Eta != 0)
      {
        mMomentDW /= mForce.Eta;
      }
    }


    // Dead-load stresses opposing the live-load stress are rescaled from the maximum to the
    // minimum load factor. With max 1.25 and min 0.90, −100 becomes −72. A zero max factor skips
    // the division but still applies the min factor.
    if (mMomentLI != null)
    {
      if (mIsStrengthLimitStates || mIsServiceLimitStates)
      {
        if (mMomentLI != null && Math.Sign(mMomentLI.Value / sSteelBottomN) != 0)
        {
          if (mMomentDC1 != null && mMomentLI != null &&
            Math.Sign(mMomentDC1.Value / sSteelBottom) != Math.Sign(mMomentLI.Value / sSteelBottomN))
          {
            if (mForce.DC1MaxFactor != 0)
              mMomentDC1 /= mForce.DC1MaxFactor;
            mMomentDC1 *= mForce.DC1MinFactor;
          }

          if (mMomentDC2 != null && mMomentLI != null &&
            Math.Sign(mMomentDC2.Value / sSteelBottom3N) != Math.Sign(mMomentLI.Value / sSteelBottomN))
          {
            if (mForce.DC2MaxFactor != 0)
              mMomentDC2 /= mForce.DC2MaxFactor;
            mMomentDC2 *= mForce.DC2MinFactor;
          }


          if (mMomentDW != null && mMomentLI != null &&
            Math.Sign(mMomentDW.Value / sSteelBottom3N) != Math.Sign(mMomentLI.Value / sSteelBottomN))
          {
            if (mForce.DWMaxFactor != 0)
              mMomentDW /= mForce.DWMaxFactor;
            mMomentDW *= mForce.DWMinFactor;
          }
        }
      }
    }

    // Example with S = 50, S3N = 80, SN = 100 and moments 100, 20, 10, 200: 2 + 0.25 + 0.125 + 2
    // gives 4.375.
    var mFfBottom = mMomentDC1.Value / sSteelBottom + mMomentDC2.Value / sSteelBottom3N + mMomentDW.Value / sSteelBottom3N + mMomentLI.Value / sSteelBottomN;

    return Math.Abs(mFfBottom);
  }

  /// <summary>
  /// Stores the top-flange stress through the result calculator so the checks below can read
  /// mFfTop.
  /// </summary>
  private void CalculateFfTop()
  {
    mFfTop = mResultCalculator.CalculateIntermediateResult(GetFfTop);
  }

  #endregion

  #endregion

  #region Major Axis Bending

  /// <summary>
  /// Mirrors GetFfBottom using the top-flange moduli. It applies the same load factoring, modulus
  /// selection, Eta rule and min/max factor swap, and returns the absolute summed stress or null.
  /// </summary>
  private Double? GetFfTop()
  {
    if (mSSteelTop == null || mSSteelTop3N == null || mSSteelTopN == null || mForce == null || mMember == null)
      return null;

    var mMomentDC1 = FactorMoment(mForce.Mz[0], ELoadType.DC1, ELimitState.Service_2);
    if (mMomentDC1 == null)
      return null;
    var mMomentDC2 = FactorMoment(mForce.Mz[1], ELoadType.DC2, ELimitState.Service_2);
    if (mMomentDC2 == null)
      return null;
    var mMomentDW = FactorMoment(mForce.Mz[2], ELoadType.DW, ELimitState.Service_2);
    if (mMomentDW == null)
      return null;

    Double? mMomentLI;
    if (IsFlexureNegativeAccStresses)
      mMomentLI = FactorMoment(mForce.Mz[4], ELoadType.LL_I_M, ELimitState.Service_2);
    else
      mMomentLI = FactorMoment(mForce.Mz[3], ELoadType.LL_I_P, ELimitState.Service_2);
    if (mMomentLI == null)
      return null;

    Double sSteelTop = mSSteelTop.Value;
    Double sSteelTop3N = mSSteelTop3N.Value;
    Double sSteelTopN = mSSteelTopN.Value;

    // The slab stress threshold is the same as for the bottom flange. Normal concrete uses
    // 0.24·√f'c, lightweight concrete uses the modulus of rupture, and other types give 0.
    var mCheckingCrackingMomentType = mMember.CheckingCrackingMomentType;
    EConcreteType mEConcreteType = mMember.ConcreteType;
    double mFc = mMember.GetFcSlab();

    double mExceptionFctf = 0;
    if (mEConcreteType == EConcreteType.Normal)
    {
      mExceptionFctf = 0.24 * Math.Sqrt(mFc);
    }
    else if (mEConcreteType == EConcreteType.LightWeight)
    {
      mExceptionFctf = GetModulusOfRupture(mEConcreteType, mCheckingCrackingMomentType);
    }

    bool mIsStrengthLimitStates = ((mForce.LimitState == ELimitState.Strength_1) ||
      (mForce.LimitState == ELimitState.Strength_2) || (mForce.LimitState == ELimitState.Strength_3) ||
      (mForce.LimitState == ELimitState.Strength_4) || (mForce.LimitState == ELimitState.Strength_5) ||
      (mForce.LimitState == ELimitState.Construction));

    bool mIsServiceLimitStates = ((mForce.LimitState == ELimitState.Service_1) ||
      (mForce.LimitState == ELimitState.Service_2) || (mForce.LimitState == ELimitState.Service_3) ||
      (mForce.LimitState == ELimitState.Service_4));

    if (IsFlexureNegativeAccStresses)
    {
      if (mForce.LimitState == ELimitState.Service_2)
      {
        if (mMember.ContinousShearConnectors == true)
        {
          if ((mFtSlab != null) && (mFtSlab.Value < 2 * mExceptionFctf && mOverallCheck_6_10_1_7 != null &&
            mOverallCheck_6_10_1_7.Value == (int)ECheckResultType.Fail))
          {
            sSteelTop = mSSteelTop.Value;
            sSteelTopN = mSSteelTopN.Value;
            sSteelTop3N = mSSteelTop3N.Value;
          }
          else if (mFtSlab != null)
          {
            if (mSSteelTopLRN == null || mSSteelTopLR3N == null)
              return null;
            sSteelTop = mSSteelTop.Value;
            sSteelTopN = mSSteelTopLRN.Value;
            sSteelTop3N = mSSteelTopLR3N.Value;
          }
          else
            return null;//A1.3.4 Long-Term Composite-Section Ductility Requirement
        }
        else
        {
          sSteelTop = mSSteelTop.Value;
          sSteelTopN = mSSteelTop.Value;
          sSteelTop3N = mSSteelTop.Value;
        }
      }
      else
      {
        if (mIsStrengthLimitStates)
        {
          sSteelTop = mSSteelTop.Value;
          sSteelTopN = mSSteelTopLRN.Value;
          sSteelTop3N = mSSteelTopLR3N.Value;
        }
      }
    }

    // The PennDOT setting overrides any earlier choice in the same way as for the bottom flange.
    if (mMember.PennDOTDMDesign)
    {
      if (mForce.IsCompositeSection)
      {
        if (IsFlexurePositiveAccStresses)
        {
          sSteelTop = mSSteelTop.Value;
          sSteelTopN = mSSteelTopN.Value;
          sSteelTop3N = mSSteelTop3N.Value;
        }
        else
        {
          sSteelTop = mSSteelTop.Value;
          sSteelTopN = mSSteelTopLRN.Value;
          sSteelTop3N = mSSteelTopLR3N.Value;
        }
      }
      else
      {
        sSteelTop = mSSteelTop.Value;
        sSteelTopN = mSSteelTop.Value;
        sSteelTop3N = mSSteelTop.Value;
      }
    }

    // Eta multiplies dead-load stresses that share the live-load sign and divides those that
    // oppose it. A zero Eta never divides.
    if (mMomentLI != null && Math.Sign(mMomentLI.Value / sSteelTopN) != 0)
    {
      if (mMomentDC1 != null && mMomentLI != null &&
        Math.Sign(mMomentDC1.Value / sSteelTop) == Math.Sign(mMomentLI.Value / sSteelTopN))
      {
        mMomentDC1 *= mForce.Eta;
      }
      else if (mMomentDC1 != null && mForce.Eta != 0)
      {
        mMomentDC1 /= mForce.Eta;
      }


      if (mMomentDC2 != null && mMomentLI != null &&
        Math.Sign(mMomentDC2.Value / sSteelTop3N) == Math.Sign(mMomentLI.Value / sSteelTopN))
      {
        mMomentDC2 *= mForce.Eta;
      }
      else if (mMomentDC2 != null && mForce.Eta != 0)
      {
        mMomentDC2 /= mForce.Eta;
      }


      if (mMomentDW != null && mMomentLI != null &&
        Math.Sign(mMomentDW.Value / sSteelTop3N) == Math.Sign(mMomentLI.Value / sSteelTopN))
      {
        mMomentDW *= mForce.Eta;
      }
      else if (mMomentDW != null && mForce.Eta != 0)
      {
        mMomentDW /= mForce.Eta;
      }
    }


    // Dead-load stresses that oppose the live-load stress have their max load factor replaced by
    // the min factor.
    if (mMomentLI != null)
    {
      if (mIsStrengthLimitStates || mIsServiceLimitStates)
      {
        if (mMomentLI != null && Math.Sign(mMomentLI.Value / sSteelTopN) != 0)
        {
          if (mMomentDC1 != null && mMomentLI != null &&
            Math.Sign(mMomentDC1.Value / sSteelTop) != Math.Sign(mMomentLI.Value / sSteelTopN))
          {
            if (mForce.DC1MaxFactor != 0)
              mMomentDC1 /= mForce.DC1MaxFactor;
            mMomentDC1 *= mForce.DC1MinFactor;
          }

          if (mMomentDC2 != null && mMomentLI != null &&
            Math.Sign(mMomentDC2.Value / sSteelTop3N) != Math.Sign(mMomentLI.Value / sSteelTopN))
          {
            if (mForce.DC2MaxFactor != 0)
              mMomentDC2 /= mForce.DC2MaxFactor;
            mMomentDC2 *= mForce.DC2MinFactor;
          }


          if (mMomentDW != null && mMomentLI != null &&
            Math.Sign(mMomentDW.Value / sSteelTop3N) != Math.Sign(mMomentLI.Value / sSteelTopN))
          {
            if (mForce.DWMaxFactor != 0)
              mMomentDW /= mForce.DWMaxFactor;
            mMomentDW *= mForce.DWMinFactor;
          }
        }
      }
    }

    var mFfTop = mMomentDC1.Value / sSteelTop + mMomentDC2.Value / sSteelTop3N + mMomentDW.Value / sSteelTop3N + mMomentLI.Value / sSteelTopN;

    return Math.Abs(mFfTop);
  }

  #endregion

  #region Compression Flange Stress  A6.10.4.2.2

  #region Eq. 6.10.4.2.2-1

  /// <summary>
  /// Top-flange yielding demand is the bare top flange stress, with no lateral term. Nothing is
  /// stored when mFfTop is null.
  /// </summary>
  private void CalculateCheck_6_10_4_2_2_1()
  {
    if (mFfTop == null)
      return;

    var mSectionResult = mFfTop.Value; // Af = Top flange

    mCheck_6_10_4_2_2_1 = mResultCalculator.CalculateCapacity(
        CalculateCheck_6_10_4_2_2_1_Right, mSectionResult);
  }

  /// <summary>
  /// Limit is 0.95·Rh·Fyf for the top flange. With Rh = 1 and Fyf = 50 this gives 47.5. A null
  /// hybrid factor yields no capacity.
  /// </summary>
  private Double? CalculateCheck_6_10_4_2_2_1_Right()
  {
    if (this.mRh == null)
      return null;

    double mRh = this.mRh.Value;
    Double mFytf = mMember.GetFyFlangeTop();

    var f_6_10_4_2_2_1_Right = 0.95 * mRh * mFytf;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_1);

    return f_6_10_4_2_2_1_Right;
  }

  #endregion

  #region Eq. 6.10.4.2.2-2

	/// <summary>
	/// Bottom-flange demand adds half the absolute lateral bending stress. With ff = 30 and fl =
	/// −8, the demand is 34. Both stresses must be present.
	/// </summary>
	private void CalculateCheck_6_10_4_2_2_2()
	{
		if ((mFfBottom == null) || (mFlBottom == null))
			return;

		var mSectionResult = mFfBottom.Value + Math.Abs(mFlBottom.Value) / 2; // Af = Bottom flange

		mCheck_6_10_4_2_2_2 = mResultCalculator.CalculateCapacity(
				CalculateCheck_6_10_4_2_2_2_Right, mSectionResult);
	}

	/// <summary>
	/// Limit is 0.95·Rh times the bottom-flange yield stress.
	/// </summary>
	private Double? CalculateCheck_6_10_4_2_2_2_Right()
	{
    if (this.mRh == null)
      return null;

    double mRh = this.mRh.Value;
    Double mFytf = mMember.GetFyFlangeBottom();

		var f_6_10_4_2_2_2_Right = 0.95 * mRh * mFytf;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_2);

    return f_6_10_4_2_2_2_Right;
	}

	#endregion

	#region Eq. 6.10.4.2.2-3

	/// <summary>
	/// Uses the same bottom-flange demand as Eq. -2, ff + |fl|/2, checked against a lower limit.
	/// </summary>
	private void CalculateCheck_6_10_4_2_2_3_Bottom()
	{
		if ((mFfBottom == null) || (mFlBottom == null))
			return;

		var mSectionResult = mFfBottom.Value + Math.Abs(mFlBottom.Value) / 2; // Af = Bottom flange

		mCheck_6_10_4_2_2_3_Bottom = mResultCalculator.CalculateCapacity(
				CalculateCheck_6_10_4_2_2_3_Bottom_Right, mSectionResult);
	}

	/// <summary>
	/// The bottom-flange limit is 0.8·Rh·Fyf. With Rh = 1 and Fyf = 50 this gives 40.
	/// </summary>
	private Double? CalculateCheck_6_10_4_2_2_3_Bottom_Right()
	{
    if (this.mRh == null)
      return null;

    double mRh = this.mRh.Value;
    Double mFytf = mMember.GetFyFlangeBottom();

		var f_6_10_4_2_2_3_BottomFlange_Right = 0.8 * mRh * mFytf;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_3_BOTTOM_FLANGE);

    return f_6_10_4_2_2_3_BottomFlange_Right;
	}

	/// <summary>
	/// Top-flange version of Eq. -3. The demand is ff + |fl|/2 using the top stresses, and both
	/// must be present.
	/// </summary>
	private void CalculateCheck_6_10_4_2_2_3_Top()
	{
		if ((mFfTop == null) || (mFlTop == null))
			return;

		var mSectionResult = mFfTop.Value + Math.Abs(mFlTop.Value) / 2; // Af = Topflange

		mCheck_6_10_4_2_2_3_Top = mResultCalculator.CalculateCapacity(
				CalculateCheck_6_10_4_2_2_3_Top_Right, mSectionResult);
	}

	/// <summary>
	/// The top-flange limit is 0.8·Rh times the top-flange yield stress.
	/// </summary>
	private Double? CalculateCheck_6_10_4_2_2_3_Top_Right()
	{
    if (this.mRh == null)
      return null;

    double mRh = this.mRh.Value;
    Double mFytf = mMember.GetFyFlangeTop();

		var f_6_10_4_2_2_3_TopFlange_Right = 0.8 * mRh * mFytf;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_3_TOP_FLANGE);

    return f_6_10_4_2_2_3_TopFlange_Right;
	}

	#endregion

	#region Eq. 6.10.4.2.2-4

	/// <summary>
	/// Negative flexure checks the bottom flange stress and any other case checks the top flange
	/// stress. This method returns early, storing nothing, if the chosen stress is null.
	/// </summary>
	private void CalculateCheck_6_10_4_2_2_4()
	{
		var mSectionResult = 0.0;
		if (IsFlexureNegativeAccStresses)
		{
			if (mFfBottom == null)
				return;
			mSectionResult = mFfBottom.Value;
		}
		else
		{
			if (mFfTop == null)
        return;
			mSectionResult = mFfTop.Value;
		}

		mCheck_6_10_4_2_2_4 = mResultCalculator.CalculateCapacity(
				CalculateCheck_6_10_4_2_2_4_Right, mSectionResult);
	}

	/// <summary>
	/// Capacity is the web bend-buckling resistance mFcrw itself, with no further factoring. It
	/// yields null if mFcrw is missing.
	/// </summary>
	private Double? CalculateCheck_6_10_4_2_2_4_Right()
	{
    if (this.mFcrw == null)
      return null;

    double mFcrw = this.mFcrw.Value;

		var f_6_10_4_2_2_4_Right = mFcrw;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_4);

    return f_6_10_4_2_2_4_Right;
	}

	#endregion

	#endregion

	#region Design Optimisation Mode
	/// <summary>
	/// Flange stresses are computed first because every tub check reads mFfTop or mFfBottom. The
	/// yielding checks run only for positive flexure with a compact left tub. The
	/// compression-flange check for each tub is skipped when the section is composite, in positive
	/// flexure and that tub's D/tw ratio is at most 1. The intermediate mFc_6_10_4_2_2_4 result is
	/// computed last, in every case.
	/// </summary>
	private void ComputeServiceLimitStateTub()
	{
		CalculateFfBottom();
		CalculateFfTop();

		if (IsFlexurePositiveAccStresses)
		{
			GetCompositeSectionTypeInPositiveFlexureTub();

			if (IsCompactSectionLeftTub())
			{
				//ServiceII TOP FLANGE YIELDING B6.6.1.2.1
				CalculateCheck_6_10_4_2_2_1_LeftTub();
				CalculateCheck_6_10_4_2_2_1_RightTub();

				//A6.10.1.10
				if (IsDesignOptimisationMode)
				{
					if ((mCheck_6_10_4_2_2_1_LeftTub != null) && (mCheck_6_10_4_2_2_1_LeftTub.Ratio > 1))
					{
						mIncreaseTopFlangeThickTub = true;
						mIncreaseTopFlangeWidthTub = true;
						mIncreaseWebDepthTub = true;
					}
					if ((mCheck_6_10_4_2_2_1_LeftTub != null) && (mCriticalDesOptRatioTub < mCheck_6_10_4_2_2_1_LeftTub.Ratio))
					{
						mCriticalDesOptRatioTub = mCheck_6_10_4_2_2_1_LeftTub.Ratio;
						mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_10_4_2_2_1;
					}
				}



				//ServiceII BOTTOM FLANGE YIELDING B6.6.1.2.2
				CalculateCheck_6_10_4_2_2_2_LeftTub();
				CalculateCheck_6_10_4_2_2_2_RightTub();

				//A6.10.1.10
				if (IsDesignOptimisationMode)
				{
					if ((mCheck_6_10_4_2_2_2_LeftTub != null) && (mCheck_6_10_4_2_2_2_LeftTub.Ratio > 1))
					{
						mIncreaseBottomFlangeThickTub = true;
						mIncreaseWebDepthTub = true;
					}
					if ((mCheck_6_10_4_2_2_2_LeftTub != null) && (mCriticalDesOptRatioTub < mCheck_6_10_4_2_2_2_LeftTub.Ratio))
					{
						mCriticalDesOptRatioTub = mCheck_6_10_4_2_2_2_LeftTub.Ratio;
						mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_10_4_2_2_2;
					}
				}
			}
		}

		if (!(mForce.IsCompositeSection && IsFlexurePositiveAccStresses && mDPerTwLeftTub != null && mDPerTwLeftTub.Ratio <= 1))
		{
			//ServiceII COMPRESSION FLANGE STRESSES B6.6.1.2.4
			CalculateCheck_6_10_4_2_2_4_LeftTub();

			//A6.10.1.10
			if (IsDesignOptimisationMode)
			{
				if ((mCheck_6_10_4_2_2_4_LeftTub != null) && (mCheck_6_10_4_2_2_4_LeftTub.Ratio > 1))
				{
					if (IsFlexureNegativeAccStresses)
						mIncreaseBottomFlangeThickTub = true;
					else
					{
						mIncreaseTopFlangeThickTub = true;
						mIncreaseTopFlangeWidthTub = true;
					}


					mIncreaseWebDepthTub = true;
				}
				if ((mCheck_6_10_4_2_2_4_LeftTub != null) && (mCriticalDesOptRatioTub < mCheck_6_10_4_2_2_4_LeftTub.Ratio))
				{
					mCriticalDesOptRatioTub = mCheck_6_10_4_2_2_4_LeftTub.Ratio;
					mCriticalReferenceIdDesOptTub = ELRFD06Reference.EQ_6_10_4_2_2_4;
				}
			}
		}

		// The right-tub compression check runs under its own D/tw condition but does not feed the
		// optimisation flags.
		if (!(mForce.IsCompositeSection && IsFlexurePositiveAccStresses && mDPerTwRightTub != null && mDPerTwRightTub.Ratio <= 1))
		{
			//ServiceII COMPRESSION FLANGE STRESSES B6.6.1.2.4
			CalculateCheck_6_10_4_2_2_4_RightTub();
		}

		mFc_6_10_4_2_2_4 = mResultCalculator.CalculateIntermediateResult(GetFc_6_10_4_2_2_4);
	}

	/// <summary>
	/// Both tubs share the same top-flange demand, mFfTop. Only the hybrid factor and the flange
	/// yield stress differ between them.
	/// </summary>
	private void CalculateCheck_6_10_4_2_2_1_LeftTub()
	{
		if (mFfTop == null)
			return;

		var mSectionResult = mFfTop.Value; // Af = Top flange

		mCheck_6_10_4_2_2_1_LeftTub = mResultCalculator.CalculateCapacity(
				CalculateCheck_6_10_4_2_2_1_Right_LeftTub, mSectionResult);
	}

	/// <summary>
	/// Limit is 0.95 times the left-tub hybrid factor times the left top-flange yield stress. It
	/// yields null without a left-tub hybrid factor.
	/// </summary>
	private Double? CalculateCheck_6_10_4_2_2_1_Right_LeftTub()
	{
    if (mRhLeftTub == null)
      return null;

    double mRh = this.mRhLeftTub.Value;
		Double mFytf = mMember.GetFyLeftTopFlange();

		var mSection6_10_4_2_2_1 = 0.95 * mRh * mFytf;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_1);

    return mSection6_10_4_2_2_1;
	}

	private void CalculateCheck_6_10_4_2_2_1_RightTub()
	{
		if (mFfTop == null)
			return;

		var mSectionResult = mFfTop.Value; // Af = Top flange

		mCheck_6_10_4_2_2_1_RightTub = mResultCalculator.CalculateCapacity(
				CalculateCheck_6_10_4_2_2_1_Right_RightTub, mSectionResult);
	}

	/// <summary>
	/// Limit is 0.95 times the right-tub hybrid factor times the right top-flange yield stress.
	/// </summary>
	private Double? CalculateCheck_6_10_4_2_2_1_Right_RightTub()
	{
    if (mRhRightTub == null)
      return null;

    double mRh = this.mRhRightTub.Value;
		Double mFytf = mMember.GetFyRightTopFlange();

		var f_6_10_4_2_2_1_Right = 0.95 * mRh * mFytf;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_1);

    return f_6_10_4_2_2_1_Right;
	}

	//6.10.4.2.2-2
	private void CalculateCheck_6_10_4_2_2_2_LeftTub()
	{
		if (mFfBottom == null)
			return;

		var mSectionResult = mFfBottom.Value; // Af = Bottom flange

		mCheck_6_10_4_2_2_2_LeftTub = mResultCalculator.CalculateCapacity(
				CalculateCheck_6_10_4_2_2_2_Right_LeftTub, mSectionResult);
	}

	/// <summary>
	/// Limit is 0.95 times the left-tub hybrid factor times the bottom flange yield stress.
	/// </summary>
	private Double? CalculateCheck_6_10_4_2_2_2_Right_LeftTub()
	{
    if (mRhLeftTub == null)
      return null;

    double mRh = this.mRhLeftTub.Value;
		Double mFytf = mMember.GetFyFlangeBottom();

		var mSection6_10_4_2_2_2 = 0.95 * mRh * mFytf;

    StampReference(ELRFD06Reference.EQ_6_10_4_2_2_2);

    return mSection6_10_4_2_2_2;
	}

	#endregion
}
}
