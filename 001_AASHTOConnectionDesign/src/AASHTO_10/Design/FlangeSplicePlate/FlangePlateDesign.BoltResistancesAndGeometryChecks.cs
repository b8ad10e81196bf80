/*
 * Computes bolt resistances and geometry limit checks for a bolted flange splice with outer and
 * inner splice plates at the top and bottom flanges. Each method reads bolt, plate and beam
 * properties from the class's shared members (TopPlate, BottomBolts, LeftBeam, RightBeam, m_member
 * and similar) and hands each code formula to m_designCode. The results are then combined, either
 * by taking the governing minimum or by summing per-bolt bearing values over rows and columns. The
 * check methods pair a measured dimension or count with its lower limit, and with an upper limit
 * where one is given, in SmallDimensionCheckConstrains or IntegerCheckConstrains objects.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    partial class FlangePlateDesign : IDesignReport
    {
        #region Our Logic

        #region Bolt Related

        #region Bolt Shear

        //negative moment
        //bottom bolts shear calc
        private double? GetBottomFactoredBoltShearResistanceNeg()
        {
            // Af1 and Af2 stay zero unless a filler of positive thickness is present, so a missing
            // filler adds nothing to the ratio below.
            double Af1 = 0, Af2 = 0;
            if (BottomOuterFillerPlateThickness > 0)
                Af1 = BottomOuterFillerPlateThickness * BottomOuterFillerPlateWidth;
            if (BottomOuterFillerPlateThicknessOS > 0)
                Af2 = BottomOuterFillerPlateThicknessOS * BottomOuterFillerPlateWidthOS;

            // tb and tb1 are the bottom flange areas (thickness times width) of the left and right
            // beams.
            double tb, tb1;
            
                tb = LeftBeam.bt * LeftBeam.BfBot;

                tb1 = RightBeam.bt * RightBeam.BfBot;
            // P1 is the outer plate area plus twice the inner plate area, e.g. 0.5*12 +
            // 2*0.625*5.5 = 12.875.
            var P1 = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2 * BottomInnerPlateThickness * BottomInnerSplicePlateWidth;

            // Each filler is divided by the smaller of its beam's flange area and the plate area,
            // e.g. min(12, 12.875) = 12.
            double tby1 = Math.Min(tb, P1), tby2 = Math.Min(tb1, P1);
            // The larger of the two side ratios governs, e.g. a 0.5 x 12 filler on one side only
            // gives max(6/12, 0/12) = 0.5. A zero denominator would give infinity or NaN here.
            var Rb1 = Math.Max(Af1 / tby1, Af2 / tby2);
            // eta1 is the reduction factor for the outer fillers; the same steps are repeated
            // below for the inner fillers to get eta2.
            var eta1 = EqReductionFactorForShearResistance.Calc(Rb1);

            // The accumulators are reset so the inner filler ratio does not carry over outer
            // filler areas when an inner filler is absent.
            Af1 = 0;
            Af2 = 0;
            if (BottomInnerFillerPlateThickness > 0)
                Af1 = BottomInnerFillerPlateThickness * BottomInnerFillerPlateWidth;
            if (BottomInnerFillerPlateThicknessOS > 0)
                Af2 = BottomInnerFillerPlateThicknessOS * BottomInnerFillerPlateWidthOS;

            // This expression is the same as the first P1, so tby1 and tby2 come out unchanged;
            // only the filler areas differ between the two passes.
            P1 = BottomOuterPlateThickness * BottomOuterSplicePlateWidth + 2 * BottomInnerPlateThickness * BottomInnerSplicePlateWidth;

            tby1 = Math.Min(tb, P1);
            tby2 = Math.Min(tb1, P1);

            Rb1 = Math.Max(Af1 / tby1, Af2 / tby2);

            var eta2 = EqReductionFactorForShearResistance.Calc(Rb1);

            // Vd is 2 when the interior plate is considered and 1 otherwise, and it is passed to
            // the nominal resistance call together with the grade and diameter.
            double Vd, Vs;
            
                Vd = BottomPlate.ConsiderInteriorPlate ? 2 : 1;

                // Vs is computed once and reused for both eta cases. The first argument is the
                // negation of IncludeThreads.
                Vs = m_designCode.BoltedConnectionNominalResistance(!m_member.Parameters.IncludeThreads, BottomBolts.Grade, BottomBolts.Diameter, Vd);
            // P holds the bottom flange bending stress of the left beam in slot 0 and of the right
            // beam in slot 1; yfs holds the matching stress ratios.
            var P = new double[2];
            var yfs = new double[2];
            P[0] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
            // The yield stress reduction factor is applied only to a negative stress; a stress of
            // zero or more uses 1.0. The plate-girder bottom yield stress replaces fyn when the
            // beam is a plate girder section.
            yfs[0] = m_designCode.BendingStressAtFlangeRatio(P[0], P[0] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);

            P[1] = BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
            yfs[1] = m_designCode.BendingStressAtFlangeRatio(P[1], P[1] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);

            // The beam with the larger stress ratio supplies the governing stress; on a tie the
            // left beam (index 0) is kept.
            int index = 0;
            var yf = yfs[0];
            if (yf < yfs[1])
                index = 1;

            var val = P[index];
            // negFlexure is true for a governing stress of zero or more and false for a negative
            // one.
            var negFlexure = val >= 0 ? true : false;

            // LoadInp is the length from the plate end to the gap centre, less both edge
            // distances, e.g. 24 - 1.5 - 1.5 - 0.5/2 = 20.75.
            var LoadInp = BottomSplicePlateLength - BottomPlate.FlangeLongitEdgeDistance - BottomPlate.FlangeDistanceToBeamEdge - (m_member.Gap / 2);
            // The smaller factored resistance wins, so the more severe of the outer and inner
            // filler reductions governs.
            return Math.Min(
                m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, Vs, eta1, LoadInp, negFlexure), 
                m_designCode.BoltedConnectionFactoredResistance(BottomBolts.Grade, Vs, eta2, LoadInp, negFlexure));
        }

        #endregion Bolt Shear

        #region Bolt on Splice Plate

        //Nominal Bearing shear resistance at bolt holes 6.13.2.9-1
        private double? GetTopFactoredBoltBearingOnSplicePlateResistance()
        {
            // lc is the clear distance from the nearer plate edge to the hole, e.g. min(1.5, 1.75)
            // - 0.5*0.9375 = 1.03125. The left top flange hole diameter is used for the whole top
            // splice.
            var lc = Math.Min(TopPlate.FlangeLongitEdgeDistance, TopPlate.FlangeTransvEdgeDistance) - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            // The outer and inner plates use the same lc but their own thickness and tensile
            // strength.
            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, TopOuterPlateThickness, TopPlate.funOuterPlate);           
            var Rni = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, TopInnerPlateThickness, TopPlate.funInnerPlate);

            var Nro = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            var Nri = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rni);

            // The weaker of the two plates governs bearing at one bolt.
            return Math.Min(Nro, Nri);
        }

        //Nominal Bearing shear resistance at bolt holes 6.13.2.9-1
        private double? GetBottomFactoredBoltBearingOnSplicePlateResistance()
        {
            // This mirrors the top version, using the bottom edge distances and the left bottom
            // flange hole diameter.
            var lc = Math.Min(BottomPlate.FlangeLongitEdgeDistance, BottomPlate.FlangeTransvEdgeDistance) - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            // The variable names here are crossed relative to the top method: Rno takes the inner
            // plate and Rni the outer. Since only the minimum is returned, the result does not
            // depend on the names.
            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, BottomInnerPlateThickness, BottomPlate.funInnerPlate);
            var Rni = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, BottomOuterPlateThickness, BottomPlate.funOuterPlate);

            var Nro = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            var Nri = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rni);

            return Math.Min(Nro, Nri);
        }
        #endregion Bolt on Splice Plate

        #region Bolt on Flange Plate

        //Nominal Bearing shear resistance at bolt holes
        private double? GetTopFactoredBoltBearingOnFlangePlateResistance()
        {
            // On the beam flange, the edge distance that counts is the distance to the beam end
            // rather than the plate's longitudinal edge, taken against the transverse edge
            // distance.
            var lc = Math.Min(TopPlate.FlangeDistanceToBeamEdge, TopPlate.FlangeTransvEdgeDistance) -
                0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);

            // The flange thickness and tensile strength come from m_member, and the top
            // plate-girder value is used when the member is a plate girder section.
            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, m_member.tf, m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun);
            return m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
        }

        //Nominal Bearing shear resistance at bolt holes
        private double? GetBottomFactoredBoltBearingOnFlangePlateResistance()
        {
            // This is the bottom counterpart and uses m_member.bt as the thickness.
            var lc = Math.Min(BottomPlate.FlangeDistanceToBeamEdge, BottomPlate.FlangeTransvEdgeDistance) - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, m_member.bt, m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun);
            return m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
        }


        //get tho total bearing resistance on outer plates
        private double? GetTotalFactoredBearResistanceOnTopOuterPlates()
        {
            // This wrapper only forwards to the top outer plate total so the calculation has two
            // entry names.
            return GetTopTotalFactoredBearResistanceOnOuterPlates();
        }

        //get tho total bearing resistance on outer plates
        private double? GetTotalFactoredBearResistanceOnBottomOuterPlates()
        {
            // This wrapper only forwards to the bottom outer plate total.
            return GetBottomTotalFactoredBearResistanceOnOuterPlates();
        }
        //get tho total bearing resistance on outer plates
        private double? GetTopTotalFactoredBearResistanceOnOuterPlates()
        {
            // The bolt nearest the plate end has a clear distance measured from the longitudinal
            // edge minus half a hole.
            var lc = TopPlate.FlangeLongitEdgeDistance -
                0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, TopOuterPlateThickness, TopPlate.funOuterPlate);
            double Pno0 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            {
                // Each interior bolt in a row has a clear distance equal to the spacing minus one
                // full hole, since half a hole is lost on each side.
                lc = TopBolts.LongitudinalSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Outer);
                var Rni = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, TopOuterPlateThickness, TopPlate.funOuterPlate);
                var Pno1 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rni);
                // The row total is one end bolt plus (Columns - 1) interior bolts, multiplied by
                // the number of rows, e.g. (40 + 60*2)*4 = 640 for 3 columns and 4 rows. With one
                // column, only the end bolt value times Rows remains.
                return (Pno0 + (Pno1 * (TopBolts.Columns - 1))) * TopBolts.Rows;
            }
        }

        //get tho total bearing resistance on outer plates
        private double? GetBottomTotalFactoredBearResistanceOnOuterPlates()
        {
            // This is the bottom outer plate version of the same end-bolt-plus-interior-bolts sum.
            var lc = BottomPlate.FlangeLongitEdgeDistance - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, BottomOuterPlateThickness, BottomPlate.funOuterPlate);
            double Pno0 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            {
                lc = BottomBolts.LongitudinalSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Outer);
                var Rni = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, BottomOuterPlateThickness, BottomPlate.funOuterPlate);
                var Pno1 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rni);
                // The result is the sum over every bolt on one side of the splice, using the
                // bottom bolt pattern's rows and columns.
                return (Pno0 + (Pno1 * (BottomBolts.Columns - 1))) * BottomBolts.Rows;
            }
        }
        //get the total bearing resistance on inner plates
        private double? GetTotalFactoredBearResistanceOnTopInnerPlates()
        {
            // This wrapper only forwards to the top inner plate total.
            return GetTopTotalFactoredBearResistanceOnInnerPlates();
        }

        //get the total bearing resistance on inner plates
        private double? GetTotalFactoredBearResistanceOnBottomInnerPlates()
        {
            // This wrapper only forwards to the bottom inner plate total.
            return GetBottomTotalFactoredBearResistanceOnInnerPlates();
        }
        //get the total bearing resistance on inner plates
        private double? GetTopTotalFactoredBearResistanceOnInnerPlates()
        {
            // Inner plate totals use the inner hole diameter, thickness and strength; the
            // distances and the summing are the same as for the outer plate.
            var lc = TopPlate.FlangeLongitEdgeDistance - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, TopInnerPlateThickness, TopPlate.funInnerPlate);
            var Pno0 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            {
                lc = TopBolts.LongitudinalSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Inner);
                Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, TopInnerPlateThickness, TopPlate.funInnerPlate);
                var Pno1 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
                // The result is the end bolt plus the interior bolts in each row, times the rows,
                // as in the outer plate total.
                return (Pno0 + (Pno1 * (TopBolts.Columns - 1))) * TopBolts.Rows;
            }
        }

        //get the total bearing resistance on inner plates
        private double? GetBottomTotalFactoredBearResistanceOnInnerPlates()
        {
            // This is the bottom inner plate version, with bottom bolt diameter, spacing and inner
            // plate properties.
            var lc = BottomPlate.FlangeLongitEdgeDistance - 0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
            var Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, BottomInnerPlateThickness, BottomPlate.funInnerPlate);
            var Pno0 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            {
                lc = BottomBolts.LongitudinalSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Inner);
                Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, BottomInnerPlateThickness, BottomPlate.funInnerPlate);
                var Pno1 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
                return (Pno0 + (Pno1 * (BottomBolts.Columns - 1))) * BottomBolts.Rows;
            }
        }
        //get the total bearing resistance on the flange
        private double? GetTotalFactoredBearResistanceOnTopFlange()
        {
            // This wrapper only forwards to the top flange total.
            return GetTopTotalFactoredBearResistanceOnFlange();
        }

        //get the total bearing resistance on the flange
        private double? GetTotalFactoredBearResistanceOnBottomFlange()
        {
            // This wrapper only forwards to the bottom flange total.
            return GetBottomTotalFactoredBearResistanceOnFlange();
        }
        //get the total bearing resistance on the flange
        private double? GetTopTotalFactoredBearResistanceOnFlange()
        {
            // For the end bolt on the flange, the smaller of the beam-end and transverse edge
            // distances is used, as in the single-bolt flange check.
            var lc = Math.Min(TopPlate.FlangeDistanceToBeamEdge, TopPlate.FlangeTransvEdgeDistance) -
                0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);

            double Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, m_member.tf, m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun);
            double Pno0 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            {
                // Interior flange bolts use the spacing minus a full flange hole diameter.
                lc = TopBolts.LongitudinalSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
                
                 Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(TopBolts.Diameter, lc, m_member.tf, m_member.IsPlateGirderSection ? m_member.funPGTop : m_member.fun);
                double Pno1 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
                // The flange total sums the end bolt and (Columns - 1) interior bolts per row,
                // times TopBolts.Rows.
                return (Pno0 + (Pno1 * (TopBolts.Columns - 1))) * TopBolts.Rows;
            }
        }

        //get the total bearing resistance on the flange
        private double? GetBottomTotalFactoredBearResistanceOnFlange()
        {
            // This is the bottom flange version, using m_member.bt and the bottom plate-girder
            // tensile strength when applicable.
            var lc = Math.Min(BottomPlate.FlangeDistanceToBeamEdge, BottomPlate.FlangeTransvEdgeDistance) -
                0.5 * GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);            
            double Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, m_member.bt, m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun);
            double Pno0 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
            {
                lc = BottomBolts.LongitudinalSpacing - GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

                Rno = m_designCode.NominalBoltBearingResistanceAtBoltHoles(BottomBolts.Diameter, lc, m_member.bt, m_member.IsPlateGirderSection ? m_member.funPGBot : m_member.fun);
                double Pno1 = m_designCode.FactoredBoltBearingResistanceAtBoltHoles(Rno);
                return (Pno0 + (Pno1 * (BottomBolts.Columns - 1))) * BottomBolts.Rows;
            }
        }
        #endregion Bolt on Flange Plate

        #region Bolts Slip

        //for Positive Moment
        private double? GetTopBoltedSplicePlateFactoredSlipResistance()
        {
            // VdTop is 2.0 when interior plates are considered and 1.0 otherwise, and it is passed
            // along with the top hole type and the member's surface condition.
            var VdTop = TopPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            // The slip value from the design code is returned as is, with no further combination.
            var V_slip = m_designCode.BoltSlipResistance(m_member.HoleTypeTop, m_member.Parameters.SurfaceCondition, TopBolts.Diameter, TopBolts.Grade, VdTop);
            return V_slip;
        }

        //for Negative Moment
        private double? GetBottomBoltedSplicePlateFactoredSlipResistance()
        {
            // This is the bottom counterpart, using the bottom hole type, bolts and VdBottom.
            var VdBottom = BottomPlate.ConsiderInteriorPlate ? 2.0 : 1.0;
            var V_slip = m_designCode.BoltSlipResistance(m_member.HoleTypeBottom, m_member.Parameters.SurfaceCondition, BottomBolts.Diameter, BottomBolts.Grade, VdBottom);
            return V_slip;
        }

        #endregion Bolts Slip

        #endregion Bolt Realted

        #region Variables Required

        private double? GetMaxAllowedFatigueStressRange()
        {
            // Only the left beam's parameters supply the fatigue limit; the right beam's value is
            // not read.
            return LeftBeam.Parameters.MaxFatigueStressRange;
        }

        #endregion Variables Required

        #region Check for Flange Bolts Top

        private SmallDimensionCheckConstrains CheckBoltLongSpacingTop()
        {
            // The lower limit depends on bolt diameter. The upper limit uses the thinner of the
            // outer and inner plates.
            return new SmallDimensionCheckConstrains(TopBolts.LongitudinalSpacing,
                m_designCode.GetMinBoltSpacing(TopBolts.Diameter),
                m_designCode.GetMaxBoltSpacing(Math.Min(TopOuterPlateThickness, TopInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckBoltTransvSpacingTop()
        {
            // Transverse spacing is checked against the same diameter-based minimum and
            // thickness-based maximum as longitudinal spacing.
            return new SmallDimensionCheckConstrains(TopBolts.TransverseSpacing,
                m_designCode.GetMinBoltSpacing(TopBolts.Diameter),
                m_designCode.GetMaxBoltSpacing(Math.Min(TopOuterPlateThickness, TopInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckLongEndDistanceTop()
        {
            // The end distance minimum passes true as the second argument, and the maximum is
            // based on the thinner plate.
            return new SmallDimensionCheckConstrains(TopPlate.FlangeLongitEdgeDistance,
                m_designCode.GetMinEndDistance(TopBolts.Diameter, true),
                m_designCode.GetMaxEndDistance(Math.Min(TopOuterPlateThickness, TopInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckTransvEndDistanceTop()
        {
            // The transverse edge distance uses the same limits as the longitudinal end distance.
            return new SmallDimensionCheckConstrains(TopPlate.FlangeTransvEdgeDistance,
                m_designCode.GetMinEndDistance(TopBolts.Diameter, true),
                m_designCode.GetMaxEndDistance(Math.Min(TopOuterPlateThickness, TopInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckHalfCrossOverDistanceTop()
        {
            double minDis, maxDis;
            
                // The lower candidate clears the larger web thickness plus two K1 distances, plus
                // a minimum end distance on each side, e.g. 0.5 + 2*1 + 2*1.25 = 5.
                minDis = Math.Max(LeftBeam.tw + 2 * LeftBeam.K1, RightBeam.tw + 2 * RightBeam.K1) +
                     2 * m_designCode.GetMinEndDistance(TopBolts.Diameter, true);
           
                // The upper candidate is the narrower flange less both edge distances and the
                // transverse spacings of the bolt lines on each half, e.g. 12 - 3 - 2*3*(4/2 - 1)
                // = 3.
                maxDis = Math.Min(LeftBeam.BfTop, RightBeam.BfTop) - 
                   (2 * TopPlate.FlangeTransvEdgeDistance) - (2 * TopBolts.TransverseSpacing * (TopBoltsRows / 2 - 1));
            
            // The two candidates are sorted into min and max, so the bounds stay ordered even when
            // the geometric limit is below the clearance limit (3 and 5 in the example).
            return new SmallDimensionCheckConstrains(TopPlate.TransverseCrossoverDistance, Math.Min(minDis, maxDis), Math.Max(minDis, maxDis));
        }

        private SmallDimensionCheckConstrains CheckDistanceFromLastBoltRowToEdgeOfBeamTop()
        {
            // The distance from the last bolt row to the beam edge is checked against the same end
            // distance limits as the plate edges.
            return new SmallDimensionCheckConstrains(TopPlate.FlangeDistanceToBeamEdge,
                m_designCode.GetMinEndDistance(TopBolts.Diameter, true),
                m_designCode.GetMaxEndDistance(Math.Min(TopOuterPlateThickness, TopInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckInnerPlateWidthTop()
        {
            // The inner plate width check mixes a required width from the bolt layout with the
            // room left beside the web.
            var endDis = m_designCode.GetMinEndDistance(TopBolts.Diameter, true);
            double topWidth, topWidth2;
            
                // topWidth is the larger half-web-plus-K1 clearance of the two beams.
                topWidth = Math.Max(LeftBeam.tw / 2 + LeftBeam.K1,
                    RightBeam.tw / 2 + RightBeam.K1);
                // topWidth2 is the width that one half's bolt lines need: a minimum end distance,
                // the spacings between lines, and the outer edge distance.
                topWidth2 = endDis + TopBolts.TransverseSpacing * (TopBoltsRows / 2 - 1) + TopPlate.FlangeTransvEdgeDistance;

                // topWidth1 is half of the narrower top flange minus the web clearance, e.g. 12/2
                // - (0.25 + 1) = 4.75.
                var  topWidth1 = Math.Min(LeftBeam.BfTop,
                                         RightBeam.BfTop) / 2 - topWidth;
                // As in the crossover check, the two candidates are ordered into lower and upper
                // bounds before they are compared with TopPlate.WidthInner.
                return new SmallDimensionCheckConstrains(TopPlate.WidthInner, Math.Min(topWidth2, topWidth1), Math.Max(topWidth2, topWidth1));
        }

        private SmallDimensionCheckConstrains CheckInnerPlateWidthBottom()
        {
            // This is the bottom inner plate width check, using bottom bolts, bottom flange widths
            // and BottomPlate values in the same way as the top check.
            var endDis = m_designCode.GetMinEndDistance(BottomBolts.Diameter, true);
            double tw, tw2;
            
                tw = Math.Max(LeftBeam.tw / 2 + LeftBeam.K1,
                    RightBeam.tw / 2 + RightBeam.K1);
                tw2 = endDis + BottomBolts.TransverseSpacing * (BottomBoltsRows / 2 - 1) + BottomPlate.FlangeTransvEdgeDistance;


                // tw1 uses the narrower bottom flange of the two beams.
                var tw1 = Math.Min(LeftBeam.BfBot,
                       RightBeam.BfBot) / 2 - tw;
                // The bounds are ordered the same way before BottomPlate.WidthInner is compared.
                return new SmallDimensionCheckConstrains(BottomPlate.WidthInner, Math.Min(tw2, tw1), Math.Max(tw2, tw1));
        }
        private IntegerCheckConstrains CheckNumberOfBoltColumnsTop()
        {
            // Only a minimum column count is supplied; null is passed for the upper limit.
            return new IntegerCheckConstrains(TopBoltsCols,
                                              m_designCode.GetMinNumberOfBoltColumns(), null);
        }

        private IntegerCheckConstrains CheckNumberOfBoltRowsTop()
        {
            // Only a minimum row count is supplied; null is passed for the upper limit.
            return new IntegerCheckConstrains(TopBoltsRows,
                                              m_designCode.GetMinNumberOfBoltRows(), null);
        }

        private double GetMinimumPlateThicknessTop()
        {
            // The minimum thickness comes straight from the design code and does not depend on
            // bolt or beam data.
            return m_designCode.MinimumSplicePlateThickness();
        }

        private SmallDimensionCheckConstrains CheckPlateThicknessTop()
        {
            // The thinner of the two top plates is compared, so a single thin plate fails the
            // check.
            return new SmallDimensionCheckConstrains(
                Math.Min(TopOuterPlateThickness, TopInnerPlateThickness),
                GetMinimumPlateThicknessTop(), null);
        }

        #endregion Check for Flange Bolts Top

        #region Check for Flange Bolts Bottom

        private SmallDimensionCheckConstrains CheckBoltLongSpacingBottom()
        {
            // The bottom checks mirror the top ones, with BottomBolts and the thinner of the
            // bottom plates.
            return new SmallDimensionCheckConstrains(BottomBolts.LongitudinalSpacing,
                m_designCode.GetMinBoltSpacing(BottomBolts.Diameter),
                m_designCode.GetMaxBoltSpacing(Math.Min(BottomOuterPlateThickness, BottomInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckBoltTransvSpacingBottom()
        {
            // The transverse spacing limits are the same as the longitudinal limits above.
            return new SmallDimensionCheckConstrains(BottomBolts.TransverseSpacing,
                m_designCode.GetMinBoltSpacing(BottomBolts.Diameter),
                m_designCode.GetMaxBoltSpacing(Math.Min(BottomOuterPlateThickness, BottomInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckLongEndDistanceBottom()
        {
            // The end distance minimum passes true as the second argument, and the maximum uses
            // the thinner bottom plate.
            return new SmallDimensionCheckConstrains(BottomPlate.FlangeLongitEdgeDistance,
                m_designCode.GetMinEndDistance(BottomBolts.Diameter, true),
                m_designCode.GetMaxEndDistance(Math.Min(BottomOuterPlateThickness, BottomInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckTransvEndDistanceBottom()
        {
            // The transverse edge distance is checked against the same bounds as the longitudinal
            // end distance.
            return new SmallDimensionCheckConstrains(BottomPlate.FlangeTransvEdgeDistance,
                m_designCode.GetMinEndDistance(BottomBolts.Diameter, true),
                m_designCode.GetMaxEndDistance(Math.Min(BottomOuterPlateThickness, BottomInnerPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckHalfCrossOverDistanceBottom()
        {
            // The crossover bounds here are the top formulas applied to the bottom flange widths,
            // bottom edge distance and bottom bolt spacing and rows.
            double minDis, maxDis;
            
                // The web clearance term is the same for top and bottom; only the end distance
                // changes with the bottom bolt diameter.
                minDis = Math.Max(LeftBeam.tw + 2 * LeftBeam.K1, RightBeam.tw + 2 * RightBeam.K1) +
                     2 * m_designCode.GetMinEndDistance(BottomBolts.Diameter, true);
            
                // The narrower bottom flange of the two beams limits the upper candidate.
                maxDis = Math.Min(LeftBeam.BfBot, RightBeam.BfBot) - 
                    (2 * BottomPlate.FlangeTransvEdgeDistance) - (2 * BottomBolts.TransverseSpacing * (BottomBoltsRows / 2 - 1));
            
            // The bounds are sorted so the lower limit never exceeds the upper one.
            return new SmallDimensionCheckConstrains(BottomPlate.TransverseCrossoverDistance, Math.Min(minDis, maxDis), Math.Max(minDis, maxDis));
        }

        private SmallDimensionCheckConstrains CheckDistanceFromLastBoltRowToEdgeOfBeamBottom()
        {
            // The bottom beam-edge distance uses the same limits as the bottom plate end distance.
            return new SmallDimensionCheckConstrains(BottomPlate.FlangeDistanceToBeamEdge,
                m_designCode.GetMinEndDistance(BottomBolts.Diameter, true),
                m_designCode.GetMaxEndDistance(Math.Min(BottomOuterPlateThickness, BottomInnerPlateThickness)));
        }

        private IntegerCheckConstrains CheckNumberOfBoltColumnsBottom()
        {
            // Only a lower bound is supplied for the bottom column count.
            return new IntegerCheckConstrains(BottomBoltsCols,
                                              m_designCode.GetMinNumberOfBoltColumns(), null);
        }

        private IntegerCheckConstrains CheckNumberOfBoltRowsBottom()
        {
            // Only a lower bound is supplied for the bottom row count.
            return new IntegerCheckConstrains(BottomBoltsRows,
                                              m_designCode.GetMinNumberOfBoltRows(), null);
        }

        private double GetMinimumPlateThicknessBottom()
        {
            // The bottom minimum is the same design code value as the top minimum.
            double thicknessFactor = m_designCode.MinimumSplicePlateThickness();
            return thicknessFactor;
        }

        private SmallDimensionCheckConstrains CheckPlateThicknessBottom()
        {
            // The thinner bottom plate governs the thickness check.
            return new SmallDimensionCheckConstrains(
                Math.Min(BottomOuterPlateThickness, BottomInnerPlateThickness),
                GetMinimumPlateThicknessBottom(), null);
        }
        #endregion Check for Flange Bolts Bottom

        #endregion Our Logic
    }
}
