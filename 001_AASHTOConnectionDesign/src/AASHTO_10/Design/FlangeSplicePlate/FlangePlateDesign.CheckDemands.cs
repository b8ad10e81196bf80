/*
 * Computes demand values for the flange splice plate checks: combined stresses on plate net and
 * gross sections, block shear stresses and tension forces, and the resultant shear on the most
 * loaded bolt. Each group has one worker method. It picks a force set by flexure sign and by top
 * or bottom flange, then a field by plate position. A set of parameterless wrappers fixes those
 * arguments, always on the left-hand flange locations. All forces are read from the shared
 * top/bottom, positive/negative design force objects and the strength force object, so those must
 * already hold current values. The shared ReferencesStorage switch decides whether report
 * equations are written; some methods turn it off around nested calls and then restore the
 * caller's setting.
 */
namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
  using System;
  using System.Linq;
  using Bentley.SXPlatform.Core;
  using ConnectionDesignFramework;
  using ConnectionDesignFramework.Design;
  using SteelFrameConnectionElements;
  using SteelFrameConnectionElements.Design;
  using SteelFrameConnectionElements.Loads;
  using SteelConnectionElements.Elements;
  using global::AASHTOConnectionDesign.AASHTO_10.Equations;
  using global::AASHTOConnectionDesign.Loads;


  internal partial class FlangePlateDesign : IDesignReport
  {

    #region Combined Stress Ratios BottomFlange

    /// <summary>
    /// Gross-section combined stress for the bottom flange plate under positive flexure. The left
    /// bottom flange stands for the bottom flange here.
    /// </summary>
    private double GetCombinedYieldingStressOfGrossSectionBottomFlangePositiveFlexure()
    {
      return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, true);
    }

    /// <summary>
    /// Same as the positive case, but uses the negative-flexure force set.
    /// </summary>
    private double GetCombinedYieldingStressOfGrossSectionBottomFlangeNegativeFlexure()
    {
      return GetCombinedYieldingStressOfGrossSection(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, false);
    }

    /// <summary>
    /// Returns the combined stress on a plate's net section. It picks the moment and the matching
    /// horizontal force from one of four force sets (top or bottom, positive or negative), splits
    /// the moment among plates, then passes absolute values with the net area and net section
    /// modulus to the shared combined-stress equation. Because both inputs go through Math.Abs, the
    /// sign of the flexure only chooses which force set is read.
    /// </summary>
    private double GetCombinedYieldingStressOfNetSection(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation,
      bool PositiveFlexure)
    {
      // Both start at zero. If a plate location is none of Outer, Flange or Inner, the axial term
      // stays zero and the flexural term keeps the undivided moment.
      var axialStress = 0.0;
      var flexuralStress = 0.0;
      var plGross = PlateGrossArea(flangeSpliceLoc, plateLocation);
      var plNet = PlateNetArea(flangeSpliceLoc, plateLocation);
      var slHoriNet = PlateNetPlateSectionMod(flangeSpliceLoc, plateLocation);

      // The flexure flag selects which force set is read. The top/bottom test inside it is the
      // same in both branches.
      if (PositiveFlexure)
      {
        // Only the two top flange locations count as top; every other flange location falls
        // through to the bottom force set.
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {
          flexuralStress = TopDesignForcesPosFlexure.Moment;

          // For an inner or outer splice plate, the plate's own horizontal force is used and the
          // moment is halved. For example, a moment of 90 gives 45 for that plate.
          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            // For the flange itself, the moment is divided by three instead of two, and the full
            // horizontal force is used. A moment of 90 gives 30 here.
            flexuralStress /= 3.0;
            axialStress = TopDesignForcesPosFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
        else
        {
          // The bottom force set mirrors the top one: the same halving for inner and outer plates
          // and the same third for the flange.
          flexuralStress = BottomDesignForcesPosFlexure.Moment;

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            flexuralStress /= 3.0;
            axialStress = BottomDesignForcesPosFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
      }
      else
      {
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {
          flexuralStress = TopDesignForcesNegFlexure.Moment;

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            flexuralStress /= 3.0;
            axialStress = TopDesignForcesNegFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
        else
        {
          flexuralStress = BottomDesignForcesNegFlexure.Moment;

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            flexuralStress /= 3.0;
            axialStress = BottomDesignForcesNegFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
      }

      // The net area and net section modulus pair with the force and moment chosen above. The
      // gross area read at the top of the method does not enter this result.
      var fcNetSect = EqCombinedStress.Calc(Math.Abs(axialStress), plNet, Math.Abs(flexuralStress), slHoriNet);

      return fcNetSect;
    }


    /// <summary>
    /// Net area helpers for individual plates. They always query the left top or left bottom flange
    /// location.
    /// </summary>
    private double GetNetSectionInnerTopPlate()
    {
      return PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
    }

    private double GetNetSectionOuterTopPlate()
    {
      return PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
    }

    private double GetNetSectionInnerBottomPlate()
    {
      return PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
    }

    private double GetNetSectionOuterBottomPlate()
    {
      return PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
    }

    /// <summary>
    /// Net-section combined stress wrappers for the top inner and outer plates, in each flexure
    /// sign. Each one fixes the three arguments of the worker method.
    /// </summary>
    private double GetCombinedYieldingStressOfNetSectionInnerTopPlatePositiveFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner, true);
    }

    private double GetCombinedYieldingStressOfNetSectionInnerTopPlateNegativeFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Inner, false);
    }

    private double GetCombinedYieldingStressOfNetSectionOuterTopPlatePositiveFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer, true);
    }

    private double GetCombinedYieldingStressOfNetSectionOuterTopPlateNegativeFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftTopFlange, PlateLocation.Outer, false);
    }
    #endregion

    #region YieldingStressOfNetSection

    /// <summary>
    /// Returns the factored flange bending stress of the left beam at the given flange and flexure
    /// sign. ReferencesStorage is switched off during the call, so the helper writes no report
    /// equations. The previous setting is saved first and written back afterwards.
    /// </summary>
    private double GetYieldingStressOfNetSectionFlangePlate(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
    {
      // Saving the current value, rather than forcing it back to true, keeps a caller that already
      // had recording off from being switched on.
      var refSave = ReferencesStorage.Enabled;
      ReferencesStorage.Enabled = false;
      var factoredFlangeBendingStress = FactoredFlangeBendingStresses(LeftBeam, flangeSpliceLoc, PositiveFlexure);
      ReferencesStorage.Enabled = refSave;

      return factoredFlangeBendingStress;
    }

    /// <summary>
    /// These wrappers repeat the save/disable/restore around a worker that does the same. Nesting
    /// is harmless: the inner call restores false, and the outer one then restores the original
    /// value.
    /// </summary>
    private double GetYieldingStressOfNetSectionTopFlangePlatePositiveFlexure()
    {
      var refSave = ReferencesStorage.Enabled;
      ReferencesStorage.Enabled = false;
      var factoredFlangeBendingStress =
        GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftTopFlange, PositiveFlexure: true);
      ReferencesStorage.Enabled = refSave;

      return factoredFlangeBendingStress;
    }

    private double GetYieldingStressOfNetSectionTopFlangePlateNegativeFlexure()
    {
      var refSave = ReferencesStorage.Enabled;
      ReferencesStorage.Enabled = false;
      var factoredFlangeBendingStress =
        GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftTopFlange, PositiveFlexure: false);
      ReferencesStorage.Enabled = refSave;

      return factoredFlangeBendingStress;
    }

    private double GetYieldingStressOfNetSectionBottomFlangePlatePositiveFlexure()
    {
      var refSave = ReferencesStorage.Enabled;
      ReferencesStorage.Enabled = false;
      var factoredFlangeBendingStress =
        GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftBottomFlange, PositiveFlexure: true);
      ReferencesStorage.Enabled = refSave;

      return factoredFlangeBendingStress;
    }

    private double GetYieldingStressOfNetSectionBottomFlangePlateNegativeFlexure()
    {
      var refSave = ReferencesStorage.Enabled;
      ReferencesStorage.Enabled = false;
      var factoredFlangeBendingStress =
        GetYieldingStressOfNetSectionFlangePlate(FlangeLocation.LeftBottomFlange, PositiveFlexure: false);
      ReferencesStorage.Enabled = refSave;

      return factoredFlangeBendingStress;
    }


    #endregion

    #region Combined Stress Ratios BottomFlange

    /// <summary>
    /// Net-section combined stress wrappers for the bottom inner and outer plates. They use the
    /// left bottom flange in both flexure signs.
    /// </summary>
    private double GetCombinedYieldingStressOfNetSectionInnerBottomPlatePositiveFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, true);
    }

    private double GetCombinedYieldingStressOfNetSectionInnerBottomPlateNegativeFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, false);
    }

    private double GetCombinedYieldingStressOfNetSectionOuterBottomPlatePositiveFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, true);
    }

    private double GetCombinedYieldingStressOfNetSectionOuterBottomPlateNegativeFlexure()
    {
      return GetCombinedYieldingStressOfNetSection(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, false);
    }

    #endregion

    /// <summary>
    /// Returns the combined stress used for the block shear check. Force selection follows the
    /// net-section method, but the stress is taken on the gross area and gross section modulus.
    /// Only the inner and outer plates halve the moment; the flange case keeps the whole moment.
    /// </summary>
    private double GetCombinedBlockShearStress(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation,
      bool PositiveFlexure)
    {
      var axialStress = 0.0;
      var flexuralStress = 0.0;
      var plGross = PlateGrossArea(flangeSpliceLoc, plateLocation);
      // The gross section modulus is the divisor for the flexural term in the combined stress
      // below.
      var slHelp =  PlateGrosPlateSectionMod(flangeSpliceLoc, plateLocation);

      // If the plate location is not one of the three handled values, the axial force stays zero
      // and the full moment is used.
      if (PositiveFlexure)
      {
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {
          flexuralStress = TopDesignForcesPosFlexure.Moment;

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            // Unlike the net-section method, the moment is not divided for the flange case here.
            // For example, a moment of 90 stays 90.
            axialStress = TopDesignForcesPosFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
        else
        {
          flexuralStress = BottomDesignForcesPosFlexure.Moment;

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
      }
      else
      {
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {
          flexuralStress = TopDesignForcesNegFlexure.Moment;

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            axialStress = TopDesignForcesNegFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
        else
        {
          flexuralStress = BottomDesignForcesNegFlexure.Moment;

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
            flexuralStress /= 2.0;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            axialStress = BottomDesignForcesNegFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
            flexuralStress /= 2.0;
          }
        }
      }

      // Absolute values are passed, so positive and negative flexure can only differ through the
      // magnitudes of their force sets.
      var fcBsec = EqCombinedStress.Calc(Math.Abs(axialStress), plGross, Math.Abs(flexuralStress), slHelp );

      return fcBsec;
    }

    /// <summary>
    /// Block shear stress wrappers. There are twelve, one for each combination of top or bottom,
    /// inner, outer or flange plate, and positive or negative flexure. All of them use left flange
    /// locations.
    /// </summary>
    private double GetCombinedBlockShearStressTopInnerPlatePos()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Inner, true);
    }

    private double GetCombinedBlockShearStressTopInnerPlateNeg()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Inner, false);
    }

    private double GetCombinedBlockShearStressTopOuterPlatePos()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Outer, true);
    }

    private double GetCombinedBlockShearStressTopOuterPlateNeg()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Outer, false);
    }

    private double GetCombinedBlockShearStressTopFlangePlatePos()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Flange, true);
    }

    private double GetCombinedBlockShearStressTopFlangePlateNeg()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftTopFlange, PlateLocation.Flange, false);
    }

    private double GetCombinedBlockShearStressBottomInnerPlatePos()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, true);
    }

    private double GetCombinedBlockShearStressBottomInnerPlateNeg()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, false);
    }

    private double GetCombinedBlockShearStressBottomOuterPlatePos()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, true);
    }

    private double GetCombinedBlockShearStressBottomOuterPlateNeg()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, false);
    }

    private double GetCombinedBlockShearStressBottomFlangePlatePos()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, true);
    }

    private double GetCombinedBlockShearStressBottomFlangePlateNeg()
    {
      return GetCombinedBlockShearStress(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, false);
    }




    #region TensileForceForBlockShearCheck

    /// <summary>
    /// Returns the magnitude of the horizontal force on one plate for the block shear check. It
    /// uses the same top/bottom and flexure branching as the stress methods, but reads no moment.
    /// An unrecognised plate location returns 0.
    /// </summary>
    private double GetTensileForceForBlockShearCheck(FlangeLocation flangeSpliceLoc, PlateLocation plateLocation,
      bool PositiveFlexure)
    {
      var axialStress = 0.0;

      if (PositiveFlexure)
      {
        // Left and right top locations read the top force sets; any other location reads the
        // bottom ones.
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = TopDesignForcesPosFlexure.HorizontalForceOuterPlate;
          }
          else if (plateLocation == PlateLocation.Flange)
          {
            axialStress = TopDesignForcesPosFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = TopDesignForcesPosFlexure.HorizontalForceInnerPlate;
          }
        }
        else
        {

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForceOuterPlate;

          }
          else if (plateLocation == PlateLocation.Flange)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {
            axialStress = BottomDesignForcesPosFlexure.HorizontalForceInnerPlate;
          }
        }
      }
      else
      {
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {

          if (plateLocation == PlateLocation.Outer)
          {
            axialStress = TopDesignForcesNegFlexure.HorizontalForceOuterPlate;

          }
          else if (plateLocation == PlateLocation.Flange)
          {

            axialStress = TopDesignForcesNegFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {

            axialStress = TopDesignForcesNegFlexure.HorizontalForceInnerPlate;
          }
        }
        else
        {

          if (plateLocation == PlateLocation.Outer)
          {

            axialStress = BottomDesignForcesNegFlexure.HorizontalForceOuterPlate;
          }
          else if (plateLocation == PlateLocation.Flange)
          {

            axialStress = BottomDesignForcesNegFlexure.HorizontalForce;
          }
          else if (plateLocation == PlateLocation.Inner)
          {

            axialStress = BottomDesignForcesNegFlexure.HorizontalForceInnerPlate;
          }
        }
      }

      // The absolute value is returned, so a compressive (negative) force of -50 is reported as
      // 50.
      return Math.Abs(axialStress);
    }

    /// <summary>
    /// Block shear tension wrappers. They cover the same twelve combinations as the block shear
    /// stress wrappers, on left flange locations.
    /// </summary>
    private double GetTensileForceForBlockShearCheckTopInnerPlatePos()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Inner, true);
    }

    private double GetTensileForceForBlockShearCheckTopInnerPlateNeg()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Inner, false);
    }

    private double GetTensileForceForBlockShearCheckTopOuterPlatePos()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Outer, true);
    }

    private double GetTensileForceForBlockShearCheckTopOuterPlateNeg()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Outer, false);
    }

    private double GetTensileForceForBlockShearCheckTopFlangePlatePos()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Flange, true);
    }

    private double GetTensileForceForBlockShearCheckTopFlangePlateNeg()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftTopFlange, PlateLocation.Flange, false);
    }

    private double GetTensileForceForBlockShearCheckBottomInnerPlatePos()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, true);
    }

    private double GetTensileForceForBlockShearCheckBottomInnerPlateNeg()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Inner, false);
    }

    private double GetTensileForceForBlockShearCheckBottomOuterPlatePos()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, true);
    }

    private double GetTensileForceForBlockShearCheckBottomOuterPlateNeg()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Outer, false);
    }

    private double GetTensileForceForBlockShearCheckBottomFlangePlatePos()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, true);
    }

    private double GetTensileForceForBlockShearCheckBottomFlangePlateNeg()
    {
      return GetTensileForceForBlockShearCheck(FlangeLocation.LeftBottomFlange, PlateLocation.Flange, false);
    }

    #endregion




    #region MaxBoltShear

    /// <summary>
    ///   Calculates maximum bolt shear for the bolts in flange plates, kips
    /// </summary>
    private double GetMaxBoltShear(FlangeLocation flangeSpliceLoc, bool PositiveFlexure)
    {
      // Returns the resultant shear on the extreme bolt of a flange splice. The moment spreads
      // over the bolt group through its polar moment of inertia, the horizontal force is shared
      // evenly by all bolts, and the components are combined as vectors.
      var horizontalForce = 0.0;
      var momentLocal = 0.0;
      // Polar moment of inertia of the Bolts
      var Ip = PolarMomentOfInertia(flangeSpliceLoc);

      // pmx and pmy are the moment components on the extreme bolt, and pv is the even share of the
      // horizontal force per bolt.
      var pmx = 0.0;
      var pmy = 0.0;
      var pv = 0.0;

      if (PositiveFlexure)
      {
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {
          momentLocal = TopDesignForcesPosFlexure.Moment;
          horizontalForce = TopDesignForcesPosFlexure.HorizontalForce;
        }
        else
        {
          momentLocal = BottomDesignForcesPosFlexure.Moment;
          horizontalForce = BottomDesignForcesPosFlexure.HorizontalForce;
        }
      }
      else
      {
        if ((flangeSpliceLoc == FlangeLocation.LeftTopFlange) || (flangeSpliceLoc == FlangeLocation.RightTopFlange))
        {
          momentLocal = TopDesignForcesNegFlexure.Moment;
          horizontalForce = TopDesignForcesNegFlexure.HorizontalForce;
        }
        else
        {
          momentLocal = BottomDesignForcesNegFlexure.Moment;
          horizontalForce = BottomDesignForcesNegFlexure.HorizontalForce;
        }
      }


      // Each moment component is the moment times a distance to the extreme bolt, divided by Ip.
      // For example, a moment of 120, a transverse distance of 3 and an Ip of 60 give a pmx of 6.
      // A longitudinal distance of 4 gives a pmy of 8.
      pmx = Math.Abs(momentLocal * TransverseDistToExtreemBoltColumn(flangeSpliceLoc) / Ip);
      pmy = Math.Abs(momentLocal * LongitudinalDistToExtreemBoltRow(flangeSpliceLoc) / Ip);

      // The bolt column and row counts come from the top or bottom layout, using the same top test
      // as the force selection.
      var cols = (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
                  flangeSpliceLoc == FlangeLocation.RightTopFlange)
        ? TopBoltsCols
        : BottomBoltsCols;
      var rows = (flangeSpliceLoc == FlangeLocation.LeftTopFlange ||
                  flangeSpliceLoc == FlangeLocation.RightTopFlange)
        ? TopBoltsRows
        : BottomBoltsRows;

      // The bolt count is the number of columns times the number of rows. For example, a force of
      // 40 on 2 columns and 5 rows gives a pv of 4. A zero count is not guarded here.
      pv = Math.Abs(horizontalForce / (cols * rows));

      // pv and pmx act along the same direction, so they add before squaring. With the numbers
      // above, sqrt((4+6)^2 + 8^2) = sqrt(164), which is about 12.81.
      var pResultant = Math.Sqrt((pv + pmx) * (pv + pmx) + pmy * pmy);

      // Report lines are written only when recording is on. Callers that switch ReferencesStorage
      // off get the number with no equations.
      if (ReferencesStorage.Enabled)
      {
        var dM = momentLocal.FromDataType(DataType.Moment);
        var dVh = horizontalForce.FromDataType(DataType.Force);
        var dIp = Ip.FromDataType(DataType.MomentOfInertia);
        var dLtm = TransverseDistToExtreemBoltColumn(flangeSpliceLoc).FromDataType(DataType.Length);
        var dLlm = LongitudinalDistToExtreemBoltRow(flangeSpliceLoc).FromDataType(DataType.Length);

        var dPmx = pmx.FromDataType(DataType.Force);
        var dPmy = pmy.FromDataType(DataType.Force);
        var dPv = pv.FromDataType(DataType.Force);
        var nNo = cols * rows;

        var dRes = pResultant.FromDataType(DataType.Force);

        // Each value is converted with FromDataType for its data type before formatting. The
        // results are wrapped in the ~*B~ markers used by the report text.
        ReferencesStorage.AddEquation(
          $"Longitudinal component, Pmx, in extreem bolt = {dM.ToSmartString()}*{dLtm.ToSmartString()}/{dIp.ToSmartString()} = {"~*B~"}{dPmx.ToSmartString()}{"~*B~"}");
        ReferencesStorage.AddEquation(
          $@"Transverse component, Pmy, in extreem bolt = {dM.ToSmartString()}*{dLlm.ToSmartString()}/{dIp.ToSmartString()} = {"~*B~"}{dPmy.ToSmartString()}{"~*B~"}");
        ReferencesStorage.AddEquation(
          $"bolt shear due to axial force, Pv = {dVh.ToSmartString()}/{nNo} = {"~*B~"}{dPv.ToSmartString()}{"~*B~"}");
        // The trailing newline separates this bolt shear block from the report text that follows.
        ReferencesStorage.AddEquation($"Maximum resultant bolt shear, Pr = {"~*B~"}{dRes.ToSmartString()}{"~*B~"}\n");
      }

      return pResultant;
    }

    /// <summary>
    /// Bolt shear wrappers for the top and bottom flanges in each flexure sign. They use left
    /// flange locations.
    /// </summary>
    private double GetMaxBoltShearTopPos()
    {
      return GetMaxBoltShear(FlangeLocation.LeftTopFlange, true);
    }

    private double GetMaxBoltShearTopNeg()
    {
      return GetMaxBoltShear(FlangeLocation.LeftTopFlange, false);
    }

    private double GetMaxBoltShearBottomPos()
    {
      return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, true);
    }

    private double GetMaxBoltShearBottomNeg()
    {
      return GetMaxBoltShear(FlangeLocation.LeftBottomFlange, false);
    }
    #endregion

    #region Methods to replace DemandForCalculateStrengthDesignForcesLRFD8
    private void DemandForCalculateServiceDesignForcesLRFD8()
    {
      var srv = LeftBeam;
      if (srv.Parameters.ConsiderSlipResistance)
      {
        if (m_loads.CombinationType == DesignLoadType.dltFatigue
            || m_loads.CombinationType == DesignLoadType.dltFatigue)
        {
          if (!LeftBeam.Parameters.SlipLimitState.Equals(SlipResistanceLimitState.Serviceability)) return;

          var pfyTop = ServiceDesignForcesLRFD8.PfyTop;
        }
      }
    }

    /// <summary>
    /// Passes on PfyTop and PfyBot from the strength design force object unchanged. No calculation
    /// happens here.
    /// </summary>
    private double GetPfyTop()
    {
      return StrengthDesignForcesLRFD8.PfyTop;
    }

    private double GetPfyBot()
    {
      return StrengthDesignForcesLRFD8.PfyBot;
    }

    #endregion

    #region Methods to replace DemandForCalculateStrengthDesignForcesLRFD8

    /// <summary>
    /// Passes on the strength-level inner and outer plate forces for the top and bottom flanges.
    /// </summary>
    private double GetTInnerTop()
    {
      return StrengthDesignForcesLRFD8.TInnerTop;
    }

    private double GetTInnerBot()
    {
      return StrengthDesignForcesLRFD8.TInnerBot;
    }

    private double GetTOuterTop()
    {
      return StrengthDesignForcesLRFD8.TOuterTop;
    }

    private double GetTOuterBot()
    {
      return StrengthDesignForcesLRFD8.TOuterBot;
    }

    /// <summary>
    /// If the top double shear flag is set, PfyTop is returned. Otherwise the larger of the inner
    /// and outer plate forces is returned; for example, 30 and 45 give 45.
    /// </summary>
    private double GetMaxPfyDoubleShearTop()
    {
      return StrengthDesignForcesLRFD8.DoubleShearPlanTop
        ? StrengthDesignForcesLRFD8.PfyTop
        : Math.Max(StrengthDesignForcesLRFD8.TInnerTop, StrengthDesignForcesLRFD8.TOuterTop);
    }

    /// <summary>
    /// This is the bottom flange counterpart of the top method, using the bottom flag and forces.
    /// </summary>
    private double GetMaxPfyDoubleShearBot()
    {
      return StrengthDesignForcesLRFD8.DoubleShearPlanBot
        ? StrengthDesignForcesLRFD8.PfyBot
        : Math.Max(StrengthDesignForcesLRFD8.TInnerBot, StrengthDesignForcesLRFD8.TOuterBot);
    }

    #endregion

    /// <summary>
    /// Combines the positive and negative top bolt shear resistances, each of which may be null,
    /// into a single value.
    /// </summary>
    private double GetTopBoltFactoredResistance()
    {
      var nullablettop = GetTopFactoredBoltShearResistancePos();
      var nullablebtop = GetTopFactoredBoltShearResistanceNeg();
      // When both resistances are present, the smaller one governs. For example, 30 and 25 give
      // 25.
      if (nullablettop != null && nullablebtop != null)
        return Math.Min((double) nullablettop, (double) nullablebtop);
      if (nullablettop != null)
        return (double) nullablettop;
      // If only one resistance is present, it is returned; if neither is, the result is 0.0.
      if (nullablebtop != null)
        return (double) nullablebtop;
      else
        return 0.0;
    }




  } // class FlangePlateDesign
} // namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
