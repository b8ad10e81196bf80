/*
 * Computes flange splice checks: the bolt shear forces used for bearing and slip, fatigue stress
 * ranges on plate gross sections, and tensile and compressive yielding capacities of the splice
 * plates and the flange. Many small wrappers fix a flange location, plate location or flexure sign
 * and pass it to one shared routine, so the force logic sits in those routines. The wrappers
 * always pass left flange locations, and any location other than LeftTopFlange or RightTopFlange
 * is read as a bottom flange. When ReferencesStorage.Enabled is set, the bolt shear routines also
 * write their intermediate values as equations. The yielding capacities are nullable, where null
 * means the check does not apply for that sign of axial force, and GetNatureOfAxialForce decides
 * that sign.
 */
using AASHTOConnectionDesign.AASHTO_10.Equations;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;
using System.Linq;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
  {
    /// <summary>
    /// Combines the factored bolt shear resistances of the bottom splice for positive and negative
    /// flexure, either of which may be missing. For example, 120 and 95 give 95, only 120 gives
    /// 120, and neither gives 0, so a caller cannot tell a missing value from a zero resistance.
    /// </summary>
    private double GetBottomBoltFactoredResistance()
    {
      double? posPlateResistance = GetBottomFactoredBoltShearResistancePos();
      double? negPlateResistance = GetBottomFactoredBoltShearResistanceNeg();

      // When both directions have a value, the smaller one governs.
      if (posPlateResistance.HasValue && negPlateResistance.HasValue)
        return Math.Min(posPlateResistance.Value, negPlateResistance.Value);
      
      if (posPlateResistance.HasValue)
        return posPlateResistance.Value;
      
      if (negPlateResistance.HasValue)
        return negPlateResistance.Value;
      
      return 0;
    }

    /// <summary>
    /// Gives the bearing force per bolt on a top splice plate under positive flexure by halving the
    /// maximum bolt shear from GetMaxBoltShear. The halved value is the one recorded as Pr, while
    /// the matching flange-plate method returns the full shear.
    /// </summary>
    private double GetMaxBoltSBearingForceOnSplicePlateTopPos()
    {
      var maxBoltShear = GetMaxBoltShear(FlangeLocation.LeftTopFlange, true);

      // Used only for reporting: both values are converted to force quantities for the equation
      // text, and the return value does not depend on this block.
      if(ReferencesStorage.Enabled)
      {
        Quantity maxboltShear = maxBoltShear.FromDataType(DataType.Force);
        Quantity maxbShear = (maxBoltShear/2).FromDataType(DataType.Force);

        ReferencesStorage.AddEquation(
          $"Maximum resultant bolt shear, Pr = {maxboltShear.ToSmartString()}/2 = " +
          $"{bold}{maxbShear.ToSmartString()}{bold}");
      }

      return maxBoltShear / 2;
    }

    /// <summary>
    /// Same as the positive-flexure version, except that the bolt shear is read for negative
    /// flexure.
    /// </summary>
    private double GetMaxBoltSBearingForceOnSplicePlateTopNeg()
    {
      var maxBoltShear = GetMaxBoltShear(FlangeLocation.LeftTopFlange, false);

      if (ReferencesStorage.Enabled)
      {
        Quantity maxboltShear = maxBoltShear.FromDataType(DataType.Force);
        Quantity maxbShear = (maxBoltShear / 2).FromDataType(DataType.Force);

        ReferencesStorage.AddEquation(
          $"Maximum resultant bolt shear, Pr = {maxboltShear.ToSmartString()}/2 = " +
          $"{bold}{maxbShear.ToSmartString()}{bold}");
      }

      return maxBoltShear /2;

    }

    /// <summary>
    /// Gives the bearing force on the flange side as the full maximum top-flange bolt shear, and
    /// writes nothing to the report.
    /// </summary>
    private double GetMaxBoltSBearingForceOnFlangePlateTopPos()
    {
      return GetMaxBoltShear(FlangeLocation.LeftTopFlange, true);
    }

    private double GetMaxBoltSBearingForceOnFlangePlateTopNeg()
    {
      return GetMaxBoltShear(FlangeLocation.LeftTopFlange, false);
    }

    /// <summary>
    /// Bottom-flange counterpart of the top splice-plate bearing force: half the maximum
    /// positive-flexure bolt shear, recorded as Pr when reporting is on.
    /// </summary>
    private double GetMaxBoltSBearingForceOnSplicePlateBottomPos()
    {
      var maxBoltShear = GetMaxBoltShear(FlangeLocation.LeftBottomFlange, true);

      if (ReferencesStorage.Enabled)
      {
        Quantity maxboltShear = maxBoltShear.FromDataType(DataType.Force);
        Quantity maxbShear = (maxBoltShear / 2).FromDataType(DataType.Force);

        ReferencesStorage.AddEquation(
          $"Maximum resultant bolt shear, Pr = {maxboltShear.ToSmartString()}/2 = " +
          $"{bold}{maxbShear.ToSmartString()}{bold}");
      }

      return maxBoltShear / 2;
    }

    /// <summary>
    /// Bottom splice plate under negative flexure, again halved.
    /// </summary>
    private double GetMaxBoltSBearingForceOnSplicePlateBottomNeg()
    {
      var maxBoltShear = GetMaxBoltShear(FlangeLocation.LeftBottomFlange, false);

      if (ReferencesStorage.Enabled)
      {
        Quantity maxboltShear = maxBoltShear.FromDataType(DataType.Force);
        Quantity maxbShear = (maxBoltShear / 2).FromDataType(DataType.Force);

        ReferencesStorage.AddEquation(
          $"Maximum resultant bolt shear, Pr = {maxboltShear.ToSmartString()}/2 = " +
          $"{bold}{maxbShear.ToSmartString()}{bold}");
      }

      return maxBoltShear / 2;
    }

    /// <summary>
    /// Bottom flange side gets the full, unhalved shear for either flexure sign.
    /// </summary>
    private double GetMaxBoltSBearingForceOnFlangePlateBottomPos()
    {
      return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, true);
    }

    private double GetMaxBoltSBearingForceOnFlangePlateBottomNeg()
    {
      return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, false);
    }

    /// <summary>
    /// Finds the resultant shear on the extreme bolt of a group under service forces, for the slip
    /// check. The moment divided by the polar moment of inertia gives a longitudinal part at the
    /// transverse distance and a transverse part at the longitudinal distance. The axial force is
    /// shared equally over cols × rows bolts. For example, M=1200, x=3, y=6 and Ip=360 give Pmx=10
    /// and Pmy=20, and P=80 over 4×2 bolts gives Pv=10, so Pr=√(20²+20²)≈28.3.
    /// </summary>
    private double GetMaxBoltShearCausingSlip(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
    {
      double pAx = 0;
      double moment = 0;

      double polarMOI = PolarMomentOfInertia(flangeSpliceLoc);
      double pMx = 0;
      double pMy = 0;
      double pv = 0;

      // Top locations, left or right, read the top service forces, and every other location reads
      // the bottom ones. Only the moment and the horizontal force are taken.
      if (PositiveFlexure)
      {
        if (flangeSpliceLoc== FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
        {
          moment = TopServiceForcesPosFlexure.Moment;
          pAx = TopServiceForcesPosFlexure.HorizontalForce;
        }
        else
        {
          moment = BottomServiceForcesPosFlexure.Moment;
          pAx = BottomServiceForcesPosFlexure.HorizontalForce;
        }
      }
      else
      {
        if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
        {
          moment = TopServiceForcesNegFlexure.Moment;
          pAx = TopServiceForcesNegFlexure.HorizontalForce;
        }
        else
        {
          moment = BottomServiceForcesNegFlexure.Moment;
          pAx = BottomServiceForcesNegFlexure.HorizontalForce;
        }
      }

      // Taking absolute values makes the components add whatever the signs of the moment and axial
      // force are.
      pMx = Math.Abs(moment * TransverseDistToExtreemBoltColumn(flangeSpliceLoc) / polarMOI);

      pMy = Math.Abs(moment * LongitudinalDistToExtreemBoltRow(flangeSpliceLoc) / polarMOI);

      // The bolt count is cols × rows of the top or bottom group. Because the numerators are
      // doubles, a zero count or a zero polar moment yields an infinite or NaN value rather than
      // an exception.
      pv = Math.Abs(pAx / (((flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsCols : BottomBoltsCols) * ((flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsRows : BottomBoltsRows)));

      // Pv acts along the same line as Pmx, so the two are summed before squaring, while Pmy is
      // perpendicular to them.
      double pr = Math.Sqrt((pv + pMx) * (pv + pMx) + pMy * pMy);

      // This reporting block recomputes the distances and bolt count only to format them and
      // changes no result.
      if (ReferencesStorage.Enabled)
      {
        Quantity M = moment.FromDataType(DataType.Moment);

        Quantity Pax = pAx.FromDataType(DataType.Force);

        Quantity RdistX = TransverseDistToExtreemBoltColumn(flangeSpliceLoc).FromDataType(DataType.Length);

        Quantity RdistY = LongitudinalDistToExtreemBoltRow(flangeSpliceLoc).FromDataType(DataType.Length);

        Quantity moi = polarMOI.FromDataType(DataType.MomentOfInertia);

        Quantity pmx = pMx.FromDataType(DataType.Force);

        Quantity pmy = pMy.FromDataType(DataType.Force);

        Quantity pvl = pv.FromDataType(DataType.Force);

        // Same bolt count as the divisor used for Pv.
        int NBolts = ((flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsCols : BottomBoltsCols) * ((flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange) ? TopBoltsRows : BottomBoltsRows);

        Quantity maxResShear = pr.FromDataType(DataType.Force);

        ReferencesStorage.AddEquation(
          $"Longitudinal component, Pmx, in extreem bolt = {M.ToSmartString()}*{RdistX.ToSmartString()}/{moi.ToSmartString()} = " +
          $"{bold}{pmx.ToSmartString()}{bold}");

        ReferencesStorage.AddEquation(
          $"Transverse component, Pmy, in extreem bolt = {M.ToSmartString()}*{RdistY.ToSmartString()}/{moi.ToSmartString()} = " +
          $"{bold}{pmy.ToSmartString()}{bold}");


        ReferencesStorage.AddEquation(
          $"bolt shear due to axial force, Pv = {Pax.ToSmartString()}/{NBolts} = " +
          $"{bold}{pvl.ToSmartString()}{bold}");

        ReferencesStorage.AddEquation(
          $"Maximum resultant bolt shear, Pr = {bold}{maxResShear.ToSmartString()}{bold}\n");
      }

      return pr;
    }

    private double GetTopGetMaxBoltShearCausingSlipPos()
    {
      //Get design controlling forces in Positive Moment Flexure Service combination 
      return GetMaxBoltShearCausingSlip(FlangeLocation.LeftTopFlange, true);
    }

    private double GetTopGetMaxBoltShearCausingSlipNeg()
    {
      //Get design controlling forces in Negative Moment Flexure Service combination 
      return GetMaxBoltShearCausingSlip(FlangeLocation.LeftTopFlange, false);
    }

    private double GetBottomGetMaxBoltShearCausingSlipPos()
    {
      //Get design controlling forces in Positive Moment Flexure Service combination 
      return GetMaxBoltShearCausingSlip(FlangeLocation.LeftBottomFlange, true);
    }

    private double GetBottomGetMaxBoltShearCausingSlipNeg()
    {
      //Get design controlling forces in Negative Moment Flexure Service combination 
      return GetMaxBoltShearCausingSlip(FlangeLocation.LeftBottomFlange, false);
    }

    /// <summary>
    /// Finds the fatigue stress range on the gross section of one plate. The moment comes from the
    /// top or bottom fatigue forces, and the horizontal force is the share for the outer plate, the
    /// flange or the inner plate. Both go to EqCombinedStress.Calc as absolute values, together
    /// with the plate's gross area from PlateGrossArea and its section modulus from
    /// PlateGrosPlateSectionMod.
    /// </summary>
    private double GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation)
    {
      double pAx = 0;
      double moment = 0;

      double grossArea = PlateGrossArea(flangeSpliceLoc, plateLocation);

      double planSecMod = PlateGrosPlateSectionMod(flangeSpliceLoc, plateLocation);

      // Every plate of a flange uses the same moment, and only the axial share differs from plate
      // to plate.
      if (flangeSpliceLoc== FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
      {
        moment = TopFatigueForces.Moment;

        // A plate location other than these three leaves the axial force at 0.
        if(plateLocation == PlateLocation.Outer)
        {
          pAx = TopFatigueForces.HorizontalForceOuterPlate;
        }
        else if(plateLocation == PlateLocation.Flange)
        {
          pAx = TopFatigueForces.HorizontalForce;
        }
        else if(plateLocation == PlateLocation.Inner)
        {
          pAx = TopFatigueForces.HorizontalForceInnerPlate;
        }
      }
      else
      {
        moment = BottomFatigueForces.Moment;

        if (plateLocation == PlateLocation.Outer)
        {
          pAx = BottomFatigueForces.HorizontalForceOuterPlate;
        }
        else if (plateLocation == PlateLocation.Flange)
        {
          pAx = BottomFatigueForces.HorizontalForce;
        }
        else if (plateLocation == PlateLocation.Inner)
        {
          pAx = BottomFatigueForces.HorizontalForceInnerPlate;
        }
      }

      // Because absolute values are passed, the sign of the fatigue forces never reaches the
      // calculation.
      double fStressRange = EqCombinedStress.Calc(Math.Abs(pAx), grossArea, Math.Abs(moment), planSecMod);

      return fStressRange;
    }

    /// <summary>
    /// Outer and inner plate stress ranges for the top and bottom flanges, each wrapper being a
    /// fixed pair of arguments to the routine above.
    /// </summary>
    private double GetTopOuterPlateFatigueStressRange()
    {
      return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
    }

    private double GetTopInnerPlateFatigueStressRange()
    {
      return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
    }

    private double GetBottomOuterPlateFatigueStressRange()
    {
      return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
    }

    private double GetBottomInnerPlateFatigueStressRange()
    {
      return GetCombinedFatigueStressRangeOnGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
    }

    /// <summary>
    /// Returns true when the design horizontal force of the chosen flange and flexure sign is
    /// positive, and false when it is zero or negative. The yielding methods use true to pick the
    /// tensile check and false the compressive one.
    /// </summary>
    private bool GetNatureOfAxialForce(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
    {
      // Reporting is switched off while the design forces are read, and the caller's setting is
      // restored before returning.
      bool refStorageSwitch = ReferencesStorage.Enabled;

      ReferencesStorage.Enabled = false;

      bool pAx;

      if (PositiveFlexure)
      {
        if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
        {
          if (TopDesignForcesPosFlexure.HorizontalForce > 0)
          {
            pAx = (true);
          }
          else
          {
            pAx = (false);
          }
         
          // After the force is read, the backing field of the property just used is set to null,
          // so a later read of TopDesignForcesPosFlexure goes through the property with that field
          // empty.
          m_TopDesignForcesPosFlexure = null;
        }
        else
        {
          if (BottomDesignForcesPosFlexure.HorizontalForce > 0)
          {
            pAx = (true);
          }
          else
          {
            pAx = (false);
          }

          // The same reset applies to the field behind each of the four design-force properties
          // this method reads.
          m_BottomDesignForcesPosFlexure = null;

        }
      }
      else
      {
        if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
        {
          if (TopDesignForcesNegFlexure.HorizontalForce > 0)
          {
            pAx = (true);
          }
          else
          {
            pAx = (false);
          }

          m_TopDesignForcesNegFlexure = null;

        }
        else
        {
          if (BottomDesignForcesNegFlexure.HorizontalForce > 0)
          {
            pAx = (true);
          }
          else
          {
            pAx = (false);
          }

          m_BottomDesignForcesNegFlexure = null;
        }
      }

      ReferencesStorage.Enabled = refStorageSwitch;

      return pAx;
    }

    /// <summary>
    /// Factored tensile yielding of the top outer splice plate under positive flexure. For
    /// AASHTO_10_LRFD and later, no sign check is made and the result is gross area × factored
    /// yield stress, which is a force. For earlier codes, the check applies only when the
    /// horizontal force is positive, and it returns the factored stress alone. Null means the check
    /// does not apply.
    /// </summary>
    private double? GetTopOuterSplicePlateYieldingCapacityPos()
    {
      // Starts as tension so that LRFD codes, which skip the sign check, reach the capacity.
      bool pAx = true;

      // This comparison relies on the declared order of the AASHTODesignCode values.
      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
      }

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate));
        }
      }

      return null;
    }

    /// <summary>
    /// Inner-plate version of the same check, using fynInnerPlate and the inner plate's gross area.
    /// </summary>
    private double? GetTopInnerSplicePlateYieldingCapacityPos()
    {
      bool pAx = true;

      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
      }

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate));
        }
      }

      return null;
    }

    /// <summary>
    /// Under negative flexure the sign check runs for every design code, so the result is null
    /// whenever the top design horizontal force is not positive.
    /// </summary>
    private double? GetTopOuterSplicePlateYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynOuterPlate));
        }
      }

      return null;
    }

    private double? GetTopInnerSplicePlateYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(TopPlate.fynInnerPlate));
        }
      }

      return null;
    }

    /// <summary>
    /// Bottom outer splice plate, with the same code-dependent sign check as the top
    /// positive-flexure methods.
    /// </summary>
    private double? GetBottomOuterSplicePlateYieldingCapacityPos()
    {
      bool pAx = true;

      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
      }

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate));
        }
      }

      return null;
    }

    private double? GetBottomInnerSplicePlateYieldingCapacityPos()
    {
      bool pAx = true;

      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
      }

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate));
        }
      }

      return null;
    }

    /// <summary>
    /// Bottom outer splice plate under negative flexure, where the sign check runs for every code.
    /// </summary>
    private double? GetBottomOuterSplicePlateYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynOuterPlate));
        }
      }

      return null;
    }

    private double? GetBottomInnerSplicePlateYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner) * m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(BottomPlate.fynInnerPlate));
        }
      }

      return null;
    }

    /// <summary>
    /// Tensile yielding of the top flange itself. The yield stress is fynPGTop when LeftBeam is a
    /// plate girder section and fyn otherwise, and the sign check runs for every code in both
    /// flexure directions.
    /// </summary>
    private double? GetTopFlangePlateYieldingCapacityPos()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn));
        }
      }

      return null;
    }

    private double? GetTopFlangePlateYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn));
        }
      }

      return null;
    }

    /// <summary>
    /// The bottom flange uses fynPGBot for plate girder sections.
    /// </summary>
    private double? GetBottomFlangePlateYieldingCapacityPos()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn));
        }
      }

      return null;
    }

    private double? GetBottomFlangePlateYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);

      if (pAx)
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange) * m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn));
        }
        else
        {
          return (m_designCode.FactoredTensileFlexureYeidingStress(LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn));
        }
      }

      return null;
    }

    /// <summary>
    /// Compressive yielding of the top outer splice plate under positive flexure, the mirror of the
    /// tensile check, returning null when the horizontal force is positive. For AASHTO_10_LRFD and
    /// later, pAx stays false, so the capacity is returned without a sign check. The factored
    /// stress also depends on whether the section is composite in the live-load combination, read
    /// from the positive-flexure design forces.
    /// </summary>
    private double? GetTopOuterSplicePlateCompYieldingCapacityPos()
    {
      // Starts as compression so that LRFD codes go straight to the capacity.
      bool pAx = false;

      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
      }

      if (pAx)
      {
        return null;
      }
      else
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
        else
        {
          return (m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
      }

    }

    /// <summary>
    /// Inner-plate compressive version, using fynInnerPlate and the inner plate's gross area.
    /// </summary>
    private double? GetTopInnerSplicePlateCompYieldingCapacityPos()
    {
      bool pAx = false;

      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
      }

      if (pAx)
      {
        return null;
      }
      else
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
        else
        {
          return (m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
      }
    }

    /// <summary>
    /// Negative flexure reads the composite flag from the negative-flexure design forces and checks
    /// the sign for every code.
    /// </summary>
    private double? GetTopOuterSplicePlateCompYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
      if (pAx)
      {
        return null;
      }
      else
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination));
        }
        else
        {
          return (m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynOuterPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination));
        }
      }
    }

    private double? GetTopInnerSplicePlateCompYieldingCapacityNeg()
    {
      bool pAx = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);

      if (pAx)
      {
        return null;
      }
      else
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner) * m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination));
        }
        else
        {
          return (m_designCode.FactoredCompressiveFlexureYeidingStress(TopPlate.fynInnerPlate, TopDesignForcesNegFlexure.IsSectionCompositeInLLCombination));
        }
      }

    }

    /// <summary>
    /// Bottom outer splice plate in compression, with the composite flag taken from the bottom
    /// positive-flexure design forces.
    /// </summary>
    private double? GetBottomOuterSplicePlateCompYieldingCapacityPos()
    {
      bool pAx = false;

      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
      }

      if (pAx)
      {
        return null;
      }
      else
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer) * m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
        else
        {
          return (m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
      }

    }

    /// <summary>
    /// Bottom inner splice plate in compression, following the same code-dependent rule as the
    /// other positive-flexure compression checks.
    /// </summary>
    private double? GetBottomInnerSplicePlateCompYieldingCapacityPos()
    {
      bool pAx = false;

      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
      {
        pAx = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
      }

      if (pAx)
      {
        return null;
      }
      else
      {
        if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
        {
          return (PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner) * m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
        else
        {
          return (m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate, BottomDesignForcesPosFlexure.IsSectionCompositeInLLCombination));
        }
      }
    }
  }
}
