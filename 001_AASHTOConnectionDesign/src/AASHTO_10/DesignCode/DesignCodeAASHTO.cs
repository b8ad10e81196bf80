using System;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace AASHTOConnectionDesign.AASHTO_10.DesignCode
{
    /// <summary>
    /// The AASHTO LRFD rules for bolted splices (Article 6.13) in the edition of the design
    /// parameters: resistance factors (6.5.4.2), bolt shear, slip and bearing resistances
    /// (6.13.2), block shear (6.13.4), splice plate yielding and fracture (6.13.5, 6.13.6.1.4),
    /// the design forces of web and flange splices (6.13.6.1.4b, c) and the bolt spacing, edge
    /// distance and hole size limits (6.13.2.4, 6.13.2.6). Values are in the global unit system;
    /// each rule writes its equation to the design log when logging is on.
    /// </summary>
    public class DesignCodeAASHTO
    {
        private readonly DesignParametersAASHTO m_parameters;

        public DesignCodeAASHTO(DesignParametersAASHTO Parameters)
        {
            m_parameters = Parameters;
        }

        public DesignParametersAASHTO Parameters
        {
            get { return m_parameters; }
        }

        public AASHTODesignCode DesignCode()
        {
            return m_parameters.DesignCode;
        }

        public string Description
        {
            get
            {
                switch (DesignCode())
                {
                    case AASHTODesignCode.AASHTO_10_ASD: return "AASHTO Standard Specifications (ASD)";
                    case AASHTODesignCode.AASHTO_10_LRFD: return "AASHTO LRFD Bridge Design Specifications, 5th Edition (2010)";
                    case AASHTODesignCode.AASHTO_10_LRFD_2015_Interims: return "AASHTO LRFD Bridge Design Specifications, 7th Edition with 2015 Interims";
                    case AASHTODesignCode.AASHTO_10_LRFD_2016_Interims: return "AASHTO LRFD Bridge Design Specifications, 7th Edition with 2016 Interims";
                    default: return "AASHTO LRFD Bridge Design Specifications, 8th Edition (2017)";
                }
            }
        }

        private bool IsEighthEdition
        {
            get { return DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2017_8; }
        }

        #region Resistance factors (6.5.4.2)

        /// <summary>Yielding on the gross section.</summary>
        public double Phiy { get { return 0.95; } }

        /// <summary>Fracture on the net section.</summary>
        public double Phiu { get { return 0.80; } }

        /// <summary>Shear (yielding of connection elements, girder webs).</summary>
        public double Phiv { get { return 1.00; } }

        /// <summary>Shear rupture of connection elements.</summary>
        public double Phivu { get { return 0.80; } }

        /// <summary>Flexure.</summary>
        public double Phif { get { return 1.00; } }

        /// <summary>Axial compression, steel only: 0.95 from the 8th edition, 0.90 before.</summary>
        public double Phic { get { return IsEighthEdition ? 0.95 : 0.90; } }

        /// <summary>Bolts bearing on material.</summary>
        public double Phibb { get { return 0.80; } }

        /// <summary>Block shear.</summary>
        public double Phibs { get { return 0.80; } }

        /// <summary>Bolts in shear: 0.75 for A307 bolts, 0.80 for high-strength bolts.</summary>
        public double Phis(BoltGrade Grade)
        {
            return Grade == BoltGrade.A307 ? 0.75 : 0.80;
        }

        #endregion

        #region Units

        private static double Inch(double Value)
        {
            return Value * GlobalUnitSystem.Length.In;
        }

        private static double Kip(double Value)
        {
            return Quantity.FromF(Value, ForceUnit.Kip).ToDouble();
        }

        private static double Ksi(double Value)
        {
            return Quantity.FromF_PER_L2(Value, ForceUnit.Kip, LengthUnit.Inch).ToDouble();
        }

        private static string S(double Value, DataType Type)
        {
            return Value.ToSmartString(Type);
        }

        private static void Log(string Equation, string Reference)
        {
            if (ReferencesStorage.Enabled)
                ReferencesStorage.AddEquation(Equation, Reference);
        }

        #endregion

        #region Bolts (6.4.3.1, 6.13.2)

        /// <summary>
        /// Minimum tensile strength of the bolt, Fub (6.4.3.1): A307 60 ksi; A490 150 ksi; A325
        /// 120 ksi, and before the 8th edition 105 ksi for diameters over 1 in.
        /// </summary>
        public double BoltTensileStrength(BoltGrade Grade, double Diameter)
        {
            switch (Grade)
            {
                case BoltGrade.A307: return Ksi(60.0);
                case BoltGrade.A490: return Ksi(150.0);
                default:
                    return (!IsEighthEdition && Diameter > Inch(1.0) + MathExtensions.MathEx.ZERO) ? Ksi(105.0) : Ksi(120.0);
            }
        }

        /// <summary>
        /// Nominal shear resistance of one bolt (6.13.2.7): Rn = 0.48 Ab Fub Ns with the threads
        /// excluded from the shear planes, 0.38 Ab Fub Ns with them included; 0.56 and 0.45 from
        /// the 8th edition.
        /// </summary>
        public double BoltedConnectionNominalResistance(bool ThreadsExcluded, BoltGrade Grade, double Diameter, double ShearPlanes)
        {
            double factor = ThreadsExcluded ? (IsEighthEdition ? 0.56 : 0.48) : (IsEighthEdition ? 0.45 : 0.38);
            double Ab = Math.PI * Diameter * Diameter / 4.0;
            double Fub = BoltTensileStrength(Grade, Diameter);
            double Rn = factor * Ab * Fub * ShearPlanes;
            Log($"R~*s~n~*s~ = {factor} A~*s~b~*s~ F~*s~ub~*s~ N~*s~s~*s~ = {factor} * {S(Ab, DataType.Area)} * {S(Fub, DataType.Stress)} * {ShearPlanes} = ~*B~{S(Rn, DataType.Force)}~*B~",
                ThreadsExcluded ? "6.13.2.7-1" : "6.13.2.7-2");
            return Rn;
        }

        /// <summary>
        /// Factored shear resistance of one bolt: Rr = φs R Rn, with R the filler reduction
        /// (6.13.6.1.5, 1 without fillers). In a joint reduced for its length (a flange splice in
        /// tension, as its callers pass it) whose length between the extreme bolts exceeds 50 in
        /// (38 in from the 8th edition), Rn is taken as 0.80 (0.83) of its value (6.13.2.7).
        /// </summary>
        public double BoltedConnectionFactoredResistance(BoltGrade Grade, double NominalResistance, double ReductionFactor, double JointLength, bool ReduceForJointLength)
        {
            double limit = Inch(IsEighthEdition ? 38.0 : 50.0);
            double lengthFactor = (ReduceForJointLength && JointLength > limit) ? (IsEighthEdition ? 0.83 : 0.80) : 1.0;
            double phi = Phis(Grade);
            double Rr = phi * ReductionFactor * lengthFactor * NominalResistance;
            Log($"R~*s~r~*s~ = ~symbol~f~symbol~~*s~s~*s~ R {(lengthFactor < 1.0 ? lengthFactor + " " : "")}R~*s~n~*s~ = {phi} * {ReductionFactor.ToSmartString()} * {(lengthFactor < 1.0 ? lengthFactor + " * " : "")}{S(NominalResistance, DataType.Force)} = ~*B~{S(Rr, DataType.Force)}~*B~",
                "6.13.2.7");
            return Rr;
        }

        /// <summary>
        /// Minimum required bolt tension Pt (Table 6.13.2.8-1) in kip, by diameter in inches. Other
        /// diameters take 0.70 Fub of the tensile stress area, 0.75 of the bolt's area.
        /// </summary>
        private double BoltMinimumTension(BoltGrade Grade, double Diameter)
        {
            double[] sizes = { 0.625, 0.75, 0.875, 1.0, 1.125, 1.25, 1.375, 1.5 };
            double[] a325 = IsEighthEdition ? new[] { 19.0, 28, 39, 51, 64, 81, 97, 118 } : new[] { 19.0, 28, 39, 51, 56, 71, 85, 103 };
            double[] a490 = { 24.0, 35, 49, 64, 80, 102, 121, 148 };
            double d = Diameter / GlobalUnitSystem.Length.In;
            for (int i = 0; i < sizes.Length; i++)
                if (Math.Abs(sizes[i] - d) < 0.001)
                    return Kip(Grade == BoltGrade.A490 ? a490[i] : a325[i]);
            return 0.70 * BoltTensileStrength(Grade, Diameter) * 0.75 * Math.PI * Diameter * Diameter / 4.0;
        }

        /// <summary>
        /// Nominal slip resistance of one bolt (6.13.2.8-1): Rn = Kh Ks Ns Pt, Kh by hole type
        /// (Table 6.13.2.8-2: standard 1.0, oversize and short-slotted 0.85, long-slotted 0.60,
        /// taken for slots parallel to the force) and Ks by surface class (Table 6.13.2.8-3: A
        /// 0.33, B 0.50, C 0.33, D 0.45; A and C 0.30 from the 2016 interims).
        /// </summary>
        public double BoltSlipResistance(HoleTypes HoleType, SurfaceConditionClass Surface, double Diameter, BoltGrade Grade, double SlipPlanes)
        {
            double Kh;
            switch (HoleType)
            {
                case HoleTypes.Standard: Kh = 1.0; break;
                case HoleTypes.LongSlotted: Kh = 0.60; break;
                default: Kh = 0.85; break;
            }
            bool newCoefficients = DesignCode() >= AASHTODesignCode.AASHTO_10_LRFD_2016_Interims;
            double Ks;
            switch (Surface)
            {
                case SurfaceConditionClass.Class_B: Ks = 0.50; break;
                case SurfaceConditionClass.Class_D: Ks = 0.45; break;
                default: Ks = newCoefficients ? 0.30 : 0.33; break;
            }
            double Pt = BoltMinimumTension(Grade, Diameter);
            double Rn = Kh * Ks * SlipPlanes * Pt;
            Log($"R~*s~n~*s~ = K~*s~h~*s~ K~*s~s~*s~ N~*s~s~*s~ P~*s~t~*s~ = {Kh} * {Ks} * {SlipPlanes} * {S(Pt, DataType.Force)} = ~*B~{S(Rn, DataType.Force)}~*B~", "6.13.2.8-1");
            return Rn;
        }

        /// <summary>
        /// Nominal bearing resistance at one bolt hole (6.13.2.9): Rn = 2.4 d t Fu when the clear
        /// distance Lc is at least 2.0 d, else 1.2 Lc t Fu.
        /// </summary>
        public double NominalBoltBearingResistanceAtBoltHoles(double Diameter, double ClearDistance, double Thickness, double Fu)
        {
            bool full = ClearDistance >= 2.0 * Diameter;
            double Rn = full ? 2.4 * Diameter * Thickness * Fu : 1.2 * ClearDistance * Thickness * Fu;
            if (full)
                Log($"R~*s~n~*s~ = 2.4 d t F~*s~u~*s~ = 2.4 * {S(Diameter, DataType.Length)} * {S(Thickness, DataType.Length)} * {S(Fu, DataType.Stress)} = ~*B~{S(Rn, DataType.Force)}~*B~", "6.13.2.9-1");
            else
                Log($"R~*s~n~*s~ = 1.2 L~*s~c~*s~ t F~*s~u~*s~ = 1.2 * {S(ClearDistance, DataType.Length)} * {S(Thickness, DataType.Length)} * {S(Fu, DataType.Stress)} = ~*B~{S(Rn, DataType.Force)}~*B~", "6.13.2.9-2");
            return Rn;
        }

        public double FactoredBoltBearingResistanceAtBoltHoles(double NominalResistance)
        {
            double Rr = Phibb * NominalResistance;
            Log($"R~*s~r~*s~ = ~symbol~f~symbol~~*s~bb~*s~ R~*s~n~*s~ = {Phibb} * {S(NominalResistance, DataType.Force)} = ~*B~{S(Rr, DataType.Force)}~*B~", "6.13.2.2");
            return Rr;
        }

        #endregion

        #region Plates (6.13.4, 6.13.5, 6.13.6.1.4)

        /// <summary>
        /// Factored block shear rupture resistance (6.13.4-1), Ubs = 1.0:
        /// Rr = φbs Rp (0.58 Fu Avn + Fu Atn) ≤ φbs Rp (0.58 Fy Avg + Fu Atn).
        /// </summary>
        public double FactoredBlockShearResistance(double Rp, double Fu, double Avn, double Atn, double Fy, double Avg)
        {
            double rupture = 0.58 * Fu * Avn + Fu * Atn;
            double yielding = 0.58 * Fy * Avg + Fu * Atn;
            double Rr = Phibs * Rp * Math.Min(rupture, yielding);
            Log($"R~*s~r~*s~ = ~symbol~f~symbol~~*s~bs~*s~ R~*s~p~*s~ min(0.58 F~*s~u~*s~ A~*s~vn~*s~ + F~*s~u~*s~ A~*s~tn~*s~, 0.58 F~*s~y~*s~ A~*s~vg~*s~ + F~*s~u~*s~ A~*s~tn~*s~) = {Phibs} * {Rp.ToSmartString()} * min({S(rupture, DataType.Force)}, {S(yielding, DataType.Force)}) = ~*B~{S(Rr, DataType.Force)}~*B~", "6.13.4-1");
            return Rr;
        }

        /// <summary>Factored tensile yielding stress of a plate, φy Fy (6.13.5.2).</summary>
        public double FactoredTensileFlexureYeidingStress(double Fy)
        {
            return EqFlexuralTensileYieldingCapacity.Calc(Phiy, Fy);
        }

        /// <summary>Factored fracture stress of a plate's net section, φu Fu Rp U (6.8.2.1-2).</summary>
        public double FactoredTensileFlexureYeidingStressOnNetSection(double Fu, double Rp, double U)
        {
            return EqFlexuralYieldingOnNetCapacity.Calc(Phiu, Fu, Rp, U);
        }

        /// <summary>
        /// Factored compressive yielding stress of a flange splice plate, φc Fy (6.13.6.1.4c); the
        /// same whether the section is composite or not.
        /// </summary>
        public double FactoredCompressiveFlexureYeidingStress(double Fy, bool CompositeSection)
        {
            return EqFlexuralCompYieldingCapacity.Calc(Phic, Fy);
        }

        /// <summary>Flexural yielding stress limit of a web splice plate, φf Fy (6.13.6.1.4b).</summary>
        public double FactoredFlexureYeidingStress(double Fy)
        {
            return EqFlexuralYieldingCapacity.Calc(Phif, Fy);
        }

        /// <summary>Factored shear yielding resistance, φv 0.58 Fy Avg (6.13.5.3-1).</summary>
        public double FactoredShearYieldingGrossArea(double Fy, double Avg)
        {
            return EqFactoredShearYieldingGrossArea.Calc(Phiv, Fy, Avg);
        }

        /// <summary>Factored shear rupture resistance, φvu 0.58 Rp Fu Avn (6.13.5.3-2).</summary>
        public double FactoredShearRuptureNetArea(double Rp, double Fu, double Avn)
        {
            return EqFactoredShearRuptureNetArea.Calc(Phivu, Rp, Fu, Avn);
        }

        public double LocalYieldingLimitOfPlate(double Fy, double Ag)
        {
            return EqLocalYieldingLimitOfPlate.Calc(Fy, Ag);
        }

        /// <summary>Minimum thickness of splice plates, 5/16 in (6.13.6.1.4a).</summary>
        public double MinimumSplicePlateThickness()
        {
            return Inch(0.3125);
        }

        #endregion

        #region Splice design forces (6.13.6.1.4)

        /// <summary>The bending stress M/S at the mid-thickness of a flange.</summary>
        public double BendingStressAtFlangeMidThickness(double Moment, double SectionModulus, FlangeLocation Location)
        {
            switch (Location)
            {
                case FlangeLocation.LeftTopFlange: return EqBendingStressServAtFlangeMidThLT.Calc(Moment, SectionModulus);
                case FlangeLocation.LeftBottomFlange: return EqBendingStressServAtFlangeMidThLB.Calc(Moment, SectionModulus);
                case FlangeLocation.RightTopFlange: return EqBendingStressAtFlangeMidThRT.Calc(Moment, SectionModulus);
                default: return EqBendingStressAtFlangeMidThRB.Calc(Moment, SectionModulus);
            }
        }

        /// <summary>The flange stress over its factored resistance, |f / (α φf Fyf)|.</summary>
        public double BendingStressAtFlangeRatio(double Stress, double Alpha, double Fyf, FlangeLocation Location)
        {
            switch (Location)
            {
                case FlangeLocation.LeftTopFlange: return EqFlangeStressToResistanceLT.Calc(Stress, Alpha, Phif, Fyf);
                case FlangeLocation.LeftBottomFlange: return EqFlangeStressToResistanceLB.Calc(Stress, Alpha, Phif, Fyf);
                case FlangeLocation.RightTopFlange: return EqFlangeStressToResistanceRT.Calc(Stress, Alpha, Phif, Fyf);
                default: return EqFlangeStressToResistanceRB.Calc(Stress, Alpha, Phif, Fyf);
            }
        }

        /// <summary>
        /// Design stress of the controlling flange (6.13.6.1.4c-1):
        /// Fcf = (|fcf / Rh| + α φf Fyf) / 2 ≥ 0.75 α φf Fyf (the minimum strength given).
        /// </summary>
        public double ControllingFlangeDesignStress(double fcf, double Rh, double Alpha, double Fyf, double MinimumDesignStrength)
        {
            return EqDesignControllingFlangeStress.Calc(fcf, Rh, Alpha, Phif, Fyf, MinimumDesignStrength);
        }

        /// <summary>Rcf = |Fcf / fcf| (6.13.6.1.4c-3); 0 for a flange without stress.</summary>
        public double ControllingFlangeDesignStressRatio(double Fcf, double fcf)
        {
            if (Math.Abs(fcf) <= MathExtensions.MathEx.ZERO)
                return EqControllingFlangeStressRatio.CalcFalse();
            return EqControllingFlangeStressRatio.CalcTrue(Fcf, fcf);
        }

        /// <summary>
        /// Design stress of the noncontrolling flange (6.13.6.1.4c-2):
        /// Fncf = Rcf |fncf / Rh| ≥ 0.75 α φf Fyf; Rcf |fncf / Rh| is given.
        /// </summary>
        public double NonControllingFlangeDesignStress(double Fncf, double Alpha, double Fyf, double MinimumDesignStrength)
        {
            return EqDesignNonControllingFlangeStress.Calc(Fncf, Alpha, MinimumDesignStrength, Phif, Fyf);
        }

        /// <summary>Design force of a flange splice, the design stress times the effective area (6.13.6.1.4c).</summary>
        public double FlangeDesignForce(double Stress, double Area)
        {
            return EqDesignHorizontalForce.Calc(Stress, Area);
        }

        /// <summary>
        /// Design shear of a web splice (6.13.6.1.4b): 1.5 Vu when Vu &lt; 0.5 φv Vn, else
        /// (Vu + φv Vn) / 2.
        /// </summary>
        public double WebPlateDesignShear(double Vu, double Vn)
        {
            if (Vu < 0.5 * Phiv * Vn)
                return EqWebSpliceDesignShear.CalcTrue(Vu);
            return EqWebSpliceDesignShear.CalcFalse(Vu, Phiv, Vn);
        }

        /// <summary>Web design moment Muw = tw D² / 12 |Rh Fcf − Rcf fncf| (C6.13.6.1.4b-1).</summary>
        public double WebPlateDesignMoment(double tw, double D, double Rh, double Fcf, double Rcf, double fncf)
        {
            return EqWebSpliceDesignMoment.Calc(tw, D, Rh, Fcf, Rcf, fncf);
        }

        /// <summary>Web design horizontal force Huw = tw D / 2 (Rh Fcf + Rcf fncf) (C6.13.6.1.4b-2).</summary>
        public double WebPlateDesignHorizontalForce(double tw, double D, double Rh, double Fcf, double Rcf, double fncf)
        {
            return EqWebSpliceDesignHorzForce.Calc(tw, D, Rh, Fcf, Rcf, fncf);
        }

        /// <summary>Web moment at the service limit state, tw D² / 12 |fs − fos| (C6.13.6.1.4b-3).</summary>
        public double WebPlateDesignMomentSW(double tw, double D, double fs, double fos)
        {
            return EqWebSpliceDesignMomentSW.Calc(tw, D, fs, fos);
        }

        /// <summary>Web horizontal force at the service limit state, tw D / 2 (fs + fos) (C6.13.6.1.4b-4).</summary>
        public double WebPlateDesignHorizontalForceSW(double tw, double D, double fs, double fos)
        {
            return EqWebSpliceDesignHorzForceSW.Calc(tw, D, fs, fos);
        }

        #endregion

        #region Detailing (6.13.2.4, 6.13.2.6, 6.13.6.1.4)

        /// <summary>Minimum spacing of bolts, 3.0 d (6.13.2.6.1).</summary>
        public double GetMinBoltSpacing(double Diameter)
        {
            return 3.0 * Diameter;
        }

        /// <summary>Maximum spacing of sealing bolts, 4.0 + 4.0 t ≤ 7.0 in (6.13.2.6.2-1).</summary>
        public double GetMaxBoltSpacing(double Thickness)
        {
            return Math.Min(EqMaxBoltSpacing.Calc(Thickness), Inch(7.0));
        }

        /// <summary>
        /// Minimum edge distance (Table 6.13.2.6.6-1), for sheared edges or for rolled or
        /// gas-cut edges; beyond the table 1.75 d and 1.25 d.
        /// </summary>
        public double GetMinEndDistance(double Diameter, bool ShearedEdges)
        {
            double[] sizes = { 0.625, 0.75, 0.875, 1.0, 1.125, 1.25, 1.375, 1.5 };
            double[] sheared = { 1.125, 1.25, 1.5, 1.75, 2.0, 2.25, 2.375, 2.625 };
            double[] rolled = { 0.875, 1.0, 1.125, 1.25, 1.5, 1.625, 1.75, 1.875 };
            double d = Diameter / GlobalUnitSystem.Length.In;
            for (int i = 0; i < sizes.Length; i++)
                if (d <= sizes[i] + 0.001)
                    return Inch(ShearedEdges ? sheared[i] : rolled[i]);
            return (ShearedEdges ? 1.75 : 1.25) * Diameter;
        }

        /// <summary>Maximum edge distance, 8 t ≤ 5.0 in (6.13.2.6.6).</summary>
        public double GetMaxEndDistance(double Thickness)
        {
            return EqMaxEndDistance.Calc(Thickness);
        }

        /// <summary>
        /// Largest hole diameter for the bolt (Table 6.13.2.4.2-1): standard holes d + 1/16 in;
        /// oversize holes 13/16, 15/16, 1 1/16 and 1 1/4 in for 5/8 to 1 in bolts, d + 5/16 in above.
        /// </summary>
        public double GetMaxBoltHoleDia(double Diameter, bool StandardHole)
        {
            if (StandardHole)
                return Diameter + Inch(1.0 / 16.0);
            double d = Diameter / GlobalUnitSystem.Length.In;
            if (d <= 0.875 + 0.001)
                return Diameter + Inch(3.0 / 16.0);
            if (d <= 1.0 + 0.001)
                return Diameter + Inch(0.25);
            return Diameter + Inch(5.0 / 16.0);
        }

        /// <summary>At least two rows of bolts on each side of the joint (6.13.6.1.4a).</summary>
        public int GetMinNumberOfBoltRows()
        {
            return 2;
        }

        public int GetMinNumberOfBoltColumns()
        {
            return 2;
        }

        #endregion

        public static string FlangeLocationToString(FlangeLocation Location)
        {
            switch (Location)
            {
                case FlangeLocation.LeftTopFlange: return "Left Top Flange";
                case FlangeLocation.LeftBottomFlange: return "Left Bottom Flange";
                case FlangeLocation.RightTopFlange: return "Right Top Flange";
                default: return "Right Bottom Flange";
            }
        }
    }
}
