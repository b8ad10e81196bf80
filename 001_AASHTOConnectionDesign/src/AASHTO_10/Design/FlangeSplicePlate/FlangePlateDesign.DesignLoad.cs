/*
 * Computes the design forces on the four flanges at a splice between LeftBeam and RightBeam, for
 * one load case and one flexure sign. CalculateDesignLoad first finds a bending stress and a
 * stress ratio for every flange with reporting off. It picks the flange with the largest ratio as
 * controlling and the other flange on the same beam as non-controlling, then repeats the work for
 * just those two with reporting on. The two design stresses become horizontal forces, split into
 * outer and inner plate shares, plus lateral moments. Results are stored in the Top/Bottom
 * DesignForces fields for the current flexure sign and as DesignLoadDetails entries appended to
 * mDesignLoadDetails. The ReferencesStorage.Enabled flag is saved and restored in nested layers
 * around these steps.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements.Design;
using MathExtensions;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using SteelConnectionElements;
using ConnectionDesignFramework.Design;
using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
using Bentley.SXPlatform.Core;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;

namespace AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate
{    
    partial class FlangePlateDesign : IDesignReport
    {    
        #region View 'Calculate Design Load'
        /// <summary>
        /// PositiveFlexure chooses the stress routines, lateral-bending routines and reduction
        /// factors: true uses the Pos ones, false the Neg ones. The method reads the current load
        /// from m_loads and returns nothing. It writes mDesignLoadDetails and either the PosFlexure
        /// or the NegFlexure pair of design-force fields, so a caller that needs both signs for a
        /// load calls it once per sign.
        /// </summary>
        public void CalculateDesignLoad(bool PositiveFlexure)
        {
            // This runs ahead of every calculation and every field write in the method, so nothing
            // it resets can overwrite results produced by this call.
            ClearDesignForcesOfOtherLoad();
            // initialValue is the reporting flag exactly as the caller left it. It is read again
            // only by the code-version check on the last statement.
            bool initialValue = ReferencesStorage.Enabled;
            // For AASHTO_07 and later codes, reporting is disabled for the whole method and
            // restored to initialValue at the end. Code versions before that keep whatever
            // reporting state the caller set.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = false;
            }

            // There is one result record per flange: TFL and BFL are the left beam's top and
            // bottom flanges, and TFR and BFR are the right beam's. Each starts with default field
            // values and is filled in as the method proceeds.
            DesignLoadDetails TFL = new DesignLoadDetails(), TFR = new DesignLoadDetails(), BFL = new DesignLoadDetails(), BFR = new DesignLoadDetails();

            // All four records get the same load ID, description and flexure sign. Only Left and
            // Top differ, so those two flags are what tell the records of one call apart.
            TFL.LoadID = m_loads.ID; TFL.Description = m_loads.Description; TFL.TypeOfFlexure = PositiveFlexure; TFL.Left = true; TFL.Top = true;
            TFR.LoadID = m_loads.ID; TFR.Description = m_loads.Description; TFR.TypeOfFlexure = PositiveFlexure; TFR.Left = false; TFR.Top = true;
            BFL.LoadID = m_loads.ID; BFL.Description = m_loads.Description; BFL.TypeOfFlexure = PositiveFlexure; BFL.Left = true; BFL.Top = false;
            BFR.LoadID = m_loads.ID; BFR.Description = m_loads.Description; BFR.TypeOfFlexure = PositiveFlexure; BFR.Left = false; BFR.Top = false;

            // IsEnabled captures the state after the code-version switch. It is restored near the
            // end, before the final restore to initialValue for AASHTO_07 and later.
            bool IsEnabled = ReferencesStorage.Enabled;
            // Each load ID is reported only once per flexure sign. A repeat call still computes
            // and records design details, but it writes no equations.
            if (PositiveFlexure && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            else if (!PositiveFlexure && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // st holds each flange's bending stress and fbcf its ratio from
            // BendingStressAtFlangeRatio. Both are indexed 0 left top, 1 left bottom, 2 right top,
            // 3 right bottom. A negative stress is labelled compressive in the force calculation
            // later on.
            double[] st = new double[4];
            double[] fbcf = new double[4];

            bool originalValue = ReferencesStorage.Enabled;
            // Reporting is switched off while all four flanges are evaluated, so the trial
            // calculations used to pick the controlling flange do not reach the report.
            // originalValue keeps the state after the duplicate-load check, and it is restored
            // once the choice is made.
            ReferencesStorage.Enabled = false;

            //
            // Calculate Bending Stress at each flange
            //
            if (PositiveFlexure)
            {
                // Each flange gets its stress first, then a ratio built from three inputs. The
                // first is that stress. The second is a reduction factor: 1 when the stress is
                // zero or positive, otherwise the top or bottom factor for this flexure sign. The
                // third is a yield value: the top or bottom fynPG value for a plate girder
                // section, otherwise fyn. Only the ratio decides which flange controls; the stress
                // is what later feeds the design stress.
                st[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                fbcf[0] = m_designCode.BendingStressAtFlangeRatio(st[0], st[0] >= 0 ? 1 : YieldStressReductionFactorTopPos, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);
                st[1] = BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                fbcf[1] = m_designCode.BendingStressAtFlangeRatio(st[1], st[1] >= 0 ? 1 : YieldStressReductionFactorBottomPos, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);
                st[2] = TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                fbcf[2] = m_designCode.BendingStressAtFlangeRatio(st[2], st[2] >= 0 ? 1 : YieldStressReductionFactorTopPos, RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);
                st[3] = BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                fbcf[3] = m_designCode.BendingStressAtFlangeRatio(st[3], st[3] >= 0 ? 1 : YieldStressReductionFactorBottomPos, RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);
            }
            else
            {
                // Negative flexure repeats the same sequence and differs only in using the
                // NegFlexure stress routines and the Neg reduction factors.
                st[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                fbcf[0] = m_designCode.BendingStressAtFlangeRatio(st[0], st[0] >= 0 ? 1 : YieldStressReductionFactorTopNeg, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);
                st[1] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                fbcf[1] = m_designCode.BendingStressAtFlangeRatio(st[1], st[1] >= 0 ? 1 : YieldStressReductionFactorBottomNeg, LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);
                st[2] = TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                fbcf[2] = m_designCode.BendingStressAtFlangeRatio(st[2], st[2] >= 0 ? 1 : YieldStressReductionFactorTopNeg, RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);
                st[3] = BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                fbcf[3] = m_designCode.BendingStressAtFlangeRatio(st[3], st[3] >= 0 ? 1 : YieldStressReductionFactorBottomNeg, RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);
            }

            // The raw flange stresses, sign included, go into the records unchanged.
            TFL.FlangeStress = st[0];
            BFL.FlangeStress = st[1];
            TFR.FlangeStress = st[2];
            BFR.FlangeStress = st[3];
            // Each record's Rh is copied from the LHybridFactor top or bottom value in its own
            // beam's Parameters. This is separate from the local Rh used in the design stress
            // calculation, which is taken from whichever flange ends up controlling.
            TFL.Rh = LeftBeam.Parameters.LHybridFactorTopFlange;
            BFL.Rh = LeftBeam.Parameters.LHybridFactorBottomFlange;
            TFR.Rh = RightBeam.Parameters.LHybridFactorTopFlange;
            BFR.Rh = RightBeam.Parameters.LHybridFactorBottomFlange;
            // Alpha is 1 for a flange whose stress is zero or positive. A negative stress takes
            // the top or bottom reduction factor that matches the flexure sign, using the same
            // rule as the ratio calls above.
            TFL.Alpha = BFL.Alpha = TFR.Alpha = BFR.Alpha = 1;
            if (PositiveFlexure && TFL.FlangeStress < 0)
            {
                TFL.Alpha = YieldStressReductionFactorTopPos;
            }
            else if (!PositiveFlexure && TFL.FlangeStress < 0)
            {
                TFL.Alpha = YieldStressReductionFactorTopNeg;
            }
            if (PositiveFlexure && BFL.FlangeStress < 0)
            {
                BFL.Alpha = YieldStressReductionFactorBottomPos;
            }
            else if (!PositiveFlexure && BFL.FlangeStress < 0)
            {
                BFL.Alpha = YieldStressReductionFactorBottomNeg;
            }
            if (PositiveFlexure && TFR.FlangeStress < 0)
            {
                TFR.Alpha = YieldStressReductionFactorTopPos;
            }
            else if (!PositiveFlexure && TFR.FlangeStress < 0)
            {
                TFR.Alpha = YieldStressReductionFactorTopNeg;
            }
            if (PositiveFlexure && BFR.FlangeStress < 0)
            {
                BFR.Alpha = YieldStressReductionFactorBottomPos;
            }
            else if (!PositiveFlexure && BFR.FlangeStress < 0)
            {
                BFR.Alpha = YieldStressReductionFactorBottomNeg;
            }

            // The defaults assume the left top flange controls. ff is the flange in the same
            // position on the other beam, ncf is the other flange on the controlling beam, and nff
            // is the flange in ncf's position on the other beam. All four are overwritten together
            // whenever a later flange wins, and they must stay consistent because they index st
            // further down.
            FlangeLocation cf = FlangeLocation.LeftTopFlange, ff = FlangeLocation.RightTopFlange, ncf = FlangeLocation.LeftBottomFlange, nff = FlangeLocation.RightBottomFlange;
            //
            // Identify Controlling Flange and Non-controlling flange
            //
            double Rh = LeftBeam.Parameters.LHybridFactorTopFlange;
            // A is the stress reduction factor for the controlling flange and B is the one for the
            // non-controlling flange. Each is 1 when that flange's stress is zero or positive, and
            // the top or bottom factor for the current flexure sign when the stress is negative.
            // Every branch below that changes the controlling flange must reset both factors.
            double A = 1, B = 1;

            // These two blocks set A and B for the default choice: left top controlling and left
            // bottom non-controlling. They stay as set unless a later comparison picks another
            // flange.
            if (PositiveFlexure && st[0] < 0)
            {
                A = YieldStressReductionFactorTopPos;
            }
            else if (!PositiveFlexure && st[0] < 0)
            {
                A = YieldStressReductionFactorTopNeg;
            }

            if (PositiveFlexure && st[1] < 0)
            {
                B = YieldStressReductionFactorBottomPos;
            }
            else if (!PositiveFlexure && st[1] < 0)
            {
                B = YieldStressReductionFactorBottomNeg;

            }

            // Fyn is the yield value passed to both design stress calls. It starts as the left top
            // plate-girder value for a plate girder section, or fyn otherwise, matching the
            // default controlling flange.
            double Fyn;
            if (LeftBeam.IsPlateGirderSection)
            {
                Fyn = LeftBeam.fynPGTop;
            }
            else
            {
                Fyn = LeftBeam.fyn;
            }

            // The controlling flange is the one with the largest ratio from
            // BendingStressAtFlangeRatio, found by successive strict "<" comparisons in the order
            // left top, left bottom, right top, right bottom. On a tie the earlier flange wins.
            // For example, ratios {0.8, 0.8, 0.9, 0.9} select the right top flange.
            double ffs = fbcf[0];

            // ControllingFlange is 1 for the controlling flange, 0 for the non-controlling flange
            // on the same beam, and -1 for the other beam's flanges. Only entries that are not -1
            // are added to mDesignLoadDetails at the end.
            TFL.ControllingFlange = 1; TFR.ControllingFlange = -1; BFL.ControllingFlange = 0; BFR.ControllingFlange = -1;
            // Only the ratio decides this; the size and sign of the stress play no part. If ffs is
            // NaN, every strict comparison is false and the left top flange stays controlling.
            if (ffs < fbcf[1])
            {
                // When a bottom flange controls, the top flange on the same beam becomes the
                // non-controlling flange. The "opposite" flanges ff and nff are always the same
                // flange position on the other beam.
                cf = FlangeLocation.LeftBottomFlange; ff = FlangeLocation.RightBottomFlange; ncf = FlangeLocation.LeftTopFlange; nff = FlangeLocation.RightTopFlange;
                Rh = LeftBeam.Parameters.LHybridFactorBottomFlange;
                // A is recomputed from the new controlling stress st[1] with the bottom factors,
                // and B from the left top stress st[0] with the top factors. This swaps the roles
                // of the two left-beam factors compared with the default.
                A = 1;
                if (PositiveFlexure && st[1] < 0)
                {
                    A = YieldStressReductionFactorBottomPos;
                }
                else if (!PositiveFlexure && st[1] < 0)
                {
                    A = YieldStressReductionFactorBottomNeg;
                }
                B = 1;
                if (PositiveFlexure && st[0] < 0)
                {
                    B = YieldStressReductionFactorTopPos;
                }
                else if (!PositiveFlexure && st[0] < 0)
                {
                    B = YieldStressReductionFactorTopNeg;
                }

                // Fyn also follows the controlling flange's position: the bottom plate-girder
                // value for a plate girder section, otherwise fyn.
                if (LeftBeam.IsPlateGirderSection)
                {
                    Fyn = LeftBeam.fynPGBot;
                }
                else
                {
                    Fyn = LeftBeam.fyn;
                }

                // ffs now holds the left bottom ratio, and each of the remaining comparisons must
                // beat it strictly.
                ffs = fbcf[1];

                // Left bottom now controls, so its record is flagged 1 and left top's 0, while
                // both right-beam records stay -1.
                TFL.ControllingFlange = 0; TFR.ControllingFlange = -1; BFL.ControllingFlange = 1; BFR.ControllingFlange = -1;
            }


            // Right top wins only if its ratio is strictly greater than the better of the two left
            // flanges. For example, fbcf = {0.6, 0.7, 0.7, 0.5} leaves left bottom controlling,
            // because 0.7 < 0.7 is false.
            if (ffs < fbcf[2])
            {
                cf = FlangeLocation.RightTopFlange; ff = FlangeLocation.LeftTopFlange; ncf = FlangeLocation.RightBottomFlange; nff = FlangeLocation.LeftBottomFlange;
                // Rh and Fyn follow the controlling flange's beam and position. The
                // non-controlling calculation further down uses the same Rh and Fyn.
                Rh = RightBeam.Parameters.RHybridFactorTopFlange;
                // When the right beam wins, A follows the right top stress with the top factor and
                // B the right bottom stress with the bottom factor, mirroring the left top case.
                A = 1;
                if (PositiveFlexure && st[2] < 0)
                {
                    A = YieldStressReductionFactorTopPos;
                }
                else if (!PositiveFlexure && st[2] < 0)
                {
                    A = YieldStressReductionFactorTopNeg;
                }
                B = 1;
                if (PositiveFlexure && st[3] < 0)
                {
                    B = YieldStressReductionFactorBottomPos;
                }
                else if (!PositiveFlexure && st[3] < 0)
                {
                    B = YieldStressReductionFactorBottomNeg;

                }

                if (RightBeam.IsPlateGirderSection)
                {
                    Fyn = RightBeam.fynPGTop;
                }
                else
                {
                    Fyn = RightBeam.fyn;
                }

                ffs = fbcf[2];

                // The left beam's two records are flagged -1 here, so neither is added to
                // mDesignLoadDetails at the end.
                TFL.ControllingFlange = -1; TFR.ControllingFlange = 1; BFL.ControllingFlange = -1; BFR.ControllingFlange = 0;

            }
            // This is the last comparison. After it, cf, ff, ncf, nff, Rh, A, B, Fyn and ffs all
            // describe the winning flange.
            if (ffs < fbcf[3])
            {
                cf = FlangeLocation.RightBottomFlange; ff = FlangeLocation.LeftBottomFlange; ncf = FlangeLocation.RightTopFlange; nff = FlangeLocation.LeftTopFlange;
                Rh = RightBeam.Parameters.RHybridFactorBottomFlange;
                A = 1;
                if (PositiveFlexure && st[3] < 0)
                {
                    A = YieldStressReductionFactorBottomPos;
                }
                else if (!PositiveFlexure && st[3] < 0)
                {
                    A = YieldStressReductionFactorBottomNeg;
                }
                B = 1;
                if (PositiveFlexure && st[2] < 0)
                {
                    B = YieldStressReductionFactorTopPos;
                }
                else if (!PositiveFlexure && st[2] < 0)
                {
                    B = YieldStressReductionFactorTopNeg;
                }

                if (RightBeam.IsPlateGirderSection)
                {
                    Fyn = RightBeam.fynPGBot;
                }
                else
                {
                    Fyn = RightBeam.fyn;
                }

                ffs = fbcf[3];
                TFL.ControllingFlange = -1; TFR.ControllingFlange = 0; BFL.ControllingFlange = -1; BFR.ControllingFlange = 1;
            }
            // From here until the restores at the end, reporting follows the result of the
            // duplicate-load check, while the trial pass above stayed silent.
            ReferencesStorage.Enabled = originalValue;

            // This second pass re-runs the stress and ratio calls for the controlling and
            // non-controlling flanges only, now with reporting restored, so the report shows the
            // working for just those two flanges. The return values are discarded; st and fbcf
            // already hold the numbers used below.
            foreach (FlangeLocation location in new FlangeLocation[] { cf, ncf })
            {
                // cf and ncf always lie on the same beam, so the loop reports one beam's pair of
                // flanges, controlling flange first.
                switch (location)
                {
                    case FlangeLocation.LeftTopFlange:
                        if (PositiveFlexure)
                        {
                            TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        }
                        else
                        {
                            TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        }
                        // The reduction factor here is chosen inline from PositiveFlexure and
                        // gives the same value the first pass took from the matching Pos or Neg
                        // factor.
                        m_designCode.BendingStressAtFlangeRatio(st[0], st[0] >= 0 ? 1 : (PositiveFlexure ? YieldStressReductionFactorTopPos : YieldStressReductionFactorTopNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn, FlangeLocation.LeftTopFlange);
                        break;
                    case FlangeLocation.LeftBottomFlange:
                        if (PositiveFlexure)
                        {
                            BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        }
                        else
                        {
                            BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        }
                        m_designCode.BendingStressAtFlangeRatio(st[1], st[1] >= 0 ? 1 : (PositiveFlexure ? YieldStressReductionFactorBottomPos : YieldStressReductionFactorBottomNeg), LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn, FlangeLocation.LeftBottomFlange);
                        break;
                    case FlangeLocation.RightTopFlange:
                        if (PositiveFlexure)
                        {
                            TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        }
                        else
                        {
                            TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        }
                        m_designCode.BendingStressAtFlangeRatio(st[2], st[2] >= 0 ? 1 : (PositiveFlexure ? YieldStressReductionFactorTopPos : YieldStressReductionFactorTopNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn, FlangeLocation.RightTopFlange);
                        break;
                    case FlangeLocation.RightBottomFlange:
                        if (PositiveFlexure)
                        {
                            BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        }
                        else
                        {
                            BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        }
                        m_designCode.BendingStressAtFlangeRatio(st[3], st[3] >= 0 ? 1 : (PositiveFlexure ? YieldStressReductionFactorBottomPos : YieldStressReductionFactorBottomNeg), RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn, FlangeLocation.RightBottomFlange);
                        break;
                }
            }

            // The st array is indexed by the FlangeLocation value converted to int, so this relies
            // on LeftTopFlange, LeftBottomFlange, RightTopFlange and RightBottomFlange mapping to
            // 0, 1, 2 and 3, matching the order st was filled in above. Reordering that enum would
            // silently pick the wrong flange stresses.
            double Fcf = st[Convert.ToInt32(cf)];
            // FcfOpposite is used only in the report text below, while FncfOpposite also feeds
            // DFcf.
            double FcfOpposite = st[Convert.ToInt32(ff)];
            double FncfStress = st[Convert.ToInt32(ncf)];
            double FncfOpposite = st[Convert.ToInt32(nff)];
            // These lines appear only when the flag is still on at this point, that is, after both
            // the code-version switch and the duplicate-load check.
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation(@"Controlling Flange is ~*B~" + DesignCodeAASHTO.FlangeLocationToString(cf) + "~*B~ and non-controlling flange is ~*B~" + DesignCodeAASHTO.FlangeLocationToString(ncf) + "~*B~", "");
                // All four stresses are wrapped as Quantity values with the same force and length
                // unit casts so that ToSmartString can format them. The doubles used in the
                // calculation are not changed.
                Quantity QFcf = Quantity.FromF_PER_L2(Fcf, (ForceUnit)40, (LengthUnit)40);
                Quantity QFcfOpposite = Quantity.FromF_PER_L2(FcfOpposite, (ForceUnit)40, (LengthUnit)40);
                Quantity QFncf = Quantity.FromF_PER_L2(FncfStress, (ForceUnit)40, (LengthUnit)40);
                Quantity QFncfOpposite = Quantity.FromF_PER_L2(FncfOpposite, (ForceUnit)40, (LengthUnit)40);
                ReferencesStorage.AddEquation(@"Controlling Flange stress, f_cf = ~*B~" + QFcf.ToSmartString() + "~*B~; Oppsite side, f_cf, opposite = ~*B~" + QFcfOpposite.ToSmartString() + "~*B~", "");
                ReferencesStorage.AddEquation(@"non-controlling flange stress, f_ncf = ~*B~" + QFncf.ToSmartString() + "~*B~; Oppsite side, f_ncf, opposite = ~*B~" + QFncfOpposite.ToSmartString() + "~*B~", "");
            }

            // MinimumDesginStrength is divided by 100, so it is held as a percentage. For example,
            // 75 is passed as 0.75.
            double Fcfn = m_designCode.ControllingFlangeDesignStress(Fcf, Rh, A, Fyn, LeftBeam.Parameters.MinimumDesginStrength / 100);
            // Fcfr is a ratio derived from the controlling flange's design stress and its actual
            // stress. It divides the opposite-side non-controlling stress in DFcf and is also
            // passed directly to the non-controlling stress equation.
            double Fcfr = m_designCode.ControllingFlangeDesignStressRatio(Fcfn, Fcf);
            // DFcf is the larger of |f_ncf| and |f_ncf,opposite / Rcf|. The division is skipped
            // when |Rcf| is 0.001 or less, so a near-zero ratio yields 0 rather than a huge value.
            // For example, f_ncf = -12, opposite = 18 and Rcf = 1.5 give max(12, 12) = 12.
            double DFcf = MathEx.Max(Math.Abs(FncfStress), Math.Abs(Fcfr) > 0.001 ? Math.Abs(FncfOpposite / Fcfr) : 0);

            // EqDesignNonControllingFlangeStress1.Calc takes the ratio, DFcf and the controlling
            // flange's Rh, and returns the non-controlling flange stress that is then turned into
            // a design stress.
            double Fncf = EqDesignNonControllingFlangeStress1.Calc(Fcfr, DFcf, Rh);

            // The non-controlling design stress uses B and the controlling flange's Fyn, not a
            // yield value taken from the non-controlling flange.
            double Fncfn = m_designCode.NonControllingFlangeDesignStress(Fncf, B, Fyn, LeftBeam.Parameters.MinimumDesginStrength / 100);



            // Both design stresses are stored in the Fcf field; which role an entry plays is shown
            // only by its ControllingFlange value.
            if (cf == FlangeLocation.LeftTopFlange)
            {
                TFL.Fcf = Fcfn;
            }
            else if (cf == FlangeLocation.RightTopFlange)
            {
                TFR.Fcf = Fcfn;
            }
            else if (cf == FlangeLocation.LeftBottomFlange)
            {
                BFL.Fcf = Fcfn;
            }
            else if (cf == FlangeLocation.RightBottomFlange)
            {
                BFR.Fcf = Fcfn;
            }

            // The two chains never write the same record, because ncf is always the other flange
            // on cf's beam. The records left without Fcf set are the two flagged -1.
            if (ncf == FlangeLocation.LeftTopFlange)
            {
                TFL.Fcf = Fncfn;
            }
            else if (ncf == FlangeLocation.RightTopFlange)
            {
                TFR.Fcf = Fncfn;
            }
            else if (ncf == FlangeLocation.LeftBottomFlange)
            {
                BFL.Fcf = Fncfn;
            }
            else if (ncf == FlangeLocation.RightBottomFlange)
            {
                BFR.Fcf = Fncfn;
            }

            // PoP and PoN are 1 when the stress is zero or positive, which is treated as tension.
            // They choose the sign of the horizontal force and the area passed to AreaOfFlange.
            int PoP = Convert.ToInt32(Fcf >= 0);
            // PoN comes from the non-controlling flange's raw stress FncfStress, not from Fncfn,
            // so the force sign follows the sign of the analysed stress.
            int PoN = Convert.ToInt32(FncfStress >= 0);

            // Four branches follow: top or bottom flange controlling, each split by flexure sign.
            // Each computes the controlling flange's force first and the non-controlling flange's
            // second, then fills the records on the controlling beam. The branches differ only in
            // which lateral-bending routines and which flexure-sign fields they use.
            if (cf == FlangeLocation.LeftTopFlange || cf == FlangeLocation.RightTopFlange)
            {
                if (PositiveFlexure)
                {
                    DesignForces TopDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Controlling Flange (Top Flange):", "");
                    }
                    // The first argument to AreaOfFlange, OuterPlateForce and InnerPlateForce is the
                    // left top or left bottom flange throughout this method.
                    double Af = AreaOfFlange((int)FlangeLocation.LeftTopFlange, Convert.ToBoolean(PoP), false, Location == 1);
                    // FlangeDesignForce takes the design stress Fcfn rather than the raw stress,
                    // together with the area AreaOfFlange returned for tension or compression.
                    TopDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fcfn, Af);
                    // FlangeDesignForce is followed by a sign flip for compression, so a
                    // compressive flange carries a negative horizontal force. The outer and inner
                    // plate shares are then computed from the signed force.
                    TopDesignForces.HorizontalForce *= Convert.ToBoolean(PoP) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoP) ? "Tensile" : "Compressive") + "]");
                    }
                    TopDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);
                    TopDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);

                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = TopDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = TopDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }
                    // Composite-section status is always taken from LeftBeam, whichever beam
                    // controls. Only the top-flange lateral moment receives it; the bottom-flange
                    // moment is always requested with false.
                    bool ISCCLC = IsSectionCompositeInLLCombination(LeftBeam, true);
                    TopDesignForces.IsSectionCompositeInLLCombination = ISCCLC;
                    // The composite flag passed here is the same one stored in the record. The
                    // second argument is false in every lateral-bending call in this method.
                    TopDesignForces.Moment = FactoredLateralBendingTopUnderPosFlexure(ISCCLC, false);
                    // The moment is shown only when the section is composite in the live-load
                    // combination; otherwise it is still stored in the record, just not reported.
                    if (ISCCLC && ReferencesStorage.Enabled)
                    {
                        // The moment is converted with DataType.Moment before it is shown in the
                        // report.
                        Quantity FLM = TopDesignForces.Moment.FromDataType(DataType.Moment);
                        ReferencesStorage.AddEquation(@"Factored Lateral Moment with positive LL = ~*B~" + FLM.ToSmartString() + "~*B~");
                        ReferencesStorage.AddEquation(@"");
                    }
                    // These fields keep the last result for each flexure sign and flange, and the
                    // next call with the same sign overwrites them.
                    TopDesignForcesPosFlexure = TopDesignForces;
                    // In this branch cf is either the left or the right top flange, so the else
                    // fills the right beam's top record.
                    if (cf == FlangeLocation.LeftTopFlange)
                    {
                        TFL.EffectiveArea = Af;
                        TFL.Pcf = TopDesignForces.HorizontalForce;
                        TFL.MLateral = TopDesignForces.Moment;
                        TFL.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFL.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFL.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        TFR.EffectiveArea = Af;
                        TFR.Pcf = TopDesignForces.HorizontalForce;
                        TFR.MLateral = TopDesignForces.Moment;
                        TFR.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFR.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFR.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                    // The non-controlling bottom flange uses Fncfn, PoN and the same Location
                    // test. Its area goes into the same Af variable, which the controlling record
                    // has already copied.
                    DesignForces BotDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Non-Controlling Flange (Bottom Flange):");
                    }
                    Af = AreaOfFlange((int)FlangeLocation.LeftBottomFlange, Convert.ToBoolean(PoN), false, Location == 1);
                    BotDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fncfn, Af);
                    BotDesignForces.HorizontalForce *= Convert.ToBoolean(PoN) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoN) ? "Tensile" : "Compressive") + "]");
                    }
                    BotDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    BotDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = BotDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = BotDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }
                    // The bottom lateral moment is always requested as non-composite, yet its
                    // record still takes ISCCLC from the top flange's check.
                    BotDesignForces.Moment = FactoredLateralBendingBottomUnderPosFlexure(false, false);
                    BotDesignForces.IsSectionCompositeInLLCombination = ISCCLC;
                    BottomDesignForcesPosFlexure = BotDesignForces;
                    // The bottom-flange results go on the same beam as the controlling top flange,
                    // so the non-controlling entry matches the 0 flag set during selection.
                    if (cf == FlangeLocation.LeftTopFlange)
                    {
                        BFL.EffectiveArea = Af;
                        BFL.Pcf = BotDesignForces.HorizontalForce;
                        BFL.MLateral = BotDesignForces.Moment;
                        BFL.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFL.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFL.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        BFR.EffectiveArea = Af;
                        BFR.Pcf = BotDesignForces.HorizontalForce;
                        BFR.MLateral = BotDesignForces.Moment;
                        BFR.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFR.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFR.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                }
                else
                {
                    // A top flange controlling under negative flexure is handled like the positive
                    // case, except for the NegFlexure lateral-bending routines, the false argument
                    // to IsSectionCompositeInLLCombination and the NegFlexure result fields.
                    DesignForces TopDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Controlling Flange (Top Flange):");
                    }
                    double Af = AreaOfFlange((int)FlangeLocation.LeftTopFlange, Convert.ToBoolean(PoP), false, Location == 1);
                    TopDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fcfn, Af);
                    TopDesignForces.HorizontalForce *= Convert.ToBoolean(PoP) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoP) ? "Tensile" : "Compressive") + "]");
                    }
                    TopDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);
                    TopDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = TopDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = TopDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }
                    // Composite status for negative flexure is requested with false, and again
                    // only for LeftBeam.
                    bool ISCX = IsSectionCompositeInLLCombination(LeftBeam, false);
                    TopDesignForces.IsSectionCompositeInLLCombination = ISCX;
                    TopDesignForces.Moment = FactoredLateralBendingTopUnderNegFlexure(ISCX, false);
                    if (ISCX && ReferencesStorage.Enabled)
                    {
                        Quantity FLM = TopDesignForces.Moment.FromDataType(DataType.Moment);
                        ReferencesStorage.AddEquation(@"Factored Lateral Moment with negative LL = ~*B~" + FLM.ToSmartString() + "~*B~\n");
                        ReferencesStorage.AddEquation(@"");
                    }
                    TopDesignForcesNegFlexure = TopDesignForces;
                    if (cf == FlangeLocation.LeftTopFlange)
                    {
                        TFL.EffectiveArea = Af;
                        TFL.Pcf = TopDesignForces.HorizontalForce;
                        TFL.MLateral = TopDesignForces.Moment;
                        TFL.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFL.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFL.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        TFR.EffectiveArea = Af;
                        TFR.Pcf = TopDesignForces.HorizontalForce;
                        TFR.MLateral = TopDesignForces.Moment;
                        TFR.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFR.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFR.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                    DesignForces BotDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Non-Controlling Flange (Bottom Flange):");
                    }
                    Af = AreaOfFlange((int)FlangeLocation.LeftBottomFlange, Convert.ToBoolean(PoN), false, Location == 1);
                    BotDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fncfn, Af);
                    BotDesignForces.HorizontalForce *= Convert.ToBoolean(PoN) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoN) ? "Tensile" : "Compressive") + "]");
                    }
                    BotDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    BotDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = BotDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = BotDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }

                    BotDesignForces.Moment = FactoredLateralBendingBottomUnderNegFlexure(false, false);
                    BotDesignForces.IsSectionCompositeInLLCombination = ISCX;
                    BottomDesignForcesNegFlexure = BotDesignForces;
                    if (cf == FlangeLocation.LeftTopFlange)
                    {
                        BFL.EffectiveArea = Af;
                        BFL.Pcf = BotDesignForces.HorizontalForce;
                        BFL.MLateral = BotDesignForces.Moment;
                        BFL.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFL.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFL.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        BFR.EffectiveArea = Af;
                        BFR.Pcf = BotDesignForces.HorizontalForce;
                        BFR.MLateral = BotDesignForces.Moment;
                        BFR.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFR.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFR.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                }
            }
            else
            {
                // With a bottom flange controlling, the bottom flange is handled first using Fcfn
                // and PoP, and the top flange second using Fncfn and PoN.
                if (PositiveFlexure)
                {
                    DesignForces BotDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Controlling Flange (Bottom Flange):");
                    }
                    double Af = AreaOfFlange((int)FlangeLocation.LeftBottomFlange, Convert.ToBoolean(PoP), false, Location == 1);
                    BotDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fcfn, Af);
                    BotDesignForces.HorizontalForce *= Convert.ToBoolean(PoP) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoP) ? "Tensile" : "Compressive") + "]");
                    }
                    BotDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    BotDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = BotDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = BotDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }

                    // The bottom moment is computed before ISCX is known, so the composite check
                    // cannot affect it; ISCX is used for the top flange's moment further down.
                    BotDesignForces.Moment = FactoredLateralBendingBottomUnderPosFlexure(false, false);
                    bool ISCX = IsSectionCompositeInLLCombination(LeftBeam, true);
                    BotDesignForces.IsSectionCompositeInLLCombination = ISCX;
                    BottomDesignForcesPosFlexure = BotDesignForces;
                    // In this branch cf is either the left or the right bottom flange, so the else
                    // fills the right beam's bottom record.
                    if (cf == FlangeLocation.LeftBottomFlange)
                    {
                        BFL.EffectiveArea = Af;
                        BFL.Pcf = BotDesignForces.HorizontalForce;
                        BFL.MLateral = BotDesignForces.Moment;
                        BFL.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFL.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFL.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        BFR.EffectiveArea = Af;
                        BFR.Pcf = BotDesignForces.HorizontalForce;
                        BFR.MLateral = BotDesignForces.Moment;
                        BFR.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFR.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFR.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                    DesignForces TopDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Non-Controlling Flange (Top Flange):");
                    }
                    Af = AreaOfFlange((int)FlangeLocation.LeftTopFlange, Convert.ToBoolean(PoN), false, Location == 1);
                    TopDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fncfn, Af);
                    TopDesignForces.HorizontalForce *= Convert.ToBoolean(PoN) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoN) ? "Tensile" : "Compressive") + "]");
                    }
                    TopDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);
                    TopDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = TopDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = TopDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }
                    // The top flange is non-controlling here but still receives the composite
                    // flag, so the composite test always goes with the top flange, whichever
                    // flange controls.
                    TopDesignForces.Moment = FactoredLateralBendingTopUnderPosFlexure(ISCX, false);
                    TopDesignForces.IsSectionCompositeInLLCombination = ISCX;
                    if (ISCX && ReferencesStorage.Enabled)
                    {
                        Quantity FLM = TopDesignForces.Moment.FromDataType(DataType.Moment);
                        ReferencesStorage.AddEquation(@"Factored Lateral Moment with positive LL = ~*B~" + FLM.ToSmartString() + "~*B~\n");
                        ReferencesStorage.AddEquation(@"");
                    }
                    TopDesignForcesPosFlexure = TopDesignForces;
                    if (cf == FlangeLocation.LeftBottomFlange)
                    {
                        TFL.EffectiveArea = Af;
                        TFL.Pcf = TopDesignForces.HorizontalForce;
                        TFL.MLateral = TopDesignForces.Moment;
                        TFL.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFL.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFL.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        TFR.EffectiveArea = Af;
                        TFR.Pcf = TopDesignForces.HorizontalForce;
                        TFR.MLateral = TopDesignForces.Moment;
                        TFR.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFR.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFR.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                }
                else
                {
                    // A bottom flange controlling under negative flexure mirrors the positive
                    // bottom branch, using the NegFlexure routines and result fields.
                    DesignForces BotDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Controlling Flange (Bottom Flange):");
                    }
                    double Af = AreaOfFlange((int)FlangeLocation.LeftBottomFlange, Convert.ToBoolean(PoP), false, Location == 1);
                    BotDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fcfn, Af);
                    BotDesignForces.HorizontalForce *= Convert.ToBoolean(PoP) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoP) ? "Tensile" : "Compressive") + "]");
                    }
                    BotDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    BotDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftBottomFlange, BotDesignForces.HorizontalForce);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = BotDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = BotDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }
                    BotDesignForces.Moment = FactoredLateralBendingBottomUnderNegFlexure(false, false);
                    // As in the top-controlled negative case, composite status is requested with
                    // false and taken from LeftBeam.
                    bool ISCX = IsSectionCompositeInLLCombination(LeftBeam, false);
                    BotDesignForces.IsSectionCompositeInLLCombination = ISCX;
                    BottomDesignForcesNegFlexure = BotDesignForces;
                    if (cf == FlangeLocation.LeftBottomFlange)
                    {
                        BFL.EffectiveArea = Af;
                        BFL.Pcf = BotDesignForces.HorizontalForce;
                        BFL.MLateral = BotDesignForces.Moment;
                        BFL.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFL.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFL.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        BFR.EffectiveArea = Af;
                        BFR.Pcf = BotDesignForces.HorizontalForce;
                        BFR.MLateral = BotDesignForces.Moment;
                        BFR.PcfOuter = BotDesignForces.HorizontalForceOuterPlate;
                        BFR.PcfInner = BotDesignForces.HorizontalForceInnerPlate;
                        BFR.IsSectionCompositeInLLCombination = BotDesignForces.IsSectionCompositeInLLCombination;
                    }
                    DesignForces TopDesignForces = new DesignForces();
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"Horizontal Force on Non-Controlling Flange (Top Flange):");
                    }
                    Af = AreaOfFlange((int)FlangeLocation.LeftTopFlange, Convert.ToBoolean(PoN), false, Location == 1);
                    TopDesignForces.HorizontalForce = m_designCode.FlangeDesignForce(Fncfn, Af);
                    TopDesignForces.HorizontalForce *= Convert.ToBoolean(PoN) ? 1 : -1;
                    if (ReferencesStorage.Enabled)
                    {
                        ReferencesStorage.AddEquation(@"[" + (Convert.ToBoolean(PoN) ? "Tensile" : "Compressive") + "]");
                    }
                    TopDesignForces.HorizontalForceOuterPlate = OuterPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);
                    TopDesignForces.HorizontalForceInnerPlate = InnerPlateForce((int)FlangeLocation.LeftTopFlange, TopDesignForces.HorizontalForce);
                    if (ReferencesStorage.Enabled)
                    {
                        Quantity HFOP = TopDesignForces.HorizontalForceOuterPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on outer plate = ~*B~" + HFOP.ToSmartString() + "~*B~");
                        Quantity HFIP = TopDesignForces.HorizontalForceInnerPlate.FromDataType(DataType.Force);
                        ReferencesStorage.AddEquation(@"Horizontal Force on Inner plate = ~*B~" + HFIP.ToSmartString() + "~*B~");
                    }
                    TopDesignForces.Moment = FactoredLateralBendingTopUnderNegFlexure(ISCX, false);
                    TopDesignForces.IsSectionCompositeInLLCombination = ISCX;
                    if (ISCX && ReferencesStorage.Enabled)
                    {
                        Quantity FLM = TopDesignForces.Moment.FromDataType(DataType.Moment);
                        ReferencesStorage.AddEquation(@"Factored Lateral Moment with negative LL = ~*B~" + FLM.ToSmartString() + "~*B~\n");
                        ReferencesStorage.AddEquation(@"");
                    }
                    TopDesignForcesNegFlexure = TopDesignForces;
                    if (cf == FlangeLocation.LeftBottomFlange)
                    {
                        TFL.EffectiveArea = Af;
                        TFL.Pcf = TopDesignForces.HorizontalForce;
                        TFL.MLateral = TopDesignForces.Moment;
                        TFL.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFL.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFL.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                    else
                    {
                        TFR.EffectiveArea = Af;
                        TFR.Pcf = TopDesignForces.HorizontalForce;
                        TFR.MLateral = TopDesignForces.Moment;
                        TFR.PcfOuter = TopDesignForces.HorizontalForceOuterPlate;
                        TFR.PcfInner = TopDesignForces.HorizontalForceInnerPlate;
                        TFR.IsSectionCompositeInLLCombination = TopDesignForces.IsSectionCompositeInLLCombination;
                    }
                }
            }
            // This undoes the duplicate-load suppression. For code versions below the threshold,
            // IsEnabled equals the caller's flag, so this is the final restore. For later versions
            // it is false, and the check at the end restores the caller's flag.
            ReferencesStorage.Enabled = IsEnabled;
            // Contains uses DesignLoadDetails equality. With only reference equality the objects
            // created in this call are always new, so the check keeps out duplicates only if the
            // type defines value equality.
            if (!mDesignLoadDetails.Contains(TFL) && TFL.ControllingFlange != -1) mDesignLoadDetails.Add(TFL);
            // Records are added in the order left top, left bottom, right top, right bottom. A
            // beam's two entries therefore always appear top first, whichever of them controls.
            if (!mDesignLoadDetails.Contains(BFL) && BFL.ControllingFlange != -1) mDesignLoadDetails.Add(BFL);
            if (!mDesignLoadDetails.Contains(TFR) && TFR.ControllingFlange != -1) mDesignLoadDetails.Add(TFR);
            if (!mDesignLoadDetails.Contains(BFR) && BFR.ControllingFlange != -1) mDesignLoadDetails.Add(BFR);

            // For AASHTO_07 and later codes this overrides IsEnabled and restores the state the
            // caller had on entry.
            if (m_designCode.DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8)
            {
                ReferencesStorage.Enabled = initialValue;
            }
        }

        #endregion
    }
}
