/*
 * Works out, for the current load, the LRFD flange splice forces of a bolted beam splice. Both
 * routines take each flange's effective area and yield force from the left and right beams and
 * keep the smaller side. They then pick the beam whose depth and flange thicknesses set the moment
 * arms, and split each flange force between the inner and outer splice plates by area. The
 * strength routine turns flange yield force into a flange moment, while the service routine uses
 * total bolt slip resistance; both give the rest of the absolute factored moment to the web as a
 * horizontal force. Each routine adds a details record to a shared list, replaces a stored
 * DesignForcesLRFD8, and turns ReferencesStorage recording off while it runs, then puts back the
 * saved setting.
 */
using System;
using CDF = ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using MathExtensions;
using AASHTOConnectionDesign.Loads;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using SteelFrameConnectionElements.Design;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{
    internal partial class FlangePlateDesign : IDesignReport
    {
        /// <summary>
        /// Returns true only when the top splice plates' combined area (two inner plates plus one
        /// outer plate) is strictly below the smaller of the two beams' total areas. For example,
        /// inner 6 x 0.5 gives 2 x 3 = 6, outer 12 x 0.5 gives 6, so the sum of 12 is compared with
        /// the smaller beam area; an exact tie returns false.
        /// </summary>
        private bool CheckTopSplicePlateFatigueBasedOnAreasLRFD8()
        {
            double TwAn = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            double TwAs = TopOuterSplicePlateWidth * TopOuterPlateThickness;

            double AgAbTop = Math.Min(LeftBeam.Area, RightBeam.Area);

            return (TwAn + TwAs < AgAbTop);
        }

        /// <summary>
        /// Same test as the top version but with the bottom plate sizes; both tests use the same
        /// smaller whole-beam area, not a per-flange area.
        /// </summary>
        private bool CheckBottomSplicePlateFatigueBasedOnAreasLRFD8()
        {
            double TwAn = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            double TwAs = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

            double AgAbBottom = Math.Min(LeftBeam.Area, RightBeam.Area);

            return (TwAn + TwAs < AgAbBottom);
        }

        #region Strength Load Calculation
        /// <summary>
        /// Builds the strength-limit record for the current load in m_loads from the beam, bolt and
        /// splice plate sizes and the factored moment helpers. Each call replaces
        /// StrengthDesignForcesLRFD8 and may add one entry to mStrengthLoadDetailsLRFD8.
        /// </summary>
        public void CalculateStrengthLoad_LRFD_8()
        {
            ClearDesignForcesOfOtherLoad();
            // The recording flag is saved here so it can be restored at the end; it stays off for
            // every intermediate step below.
            bool enabledEstimerRef = CDF.Design.ReferencesStorage.Enabled;
            CDF.Design.ReferencesStorage.Enabled = false;

            #region Get Design Parameters

            StrengthLoadDetailsLRFD8 strengthLoadDetails_LRFD_8 = new StrengthLoadDetailsLRFD8();

            strengthLoadDetails_LRFD_8.LoadID = m_loads.ID;
            strengthLoadDetails_LRFD_8.Description = m_loads.Description;

            //Calculations for the gross/maximum allowable flange strength, PFy - Article 6.13.6.1.4a - LRFD 7th edition - For Top and Bottom - Begin

            double FyTop = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
            // Plate girders carry separate top and bottom flange strengths, while rolled sections
            // use one fyn/fun for both flanges. The names without a suffix hold the left beam's
            // values and the _Right names hold the right beam's.
            double FyTop_Right = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            double FyBottom = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
            double FyBottom_Right = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;

            double FuTop = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGTop : LeftBeam.fun;
            double FuTop_Right = RightBeam.IsPlateGirderSection ? RightBeam.funPGTop : RightBeam.fun;
            double FuBottom = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGBot : LeftBeam.fun;
            double FuBottom_Right = RightBeam.IsPlateGirderSection ? RightBeam.funPGBot : RightBeam.fun;
            // Hole diameters are read per flange and side, so the left and right beams and the top
            // and bottom flanges can have different holes.
            double LeftVerticalBendingTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);

            double RightVerticalBendingTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);

            double LeftVerticalBendingBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

            double RightVerticalBendingBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // Net area is the flange width less one hole per bolt row, times the flange thickness.
            // For example, width 12, 2 rows of 0.9375 holes and tf 0.75 give (12 - 1.875) x 0.75 =
            // 7.59375, against a gross area of 9.
            double LeftAnTop = (LeftBeam.BfTop - TopBolts.Rows * LeftVerticalBendingTopHoleDia) * LeftBeam.tf;
            double RightAnTop = (RightBeam.BfTop - TopBolts.Rows * RightVerticalBendingTopHoleDia) * RightBeam.tf;
            double LeftAgTop = LeftBeam.BfTop * LeftBeam.tf;
            double RightAgTop = RightBeam.BfTop * RightBeam.tf;

            // Effective area is the net area scaled by (Phiu x Fu) / (Phiy x Fy) and capped at the
            // gross area. With Phiu 0.8, Fu 65, Phiy 0.95 and Fy 50 the ratio is 52 / 47.5 =
            // 1.0947, so 7.59375 becomes about 8.31, which stays under 9.
            double LeftAeTop = Math.Min((m_designCode.Phiu * FuTop) / (m_designCode.Phiy * FyTop) * LeftAnTop, LeftAgTop);
            double RightAeTop = Math.Min((m_designCode.Phiu * FuTop_Right) / (m_designCode.Phiy * FyTop_Right) * RightAnTop, RightAgTop);

            // The smaller effective area is only reported; the yield forces below multiply each
            // beam's own area by its own yield strength.
            double minAeTop = Math.Min(LeftAeTop, RightAeTop);

            // The bottom flange uses bt as its thickness where the top used tf, and the bottom
            // bolt row count.
            double LeftAnBtm = (LeftBeam.BfBot - BottomBolts.Rows * LeftVerticalBendingBottomHoleDia) * LeftBeam.bt;
            double RightAnBtm = (RightBeam.BfBot - BottomBolts.Rows * RightVerticalBendingBottomHoleDia) * RightBeam.bt;
            double LeftAgBtm = LeftBeam.BfBot * LeftBeam.bt;
            double RightAgBtm = RightBeam.BfBot * RightBeam.bt;

            double LeftAeBtm = Math.Min((m_designCode.Phiu * FuBottom) / (m_designCode.Phiy * FyBottom) * LeftAnBtm, LeftAgBtm);
            double RightAeBtm = Math.Min((m_designCode.Phiu * FuBottom_Right) / (m_designCode.Phiy * FyBottom_Right) * RightAnBtm, RightAgBtm);

            double minAeBtm = Math.Min(LeftAeBtm, RightAeBtm);

            strengthLoadDetails_LRFD_8.AeTop = minAeTop;
            strengthLoadDetails_LRFD_8.AeBottom = minAeBtm;

            // Each flange's yield force is the smaller of the two beams' Fy x Ae. A beam with a
            // smaller area can therefore govern even if its steel is stronger. Pfy is the smaller
            // of the top and bottom values.
            double PfyTop = Math.Min((FyTop * LeftAeTop), FyTop_Right * RightAeTop);
            double PfyBottom = Math.Min((FyBottom * LeftAeBtm), FyBottom_Right * RightAeBtm);

            double Pfy = Math.Min(PfyTop, PfyBottom);

            strengthLoadDetails_LRFD_8.PfyTop = PfyTop;
            strengthLoadDetails_LRFD_8.PfyBottom = PfyBottom;
            strengthLoadDetails_LRFD_8.Pfy = Pfy;

            // FyfTop records the yield strength of the beam that gave PfyTop; on an exact tie the
            // right beam's strength is recorded.
            if ((FyTop * LeftAeTop) < (FyTop_Right * RightAeTop))
            {
                strengthLoadDetails_LRFD_8.FyfTop = FyTop;
            }
            else
            {
                strengthLoadDetails_LRFD_8.FyfTop = FyTop_Right;
            }

            if ((FyBottom * LeftAeBtm) < (FyBottom_Right * RightAeBtm))
            {
                strengthLoadDetails_LRFD_8.FyfBot = FyBottom;
            }
            else
            {
                strengthLoadDetails_LRFD_8.FyfBot = FyBottom_Right;
            }

            //Chosing left beam or right beam based on PfyTop and PfyBottom
            bool chooseLeftBeam = false;
            // The flange with the smaller yield force decides which beam's geometry is used. A tie
            // between PfyTop and PfyBottom falls to the bottom comparison, and a tie inside either
            // comparison picks the right beam.
            if (PfyTop < PfyBottom)
            {
                if ((FyTop * LeftAeTop) < (FyTop_Right * RightAeTop))
                {
                    chooseLeftBeam = true;
                }
                else
                {
                    chooseLeftBeam = false;
                }
            }
            else
            {
                if ((FyBottom * LeftAeBtm) < (FyBottom_Right * RightAeBtm))
                {
                    chooseLeftBeam = true;
                }
                else
                {
                    chooseLeftBeam = false;
                }
            }
            //Chosing left beam or right beam based on PfyTop and PfyBottom

            double DistanceToPLToBeamWeldLine = 0;
            // The three distances start at zero and are always set by one of the two branches
            // below.
            double DistanceToAxisFromBottom_Top = 0;
            double DistanceToAxisFromBottom_Btm = 0;
            double deckConcreteThickness = m_designCode.Parameters.DeckConcreteThickness;
            double haunchThickness = m_designCode.Parameters.HaunchThickness;
            if (chooseLeftBeam)
            {
                // Clear web depth is the total depth less both flange thicknesses; for example,
                // depth 36, tf 0.75 and bt 1 give 34.25.
                DistanceToPLToBeamWeldLine = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                DistanceToAxisFromBottom_Top = LeftBeam.tf;
                DistanceToAxisFromBottom_Btm = LeftBeam.bt;
            }
            else
            {
                DistanceToPLToBeamWeldLine = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                DistanceToAxisFromBottom_Top = RightBeam.tf;
                DistanceToAxisFromBottom_Btm = RightBeam.bt;
            }
            // The positive-flexure arm runs from mid bottom flange through the web, haunch and
            // full top flange to mid deck. With the numbers above, haunch 2 and deck 8: 34.25 +
            // 0.5 + 2 + 0.75 + 4 = 41.5.
            double APos = DistanceToPLToBeamWeldLine + DistanceToAxisFromBottom_Btm / 2 + haunchThickness + DistanceToAxisFromBottom_Top + deckConcreteThickness / 2;
            strengthLoadDetails_LRFD_8.DistAPos = APos;
            // The positive flange moment uses only the bottom flange's yield force; the negative
            // one below uses the smaller of both flanges.
            double Mf_POS = PfyBottom * APos;

            strengthLoadDetails_LRFD_8.Mf_pos = Mf_POS;
            // The negative-flexure arm is the distance between the flange mid-thicknesses: 34.25 +
            // 0.375 + 0.5 = 35.125 in the running example.
            double ANeg = DistanceToPLToBeamWeldLine + DistanceToAxisFromBottom_Top / 2 + DistanceToAxisFromBottom_Btm / 2;
            double Mf_NEG = Pfy * ANeg;
            strengthLoadDetails_LRFD_8.DistANeg = ANeg;
            strengthLoadDetails_LRFD_8.Mf_neg = Mf_NEG;


            //Calculate Rn, φ,sc, and φfRn by using the equations defined in Article 6.6.1.4.4 for the connection plate - Begin

            int shearPlane = TopPlate.ConsiderInteriorPlate ? 2 : 1;
            // Bolts get two shear planes when the interior plate is considered and one otherwise.
            // The threads flag is passed negated, so IncludeThreads true is sent as false.
            double NominalBoltResistanceTop = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, TopBolts.Grade, TopBolts.Diameter, shearPlane);

            strengthLoadDetails_LRFD_8.Rn_BoltShearResistanceTop = NominalBoltResistanceTop;

            shearPlane = BottomPlate.ConsiderInteriorPlate ? 2 : 1;

            double NominalBoltResistanceBottom = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, BottomBolts.Grade, BottomBolts.Diameter, shearPlane);

            strengthLoadDetails_LRFD_8.Rn_BoltShearResistanceBottom = NominalBoltResistanceBottom;

            double NominalBoltResistance = Math.Min(NominalBoltResistanceTop, NominalBoltResistanceBottom);

            strengthLoadDetails_LRFD_8.Rn_BoltShearResistance = NominalBoltResistance;

            // The factored per-bolt resistances can come back empty; an empty value is recorded as
            // 0, which then makes both the governing minimum and that flange's bolt group total 0.
            double? btmRrBolt = GetBottomFactoredBoltShearResistancePos();
            strengthLoadDetails_LRFD_8.Rr_BoltShearResistanceBottom = btmRrBolt.HasValue ? btmRrBolt.Value : 0;

            double? topRrBolt = GetTopFactoredBoltShearResistanceNeg();
            strengthLoadDetails_LRFD_8.Rr_BoltShearResistanceTop = topRrBolt.HasValue ? topRrBolt.Value : 0;

            strengthLoadDetails_LRFD_8.Rr_BoltShearResistance = Math.Min(strengthLoadDetails_LRFD_8.Rr_BoltShearResistanceTop, strengthLoadDetails_LRFD_8.Rr_BoltShearResistanceBottom);

            // The bolt group total is rows x columns x the per-bolt factored resistance; for
            // example, 4 x 3 bolts at 40 give 480.
            strengthLoadDetails_LRFD_8.TotalRr_BoltShearResistanceTop = TopBolts.Rows * TopBolts.Columns * strengthLoadDetails_LRFD_8.Rr_BoltShearResistanceTop;

            strengthLoadDetails_LRFD_8.TotalRr_BoltShearResistanceBottom = BottomBolts.Rows * BottomBolts.Columns * strengthLoadDetails_LRFD_8.Rr_BoltShearResistanceBottom;
            // Both factored moments are reduced to magnitudes, so their sign convention does not
            // affect the flange and web split below.
            double Mu_pos = FactoredVerticalBendingUnderPosFlexure();
            Mu_pos = Math.Abs(Mu_pos);
            double Mu_neg = FactoredVerticalBendingUnderNegFlexure();
            Mu_neg = Math.Abs(Mu_neg);
            strengthLoadDetails_LRFD_8.Mu_pos = Mu_pos;
            strengthLoadDetails_LRFD_8.Mu_neg = Mu_neg;

            #region Strength distribution criteria
            DesignForcesLRFD8 designForcesLRFD8 = new DesignForcesLRFD8();
            designForcesLRFD8.Pfy = Pfy;
            designForcesLRFD8.PfyTop = PfyTop;
            designForcesLRFD8.PfyBot = PfyBottom;

            // The inner plate area counts two plates of the inner width and thickness; the outer
            // area counts one plate.
            double TAn = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            double TAs = TopOuterSplicePlateWidth * TopOuterPlateThickness;

            double BAn = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            double BAs = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

            double TInnerTop = 0, TOuterTop = 0, TInnerBot = 0, TOuterBot = 0;
            bool TGoverns = true, BGoverns = true;
            // When the inner-to-outer area ratio lies in 0.9 to 1.1 inclusive, the flange force is
            // split equally. Otherwise it is split by area: with TAn 6 and TAs 9 the ratio is
            // 0.667, so the inner plates get 6/15 = 0.4 of PfyTop and the outer plate gets 0.6. If
            // TAs is 0 and TAn is positive, the ratio is infinite and the inner plates take all of
            // PfyTop.
            if (0.9 <= TAn / TAs && TAn / TAs <= 1.1)
            {
                TGoverns = true;
                TInnerTop = TOuterTop = PfyTop / 2;
            }
            else
            {
                TGoverns = false;
                TInnerTop = (PfyTop * TAn) / (TAn + TAs);
                TOuterTop = PfyTop - TInnerTop;
            }

            strengthLoadDetails_LRFD_8.TInnerTop = TInnerTop;
            strengthLoadDetails_LRFD_8.TOuterTop = TOuterTop;

            designForcesLRFD8.TInnerTop = TInnerTop;
            designForcesLRFD8.TOuterTop = TOuterTop;
            // DoubleShearPlanTop is true only when the equal split was used.
            designForcesLRFD8.DoubleShearPlanTop = TGoverns;

            // The bottom split follows the same rule as the top, using the bottom plate areas and
            // PfyBottom.
            if (0.9 <= BAn / BAs && BAn / BAs <= 1.1)
            {
                BGoverns = true;
                TInnerBot = TOuterBot = PfyBottom / 2;
            }
            else
            {
                BGoverns = false;
                TInnerBot = (PfyBottom * BAn) / (BAn + BAs);
                TOuterBot = PfyBottom - TInnerBot;
            }

            strengthLoadDetails_LRFD_8.TInnerBot = TInnerBot;
            strengthLoadDetails_LRFD_8.TOuterBot = TOuterBot;

            designForcesLRFD8.TInnerBot = TInnerBot;
            designForcesLRFD8.TOuterBot = TOuterBot;
            designForcesLRFD8.DoubleShearPlanBot = BGoverns;

            // The web force arms run from web mid-depth: in positive flexure up through the haunch
            // and top flange to mid deck, and in negative flexure only half the clear web. In the
            // running example AwPos = 17.125 + 2 + 0.75 + 4 = 23.875 and AwNeg = 17.125.
            double AwPos = DistanceToPLToBeamWeldLine / 2 + m_designCode.Parameters.HaunchThickness + DistanceToAxisFromBottom_Top + m_designCode.Parameters.DeckConcreteThickness / 2;
            double AwNeg = DistanceToPLToBeamWeldLine / 2;

            strengthLoadDetails_LRFD_8.Aw_pos = AwPos;
            strengthLoadDetails_LRFD_8.Aw_neg = AwNeg;

            // The web moment is only the part of the factored moment the flanges cannot carry; it
            // is clamped at zero when the flange moment is larger.
            double Mw_pos = Math.Max(0, Mu_pos - Mf_POS);
            double Mw_neg = Math.Max(0, Mu_neg - Mf_NEG);

            strengthLoadDetails_LRFD_8.Mw_pos = Mw_pos;
            strengthLoadDetails_LRFD_8.Mw_neg = Mw_neg;

            // Each arm is tested against MathEx.ZERO before dividing, so a zero arm leaves that
            // force at 0. The negative-flexure force is doubled. For example, Mw_neg 1000 over
            // AwNeg 17.125 gives 2 x 58.4 = 116.8.
            double Hw_pos = 0;
            if (Math.Abs(AwPos) > MathEx.ZERO)
                Hw_pos = Mw_pos / AwPos;

            double Hw_neg = 0;
            if (Math.Abs(AwNeg) > MathEx.ZERO)
                Hw_neg = 2 * Mw_neg / AwNeg;

            // The governing web force is the larger of the two cases, and the clamp keeps it from
            // going below zero.
            double Hw_max = Math.Max(Hw_pos, Hw_neg);
            Hw_max = Math.Max(Hw_max, 0);

            strengthLoadDetails_LRFD_8.Hw_pos = Hw_pos;
            strengthLoadDetails_LRFD_8.Hw_neg = Hw_neg;

            strengthLoadDetails_LRFD_8.Hw_max = Hw_max;

            designForcesLRFD8.HwMax = Hw_max;

            // The stored design forces are replaced on each call, so they hold only the latest
            // load's results.
            StrengthDesignForcesLRFD8 = designForcesLRFD8;
            #endregion
            #endregion Get Design Parameters

            // Contains relies on the record type's equality, so whether a repeat record for the
            // same load is skipped depends on how that type compares instances.
            if (!mStrengthLoadDetailsLRFD8.Contains(strengthLoadDetails_LRFD_8))
            {
                mStrengthLoadDetailsLRFD8.Add(strengthLoadDetails_LRFD_8);
            }

            // Restores the recording flag saved at the start of the method.
            CDF.Design.ReferencesStorage.Enabled = enabledEstimerRef;
        }

        #endregion Strength Load Calculation

        #region Service Load Calculation
        /// <summary>
        /// Builds the service-limit record for the current load. It uses the same area, yield
        /// force, beam choice and plate split steps as the strength routine, but the flange moments
        /// come from total bolt slip resistance instead of flange yield force. Each call replaces
        /// ServiceDesignForcesLRFD8.
        /// </summary>
        public void CalculateServiceLoad_LRFD_8()
        {
            ClearDesignForcesOfOtherLoad();
            bool enabledEstimerRef = CDF.Design.ReferencesStorage.Enabled;
            CDF.Design.ReferencesStorage.Enabled = false;

            #region Get Design Parameters

            ServiceLoadDetailsLRFD8 serviceLoadDetails_LRFD_8 = new ServiceLoadDetailsLRFD8();

            serviceLoadDetails_LRFD_8.LoadID = m_loads.ID;
            serviceLoadDetails_LRFD_8.Description = m_loads.Description;

            //Calculate Rn, φ,sc, and φfRn by using the equations defined in Article 6.6.1.4.4 for the connection plate - Begin

            int shearPlane = TopPlate.ConsiderInteriorPlate ? 2 : 1;
            // Per-bolt slip resistance depends on that flange's hole type, the shared surface
            // condition, bolt size and grade, and the shear plane count from that flange's plate.
            double slipResistanceBoltTop = m_designCode.BoltSlipResistance(m_member.HoleTypeTop, m_member.Parameters.SurfaceCondition, TopBolts.Diameter, TopBolts.Grade, shearPlane);
            shearPlane = BottomPlate.ConsiderInteriorPlate ? 2 : 1;
            double slipResistanceBoltBottom = m_designCode.BoltSlipResistance(m_member.HoleTypeBottom, m_member.Parameters.SurfaceCondition, BottomBolts.Diameter, BottomBolts.Grade, shearPlane);

            serviceLoadDetails_LRFD_8.Rn_SlipResBoltTop = slipResistanceBoltTop;
            serviceLoadDetails_LRFD_8.Rn_SlipResBoltBottom = slipResistanceBoltBottom;

            // Total slip resistance is rows x columns x the per-bolt value; for example, 4 x 3
            // bolts at 30 give 360.
            serviceLoadDetails_LRFD_8.TotalRn_BoltSlipResistanceTop = TopBolts.Rows * TopBolts.Columns * serviceLoadDetails_LRFD_8.Rn_SlipResBoltTop;
            serviceLoadDetails_LRFD_8.TotalRn_BoltSlipResistanceBottom = BottomBolts.Rows * BottomBolts.Columns * serviceLoadDetails_LRFD_8.Rn_SlipResBoltBottom;

            // Same per-beam, per-flange strength selection as the strength routine.
            double FyTop = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
            double FyTop_Right = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            double FyBottom = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
            double FyBottom_Right = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;

            double FuTop = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGTop : LeftBeam.fun;
            double FuTop_Right = RightBeam.IsPlateGirderSection ? RightBeam.funPGTop : RightBeam.fun;
            double FuBottom = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGBot : LeftBeam.fun;
            double FuBottom_Right = RightBeam.IsPlateGirderSection ? RightBeam.funPGBot : RightBeam.fun;

            double LeftVerticalBendingTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);

            double RightVerticalBendingTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);

            double LeftVerticalBendingBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);

            double RightVerticalBendingBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            double LeftAnTop = (LeftBeam.BfTop - TopBolts.Rows * LeftVerticalBendingTopHoleDia) * LeftBeam.tf;
            double RightAnTop = (RightBeam.BfTop - TopBolts.Rows * RightVerticalBendingTopHoleDia) * RightBeam.tf;
            double LeftAgTop = LeftBeam.BfTop * LeftBeam.tf;
            double RightAgTop = RightBeam.BfTop * RightBeam.tf;

            // Effective areas are capped at gross area exactly as in the strength routine, so the
            // reported PfyTop and PfyBottom match it for the same inputs.
            double LeftAeTop = Math.Min((m_designCode.Phiu * FuTop) / (m_designCode.Phiy * FyTop) * LeftAnTop, LeftAgTop);
            double RightAeTop = Math.Min((m_designCode.Phiu * FuTop_Right) / (m_designCode.Phiy * FyTop_Right) * RightAnTop, RightAgTop);

            double minAeTop = Math.Min(LeftAeTop, RightAeTop);

            double LeftAnBtm = (LeftBeam.BfBot - BottomBolts.Rows * LeftVerticalBendingBottomHoleDia) * LeftBeam.bt;
            double RightAnBtm = (RightBeam.BfBot - BottomBolts.Rows * RightVerticalBendingBottomHoleDia) * RightBeam.bt;
            double LeftAgBtm = LeftBeam.BfBot * LeftBeam.bt;
            double RightAgBtm = RightBeam.BfBot * RightBeam.bt;

            double LeftAeBtm = Math.Min((m_designCode.Phiu * FuBottom) / (m_designCode.Phiy * FyBottom) * LeftAnBtm, LeftAgBtm);
            double RightAeBtm = Math.Min((m_designCode.Phiu * FuBottom_Right) / (m_designCode.Phiy * FyBottom_Right) * RightAnBtm, RightAgBtm);

            double minAeBtm = Math.Min(LeftAeBtm, RightAeBtm);

            serviceLoadDetails_LRFD_8.AeTop = minAeTop;
            serviceLoadDetails_LRFD_8.AeBottom = minAeBtm;

            double PfyTop = Math.Min(FyTop * LeftAeTop, FyTop_Right * RightAeTop);
            double PfyBottom = Math.Min(FyBottom * LeftAeBtm, FyBottom_Right * RightAeBtm);

            double Pfy = Math.Min(PfyTop, PfyBottom);

            serviceLoadDetails_LRFD_8.PfyTop = PfyTop;
            serviceLoadDetails_LRFD_8.PfyBottom = PfyBottom;
            serviceLoadDetails_LRFD_8.Pfy = Pfy;

            if ((FyTop * LeftAeTop) < (FyTop_Right * RightAeTop))
            {
                serviceLoadDetails_LRFD_8.FyfTop = FyTop;
            }
            else
            {
                serviceLoadDetails_LRFD_8.FyfTop = FyTop_Right;
            }

            if ((FyBottom * LeftAeBtm) < (FyBottom_Right * RightAeBtm))
            {
                serviceLoadDetails_LRFD_8.FyfBot = FyBottom;
            }
            else
            {
                serviceLoadDetails_LRFD_8.FyfBot = FyBottom_Right;
            }

            // Shear resistance is computed and recorded here only for the report; the service
            // flange moments below do not use it.
            shearPlane = TopPlate.ConsiderInteriorPlate ? 2 : 1;
            double NominalBoltResistanceTop = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, TopBolts.Grade, TopBolts.Diameter, shearPlane);

            serviceLoadDetails_LRFD_8.Rn_BoltShearResistanceTop = NominalBoltResistanceTop;

            shearPlane = BottomPlate.ConsiderInteriorPlate ? 2 : 1;

            double NominalBoltResistanceBottom = m_designCode.BoltedConnectionNominalResistance(!m_designCode.Parameters.IncludeThreads, BottomBolts.Grade, BottomBolts.Diameter, shearPlane);

            serviceLoadDetails_LRFD_8.Rn_BoltShearResistanceBottom = NominalBoltResistanceBottom;

            double NominalBoltResistance = Math.Min(NominalBoltResistanceTop, NominalBoltResistanceBottom);

            serviceLoadDetails_LRFD_8.Rn_BoltShearResistance = NominalBoltResistance;

            // As in the strength routine, an empty factored resistance is recorded as 0 and pulls
            // the minimum and the bolt group total to 0.
            double? btmRrBolt = GetBottomFactoredBoltShearResistancePos();
            serviceLoadDetails_LRFD_8.Rr_BoltShearResistanceBottom = btmRrBolt.HasValue ? btmRrBolt.Value : 0;

            double? topRrBolt = GetTopFactoredBoltShearResistanceNeg();
            serviceLoadDetails_LRFD_8.Rr_BoltShearResistanceTop = topRrBolt.HasValue ? topRrBolt.Value : 0;

            serviceLoadDetails_LRFD_8.Rr_BoltShearResistance = Math.Min(serviceLoadDetails_LRFD_8.Rr_BoltShearResistanceTop, serviceLoadDetails_LRFD_8.Rr_BoltShearResistanceBottom);

            serviceLoadDetails_LRFD_8.TotalRr_BoltShearResistanceTop = TopBolts.Rows * TopBolts.Columns * serviceLoadDetails_LRFD_8.Rr_BoltShearResistanceTop;

            serviceLoadDetails_LRFD_8.TotalRr_BoltShearResistanceBottom = BottomBolts.Rows * BottomBolts.Columns * serviceLoadDetails_LRFD_8.Rr_BoltShearResistanceBottom;

            #region Flexural Design of Flanges(Article 6.13.6.1.4) based on PfyTop and PfyBottom
            //Chosing left beam or right beam based on PfyTop and PfyBottom
            bool chooseLeftBeam = false;
            // Beam choice uses the yield force comparisons, not slip resistance, so the same beam
            // is chosen as in the strength routine.
            if (PfyTop < PfyBottom)
            {
                if ((FyTop * LeftAeTop) < (FyTop_Right * RightAeTop))
                {
                    chooseLeftBeam = true;
                }
                else
                {
                    chooseLeftBeam = false;
                }
            }
            else
            {
                if ((FyBottom * LeftAeBtm) < (FyBottom_Right * RightAeBtm))
                {
                    chooseLeftBeam = true;
                }
                else
                {
                    chooseLeftBeam = false;
                }
            }
            //Chosing left beam or right beam based on PfyTop and PfyBottom

            double DistanceToPLToBeamWeldLine = 0;
            double DistanceToAxisFromBottom_Top = 0;
            double DistanceToAxisFromBottom_Btm = 0;
            double deckConcreteThickness = m_designCode.Parameters.DeckConcreteThickness;
            double haunchThickness = m_designCode.Parameters.HaunchThickness;
            if (chooseLeftBeam)
            {
                DistanceToPLToBeamWeldLine = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                DistanceToAxisFromBottom_Top = LeftBeam.tf;
                DistanceToAxisFromBottom_Btm = LeftBeam.bt;
            }
            else
            {
                DistanceToPLToBeamWeldLine = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                DistanceToAxisFromBottom_Top = RightBeam.tf;
                DistanceToAxisFromBottom_Btm = RightBeam.bt;
            }
            // Same positive-flexure arm as the strength routine: mid bottom flange through the
            // web, haunch and top flange to mid deck.
            double APos = DistanceToPLToBeamWeldLine + DistanceToAxisFromBottom_Btm / 2 + haunchThickness + DistanceToAxisFromBottom_Top + deckConcreteThickness / 2;
            serviceLoadDetails_LRFD_8.DistAPos = APos;

            // Pt_TOP and Pt_BOT repeat the total slip resistances computed above.
            serviceLoadDetails_LRFD_8.Pt_TOP = TopBolts.Rows * TopBolts.Columns * serviceLoadDetails_LRFD_8.Rn_SlipResBoltTop;
            serviceLoadDetails_LRFD_8.Pt_BOT = BottomBolts.Rows * BottomBolts.Columns * serviceLoadDetails_LRFD_8.Rn_SlipResBoltBottom;
            // The positive flange moment is the bottom bolt group's total slip resistance times
            // APos. For example, 360 x 41.5 = 14940.
            double Mf_POS = BottomBolts.Rows * BottomBolts.Columns * serviceLoadDetails_LRFD_8.Rn_SlipResBoltBottom * APos;

            serviceLoadDetails_LRFD_8.Mf_pos = Mf_POS;
            double ANeg = DistanceToPLToBeamWeldLine + DistanceToAxisFromBottom_Top / 2 + DistanceToAxisFromBottom_Btm / 2;
            // The negative flange moment uses the smaller of the two flanges' total slip
            // resistances, times the distance between flange mid-thicknesses.
            double Mf_NEG = Math.Min(serviceLoadDetails_LRFD_8.Pt_TOP, serviceLoadDetails_LRFD_8.Pt_BOT) * ANeg;
            serviceLoadDetails_LRFD_8.DistANeg = ANeg;
            serviceLoadDetails_LRFD_8.Mf_neg = Mf_NEG;

            // The moments come from the same factored helpers as the strength routine and are
            // reduced to magnitudes.
            double Mu_pos = FactoredVerticalBendingUnderPosFlexure();
            Mu_pos = Math.Abs(Mu_pos);
            double Mu_neg = FactoredVerticalBendingUnderNegFlexure();
            Mu_neg = Math.Abs(Mu_neg);
            serviceLoadDetails_LRFD_8.Mu_pos = Mu_pos;
            serviceLoadDetails_LRFD_8.Mu_neg = Mu_neg;

            #region Strength distribution
            // The split between inner and outer plates still uses the yield forces PfyTop and
            // PfyBottom, not the slip totals.
            DesignForcesLRFD8 designForcesLRFD8 = new DesignForcesLRFD8();

            designForcesLRFD8.Pfy = Pfy;
            designForcesLRFD8.PfyTop = PfyTop;
            designForcesLRFD8.PfyBot = PfyBottom;

            double TAn = 2 * TopInnerSplicePlateWidth * TopInnerPlateThickness;
            double TAs = TopOuterSplicePlateWidth * TopOuterPlateThickness;

            double BAn = 2 * BottomInnerSplicePlateWidth * BottomInnerPlateThickness;
            double BAs = BottomOuterSplicePlateWidth * BottomOuterPlateThickness;

            double TInnerTop = 0, TOuterTop = 0, TInnerBot = 0, TOuterBot = 0;
            bool TGoverns = true, BGoverns = true;
            // Same 0.9 to 1.1 equal-split band as the strength routine; outside it the force is
            // shared by area.
            if (0.9 <= (TAn / TAs) && (TAn / TAs) <= 1.1)
            {
                TGoverns = true;
                TInnerTop = TOuterTop = PfyTop / 2;
            }
            else
            {
                TGoverns = false;
                TInnerTop = (PfyTop * TAn) / (TAn + TAs);
                TOuterTop = PfyTop - TInnerTop;
            }

            serviceLoadDetails_LRFD_8.TInnerTop = TInnerTop;
            serviceLoadDetails_LRFD_8.TOuterTop = TOuterTop;

            designForcesLRFD8.TInnerTop = TInnerTop;
            designForcesLRFD8.TOuterTop = TOuterTop;
            designForcesLRFD8.DoubleShearPlanTop = TGoverns;

            if (0.9 <= (BAn / BAs) && (BAn / BAs) <= 1.1)
            {
                BGoverns = true;
                TInnerBot = TOuterBot = PfyBottom / 2;
            }
            else
            {
                BGoverns = false;
                TInnerBot = (PfyBottom * BAn) / (BAn + BAs);
                TOuterBot = PfyBottom - TInnerBot;
            }

            serviceLoadDetails_LRFD_8.TInnerBot = TInnerBot;
            serviceLoadDetails_LRFD_8.TOuterBot = TOuterBot;

            designForcesLRFD8.TInnerBot = TInnerBot;
            designForcesLRFD8.TOuterBot = TOuterBot;
            designForcesLRFD8.DoubleShearPlanBot = BGoverns;

            // Same web arms as the strength routine, so only the flange moments differ between the
            // two routines' web forces.
            double AwPos = DistanceToPLToBeamWeldLine / 2 + m_designCode.Parameters.HaunchThickness + DistanceToAxisFromBottom_Top + m_designCode.Parameters.DeckConcreteThickness / 2;
            double AwNeg = DistanceToPLToBeamWeldLine / 2;

            serviceLoadDetails_LRFD_8.Aw_pos = AwPos;
            serviceLoadDetails_LRFD_8.Aw_neg = AwNeg;

            // Because the service flange moments come from slip, the web moments here can differ
            // from the strength record for the same factored moments.
            double Mw_pos = Math.Max(0, Mu_pos - Mf_POS);
            double Mw_neg = Math.Max(0, Mu_neg - Mf_NEG);

            serviceLoadDetails_LRFD_8.Mw_pos = Mw_pos;
            serviceLoadDetails_LRFD_8.Mw_neg = Mw_neg;

            // As in the strength routine, a zero arm gives a zero web force and the
            // negative-flexure force is doubled.
            double Hw_pos = 0;
            if (Math.Abs(AwPos) > MathEx.ZERO)
                Hw_pos = Mw_pos / AwPos;

            double Hw_neg = 0;
            if (Math.Abs(AwNeg) > MathEx.ZERO)
                Hw_neg = 2 * Mw_neg / AwNeg;

            double Hw_max = Math.Max(Hw_pos, Hw_neg);
            Hw_max = Math.Max(Hw_max, 0);

            serviceLoadDetails_LRFD_8.Hw_pos = Hw_pos;
            serviceLoadDetails_LRFD_8.Hw_neg = Hw_neg;

            serviceLoadDetails_LRFD_8.Hw_max = Hw_max;

            designForcesLRFD8.HwMax = Hw_max;

            // The stored service design forces are replaced on each call.
            ServiceDesignForcesLRFD8 = designForcesLRFD8;
            #endregion
            #endregion Flexural Design of Flanges(Article 6.13.6.1.4) based on PfyTop and PfyBottom

            #endregion Get Design Parameters

            // Whether a repeat record is skipped depends on how the service record type defines
            // equality.
            if (!mServiceLoadDetailsLRFD8.Contains(serviceLoadDetails_LRFD_8))
            {
                mServiceLoadDetailsLRFD8.Add(serviceLoadDetails_LRFD_8);
            }

            // Restores the recording flag saved at the start of the method.
            CDF.Design.ReferencesStorage.Enabled = enabledEstimerRef;
        }
        #endregion Service Load Calculation
    }
}
