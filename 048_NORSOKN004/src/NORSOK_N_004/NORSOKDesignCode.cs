/*
 * Collects the static formulas used to check circular tubes: hydrostatic collapse, local and
 * column buckling, bending strength, torsion, tension, and strengths reduced under hydrostatic
 * pressure. Most methods are plain arithmetic on their arguments. Nt_Rd and TorsionShearCapacity
 * also record a code reference in the shared CodeReferenceList, and fm adds a warning in its last
 * branch. Piecewise formulas compare through MathEx helpers, strict or inclusive as each helper's
 * name states.
 */
using System;
using MathExtensions;
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    static class NORSOKDesignCode
    {
        /// <summary>
        /// Multiplies B inside fthRd and fmhRd.
        /// </summary>
        private const double CRITICAL_ELASTIC_BUCKLING_COEFFICIENT = 0.3;
        /// <summary>
        /// Divisor in Nt_Rd: an area of 10000 with Fy 355 gives 3550000 / 1.15 ≈ 3086957.
        /// </summary>
        private const double GAMMA_M_TENSION = 1.15;

        /// <summary>
        /// Null until CNORSOK_N_004Code sets it; Nt_Rd and TorsionShearCapacity dereference it.
        /// </summary>
        private static CNORSOKReferences mReferences;

        /// <summary>
        /// The sign is dropped. An N of zero gives infinity, or NaN when Fx is also zero, because
        /// this is plain double division.
        /// </summary>
        public static double AxialStrengthRatio(double Fx, double N)
        {
            return Math.Abs(Fx / N);
        }

        /// <summary>
        /// Uses the resultant of both moments: Mz 3, My 4 and Mrd 10 give 5 / 10 = 0.5.
        /// </summary>
        public static double MomentStrengthRatio(double Mz, double My, double Mrd)
        {
            return Math.Sqrt(Mz * Mz + My * My) / Mrd;
        }

        /// <summary>
        /// Cm 0.85, M 100, N 200 and Ne 1000 give 85 / 0.8 = 106.25. Once |N| reaches |Ne| the
        /// divisor becomes zero or negative.
        /// </summary>
        public static double MomentPart(double Cm, double M, double N, double Ne)
        {
            return Cm * Math.Abs(M) / (1.0 - Math.Abs(N / Ne));

        }

        /// <summary>
        /// L 10000, D 1000 and t 20 give 10 × √100 = 100.
        /// </summary>
        public static double Miu(double L, double Dia, double thickness)
        {
            return L / Dia * Math.Sqrt(2.0 * Dia / thickness);
        }

        /// <summary>
        /// Branches are tested in order against 1.5, 0.825 D/t and 1.6 D/t, all strictly. With D/t
        /// 50 and miu 100, both limits (41.25 and 80) are exceeded, so the result is 0.44 × 20 /
        /// 1000 = 0.0088.
        /// </summary>
        public static double Ch(double miu, double Dia, double thickness)
        {
            if (MathEx.IsLessThan(miu ,1.5))
            {
                return 0.8;
            }
            else 
                if (MathEx.IsLessThan(miu,0.825 * Dia / thickness))
                {
                    return 0.737 / (miu - 0.579);
                }
                else
                    if (MathEx.IsLessThan(miu,1.6 * Dia/thickness))
                    {
                        return 0.44 * thickness / Dia + 0.21 * Math.Pow(Dia / thickness, 3) / Math.Pow(miu, 4);
                    }
                    else
                    {
                        return 0.44 * thickness / Dia;
                    }
        }

        /// <summary>
        /// Ch 0.0088, E 210000 and t/D 0.02 give 2 × 0.0088 × 210000 × 0.02 ≈ 73.9.
        /// </summary>
        public static double fhe(double Ch, double E, double thickness, double Dia)
        {
            return 2.0 * Ch * E * thickness / Dia;
        }

        public static double lambda_h(double Fy, double fhe)
        {
            return Math.Sqrt(Fy / fhe);
        }

        public static double lambda_c(double Fy, double fcle)
        {
            return Math.Sqrt(Fy / fcle);
        }

        /// <summary>
        /// Limits are inclusive. With Fy 355 the first limit is 195.25, so an fhe of 73.9 is
        /// returned unchanged. At fhe = 2.44 Fy the middle formula gives 0.7 × 2.44^0.4 ≈ 1.0 times
        /// Fy, so it meets the last branch.
        /// </summary>
        public static double fh(double Fy, double fhe)
        {
            if (MathEx.IsLessOrEqualThan(fhe ,0.55 * Fy))
            {
                return fhe;
            }
            else
                if (MathEx.IsLessOrEqualThan( fhe, 2.44 * Fy))
                {
                    return 0.7 * Fy * Math.Pow(fhe / Fy, 0.4);
                }
                else
                {
                    return Fy;
                }
        }
        /// <summary>
        /// Calculates fp,Sd acc to Eq 18.4
        /// </summary>
        /// <param name="Psd"></param>
        /// <param name="D"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static double SigmapSd(double Psd, double D, double t)
        {
            // Psd 1, D 1000 and t 20 give 25.
            return Psd * D / (2.0 * t);
        }

        /// <summary>
        /// Adds the EQ_6_14 reference at medium priority on every call, so CodeReferenceList must
        /// already be set.
        /// </summary>
        public static double TorsionShearCapacity(double dIzz, double dIyy,
            double dDia, double dFyld, double dGamma)
        {
            //Eq 12.7-2
            mReferences.AddReference(Reference.EQ_6_14, SteelDesignLibrary.References.EPriority.Medium);
            return 2.0 * (dIzz + dIyy) * dFyld / (dDia * Math.Sqrt(3.0) * dGamma);
        }
                        
        public static CNORSOKReferences CodeReferenceList
        {
            get { return mReferences; }
            set { mReferences = value; }
        }
        /// <summary>
        /// Fy 355 with Gamma_m 1.15 gives about 308.7.
        /// </summary>
        public static double fd(double Fy, double Gamma_m)
        {
            return Fy / Gamma_m;
        }
        /// <summary>
        /// 6.28 approximates 2π, giving MtSd / (2π R² T).
        /// </summary>
        public static double Tou_TSd(double MtSd, double R, double T)
        {
            return MtSd / (6.28 * R * R * T);
        }
        /// <summary>
        /// Once tou / fd exceeds 1/√3 ≈ 0.577, the root argument is negative and the result is NaN.
        /// </summary>
        public static double fmRed (double fm, double tou, double fd)
        {
            return fm * Math.Sqrt(1.0 - 3.0 * (tou / fd) * (tou / fd));
        }
        
        /// <summary>
        /// E 210000 and t/D 0.02 give 2520.
        /// </summary>
        public static double fcle(double E, double thickness, double diameter)
        {
            return 0.6 * E * thickness / diameter;
        }
        /// <summary>
        /// Calculates the local buckling strength fcl acc to Eq 9.12-2 of N-004
        /// </summary>
        /// <param name="fcle"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>

        public static double fcl(double fcle, double Fy)
        {
            // Fy 355 and fcle 2520 give a ratio of 0.141, within 0.17, so fcl = Fy. At the 1.911
            // limit the middle factor 1.047 − 0.274 × 1.911 ≈ 0.523 matches fcle / Fy, so the
            // branches meet.
            if (MathEx.IsLessOrEqualThan(Fy / fcle, 0.17))
            {
                return Fy;
            }
            else
                if (MathEx.IsLessOrEqualThan(Fy / fcle, 1.911))
                {
                    return (1.047 - 0.274 * Fy / fcle) * Fy;
                }
                else
                {
                    return fcle;
                }
        }

        public static double kl_r(double k, double length, double r)
        {
            return k * length / r;                
        }

        /// <summary>
        /// kl_r 100 and E 210000 give π² × 210000 / 10000 ≈ 207.3; a kl_r of zero gives infinity.
        /// </summary>
        public static double fE(double E, double kl_r)
        {
            return Math.PI * Math.PI * E / (kl_r * kl_r);
        }

        /// <summary>
        /// fcl 355 and fe 207.3 give √1.713 ≈ 1.309.
        /// </summary>
        public static double lambda(double fcl, double fe)
        {
            return Math.Sqrt(fcl / fe);
        }

        /// <summary>
        /// Calculates the characteristic capacity fc
        /// </summary>
        /// <param name="lambda"></param>
        /// <param name="Fy"></param>
        /// <returns></returns>
        public static double fc(double lambda, double Fy)
        {
            // A lambda of 1.309 is within 1.34, so fc = (1 − 0.28 × 1.713) × 355 ≈ 184.7.
            if (MathEx.IsLessOrEqualThan(lambda, 1.34))
            {
                return (1.0 - 0.28 * lambda * lambda) * Fy;
            }
            else
            {
                return 0.9 * Fy / (lambda * lambda);
            }
        }

        public static double Nt_Rd(double Area, double Fy)
        {
            // Records EQ_6_1 at high priority on every call, so CodeReferenceList must be set
            // first.
            mReferences.AddReference(Reference.EQ_6_1, SteelDesignLibrary.References.EPriority.High);
            return Area * Fy / GAMMA_M_TENSION;
        }

        /// <summary>
        /// Calculates the local compressive stress according to chapter 18.4 NORSOK N004
        /// </summary>
        /// <param name="Psd"></param>
        /// <param name="Dia"></param>
        /// <param name="Th"></param>
        /// <returns></returns>
        public static double Sigma_qSd(double Psd, double Dia, double Th)
        {
            // Half the hoop stress from SigmapSd.
            return SigmapSd(Psd, Dia, Th) * 0.5;
        }

        /// <summary>
        /// The absolute value makes tension and compression give the same stress.
        /// </summary>
        public static double Sigma_aSd(double Fx, double Area)
        {
            return Math.Abs(Fx) / Area;
        }

        /// <summary>
        /// The absolute value makes either moment sign give the same stress.
        /// </summary>
        public static double Sigma_mSd(double Mom, double SecMod)
        {
            return Math.Abs(Mom) / SecMod;
        }

        public static double B(double Psd, double Dia, double Th, double fhRd)
        {
            return SigmapSd(Psd, Dia, Th) / fhRd;
        }

        /// <summary>
        /// An Fh equal to Fy gives 1, and an Fh of zero gives 5.
        /// </summary>
        public static double Eta(double Fh, double Fy)
        {
           return 5.0 - 4.0 * Fh / Fy;
        }

        /// <summary>
        /// A B of zero leaves √1 = 1, so the result is Fy / Gamma_m.
        /// </summary>
        public static double fthRd(double Fy, double Fh, double Gamma_m, double Eta, double B)
        {
            //Eq 18.10-5
            return Fy * (Math.Sqrt(1.0 + 0.09 * B * B - Math.Pow(B,2.0 * Eta))
                - CRITICAL_ELASTIC_BUCKLING_COEFFICIENT * B) / Gamma_m;
        }
        /// <summary>
        /// Calculates the reduced yield stress for bending moment according to eq 18.10-7
        /// fmRd=fm*red=fm*(((1+0.09*B^2-B^2eta)^1/2)-0.3b)
        /// </summary>
        /// <param name="Fm"></param>
        /// <param name="Fh"></param>
        /// <param name="Gamma_m"></param>
        /// <param name="Eta"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public static double fmhRd(double Fm, double Fh, double Gamma_m, double Eta, double B)
        {
            //Eq 18.10-7
            return Fm * (Math.Sqrt(1.0 + 0.09 * B * B - Math.Pow(B, 2.0 * Eta))
                - CRITICAL_ELASTIC_BUCKLING_COEFFICIENT * B) / Gamma_m;
        }
        /// <summary>
        /// Calculates the Xi factor for interaction Eq 18.10-8
        /// </summary>
        /// <param name="fcl"></param>
        /// <param name="fe"></param>
        /// <returns></returns>
        public static double Xi(double fcl, double fe)
        {
            // This is the factor from fc's first branch, with lambda taken from fcl and fe.
            return 1.0 - 0.28 * lambda(fcl,fe) * lambda(fcl,fe);
        }

        public static double fchRd(double lambda, double sigma_qSd, double fcl, double gamma_m, double xi)
        {
            // With sigma_qSd zero the limit is 1.34, and for positive xi the first branch reduces
            // to xi × fcl / gamma_m, which is fc's first branch written with fcl and gamma_m.
            if (MathEx.IsLessThan(lambda,1.34 * Math.Sqrt(1.0/(1.0 - 2.0 * sigma_qSd / fcl))))
            {
                //Eq 18.10-8
                return 0.50 * (fcl / gamma_m) * (xi - 2.0 * (sigma_qSd / fcl)
                + Math.Sqrt(xi * xi + 1.12 * lambda * lambda * sigma_qSd / fcl));
            }
            else
            {
                //Eq 18.10-9
                return 0.9 * fcl / (lambda * lambda * gamma_m);
            }
        }

        public static double z_by_w(double D, double t)
        {
            // Equals the plastic modulus (D³ − d³) / 6 divided by the elastic modulus π(D⁴ − d⁴) /
            // (32D), with d = D − 2t. Thin walls approach 4/π ≈ 1.27.
            return 32.0 * (Math.Pow(D, 3.0) - Math.Pow(D - 2.0 * t, 3.0)) 
                * D / (6.0 *(Math.Pow(D, 4.0)- Math.Pow(D - 2.0 * t, 4.0)) * Math.PI);
        }
        /// <summary>
        /// fm according to eq 18.10-10 or 18.10-11
        /// </summary>
        /// <param name="Fy"></param>
        /// <param name="E"></param>
        /// <param name="D"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static double fm(double Fy, double E, double D, double t)
        {
            // Fy 355, E 210000 and D/t 50 give 0.0845, inside the middle band, so the factor is
            // 1.13 − 2.58 × 0.0845 ≈ 0.912. Above 0.1034 a warning is added and zero is returned.
            double lrat = Fy * D / (E * t);
            if (MathEx.IsLessOrEqualThan(lrat, 0.0517))
            {
                return z_by_w(D, t) * Fy;
            }
            else
                if (MathEx.IsLessOrEqualThan(lrat, 0.1034))
                {
                    //Eq 18.10-11
                    return (1.13 - 2.58 * lrat) * z_by_w(D, t) * Fy;
                }
                else
                {
                    //Report warning
                    Warnings.Add(WarningsConstants.WNG_BEND_D_BY_T_EXCEEDS_120);
                    return 0.0;
                }
        }

    }
}
