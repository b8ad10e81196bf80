/*
 * Runs the constructibility flexure checks for a tub girder section and also carries a reduced
 * design sequence for cross-frame members. CalculateConstructibilityFlexureTub branches on
 * IsFlexureNegativeAccStresses. In negative flexure it checks the bottom flange in compression and
 * the top flange in tension yielding. Otherwise it checks the bottom flange in tension combined
 * with torsional shear, then the top flange for compression yielding, local buckling,
 * lateral-torsional buckling and web bend buckling. Each check pairs a demand stress with a
 * capacity delegate through mResultCalculator, and intermediate values are stored in fields that
 * later delegates read, so the call order matters. In design optimisation mode, failing ratios set
 * resize flags and the largest ratio is kept with its clause reference.
 */
namespace LRFD06
{
  using System;
  using SteelDesignLibrary;
  using LRFDSteelDesignLibrary;

  using EReference = ELRFD06Reference;

  //-----------------------------------------------------------------
  //! This class contains standard members for the design methods 
  //! that are common for all units and the code in which they are designed (AASHTO/EUROCODE)
  public partial class CLRFD06Designer<M> : 
  CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
  {
    //-----------------------------------------------------------------
    //! Clause Checks totally for tub

    //Check 6.11.3.2.1
    private void CalculateConstructibilityFlexureTub()
    {
      // This runs first because Check_6_11_3_2_2_Tub reads mWebSlendLimitNoncompTub to skip the
      // web check for a compact web.
      CalculateWebSlendLimitNoncompTub();

      // A negative flag puts the bottom flange in compression and takes the 6.11.3.2.1 and
      // 6.11.3.2.2 checks. Otherwise the bottom flange is treated as in tension with torsional
      // shear under 6.11.3.2.3.
      if (IsFlexureNegativeAccStresses)
      {
        Check_6_11_3_2_1_Tub();
        if(IsDesignOptimisationMode)
        {
          // Each optimisation block follows the same pattern. A ratio above 1.0 requests resizing
          // of the bottom flange thickness and web depth. Separately, any ratio above the running
          // maximum in mCriticalDesOptRatioTub replaces it and records that clause. For example,
          // ratios of 0.8 and then 1.2 leave 1.2 as the critical ratio and set both flags.
          if(mCheck_6_11_3_2_1_Tub != null && mCheck_6_11_3_2_1_Tub.Ratio > 1.0)
          {
            mIncreaseBottomFlangeThickTub = true;
            mIncreaseWebDepthTub = true;
          }
          if(mCheck_6_11_3_2_1_Tub != null && mCriticalDesOptRatioTub < mCheck_6_11_3_2_1_Tub.Ratio)
          {
            mCriticalDesOptRatioTub = mCheck_6_11_3_2_1_Tub.Ratio;
            mCriticalReferenceIdDesOptTub = EReference.EQ_6_11_3_2_1;
          }
        }
        Check_6_11_3_2_2_Tub();
        if (IsDesignOptimisationMode)
        {
          if (mCheck_6_11_3_2_2_Tub != null && mCheck_6_11_3_2_2_Tub.Ratio > 1.0)
          {
            mIncreaseBottomFlangeThickTub = true;
            mIncreaseWebDepthTub = true;
          }
          if(mCheck_6_11_3_2_2_Tub != null && mCriticalDesOptRatioTub < mCheck_6_11_3_2_2_Tub.Ratio)
          {
            mCriticalDesOptRatioTub = mCheck_6_11_3_2_2_Tub.Ratio;
            mCriticalReferenceIdDesOptTub = EReference.EQ_6_11_3_2_2;
          }
        }
      }
      else
      {
        // The order of these steps is required. The delta factor reads the torsion shear stored
        // here, and the 6.11.3.2.3 capacity returns null when delta is missing.
        mStVenantTorsionShearStressTubCompressionConstructibility =
          mResultCalculator.CalculateIntermediateResult(GetStVenantTorsionShearStressConstructibility);
        
        mDeltaConstructibilityComprTub =
          mResultCalculator.CalculateIntermediateResult(GetDeltaConstructibilityTub);

        Check_6_11_3_2_3_Tub();
        if (IsDesignOptimisationMode)
        {        
          if (mCheck_6_11_3_2_3_Tub != null && mCheck_6_11_3_2_3_Tub.Ratio > 1.0)
          {
            mIncreaseBottomFlangeThickTub = true;
            mIncreaseWebDepthTub = true;
          } 
          if(mCheck_6_11_3_2_3_Tub != null && mCriticalDesOptRatioTub < mCheck_6_11_3_2_3_Tub.Ratio)
          {
            mCriticalDesOptRatioTub = mCheck_6_11_3_2_3_Tub.Ratio;
            mCriticalReferenceIdDesOptTub = EReference.EQ_6_11_3_2_3;
          }
        }
      }
      
      // The same flag is tested again, this time for the top flange. Negative flexure checks
      // tension yielding only, while positive flexure runs the compression yielding and buckling
      // checks.
      if (IsFlexureNegativeAccStresses)
      {
        CalculateFlNomYieldTensTub();
        if (IsDesignOptimisationMode)
        {
          if (mFlNomYieldTensTub != null && mFlNomYieldTensTub.Ratio > 1.0)
          {
            mIncreaseTopFlangeThickTub = true;
            mIncreaseTopFlangeWidthTub = true;
            mIncreaseWebDepthTub = true;
          }
          if(mFlNomYieldTensTub != null && mCriticalDesOptRatioTub < mFlNomYieldTensTub.Ratio)
          {
            mCriticalDesOptRatioTub = mFlNomYieldTensTub.Ratio;
            // The clause is chosen by the same bracing test that GetFlNomYieldTensRightTub uses,
            // so the critical reference matches the equation that produced the capacity.
            if (IsDiscretelyBracedLeftTub(false))
            {
              mCriticalReferenceIdDesOptTub = EReference.EQ_6_10_3_2_2_1;
            }
            else
            {
              mCriticalReferenceIdDesOptTub = EReference.EQ_6_10_3_2_3_1;
            }
          }
        }
      }
      
      else
      {
        CalculateFlNomYieldComprTub();
        if (IsDesignOptimisationMode)
        {
          if (mFlNomYieldComprTub != null && mFlNomYieldComprTub.Ratio > 1.0)
          {
            mIncreaseTopFlangeThickTub = true;
            mIncreaseTopFlangeWidthTub = true;
            mIncreaseWebDepthTub = true;
          }
          if(mFlNomYieldComprTub != null && mCriticalDesOptRatioTub < mFlNomYieldComprTub.Ratio)
          {
            mCriticalDesOptRatioTub = mFlNomYieldComprTub.Ratio;
            if (IsDiscretelyBracedLeftTub(true))
            {
              mCriticalReferenceIdDesOptTub = EReference.EQ_6_10_3_2_1_1;
            }
            else
            {
              mCriticalReferenceIdDesOptTub = EReference.EQ_6_10_3_2_3_1;
            }
          }
        }
        
        // FLB, LTB and web bend buckling each return without computing a new result when the left
        // top flange is not discretely braced.
        CalculateFlexResistance_FLB_Tub();
        if (IsDesignOptimisationMode)
        {
          if (mFlexResistance_FLB_Tub != null && mFlexResistance_FLB_Tub.Ratio > 1.0)
          {
            mIncreaseTopFlangeThickTub = true;
            mIncreaseTopFlangeWidthTub = true;
            mIncreaseWebDepthTub = true;
          }
          if(mFlexResistance_FLB_Tub != null && mCriticalDesOptRatioTub < mFlexResistance_FLB_Tub.Ratio)
          {
            mCriticalDesOptRatioTub = mFlexResistance_FLB_Tub.Ratio;
            mCriticalReferenceIdDesOptTub = EReference.EQ_6_10_3_2_1_2_FLB;
          }
        }

        CalculateFlexResistance_LTB_Tub();
        if (IsDesignOptimisationMode)
        {
          if (mFlexResistance_LTB_Tub != null && mFlexResistance_LTB_Tub.Ratio > 1.0)
          {
            mIncreaseTopFlangeThickTub = true;
            mIncreaseTopFlangeWidthTub = true;
            mIncreaseWebDepthTub = true;
          }
          if(mFlexResistance_LTB_Tub != null && mCriticalDesOptRatioTub < mFlexResistance_LTB_Tub.Ratio)
          {
            mCriticalDesOptRatioTub = mFlexResistance_LTB_Tub.Ratio;
            mCriticalReferenceIdDesOptTub = EReference.EQ_6_10_3_2_1_2_LTB;
          }
        }

        CalculateWebBendBucklingTub();
        if (IsDesignOptimisationMode)
        {
          if (mWebBendBuckling != null && mWebBendBuckling.Ratio > 1.0)
          {
            mIncreaseTopFlangeThickTub = true;
            mIncreaseTopFlangeWidthTub = true;
            mIncreaseWebDepthTub = true;
          }
          if(mWebBendBuckling != null && mCriticalDesOptRatioTub < mWebBendBuckling.Ratio)
          {
            mCriticalDesOptRatioTub = mWebBendBuckling.Ratio;
            mCriticalReferenceIdDesOptTub = EReference.EQ_6_10_3_2_1_3;
          }
        }
      }

      // The deck stress check runs in both branches, after all flange checks.
      CheckConcreteDeckStress();
    }
    private void Check_6_11_3_2_1_Tub()
    {
      // Without a compression demand, no new 6.11.3.2.1 result is assigned.
      if (mFbu_POI_Compression == null)
        return;

      var k = mFbu_POI_Compression.Value;

      // The demand is the major-axis compression flange stress. The capacity comes from
      // Calculate6_11_3_2_1__Tub_Right.
      mCheck_6_11_3_2_1_Tub = 
        mResultCalculator.CalculateCapacity(Calculate6_11_3_2_1__Tub_Right, k);
    }
    private Double? Calculate6_11_3_2_1__Tub_Right()
    {
      if (mMember == null || mFncTub == null)
        return null;

      // The capacity is phi_f times the nominal flange resistance in mFncTub. For example, a
      // factor of 1.0 and an Fnc of 300 give a capacity of 300.
      var k = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
      var x = mFncTub.Value;

      StampReference(EReference.EQ_6_11_3_2_1);

      return k * x;
    }

    private void Check_6_11_3_2_2_Tub()
    {
      // If web is compact no reason to do the limit state, hence ratio 0
      if (mWebSlendLimitNoncompTub != null && mWebSlendLimitNoncompTub.Ratio <= 1.0)
        return;

      // This is reached only when the web is noncompact or its slenderness result is missing.
      if (mFbu_POI_Compression == null)
        return;

      var k = mFbu_POI_Compression.Value;

      mCheck_6_11_3_2_2_Tub =
        mResultCalculator.CalculateCapacity(Calculate6_11_3_2_2__Tub_Right, k);
    }
    private Double? Calculate6_11_3_2_2__Tub_Right()
    {
      // The capacity is phi_f times the web bend-buckling stress Fcrw. Without Fcrw, no capacity
      // is produced.
      if (mMember == null || mFcrwLeftTub == null)
        return null;

      var k = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
      var x = mFcrwLeftTub.Value;

      StampReference(EReference.EQ_6_11_3_2_2);

      return k * x;
    }
    //////////////////////////////////////////////////////////
    //Check 6_11_3_2_3
    private void Check_6_11_3_2_3_Tub()
    {
      // In the positive branch the bottom flange is in tension, so the demand is the tension
      // flange stress.
      if (mFbu_POI_Tension == null)
        return;

      var k = mFbu_POI_Tension.Value;

      mCheck_6_11_3_2_3_Tub =
        mResultCalculator.CalculateCapacity(Calculate_6_11_3_2_3_Tub_Right, k);
    }
    private Double? Calculate_6_11_3_2_3_Tub_Right()
    {
      // A missing delta means the torsion shear could not be computed. In that case the capacity
      // is null instead of an unreduced value.
      if (mMember == null || mRhLeftTub == null || mDeltaConstructibilityComprTub == null)
        return null;

      var k = GetPhiFactorStrengthLimitState(StrengthLimitState.Flexure);
      var x = mRhLeftTub.Value;
      var y = mMember.GetFyFlangeBottom();
      var z = mDeltaConstructibilityComprTub.Value;

      StampReference(EReference.EQ_6_11_3_2_3);

      // The capacity is phi times Rh times the bottom flange Fy times delta. For example, 1.0 ×
      // 1.0 × 345 × 0.938 gives 323.6.
      return k * x * y * z;
    }
    //StVenant Torsion Shear Stress Constructibility Local
    private Double? GetStVenantTorsionShearStressConstructibility()
    {
      // Refer: 6.11.1.2

      if (mMember == null || mForce == null || mA0TubN == null)
        return null;

      // The bottom flange thickness is the wall thickness used in the shear flow denominator
      // below.
      var BotFltThkInMm = mMember.GetFlangeBottomThickness();
      //Mx = Moment about axis x-x which is perpendicular to webs
      var Mx1 = (!(mForce.Mx[0].HasValue)) ? 0 : mForce.Mx[0].Value;  //manage when no service combination is defined.
      // Any missing torque slot counts as zero, so absent load combinations add nothing.
      var Mx2 = (!(mForce.Mx[1].HasValue)) ? 0 : mForce.Mx[1].Value;
      var Mx3 = (!(mForce.Mx[2].HasValue)) ? 0 : mForce.Mx[2].Value;
      var Mx4 = (!(mForce.Mx[3].HasValue)) ? 0 : mForce.Mx[3].Value;
      var Mx5 = (!(mForce.Mx[4].HasValue)) ? 0 : mForce.Mx[4].Value;
      // Slots 0 to 3 are summed as one combination and slots 0, 1, 2 and 4 as another. Whichever
      // is larger in absolute value governs, so the sign of the torque does not matter.
      var MxTotalStrength3 = Mx1 + Mx2 + Mx3 + Mx4;
      var MxTotalServiceII = Mx1 + Mx2 + Mx3 + Mx5;

      var stVenantTorsionStress = Math.Max(Math.Abs(MxTotalStrength3), Math.Abs(MxTotalServiceII));
      // The shear stress is T / (2 A0 t). For example, T = 100, A0 = 10 and t = 0.5 give 100 / 10
      // = 10. A zero area or thickness yields 0 instead of dividing by zero, which makes delta
      // equal to 1.
      if (mA0TubN.Value * BotFltThkInMm != 0.0)
      {
        stVenantTorsionStress /= 2.0 * mA0TubN.Value * BotFltThkInMm;
      }
      else
        stVenantTorsionStress = 0.0;

      StampReference(EReference.EQ_6_11_3_2_5);

      return stVenantTorsionStress;
    }
    private Double? GetDeltaConstructibilityTub()
    {
      if (mMember == null || mStVenantTorsionShearStressTubCompressionConstructibility == null)
        return null;

      var Fybot = mMember.GetFyFlangeBottom();

      // Uses the von Mises form sqrt(1 - 3(fv/Fy)^2) on the bottom flange, e.g. fv = 0.2 Fy gives
      // sqrt(1 - 0.12) = 0.938. If fv exceeds Fy/sqrt(3) the root argument is taken as zero, so the
      // result is 0 and the 6.11.3.2.3 capacity is zero.
      var d = Math.Sqrt(Math.Max(0.0, 1.0 - 3.0 * Math.Pow(mStVenantTorsionShearStressTubCompressionConstructibility.Value / Fybot, 2.0)));
      StampReference(EReference.EQ_6_11_3_2_4);
      return d;
    }
    ///////////////////////////////////////////////////////////
    ///
    ///Compression Flange Yielding Local
    //6.10.3.2.1
    private Boolean IsDiscretelyBracedLeftTub(Boolean IsCompressionFlange)
    {
      // A nonzero unbraced length counts as discretely braced, and a length of exactly 0.0 counts
      // as continuously braced. In positive flexure the compression flange is the left top flange
      // and the tension flange is the bottom flange. Negative flexure swaps them. A null member
      // returns false.
      if (mMember == null)
        return false;

      if (IsFlexurePositiveAccStresses)
      {
        if (IsCompressionFlange)
        {
          if (mMember.LeftTopFlangeUnbracedLengthTub != 0.0)
            return true;

          return false;
        }
        if (mMember.BottomFlangeUnbracedLength != 0.0)
          return true;

        return false;
      }

      //Negative
      if (IsCompressionFlange)
      {
        if (mMember.BottomFlangeUnbracedLength != 0.0)
          return true;

        return false;
      }
      if (mMember.LeftTopFlangeUnbracedLengthTub != 0.0)
        return true;

      return false;
    }
    /// <summary>
    /// This mirrors IsDiscretelyBracedLeftTub but reads the right top flange unbraced length
    /// instead of the left one.
    /// </summary>
    private Boolean IsDiscretelyBracedRightTub(Boolean IsCompressionFlange)
    {
      if (mMember == null)
        return false;

      if (IsFlexurePositiveAccStresses)
      {
        if (IsCompressionFlange)
        {
          if (mMember.RightTopFlangeUnbracedLengthTub != 0.0)
            return true;

          return false;
        }
        if (mMember.BottomFlangeUnbracedLength != 0.0)
          return true;

        return false;
      }

      //Negative
      if (IsCompressionFlange)
      {
        if (mMember.BottomFlangeUnbracedLength != 0.0)
          return true;

        return false;
      }
      if (mMember.RightTopFlangeUnbracedLengthTub != 0.0)
        return true;

      return false;
    }

    //6.10.3.2.1
    private void CalculateFlNomYieldComprTub()
    {
      if (mFbu_POI_Compression == null)
        return;

      // Lateral bending stress is added only for a discretely braced flange. For example, fbu =
      // 200 and fl = 30 give a demand of 230, while a continuously braced flange uses 200 alone.
      var fbuComprFlangeMajor = mFbu_POI_Compression.Value;

      Double Y;
      if (IsDiscretelyBracedLeftTub(true))
      {
        // A discretely braced flange with no lateral stress produces no result instead of ignoring
        // fl.
        if (mFlTopLeftTub == null)
          return;
        var flCompression = mFlTopLeftTub.Value;
        Y = fbuComprFlangeMajor + flCompression;
      }
      else
      {
        Y = fbuComprFlangeMajor;
      }
      // The capacity delegate repeats the bracing test, so its stamped clause matches the demand
      // chosen here.
      mFlNomYieldComprTub = mResultCalculator.CalculateCapacity(GetFlNomYieldComprRightTub, Y);
    }
    private Double? GetFlNomYieldComprRightTub()
    {
      if (mRhLeftTub == null)
        return null;

      // Here phi is fixed at 1.0, so the capacity is Rh times the top flange Fy. For example, Rh =
      // 0.95 and Fy = 345 give 327.75.
      var phi = 1.0;
      var rh = mRhLeftTub.Value;
      var fyCompressionFlange = mMember.GetFyFlangeTop(); //LeftTub for Left compression & RightTub for right compression - same CG
      var f = phi * rh * fyCompressionFlange;

      // The discretely braced case stamps the yielding equation, and the continuous case stamps
      // the 6.10.3.2.3 equation.
      if (IsDiscretelyBracedLeftTub(true))
        StampReference(EReference.EQ_6_10_3_2_1_1);
      else
        StampReference(EReference.EQ_6_10_3_2_3_1);

      return f;
    }

    //6.10.3.2.2 Flexure Resistance: Tension Flange Yielding
    private void CalculateFlNomYieldTensTub()
    {
      if (mFbu_POI_Tension == null)
        return;

      // This uses the same demand rule as compression yielding, but with the tension flange stress
      // and mFlLeftTub instead of mFlTopLeftTub.
      var fbuTensionFlange = mFbu_POI_Tension.Value;

      Double Y;
      if (IsDiscretelyBracedLeftTub(false))
      {
        if (mFlLeftTub == null)
          return;
        var flTension = mFlLeftTub.Value;
        Y = fbuTensionFlange + flTension;
      }
      else
      {
        Y = fbuTensionFlange;
      }
      mFlNomYieldTensTub = mResultCalculator.CalculateCapacity(GetFlNomYieldTensRightTub, Y);
    }
    private Double? GetFlNomYieldTensRightTub()
    {
      if (mRhLeftTub == null)
        return null;

      // The top flange Fy is used because the top flange is the tension flange in negative
      // flexure.
      var phi = 1.0;
      var rh = mRhLeftTub.Value;
      var fyTensionFlange = mMember.GetFyFlangeTop(); //LeftTub for Left compression & RightTub for right compression - same CG
      var f = phi * rh * fyTensionFlange;

      if (IsDiscretelyBracedLeftTub(false))
        StampReference(EReference.EQ_6_10_3_2_2_1);
      else
        StampReference(EReference.EQ_6_10_3_2_3_1);

      return f;
    }
    //Compression Flange Local Buckling
    private void CalculateFlexResistance_FLB_Tub()
    {
      // Local buckling is checked only for a discretely braced compression top flange that has
      // both a major-axis and a lateral stress.
      if (!IsDiscretelyBracedLeftTub(true) || mFbu_POI_Compression == null || mFlLeftTub == null)
        return;

      var fbuComprFlangeMajor = mFbu_POI_Compression.Value;
      var flCompression = mFlLeftTub.Value;

      // Only a third of the lateral bending stress enters the demand. For example, fbu = 200 and
      // fl = 30 give 200 + 10 = 210.
      var Y = fbuComprFlangeMajor + (1.0 / 3.0) * flCompression;

      //6.10.4.2.1 - Local Buckling Resistance 
      CalculateFlangeBucklingResistanceTub();

      // mFncFLBTub must be filled first, because this capacity delegate reads it and returns null
      // without it.
      mFlexResistance_FLB_Tub = mResultCalculator.CalculateCapacity(GetFlexResistanceRight_FLB_Tub, Y);
    }
    private Double? GetFlexResistanceRight_FLB_Tub()
    {
      if (mFncFLBTub == null)
        return null;

      //6.10.8.2.2 Resistance Factor
      var phi = 1.0; //phi_f is under GetFncTub() which we already applied phi
      // mFncFLBTub already holds the nominal stress, so multiplying by 1.0 leaves it unchanged.
      var F = mFncFLBTub.Value;

      var ff = phi * F;
      StampReference(EReference.EQ_6_10_3_2_1_2_FLB);
      return ff;
    }
    private void CalculateFlangeBucklingResistanceTub()
    {
      // The three slenderness values are stored before the resistance, since GetFncLocalConstrTub
      // returns null if any of them is missing.
      mLambdaFConstrTub = mResultCalculator.CalculateIntermediateResult(GetLambdaFConstrTub);
      mLambdaPFConstrTub = mResultCalculator.CalculateIntermediateResult(GetLambdaPFConstrTub);
      mLambdaRFConstrTub = mResultCalculator.CalculateIntermediateResult(GetLambdaRFConstrTub);

      mFncFLBTub = mResultCalculator.CalculateIntermediateResult(GetFncLocalConstrTub);
    }
    private Double? GetLambdaFConstrTub()
    {
      if (mMember == null)
        return null;

      var Bfc = mMember.GetLeftTopFlangeWidth();
      var tfc = mMember.GetLeftTopFlangeThick();
      // This is the flange slenderness b / 2t. For example, a 400 wide and 20 thick flange gives
      // 10.
      var lambdaF = Bfc / (2.0 * tfc);

      StampReference(EReference.EQ_6_10_8_2_2_3);
      return lambdaF;
    }

    private Double? GetLambdaPFConstrTub()
    {
      if (mMember == null)
        return null;

      var E = mMember.GetMaterialE();
      var Fyc = mMember.GetFyLeftTopFlange();
      // For example, E = 200000 and Fyc = 345 give 0.38 × 24.08 = 9.15.
      var lambdaPf = 0.38 * Math.Sqrt(E / Fyc);

      StampReference(EReference.EQ_6_10_8_2_2_4);
      return lambdaPf;
    }

    private Double? GetLambdaRFConstrTub()
    {
      if (mMember == null)
        return null;

      var Fyc = mMember.GetFyLeftTopFlange();
      var E = mMember.GetMaterialE();
      var Fywc = mMember.GetFyWebLeft(); 
      

      // Fyr is the smaller of 0.7 Fyc and the web yield, but not below 0.5 Fyc. For example, Fyc =
      // 345 and Fywc = 345 give Fyr = 241.5, so lambdaRf = 0.56 × sqrt(200000 / 241.5) = 16.12.
      var FywcToUse = Math.Min(0.7 * Fyc, Fywc);
      FywcToUse = Math.Max(FywcToUse, 0.5 * Fyc);
      var lambdaRf = 0.56 * Math.Sqrt(E / FywcToUse);

      StampReference(EReference.EQ_6_10_8_2_2_5);
      return lambdaRf;
    }

    private Double? GetFncLocalConstrTub()
    {
      if (mMember == null || mRbLeftTub == null || mRhLeftTub == null || mLambdaFConstrTub == null || mLambdaPFConstrTub == null || mLambdaRFConstrTub == null)
        return null;

      double k = 0.0;
      var Fyc = mMember.GetFyLeftTopFlange();
      var Fywc = mMember.GetFyWebLeft();
      // Fyr is recomputed here with the same limits as in GetLambdaRFConstrTub, so both use the
      // same value.
      var FywcToUse = Math.Min(0.7 * Fyc, Fywc);
      FywcToUse = Math.Max(FywcToUse, 0.5 * Fyc);
      var Rb = mRbLeftTub.Value;
      var Rh = mRhLeftTub.Value;
      var LambdaF = mLambdaFConstrTub.Value;
      var LambdaPf = mLambdaPFConstrTub.Value;
      var LambdaRf = mLambdaRFConstrTub.Value;

      // A compact flange gets the full Rb Rh Fyc. Otherwise the resistance drops linearly toward
      // Fyr / (Rh Fyc). For example, lambdaF = 10, lambdaPf = 9.15, lambdaRf = 16.12, Fyr = 241.5,
      // Rb = Rh = 1 and Fyc = 345 give 1 − 0.3 × 0.122 = 0.963. That yields 332.4.
      if (LambdaF <= LambdaPf)
      {
        k = Rb * Rh * Fyc;
        StampReference(EReference.EQ_6_10_8_2_2_1);
      }
      else
      {
        k = 1.0 - (1.0 - FywcToUse / (Rh * Fyc)) * ((LambdaF - LambdaPf) / (LambdaRf - LambdaPf));
        k *= (Rb * Rh * Fyc);
        StampReference(EReference.EQ_6_10_8_2_2_2);
      }

      return k;
    }
    //CompressionFlangeYieldingLTB
    private void CalculateFlexResistance_LTB_Tub()
    {
      // Lateral-torsional buckling is evaluated only for a discretely braced compression top
      // flange. It uses the same fbu + fl / 3 demand as local buckling.
      if (IsDiscretelyBracedLeftTub(true) == false)
        return;

      var comprFlangeBendingAndTorsionalMajor = mFbu_POI_Compression;
      if (comprFlangeBendingAndTorsionalMajor == null)
        return;

      if (mFlLeftTub == null)
        return;

      var fbuComprFlangeMajor = comprFlangeBendingAndTorsionalMajor.Value;
      var flCompression = mFlLeftTub.Value;

      var Y = fbuComprFlangeMajor + (1.0 / 3.0) * flCompression;

      //6.10.4.2.1 - Lateral Buckling Resistance 
      CalculateLateralBucklingResistanceTub();

      // CalculateLateralBucklingResistanceTub runs just before this line, so mFncLTBTub is current
      // when the capacity delegate reads it.
      mFlexResistance_LTB_Tub = mResultCalculator.CalculateCapacity(GetFlexResistanceRight_LTB_Tub, Y);
    }
    private Double? GetFlexResistanceRight_LTB_Tub()
    {
      if (mFncLTBTub == null)
        return null;

      //6.10.8.2.3 Resistance Factor
      var phi = 1.0; //phi_f is under GetFnc() which we already applied phi
      var F = mFncLTBTub.Value;

      var ff = phi * F;
      StampReference(EReference.EQ_6_10_3_2_1_2_LTB);
      return ff;
    }
    private void CalculateLateralBucklingResistanceTub()
    {
      // The two unbraced-length limits are stored before the resistance, because the Test methods
      // that GetFncConstrTub calls read them.
      mCheck_D641_2_Right_Tub = mResultCalculator.CalculateIntermediateResult(GetD641_2_Right_Tub);

      mCheck_D641_4_Right_Tub = mResultCalculator.CalculateIntermediateResult(GetD641_4_Right_Tub);

      mFncLTBTub = mResultCalculator.CalculateIntermediateResult(GetFncConstrTub);
    }
    private Double? GetD641_2_Right_Tub()
    {
      if (mMember == null || mCbStresses == null || mRhLeftTub == null || mLrLeftTub == null || mLpLeftTub == null)
        return null;

      var lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
      var Cb = mCbStresses.Value;
      var Fyc = mMember.GetFyLeftTopFlange();
      var Fywc = mMember.GetFyWebLeft();
      var FywcToUse = Math.Min(0.7 * Fyc, Fywc);
      FywcToUse = Math.Max(FywcToUse, 0.5 * Fyc);
      var Rh = mRhLeftTub.Value;
      var Lr = mLrLeftTub.Value;
      var Lp = mLpLeftTub.Value;
      // The limit is Lp + (Lr − Lp)(1 − 1/Cb) / (1 − Fyr / (Rh Fyc)). For example, Lp = 2000, Lr =
      // 6000, Cb = 1.5 and Fyr / (Rh Fyc) = 0.7 give 2000 + 4000 × 0.333 / 0.3 = 6444. A Cb of 1.0
      // gives exactly Lp.
      var x = Lr - Lp;
      var y = 1.0 - 1.0 / Cb;
      var z = 1.0 - FywcToUse / (Rh * Fyc);
      var clausef = Lp + x * y / z;

      StampReference(EReference.EQ_D_6_4_1_2);
      return clausef;
    }

    private Double? GetD641_4_Right_Tub()
    {
      if (mMember == null || mRtLeftTub == null || mCbStresses == null || mRhLeftTub == null)
        return null;

      var lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
      var Rt = mRtLeftTub.Value;
      var Cb = mCbStresses.Value;
      var Fyc = mMember.GetFyLeftTopFlange();
      var E = mMember.GetMaterialE();
      var Rh = mRhLeftTub.Value;
      // For example, Rt = 100, Cb = 1, E = 200000, Rh = 1 and Fyc = 345 give pi × 100 × 24.08 =
      // 7565.
      var clausef = Math.PI * Rt * Math.Sqrt((Cb * E) / (Rh * Fyc));

      StampReference(EReference.EQ_D_6_4_1_4);
      return clausef;
    }

    private Double? GetFncConstrTub()
    {
      double k = 0.0;
      if (mLpLeftTub == null || mMember == null)
        return null;

      // The unbraced length Lb is the larger of the left and right lengths, and Lp at or above it
      // gives the full Rb Rh Fyc. Lr is needed only when Lb exceeds Lp.
      if (mLpLeftTub.Value >= Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub))
      {
        if (mRbLeftTub == null || mRhLeftTub == null)
          return null;

        var Rb = mRbLeftTub.Value;
        var Rh = mRhLeftTub.Value;
        var Fyc = mMember.GetFyLeftTopFlange();
        k = Math.Min(Rb * Rh * Fyc, Rb * Rh * Fyc);
        StampReference(EReference.EQ_6_10_8_2_3_1);
      }

      else if (mLrLeftTub == null)
      {
        return null;
      }

      else if (mLpLeftTub.Value < Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub) && Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub) <= mLrLeftTub.Value)
      {
        // In the inelastic range, an Lb within the Cb-raised limit from GetD641_2_Right_Tub still
        // gets the full resistance. Beyond that limit, the interpolation applies.
        var check_D641_2 = TestLpAgainstLbForNonCompactTub();
        if (check_D641_2 == null)
          return null;

        if (check_D641_2 == false)
        {
          if (mCbStresses == null || mMember == null || mRhLeftTub == null || mLrLeftTub == null || mLpLeftTub == null || mRbLeftTub == null)
            return null;
          var Lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
          var Rh = mRhLeftTub.Value;
          var fTop = mMember.GetFyLeftTopFlange();
          var Cb = mCbStresses.Value;
          var Fywc = mMember.GetFyWebLeft();
          var FywcToUse = Math.Min(0.7 * fTop, Fywc);
          var f1 = mLrLeftTub.Value;
          var f2 = mLpLeftTub.Value;
          var Rb = mRbLeftTub.Value;
          FywcToUse = Math.Max(FywcToUse, 0.5 * fTop);
          k = Cb;
          // For example, Cb = 1, Fyr / (Rh Fyc) = 0.7, Lp = 2000, Lr = 6000 and Lb = 5000 give 1 −
          // 0.3 × 0.75 = 0.775. That gives 0.775 × 345 = 267.4, and the result is capped at Rb Rh
          // Fyc.
          k *= (1.0 - (1.0 - FywcToUse / (Rh * fTop)) * ((Lb - f2) / (f1 - f2)));
          k *= Rb * Rh * fTop;
          k = Math.Min(k, Rb * Rh * fTop); //Max: Mp / Sxc
          StampReference(EReference.EQ_6_10_8_2_3_2);
        }
        else
        {
          if (mRbLeftTub == null || mRhLeftTub == null || mMember == null)
            return null;

          var Rb = mRbLeftTub.Value;
          var Rh = mRhLeftTub.Value;
          var fTop = mMember.GetFyLeftTopFlange();
          k = Rb * Rh * fTop;
          StampReference(EReference.EQ_6_10_8_2_3_1);
        }
      }
      else
      {
        // Beyond Lr, an Lb within the pi Rt limit still gets the full resistance. Otherwise the
        // elastic buckling stress Fcr applies, capped at Rb Rh Fyc.
        var check_D641_4 = TestLpAgainstLbForSlenderTub();
        if (check_D641_4 == null)
          return null;

        if (check_D641_4 == false)
        {
          if (mFcrLeftTub == null || mRbLeftTub == null || mRhLeftTub == null || mMember == null)
            return null;

          var Rb = mRbLeftTub.Value;
          var Rh = mRhLeftTub.Value;
          var fTop = mMember.GetFyLeftTopFlange();
          var Fcr = mFcrLeftTub.Value;
          k = Fcr;
          k = Math.Min(k, Rb * Rh * fTop); //Max: Mp / Sxc
          StampReference(EReference.EQ_6_10_8_2_3_3);
        }
        else
        {
          if (mRbLeftTub == null || mRhLeftTub == null || mMember == null)
            return null;

          var Rb = mRbLeftTub.Value;
          var Rh = mRhLeftTub.Value;
          var fTop = mMember.GetFyLeftTopFlange();
          k = Rb * Rh * fTop;
          StampReference(EReference.EQ_6_10_8_2_3_1);
        }
      }

      return k;
    }

    private Boolean? TestLpAgainstLbForSlenderTub()
    {
      if (mMember == null || mCheck_D641_4_Right_Tub == null)
        return null;

      var lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
      // This returns false when Lb exceeds the limit, so the elastic Fcr formula is used. A
      // missing limit returns null, which GetFncConstrTub passes on as a null resistance.
      if (lb > mCheck_D641_4_Right_Tub.Value)
        return false;

      return true;
    }

    private Boolean? TestLpAgainstLbForNonCompactTub()
    {
      if (mMember == null || mCheck_D641_2_Right_Tub == null)
        return null;

      var lb = Math.Max(mMember.LBSLeftUnbracedLengthTub, mMember.LBSRightUnbracedLengthTub);
      // This returns false when Lb exceeds the Cb-raised limit, which selects the inelastic
      // interpolation. A missing limit returns null.
      if (lb > mCheck_D641_2_Right_Tub.Value)
        return false;

      return true;
    }
    //WebBendingBuckling - Left
    private void CalculateWebBendBucklingTub()
    {
      // Web bend buckling is checked only for a discretely braced compression top flange. Its
      // demand is fbu alone, without any lateral bending stress.
      if (!IsDiscretelyBracedLeftTub(true))
        return;

      if (mFbu_POI_Compression == null)
        return;

      var fbuComprFlangeMajor = mFbu_POI_Compression.Value;

      var Y = fbuComprFlangeMajor;

      mWebBendBuckling = mResultCalculator.CalculateCapacity(GetWebBendBucklingRightTub, Y);
    }
    private Double? GetWebBendBucklingRightTub()
    {
      double phi = 1.0;

      if (mFcrwLeftTub == null)
        return null;

      // The capacity is the stored Fcrw times 1.0, and it is null when Fcrw is missing.
      var F = mFcrwLeftTub.Value;
      var f = phi * F;
      StampReference(EReference.EQ_6_10_3_2_1_3);
      return f;
    }
    //AASHTO Design for cross frame - Heavily slimmed down version of specific member design
    private void DesignAsCrossFrameMember()
    {
      // The compression sequence runs for every cross-frame shape. The tension sequence returns
      // early unless the member is a single angle.
      DesignCrossFrameMemberInCompression();
      DesignCrossFrameMemberInTension();
    }
    private void DesignCrossFrameMemberInTension()
    {
      // Non-single-angle members skip the tension steps, so none of the tension fields are
      // computed for them.
      if(mMember.ShapeTypeMemberCF != EShapeTypeMemberCF.SingleAngle)
      {
        return;
      }

      // The net area, the slenderness check and the reduction factor U all run before
      // ComputeTensionResistance, and their results are stored in fields.
      mNetAreaCF = mResultCalculator.CalculateIntermediateResult(ComputeCrossFrameNetArea);

      CheckSlendernessRatioLimitingTension();

      mURedFactorCF = mResultCalculator.CalculateIntermediateResult(ComputeTensileResistanceReductionFactor);
      
      ComputeTensionResistance();
    }

    private void DesignCrossFrameMemberInCompression()
    {
      // The four compression intermediates are evaluated in this order and stored in fields. The
      // two slenderness checks run only after them.
      mSingleAngleMembersEffCF_6_9_4_4 = mResultCalculator.CalculateIntermediateResult(CheckSingleAngleMembers);
      mPeCF = mResultCalculator.CalculateIntermediateResult(ComputeElasticFlexuralBucklingResistance);
      mPnCF = mResultCalculator.CalculateIntermediateResult(ComputeNominalCompressionStrength);
      mPrCompressionCF = mResultCalculator.CalculateIntermediateResult(ComputeCrossFrameAxialResistance);

      CheckSlendernessRatioLimitingCompression();
      CheckSlendernessTypeForCrossFrames();
    }

    private void ComputeTensionResistance()
    {
      // Both candidate tension resistances are stored before GetMinTensionResistance is evaluated
      // into mPrTensionCF.
      mPrTension1CF = mResultCalculator.CalculateIntermediateResult(ComputeTensionResistance1);
      mPrTension2CF = mResultCalculator.CalculateIntermediateResult(ComputeTensionResistance2);
      mPrTensionCF = mResultCalculator.CalculateIntermediateResult(GetMinTensionResistance);
    }
  }
}
