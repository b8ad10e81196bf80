/*
 * Works out the design loads on a web splice plate for one load and one flexure sense. It first
 * computes the bending stress and a stress ratio at the four flanges on both sides of the splice
 * with report logging switched off, and takes the flange with the largest ratio as controlling. It
 * then re-runs the calculations for the controlling and non-controlling flanges with logging
 * restored. From the four stresses it derives the design stresses fcf and fncf and the ratio Rcf,
 * and from those the web design moment, horizontal force, shear and eccentricity moment. Results
 * go into the flexure-specific properties and into a DesignLoadDetails record appended to
 * mDesignLoadDetails. ReferencesStorage.Enabled is shared state that is toggled here and set back
 * to its entry value at the end.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using Str = Bentley.Structural.Units.Quantity;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using StrUnit = Bentley.Structural.UnitsApi1;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    partial class WebPlateDesign
    {
         /// <summary>
         /// PositiveFlexure chooses which stress routines, yield stress reduction factors and
         /// result properties are used. Results for the other flexure sense live in separate
         /// properties, but both senses append their records to the same mDesignLoadDetails list.
         /// </summary>
         public void CalculateDesignLoad(bool PositiveFlexure)
        {
            ClearDesignForcesOfOtherLoad();
            // d collects the load identity, the flexure sense, the four flange stresses and every
            // derived force; it is appended to mDesignLoadDetails only at the end.
            DesignLoadDetails d = new DesignLoadDetails();

            d.LoadID = m_loads.ID;
            d.Description = m_loads.Description;

            d.TypeOfFlexure = PositiveFlexure;
            // origEnabled is the logging state on entry and is restored at the very end. If this
            // load ID is already in the logged set for the same flexure sense, logging stays off
            // for the whole call, so its steps are not written again.
            var origEnabled = ReferencesStorage.Enabled;
            if (PositiveFlexure && LoadIdsAlreadyLoggedPos.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }
            else if (!PositiveFlexure && LoadIdsAlreadyLoggedNeg.Contains(m_loads.ID))
            {
                ReferencesStorage.Enabled = false;
            }

            // Slots follow flange order: 0 left top, 1 left bottom, 2 right top, 3 right bottom.
            // fs holds each flange's bending stress and fbv its ratio. Later lookups index both
            // arrays by casting FlangeLocation to int, so the enum values must match these slots.
            double[] fs = new double[4];
            double[] fbv = new double[4];

            //generate stresses - also saves stresses into the IResults or saves to the member depending on scanr.member
            bool origLogFlag = ReferencesStorage.Enabled;
            // The ranking pass runs silently because all four flanges are evaluated only to
            // compare them. origLogFlag is either the entry state or false for an already-logged
            // load, and it is restored once the ranking is done.
            ReferencesStorage.Enabled = false;
            if (PositiveFlexure)
            {
                // A flange's ratio uses a reduction factor of 1.0 when its stress is zero or
                // positive, and the top or bottom positive-flexure yield stress reduction factor
                // when it is negative. Plate girder sections use the separate top or bottom yield
                // stress; other sections use the single fyn.
                fs[0] = TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                fbv[0] = m_designCode.BendingStressAtFlangeRatio(fs[0], fs[0] >= 0 ? 1.0 : YieldStressReductionFactorTopPos, (LeftBeam.IsPlateGirderSection  ?  LeftBeam.fynPGTop : LeftBeam.fyn), FlangeLocation.LeftTopFlange);

                fs[1] = BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                fbv[1] = m_designCode.BendingStressAtFlangeRatio(fs[1], fs[1] >= 0 ? 1.0 : YieldStressReductionFactorBottomPos, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn), FlangeLocation.LeftBottomFlange);

                fs[2] = TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                fbv[2] = m_designCode.BendingStressAtFlangeRatio(fs[2], fs[2] >= 0 ? 1.0 : YieldStressReductionFactorTopPos, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn), FlangeLocation.RightTopFlange);

                fs[3] = BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                fbv[3] = m_designCode.BendingStressAtFlangeRatio(fs[3], fs[3] >= 0 ? 1.0 : YieldStressReductionFactorBottomPos, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn), FlangeLocation.RightBottomFlange);
            }
            else
            {
                // Same steps as the positive branch, but with the negative-flexure stress routines
                // and the ...Neg reduction factors.
                fs[0] = TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                fbv[0] = m_designCode.BendingStressAtFlangeRatio(fs[0], fs[0] >= 0 ? 1.0 : YieldStressReductionFactorTopNeg, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn), FlangeLocation.LeftTopFlange);

                fs[1] = BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                fbv[1] = m_designCode.BendingStressAtFlangeRatio(fs[1], fs[1] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn), FlangeLocation.LeftBottomFlange);


                fs[2] = TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                fbv[2] = m_designCode.BendingStressAtFlangeRatio(fs[2], fs[2] >= 0 ? 1.0 : YieldStressReductionFactorTopNeg, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn), FlangeLocation.RightTopFlange);

                fs[3] = BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                fbv[3] = m_designCode.BendingStressAtFlangeRatio(fs[3], fs[3] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn), FlangeLocation.RightBottomFlange);
            }

            // ControllingMember supplies the web thickness and clear depth for the design moment
            // and horizontal force. It switches to m_memberOpposite only when a right flange takes
            // control.
            MemberDesignInfo ControllingMember = LeftBeam;

            //First, determine what the controlling flange and stresses
            FlangeLocation controllingFlange = FlangeLocation.LeftTopFlange;
            // These defaults assume the left top flange controls; each comparison below may
            // replace all four in turn. The non-controlling flange is always the other flange on
            // the same beam, and the opposite-side entries are the same positions on the other
            // beam.
            FlangeLocation controllingFlangeOppSide = FlangeLocation.RightTopFlange;
            FlangeLocation NonControllingFlange = FlangeLocation.LeftBottomFlange;
            FlangeLocation NonControllingFlangeOppSide = FlangeLocation.RightBottomFlange;

            //rh = 1.0 for non-hybrid girders
            double Rh = m_member.Parameters.LHybridFactorTopFlange;
            // alpha is 1.0 unless the controlling flange's stress is negative. In that case it
            // takes the matching yield stress reduction factor for this flexure sense, and it is
            // recomputed each time the controlling flange changes.
            double alpha = 1.0;
            if (PositiveFlexure && fs[0] < 0.0)
            {
                alpha = YieldStressReductionFactorTopPos;
            }
            else if (!PositiveFlexure && fs[0] < 0.0)
            {
                alpha = YieldStressReductionFactorTopNeg;
            }
            // For a left flange, fyw, Rh and Vn come from m_member; for a right flange they come
            // from m_memberOpposite. In each case the top or bottom hybrid factor and yield stress
            // match the flange chosen.
            double fyw = m_member.IsPlateGirderSection ? m_member.fynPGTop : m_member.fyn;
            double Vn = m_member.Parameters.LNominalShearResistance;
            double controllingRatio = fbv[(int)FlangeLocation.LeftTopFlange];
            // Flanges are tested in the order left top, left bottom, right top, right bottom with
            // a strict less-than. The largest ratio therefore wins, and on a tie the earlier
            // flange keeps control. Example: ratios 0.6, 0.8, 0.8, 0.5 leave the left bottom
            // flange controlling.
            if (controllingRatio < fbv[(int)FlangeLocation.LeftBottomFlange])
            {
                controllingFlange = FlangeLocation.LeftBottomFlange;
                controllingFlangeOppSide = FlangeLocation.RightBottomFlange;
                NonControllingFlange = FlangeLocation.LeftTopFlange;
                NonControllingFlangeOppSide = FlangeLocation.RightTopFlange;
 
                //rh = 1.0 for non-hybrid girders
                Rh = m_member.Parameters.LHybridFactorBottomFlange;
                // alpha is reset to 1.0 before the sign test, so a factor picked for the top
                // flange cannot carry over to the bottom flange.
                alpha = 1.0;
                if (PositiveFlexure && fs[1] < 0.0)
                {
                    alpha = YieldStressReductionFactorBottomPos;
                }
                else if (!PositiveFlexure && fs[1] < 0.0)
                {
                    alpha = YieldStressReductionFactorBottomNeg;
                }
                fyw = m_member.IsPlateGirderSection ? m_member.fynPGBot : m_member.fyn;
                controllingRatio = fbv[(int)FlangeLocation.LeftBottomFlange];
            }
            if (controllingRatio < fbv[(int)FlangeLocation.RightTopFlange])
            {
                controllingFlange = FlangeLocation.RightTopFlange;
                controllingFlangeOppSide = FlangeLocation.LeftTopFlange;
                NonControllingFlange = FlangeLocation.RightBottomFlange;
                NonControllingFlangeOppSide = FlangeLocation.LeftBottomFlange;

                //rh = 1.0 for non-hybrid girders
                Rh = m_memberOpposite.Parameters.RHybridFactorTopFlange;
                alpha = 1.0;
                if (PositiveFlexure && fs[2] < 0.0)
                {
                    alpha = YieldStressReductionFactorTopPos;
                }
                else if (!PositiveFlexure && fs[2] < 0.0)
                {
                    alpha = YieldStressReductionFactorTopNeg;
                }
                fyw = m_memberOpposite.IsPlateGirderSection ? m_memberOpposite.fynPGTop : m_memberOpposite.fyn;
                // Vn and ControllingMember change only here and in the right bottom case. When the
                // left bottom flange takes over, they keep their left-side default values.
                Vn = m_memberOpposite.Parameters.LNominalShearResistance;
                ControllingMember = m_memberOpposite;
                controllingRatio = fbv[(int)FlangeLocation.RightTopFlange];
            }
            if (controllingRatio < fbv[(int)FlangeLocation.RightBottomFlange])
            {
                controllingFlange = FlangeLocation.RightBottomFlange;
                controllingFlangeOppSide = FlangeLocation.LeftBottomFlange;
                NonControllingFlange = FlangeLocation.RightTopFlange;
                NonControllingFlangeOppSide = FlangeLocation.LeftTopFlange;

                //rh = 1.0 for non-hybrid girders
                Rh = m_memberOpposite.Parameters.RHybridFactorBottomFlange;
                alpha = 1.0;
                if (PositiveFlexure && fs[3] < 0.0)
                {
                    alpha = YieldStressReductionFactorBottomPos;
                }
                else if (!PositiveFlexure && fs[3] < 0.0)
                {
                    alpha = YieldStressReductionFactorBottomNeg;
                }
                fyw = m_memberOpposite.IsPlateGirderSection ? m_memberOpposite.fynPGBot : m_memberOpposite.fyn;
                Vn = m_memberOpposite.Parameters.LNominalShearResistance;
                ControllingMember = m_memberOpposite;
                controllingRatio = fbv[(int)FlangeLocation.RightBottomFlange];
            }

            // Puts back the flag saved before the ranking pass, so the re-runs below are logged
            // unless the load was already logged.
            ReferencesStorage.Enabled = origLogFlag;

            // Re-runs the stress and ratio routines for the controlling flange only. Their return
            // values are discarded because fs already holds them, so the calls are repeated only
            // for their logging and other side effects. ControllingFlangeSide is true for the left
            // beam, and ControllingFlange is true for a top flange.
            switch (controllingFlange)
            {
                case FlangeLocation.LeftTopFlange:
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[0], fs[0] >= 0 ? 1.0 : YieldStressReductionFactorTopPos, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn), FlangeLocation.LeftTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[0], fs[0] >= 0 ? 1.0 : YieldStressReductionFactorTopNeg, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn), FlangeLocation.LeftTopFlange);
                    }
                    // f_cf and f_ncf are the controlling and non-controlling flanges on the
                    // controlling side; f_ocf and f_oncf are the same flange positions on the
                    // other beam.
                    d.f_cf = fs[0];
                    d.f_ocf = fs[2];
                    d.f_ncf = fs[1];
                    d.f_oncf = fs[3];
                    d.ControllingFlangeSide = true;
                    d.ControllingFlange = true;
                    break;
                case FlangeLocation.LeftBottomFlange:
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[1], fs[1] >= 0 ? 1.0 : YieldStressReductionFactorBottomPos, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn), FlangeLocation.LeftBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[1], fs[1] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn), FlangeLocation.LeftBottomFlange);
                    }
                    d.f_ncf = fs[0];
                    d.f_oncf = fs[2];
                    d.f_cf = fs[1];
                    d.f_ocf = fs[3];
                    d.ControllingFlangeSide = true;
                    d.ControllingFlange = false;
                    break;
                case FlangeLocation.RightTopFlange:
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[2], fs[2] >= 0 ? 1.0 : YieldStressReductionFactorTopPos, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn), FlangeLocation.RightTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[2], fs[2] >= 0 ? 1.0 : YieldStressReductionFactorTopNeg, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn), FlangeLocation.RightTopFlange);
                    }
                    d.f_ocf = fs[0];
                    d.f_cf = fs[2];
                    d.f_oncf = fs[1];
                    d.f_ncf = fs[3];
                    d.ControllingFlangeSide = false;
                    d.ControllingFlange = true;
                    break;
                case FlangeLocation.RightBottomFlange:
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[3], fs[3] >= 0 ? 1.0 : YieldStressReductionFactorBottomPos, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn), FlangeLocation.RightBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[3], fs[3] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn), FlangeLocation.RightBottomFlange);
                    }
                    d.f_oncf = fs[0];
                    d.f_ncf = fs[2];
                    d.f_ocf = fs[1];
                    d.f_cf = fs[3];
                    d.ControllingFlangeSide = false;
                    d.ControllingFlange = false;
                    break;
            }

            // Same re-run for the non-controlling flange, so it is also logged. The two
            // opposite-side flanges are evaluated only in the silent ranking pass.
            switch (NonControllingFlange)
            {
                case FlangeLocation.LeftTopFlange:
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[0], fs[0] >= 0 ? 1.0 : YieldStressReductionFactorTopPos, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn), FlangeLocation.LeftTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftTopFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[0], fs[0] >= 0 ? 1.0 : YieldStressReductionFactorTopNeg, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn), FlangeLocation.LeftTopFlange);
                    }
                    break;
                case FlangeLocation.LeftBottomFlange:
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[1], fs[1] >= 0 ? 1.0 : YieldStressReductionFactorBottomPos, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn), FlangeLocation.LeftBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(LeftBeam, FlangeLocation.LeftBottomFlange, SideOfBeam.LeftSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[1], fs[1] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, (LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn), FlangeLocation.LeftBottomFlange);
                    }
                    break;
                case FlangeLocation.RightTopFlange:
                    if (PositiveFlexure)
                    {
                        TopFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[2], fs[2] >= 0 ? 1.0 : YieldStressReductionFactorTopPos, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn), FlangeLocation.RightTopFlange);
                    }
                    else
                    {
                        TopFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightTopFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[2], fs[2] >= 0 ? 1.0 : YieldStressReductionFactorTopNeg, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn), FlangeLocation.RightTopFlange);
                    }
                    break;
                case FlangeLocation.RightBottomFlange:
                    if (PositiveFlexure)
                    {
                        BottomFlangeBendingStressesPosFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[3], fs[3] >= 0 ? 1.0 : YieldStressReductionFactorBottomPos, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn), FlangeLocation.RightBottomFlange);
                    }
                    else
                    {
                        BottomFlangeBendingStressesNegFlexure(RightBeam, FlangeLocation.RightBottomFlange, SideOfBeam.RightSide);
                        m_designCode.BendingStressAtFlangeRatio(fs[3], fs[3] >= 0 ? 1.0 : YieldStressReductionFactorBottomNeg, (RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn), FlangeLocation.RightBottomFlange);
                    }
                    break;
            }

            // These are the same four stresses stored in d, looked up by casting FlangeLocation
            // values to array indexes.
            double controllingStress = fs[Convert.ToInt32(controllingFlange)];       //controlling stress level in controlling flange
            double controllingStressOppSide = fs[Convert.ToInt32(controllingFlangeOppSide)];   //stress in the controlling flange on the opposite side
            double oppositeStress = fs[Convert.ToInt32(NonControllingFlange)];       //stress in the non-controlling flange
            double oppositeStressOppSide = fs[Convert.ToInt32(NonControllingFlangeOppSide)];   //stress in the non-controlling flange on the opposite side

            // Enabled here reflects the state restored after ranking, so these lines are skipped
            // for an already-logged load.
            if (ReferencesStorage.Enabled)
            {
                ReferencesStorage.AddEquation($"Controlling Flange is ~*B~{DesignCodeAASHTO.FlangeLocationToString(controllingFlange)}~*B~ and non-controlling flange is ~*B~{DesignCodeAASHTO.FlangeLocationToString(NonControllingFlange)}~*B~");

                // The stresses are wrapped as kip per square inch quantities for display, so the
                // fs values are taken to be in ksi.
                var stress1 = Str.FromF_PER_L2(controllingStress, StrUnit.ForceUnit.Kip, StrUnit.LengthUnit.Inch);
                var stress1Opp = Str.FromF_PER_L2(controllingStressOppSide, StrUnit.ForceUnit.Kip, StrUnit.LengthUnit.Inch);
                var stress2 = Str.FromF_PER_L2(oppositeStress, StrUnit.ForceUnit.Kip, StrUnit.LengthUnit.Inch);
                var stress2Opp = Str.FromF_PER_L2(oppositeStressOppSide, StrUnit.ForceUnit.Kip, StrUnit.LengthUnit.Inch);

                ReferencesStorage.AddEquation($"Controlling Flange stress, f_cf = ~*B~{stress1.ToSmartString()}~*B~; Oppsite side, f_cf, opposite = ~*B~{stress1Opp.ToSmartString()}~*B~");
                ReferencesStorage.AddEquation($"non-controlling flange stress, f_ncf = ~*B~{stress2.ToSmartString()}~*B~; Oppsite side, f_ncf, opposite = ~*B~{stress2Opp.ToSmartString()}~*B~");
            }

            // MinimumDesginStrength is divided by 100 before the call, so a stored value of 75 is
            // passed as 0.75.
            double fcf = m_designCode.ControllingFlangeDesignStress(controllingStress, Rh, alpha, fyw, m_member.Parameters.MinimumDesginStrength / 100.0);
            // Multiplying by controllingStress/|controllingStress| gives fcf the sign of the
            // controlling stress; for example, fcf 40 with a stress of -30 becomes -40. A stress
            // within 0.001 of zero skips this step to avoid dividing by zero, leaving fcf as
            // returned.
            if (Math.Abs(controllingStress) > 0.001) { fcf *= controllingStress / Math.Abs(controllingStress); }
            // Rcf relates the signed design stress to the actual controlling stress. The next step
            // uses it to scale the opposite-side non-controlling stress.
            double Rcf = m_designCode.ControllingFlangeDesignStressRatio(fcf, controllingStress);

            // fncf is the larger of two magnitudes: the non-controlling stress, and the
            // opposite-side non-controlling stress divided by Rcf. Example: oppositeStress -10,
            // oppositeStressOppSide 12 and Rcf 1.5 give max(10, 8) = 10. When |Rcf| is at most
            // 0.001 the second term is 0, which avoids dividing by a near-zero ratio.
            double fncf = MathEx.Max(Math.Abs(oppositeStress), Math.Abs(Rcf) > 0.001 ? Math.Abs(oppositeStressOppSide/Rcf) : 0.0);

            // Applies the sign of the non-controlling stress, turning 10 into -10 in the example
            // above. A near-zero stress leaves fncf non-negative.
            if (Math.Abs(oppositeStress) > 0.001)
            {
                fncf *= oppositeStress / Math.Abs(oppositeStress);
            }

            //we need some details to record for design load information, since we calculated them in this method
            d.Rh = Rh;
            d.Alpha = alpha;
            d.Fcf = fcf;
            d.Rcf = Rcf;
            d.fncf = fncf;

            // Each flexure sense writes its own properties, so a positive-flexure call leaves the
            // negative-flexure results untouched.
            if (PositiveFlexure)
            {
                //These are only used for detail purposes, and DEsign Load diagram on the PPR output sheets
                DesignMomentPosFlexure = m_designCode.WebPlateDesignMoment(ControllingMember.tw, ControllingMember.ClearDepth, Rh, fcf, Rcf, fncf);
                DesignHorizontalForcePosFlexure = m_designCode.WebPlateDesignHorizontalForce(ControllingMember.tw, ControllingMember.ClearDepth, Rh, fcf, Rcf, fncf);
                // The design shear is built from the magnitude of the factored shear, so its sign
                // has no effect. Vn is the nominal shear resistance taken from the member whose
                // flange controls.
                DesignShearForcePosFlexure = m_designCode.WebPlateDesignShear(Math.Abs(FactoredShearPosFlexure(false)), Vn);
                // The eccentricity moment is computed from the design shear and the bolt group's
                // horizontal eccentricity, but only when a design shear exists. Without one, this
                // method does not assign the moment, while d.Muv is recorded as 0.
                if (m_DesignShearForcePosFlexure.HasValue)
                {
                    AdditionalMomentDueToEccPosFlexure = EqWebSpliceDesignAdditionalMoment.Calc(m_DesignShearForcePosFlexure.Value, BoltGroupHorzEcc());
                }
                // The nullable results are read back through their backing fields, and a missing
                // value is recorded in d as 0.0.
                d.Muw = m_DesignMomentPosFlexure.HasValue ? m_DesignMomentPosFlexure.Value : 0.0;
                d.Huw = m_DesignHorizontalForcePosFlexure.HasValue ? m_DesignHorizontalForcePosFlexure.Value : 0.0;
                d.Vn = Vn;
                if (m_DesignShearForcePosFlexure.HasValue)
                {
                    d.Vuw = m_DesignShearForcePosFlexure.Value;
                    d.Muv = AdditionalMomentDueToEccPosFlexure;
                }
                else
                {
                    d.Vuw = 0.0;
                    d.Muv = 0.0;
                }
            }
            else
            {
                //These are only used for detail purposes, and DEsign Load diagram on the PPR output sheets
                DesignMomentNegFlexure = m_designCode.WebPlateDesignMoment(ControllingMember.tw, ControllingMember.ClearDepth, Rh, fcf, Rcf, fncf);
                // Same steps as the positive branch, using the negative-flexure properties and
                // FactoredShearNegFlexure.
                DesignHorizontalForceNegFlexure = m_designCode.WebPlateDesignHorizontalForce(ControllingMember.tw, ControllingMember.ClearDepth, Rh, fcf, Rcf, fncf);
                DesignShearForceNegFlexure = m_designCode.WebPlateDesignShear(Math.Abs(FactoredShearNegFlexure(false)), Vn);
                // As in the positive branch, the eccentricity moment is assigned only when a
                // negative-flexure design shear exists.
                if (m_DesignShearForceNegFlexure.HasValue)
                {
                    AdditionalMomentDueToEccNegFlexure = EqWebSpliceDesignAdditionalMoment.Calc(m_DesignShearForceNegFlexure.Value, BoltGroupHorzEcc());
                }
                d.Muw = m_DesignMomentNegFlexure.HasValue ? m_DesignMomentNegFlexure.Value : 0.0;
                d.Huw = m_DesignHorizontalForceNegFlexure.HasValue ? m_DesignHorizontalForceNegFlexure.Value : 0.0;
                d.Vn = Vn;
                if (m_DesignShearForceNegFlexure.HasValue)
                {
                    d.Vuw = m_DesignShearForceNegFlexure.Value;
                    d.Muv = AdditionalMomentDueToEccNegFlexure;
                }
                else
                {
                    d.Vuw = 0.0;
                    d.Muv = 0.0;
                }
            }

            // Restores the logging state from entry, undoing the switch-off made for an
            // already-logged load.
            ReferencesStorage.Enabled = origEnabled;

            // The record is added only when Contains finds no equal entry. What counts as equal is
            // decided by DesignLoadDetails.
            if (!mDesignLoadDetails.Contains(d))
            {
                mDesignLoadDetails.Add(d);
            }
        }
    }
}
