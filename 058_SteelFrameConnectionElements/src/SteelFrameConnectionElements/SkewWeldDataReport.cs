/*
 * Works out skewed fillet weld sizes for report output. Each formula takes |sin| of the skew angle
 * in degrees and compares it with 0.5 or √2/2, shifted by MathEx.ZERO. The z-loss amounts are
 * built from GlobalUnitSystem inch lengths, so they follow the active unit system. MaxWoWa takes
 * the larger of the two AWS results, while the AISC pair adds at most a plate-thickness term.
 */
using Bentley.Structural.Units;
using System;

namespace SteelFrameConnectionElements
{
    public static class SkewWeldDataReport
    {
        private const double SQRT2 = 1.41421356237;

        private static double AngleAbsSin(double Angle)
        {
            return Math.Abs(MathExtensions.MathEx.SinDeg(Angle));
        }

        /// <summary>
        /// Returns 0.125 in when |sin| is below √2/2 (within about 45° of 0 or 180), else 0.25 in.
        /// Callers reach it only when |sin| exceeds 0.5.
        /// </summary>
        private static double SkewedWeldZLossDimension(double Angle)
        {
            if (AngleAbsSin(Angle) < SQRT2 / 2.0 - MathExtensions.MathEx.ZERO)
            {
                return 0.125 * GlobalUnitSystem.Length.In;
            }
            else
            {
                return 0.25 * GlobalUnitSystem.Length.In;
            }
        }

        /// <summary>
        /// At 30° (|sin| 0.5, not above the threshold), size 0.25 in, plate 0.5 in, unbeveled:
        /// zLoss = min(0.25, 0.1875) = 0.1875 and res = 0.25·√1.5 ≈ 0.306, total ≈ 0.494 in.
        /// Unbeveled with |sin| above 0.5, the result is 0.707·WeldSize plus the fixed z-loss
        /// instead.
        /// </summary>
        public static double WaAWS(double PlateThickness, double SkewAngle, double WeldSize, bool BeveledEdges)
        {
            double res, zLoss;
            zLoss = Math.Min(PlateThickness * AngleAbsSin(SkewAngle), 0.1875 * GlobalUnitSystem.Length.In); //AWS
            if (AngleAbsSin(SkewAngle) > 0.5 + MathExtensions.MathEx.ZERO && !BeveledEdges)
            {
                zLoss = SkewedWeldZLossDimension(SkewAngle);
                res = SQRT2 / 2.0 * WeldSize;
            }
            else
            {
                res = WeldSize * Math.Sqrt(1.0 + AngleAbsSin(SkewAngle)); //AWS //page 72
            }
            if (!BeveledEdges)
            {
                res += zLoss;
            }
            return res;
        }

        /// <summary>
        /// At 30° the last branch applies and gives WeldSize·√0.5 ≈ 0.707·WeldSize. Beveled edges
        /// with |sin| above 0.5 keep the plain size, and beveled edges never get a z-loss.
        /// </summary>
        public static double WoAWS(double SkewAngle, double WeldSize, bool BeveledEdges)
        {
            double res, zLoss;
            zLoss = 0.0;
            if (AngleAbsSin(SkewAngle) > 0.5 + MathExtensions.MathEx.ZERO && !BeveledEdges)
            {
                zLoss = SkewedWeldZLossDimension(SkewAngle);
                res = SQRT2 / 2.0 * WeldSize;
            }
            else if (AngleAbsSin(SkewAngle) > 0.5 + MathExtensions.MathEx.ZERO)
            {
                res = WeldSize;
            }
            else
            {
                res = WeldSize * Math.Sqrt(1.0 - AngleAbsSin(SkewAngle)); //page 73
            }
            if (!BeveledEdges)
            {
                res += zLoss;
            }
            return res;
        }

        /// <summary>
        /// Adds PlateThickness·|sin| only when unbeveled and |sin| is at most about 0.5, so 20° on
        /// a 0.5 plate adds 0.171. Outside that range the weld size is returned unchanged.
        /// </summary>
        public static double WoAISC(double SkewAngle, double PlateThickness, double WeldSize, bool BeveledEdges)
        {
            double res, zLoss;
            zLoss = 0.0;
            if (AngleAbsSin(SkewAngle) < 0.5 + MathExtensions.MathEx.ZERO && !BeveledEdges)
            {
                zLoss = PlateThickness * AngleAbsSin(SkewAngle); //section J2.4.b from specification
            }
            res = zLoss + WeldSize;
            return res;
        }

        public static double WaAISC(double WeldSize)
        {
            return WeldSize;
        }

        /// <summary>
        /// Runs both AWS formulas with the same inputs and keeps the larger result.
        /// </summary>
        public static double MaxWoWa(double PlateThickness, double SkewAngle, double WeldSize, bool BeveledEdges)
        {
            return Math.Max(WaAWS(PlateThickness, SkewAngle, WeldSize, BeveledEdges), WoAWS(SkewAngle, WeldSize, BeveledEdges));
        }
    }
}
