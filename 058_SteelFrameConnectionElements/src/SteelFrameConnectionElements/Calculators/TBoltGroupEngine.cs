/*
 * Finds the ultimate in-plane load an eccentric bolt group can carry by the instantaneous center
 * of rotation method. Bolts and forces are added one at a time, and the forces are reduced to one
 * resultant offset by e from the bolt centroid. Three equilibrium equations in the unknowns Pu, L0
 * and m0 (load and center position) are then handed to a Newton-Raphson solver through
 * IEquationSystem. Each bolt's resistance grows with its distance from the trial center along a
 * fixed exponential curve scaled by PhiRn. Centroid and resultant stay cached until bolts or
 * forces change; the largest center distance stays cached until the unknowns change.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using MathExtensions.Solvers;
using SteelFrameConnectionElements.Design.Drawing;
using SteelFrameConnectionElements.Drawing._2D;

namespace SteelFrameConnectionElements.Calculators
{
    public class TBoltGroupEngine : IEquationSystem
    {
        public TBoltGroupEngine()
        {
            FBolts = new List<RBolt>();
            FForces = new List<RForce>();
            FNewton = new CNewtonRaphson(this);
            // With PhiRn at 1, capacities come out as multiples of one bolt's strength until PhiRn
            // is set. Sin 0 and cos 1 stand in for the load direction until GetResultant computes
            // it.
            FPhiRn = 1.0;
            FElasticCenter = xyz.ZERO;
            FSinBeta = 0.0;
            FCosBeta = 1.0;
        }

        // Methods to access components:
        //------------------------------

        /// <summary>
        /// Add bolt
        /// </summary>
        public void AddBolt(double x, double y)
        {
            FBolts.Add(new RBolt(x, y));
            InvalidateGeometry();
            InvalidateCalculation();
        }

        /// <summary>
        /// Add force
        /// </summary>
        public void AddForce(double x, double y, double P, double Beta)
        {
            // Beta arrives in degrees and is stored in radians; the 0 fills the eccentricity slot,
            // which only the computed resultant uses.
            FForces.Add(new RForce(x, y, P, 0, Beta * Math.PI / 180));
            InvalidateGeometry();
            InvalidateCalculation();
        }

        public xyz GetBoltGroupCentre()
        {
            xyz Value = xyz.ZERO;
            for (int p = 0; p < FBolts.Count; p++)
            {
                Value = new xyz(Value.x + FBolts[p].x, Value.y + FBolts[p].y);
            }

            return new xyz(Value.x / FBolts.Count, Value.y / FBolts.Count);
        }

        public double GetBoltGroupShearCapacity()
        {
            // A concentric load or a single bolt needs no solving, and the capacity is taken as
            // PhiRn times the bolt count.
            if (IsConcentricConnection() || FBolts.Count == 1)
            {
                return GetBoltGroupShearCapacity_GetInitialPu();
            }

            // Tries up to 50 starting guesses, each resetting Pu and m0 and trying a new L0. The
            // first start from which the solver reports success gives the answer; if none
            // succeeds, the Pu left by the last attempt is returned.
            for (int i0 = 0; i0 < 50; i0++)
            {
                FPu = GetBoltGroupShearCapacity_GetInitialPu();
                FL0 = GetBoltGroupShearCapacity_GetInitialL0(i0);
                Fm0 = GetBoltGroupShearCapacity_GetInitialm0();

                if (FNewton.Root(1e-5, 100, false))
                {
                    return FPu;
                }

                // Drops the cached dmax so the next start is not measured against the failed
                // attempt's center.
                InvalidateCalculation();
            }

            return FPu;
        }

        /// <summary>
        /// Clear
        /// </summary>
        public void Clear()
        {
            FBolts.Clear();
            FForces.Clear();
            InvalidateGeometry();
            InvalidateCalculation();
        }

        public double GetC1Factor()
        {
            // Warms the centroid cache before GetMaxDistance. Each term is a bolt's distance times
            // the curve value at deformation 0.34·d/dMax, with distances measured from the
            // centroid rather than from an instantaneous center.
            GetElasticCenter();
            double dMax = GetMaxDistance();

            double DSum = 0.0;
            for (int p = 0; p < FBolts.Count; p++)
            {
                double d = GetElasticCenter().DistanceToPoint(new xyz(FBolts[p].x, FBolts[p].y));

                DSum = DSum + (d * Math.Pow(1 - Math.Exp(-10 * d * GetDeltaMax() / dMax), 0.55));
            }

            return DSum;
        }

        public double GetInertia()
        {
            double Value = 0.0;
            for (int p = 0; p < FBolts.Count; p++)
            {
                // Polar sum of squared bolt distances from the centroid, e.g. bolts at (±1,0) give
                // 2.
                Value = Value + Math.Pow(GetElasticCenter().DistanceToPoint(new xyz(FBolts[p].x, FBolts[p].y)), 2.0);
            }

            return Value;
        }

        public double PhiRn { get => FPhiRn; set => FPhiRn = value; }

        /// <summary>
        /// Get Bolt Group Properties
        /// </summary>
        public void GetBoltGroupProperties(out int Npos, out double Ymax, out double dm, out double Io)
        {
            // Ymax stays at minus infinity when there are no bolts.
            Ymax = -MathEx.INFINITE;
            double Ymin = MathEx.INFINITE;
            double ho = 0;
            double Yposm = 0.0;
            double Ynegm = 0.0;
            double dsump = 0.0;
            Npos = 0;
            int Nneg = 0;

            for (int p = 0; p < FBolts.Count; p++)
            {
                Ymax = Math.Max(Ymax, FBolts[p].y);
                Ymin = Math.Min(Ymin, FBolts[p].y);
                dsump += Math.Pow(FBolts[p].y, 2.0);

                // Bolts within MathEx.ZERO of y = 0 count as neither positive nor negative.
                if (FBolts[p].y > MathEx.ZERO)
                {
                    Yposm += FBolts[p].y;
                    Npos++;
                }

                if (FBolts[p].y < -MathEx.ZERO)
                {
                    Ynegm += FBolts[p].y;
                    Nneg++;
                }
            }

            if (Npos > 0)
            {
                Yposm /= Npos;
            }

            if (Nneg > 0)
            {
                Ynegm /= Nneg;
            }

            // Bolts at y = 3, 3, -3, -3 give means 3 and -3, so dm = 6, Io = 36, Npos = 2 and Ymax
            // = 3; Io is taken about y = 0, not about the centroid.
            ho = (Yposm - Ynegm);
            dm = ho;
            Io = dsump;
        }

        /// <summary>
        /// Because of Conditional("DEBUG"), calls to Draw are removed from builds compiled without
        /// the DEBUG symbol.
        /// </summary>
        [Conditional("DEBUG")]
        public void Draw(IGfx GfxDrawer)
        {
            RBoltGroupEngineDrawerData data = new RBoltGroupEngineDrawerData(GetMaxDistance(), GetResultant(), GetElasticCenter(), GetInstantaneousCenter());
            TBoltGroupEngineDrawer drawer = new TBoltGroupEngineDrawer(GfxDrawer, FBolts, FForces, Draw_GetRiData(), Draw_GetThetaData(), data);

            drawer.Draw();
        }

        #region Private Members

        private RForce GetResultant()
        {
            if (!FResultantValid)
            {
                double Px = 0.0;
                double Py = 0.0;
                double Mz = 0.0;

                xyz BoltGravityCenter = GetElasticCenter();

                for (int i = 0; i < FForces.Count; i++)
                {
                    Px += FForces[i].P * Math.Cos(FForces[i].Beta);
                    Py += FForces[i].P * Math.Sin(FForces[i].Beta);
                    // Mz adds this force's own moment about the centroid, from its own components.
                    Mz += -FForces[i].P * Math.Cos(FForces[i].Beta) * (FForces[i].y - BoltGravityCenter.y)
                        + FForces[i].P * Math.Sin(FForces[i].Beta) * (FForces[i].x - BoltGravityCenter.x);
                }

                double P = Math.Sqrt(Math.Pow(Px, 2) + Math.Pow(Py, 2));
                double Theta;
                Theta = Math.Atan2(Py, Px);
                // Negative angles are raised by π, so -π/2 becomes π/2; the sine and cosine below
                // still come from the unraised components.
                Theta = (Theta > -MathEx.ZERO) ? Theta : Theta + Math.PI;
                // e is taken as a magnitude, so the resultant always sits on the (sin, -cos) side
                // of the centroid whatever the sign of Mz. For example, Py = 10 at (3,0) about the
                // origin gives e = 3 and the point (3,0).
                double e = Math.Abs(Mz / P);
                FSinBeta = Py / P;
                FCosBeta = Px / P;

                FResultant = new RForce(BoltGravityCenter.x + (e * FSinBeta), BoltGravityCenter.y - (e * FCosBeta), P, e, Theta);
                FResultantValid = true;
            }

            return FResultant;
        }

        private xyz GetElasticCenter()
        {
            if (!FElasticCenterValid)
            {
                FElasticCenter = GetBoltGroupCentre();
                FElasticCenterValid = true;
            }

            return FElasticCenter;
        }

        private xyz GetInstantaneousCenter()
        {
            // GetResultant runs first so FSinBeta and FCosBeta hold the load direction. With sin
            // 1, cos 0, centroid (0,0), L0 = 2 and m0 = 0, the center is (-2,0), on the opposite
            // side from a resultant at (3,0).
            GetResultant();

            xyz BoltGravityCenter = GetElasticCenter();

            return new xyz((-FL0 * FSinBeta) - (Fm0 * FCosBeta) + BoltGravityCenter.x,
                FL0 * FCosBeta - (Fm0 * FSinBeta) + BoltGravityCenter.y);
        }

        /// <summary>
        /// Angle between fastener and ortogonal inst. center axis
        /// </summary>
        private double GetTheta(int Index)
        {
            xyz ic = GetInstantaneousCenter();
            // Subtracting π/2 turns the direction from the center to the bolt into the direction
            // perpendicular to it, which is the way the bolt is pushed as the plate turns about
            // that center.
            return Math.Atan2(FBolts[Index].y - ic.y, FBolts[Index].x - ic.x) - (Math.PI / 2);
        }

        private double Getd(int Index)
        {
            return (new xyz(FBolts[Index].x, FBolts[Index].y))
                .DistanceToPoint(GetInstantaneousCenter());
        }

        private double Getdmax()
        {
            // The largest bolt distance from the current center; SetVars clears this cache
            // whenever the center moves.
            if (!FdmaxValid)
            {
                Fdmax = 0.0;
                for (int i = 0; i < FBolts.Count; i++)
                {
                    Fdmax = Math.Max(Fdmax, Getd(i));
                }
                FdmaxValid = true;
            }

            return Fdmax;
        }

        private double GetDeltaMax()
        {
            return 0.34;
        }

        private double GetDelta(int Index)
        {
            // Deformation grows linearly with distance from the center: the farthest bolt gets
            // 0.34, and a bolt at half that distance gets 0.17.
            return GetDeltaMax() * Getd(Index) / Getdmax();
        }

        private double GetRi(int Index)
        {
            // At deformation 0.34 the factor is about 0.98, and at 0.17 about 0.90; being below 1
            // for any finite deformation, it never lets a bolt reach the full PhiRn.
            return FPhiRn * Math.Pow(1 - Math.Exp(-10 * GetDelta(Index)), 0.55);
        }

        /// <summary>
        /// Equilibrium force equation in the X direction
        /// </summary>
        private double Equilibrium1()
        {
            double SUM = 0;
            for (int p = 0; p < FBolts.Count; p++)
            {
                SUM += GetRi(p) * Math.Sin(GetTheta(p));
            }

            // Bolt resistances resolved along one axis plus the applied load's component on it;
            // the solver drives this to zero.
            return SUM + (FPu * FSinBeta);
        }

        /// <summary>
        /// Equilibrium force Y direction
        /// </summary>
        private double Equilibrium2()
        {
            double SUM = 0;
            for (int p = 0; p < FBolts.Count; p++)
            {
                SUM += GetRi(p) * Math.Cos(GetTheta(p));
            }

            return SUM + (FPu * FCosBeta);
        }

        /// <summary>
        /// Equilibrium moment
        /// </summary>
        private double Equilibrium3()
        {
            double dSum = 0;
            for (int p = 0; p < FBolts.Count; p++)
            {
                dSum += GetRi(p) * Getd(p);
            }

            // Moment balance about the instantaneous center. m0 moves the center along the load's
            // line of action, so the load's lever arm is e + L0; for example, e = 3 and L0 = 2
            // give 5.
            return dSum - (FPu * (GetResultant().e + FL0));
        }

        private double GetMaxDistance()
        {
            double Value = 0.0;
            for (int p = 0; p < FBolts.Count; p++)
            {
                Value = Math.Max(Value, GetElasticCenter().DistanceToPoint(new xyz(FBolts[p].x, FBolts[p].y)));
            }

            return Value;
        }

        private double GetResultantEccentricity()
        {
            xyz Centre = GetElasticCenter();
            RForce F = GetResultant();

            // Equals the magnitude of e, since the resultant is offset from the centroid along a
            // unit vector.
            return Centre.DistanceToPoint(new xyz(F.x, GetResultant().y));
        }

        private void InvalidateCalculation()
        {
            // Only the center-dependent dmax is dropped; the centroid and resultant depend on
            // bolts and forces, not on the unknowns.
            FdmaxValid = false;
        }

        private void InvalidateGeometry()
        {
            FResultantValid = false;
            FElasticCenterValid = false;
        }

        private bool IsConcentricConnection()
        {
            // Treats the load as concentric when the eccentricity is under 0.01 times
            // GlobalUnitSystem.Length.In.
            return GetResultantEccentricity()
                < 0.01 * GlobalUnitSystem.Length.In;
        }

        private double GetBoltsS()
        {
            double Value = MathEx.INFINITE;

            // Compares only consecutive bolts in the order they were added; with fewer than two
            // bolts the result stays MathEx.INFINITE.
            for (int p = 1; p < FBolts.Count; p++)
            {
                Value = Math.Min(Value,
                    new xyz(FBolts[p].x, FBolts[p].y).DistanceToPoint(new xyz(FBolts[p - 1].x, FBolts[p - 1].y)));
            }

            return Value;
        }

        private double GetBoltGroupShearCapacity_GetInitialPu()
        {
            return FPhiRn * FBolts.Count;
        }

        private double GetBoltGroupShearCapacity_GetInitialL0(int Iteration)
        {
            if (Iteration == 0)
            {
                // The first guess scales a third of the consecutive spacing by the ratio of the
                // farthest bolt distance to the eccentricity.
                return (GetBoltsS() / 3) * GetMaxDistance() / GetResultantEccentricity();
            }

            // Later starts spread L0 from far to near: with a farthest distance of 100 they give
            // 300, 150, 100, 75 and so on.
            return (3 * GetMaxDistance()) / Iteration;
        }

        private double GetBoltGroupShearCapacity_GetInitialm0()
        {
            return 0.0;
        }

        private double[] Draw_GetRiData()
        {
            double[] Values = new double[FBolts.Count];

            for (int i = 0; i < FBolts.Count; i++)
            {
                Values[i] = GetRi(i);
            }

            return Values;
        }

        private double[] Draw_GetThetaData()
        {
            double[] Values = new double[FBolts.Count];

            for (int i = 0; i < FBolts.Count; i++)
            {
                Values[i] = GetTheta(i);
            }

            return Values;
        }

        #region Objects validation

        private readonly List<RBolt> FBolts;
        private readonly List<RForce> FForces;
        private double FPhiRn;
        private readonly CNewtonRaphson FNewton;

        /// <summary>Unkwowns of the problem: Ultimate load</summary>
        private double FPu;
        /// <summary>Unkwowns of the problem: Instantaneous center position</summary>
        private double FL0;
        /// <summary>Unkwowns of the problem: Instantaneous center position</summary>
        private double Fm0;
        /// <summary>Sin(Beta) of the applied force</summary>
        private double FSinBeta;
        /// <summary>Cos(Beta) of the applied force</summary>
        private double FCosBeta;

        private RForce FResultant;
        private bool FResultantValid;

        private xyz FElasticCenter;
        private bool FElasticCenterValid;

        private double Fdmax;
        private bool FdmaxValid;

        #endregion

        #region IEquationSystem Members

        int IEquationSystem.Count
        {
            // Three equations, matching the three unknowns exchanged in GetVars and SetVars.
            get { return 3; }
        }
        double IEquationSystem.EvaluateEquation(int i)
        {
            switch (i)
            {
                case 0:
                    return Equilibrium1();
                case 1:
                    return Equilibrium2();
                case 2:
                    return Equilibrium3();
                default:
                    return 0d;
            }
        }
        void IEquationSystem.GetVars(out double[] Vars)
        {
            Vars = new double[3];
            Vars[0] = FPu;
            Vars[1] = FL0;
            Vars[2] = Fm0;
        }
        void IEquationSystem.SetVars(double[] Vars)
        {
            // Unknowns are replaced, and the dmax cache dropped, only when some value moves by
            // more than MathEx.ZERO, so repeated identical sets keep the cache.
            if (Math.Abs(FPu - Vars[0]) > MathEx.ZERO ||
            Math.Abs(FL0 - Vars[1]) > MathEx.ZERO ||
            Math.Abs(Fm0 - Vars[2]) > MathEx.ZERO)
            {
                FPu = Vars[0];
                FL0 = Vars[1];
                Fm0 = Vars[2];
                InvalidateCalculation();
            }
        }
        #endregion

        #endregion
    }
}
