using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LFD2002;
using LRFD06;
using LRFDSteelDesignLibrary;
using SteelDesignLibrary;
using SteelSectionsLibrary;
using Start.Commands;
using Xunit;

namespace Tests.LRFD06Tests
{
    /// <summary>AASHTO LRFD and LFD 2002 checks of a welded plate girder (kip, in) as the start's 023 command runs them.
    /// One collection: the designers keep the bracing points' data and the warnings in static lists.</summary>
    [Collection("Start console")]
    public class LRFD06Tests
    {
        private const string Girder = "section G1 22 1.5 54 0.5625 16 1";
        private const string Material = "material E=29000 Fyc=50 Fyt=50 Fyw=50 Fys=60 Fyrb=60 Fyrt=60 FcSlab=4 EsConcrete=3640";
        private const string Member = "member 1200 SpanLength=1800 SlabN=8 SlabThickness=8.5 SlabWidth=100 SlabY=5.25 BottomFlangeUnbracedLength=240 UnbracedLength=240 HasTraverseStiffeners=true HasLongitudinalStiffeners=false SpacingBetweenTraverseStiffeners=162 IsInteriorPanel=true HasStiffenedWebs=true ContinousShearConnectors=true FatigueDetailCategory=C";

        private static string Run(params string[] Lines)
        {
            string input = Path.GetTempFileName();
            File.WriteAllLines(input, Lines);
            try { return StartConsole.Run(Part023.Run, input, "AASHTO_2006", "AASHTO_2017_8"); }
            finally { File.Delete(input); }
        }

        /// <summary>The girder with its slab and two layers of deck bars, at the point G1-5, designed for one force with
        /// basic computations only (section properties and moments).</summary>
        private static ILRFD06MemberDesignResults Basic(bool Composite, Action<ILRFD06MemberDesignCriteria> Criteria = null, Action<ILRFDMaterial> Steel = null)
        {
            ILRFD06Code code = CLRFDSteelDesign.GetLRFD06Code();
            ILRFDMaterial material = code.CreateMaterial("Steel");
            (material.E, material.Fyc, material.Fyt, material.Fyw, material.FcSlab) = (29000, 50, 50, 50, 4);
            Steel?.Invoke(material);
            ILRFD06MemberDesign member = code.CreateMember(Sections.CreateIWeldedWithCoverPlates("G1", 22, 1.5, 0, 54, 0.5625, 16, 1, 0), material, 1200);
            ILRFD06MemberDesignCriteria criteria = member.Criteria;
            (criteria.POIName, criteria.SlabN, criteria.SlabThickness, criteria.SlabWidth, criteria.SlabY) = ("G1-5", 8, 8.5, 100, 5.25);
            criteria.DeckReinforcementLayersList = new List<CDeckReinforcementLayer> { new CDeckReinforcementLayer { AreaOfSteel = 3.1, BottomY = 6.5 }, new CDeckReinforcementLayer { AreaOfSteel = 2.5, BottomY = 2 } };
            criteria.DesignChecksType = EDesignChecksType.BasicComputations;
            Criteria?.Invoke(criteria);
            ILRFDForceList forces = code.CreateForces();
            ILRFDForce force = forces.Add(1);
            (force.Name, force.StageName, force.LimitState, force.IsCompositeSection, force.CanRunDesign) = ("STRENGTH1_FINAL", "STRENGTH1_FINAL", LRFD06.ELimitState.Strength_1, Composite, true);
            force.PreviousStagesDataList = new List<CPreviousStageData>();
            new double?[] { 12000, 3000, 2500, 24000, -8000 }.CopyTo(force.Mz, 0);
            return member.Design(forces);
        }

        [Fact]
        public void StartCommandPrintsTheLRFDChecksOfEachEditionAndTheLFDRatings()
        {
            string text = Run(Girder, Material, Member + " POIName=G1-12", "rebar 2.5 2", "rebar 3.1 6.5",
                "force STRENGTH1_FINAL Strength_1 IsCompositeSection=true Mz=12000,3000,2500,24000,-8000 Fy=150,40,30,220,-60",
                "force FATIGUE1_FINAL Fatigue_1 IsCompositeSection=true Mz=0,0,0,5200,-1800 Fy=10,5,3,48,-14",
                "brace BBP STRENGTH1_FINAL Mz=9000,2250,1900,19000,-9500", "brace EBP STRENGTH1_FINAL Mz=13000,3250,2700,25000,-7000",
                "rating STRENGTH1_FINAL Strength_1 IsCompositeSection=true RatingType=Inventory Mz=9600,2400,1670,13700,-4570 Fy=120,32,20,126,-34");

            Assert.Contains("LRFD AASHTO_2006, G1-12\n", text);
            Assert.Contains("LRFD AASHTO_2017_8, G1-12\n", text);
            Assert.Contains("LFD 2002, G1-12\n", text);
            // D / tw = 54 / 0.5625 against 150; bf / 2tf of the top flange against 12.
            Assert.Contains("  SectionLimits.WebDepthPerThickness                        STRENGTH1_FINAL  ratio 0.64     value 96       demand 150      Equation 6.10.2.1-1\n", text);
            Assert.Contains("  SectionLimits.FlangeProportions1C                         STRENGTH1_FINAL  ratio 0.6667   value 8        demand 12       Equation 6.10.2.2-1\n", text);
            // 6.10.5.3: the permanent shears (the first three slots) and the fatigue shear times 1.5 (2006) or 1.75 (2008 on).
            Assert.Contains("  Fatigue.Check_6_10_5_3_1__31_Top                          FATIGUE1_FINAL   ratio 0.1861   value 90  ", text);
            Assert.Contains("  Fatigue.Check_6_10_5_3_1__31_Top                          FATIGUE1_FINAL   ratio 0.2109   value 102 ", text);
            // Report rows: the flange-to-web weld (category B, 16 ksi) for the range 7000 kip-in * 42.897 in / 109139 in4
            // = 2.751 ksi, times 1.5 (2006) or 1.75.
            Assert.Contains("  SummaryDataOD_6_10_5: Fatigue check: Bottom flange to web FATIGUE1_FINAL   ratio 0.2579 Article 6.6.1.2.2\n", text);
            Assert.Contains("  SummaryDataOD_6_10_5: Fatigue check: Bottom flange to web FATIGUE1_FINAL   ratio 0.3009 Article 6.6.1.2.2\n", text);
            // The bottom transverse stiffener's weld end 6 in (TransStiffnerDistToBottom) up the web from the bottom flange: C'
            // (12 ksi) for 7000 kip-in * (42.897 - 6) in / 109139 in4 = 2.366 ksi, times 1.75.
            Assert.Contains("  SummaryDataOD_6_10_5: Fatigue check: Bottom transversal stiffenerFATIGUE1_FINAL   ratio 0.3451 Article 6.6.1.2.2\n", text);
            // Vp = 0.58 Fyw D tw = 880.9, k = 5 + 5 / (162 / 54)^2, C = 0.549, tension field: phi Vn = 592.8.
            Assert.Contains("STRENGTH1_FINAL  Vu 440 phi Vn 592.8 Pass Equation 6.10.9.1-1\n", text);
            // LFD 2002, inventory: RF = (C - 1.3 D) / (2.17 L) for D = 9600 + 2400 + 1670 kip-in, L = 13700 or -4570 kip-in
            // (126 or -34 kip shear, D 172 kip). Positive: Mp 148359 kip-in (PNA in the top flange, slab 0.85 f'c b ts with
            // the full width, bars at Fys), My = Fy Sn,bottom = 124069, Dp 7.453 against D' = 0.7 (56.5 + 8.5) / 7.5 give
            // Mu 145908; the bottom flange yields at 9600 / 1890.4 + 4070 / 2297.9 ksi on the steel and 3n sections, and the
            // rest of Fy on the n section: 120742. Negative (steel and deck bars), the bottom flange's Lb 240 over
            // 2e7 Af / (Fy d) = 233.6: Mr = Fy S,top = 62597 times Rb 1.044 = 65365 against Fcr (2200 / 6.833)^2 -> 50 ksi,
            // S 1890.4 and the same Rb; the top flange 230260. Shear: tension field, C 0.5425,
            // Vu = 880.9 (C + 0.87 (1 - C) / sqrt(10)) = 588.8 kip.
            Assert.Contains("  Bending.MomentRatingFactor_LLIp_TopFlange                 STRENGTH1_FINAL  ratio 0.232    value 4.31     demand 1", text);
            Assert.Contains("  Bending.MomentRatingFactor_LLIp_BottomFlange              STRENGTH1_FINAL  ratio 0.2887   value 3.464    demand 1", text);
            Assert.Contains("  Bending.MomentRatingFactor_LLIn_TopFlange                 STRENGTH1_FINAL  ratio 0.03998  value 25.01    demand 1", text);
            Assert.Contains("  Bending.MomentRatingFactor_LLIn_BottomFlange              STRENGTH1_FINAL  ratio 0.1193   value 8.383    demand 1", text);
            Assert.Contains("  Shear.ShearRatingFactor_LLIp                              STRENGTH1_FINAL  ratio 0.7487   value 1.336    demand 1", text);
            Assert.Contains("  Shear.ShearRatingFactor_LLIn                              STRENGTH1_FINAL  ratio 0.09082  value 11.01    demand 1", text);
            Assert.Matches("  governing: [A-Z0-9_]+, ratio [0-9.]+, Equation", text);
        }

        [Fact]
        public void TopTransverseStiffenerIsCheckedDownFromTheTopFlangeAsATopDetail()
        {
            // The weld end 4 in (TransStiffnerDistToTop) below the top flange, 11.103 - 4 = 7.103 in above the n section's
            // neutral axis, where the negative live load gives tension: 1.75 * 1800 kip-in * 7.103 in / 109139 in4 = 0.205 ksi.
            // Under 100 kip-in of steel dead load the compression there is less than twice that, and the detail is checked:
            // C' (12 ksi) for 7000 kip-in * 7.103 in / 109139 in4 = 0.4556 ksi, times 1.75. Under 2000 kip-in, 2000 * 28.99 /
            // 42044 = 1.379 ksi of compression, it is not (6.6.1.2.1).
            string text = Run(Girder, Material, Member, "rebar 2.5 2", "rebar 3.1 6.5",
                "force FATIGUE1_FINAL Fatigue_1 IsCompositeSection=true Mz=100,0,0,5200,-1800 Fy=10,5,3,48,-14",
                "force FATIGUE2_FINAL Fatigue_1 IsCompositeSection=true Mz=2000,0,0,5200,-1800 Fy=10,5,3,48,-14");
            Assert.Contains("  SummaryDataOD_6_10_5: Fatigue check: Top transversal stiffenerFATIGUE1_FINAL   ratio 0.06644 Article 6.6.1.2.2\n", text);
            Assert.DoesNotContain("Top transversal stiffenerFATIGUE2_FINAL", text);
        }

        [Fact]
        public void NoncompactPositiveFlexureChecksTheSlabUnderStrengthI()
        {
            // Flanges and web of 90 ksi steel: noncompact (6.10.6.2.2). The slab's stress (3000 + 2500 + 24000) kip-in / (5297.3
            // in3 at its top * n 8) = 0.6961 ksi against 0.6 f'c = 2.4 ksi (6.10.7.2.1).
            string text = Run(Girder, Material.Replace("=50", "=90"), Member, "rebar 2.5 2", "rebar 3.1 6.5",
                "force STRENGTH1_FINAL Strength_1 IsCompositeSection=true Mz=12000,3000,2500,24000,-8000 Fy=150,40,30,220,-60");
            Assert.Contains("  FlexuralPos.CheckFSlabAgainstFPrimC                       STRENGTH1_FINAL  ratio 0.2901   value 2.4      demand 0.6961   Equation 6.10.7.2.1 check FSLAB\n", text);
        }

        [Fact]
        public void ShearStudsEdgeDistanceIsWhatTheRowOfStudsLeavesOfTheTopFlange()
        {
            // Three 0.875 in studs at 4 in on the 16 in top flange: (16 - 2 * 4 - 0.875) / 2 = 3.5625 in to the edge, against 1.
            string text = Run(Girder, Material, Member + " NShearConnCrossFrame=3 TransversalSpacingStudSC=4",
                "force STRENGTH1_FINAL Strength_1 IsCompositeSection=true Mz=12000,3000,2500,24000,-8000 Fy=150,40,30,220,-60");
            Assert.Contains("  General.EdgeCheckSC                                       STRENGTH1_FINAL  ratio 0.2807   value 3.563 ", text);
        }

        [Fact]
        public void CompositeSectionPropertiesLongTermAndWithDeckBars()
        {
            ILRFD06BasicIntermediateResults basic = Basic(true).BasicIntermediateResults;
            // Slab 100 / 24 wide at 3n, its centre 27 + 5.25 above the web's mid-depth.
            Assert.Equal(5.805626, basic.YNA3N[0].Value, 5);
            Assert.Equal(78080.41, basic.ISect3N[0].Value, 1);
            Assert.Equal(3518.027, basic.SSteelTop3N[0].Value, 2);
            Assert.Equal(2276.023, basic.SSteelBottom3N[0].Value, 2);
            Assert.Equal(2543.802, basic.SSteelTopConc3N[0].Value, 2);
            // Steel with the bars (3.1 and 2.5 in2, 6.5 and 2 in above the slab's bottom), in full (LRN) and a third (LR3N).
            Assert.Equal(-3.457487, basic.YNALRN[0].Value, 5);
            Assert.Equal(49824.67, basic.ISectLRN[0].Value, 1);
            Assert.Equal(1583.873, basic.SSteelTopLRN[0].Value, 2);
            Assert.Equal(1989.604, basic.SSteelBottomLRN[0].Value, 2);
            Assert.Equal(-5.109447, basic.YNALR3N[0].Value, 5);
            Assert.Equal(1351.871, basic.SSteelTopLR3N[0].Value, 2);
            Assert.Equal(1913.580, basic.SSteelBottomLR3N[0].Value, 2);
        }

        [Fact]
        public void CoverPlateYieldStrengthsAreReportedUnderTheirOwnFlange()
        {
            ILRFD06BasicIntermediateResults basic = Basic(true, null, m => (m.FyCoversTop, m.FyCoversBottom) = (new List<double> { 50 }, new List<double> { 36, 70 })).BasicIntermediateResults;
            Assert.Equal("50", ((CStringIntermediateResult)basic.MaterialFyCoversTop[0]).StrValue);
            Assert.Equal("36,70", ((CStringIntermediateResult)basic.MaterialFyCoversBottom[0]).StrValue);
        }

        [Fact]
        public void NonCompositeSectionTakesTheSteelAloneAndSupportPointsNoMoment()
        {
            ILRFD06BasicIntermediateResults basic = Basic(false).BasicIntermediateResults;
            foreach (var list in new[] { basic.ISect3N, basic.ISectLRN, basic.ISectLR3N })
                Assert.Equal(basic.ISect[0].Value, list[0].Value, 6);
            Assert.Equal(basic.SSteelTop[0].Value, basic.SSteelTopLR3N[0].Value, 6);
            Assert.Equal(12000 + 3000 + 2500 + 24000, basic.Mp[0].Value, 6);

            // At a begin or end support every slot of the moments is cleared.
            Assert.Equal(0, Basic(true, c => c.IsBeginOrEndSupportPOI = true).BasicIntermediateResults.Mp[0].Value);
        }

        /// <summary>A full design at the point as the host ran it: the begin, middle and end bracing points of its number first
        /// (basic computations), then the point, each member made by Member, at one STRENGTH1_FINAL force.</summary>
        private static ILRFD06MemberDesignResults Designed(string Point, Func<ILRFD06Code, ILRFD06MemberDesign> Member, double?[] Mz, double?[] Mx = null, LRFD06.ELimitState LimitState = LRFD06.ELimitState.Strength_1)
        {
            ILRFD06MemberDesignResults results = null;
            foreach (string poi in new[] { "BBP_", "MBP_", "EBP_" }.Select(b => b + Point.Split('-')[1]).Concat(new[] { Point }))
            {
                ILRFD06Code code = CLRFDSteelDesign.GetLRFD06Code();
                ILRFD06MemberDesign member = Member(code);
                member.Criteria.POIName = poi;
                if (poi != Point) member.Criteria.DesignChecksType = EDesignChecksType.BasicComputations;
                ILRFDForceList forces = code.CreateForces();
                ILRFDForce force = forces.Add(1);
                (force.Name, force.StageName, force.LimitState, force.IsCompositeSection, force.CanRunDesign) = ("STRENGTH1_FINAL", "STRENGTH1_FINAL", LimitState, true, true);
                force.PreviousStagesDataList = new List<CPreviousStageData>();
                if (poi == Point) (force.BeginBraceData, force.MiddleBraceData, force.EndBraceData) = (new CLRFDBracingPointData(), new CLRFDBracingPointData(), new CLRFDBracingPointData());
                Mz.CopyTo(force.Mz, 0);
                Mx?.CopyTo(force.Mx, 0);
                results = member.Design(forces);
            }
            return results;
        }

        [Fact]
        public void LRFDRatingOfTheDeckBracedTopFlangeRatesBothLiveLoadsOnIt()
        {
            // Negative flexure with the top flange braced by the deck (6.10.8.1.3, Rh Fy = 50 ksi).
            ILRFD06LoadRatingIntermediateResults rating = Designed("G1-5", code =>
            {
                ILRFDMaterial material = code.CreateMaterial("Steel");
                (material.E, material.Fyc, material.Fyt, material.Fyw, material.FcSlab) = (29000, 50, 50, 50, 4);
                ILRFD06MemberDesign member = code.CreateMember(Sections.CreateIWeldedWithCoverPlates("G1", 22, 1.5, 0, 54, 0.5625, 16, 1, 0), material, 1200);
                ILRFD06MemberDesignCriteria criteria = member.Criteria;
                (criteria.SlabN, criteria.SlabThickness, criteria.SlabWidth, criteria.SlabY) = (8, 8.5, 100, 5.25);
                (criteria.UnbracedLength, criteria.BottomFlangeUnbracedLength, criteria.LBSTopFlangeIsContBracedDeckHardens) = (240, 240, true);
                (criteria.HasTraverseStiffeners, criteria.HasStiffenedWebs, criteria.SpacingBetweenTraverseStiffeners) = (true, true, 162);
                criteria.DeckReinforcementLayersList = new List<CDeckReinforcementLayer> { new CDeckReinforcementLayer { AreaOfSteel = 2.5, BottomY = 2 }, new CDeckReinforcementLayer { AreaOfSteel = 3.1, BottomY = 6.5 } };
                return member;
            }, new double?[] { -47000, -10000, -8000, -4000, -24000 }).LoadRatingIntermediateResults;
            // On the steel and bars (S top 1583.87 in3) the dead loads leave 50 - 51.31 ksi; both live loads are negative and
            // rated on the top flange: 4000 kip-in (2.525 ksi) gives the lower factor, -1.31 / 2.525, and the report's values.
            Assert.Equal(4000 / 1583.873, rating.LL[0].Value, 3);
            Assert.Equal((50 - rating.DC1[0].Value - rating.DC2[0].Value - rating.DW[0].Value) / rating.LL[0].Value, rating.ControllingMomentLRFactor[0].Value, 6);
        }

        /// <summary>The tub girder with its slab and a layer of deck bars, its criteria then set by Criteria.</summary>
        private static ILRFD06MemberDesign TubMember(ILRFD06Code code, Action<ILRFD06MemberDesignCriteria> Criteria = null)
        {
            ILRFDTubMaterial material = code.CreateTubMaterial("Steel");
            (material.E, material.Fyc, material.Fyt, material.Fyw, material.FywLeft, material.FywRight, material.FytLeft, material.FytRight, material.FcSlab) = (29000, 50, 50, 50, 50, 50, 50, 50, 4);
            ILRFD06MemberDesign member = code.CreateMember(Sections.CreateAASHTOTub("U1", 80, 1, 60, 0.5, 10, 0, 60, 0.5, 10, 0, 16, 1, 0, 16, 1, 0, 120, 100, 5), material, 1200);
            ILRFD06MemberDesignCriteria criteria = member.Criteria;
            (criteria.SlabN, criteria.SlabThickness, criteria.SlabWidth, criteria.SlabY) = (8, 8.5, 120, 5.25);
            (criteria.UnbracedLength, criteria.BottomFlangeUnbracedLength, criteria.EffSpanLengthTub) = (240, 240, 1800);
            criteria.DeckReinforcementLayersList = new List<CDeckReinforcementLayer> { new CDeckReinforcementLayer { AreaOfSteel = 4, BottomY = 6.5 } };
            Criteria?.Invoke(criteria);
            return member;
        }

        [Fact]
        public void TubMembersAreRefusedByLFD()
        {
            // LFD 2002 designs I-sectioned girders only (LRFD's tub members are designed in the tests below).
            ILFD2002Code lfd = CLRFDSteelDesign.GetLFD2002Code();
            ISection tub = Sections.CreateAASHTOTub("U1", 80, 1, 60, 0.5, 10, 0, 60, 0.5, 10, 0, 16, 1, 0, 16, 1, 0, 120, 100, 5);
            Assert.Contains("not supported", Assert.Throws<Exception>(() => lfd.CreateMember(tub, lfd.CreateTubMaterial("Steel"), 1200)).Message);
        }

        [Fact]
        public void TubBottomFlangeHasNoResistanceLeftOnceTorsionPassesItsShearResistance()
        {
            // Negative flexure: the St. Venant torsion in the bottom flange, 24.81 ksi, passes phi Fcv = 21.78 ksi, and
            // Fnc = Fcb sqrt(1 - (fv / phi Fcv)^2) (6.11.8.2.2-1) has nothing left.
            ILRFD06FlexuralIntermediateResults flexure = Designed("U2-31", code => TubMember(code), new double?[] { -20000, -5000, -4000, -10000, -30000 },
                new double?[] { 8000, 8000, 8000, 8000, 8000 }).FlexuralIntermediateResults;
            Assert.Equal(24.81, flexure.StVenantTorsionShearStressTubCompressionNegFlex[0].Value, 2);
            Assert.Equal(21.78, flexure.FcvTub[0].Value, 2);
            Assert.Equal(0, flexure.FncTub[0].Value);
        }

        [Fact]
        public void TubOptimisationEnlargesTheTopFlangesWhenTheirCompressionCheckFails()
        {
            // A curved tub is noncompact (6.11.6.2.2). In positive flexure the top flanges carry 59.2 ksi against phi Fnc = 50
            // (6.11.7.2.1-1), the bottom flange 43.0 ksi against phi Fnt = 50 (6.11.7.2.1-2): the top flanges take the next size.
            ILRFD06MemberDesignResults results = Designed("U2-32", code => TubMember(code, c =>
            {
                (c.MemberLineType, c.DesignOptimisation) = (EMemberLineType.Curved, true);
                c.TopFlangeAreasForDesOpt = new List<CFlangeAreaItem> { new CFlangeAreaItem(1.25, 18), new CFlangeAreaItem(1.5, 20) };
                c.BottomFlangeAreasForDesOpt = new List<CFlangeAreaItem> { new CFlangeAreaItem(1.25, 80), new CFlangeAreaItem(1.5, 80) };
            }), new double?[] { 150000, 20000, 15000, 40000, -10000 });
            ILRFD06BasicIntermediateResults basic = results.BasicIntermediateResults;
            Assert.Equal((18, 1.25, 1), (basic.LeftTopFlangeWidthTub[0].Value, basic.LeftTopFlangeThickTub[0].Value, basic.BottomFlangeThicknessTub[0].Value));
            Assert.True(results.FlexuralPosCapacities.Check_6_11_7_2_1_1_LeftTub[0].Ratio < 1);
        }

        [Fact]
        public void TubTopTransverseStiffenerIsATopDetail()
        {
            // 20000 kip-in of steel dead load leaves the top of the webs in compression well over twice the negative live
            // load's tension: the top end of the transverse stiffeners is not checked for fatigue (6.6.1.2.1), the bottom end is.
            ILRFD06FatigueIntermediateResults fatigue = Designed("U2-34", code => TubMember(code, c => (c.HasTraverseStiffeners, c.HasStiffenedWebs, c.SpacingBetweenTraverseStiffeners) = (true, true, 162)),
                new double?[] { 20000, 0, 0, 5200, -1800 }, null, LRFD06.ELimitState.Fatigue_1).FatigueIntermediateResults;
            Assert.Null(fatigue.Ratio__41_TopTransStiffWeb_LeftTub[0]);
            Assert.Equal(0.1347, fatigue.Ratio__41_BottomTransStiffWeb_LeftTub[0].Value, 4);
        }

        [Fact]
        public void TubDpIsThePlasticNeutralAxisDepthBelowTheSlabTopWhenItLiesInTheSlab()
        {
            // A 300 in wide slab, 0.85 x 4 x 300 x 8.5 = 8670 kip, outweighs the steel (8641 kip, the webs inclined): the plastic
            // neutral axis lies in the slab (D6.1-1, case 3), Y-bar = 8.5 x 8641 / 8670 = 8.472 in below its top, and Dp
            // (6.10.7.1.2) is that depth.
            ILRFD06BasicIntermediateResults basic = Designed("U2-33", code => TubMember(code, c => c.SlabWidth = 300),
                new double?[] { 12000, 3000, 2500, 24000, -8000 }).BasicIntermediateResults;
            Assert.Equal(3, basic.PmControllingCase[0].Value);
            Assert.Equal(basic.PmYBar[0].Value, basic.DpLeftTub[0].Value, 9);
        }

        [Fact]
        public void TubBarsCountInFullShortTermAndByAThirdLongTerm()
        {
            ILRFD06BasicIntermediateResults Tub(double BarArea)
            {
                ILRFD06Code code = CLRFDSteelDesign.GetLRFD06Code();
                ILRFDTubMaterial material = code.CreateTubMaterial("Steel");
                (material.E, material.Fyc, material.Fyt, material.Fyw, material.FywLeft, material.FywRight, material.FytLeft, material.FytRight, material.FcSlab) = (29000, 50, 50, 50, 50, 50, 50, 50, 4);
                ILRFD06MemberDesign member = code.CreateMember(Sections.CreateAASHTOTub("U1", 80, 1, 60, 0.5, 10, 0, 60, 0.5, 10, 0, 16, 1, 0, 16, 1, 0, 120, 100, 5), material, 1200);
                ILRFD06MemberDesignCriteria criteria = member.Criteria;
                (criteria.POIName, criteria.SlabN, criteria.SlabThickness, criteria.SlabWidth, criteria.SlabY) = ("U1-5", 8, 8.5, 120, 5.25);
                criteria.DeckReinforcementLayersList = new List<CDeckReinforcementLayer> { new CDeckReinforcementLayer { AreaOfSteel = BarArea, BottomY = 6.5 } };
                criteria.DesignChecksType = EDesignChecksType.BasicComputations;
                ILRFDForceList forces = code.CreateForces();
                ILRFDForce force = forces.Add(1);
                (force.Name, force.StageName, force.LimitState, force.IsCompositeSection, force.CanRunDesign) = ("STRENGTH1_FINAL", "STRENGTH1_FINAL", LRFD06.ELimitState.Strength_1, true, true);
                force.PreviousStagesDataList = new List<CPreviousStageData>();
                new double?[] { 12000, 3000, 2500, 24000, -8000 }.CopyTo(force.Mz, 0);
                return member.Design(forces).BasicIntermediateResults;
            }

            ILRFD06BasicIntermediateResults bars = Tub(4), tripled = Tub(12);
            Assert.True(bars.YBottomLRN[0].Value > bars.YBottom[0].Value);
            Assert.Equal(bars.YBottomLRN[0].Value, tripled.YBottomLR3N[0].Value, 9);
            Assert.Equal(bars.ISectLRN[0].Value, tripled.ISectLR3N[0].Value, 6);
            Assert.Equal(bars.SSteelTopLRN[0].Value, tripled.SSteelTopLR3N[0].Value, 6);
        }

        /// <summary>The girder with its slab and two layers of deck bars (the lowest first), rated at inventory by LFD 2002 in lb
        /// and in for DC1, DC2, DW and the live load of the point.</summary>
        private static ILFD2002MemberDesignResults Lfd(ISection Section = null, Action<ILFD2002MemberDesignCriteria, ILRFDForce> Set = null)
        {
            ILFD2002Code code = CLRFDSteelDesign.GetLFD2002Code();
            ILRFDMaterial material = code.CreateMaterial("Steel");
            (material.E, material.Fyc, material.Fyt, material.Fyw, material.FcSlab, material.Fys) = (29e6, 50000, 50000, 50000, 4000, 60000);
            ILFD2002MemberDesign member = code.CreateMember(Section ?? Sections.CreateIWeldedWithCoverPlates("G1", 22, 1.5, 0, 54, 0.5625, 16, 1, 0), material, 1200);
            ILFD2002MemberDesignCriteria criteria = member.Criteria;
            (criteria.SlabN, criteria.SlabThickness, criteria.SlabWidth, criteria.UnbracedLength) = (8, 8.5, 100, 240);
            (criteria.HasTraverseStiffeners, criteria.HasStiffenedWebs, criteria.HasLongitudinalStiffeners, criteria.SpacingBetweenTraverseStiffeners) = (true, true, false, 162);
            criteria.DeckReinforcementLayersList = new List<CDeckReinforcementLayer> { new CDeckReinforcementLayer { AreaOfSteel = 2.5, BottomY = 2 }, new CDeckReinforcementLayer { AreaOfSteel = 3.1, BottomY = 6.5 } };
            ILRFDForceList forces = code.CreateForces();
            ILRFDForce force = forces.Add(1);
            (force.Name, force.LimitState, force.IsCompositeSection, force.CanRunDesign, force.RatingType) = ("INV", LRFD06.ELimitState.Strength_1, true, true, LFD2002.ERatingType.Inventory);
            new double?[] { 9.6e6, 2.4e6, 1.67e6, 13.7e6, -4.57e6 }.CopyTo(force.Mz, 0);
            new double?[] { 120e3, 32e3, 20e3, 126e3, -34e3 }.CopyTo(force.Fy, 0);
            (force.BeginBraceData, force.MiddleBraceData, force.EndBraceData) = (new CLRFDBracingPointData(), new CLRFDBracingPointData(), new CLRFDBracingPointData());
            Set?.Invoke(criteria, force);
            return member.Design(forces);
        }

        [Fact]
        public void LFDNoncompositeNegativeFlexureIsBracedByTheBottomFlangesLengthAndArea()
        {
            // Noncomposite, D / tw = 96: noncompact. In negative flexure the bottom flange (22 x 1.5) is braced over
            // Lb = 200 <= 2e7 Af / (Fy d) = 2e7 * 33 / (50000 * 56.5) = 233.6 (the top flange's 16 in2 would give 113.3):
            // Mu = Fcr S,bottom Rb with Fcr = Fy.
            ILFD2002BendingIntermediateResults bending = Lfd(null, (c, f) => (f.IsCompositeSection, c.UnbracedLength) = (false, 200)).BendingIntermediateResults;
            Assert.Equal(50000, bending.Fcr_LLIn[0].Value);
            Assert.Equal(50000 * 1890.366 * bending.Rb_LLIn[0].Value / 1e6, bending.Mu_LLIn_BottomFlange[0].Value / 1e6, 2);
        }

        [Fact]
        public void LFDSymmetricSectionWithLongitudinalStiffenersKeepsRbOneInNegativeFlexure()
        {
            // Equal flanges and no deck bars: a symmetric section. 1000 kip of axial compression (over 0.15 Fy A = 621.6 kip)
            // leaves it noncompact and unbraced; with longitudinal stiffeners and D / tw = 172.8 <= 73000 / sqrt(Fyw), Rb = 1.
            ILFD2002BendingIntermediateResults bending = Lfd(Sections.CreateIWeldedWithCoverPlates("G3", 22, 1.5, 0, 54, 0.3125, 22, 1.5, 0), (c, f) =>
            {
                (c.HasLongitudinalStiffeners, c.DeckReinforcementLayersList) = (true, new List<CDeckReinforcementLayer>());
                f.Ps = -1e6;
            }).BendingIntermediateResults;
            Assert.Equal(1, bending.Rb_LLIn[0].Value);
            Assert.Equal(bending.Mr_LLIn[0].Value, bending.Mu_LLIn_BottomFlange[0].Value);
        }

        [Fact]
        public void LFDCompositeNegativeFlexureIsBracedByTheBottomFlangesLengthAndArea()
        {
            // Composite, D / tw = 96: noncompact, its web braced. The bottom flange (22 x 1.5), in compression, has
            // Lb = 240 > 2e7 Af / (Fy d) = 2e7 * 33 / (50000 * 56.5) = 233.6 (the top flange's Lb is 0 under the slab): Mu is
            // the smaller of Mr Rb and Fcr S,bottom Rb with Fcr = Fy. With longitudinal stiffeners and Dc / tw under
            // lambda / sqrt(Fyw), Mr is the smaller of the buckling moment (Cb 1) and Fy S,top = 50000 * 1251.94.
            ILFD2002BendingIntermediateResults bending = Lfd(null, (c, f) => c.HasLongitudinalStiffeners = true).BendingIntermediateResults;
            Assert.Equal(50000, bending.Fcr_LLIn[0].Value);
            Assert.Equal(1, bending.Cb_LLIn[0].Value);
            Assert.Equal(50000 * 1251.94 / 1e6, bending.Mr_LLIn[0].Value / 1e6, 3);
            Assert.Equal(bending.Mr_LLIn[0].Value * bending.Rb_LLIn[0].Value, bending.Mu_LLIn_BottomFlange[0].Value);
        }

        [Fact]
        public void LFDCompositeNegativeFlexureWithLongitudinalStiffenersIsBracedUpTo73000OverRootFy()
        {
            // A 30 x 1 bottom flange (b / t = 14.5 > 12) and longitudinal stiffeners alone on a 54 x 0.15625 web:
            // D / tw = 345.6 > 73000 / sqrt(Fyw) = 326.5, so the section is unbraced in negative flexure: Mu = Mr Rb, no Fcr.
            ILFD2002BendingIntermediateResults bending = Lfd(Sections.CreateIWeldedWithCoverPlates("G4", 30, 1, 0, 54, 0.15625, 16, 1, 0),
                (c, f) => (c.HasTraverseStiffeners, c.HasLongitudinalStiffeners) = (false, true)).BendingIntermediateResults;
            Assert.Null(bending.Fcr_LLIn[0]);
            Assert.Equal(bending.Mr_LLIn[0].Value * bending.Rb_LLIn[0].Value, bending.Mu_LLIn_BottomFlange[0].Value);
        }

        [Fact]
        public void LFDCompositeUnbracedNegativeFlexureWithLongitudinalStiffenersTakesMrWithCb()
        {
            // 1000 kip of axial compression (over 0.15 Fy A) leaves the girder unbraced; with longitudinal stiffeners and
            // Dc / tw under lambda / sqrt(Fyw), Mr is the smaller of the buckling moment (Cb 1) and Fy S,top.
            ILFD2002BendingIntermediateResults bending = Lfd(null, (c, f) => (c.HasLongitudinalStiffeners, f.Ps) = (true, -1e6)).BendingIntermediateResults;
            Assert.Equal(1, bending.Cb_LLIn[0].Value);
            Assert.Equal(50000 * 1251.94 / 1e6, bending.Mr_LLIn[0].Value / 1e6, 3);
            Assert.Equal(bending.Mr_LLIn[0].Value * bending.Rb_LLIn[0].Value, bending.Mu_LLIn_BottomFlange[0].Value);
        }

        [Fact]
        public void LFDNoncompositeUnbracedFlexureWithLongitudinalStiffenersTakesMrWithCb()
        {
            // Equal 22 x 1.5 flanges on a 54 x 0.5625 web, noncomposite: Lb 240 > 2e7 * 33 / (50000 * 57) = 231.6, unbraced
            // either way; with longitudinal stiffeners and Dc / tw under lambda / sqrt(Fyw), Mr is the smaller of the buckling
            // moment (Cb 1) and Fy S = 50000 * 2064.91 (I 58848.9 about the plates' centre lines, 28.5 to either face).
            ILFD2002BendingIntermediateResults bending = Lfd(Sections.CreateIWeldedWithCoverPlates("G3", 22, 1.5, 0, 54, 0.5625, 22, 1.5, 0),
                (c, f) => (f.IsCompositeSection, c.HasLongitudinalStiffeners) = (false, true)).BendingIntermediateResults;
            Assert.Equal(50000 * 2064.91 / 1e6, bending.Mr_LLIp[0].Value / 1e6, 2);
            Assert.Equal(50000 * 2064.91 / 1e6, bending.Mr_LLIn[0].Value / 1e6, 2);
            Assert.Equal(bending.Mr_LLIp[0].Value * bending.Rb_LLIp[0].Value, bending.Mu_LLIp_TopFlange[0].Value);
            Assert.Equal(bending.Mr_LLIn[0].Value * bending.Rb_LLIn[0].Value, bending.Mu_LLIn_BottomFlange[0].Value);
        }

        [Fact]
        public void LFDSectionsStackTheSlabAndBarsOnTheTopFlangeAtTheirModularRatio()
        {
            // Plates on their centre lines, the web between the flanges' centre lines: steel A 80.078, centroid 21.760 above
            // the bottom flange's centre line, I 42552.9, the section 56.5 deep.
            ILFD2002GeneralIntermediateResults general = Lfd().GeneralIntermediateResults;
            Assert.Equal(33.9896, general.YTop[0].Value, 4);
            Assert.Equal(22.5104, general.YBottom[0].Value, 4);
            Assert.Equal(1251.940, general.SSteelTop[0].Value, 3);
            Assert.Equal(1890.366, general.SSteelBottom[0].Value, 3);
            // The slab 100 / 8 (n) or 100 / 24 (3n) wide, 8.5 thick on the top flange.
            Assert.Equal(109964.07, general.ISectN[0].Value, 2);
            Assert.Equal(20.6842, general.YTopN[0].Value, 4);
            Assert.Equal(2481.374, general.SSteelBottomN[0].Value, 3);
            Assert.Equal(78673.68, general.ISect3N[0].Value, 2);
            Assert.Equal(30.7634, general.YTop3N[0].Value, 4);
            Assert.Equal(2557.383, general.SSteelTop3N[0].Value, 3);
            Assert.Equal(2297.938, general.SSteelBottom3N[0].Value, 3);
            // Negative flexure: the steel and the bars (2.5 and 3.1 in2, 2 and 6.5 in above the flange), in full and by a third.
            Assert.Equal(50332.89, general.ISectLRN[0].Value, 2);
            Assert.Equal(25.0255, general.YBottomLRN[0].Value, 4);
            Assert.Equal(2011.261, general.SSteelBottomLRN[0].Value, 3);
            Assert.Equal(45263.94, general.ISectLR3N[0].Value, 2);
            Assert.Equal(1935.433, general.SSteelBottomLR3N[0].Value, 3);
        }

        [Fact]
        public void LFDAllowableLiveLoadIsTheCapacityLessDeadLoadAtTheRatingLevel()
        {
            // Inventory: (Vu / 1.3 - (120 + 32 + 20) kip) 0.6 with Vu 588.77 kip; (Mu / 1.3 - 13670 kip-in) 0.6 with Mu 145908.
            ILFD2002MemberDesignResults results = Lfd();
            Assert.Equal(168539.8, results.ShearIntermediateResults.Vac_LLIp[0].Value, 1);
            Assert.Equal(59140.20, results.BendingIntermediateResults.Mac_LLIp_TopFlange[0].Value / 1000, 2);
        }

        [Fact]
        public void NoncompositeLFDRatingReadsTheBracingMomentsInPoundInches()
        {
            // A 3/4 in web: compact proportions, Lb / ry = 280 / 4.303 = 65.1. With the smaller end moment 32150 kip-in of the
            // LRFD design against Mp = Fy Z = 91482 kip-in, (3.6 - 2.2 M1 / Mp) 1e6 / Fy = 56.5 < 65.1: noncompact, unbraced
            // (Lb > 2e7 Af / (Fy d) = 113), Iyc / Iy = 0.204; the bottom flange then gives Fy S = 98143 kip-in and
            // RF = (98143 - 1.3 * 13670) / (2.17 * 13700) = 2.704 (as compact, Fy Z, it would be 2.479).
            string text = Run("section G2 22 1.5 54 0.75 16 1", Material, Member.Replace("240", "280") + " POIName=G2-12", "rebar 2.5 2", "rebar 3.1 6.5",
                "force STRENGTH1_FINAL Strength_1 IsCompositeSection=true Mz=12000,3000,2500,24000,-8000 Fy=150,40,30,220,-60",
                "brace BBP STRENGTH1_FINAL Mz=9000,2250,1900,19000,-9500", "brace EBP STRENGTH1_FINAL Mz=13000,3250,2700,25000,-7000",
                "rating STRENGTH1_FINAL Strength_1 IsCompositeSection=false RatingType=Inventory Mz=9600,2400,1670,13700,-4570 Fy=120,32,20,126,-34");
            string rf = Regex.Match(text, @"(?s)LFD 2002.*MomentRatingFactor_LLIp_BottomFlange +STRENGTH1_FINAL +ratio \S+ +value (\S+)").Groups[1].Value;
            Assert.Equal(2.7035, double.Parse(rf, CultureInfo.InvariantCulture), 2);
        }

        [Fact]
        public void LFDRatingUsesTheSlabSetAfterTheMemberWasMade()
        {
            double Rating(double SlabWidth)
            {
                ILFD2002Code code = CLRFDSteelDesign.GetLFD2002Code();
                ILRFDMaterial material = code.CreateMaterial("Steel");
                (material.E, material.Fyc, material.Fyt, material.Fyw, material.FcSlab, material.Fys) = (29e6, 50000, 50000, 50000, 4000, 60000);
                ILFD2002MemberDesign member = code.CreateMember(Sections.CreateIWeldedWithCoverPlates("G1", 22, 1.5, 0, 54, 0.5625, 16, 1, 0), material, 1200);
                (member.Criteria.SlabN, member.Criteria.SlabThickness, member.Criteria.SlabWidth, member.Criteria.SlabY) = (8, 8.5, SlabWidth, 5.25);
                member.Criteria.UnbracedLength = member.Criteria.BottomFlangeUnbracedLength = 240;
                member.Criteria.DeckReinforcementLayersList = new List<CDeckReinforcementLayer>();
                ILRFDForceList forces = code.CreateForces();
                ILRFDForce force = forces.Add(1);
                (force.Name, force.LimitState, force.IsCompositeSection, force.CanRunDesign, force.RatingType) = ("INV", LRFD06.ELimitState.Strength_1, true, true, LFD2002.ERatingType.Inventory);
                new double?[] { 9.6e6, 2.4e6, 1.67e6, 13.7e6, -4.57e6 }.CopyTo(force.Mz, 0);
                new double?[] { 120e3, 32e3, 20e3, 126e3, -34e3 }.CopyTo(force.Fy, 0);
                foreach (Action<CLRFDBracingPointData> set in new Action<CLRFDBracingPointData>[] { d => force.BeginBraceData = d, d => force.MiddleBraceData = d, d => force.EndBraceData = d })
                    set(new CLRFDBracingPointData { Mp = 25e6, Mm = -8e6 });
                return member.Design(forces).BendingCapacities.MomentRatingFactor_LLIp_BottomFlange[0].Value;
            }

            Assert.NotEqual(Rating(100), Rating(50), 3);
        }
    }
}
