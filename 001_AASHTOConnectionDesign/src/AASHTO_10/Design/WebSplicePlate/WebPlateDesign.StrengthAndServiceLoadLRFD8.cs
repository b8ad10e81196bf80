/*
 * Computes LRFD strength and service design forces for a bolted web splice plate joining a left
 * and a right beam. Both calculation methods follow one path. They clear forces kept for the other
 * load and switch reporting off. They size the flange force each side can carry and subtract the
 * resulting flange couple from the factored moment. The remainder becomes a horizontal web force,
 * combined with a shear term as a resultant. Results go into a per-load detail record appended to
 * a list and into R_STR_I_LRFD_8 or R_SER_II_LRFD_8, and reporting is restored at the end.
 */
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelConnectionElements.Elements;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
    internal partial class WebPlateDesign : SteelFrameConnectionElements.Design.IDesignReport
    {
        #region Private Methods
        /// <summary>
        /// Sums the factored shear for the case where live-load shear is positive. Each dead
        /// component (DC1, DC2, DW, FSW) takes Eta times its maximum factor when it has the same
        /// sign as ShearLLPos. Otherwise it takes its minimum factor divided by Eta. A zero product
        /// counts as the same sign. With LLOnly set, only the live term is kept. Example:
        /// ShearLLPos 50, ShearDC1 -20, Eta 1.0 and minimum factor 0.9 add -18 for DC1.
        /// </summary>
        private double FactoredShearPosFlexure(bool LLOnly = false)
        {
            // The formula text is only built when ReferencesStorage.Enabled; the numeric V is the
            // same either way.
            string formula = "";
            string _formulaToAdd = "";
            double V = 0.0;

            if (!LLOnly)
            {
                if (m_loads.ShearLLPos * m_loads.ShearDC1 >= 0)
                {
                    V += m_loads.Eta() * m_loads.MaxFactorDC1() * m_loads.ShearDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $"{m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC1().ToString("F2")} * {m_loads.ShearDC1.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
                else
                {
                    // Eta is used as a divisor here, so an Eta of zero makes this term infinite.
                    V += 1 / m_loads.Eta() * m_loads.MinFactorDC1() * m_loads.ShearDC1;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $"(1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC1().ToString("F2")} * {m_loads.ShearDC1.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
                if (m_loads.ShearLLPos * m_loads.ShearDC2 >= 0)
                {
                    V += m_loads.Eta() * m_loads.MaxFactorDC2() * m_loads.ShearDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDC2().ToString("F2")} * {m_loads.ShearDC2.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
                else
                {
                    V += 1 / m_loads.Eta() * m_loads.MinFactorDC2() * m_loads.ShearDC2;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDC2().ToString("F2")} * {m_loads.ShearDC2.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
                if (m_loads.ShearLLPos * m_loads.ShearDW >= 0)
                {
                    V += m_loads.Eta() * m_loads.MaxFactorDW() * m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorDW().ToString("F2")} * {m_loads.ShearDW.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
                else
                {
                    V += 1 / m_loads.Eta() * m_loads.MinFactorDW() * m_loads.ShearDW;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorDW().ToString("F2")} * {m_loads.ShearDW.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
                if (m_loads.ShearLLPos * m_loads.ShearFSW >= 0)
                {
                    V += m_loads.Eta() * m_loads.MaxFactorFSW() * m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorFSW().ToString("F2")} * {m_loads.ShearFSW.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
                else
                {
                    V += 1 / m_loads.Eta() * m_loads.MinFactorFSW() * m_loads.ShearFSW;
                    if (ReferencesStorage.Enabled)
                    {
                        _formulaToAdd = $" + (1.0/{m_loads.Eta().ToString("F2")}) * {m_loads.MinFactorFSW().ToString("F2")} * {m_loads.ShearFSW.FromDataType(DataType.Force).ToSmartString()}";
                        formula += _formulaToAdd;
                    }
                }
            }

            // The live-load term is added with the maximum factor whether or not LLOnly is set.
            V += m_loads.Eta() * m_loads.MaxFactorLL() * m_loads.ShearLLPos;
            if (ReferencesStorage.Enabled)
            {
                _formulaToAdd = $" + {m_loads.Eta().ToString("F2")} * {m_loads.MaxFactorLL().ToString("F2")} * {m_loads.ShearLLPos.FromDataType(DataType.Force).ToSmartString()}";
                formula += _formulaToAdd;
            }

            if (ReferencesStorage.Enabled)
            {
                // The ~*B~ markers surround the total within the equation text handed to
                // ReferencesStorage.
                ReferencesStorage.AddEquation($"Factored shear under positive LL = {formula} = {"~*B~"}{V.FromDataType(DataType.Force).ToSmartString()}{"~*B~"}\n");
            }
            return V;
        }
        /// <summary>
        /// Returns true when the plate section, PlateLength times PlateThickness, is smaller than
        /// the lesser Area of the two beams. Example: 20 by 0.5 gives 10; against beam areas 30 and
        /// 25 the result is true.
        /// </summary>
        private bool CheckWebSplicePlateFatigueBasedOnAreasLRFD8()
        {
            double webplate = this.PlateLength * this.PlateThickness;
            double Af = System.Math.Min(LeftBeam.Area, RightBeam.Area);
            return (webplate < Af);
        }
        /// <summary>
        /// Returns the maximum bolt hole diameter for a flange splice plate. Either top-flange
        /// location uses the top flange bolt diameter, and every other location uses the bottom
        /// one. Any plate other than PlateLocation.Flange gets 0, which leaves the callers' net
        /// flange width unreduced.
        /// </summary>
        private double GetHoleDiaOnPlate(FlangeLocation flangeSpliceLoc, PlateLocation plate)
        {
            if (flangeSpliceLoc == FlangeLocation.LeftTopFlange || flangeSpliceLoc == FlangeLocation.RightTopFlange)
            {
                if (plate == PlateLocation.Flange)
                    return m_designCode.GetMaxBoltHoleDia(this.m_designCode.Parameters.TopFlangeUniformBolts.Diameter, true);

                return 0.0;
            }
            else
            {
                if (plate == PlateLocation.Flange)
                    return m_designCode.GetMaxBoltHoleDia(this.m_designCode.Parameters.BottomFlangeUniformBolts.Diameter, true);
                return 0.0;
            }
        }
        /// <summary>
        /// Computes strength-limit design forces for the current load. ClearDesignForcesOfOtherLoad
        /// runs first. ReferencesStorage.Enabled is saved and forced off, so the moment helpers
        /// called below record no equations. The saved value is restored only after the details are
        /// stored.
        /// </summary>
        public void CalculateStrengthLoad_LRFD_8()
        {
            ClearDesignForcesOfOtherLoad();
            bool bReport = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            StrengthLoadDetailsLRFD8 srDetails = new StrengthLoadDetailsLRFD8()
            {
                LoadID = this.m_loads.ID,
                Description = this.m_loads.Description
            };

            double flxFyTop = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;//Bug 9084: Wrong calc if steel flanges have different Fy
            double rightFyTop = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            double flxFyBot = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
            double rightFyBot = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;

            double flxFuTop = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGTop : LeftBeam.fun;
            double rightFuTop = RightBeam.IsPlateGirderSection ? RightBeam.funPGTop : RightBeam.fun;
            double flxFuBot = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGBot : LeftBeam.fun;
            double rightFuBot = RightBeam.IsPlateGirderSection ? RightBeam.funPGBot : RightBeam.fun;

            double leftTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            double rightTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            double leftBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            double rightBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // The net top flange area for each beam is flange width less one hole per bolt row,
            // times top flange thickness tf. Example: BfTop 12, four rows of 1.0 holes and tf 1
            // give 8.
            double numh = this.m_designCode.Parameters.TopFlangeUniformBoltNrows * leftTopHoleDia;
            double flxarea = (LeftBeam.BfTop - numh) * LeftBeam.tf;
            numh = this.m_designCode.Parameters.TopFlangeUniformBoltNrows * rightTopHoleDia;
            double rightarea = (RightBeam.BfTop - numh) * RightBeam.tf;

            double flarea = LeftBeam.BfTop * LeftBeam.tf;
            double rightarea1 = RightBeam.BfTop * RightBeam.tf;

            // The effective area is the net area scaled by Phiu*Fu/(Phiy*Fy), capped at the gross
            // area. Example: Phiu 0.8, Fu 65, Phiy 0.95 and Fy 50 scale a net 8 to about 8.76,
            // below a gross 12. The smaller side then sets Ae.
            double flxAe = System.Math.Min(this.m_designCode.Phiu * flxFuTop / (this.m_designCode.Phiy * flxFyTop) * flxarea, flarea);
            double rightAe = System.Math.Min(this.m_designCode.Phiu * rightFuTop / (this.m_designCode.Phiy * rightFyTop) * rightarea, rightarea1);
            double Ae = System.Math.Min(flxAe, rightAe);

            // The bottom flange repeats this with BfBot, bottom thickness bt and the bottom bolt
            // rows. It reuses numh, flxarea, rightarea, flarea and rightarea1, so their top-flange
            // values are overwritten here.
            numh = this.m_designCode.Parameters.BottomFlangeUniformBoltNrows * leftBottomHoleDia;
            flxarea = (LeftBeam.BfBot - numh) * LeftBeam.bt;
            numh = this.m_designCode.Parameters.BottomFlangeUniformBoltNrows * rightBottomHoleDia;
            rightarea = (RightBeam.BfBot - numh) * RightBeam.bt;

            flarea = LeftBeam.BfBot * LeftBeam.bt;
            rightarea1 = RightBeam.BfBot * RightBeam.bt;

            double flxAe1 = System.Math.Min(this.m_designCode.Phiu * flxFuBot / (this.m_designCode.Phiy * flxFyBot) * flxarea, flarea);
            double rightAe1 = System.Math.Min(this.m_designCode.Phiu * rightFuBot / (this.m_designCode.Phiy * rightFyBot) * rightarea, rightarea1);
            double Ae1 = System.Math.Min(flxAe1, rightAe1);

            srDetails.AeTop = Ae;
            srDetails.AeBottom = Ae1;

            // Flange yield force is Fy times Ae, taken from the weaker side for each flange; Pfy
            // is the lower of the top and bottom values.
            double PfyTop = System.Math.Min(flxFyTop * flxAe, rightFyTop * rightAe);
            double PfyBot = System.Math.Min(flxFyBot * flxAe1, rightFyBot * rightAe1);
            double Pfy = System.Math.Min(PfyTop, PfyBot);

            srDetails.PfyTop = PfyTop;
            srDetails.PfyBot = PfyBot;

            // Picks which beam's geometry sets the lever arms. The governing flange is the top
            // when PfyTop < PfyBot, otherwise the bottom, ties included. The left beam is chosen
            // only when its force on that flange is strictly smaller, so equal forces go to the
            // right beam.
            bool checkFactoredTenForce = false;
            if (PfyTop < PfyBot)
            {
                if (flxFyTop * flxAe < rightFyTop * rightAe)
                {
                    checkFactoredTenForce = true;
                }
                else
                {
                    checkFactoredTenForce = false;
                }
            }
            else
            {
                if (flxFyBot * flxAe1 < rightFyBot * rightAe1)
                {
                    checkFactoredTenForce = true;
                }
                else
                {
                    checkFactoredTenForce = false;
                }
            }
            double beamdepth1, beamFLThick1, beamFLThick2;
            beamdepth1 = beamFLThick1 = beamFLThick2 = 0.0;
            double dcthk = m_designCode.Parameters.DeckConcreteThickness;
            double haunchdepth = m_designCode.Parameters.HaunchThickness;

            if (checkFactoredTenForce)
            {
                beamdepth1 = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                beamFLThick1 = LeftBeam.tf; beamFLThick2 = LeftBeam.bt;
            }
            else
            {
                beamdepth1 = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                beamFLThick1 = RightBeam.tf; beamFLThick2 = RightBeam.bt;
            }

            // DistAPos runs from bottom flange mid-thickness through web, top flange and haunch to
            // deck mid-depth. DistANeg spans the two flange mid-thicknesses. Example: web 40, tf
            // 1, bt 1.5, haunch 2 and deck 8 give 40+0.75+2+1+4 = 47.75 and 40+0.5+0.75 = 41.25.
            double DistAPos = beamdepth1 + beamFLThick2 / 2 + haunchdepth + beamFLThick1 + dcthk / 2;
            // The positive flange moment uses the bottom flange force PfyBot, while the negative
            // one uses the overall minimum Pfy.
            double topCompfromcenter = PfyBot * DistAPos;

            double DistANeg = beamdepth1 + beamFLThick1 / 2 + beamFLThick2 / 2;
            double BotCompfromCenter = Pfy * DistANeg;

            srDetails.DistAPos = DistAPos;
            srDetails.DistANeg = DistANeg;

            // AwPos runs from web mid-depth up to deck mid-depth; AwNeg is half the web depth.
            double AwPos = beamdepth1 / 2 + beamFLThick1 + haunchdepth + dcthk / 2;
            double AwNeg = beamdepth1 / 2;
            srDetails.AwPos = AwPos;
            srDetails.AwNeg = AwNeg;

            srDetails.MfPos = topCompfromcenter;
            srDetails.MfNeg = BotCompfromCenter;

            // Both factored moments are reduced to magnitudes, so the sign of the applied moment
            // does not affect the subtraction below.
            double MuPos = this.FactoredVerticalBendingUnderPosFlexure();
            MuPos = System.Math.Abs(MuPos);
            double MuNeg = this.FactoredVerticalBendingUnderNegFlexure();
            MuNeg = System.Math.Abs(MuNeg);

            srDetails.MuPos = MuPos;
            srDetails.MuNeg = MuNeg;

            // The web moment is whatever the flange couple cannot carry, floored at zero. Example:
            // Mu 1000 against Mf 600 leaves 400.
            double MwPos = System.Math.Max(0.0, MuPos - topCompfromcenter);
            double MwNeg = System.Math.Max(0.0, MuNeg - BotCompfromCenter);

            srDetails.MwPos = MwPos;
            srDetails.MwNeg = MwNeg;

            double HwPos = 0.0;
            // The horizontal web force is Mw/AwPos for positive flexure and 2*Mw/AwNeg for
            // negative. Each stays 0 when its arm is within MathEx.ZERO of zero, which avoids
            // division by zero. Example: Mw 400 and AwPos 20 give 20; Mw 100 and AwNeg 10 also
            // give 20. HwMax takes the larger, floored at 0.
            if (System.Math.Abs(AwPos) > MathExtensions.MathEx.ZERO) HwPos = MwPos / AwPos;

            double HwNeg = 0.0;
            if (System.Math.Abs(AwNeg) > MathExtensions.MathEx.ZERO) HwNeg = 2.0 * MwNeg / AwNeg;

            double HwMax = System.Math.Max(HwPos, HwNeg);
            HwMax = System.Math.Max(HwMax, 0.0);

            srDetails.HwPos = HwPos;
            srDetails.HwNeg = HwNeg;
            srDetails.HwMax = HwMax;

            // Both bolt resistance calls receive 2 as their last argument for a double web plate
            // and 1 otherwise. The nominal call takes the negation of IncludeThreads as its first
            // argument.
            double BoltNum = this.m_webPlate.DoublePlate ? 2.0 : 1.0;
            double Rn = this.m_designCode.BoltedConnectionNominalResistance(!this.m_member.Parameters.IncludeThreads, this.m_bolts.Grade, this.m_bolts.Diameter, BoltNum);
            bool WebPSpliceLatDistCheck = false;
            double Rr = this.m_designCode.BoltedConnectionFactoredResistance(this.m_bolts.Grade, Rn, 1.0, this.PlateLength, WebPSpliceLatDistCheck);

            srDetails.Rn_BoltShearResistance = Rn;
            srDetails.Rr_BoltShearResistance = Rr;
            // The total is the per-bolt Rr times the web bolt count, BoltsRows by BoltsColumns. It
            // is recorded for the report but not compared here.
            srDetails.TotalRr_BoltShearResistance = BoltsRows * BoltsColumns * srDetails.Rr_BoltShearResistance;

            double mleftFlgShr = LeftBeam.Parameters.LNominalShearResistance;
            double mrightFlgShr = RightBeam.Parameters.LNominalShearResistance;
            // The girder shear resistance is the lower LNominalShearResistance of the two beams,
            // later factored by Phiv into Vr.
            double SplicegirderShearResist = System.Math.Min(mleftFlgShr, mrightFlgShr);

            srDetails.Vn = SplicegirderShearResist;

            StrengthDesignForcesLRFD8 newForce = new StrengthDesignForcesLRFD8();
            // R_STR_I is the vector sum of HwMax and Vr; for example, 30 and 40 give 50.
            double Vr = this.m_designCode.Phiv * SplicegirderShearResist, R_STR_I = System.Math.Sqrt(HwMax * HwMax + Vr * Vr);

            srDetails.Vr = Vr;
            srDetails.R_STR_I = R_STR_I;

            newForce.Vr = Vr;
            newForce.R_STR_I = R_STR_I;

            // Each call replaces R_STR_I_LRFD_8 with a new force object.
            this.R_STR_I_LRFD_8 = newForce;

            // The detail record is appended only when Contains finds no equal entry already in the
            // list.
            if (!this.mStrengthLoadDetailsLRFD8.Contains(srDetails))
                this.mStrengthLoadDetailsLRFD8.Add(srDetails);

            ReferencesStorage.Enabled = bReport;
        }
        /// <summary>
        /// Computes the service-limit design force for the current load, with the same clearing and
        /// reporting save, disable and restore as the strength method. Here the flange couple comes
        /// from slip resistance of the flange bolts. The shear term is the factored applied shear
        /// rather than the girder resistance.
        /// </summary>
        public void CalculateServiceLoad_LRFD_8()
        {
            ClearDesignForcesOfOtherLoad();
            bool bReport = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            ServiceLoadDetailsLRFD8 seDetails = new ServiceLoadDetailsLRFD8()
            {
                LoadID = this.m_loads.ID,
                Description = this.m_loads.Description
            };

            double BoltNum = this.m_webPlate.DoublePlate ? 2.0 : 1.0;
            // Per-bolt web slip resistance depends on the member's hole type and surface
            // condition. The total multiplies it by the web bolt count.
            double Rn = m_designCode.BoltSlipResistance(this.m_member.HoleType, this.m_member.Parameters.SurfaceCondition, this.m_bolts.Diameter, this.m_bolts.Grade, BoltNum);

            seDetails.Rn_SlipResBolt = Rn;
            seDetails.TotalRn_SlipResBolt = BoltsRows * BoltsColumns * seDetails.Rn_SlipResBolt;

            double flxFyTop = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGTop : LeftBeam.fyn;
            double rightFyTop = RightBeam.IsPlateGirderSection ? RightBeam.fynPGTop : RightBeam.fyn;
            double flxFyBot = LeftBeam.IsPlateGirderSection ? LeftBeam.fynPGBot : LeftBeam.fyn;
            double rightFyBot = RightBeam.IsPlateGirderSection ? RightBeam.fynPGBot : RightBeam.fyn;

            double flxFuTop = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGTop : LeftBeam.fun;
            double rightFuTop = RightBeam.IsPlateGirderSection ? RightBeam.funPGTop : RightBeam.fun;
            double flxFuBot = LeftBeam.IsPlateGirderSection ? LeftBeam.funPGBot : LeftBeam.fun;
            double rightFuBot = RightBeam.IsPlateGirderSection ? RightBeam.funPGBot : RightBeam.fun;

            double leftTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftTopFlange, PlateLocation.Flange);
            double rightTopHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightTopFlange, PlateLocation.Flange);
            double leftBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.LeftBottomFlange, PlateLocation.Flange);
            double rightBottomHoleDia = GetHoleDiaOnPlate(FlangeLocation.RightBottomFlange, PlateLocation.Flange);

            // Effective areas and Pfy repeat the strength calculation. Pfy values are recorded
            // here but do not feed the moments below, which use flange bolt slip instead.
            double flxarea = (LeftBeam.BfTop - this.m_designCode.Parameters.TopFlangeUniformBoltNrows * leftTopHoleDia) * LeftBeam.tf;
            double rightarea = (RightBeam.BfTop - this.m_designCode.Parameters.TopFlangeUniformBoltNrows * rightTopHoleDia) * RightBeam.tf;
            double flarea = LeftBeam.BfTop * LeftBeam.tf;
            double rightarea1 = RightBeam.BfTop * RightBeam.tf;
            double flxAe = System.Math.Min(this.m_designCode.Phiu * flxFuTop / (this.m_designCode.Phiy * flxFyTop) * flxarea, flarea);
            double rightAe = System.Math.Min(this.m_designCode.Phiu * rightFuTop / (this.m_designCode.Phiy * rightFyTop) * rightarea, rightarea1);
            double Ae = System.Math.Min(flxAe, rightAe);
            flxarea = (LeftBeam.BfBot - this.m_designCode.Parameters.BottomFlangeUniformBoltNrows * leftBottomHoleDia) * LeftBeam.bt;
            rightarea = (RightBeam.BfBot - this.m_designCode.Parameters.BottomFlangeUniformBoltNrows * rightBottomHoleDia) * RightBeam.bt;
            flarea = LeftBeam.BfBot * LeftBeam.bt;
            rightarea1 = RightBeam.BfBot * RightBeam.bt;
            double flxAe1 = System.Math.Min(this.m_designCode.Phiu * flxFuBot / (this.m_designCode.Phiy * flxFyBot) * flxarea, flarea);
            double rightAe1 = System.Math.Min(this.m_designCode.Phiu * rightFuBot / (this.m_designCode.Phiy * rightFyBot) * rightarea, rightarea1);
            double Ae1 = System.Math.Min(flxAe1, rightAe1);

            seDetails.AeTop = Ae;
            seDetails.AeBottom = Ae1;

            double PfyTop = System.Math.Min(flxFyTop * flxAe, rightFyTop * rightAe);
            double PfyBottom = System.Math.Min(flxFyBot * flxAe1, rightFyBot * rightAe1);
            double Pfy = System.Math.Min(PfyTop, PfyBottom);

            seDetails.PfyTop = PfyTop;
            seDetails.PfyBottom = PfyBottom;
            seDetails.Pfy = Pfy;

            // Bolt shear resistance is recomputed as in the strength method only to fill
            // TotalRr_BoltShearResistance.
            BoltNum = this.m_webPlate.DoublePlate ? 2.0 : 1.0;
            double Rn1 = this.m_designCode.BoltedConnectionNominalResistance(!this.m_member.Parameters.IncludeThreads, this.m_bolts.Grade, this.m_bolts.Diameter, BoltNum);
            bool WebPSpliceLatDistCheck = false;
            double Rr = this.m_designCode.BoltedConnectionFactoredResistance(this.m_bolts.Grade, Rn1, 1.0, this.PlateLength, WebPSpliceLatDistCheck);

            seDetails.TotalRr_BoltShearResistance = BoltsRows * BoltsColumns * Rr;

            // The same rule as in the strength method picks which beam sets the lever arms.
            bool checkFactoredTenForce = false;

            if (PfyTop < PfyBottom)
            {
                if (flxFyTop * flxAe < rightFyTop * rightAe)
                {
                    checkFactoredTenForce = true;
                }
                else
                {
                    checkFactoredTenForce = false;
                }
            }
            else
            {
                if (flxFyBot * flxAe1 < rightFyBot * rightAe1)
                {
                    checkFactoredTenForce = true;
                }
                else
                {
                    checkFactoredTenForce = false;
                }
            }

            double beamdepth = 0.0, beamFLThick1 = 0.0, beamFLThick2 = 0.0;
            double dcthk = m_designCode.Parameters.DeckConcreteThickness;
            double haunchdepth = m_designCode.Parameters.HaunchThickness;

            if (checkFactoredTenForce)
            {
                beamdepth = LeftBeam.Depth - LeftBeam.tf - LeftBeam.bt;
                beamFLThick1 = LeftBeam.tf; beamFLThick2 = LeftBeam.bt;
            }
            else
            {
                beamdepth = RightBeam.Depth - RightBeam.tf - RightBeam.bt;
                beamFLThick1 = RightBeam.tf; beamFLThick2 = RightBeam.bt;
            }

            // Despite their names, AwPos and AwNeg here are the flange lever arms and are stored
            // as DistAPos and DistANeg. The web arms follow as flxEiPos and flxEiNeg.
            double AwPos = beamdepth + beamFLThick2 / 2 + haunchdepth + beamFLThick1 + dcthk / 2;
            double AwNeg = beamdepth + beamFLThick1 / 2 + beamFLThick2 / 2;

            seDetails.DistAPos = AwPos;
            seDetails.DistANeg = AwNeg;

            // Per-bolt flange slip uses standard holes and that flange's bolt diameter and grade.
            // The last argument is 2 when the flange plate is marked ConsiderInterior and 1
            // otherwise. Rows times columns times that value gives each flange's total Nf.
            double flxFPIyTop = m_designCode.Parameters.TopFlangePlateConsiderInterior ? 2.0 : 1.0;
            double flxPhirTop = m_designCode.BoltSlipResistance(HoleTypes.Standard, m_member.Parameters.SurfaceCondition, m_designCode.Parameters.TopFlangeUniformBolts.Diameter, m_designCode.Parameters.TopFlangeUniformBolts.Grade, flxFPIyTop);
            double flxFPIyBot = m_designCode.Parameters.BottomFlangePlateConsiderInterior ? 2.0 : 1.0;
            double flxPhirBot = m_designCode.BoltSlipResistance(HoleTypes.Standard, m_member.Parameters.SurfaceCondition, m_designCode.Parameters.BottomFlangeUniformBolts.Diameter, m_designCode.Parameters.BottomFlangeUniformBolts.Grade, flxFPIyBot);
            double NfTop = m_designCode.Parameters.TopFlangeUniformBoltNrows * m_designCode.Parameters.TopFlangeUniformBoltNcolumns * flxPhirTop;
            double NfBot = m_designCode.Parameters.BottomFlangeUniformBoltNrows * m_designCode.Parameters.BottomFlangeUniformBoltNcolumns * flxPhirBot;

            seDetails.Pt = System.Math.Min(NfTop, NfBot);

            // The positive flange moment uses NfBot. The negative one uses the smaller of NfTop
            // and NfBot, which is also reported as Pt.
            double beamFSTopCompForce = NfBot * AwPos;
            double beamFSBotCompForce = System.Math.Min(NfTop, NfBot) * AwNeg;

            seDetails.Mf_pos = beamFSTopCompForce;
            seDetails.Mf_neg = beamFSBotCompForce;

            double MuPos = FactoredVerticalBendingUnderPosFlexure();
            MuPos = System.Math.Abs(MuPos);
            double MuNeg = FactoredVerticalBendingUnderNegFlexure();
            MuNeg = System.Math.Abs(MuNeg);

            seDetails.Mu_pos = MuPos;
            seDetails.Mu_neg = MuNeg;


            double flxEiPos = beamdepth / 2 + beamFLThick1 + haunchdepth + dcthk / 2;
            double flxEiNeg = beamdepth / 2;

            seDetails.Aw_pos = flxEiPos;
            seDetails.Aw_neg = flxEiNeg;

            // The web moment and horizontal force follow the strength rules: floored at zero,
            // divided by the web arm (doubled for negative flexure), and left at 0 when the arm is
            // near zero.
            double flxMWiPos = System.Math.Max(0.0, MuPos - beamFSTopCompForce);
            double flxMWiNeg = System.Math.Max(0.0, MuNeg - beamFSBotCompForce);

            seDetails.Mw_pos = flxMWiPos;
            seDetails.Mw_neg = flxMWiNeg;

            double flxHwiPos = 0.0;
            double flxHwiNeg = 0.0;

            if (System.Math.Abs(flxEiPos) > MathExtensions.MathEx.ZERO) flxHwiPos = flxMWiPos / flxEiPos;

            if (System.Math.Abs(flxEiNeg) > MathExtensions.MathEx.ZERO) flxHwiNeg = 2.0 * flxMWiNeg / flxEiNeg;

            double flxHwi = 0.0;
            flxHwi = System.Math.Max(flxHwiPos, flxHwiNeg);
            flxHwi = System.Math.Max(flxHwi, 0.0);

            seDetails.Hw_pos = flxHwiPos;
            seDetails.Hw_neg = flxHwiNeg;
            seDetails.Hw_max = flxHwi;

            double flxVui = 0.0;
            // FactoredShearPosFlexure runs with reporting off here, so its formula is not
            // recorded. The governing shear is the larger magnitude of the positive and negative
            // cases.
            double flxVuiPos = FactoredShearPosFlexure();
            double flxVuiNeg = FactoredShearNegFlexure();
            flxVui = System.Math.Max(System.Math.Abs(flxVuiNeg), System.Math.Abs(flxVuiPos));

            seDetails.VuPos = flxVuiPos;
            seDetails.VuNeg = flxVuiNeg;
            seDetails.Vu = flxVui;


            // R_SER_II is the resultant of horizontal web force and shear; for example, Hw 12 and
            // Vu 5 give 13. It is kept as a plain double in R_SER_II_LRFD_8.
            double flxR_SER_II = System.Math.Sqrt(flxHwi * flxHwi + flxVui * flxVui);

            seDetails.R_SER_II = flxR_SER_II;
            this.R_SER_II_LRFD_8 = flxR_SER_II;

            if (!mServiceLoadDetailsLRFD8.Contains(seDetails))
                mServiceLoadDetailsLRFD8.Add(seDetails);

            ReferencesStorage.Enabled = bReport;
        }
        #endregion
    }
}
