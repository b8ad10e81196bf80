using System;
using System.Linq;
using System.Collections.Generic;
using SteelDesignLibrary;
using LRFDSteelDesignLibrary;

namespace LRFD06
{
	public partial class CLRFD06Designer<M> : CDesigner<M, ILRFDForce, ILRFD06MemberDesignResults> where M : CLRFD06Member
  {
    /// <summary>
    /// Returns early, leaving all brace data unchanged, in these cases: a null member, force or
    /// tag; an unknown tag; no matching key; or a snapshot with no section. Otherwise it overwrites
    /// many mForce and mMember values with the snapshot before computing, and those values stay
    /// after the method returns.
    /// </summary>
    private void MainRecomputeFBUAtCompressionForBracingPointsAtCurrentPOI(string strBracingPointType)
    {
      if (this.mMember == null || this.mForce == null || strBracingPointType == null)
        return;

      Dictionary<string, LRFD06.CDesOptBracingPointItem> dictBP = null;

      // Tags are compared exactly and case-sensitively, so "bbp" returns without any change. The
      // same tag later picks which brace data slot receives the result.
      if (strBracingPointType == "BBP")
      {
        dictBP = CLRFD06Designer<M>.m_globalDictBBPDesOpt;
      }
      else if (strBracingPointType == "MBP")
      {
        dictBP = CLRFD06Designer<M>.m_globalDictMBPDesOpt;
      }
      else if (strBracingPointType == "EBP")
      {
        dictBP = CLRFD06Designer<M>.m_globalDictEBPDesOpt;
      }
      else
        return;

      // These defaults are replaced whenever a key is found, because every path that continues
      // past the lookup assigns them.
      EFlexureType flexType = EFlexureType.Unknown;
      EFlexureType flexTypeAcc = EFlexureType.Unknown;
      SteelSectionsLibrary.ISectionIWeldedWithCoverPlates isec = null;
      
      if (!dictBP.ContainsKey(this.mForce.Name))
      {
        // The fallback key drops the first 32 characters of the force name. A name shorter than 32
        // characters has no fallback key. If neither key is found, nothing is recomputed and no
        // brace value is written.
        if (this.mForce.Name.Length < 32)
          return;
        // For example, a 40-character force name is looked up by its last 8 characters.
        string strName = this.mForce.Name.Remove(0, 32);
        if (dictBP.ContainsKey(strName))
        {
          this.mForce.IsCompositeSection = dictBP[strName].IsCompositeSection;
          flexType = dictBP[strName].flexType;
          flexTypeAcc = dictBP[strName].flexTypeAcc;
          isec = dictBP[strName].currentSection;
          this.mMember.SlabY = dictBP[strName].slabY;
          this.mMember.SlabThickness = dictBP[strName].slabThickness;
          this.mMember.SlabN = dictBP[strName].slabN;

          // A new array is allocated and filled element by element. Later writes to mForce.Mz
          // therefore do not change the array held by the stored snapshot.
          this.mForce.Mz = new double?[dictBP[strName].Mz.Length];

          for (int i = 0; i < dictBP[strName].Mz.Length; i++)
            this.mForce.Mz[i] = dictBP[strName].Mz[i];

          this.mForce.EtaD = dictBP[strName].EtaD;
          this.mForce.EtaR = dictBP[strName].EtaR;
          this.mForce.EtaI = dictBP[strName].EtaI;

          this.mMember.IncludeHaunchInSectProperties = dictBP[strName].IncludeHaunchInSectProperties;
          this.mMember.IgnoreDeckLRNegativeBending = dictBP[strName].IgnoreDeckLRNegativeBending;

          // The list is reset first, so a null or empty stored list leaves the member with no
          // layers. It never keeps the layers of the previously processed force.
          this.mMember.DeckReinforcementLayersList = new List<CDeckReinforcementLayer>();

          // ToList builds a new list, so the later Clear in
          // CheckIgnoreDeckLRInNegativeBendingForBracingPoints empties only the member's list,
          // never the snapshot's list.
          if (dictBP[strName].DeckReinforcementLayersList != null && dictBP[strName].DeckReinforcementLayersList.Count > 0)
            this.mMember.DeckReinforcementLayersList = dictBP[strName].DeckReinforcementLayersList.Select(CDeckReinforcementLayer => CDeckReinforcementLayer.Clone()).ToList();

          this.mMember.CheckingCrackingMomentType = dictBP[strName].CheckingCrackingMomentType;
          this.mMember.ConcreteType = dictBP[strName].ConcreteType;
          this.mMember.SetFcSlab(dictBP[strName].fcSlab);
          this.mForce.LimitState = dictBP[strName].LimitState;
          this.mMember.ContinousShearConnectors = dictBP[strName].ContinousShearConnectors;
          this.mForce.DC1MinFactor = dictBP[strName].DC1MinFactor;
          this.mForce.DC1MaxFactor = dictBP[strName].DC1MaxFactor;
          this.mForce.DC2MinFactor = dictBP[strName].DC2MinFactor;
          this.mForce.DC2MaxFactor = dictBP[strName].DC2MaxFactor;
          this.mForce.DWMinFactor = dictBP[strName].DWMinFactor;
          this.mForce.DWMaxFactor = dictBP[strName].DWMaxFactor;

          this.mMember.SetFys(dictBP[strName].Fys);
        }
        else
          return;
      }
      else
      {
        // This exact-key branch copies the same fields, in the same order, as the fallback branch
        // above. A field added to one branch must also be added to the other, or the two lookups
        // will leave different state.
        this.mForce.IsCompositeSection = dictBP[this.mForce.Name].IsCompositeSection;
        flexType = dictBP[this.mForce.Name].flexType;
        flexTypeAcc = dictBP[this.mForce.Name].flexTypeAcc;
        isec = dictBP[this.mForce.Name].currentSection;
        this.mMember.SlabY = dictBP[this.mForce.Name].slabY;
        this.mMember.SlabThickness = dictBP[this.mForce.Name].slabThickness;
        this.mMember.SlabN = dictBP[this.mForce.Name].slabN;

        this.mForce.Mz = new double?[dictBP[this.mForce.Name].Mz.Length];

        for (int i = 0; i < dictBP[this.mForce.Name].Mz.Length; i++)
          this.mForce.Mz[i] = dictBP[this.mForce.Name].Mz[i];

        this.mForce.EtaD = dictBP[this.mForce.Name].EtaD;
        this.mForce.EtaR = dictBP[this.mForce.Name].EtaR;
        this.mForce.EtaI = dictBP[this.mForce.Name].EtaI;

        this.mMember.IncludeHaunchInSectProperties = dictBP[this.mForce.Name].IncludeHaunchInSectProperties;
        this.mMember.IgnoreDeckLRNegativeBending = dictBP[this.mForce.Name].IgnoreDeckLRNegativeBending;

        this.mMember.DeckReinforcementLayersList = new List<CDeckReinforcementLayer>();

        if (dictBP[this.mForce.Name].DeckReinforcementLayersList != null && dictBP[this.mForce.Name].DeckReinforcementLayersList.Count > 0)
          this.mMember.DeckReinforcementLayersList = dictBP[this.mForce.Name].DeckReinforcementLayersList.Select(CDeckReinforcementLayer => CDeckReinforcementLayer.Clone()).ToList();

        this.mMember.CheckingCrackingMomentType = dictBP[this.mForce.Name].CheckingCrackingMomentType;
        this.mMember.ConcreteType = dictBP[this.mForce.Name].ConcreteType;
        this.mMember.SetFcSlab(dictBP[this.mForce.Name].fcSlab);
        this.mForce.LimitState = dictBP[this.mForce.Name].LimitState;
        this.mMember.ContinousShearConnectors = dictBP[this.mForce.Name].ContinousShearConnectors;
        this.mForce.DC1MinFactor = dictBP[this.mForce.Name].DC1MinFactor;
        this.mForce.DC1MaxFactor = dictBP[this.mForce.Name].DC1MaxFactor;
        this.mForce.DC2MinFactor = dictBP[this.mForce.Name].DC2MinFactor;
        this.mForce.DC2MaxFactor = dictBP[this.mForce.Name].DC2MaxFactor;
        this.mForce.DWMinFactor = dictBP[this.mForce.Name].DWMinFactor;
        this.mForce.DWMaxFactor = dictBP[this.mForce.Name].DWMaxFactor;

        this.mMember.SetFys(dictBP[this.mForce.Name].Fys);
      }

      // By this point the snapshot has already been copied onto mForce and mMember. Returning here
      // still leaves those values changed, although no brace value is written.
      if (isec != null)
      {
        ((this.mMember) as LRFD06.CLRFD06MemberIWeldedCovers).SetSection(isec);
      }
      else
        return;

      // This runs before CheckIgnoreDeckLRInNegativeBendingForBracingPoints, so it sees the full
      // cloned layer list, not the cleared one.
      this.SaveDeckReinforcementListFor6_10_1_7_Check();

      this.CalculateETAFactor();

      this.CalculateConcreteHaunchDepth();

      this.SetMomentsForBeginAndEndSupports();

      // Every property step below works from the section set just above and from the slab values
      // copied from the snapshot.
      this.mSlabY = this.ComputeSlabY();
      this.ComputeSteelOnlyProps();

      // In both branches, the deck-reinforcement clear sits between the slab property steps and
      // the LR property steps. The LR properties therefore see an empty layer list for negative
      // flexure when IgnoreDeckLRNegativeBending is set, while the slab properties are computed
      // before the clear.
      if (this.mForce.IsCompositeSection)
      {
        this.ComputeSteelAndSlabShortTermProps();
        this.ComputeSteelAndSlabLongTermProps();
        this.CheckIgnoreDeckLRInNegativeBendingForBracingPoints(flexType);
        this.ComputeSteelAndLRShortTermProps();
        this.ComputeSteelAndLRLongTermProps();
      }
      else
      {
        this.ComputeSteelAndSlabShortTermPropsNonComposite();
        this.ComputeSteelAndSlabLongTermPropsNonComposite();
        this.CheckIgnoreDeckLRInNegativeBendingForBracingPoints(flexType);
        this.ComputeSteelAndLRShortTermPropsNonComposite();
        this.ComputeSteelAndLRLongTermPropsNonComposite();
      }

      // These run after all section properties are rebuilt for the snapshot's section.
      this.mMp = this.mResultCalculator.CalculateIntermediateResult(this.GetMp);
      this.mMm = this.mResultCalculator.CalculateIntermediateResult(this.GetMm);

      // These two calls must precede the getters below, which read mFtSlab and
      // mOverallCheck_6_10_1_7 when choosing moduli for negative flexure.
      this.ComputeSlabStress();
      this.Check_6_10_1_7();

      // The "p" getters use Mz[3] as the last moment and the "m" getters use Mz[4]. Top and bottom
      // getters differ only in which moduli they read and in their final sign rule.
      double ftp = this.GetFTpSimplifiedFunctionForBracingPoint(flexType);
      double ftm = this.GetFTmSimplifiedFunctionForBracingPoint(flexType);
      double fbp = this.GetFBpSimplifiedFunctionForBracingPoint(flexType);
      double fbm = this.GetFBmSimplifiedFunctionForBracingPoint(flexType);
      
          // flexTypeAcc is passed as the numeric value of its enum member, not as the enum.
          double fbu = this.ComputeFbuAtCompression((double)flexTypeAcc, ftp, ftm, fbp, fbm);

      if (strBracingPointType == "BBP")
      {
        this.mForce.BeginBraceData.FbuAtCompressionDesOpt = fbu;
      }
      else if (strBracingPointType == "MBP")
      {        
        this.mForce.MiddleBraceData.FbuAtCompressionDesOpt = fbu;        
      }
      else if (strBracingPointType == "EBP")
      {
        this.mForce.EndBraceData.FbuAtCompressionDesOpt = fbu;
      }
    }

    /// <summary>
    /// Returns a signed sum of moment-over-modulus terms for the top modulus set. Mz[0] is divided
    /// by Sxt, Mz[1] and Mz[2] by Sxt_3n, and Mz[3] by Sxt_n, after Eta scaling and load-factor
    /// swaps. It returns 0.0 when any required field is null, or when the negative-flexure service
    /// case cannot find the moduli it needs.
    /// </summary>
    private double GetFTpSimplifiedFunctionForBracingPoint(EFlexureType flexType)
    {
      if (this.mMember == null || this.mForce == null || this.mSSteelTop == null || this.mSSteelTopN == null
        || this.mSSteelTop3N == null)
        return 0.0;

      // A null moment entry counts as 0. Mz must have at least four entries here, and at least
      // five in the "m" getters that read Mz[4].
      double Mt = !this.mForce.Mz[0].HasValue ? 0.0 : this.mForce.Mz[0].Value;
      double Md = !this.mForce.Mz[1].HasValue ? 0.0 : this.mForce.Mz[1].Value;
      double Ml = !this.mForce.Mz[2].HasValue ? 0.0 : this.mForce.Mz[2].Value;
      double Mf = !this.mForce.Mz[3].HasValue ? 0.0 : this.mForce.Mz[3].Value;
      double Sxt = this.mSSteelTop.Value;
      double Sxt_n = this.mSSteelTopN.Value;
      double Sxt_3n = this.mSSteelTop3N.Value;

      
          // The name test is case-insensitive through ToUpper. Because the region below acts only
          // on names containing FINAL, this substitution and that region never both apply to one
          // force.
          if (!this.mForce.Name.ToUpper().Contains("FINAL") && this.mForce.IsCompositeSection)
            Sxt = Sxt_n;
          

      #region Section (A)(D4) and (B)(D4)
      LRFD06.ECheckingCrackingMomentType CheckingCrackingMomentType = this.mMember.CheckingCrackingMomentType;
      LRFD06.EConcreteType concreteType = this.mMember.ConcreteType;
      double fcSlab = this.mMember.GetFcSlab();
      double Fr = 0.0; // Modulus of Rupture

      // For example, fcSlab = 4.0 gives Fr = 0.24 * 2.0 = 0.48. Concrete types other than Normal
      // and LightWeight leave Fr at 0.
      if (concreteType == LRFD06.EConcreteType.Normal)
      {
        Fr = (0.24 * Math.Sqrt(fcSlab));
      }
      else if (concreteType == LRFD06.EConcreteType.LightWeight)
      {
        Fr = this.GetModulusOfRupture(concreteType, CheckingCrackingMomentType);
      }

      // Construction is grouped with the strength states. Limit states that are in neither group
      // skip the load-factor swap further down.
      bool strengthLimitState = this.mForce.LimitState == LRFD06.ELimitState.Strength_1
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_2
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_3
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_4
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_5
        || this.mForce.LimitState == LRFD06.ELimitState.Construction;

      bool serviceLimitState = this.mForce.LimitState == LRFD06.ELimitState.Service_1
        || this.mForce.LimitState == LRFD06.ELimitState.Service_2
        || this.mForce.LimitState == LRFD06.ELimitState.Service_3
        || this.mForce.LimitState == LRFD06.ELimitState.Service_4;


      // Moduli are changed only for negative flexure on FINAL forces, and only for the Service_2
      // and strength/construction states. Other combinations keep the base values, or the Sxt_n
      // substitution above.
      if (flexType == EFlexureType.Negative)
      {
        if (this.mForce.Name.ToUpper().Contains("FINAL"))
        {
          if (this.mForce.LimitState == LRFD06.ELimitState.Service_2)
          {
            if (this.mMember.ContinousShearConnectors && this.mOverallCheck_6_10_1_7 != null
              && this.mOverallCheck_6_10_1_7.Value == 2)
            {
              if (this.mFtSlab != null)
              {
                // With Fr = 0.48 the threshold is 0.96. A slab stress of 0.5 keeps the steel, N
                // and 3N moduli, while 1.2 switches to the LR moduli.
                if (this.mFtSlab.Value < 2.0 * Fr)
                {
                  Sxt = this.mSSteelTop.Value;
                  Sxt_n = this.mSSteelTopN.Value;
                  Sxt_3n = this.mSSteelTop3N.Value;
                }
                else if (this.mSSteelTopLRN != null && this.mSSteelTopLR3N != null)
                {
                  // The LR moduli are used only when both are non-null. If they are not, the
                  // method returns 0.0, as it also does when mFtSlab is null.
                  Sxt = this.mSSteelTop.Value;
                  Sxt_n = this.mSSteelTopLRN.Value;
                  Sxt_3n = this.mSSteelTopLR3N.Value;
                }
                else
                  return 0.0;
              }
              else
                return 0.0;
            }
            else
            {
              // Without continuous shear connectors, or when mOverallCheck_6_10_1_7 is not 2, all
              // three terms use the steel-only modulus.
              double dSS = this.mSSteelTop.Value;
              Sxt_3n = dSS;
              Sxt_n = dSS;
              Sxt = dSS;
            }
          }
          else if (strengthLimitState)
          {
            // Unlike the Service_2 path, this branch reads the LR moduli without a null check.
            Sxt = this.mSSteelTop.Value;
            Sxt_n = this.mSSteelTopLRN.Value;
            Sxt_3n = this.mSSteelTopLR3N.Value;
          }
        }
      }
      #endregion

      // A term whose stress sign matches the Mf term, or any term when the Mf term is zero, is
      // multiplied by Eta. Otherwise it is divided by Eta. With Eta = 1.05 and Mt = 100, this
      // gives 105 for a matching sign and 95.24 for an opposite sign. With Eta = 0, matching terms
      // become 0 and opposite terms are left unchanged.
      if (Math.Sign(Mt / Sxt) == Math.Sign(Mf / Sxt_n) || Math.Sign(Mf / Sxt_n) == 0)
      {
        Mt = Mt * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Mt = Mt / this.mForce.Eta;
      }

      if (Math.Sign(Md / Sxt_3n) == Math.Sign(Mf / Sxt_n) || Math.Sign(Mf / Sxt_n) == 0)
      {
        Md = Md * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Md = Md / this.mForce.Eta;
      }

      if (Math.Sign(Ml / Sxt_3n) == Math.Sign(Mf / Sxt_n) || Math.Sign(Mf / Sxt_n) == 0)
      {
        Ml = Ml * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Ml = Ml / this.mForce.Eta;
      }

      // For strength and service states with a nonzero Mf term, each term of opposite sign has its
      // max factor divided out (when nonzero) and its min factor applied. For example, Mt = 125,
      // Eta = 1.05, DC1MaxFactor = 1.25 and DC1MinFactor = 0.9 give 125 / 1.05 / 1.25 * 0.9 =
      // 85.71.
      if (strengthLimitState || serviceLimitState)
      {
        if (Math.Sign(Mf / Sxt_n) != 0)
        {
          if (Math.Sign(Mt / Sxt) != Math.Sign(Mf / Sxt_n))
          {
            if (this.mForce.DC1MaxFactor != 0.0)
            {
              Mt = Mt / this.mForce.DC1MaxFactor;
            }

            Mt = Mt * this.mForce.DC1MinFactor;
          }

          if (Math.Sign(Md / Sxt_3n) != Math.Sign(Mf / Sxt_n))
          {
            if (this.mForce.DC2MaxFactor != 0.0)
            {
              Md = Md / this.mForce.DC2MaxFactor;
            }

            Md = Md * this.mForce.DC2MinFactor;
          }

          if (Math.Sign(Ml / Sxt_3n) != Math.Sign(Mf / Sxt_n))
          {
            if (this.mForce.DWMaxFactor != 0.0)
            {
              Ml = Ml / this.mForce.DWMaxFactor;
            }

            Ml = Ml * this.mForce.DWMinFactor;
          }
        }
      }

      // Md and Ml share the 3N modulus, while Mt and Mf each have their own.
      double result = Mt / Sxt + Md / Sxt_3n + Ml / Sxt_3n + Mf / Sxt_n;

      // For positive flexure the result always ends up at or below 0: 3 becomes -3, and -3 stays
      // -3. For any other flexure type the sign is always flipped, so 3 becomes -3 and -3 becomes
      // 3.
      if (!(flexType == EFlexureType.Positive && result < 0.0))
        result = -result;

      return result;
    }

    /// <summary>
    /// Follows GetFTpSimplifiedFunctionForBracingPoint step for step, except that the last moment
    /// comes from Mz[4] instead of Mz[3].
    /// </summary>
    private double GetFTmSimplifiedFunctionForBracingPoint(EFlexureType flexType)
    {
      if (this.mMember == null || this.mForce == null || this.mSSteelTop == null || this.mSSteelTopN == null
        || this.mSSteelTop3N == null)
        return 0.0;

      double Mt = !this.mForce.Mz[0].HasValue ? 0.0 : this.mForce.Mz[0].Value;
      double Md = !this.mForce.Mz[1].HasValue ? 0.0 : this.mForce.Mz[1].Value;
      double Ml = !this.mForce.Mz[2].HasValue ? 0.0 : this.mForce.Mz[2].Value;
      // Mz[4] requires the moment array to have at least five entries.
      double Mf = !this.mForce.Mz[4].HasValue ? 0.0 : this.mForce.Mz[4].Value;
      double Sxt = this.mSSteelTop.Value;
      double Sxt_n = this.mSSteelTopN.Value;
      double Sxt_3n = this.mSSteelTop3N.Value;

      
          // As in the "p" getter, this substitution and the FINAL-only region below are mutually
          // exclusive.
          if (!this.mForce.Name.ToUpper().Contains("FINAL") && this.mForce.IsCompositeSection)
            Sxt = Sxt_n;
          

      #region Section (A)(D4) and (B)(D4)
      LRFD06.ECheckingCrackingMomentType CheckingCrackingMomentType = this.mMember.CheckingCrackingMomentType;
      LRFD06.EConcreteType concreteType = this.mMember.ConcreteType;
      double fcSlab = this.mMember.GetFcSlab();
      double Fr = 0.0; // Modulus of Rupture

      if (concreteType == LRFD06.EConcreteType.Normal)
      {
        Fr = (0.24 * Math.Sqrt(fcSlab));
      }
      else if (concreteType == LRFD06.EConcreteType.LightWeight)
      {
        Fr = this.GetModulusOfRupture(concreteType, CheckingCrackingMomentType);
      }

      bool strengthLimitState = this.mForce.LimitState == LRFD06.ELimitState.Strength_1
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_2
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_3
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_4
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_5
        || this.mForce.LimitState == LRFD06.ELimitState.Construction;

      bool serviceLimitState = this.mForce.LimitState == LRFD06.ELimitState.Service_1
        || this.mForce.LimitState == LRFD06.ELimitState.Service_2
        || this.mForce.LimitState == LRFD06.ELimitState.Service_3
        || this.mForce.LimitState == LRFD06.ELimitState.Service_4;

      if (flexType == EFlexureType.Negative)
      {
        if (this.mForce.Name.ToUpper().Contains("FINAL"))
        {
          if (this.mForce.LimitState == LRFD06.ELimitState.Service_2)
          {
            if (this.mMember.ContinousShearConnectors && this.mOverallCheck_6_10_1_7 != null
              && this.mOverallCheck_6_10_1_7.Value == 2)
            {
              if (this.mFtSlab != null)
              {
                if (this.mFtSlab.Value < 2.0 * Fr)
                {
                  Sxt = this.mSSteelTop.Value;
                  Sxt_n = this.mSSteelTopN.Value;
                  Sxt_3n = this.mSSteelTop3N.Value;
                }
                else if (this.mSSteelTopLRN != null && this.mSSteelTopLR3N != null)
                {
                  Sxt = this.mSSteelTop.Value;
                  Sxt_n = this.mSSteelTopLRN.Value;
                  Sxt_3n = this.mSSteelTopLR3N.Value;
                }
                else
                  return 0.0;
              }
              else
                return 0.0;
            }
            else
            {
              double dSS = this.mSSteelTop.Value;
              Sxt_3n = dSS;
              Sxt_n = dSS;
              Sxt = dSS;
            }
          }
          else if (strengthLimitState)
          {
            Sxt = this.mSSteelTop.Value;
            Sxt_n = this.mSSteelTopLRN.Value;
            Sxt_3n = this.mSSteelTopLR3N.Value;
          }
        }
      }
      #endregion

      // The Eta scaling and the load-factor swap below use the same sign tests as the "p" getter,
      // now measured against Mz[4].
      if (Math.Sign(Mt / Sxt) == Math.Sign(Mf / Sxt_n) || Math.Sign(Mf / Sxt_n) == 0)
      {
        Mt = Mt * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Mt = Mt / this.mForce.Eta;
      }

      if (Math.Sign(Md / Sxt_3n) == Math.Sign(Mf / Sxt_n) || Math.Sign(Mf / Sxt_n) == 0)
      {
        Md = Md * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Md = Md / this.mForce.Eta;
      }

      if (Math.Sign(Ml / Sxt_3n) == Math.Sign(Mf / Sxt_n) || Math.Sign(Mf / Sxt_n) == 0)
      {
        Ml = Ml * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Ml = Ml / this.mForce.Eta;
      }

      if (strengthLimitState || serviceLimitState)
      {
        if (Math.Sign(Mf / Sxt_n) != 0)
        {
          if (Math.Sign(Mt / Sxt) != Math.Sign(Mf / Sxt_n))
          {
            if (this.mForce.DC1MaxFactor != 0.0)
            {
              Mt = Mt / this.mForce.DC1MaxFactor;
            }

            Mt = Mt * this.mForce.DC1MinFactor;
          }

          if (Math.Sign(Md / Sxt_3n) != Math.Sign(Mf / Sxt_n))
          {
            if (this.mForce.DC2MaxFactor != 0.0)
            {
              Md = Md / this.mForce.DC2MaxFactor;
            }

            Md = Md * this.mForce.DC2MinFactor;
          }

          if (Math.Sign(Ml / Sxt_3n) != Math.Sign(Mf / Sxt_n))
          {
            if (this.mForce.DWMaxFactor != 0.0)
            {
              Ml = Ml / this.mForce.DWMaxFactor;
            }

            Ml = Ml * this.mForce.DWMinFactor;
          }
        }
      }

      double result = Mt / Sxt + Md / Sxt_3n + Ml / Sxt_3n + Mf / Sxt_n;

      // This is the same test as in GetFTpSimplifiedFunctionForBracingPoint, written in De Morgan
      // form. Positive flexure with a negative result keeps its sign, and every other case is
      // negated.
      if (EFlexureType.Positive != flexType || !(result < 0.0))
        result = -result;

      return result;
    }

    /// <summary>
    /// Mirrors GetFTpSimplifiedFunctionForBracingPoint with the bottom moduli Sxb, Sxb_3n and
    /// Sxb_n, and uses Mz[3] as the last moment. Only the final sign rule differs.
    /// </summary>
    private double GetFBpSimplifiedFunctionForBracingPoint(EFlexureType flexType)
    {
      if (this.mMember == null || this.mForce == null || this.mSSteelBottom == null || this.mSSteelBottomN == null
        || this.mSSteelBottom3N == null)
        return 0.0;

      double Mt = !this.mForce.Mz[0].HasValue ? 0.0 : this.mForce.Mz[0].Value;
      double Md = !this.mForce.Mz[1].HasValue ? 0.0 : this.mForce.Mz[1].Value;
      double Ml = !this.mForce.Mz[2].HasValue ? 0.0 : this.mForce.Mz[2].Value;
      double Mf = !this.mForce.Mz[3].HasValue ? 0.0 : this.mForce.Mz[3].Value;
      double Sxb = this.mSSteelBottom.Value;
      double Sxb_n = this.mSSteelBottomN.Value;
      double Sxb_3n = this.mSSteelBottom3N.Value;

      
          // The bottom moduli get the same non-FINAL composite substitution as the top moduli.
          if (!this.mForce.Name.ToUpper().Contains("FINAL") && this.mForce.IsCompositeSection)
            Sxb = Sxb_n;
          

      #region Section (A)(D4) and (B)(D4)
      LRFD06.ECheckingCrackingMomentType CheckingCrackingMomentType = this.mMember.CheckingCrackingMomentType;
      LRFD06.EConcreteType concreteType = this.mMember.ConcreteType;
      double fcSlab = this.mMember.GetFcSlab();
      double Fr = 0.0; // Modulus of Rupture

      if (concreteType == LRFD06.EConcreteType.Normal)
      {
        Fr = (0.24 * Math.Sqrt(fcSlab));
      }
      else if (concreteType == LRFD06.EConcreteType.LightWeight)
      {
        Fr = this.GetModulusOfRupture(concreteType, CheckingCrackingMomentType);
      }

      bool strengthLimitState = this.mForce.LimitState == LRFD06.ELimitState.Strength_1
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_2
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_3
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_4
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_5
        || this.mForce.LimitState == LRFD06.ELimitState.Construction;

      bool serviceLimitState = this.mForce.LimitState == LRFD06.ELimitState.Service_1
        || this.mForce.LimitState == LRFD06.ELimitState.Service_2
        || this.mForce.LimitState == LRFD06.ELimitState.Service_3
        || this.mForce.LimitState == LRFD06.ELimitState.Service_4;

      if (flexType == EFlexureType.Negative)
      {
        if (this.mForce.Name.ToUpper().Contains("FINAL"))
        {
          if (this.mForce.LimitState == LRFD06.ELimitState.Service_2)
          {
            if (this.mMember.ContinousShearConnectors && this.mOverallCheck_6_10_1_7 != null
              && this.mOverallCheck_6_10_1_7.Value == 2)
            {
              if (this.mFtSlab != null)
              {
                // This uses the same 2 * Fr slab-stress threshold as the top getters. For example,
                // with Fr = 0.48, a slab stress below 0.96 keeps the steel, N and 3N bottom
                // moduli.
                if (this.mFtSlab.Value < 2.0 * Fr)
                {
                  Sxb = this.mSSteelBottom.Value;
                  Sxb_n = this.mSSteelBottomN.Value;
                  Sxb_3n = this.mSSteelBottom3N.Value;
                }
                else if (this.mSSteelBottomLRN != null && this.mSSteelBottomLR3N != null)
                {
                  Sxb = this.mSSteelBottom.Value;
                  Sxb_n = this.mSSteelBottomLRN.Value;
                  Sxb_3n = this.mSSteelBottomLR3N.Value;
                }
                else
                  return 0.0;
              }
              else
                return 0.0;
            }
            else
            {
              double dSS = this.mSSteelBottom.Value;
              Sxb_3n = dSS;
              Sxb_n = dSS;
              Sxb = dSS;
            }
          }
          else if (strengthLimitState)
          {
            Sxb = this.mSSteelBottom.Value;
            Sxb_n = this.mSSteelBottomLRN.Value;
            Sxb_3n = this.mSSteelBottomLR3N.Value;
          }
        }
      }
      #endregion

      // The sign comparisons use the bottom moduli, so a term can fall into a different Eta branch
      // here than in the top getters.
      if (Math.Sign(Mt / Sxb) == Math.Sign(Mf / Sxb_n) || Math.Sign(Mf / Sxb_n) == 0)
      {
        Mt = Mt * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Mt = Mt / this.mForce.Eta;
      }

      if (Math.Sign(Md / Sxb_3n) == Math.Sign(Mf / Sxb_n) || Math.Sign(Mf / Sxb_n) == 0)
      {
        Md = Md * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Md = Md / this.mForce.Eta;
      }

      if (Math.Sign(Ml / Sxb_3n) == Math.Sign(Mf / Sxb_n) || Math.Sign(Mf / Sxb_n) == 0)
      {
        Ml = Ml * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Ml = Ml / this.mForce.Eta;
      }

      if (strengthLimitState || serviceLimitState)
      {
        if (Math.Sign(Mf / Sxb_n) != 0)
        {
          if (Math.Sign(Mt / Sxb) != Math.Sign(Mf / Sxb_n))
          {
            if (this.mForce.DC1MaxFactor != 0.0)
            {
              Mt = Mt / this.mForce.DC1MaxFactor;
            }

            Mt = Mt * this.mForce.DC1MinFactor;
          }

          if (Math.Sign(Md / Sxb_3n) != Math.Sign(Mf / Sxb_n))
          {
            if (this.mForce.DC2MaxFactor != 0.0)
            {
              Md = Md / this.mForce.DC2MaxFactor;
            }

            Md = Md * this.mForce.DC2MinFactor;
          }

          if (Math.Sign(Ml / Sxb_3n) != Math.Sign(Mf / Sxb_n))
          {
            if (this.mForce.DWMaxFactor != 0.0)
            {
              Ml = Ml / this.mForce.DWMaxFactor;
            }

            Ml = Ml * this.mForce.DWMinFactor;
          }
        }
      }

      double result = Mt / Sxb + Md / Sxb_3n + Ml / Sxb_3n + Mf / Sxb_n;

      // Only a negative result under positive flexure is flipped, so positive flexure always
      // yields a value at or above 0: -3 becomes 3. Unlike the top getters, results for other
      // flexure types keep their computed sign.
      if (flexType == EFlexureType.Positive && result < 0.0)
        result = -result;

      return result;

    }

    /// <summary>
    /// Same as GetFBpSimplifiedFunctionForBracingPoint, but with the last moment taken from Mz[4].
    /// </summary>
    private double GetFBmSimplifiedFunctionForBracingPoint(EFlexureType flexType)
    {
      if (this.mMember == null || this.mForce == null || this.mSSteelBottom == null || this.mSSteelBottomN == null
        || this.mSSteelBottom3N == null)
        return 0.0;

      double Mt = !this.mForce.Mz[0].HasValue ? 0.0 : this.mForce.Mz[0].Value;
      double Md = !this.mForce.Mz[1].HasValue ? 0.0 : this.mForce.Mz[1].Value;
      double Ml = !this.mForce.Mz[2].HasValue ? 0.0 : this.mForce.Mz[2].Value;
      // Mz[4] requires the moment array to have at least five entries.
      double Mf = !this.mForce.Mz[4].HasValue ? 0.0 : this.mForce.Mz[4].Value;
      double Sxb = this.mSSteelBottom.Value;
      double Sxb_n = this.mSSteelBottomN.Value;
      double Sxb_3n = this.mSSteelBottom3N.Value;

      
          if (!this.mForce.Name.ToUpper().Contains("FINAL") && this.mForce.IsCompositeSection)
            Sxb = Sxb_n;
          

      #region Section (A)(D4) and (B)(D4)
      LRFD06.ECheckingCrackingMomentType CheckingCrackingMomentType = this.mMember.CheckingCrackingMomentType;
      LRFD06.EConcreteType concreteType = this.mMember.ConcreteType;
      double fcSlab = this.mMember.GetFcSlab();
      double Fr = 0.0; // Modulus of Rupture

      if (concreteType == LRFD06.EConcreteType.Normal)
      {
        Fr = (0.24 * Math.Sqrt(fcSlab));
      }
      else if (concreteType == LRFD06.EConcreteType.LightWeight)
      {
        Fr = this.GetModulusOfRupture(concreteType, CheckingCrackingMomentType);
      }

      bool strengthLimitState = this.mForce.LimitState == LRFD06.ELimitState.Strength_1
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_2
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_3
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_4
        || this.mForce.LimitState == LRFD06.ELimitState.Strength_5
        || this.mForce.LimitState == LRFD06.ELimitState.Construction;

      bool serviceLimitState = this.mForce.LimitState == LRFD06.ELimitState.Service_1
        || this.mForce.LimitState == LRFD06.ELimitState.Service_2
        || this.mForce.LimitState == LRFD06.ELimitState.Service_3
        || this.mForce.LimitState == LRFD06.ELimitState.Service_4;

      if (flexType == EFlexureType.Negative)
      {
        if (this.mForce.Name.ToUpper().Contains("FINAL"))
        {
          if (this.mForce.LimitState == LRFD06.ELimitState.Service_2)
          {
            if (this.mMember.ContinousShearConnectors && this.mOverallCheck_6_10_1_7 != null
              && this.mOverallCheck_6_10_1_7.Value == 2)
            {
              if (this.mFtSlab != null)
              {
                // As in the other getters, the LR bottom moduli are used only when the slab stress
                // reaches 2 * Fr and both LR fields are non-null.
                if (this.mFtSlab.Value < 2.0 * Fr)
                {
                  Sxb = this.mSSteelBottom.Value;
                  Sxb_n = this.mSSteelBottomN.Value;
                  Sxb_3n = this.mSSteelBottom3N.Value;
                }
                else if (this.mSSteelBottomLRN != null && this.mSSteelBottomLR3N != null)
                {
                  Sxb = this.mSSteelBottom.Value;
                  Sxb_n = this.mSSteelBottomLRN.Value;
                  Sxb_3n = this.mSSteelBottomLR3N.Value;
                }
                else
                  return 0.0;
              }
              else
                return 0.0;
            }
            else
            {
              double dSS = this.mSSteelBottom.Value;
              Sxb_3n = dSS;
              Sxb_n = dSS;
              Sxb = dSS;
            }
          }
          else if (strengthLimitState)
          {
            Sxb = this.mSSteelBottom.Value;
            Sxb_n = this.mSSteelBottomLRN.Value;
            Sxb_3n = this.mSSteelBottomLR3N.Value;
          }
        }
      }
      #endregion

      // The Eta scaling and the factor swaps below follow the same rules as the other getters,
      // with every sign measured against Mz[4] over Sxb_n.
      if (Math.Sign(Mt / Sxb) == Math.Sign(Mf / Sxb_n) || Math.Sign(Mf / Sxb_n) == 0)
      {
        Mt = Mt * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Mt = Mt / this.mForce.Eta;
      }

      if (Math.Sign(Md / Sxb_3n) == Math.Sign(Mf / Sxb_n) || Math.Sign(Mf / Sxb_n) == 0)
      {
        Md = Md * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Md = Md / this.mForce.Eta;
      }

      if (Math.Sign(Ml / Sxb_3n) == Math.Sign(Mf / Sxb_n) || Math.Sign(Mf / Sxb_n) == 0)
      {
        Ml = Ml * this.mForce.Eta;
      }
      else if (this.mForce.Eta != 0.0)
      {
        Ml = Ml / this.mForce.Eta;
      }

      if (strengthLimitState || serviceLimitState)
      {
        if (Math.Sign(Mf / Sxb_n) != 0)
        {
          if (Math.Sign(Mt / Sxb) != Math.Sign(Mf / Sxb_n))
          {
            if (this.mForce.DC1MaxFactor != 0.0)
            {
              Mt = Mt / this.mForce.DC1MaxFactor;
            }

            Mt = Mt * this.mForce.DC1MinFactor;
          }

          if (Math.Sign(Md / Sxb_3n) != Math.Sign(Mf / Sxb_n))
          {
            if (this.mForce.DC2MaxFactor != 0.0)
            {
              Md = Md / this.mForce.DC2MaxFactor;
            }

            Md = Md * this.mForce.DC2MinFactor;
          }

          if (Math.Sign(Ml / Sxb_3n) != Math.Sign(Mf / Sxb_n))
          {
            if (this.mForce.DWMaxFactor != 0.0)
            {
              Ml = Ml / this.mForce.DWMaxFactor;
            }

            Ml = Ml * this.mForce.DWMinFactor;
          }
        }
      }

      double result = Mt / Sxb + Md / Sxb_3n + Ml / Sxb_3n + Mf / Sxb_n;

      // Same sign rule as GetFBpSimplifiedFunctionForBracingPoint: the result is forced to 0 or
      // above only for positive flexure.
      if (flexType == EFlexureType.Positive && result < 0.0)
        result = -result;

      return result;
    }

    /// <summary>
    /// Empties the member's deck reinforcement list only for negative flexure with
    /// IgnoreDeckLRNegativeBending set. When called from the main method, the list is always a
    /// fresh, non-null copy, so the stored snapshot keeps its layers.
    /// </summary>
    private void CheckIgnoreDeckLRInNegativeBendingForBracingPoints(EFlexureType flexType)
    {
      if (this.mMember.IgnoreDeckLRNegativeBending && this.mMember.DeckReinforcementLayersList != null
        && EFlexureType.Negative == (flexType))
      {
        this.mMember.DeckReinforcementLayersList.Clear();
      }
    }
  }
}
