/*
 * Computes the resistances of a bolted flange splice, one plate at a time. These cover compressive
 * yielding of the bottom splice plates, net-section capacity of the inner and outer splice plates,
 * allowable net areas, a net-section check of the girder flange itself, and block shear rupture of
 * each splice plate. Each method fixes the top or bottom flange and the inner, outer or flange
 * plate, and returns null when a sign test from GetNatureOfAxialForce or
 * FactoredFlangeBendingStresses rejects that bending sense, so null means the check was skipped
 * rather than zero. For AASHTO_10_LRFD and later, many results are an area times a factored
 * stress, while earlier codes return the factored stress alone. Block shear is computed by one
 * helper per plate, which the Pos, Neg and allowable-stress wrappers call after applying their own
 * gate.
 */
using System.Linq;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Compressive yielding resistance of the outer bottom splice plate under negative flexure.
        /// Unlike the net-section methods, which skip when the gate is false, this returns null
        /// when GetNatureOfAxialForce for the left bottom flange (negative flag) returns true.
        /// </summary>
        private double? GetBottomOuterSplicePlateCompYieldingCapacityNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce) return null;
            // For AASHTO_10_LRFD and later, the outer plate's gross area multiplies the factored
            // compressive yielding stress. Earlier codes return only the stress. The composite
            // flag from the negative-flexure bottom forces is passed into the stress, so the
            // result depends on whether the live-load combination treats the section as composite.
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer)*
                  m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate,
                      BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination)
                : m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynOuterPlate,
                    BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
        }

        /// <summary>
        /// Inner-plate counterpart of the outer bottom compression check: it uses the inner plate's
        /// gross area and fynInnerPlate, with the same gate and composite flag, so both plates are
        /// judged for the same load case.
        /// </summary>
        private double? GetBottomInnerSplicePlateCompYieldingCapacityNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce) return null;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner)*
                  m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate,
                      BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination)
                : m_designCode.FactoredCompressiveFlexureYeidingStress(BottomPlate.fynInnerPlate,
                    BottomDesignForcesNegFlexure.IsSectionCompositeInLLCombination);
        }

        private double? GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            // Starting at true means that under AASHTO_10_LRFD and later the gate is never
            // consulted and the check always runs. Only earlier codes ask GetNatureOfAxialForce
            // with the positive flag.
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            // The effective area is the smaller of 85% of the gross area and the computed net
            // area. For example, gross 10 and net 8.8 give min(8.5, 8.8) = 8.5, which is
            // multiplied by the factored stress built from funOuterPlate, the member's hole
            // reduction factor and a fixed 1.0.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD)
                return
                    System.Math.Min(0.85*PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer),
                        GetNetSectionOuterTopPlate())*
                    m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate,
                        m_member.Parameters.HoleReductionFactor, 1.0);
            // Earlier codes return the factored net-section stress with no area applied.
            return m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate,
                m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Negative-flexure counterpart of the outer top check. The gate is evaluated for every
        /// code, and under LRFD the full net area is used without the 0.85-gross cap of the
        /// positive case.
        /// </summary>
        private double? GetTopOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? GetNetSectionOuterTopPlate()*
                  m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate,
                      m_member.Parameters.HoleReductionFactor, 1.0)
                : m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funOuterPlate,
                    m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Bottom outer plate in positive flexure. It mirrors the top outer check but uses the
        /// bottom flange's plate strength and net section, and the gate runs only for codes before
        /// AASHTO_10_LRFD.
        /// </summary>
        private double? GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            // The gross-based term governs whenever 0.85 times the gross area is below the net
            // area, for example gross 12 and net 10.5 give 10.2; otherwise the net area itself is
            // used.
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? System.Math.Min(0.85*PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer),
                      GetNetSectionOuterBottomPlate())*
                  m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate,
                      m_member.Parameters.HoleReductionFactor, 1.0)
                : m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate,
                    m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Negative-flexure bottom outer plate: null when the gate is false, otherwise the full net
        /// area times the factored net-section stress under LRFD.
        /// </summary>
        private double? GetBottomOuterSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? GetNetSectionOuterBottomPlate()*
                  m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate,
                      m_member.Parameters.HoleReductionFactor, 1.0)
                : m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funOuterPlate,
                    m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Top inner plate in positive flexure, using funInnerPlate and the inner plate's own net
        /// section. As with the other positive cases, LRFD skips the gate.
        /// </summary>
        private double? GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? System.Math.Min(0.85*PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner),
                      GetNetSectionInnerTopPlate())*
                  m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate,
                      m_member.Parameters.HoleReductionFactor, 1.0)
                : m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate,
                    m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Negative-flexure top inner plate: the gate is always evaluated, and LRFD uses the
        /// uncapped inner net area.
        /// </summary>
        private double? GetTopInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? GetNetSectionInnerTopPlate()*
                  m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate,
                      m_member.Parameters.HoleReductionFactor, 1.0)
                : m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(TopPlate.funInnerPlate,
                    m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Bottom inner plate in positive flexure, with the 0.85-gross cap applied under LRFD and
        /// the sign gate only for earlier codes.
        /// </summary>
        private double? GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionPos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? System.Math.Min(0.85*PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner),
                      GetNetSectionInnerBottomPlate())*
                  m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate,
                      m_member.Parameters.HoleReductionFactor, 1.0)
                : m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate,
                    m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Negative-flexure bottom inner plate, built like the other negative cases from the inner
        /// bottom net section and funInnerPlate.
        /// </summary>
        private double? GetBottomInnerSplicePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? GetNetSectionInnerBottomPlate()*
                  m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate,
                      m_member.Parameters.HoleReductionFactor, 1.0)
                : m_designCode.FactoredTensileFlexureYeidingStressOnNetSection(BottomPlate.funInnerPlate,
                    m_member.Parameters.HoleReductionFactor, 1.0);
        }

        /// <summary>
        /// Allowable net area of the inner top plate in positive flexure, obtained by passing the
        /// plate's gross area to EqNetToGrossArea.Calc.
        /// </summary>
        private double? GetAllowableNetAreaInnerTopPlatePos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            // Both branches call the same expression, so the design code only decides whether the
            // sign gate runs, not the value returned.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner));
        }

        /// <summary>
        /// Outer top plate version of the allowable net area, computed from the outer plate's gross
        /// area.
        /// </summary>
        private double? GetAllowableNetAreaOuterTopPlatePos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
        }

        /// <summary>
        /// Inner bottom plate version, gated with the bottom flange's positive-flexure test before
        /// AASHTO_10_LRFD.
        /// </summary>
        private double? GetAllowableNetAreaInnerBottomPlatePos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
        }

        /// <summary>
        /// Outer bottom plate version; the LRFD and earlier branches return the same value.
        /// </summary>
        private double? GetAllowableNetAreaOuterBottomPlatePos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
        }

        /// <summary>
        /// Negative-flexure allowable net areas always evaluate the gate, whatever the design code,
        /// before calling EqNetToGrossArea.Calc.
        /// </summary>
        private double? GetAllowableNetAreaInnerTopPlateNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner));
        }

        /// <summary>
        /// Outer top plate in negative flexure; returns null when the top-flange gate is false.
        /// </summary>
        private double? GetAllowableNetAreaOuterTopPlateNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer));
        }

        /// <summary>
        /// Inner bottom plate in negative flexure, from the inner plate's gross area.
        /// </summary>
        private double? GetAllowableNetAreaInnerBottomPlateNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner));
        }

        /// <summary>
        /// Outer bottom plate in negative flexure, the last of the allowable net area variants.
        /// </summary>
        private double? GetAllowableNetAreaOuterBottomPlateNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD) return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
            return EqNetToGrossArea.Calc(PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer));
        }

        //Flange Plates Check:
        private double? GetTopFlangePlateYieldingCapacityFractureOnNetSectionPos()
        {
            // Net-section check of the girder's top flange itself (PlateLocation.Flange) in
            // positive flexure. Under AASHTO_10_LRFD and later the stress test is skipped. Earlier
            // codes return null when the left beam's factored top-flange bending stress is
            // negative, and a stress of exactly zero still passes.
            var flangeBendingStress = 0.0;
            var positiveFlangeBendingStressAcceptable = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
            {
                flangeBendingStress = FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftTopFlange, true);
                positiveFlangeBendingStressAcceptable = flangeBendingStress >= 0.0;
            }
            if (positiveFlangeBendingStressAcceptable == false) return null;
            // Gross and net flange areas feed EqNetToGrossFlangeArea.Calc along with the ultimate
            // strength from LeftBeam.funPGTop and the yield strength from m_member.fynPGTop, which
            // come from two different objects.
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var plateNetArea = PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var funPG = LeftBeam.funPGTop;
            var fynPG = m_member.fynPGTop;
            // LRFD multiplies the Calc result by the net area; earlier codes return the Calc
            // result alone.
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? plateNetArea*
                  EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG)
                : EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG);
        }

        private double? GetTopFlangePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            // For negative flexure the bending stress is always computed with the negative flag,
            // and any value below zero makes the check return null for every design code.
            var memberFlangeBendingStress = FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftTopFlange, false);
            var memberFlangeBendingStressAcceptable = memberFlangeBendingStress >= 0.0;
            if (memberFlangeBendingStressAcceptable == false) return null;
            // Area and strength inputs match the positive case, so both senses yield the same
            // number whenever their gates pass.
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var plateNetArea = PlateNetArea(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            var funPG = LeftBeam.funPGTop;
            var fynPG = m_member.fynPGTop;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? plateNetArea*
                  EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG)
                : EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG);
        }

        private double? GetBottomFlangePlateYieldingCapacityFractureOnNetSectionPos()
        {
            // Bottom flange in positive flexure: the same pattern as the top flange, with the sign
            // test running only before AASHTO_10_LRFD.
            var flangeBendingStress = 0.0;
            var positiveFlangeBendingStressAcceptable = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
            {
                flangeBendingStress = FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftBottomFlange, true);
                positiveFlangeBendingStressAcceptable = flangeBendingStress >= 0.0;
            }
            if (positiveFlangeBendingStressAcceptable == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var plateNetArea = PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            // Bottom-flange strengths come from LeftBeam.funPGBot and m_member.fynPGBot.
            var funPG = LeftBeam.funPGBot;
            var fynPG = m_member.fynPGBot;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? plateNetArea*
                  EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG)
                : EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG);
        }

        private double? GetBottomFlangePlateYieldingCapacityFractureOnNetSectionNeg()
        {
            // Negative-flexure bottom flange: a negative factored stress returns null; zero or
            // positive values go on to the area calculation.
            var flangeBendingStress = FactoredFlangeBendingStresses(LeftBeam, FlangeLocation.LeftBottomFlange, false);
            var acceptability = flangeBendingStress >= 0.0;
            if (acceptability == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var plateNetArea = PlateNetArea(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            var funPG = LeftBeam.funPGBot;
            var fynPG = m_member.fynPGBot;
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? plateNetArea*
                  EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG)
                : EqNetToGrossFlangeArea.Calc(plateNetArea, plateGrossArea, funPG, fynPG);
        }

        private double GetTopInnerSplicePlateBlockShearRuptureCapacity()
        {
            // Tension path area of the inner top plate: twice the thickness times (transverse edge
            // distance + (rows/2 - 1) spacings - (rows/2 - 0.5) holes). For example, 4 rows, edge
            // 1.5, spacing 3, hole 0.9375 and thickness 0.5 give 1.0*(1.5 + 3 - 1.40625) =
            // 3.09375. With 3 rows the terms become 0.5 spacing and 1.0 hole.
            var tensilePath = 2.0*TopInnerPlateThickness*(TopPlate.FlangeTransvEdgeDistance +
                                                          (TopBoltsRows/2.0 - 1.0)*TopBolts.TransverseSpacing -
                                                          (TopBoltsRows/2.0 - 0.5)*
                                                          GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange,
                                                              PlateLocation.Inner));
            // Net shear path: longitudinal edge distance plus (cols - 1) spacings minus (cols -
            // 0.5) holes, doubled and scaled by thickness. With 3 columns, edge 1.5, spacing 3 and
            // the same hole and thickness, this gives 7.5 - 2.34375 = 5.15625.
            var shearPath = 2.0*TopInnerPlateThickness*(TopPlate.FlangeLongitEdgeDistance +
                                                        (TopBoltsCols - 1)*TopBolts.LongitudinalSpacing -
                                                        (TopBoltsCols - 0.5)*
                                                        GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange,
                                                            PlateLocation.Inner));
            // The same longitudinal length without hole deductions (7.5 in the example) is passed
            // as the final argument alongside the net shear and tension areas.
            var clearedSectionLength = 2.0*TopInnerPlateThickness*
                                       (TopPlate.FlangeLongitEdgeDistance + (TopBoltsCols - 1)*TopBolts.LongitudinalSpacing);
            // Both branches make the identical call, so the design code does not change the block
            // shear value here.
            return m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD
                ? m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                    TopPlate.funInnerPlate, shearPath, tensilePath, TopPlate.fynInnerPlate, clearedSectionLength)
                : m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                    TopPlate.funInnerPlate, shearPath, tensilePath, TopPlate.fynInnerPlate, clearedSectionLength);
        }

        /// <summary>
        /// Positive-flexure wrapper: the gate runs only before AASHTO_10_LRFD, otherwise the shared
        /// capacity is returned directly.
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            return GetTopInnerSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Allowable stress is the block shear capacity divided by the inner plate's gross area.
        /// Unlike the capacity wrapper, the gate runs for every code. A gross area of zero or less
        /// returns null instead of dividing by zero or producing a negative stress.
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
            return plateGrossArea <= 0.0 ? null : GetTopInnerSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

        /// <summary>
        /// Negative-flexure wrapper: the gate is always evaluated before returning the shared inner
        /// top capacity.
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            return GetTopInnerSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Negative-flexure allowable stress, with the same non-positive gross area guard as the
        /// positive case.
        /// </summary>
        private double? GetTopInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
            return plateGrossArea <= 0.0 ? null : GetTopInnerSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

        private double GetBottomInnerSplicePlateBlockShearRuptureCapacity()
        {
            // Bottom inner plate tension path, using the bottom bolt pattern and the inner hole
            // diameter. For example, 6 rows give (3 - 1) = 2 spacings and 2.5 hole deductions.
            var tensilePath = 2.0*BottomInnerPlateThickness*(BottomPlate.FlangeTransvEdgeDistance +
                                                          (BottomBoltsRows/2.0 - 1.0)*BottomBolts.TransverseSpacing -
                                                          (BottomBoltsRows/2.0 - 0.5)*
                                                          GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange,
                                                              PlateLocation.Inner));
            // Shear path for the bottom inner plate, deducting half a hole for the end bolt as on
            // the top plate.
            var shearPath = 2.0*BottomInnerPlateThickness*(BottomPlate.FlangeLongitEdgeDistance +
                                                        (BottomBoltsCols - 1)*BottomBolts.LongitudinalSpacing -
                                                        (BottomBoltsCols - 0.5)*
                                                        GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange,
                                                            PlateLocation.Inner));
            // Gross longitudinal length times twice the bottom inner thickness, with no hole
            // deductions.
            var clearedSectionLength = 2.0*BottomInnerPlateThickness*
                                       (BottomPlate.FlangeLongitEdgeDistance + (BottomBoltsCols - 1)*BottomBolts.LongitudinalSpacing);
            // The LRFD and earlier branches pass identical arguments to
            // FactoredBlockShearResistance.
            return m_designCode.DesignCode() >=  AASHTODesignCode.AASHTO_10_LRFD
                ? m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                    BottomPlate.funInnerPlate, shearPath, tensilePath, BottomPlate.fynInnerPlate, clearedSectionLength)
                : m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                    BottomPlate.funInnerPlate, shearPath, tensilePath, BottomPlate.fynInnerPlate, clearedSectionLength);
        }

        /// <summary>
        /// Positive-flexure bottom inner wrapper, gated only for codes before AASHTO_10_LRFD.
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureCapacityPos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            return GetBottomInnerSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Capacity per unit gross area of the bottom inner plate, gated for every code and null on
        /// a non-positive gross area.
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureAllowableStressPos()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
            return plateGrossArea <= 0.0
                ? null
                : GetBottomInnerSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

        /// <summary>
        /// Negative-flexure bottom inner wrapper; the gate always runs.
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureCapacityNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            return GetBottomInnerSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Negative-flexure allowable stress for the bottom inner plate.
        /// </summary>
        private double? GetBottomInnerSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
            return plateGrossArea <= 0.0 ? null : GetBottomInnerSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

        private double GetTopOuterSplicePlateBlockShearRuptureCapacity()
        {
            // Outer top plate tension path, built like the inner one but with the outer thickness
            // and the outer plate's hole diameter, so the two plates can differ when their
            // thickness or holes differ.
            var tensilePath = 2.0 * TopOuterPlateThickness * (TopPlate.FlangeTransvEdgeDistance +
                                                         (TopBoltsRows / 2.0 - 1.0) * TopBolts.TransverseSpacing -
                                                         (TopBoltsRows / 2.0 - 0.5) *
                                                         GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange,
                                                             PlateLocation.Outer));
            // Shear path of the outer top plate, with (cols - 0.5) hole deductions.
            var shearPath = 2.0 * TopOuterPlateThickness * (TopPlate.FlangeLongitEdgeDistance +
                                                       (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing -
                                                       (TopBoltsCols - 0.5) *
                                                       GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange,
                                                           PlateLocation.Outer));
            // Gross longitudinal length for the outer top plate, scaled by twice its thickness.
            var clearedSectionLength = 2.0 * TopOuterPlateThickness *
                                       (TopPlate.FlangeLongitEdgeDistance + (TopBoltsCols - 1) * TopBolts.LongitudinalSpacing);
            // This calls FactoredBlockShearResistance directly, with no design-code branch, using
            // the outer plate's ultimate and yield strengths.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor, TopPlate.funOuterPlate,
                shearPath, tensilePath, TopPlate.fynOuterPlate, clearedSectionLength);
        }

        /// <summary>
        /// Positive-flexure outer top wrapper, gated only before AASHTO_10_LRFD.
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            return GetTopOuterSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Outer top allowable stress, the capacity divided by the outer gross area, gated for
        /// every code.
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, true);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
            return plateGrossArea <= 0.0 ? null : GetTopOuterSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

        /// <summary>
        /// Negative-flexure outer top wrapper.
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            return GetTopOuterSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Negative-flexure outer top allowable stress, null when the gross area is not positive.
        /// </summary>
        private double? GetTopOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftTopFlange, false);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
            return plateGrossArea <= 0.0 ? null : GetTopOuterSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

        private double GetBottomOuterSplicePlateBlockShearRuptureCapacity()
        {
            // Outer bottom plate tension path, from the bottom bolt rows, transverse spacing and
            // the outer hole diameter.
            var tensilePath = 2.0 * BottomOuterPlateThickness * (BottomPlate.FlangeTransvEdgeDistance +
                                                        (BottomBoltsRows / 2.0 - 1.0) * BottomBolts.TransverseSpacing -
                                                        (BottomBoltsRows / 2.0 - 0.5) *
                                                        GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange,
                                                            PlateLocation.Outer));
            // Outer bottom shear path, from the bottom columns and longitudinal spacing.
            var shearPath = 2.0 * BottomOuterPlateThickness * (BottomPlate.FlangeLongitEdgeDistance +
                                                      (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing -
                                                      (BottomBoltsCols - 0.5) *
                                                      GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange,
                                                          PlateLocation.Outer));
            // Gross longitudinal length of the outer bottom plate, with no holes removed.
            var clearedSectionLength = 2.0 * BottomOuterPlateThickness *
                                       (BottomPlate.FlangeLongitEdgeDistance + (BottomBoltsCols - 1) * BottomBolts.LongitudinalSpacing);
            // Direct call without a design-code branch, using the bottom outer plate's strengths.
            return m_designCode.FactoredBlockShearResistance(m_member.Parameters.HoleReductionFactor,
                BottomPlate.funOuterPlate, shearPath, tensilePath, BottomPlate.fynOuterPlate, clearedSectionLength);
        }

        /// <summary>
        /// Positive-flexure outer bottom wrapper, gated only for earlier codes.
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureCapacityPos()
        {
            var natureOfAxialForce = true;
            if (m_designCode.DesignCode() < AASHTODesignCode.AASHTO_10_LRFD)
                natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            return GetBottomOuterSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Outer bottom allowable stress, always gated and guarded against a non-positive gross
        /// area.
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureAllowableStressPos()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, true);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
            return plateGrossArea <= 0.0 ? null : GetBottomOuterSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

        /// <summary>
        /// Negative-flexure outer bottom wrapper.
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureCapacityNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            return GetBottomOuterSplicePlateBlockShearRuptureCapacity();
        }

        /// <summary>
        /// Negative-flexure outer bottom allowable stress, the last block shear variant, built like
        /// the other allowable-stress methods.
        /// </summary>
        private double? GetBottomOuterSplicePlateBlockShearRuptureAllowableStressNeg()
        {
            var natureOfAxialForce = GetNatureOfAxialForce(FlangeLocation.LeftBottomFlange, false);
            if (natureOfAxialForce == false) return null;
            var plateGrossArea = PlateGrossArea(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
            return plateGrossArea <= 0.0 ? null : GetBottomOuterSplicePlateBlockShearRuptureCapacity() / plateGrossArea;
        }

    }
}
