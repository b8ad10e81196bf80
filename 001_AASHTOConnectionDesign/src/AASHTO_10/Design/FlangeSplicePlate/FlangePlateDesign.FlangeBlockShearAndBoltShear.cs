/*
 * Computes factored resistances of the flange splice plates: block shear rupture in two failure
 * modes and bolt shear, for the top and bottom flanges under positive and negative flexure. Each
 * block shear base method builds three areas from the bolt layout, plate distances, flange
 * thickness and hole diameter. It passes them, with the governing tensile and yield stresses, to
 * the design code. Pos and Neg wrappers return null when GetNatureOfAxialForce rules a case out,
 * and the AllowableStress wrappers divide the capacity by the plate gross area. Bolt shear methods
 * return the smaller of two filler-reduced resistances on the governing side, and the Total
 * methods multiply it by the bolt count for newer codes.
 */
using DesignCodeAASHTO = AASHTOConnectionDesign.AASHTO_10.DesignCode.DesignCodeAASHTO;
using EqReductionFactorForShearResistance = AASHTOConnectionDesign.AASHTO_10.Equations.EqReductionFactorForShearResistance;
using IDesignReport = SteelFrameConnectionElements.Design.IDesignReport;
using Math = System.Math;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate {
  internal partial class FlangePlateDesign : IDesignReport
  {
    /// <summary>
    /// vB1 is half the bolt rows times the flange thickness times the transverse spacing less one
    /// hole diameter. For example, 4 rows, tf 0.5, spacing 5 and hole 0.9375 give 2 × 0.5 × 4.0625
    /// = 4.0625. TopBoltsRows / 2.0 is a floating-point division, so an odd row count gives a
    /// fractional multiplier.
    /// </summary>
    private double GetTopFlangePlateBlockShearRuptureCapacityFailureMode1()
    {
      // Failure mode 1 (shear on 3 sides and tension at the line of the bolt holes)

      double vB1 = TopBoltsRows / 2.0 * m_member.tf * (TopBolts.TransverseSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange));

      // This is the path along each bolt row from the beam-edge distance through all columns, less
      // (cols − 0.5) holes. With 4 rows, tf 0.5, edge 1.5, 3 columns at 3.0 and hole 0.9375, vB2 =
      // 2 × (7.5 − 2.34375) = 10.3125.
      double vB2 = TopBoltsRows * m_member.tf * (TopPlate.FlangeDistanceToBeamEdge + (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing -
                                                        (TopBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange));
      // This is the same path as vB2 without the hole deduction, so the numbers above give vB3 = 2
      // × 7.5 = 15.
      double vB3 = TopBoltsRows * m_member.tf * (TopPlate.FlangeDistanceToBeamEdge + (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing);
      // Plate girder sections carry separate top and bottom flange material values, so the
      // top-flange ones are taken here; other sections use the single fun/fyn pair.
      double funutilized = m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun;
      double fynutilized = m_member.IsPlateGirderSection ? m_member.fynPGTop : m_member.fyn;
      // The argument order is hole factor, tensile stress, holed area vB2, vB1, yield stress, then
      // the unreduced area vB3; keep it matched to FactoredBlockShearResistance when changing
      // either side.
      return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, funutilized, vB2, vB1, fynutilized, vB3);
    }

    /// <summary>
    /// For design codes from AASHTO_10_LRFD_2017_8 on, the capacity is returned whatever
    /// GetNatureOfAxialForce reports. Older codes return null unless it answers true for the top
    /// flange in positive flexure.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
    {
      bool axialForce = true;
      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
      }
      return axialForce ? GetTopFlangePlateBlockShearRuptureCapacityFailureMode1() : new double?();
    }

    /// <summary>
    /// Expresses the capacity as a stress over the top plate's gross area. Unlike the capacity
    /// wrapper, this consults GetNatureOfAxialForce for every code version. It returns null when
    /// that query is false or when the gross area is not positive, so the division never runs on a
    /// zero area.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetTopFlangePlateBlockShearRuptureCapacityFailureMode1() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// Asks GetNatureOfAxialForce with false for negative flexure and returns null when the case
    /// does not apply, with no code-version gate.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
      return axialForce ? GetTopFlangePlateBlockShearRuptureCapacityFailureMode1() : new double?();
    }

    /// <summary>
    /// Mirrors the positive allowable-stress wrapper with the negative-flexure query. It returns
    /// null when the case does not apply or Ag is not positive.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetTopFlangePlateBlockShearRuptureCapacityFailureMode1() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// Bottom-flange counterpart of mode 1, using m_member.bt as the thickness and the bottom bolt
    /// group, plate and hole diameter; the arithmetic is identical to the top version.
    /// </summary>
    private double GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1()
    {
      // Failure mode 1 (shear on 3 sides and tension at the line of the bolt holes)

      double vB1 = BottomBoltsRows / 2.0 * m_member.bt * (BottomBolts.TransverseSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange));

      double vB2 = BottomBoltsRows * m_member.bt * (BottomPlate.FlangeDistanceToBeamEdge + (BottomBoltsCols - 1) *
                                                                      BottomBolts.LongitudinalSpacing -
                                                        (BottomBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange));
      double vB3 = BottomBoltsRows * m_member.bt * (BottomPlate.FlangeDistanceToBeamEdge + (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing);
      // Plate girder sections use their bottom-flange material values here.
      double funutilized = m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun;
      double fynutilized = m_member.IsPlateGirderSection ? m_member.fynPGBot : m_member.fyn;
      return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, funutilized, vB2, vB1, fynutilized, vB3);
    }

    /// <summary>
    /// The version gate matches the top-flange wrapper: the capacity is returned unconditionally
    /// for AASHTO_10_LRFD_2017_8 and later, and is otherwise tied to GetNatureOfAxialForce on the
    /// bottom flange.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos()
    {
      bool axialForce = true;
      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
      }
      return axialForce ? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1() : new double?();
    }

    /// <summary>
    /// Divides the bottom mode 1 capacity by the bottom plate gross area, returning null when the
    /// positive axial-force query is false or the area is not positive.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// Negative-flexure bottom capacity, returned only when GetNatureOfAxialForce with false
    /// answers true.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
      return axialForce ? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1() : new double?();
    }

    /// <summary>
    /// Returns null for an inapplicable case or a non-positive gross area, otherwise capacity
    /// divided by area.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode1() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// Mode 2 multiplies by 2.0 where mode 1 uses the row count. vB1 runs from the transverse edge
    /// across half the rows, less (rows/2 − 0.5) holes. With 4 rows, edge 2, spacing 5, hole 0.9375
    /// and tf 0.5, vB1 = 1.0 × (2 + 5 − 1.40625) = 5.59375.
    /// </summary>
    private double GetTopFlangePlateBlockShearRuptureCapacityFailureMode2()
    {
      // Failure mode 2 (shear on 1 side and tension on 2 sides at the line of the bolt holes)

      double vB1 = 2.0 * m_member.tf * (TopPlate.FlangeTransvEdgeDistance + (TopBoltsRows / 2.0 - 1) * TopBolts.TransverseSpacing - (TopBoltsRows / 2.0 - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange));

      // This is the same longitudinal holed path as mode 1, but doubled rather than multiplied by
      // the rows. With 3 columns at 3.0, edge 1.5, hole 0.9375 and tf 0.5, vB2 = 1.0 × 5.15625 =
      // 5.15625.
      double vB2 = 2.0 * m_member.tf * (TopPlate.FlangeDistanceToBeamEdge + (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing - (TopBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange));

      // This is the longitudinal path without the hole deduction, doubled, so the same numbers
      // give 1.0 × 7.5 = 7.5.
      double vB3 = 2.0 * m_member.tf * (TopPlate.FlangeDistanceToBeamEdge + (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing);

      double funutilized = m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun;
      double fynutilized = m_member.IsPlateGirderSection ? m_member.fynPGTop : m_member.fyn;
      // The call and argument order match mode 1, so the two failure modes differ only in the
      // three areas.
      return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, funutilized, vB2, vB1, fynutilized, vB3);
    }

    /// <summary>
    /// Uses the same code-version gate as the mode 1 positive wrapper.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Pos()
    {
      bool axialForce = true;
      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
      }
      return axialForce ? GetTopFlangePlateBlockShearRuptureCapacityFailureMode2() : new double?();
    }

    /// <summary>
    /// Returns the mode 2 capacity per unit gross area, or null when the axial-force query is false
    /// or Ag is not positive.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);

      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetTopFlangePlateBlockShearRuptureCapacityFailureMode2() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// Checks the negative-flexure case for every code version.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureCapacityFailureMode2Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
      return axialForce ? GetTopFlangePlateBlockShearRuptureCapacityFailureMode2() : new double?();
    }

    /// <summary>
    /// Returns null for an inapplicable case or a zero gross area.
    /// </summary>
    private double? GetTopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);

      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftTopFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetTopFlangePlateBlockShearRuptureCapacityFailureMode2() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// Bottom-flange counterpart of mode 2, built from m_member.bt and the bottom plate's
    /// transverse edge distance and bolt spacing.
    /// </summary>
    private double GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2()
    {
      // Failure mode 2 (shear on 1 side and tension on 2 sides at the line of the bolt holes)

      double vB1 = 2.0 * m_member.bt * (BottomPlate.FlangeTransvEdgeDistance + (BottomBoltsRows / 2.0 - 1) * BottomBolts.TransverseSpacing - (BottomBoltsRows / 2.0 - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange));

      double vB2 = 2.0 * m_member.bt * (BottomPlate.FlangeDistanceToBeamEdge + (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing - (BottomBoltsCols - 0.5) * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange));

      double vB3 = 2.0 * m_member.bt * (BottomPlate.FlangeDistanceToBeamEdge + (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing);

      // Plate girder sections take their bottom-flange material values here.
      double funutilized = m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun;
      double fynutilized = m_member.IsPlateGirderSection ? m_member.fynPGBot : m_member.fyn;
      return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, funutilized, vB2, vB1, fynutilized, vB3);
    }

    /// <summary>
    /// Returns the capacity unconditionally for AASHTO_10_LRFD_2017_8 and later, and otherwise
    /// defers to the bottom-flange axial-force query.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos()
    {
      bool axialForce = true;
      if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
      }
      return axialForce ? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2() : new double?();
    }

    /// <summary>
    /// Returns null unless the positive axial-force query holds and the bottom plate gross area is
    /// positive.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);

      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// Checks the negative-flexure case with no version gate.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
      return axialForce ? GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2() : new double?();
    }

    /// <summary>
    /// Returns the capacity divided by gross area, or null when the case does not apply or the area
    /// is not positive.
    /// </summary>
    private double? GetBottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg()
    {
      bool axialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);

      if (axialForce)
      {
        double Ag = PlateGrossArea(FlangeLocation.LeftBottomFlange, FlangePlateDesign.PlateLocation.Flange);
        if (Ag > 0.0)
        {
          return GetBottomFlangePlateBlockShearRuptureCapacityFailureMode2() / Ag;
        }
      }
      return new double?();
    }

    /// <summary>
    /// For AASHTO_10_LRFD_2017_8 and later, the per-bolt resistance is multiplied by rows ×
    /// columns, so 4 × 3 bolts at 30 give 360; a null per-bolt value counts as 0. When
    /// ReferencesStorage is enabled, the multiplication is also recorded as report equation text.
    /// </summary>
    private double? GetTotalTopFactoredBoltShearResistancePos()
    {
      if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        double? bolts = GetTopFactoredBoltShearResistancePos();
        double r = this.TopBolts.Rows * TopBolts.Columns * (bolts ?? 0);
        if (ConnectionDesignFramework.Design.ReferencesStorage.Enabled)
        {
          ConnectionDesignFramework.Design.ReferencesStorage.AddEquation(
            $"Total resistance = {this.TopBolts.Rows} * {TopBolts.Columns} * {(bolts ?? 0).FromDataType(DataType.None).ToSmartString()} = ~*B~{r.FromDataType(DataType.None).ToSmartString()}~*B~",
            "6.13.6.1.3b");
        }
        return r;
      }
      // Older codes return the per-bolt value without scaling.
      return GetTopFactoredBoltShearResistancePos();
    }

    /// <summary>
    /// Filler areas count only when their thickness is positive. The OS values pair with the right
    /// beam, because Aw2 is divided by af, which is built from RightBeam's flange area.
    /// </summary>
    private double? GetTopFactoredBoltShearResistancePos()
    {
      double Aw1 = 0;
      if (TopOuterFillerPlateThickness > 0.0)
      {
        Aw1 = TopOuterFillerPlateThickness * TopOuterFillerPlateWidth;
      }

      double Aw2 = 0;
      if (TopOuterFillerPlateThicknessOS > 0.0)
      {
        Aw2 = TopOuterFillerPlateThicknessOS * TopOuterFillerPlateWidthOS;
      }


      double AIF = LeftBeam.tf * LeftBeam.BfTop;


      double AIFOS = RightBeam.tf * RightBeam.BfTop;

      // The splice area is one outer plate plus two inner plates.
      double AS = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2.0 * TopInnerPlateThickness * TopInnerSplicePlateWidth;

      // Each side's divisor is the smaller of its flange area and the splice area, and the larger
      // of the two side ratios is kept. For example, a filler of 0.25 × 12 = 3 against a flange of
      // 1 × 12 = 12 and a splice of 0.5 × 12 + 2 × 0.5 × 5 = 11 gives 3 / 11 ≈ 0.273.
      double an = Math.Min(AIF, AS);
      double af = Math.Min(AIFOS, AS);
      double rateioAw_Av = Math.Max(Aw1 / an, Aw2 / af); // razão Aw/Av

      // This reduction factor comes from the outer filler ratio.
      double phiDouble = EqReductionFactorForShearResistance.Calc(rateioAw_Av);


      // Inner filler areas are written into Aw1 and Aw2 only when their thickness is positive, and
      // the ratio is then recomputed for the second factor.
      if (TopInnerFillerPlateThickness > 0.0)
      {
        Aw1 = TopInnerFillerPlateThickness * TopInnerFillerPlateWidth;
      }

      if (TopInnerFillerPlateThicknessOS > 0.0)
      {
        Aw2 = TopInnerFillerPlateThicknessOS * TopInnerFillerPlateWidthOS;
      }


      AS = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2.0 * TopInnerPlateThickness * TopInnerSplicePlateWidth;

      an = Math.Min(AIF, AS);
      af = Math.Min(AIFOS, AS);
      rateioAw_Av = Math.Max(Aw1 / an, Aw2 / af); // razão Aw/Av

      // This reduction factor comes from the inner filler ratio.
      double phiFiller = EqReductionFactorForShearResistance.Calc(rateioAw_Av);

      // The interior plate doubles the shear planes. The nominal resistance also receives the
      // inverse of IncludeThreads as its first flag.
      double numberOFBoltsShearPlanes = TopPlate.ConsiderInteriorPlate ? 2.0 : 1.0;

      double vn = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads, TopBolts.Grade, TopBolts.Diameter, numberOFBoltsShearPlanes);

      double[] fc = new double[2];

      double[] fu = new double[2];
      // The flange stress and its ratio are found for both beams. The side with the larger ratio
      // governs, and ties stay on the left.
      fc[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, FlangePlateDesign.SideOfBeam.LeftSide);
      // fc >= 0 is tension and keeps the full yield stress. Only compression applies the
      // reduction factor.
      fu[0] = m_designCode.BendingStressAtFlangeRatio(fc[0], (fc[0] >= 0.0) ? 1.0 : YieldStressReductionFactorTopPos, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);
      fc[1] = TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, FlangePlateDesign.SideOfBeam.RightSide);
      fu[1] = m_designCode.BendingStressAtFlangeRatio(fc[1], (fc[1] >= 0.0) ? 1.0 : YieldStressReductionFactorTopPos, RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);
      int side = 0; // left side governs
      if (fu[0] < fu[1])
      {
        side = 1; // right side governs
      }

      double fb = fc[side];
      // The governing side's stress sign decides whether the bolt resistance is reduced for the
      // joint length: only a flange in tension (fb >= 0) is.
      bool hasCompression = fb >= 0;

      // L is the splice length less the longitudinal edge distance, the distance to the beam edge
      // and half the gap, so 24 − 1.5 − 1.5 − 0.5/2 = 20.75.
      double L = TopSplicePlateLength - TopPlate.FlangeLongitEdgeDistance - TopPlate.FlangeDistanceToBeamEdge - m_member.Gap / 2;
      // The resistance is evaluated with each filler factor and the smaller is returned, so
      // whichever filler set reduces more governs.
      return Math.Min(m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, vn, phiFiller, L, hasCompression), m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, vn, phiDouble, L, hasCompression));
    }

    /// <summary>
    /// Applies the same bolt-count scaling as the positive total but records no equation. A lifted
    /// nullable multiply makes a null per-bolt value stay null here instead of becoming 0.
    /// </summary>
    private double? GetTotalTopFactoredBoltShearResistanceNeg()
    {
      if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        return TopBolts.Rows * TopBolts.Columns * GetTopFactoredBoltShearResistanceNeg();
      }
      return GetTopFactoredBoltShearResistanceNeg();
    }

    /// <summary>
    /// Built step for step like the positive method; only the flange stresses and yield-reduction
    /// factors switch to their negative-flexure variants.
    /// </summary>
    private double? GetTopFactoredBoltShearResistanceNeg()
    {
      double Aw1 = 0;
      if (TopOuterFillerPlateThickness > 0.0)
      {
        Aw1 = TopOuterFillerPlateThickness * TopOuterFillerPlateWidth;
      }

      double Aw2 = 0;
      if (TopOuterFillerPlateThicknessOS > 0.0)
      {
        Aw2 = TopOuterFillerPlateThicknessOS * TopOuterFillerPlateWidthOS;
      }


      double AIF = LeftBeam.tf * LeftBeam.BfTop;


      double AIFOS = RightBeam.tf * RightBeam.BfTop;

      double AS = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2.0 * TopInnerPlateThickness * TopInnerSplicePlateWidth;

      double an = Math.Min(AIF, AS);
      double af = Math.Min(AIFOS, AS);
      double rateioAw_Av = Math.Max(Aw1 / an, Aw2 / af); // razão Aw/Av

      double phiDouble = EqReductionFactorForShearResistance.Calc(rateioAw_Av);


      if (TopInnerFillerPlateThickness > 0.0)
      {
        Aw1 = TopInnerFillerPlateThickness * TopInnerFillerPlateWidth;
      }

      if (TopInnerFillerPlateThicknessOS > 0.0)
      {
        Aw2 = TopInnerFillerPlateThicknessOS * TopInnerFillerPlateWidthOS;
      }


      AS = TopOuterPlateThickness * TopOuterSplicePlateWidth + 2.0 * TopInnerPlateThickness * TopInnerSplicePlateWidth;

      an = Math.Min(AIF, AS);
      af = Math.Min(AIFOS, AS);
      rateioAw_Av = Math.Max(Aw1 / an, Aw2 / af); // razão Aw/Av

      double phiFiller = EqReductionFactorForShearResistance.Calc(rateioAw_Av);


      double numberOFBoltsShearPlanes = TopPlate.ConsiderInteriorPlate ? 2.0 : 1.0;

      double vn = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads, TopBolts.Grade, TopBolts.Diameter, numberOFBoltsShearPlanes);

      double[] fc = new double[2];

      double[] fu = new double[2];
      // Negative-flexure stresses are used, with YieldStressReductionFactorTopNeg applied only to
      // compressive values.
      fc[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, FlangePlateDesign.SideOfBeam.LeftSide);
      fu[0] = m_designCode.BendingStressAtFlangeRatio(fc[0], (fc[0] >= 0.0) ? 1.0 : YieldStressReductionFactorTopNeg, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);
      fc[1] = TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, FlangePlateDesign.SideOfBeam.RightSide);
      fu[1] = m_designCode.BendingStressAtFlangeRatio(fc[1], (fc[1] >= 0.0) ? 1.0 : YieldStressReductionFactorTopNeg, RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);
      int side = 0; // left side governs
      if (fu[0] < fu[1])
      {
        side = 1; // right side governs
      }

      double fb = fc[side];
      // Uses the same sign rule as the positive method: the flag is set when the governing stress
      // is zero or positive.
      bool hasCompression = fb >= 0;

      double L = TopSplicePlateLength - TopPlate.FlangeLongitEdgeDistance - TopPlate.FlangeDistanceToBeamEdge - m_member.Gap / 2;
      return Math.Min(m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, vn, phiFiller, L, hasCompression), m_designCode.BoltedConnectionFactoredResistance(TopBolts.Grade, vn, phiDouble, L, hasCompression));
    }

    /// <summary>
    /// Scales by the bottom bolt count for newer codes, treating a null per-bolt value as 0 and
    /// recording the equation when enabled.
    /// </summary>
    private double? GetTotalBottomFactoredBoltShearResistancePos()
    {
      if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        var bolts = GetBottomFactoredBoltShearResistancePos();
        double r = BottomBolts.Rows * BottomBolts.Columns * (bolts ?? 0);
        if (ConnectionDesignFramework.Design.ReferencesStorage.Enabled)
        {
          ConnectionDesignFramework.Design.ReferencesStorage.AddEquation(
            $"Total resistance = {this.BottomBolts.Rows} * {this.BottomBolts.Columns} * {(bolts ?? 0).FromDataType(DataType.None).ToSmartString()} = ~*B~{r.FromDataType(DataType.None).ToSmartString()}~*B~",
            "6.13.6.1.3b");
        }
        return r;
      }
      return GetBottomFactoredBoltShearResistancePos();
    }

    /// <summary>
    /// Built like the top version, but from the bottom fillers, the beams' bottom flange areas bt ×
    /// BfBot and the bottom splice plates.
    /// </summary>
    private double? GetBottomFactoredBoltShearResistancePos()
    {
      double Aw1 = 0;
      if (BottomOuterFillerPlateThickness > 0.0)
      {
        Aw1 = BottomOuterFillerPlateThickness * BottomOuterFillerPlateWidth;
      }

      double Aw2 = 0;
      if (BottomOuterFillerPlateThicknessOS > 0.0)
      {
        Aw2 = BottomOuterFillerPlateThicknessOS * BottomOuterFillerPlateWidthOS;
      }


      double AIF = LeftBeam.bt * LeftBeam.BfBot;


      double AIFOS = RightBeam.bt * RightBeam.BfBot;

      double AS = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2.0 * BottomInnerPlateThickness * BottomInnerSplicePlateWidth;

      double an = Math.Min(AIF, AS);
      double af = Math.Min(AIFOS, AS);
      double rateioAw_Av = Math.Max(Aw1 / an, Aw2 / af); // razão Aw/Av

      double phiDouble = EqReductionFactorForShearResistance.Calc(rateioAw_Av);

      // Aw1 is cleared before the inner filler check, so an absent inner filler on the left side
      // contributes zero to the second ratio.
      Aw1 = 0;
      if (BottomInnerFillerPlateThickness > 0.0)
      {
        Aw1 = BottomInnerFillerPlateThickness * BottomInnerFillerPlateWidth;
      }

      if (BottomInnerFillerPlateThicknessOS > 0.0)
      {
        Aw2 = BottomInnerFillerPlateThicknessOS * BottomInnerFillerPlateWidthOS;
      }

      AS = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2.0 * BottomInnerPlateThickness * BottomInnerSplicePlateWidth;

      an = Math.Min(AIF, AS);
      af = Math.Min(AIFOS, AS);
      rateioAw_Av = Math.Max(Aw1 / an, Aw2 / af); // razão Aw/Av

      double phiFiller = EqReductionFactorForShearResistance.Calc(rateioAw_Av);

      double numberOFBoltsShearPlanes = BottomPlate.ConsiderInteriorPlate ? 2.0 : 1.0;

      double vn = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads, BottomBolts.Grade, BottomBolts.Diameter, numberOFBoltsShearPlanes);

      double[] fc = new double[2];

      double[] fu = new double[2];
      // The bottom-flange stress ratios pick the governing side, and ties stay on the left.
      fc[0] = BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, FlangePlateDesign.SideOfBeam.LeftSide);
      fu[0] = m_designCode.BendingStressAtFlangeRatio(fc[0], (fc[0] >= 0.0) ? 1.0 : YieldStressReductionFactorBottomPos, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);
      fc[1] = BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, FlangePlateDesign.SideOfBeam.RightSide);
      fu[1] = m_designCode.BendingStressAtFlangeRatio(fc[1], (fc[1] >= 0.0) ? 1.0 : YieldStressReductionFactorBottomPos, RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);
      int side = 0; // left side governs
      if (fu[0] < fu[1])
      {
        side = 1; // right side governs
      }

      double fb = fc[side];
      bool hasCompression = fb >= 0;

      // This is the bottom plate's joint length, derived the same way as for the top plate.
      double L = BottomSplicePlateLength - BottomPlate.FlangeLongitEdgeDistance - BottomPlate.FlangeDistanceToBeamEdge - m_member.Gap / 2;
      // The filler factors appear in the reverse order from the top methods; Math.Min makes that
      // order irrelevant to the result.
      return Math.Min(m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, vn, phiDouble, L, hasCompression), m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, vn, phiFiller, L, hasCompression));
    }

    /// <summary>
    /// Newer codes scale by the bottom bolt count, record the equation when ReferencesStorage is
    /// enabled, and count a null per-bolt value as 0.
    /// </summary>
    private double? GetTotalBottomFactoredBoltShearResistanceNeg()
    {
      if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
      {
        var bolts = GetBottomFactoredBoltShearResistanceNeg();
        double r = BottomBolts.Rows * BottomBolts.Columns * (bolts ?? 0);
        if (ConnectionDesignFramework.Design.ReferencesStorage.Enabled)
        {
          ConnectionDesignFramework.Design.ReferencesStorage.AddEquation(
            $"Total resistance = {this.BottomBolts.Rows} * {this.BottomBolts.Columns} * {(bolts ?? 0).FromDataType(DataType.None).ToSmartString()} = ~*B~{r.FromDataType(DataType.None).ToSmartString()}~*B~",
            "6.13.6.1.3b");
        }
        return r;
      }
      // Older codes return the per-bolt bottom resistance unchanged.
      return GetBottomFactoredBoltShearResistanceNeg();
    }
  }
}
