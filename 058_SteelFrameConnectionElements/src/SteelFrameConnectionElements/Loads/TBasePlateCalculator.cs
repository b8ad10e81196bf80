using System;
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.Solvers;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.BasePlate;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Biaxial counterpart of BasePlateUniaxialAnalysis: finds the neutral axis (angle and bearing
    /// length), the peak bearing stress and the tension of the farthest anchor that balance an
    /// axial force with moments about both axes, trying the same start shapes in turn: anchors
    /// alone, anchors with bearing (tied by strain compatibility when asked, or at the bearing
    /// strength), bearing alone.
    /// </summary>
    public class TBasePlateCalculator
    {
        /// <summary>
        /// Three equilibrium equations, plus strain compatibility when the stress is unknown too.
        /// The variables are the neutral axis angle in radians, the bearing length, and the
        /// anchor tension and/or peak stress the mode leaves free.
        /// </summary>
        private class CEquilibrium : IEquationSystem
        {
            private readonly TBasePlateCalculator mMain;
            private readonly bool mTension;
            private readonly bool mStress;

            public CEquilibrium(TBasePlateCalculator Main, bool Tension, bool Stress)
            {
                mMain = Main;
                mTension = Tension;
                mStress = Stress;
            }

            public int Count { get { return 2 + (mTension ? 1 : 0) + (mStress ? 1 : 0); } }

            public double EvaluateEquation(int i)
            {
                if (i == 3)
                    return mMain.GetStrainCompatibility();
                RBiaxialLoad reactions = mMain.mGeometry.CalculateReactions();
                switch (i)
                {
                    case 0: return mMain.mLoad.P + reactions.P;
                    case 1: return mMain.mLoad.Mxx + reactions.Mxx;
                    default: return mMain.mLoad.Myy + reactions.Myy;
                }
            }

            public void GetVars(out double[] Vars)
            {
                Vars = new double[Count];
                Vars[0] = MathEx.DegToRad(mMain.mGeometry.Angle);
                Vars[1] = mMain.mGeometry.BearingLength;
                int k = 2;
                if (mTension) Vars[k++] = mMain.mGeometry.MaxAnchorTension;
                if (mStress) Vars[k] = mMain.mGeometry.MaxConcreteStress;
            }

            public void SetVars(double[] Vars)
            {
                mMain.mGeometry.Angle = MathEx.RadToDeg(Vars[0]);
                mMain.mGeometry.BearingLength = Vars[1];
                int k = 2;
                if (mTension) mMain.mGeometry.MaxAnchorTension = Vars[k++];
                if (mStress) mMain.mGeometry.MaxConcreteStress = Vars[k];
            }
        }

        private delegate void TOnInitializeProcedure(int Step, int MaxSteps);

        private const int MAX_STEPS = 10;

        private readonly TBasePlateGeometry mGeometry;
        private readonly double mMaxBearingStrength;
        private readonly double mElasticityRatio;
        private readonly bool mConsiderStrainCompatibility;
        private readonly RBiaxialLoad mLoad;

        public TBasePlateCalculator(TBasePlateGeometry Geometry, double MaxBearingStrength, double ElasticityRatio, bool ConsiderStrainCompatibility, RBiaxialLoad Load)
        {
            mGeometry = Geometry;
            mMaxBearingStrength = MaxBearingStrength;
            mElasticityRatio = ElasticityRatio;
            mConsiderStrainCompatibility = ConsiderStrainCompatibility;
            mLoad = Load;
        }

        /// <summary>
        /// The neutral axis lies across the moment: a positive Mxx compresses the −y side, a
        /// positive Myy the +x side. With no moment the axis runs along x.
        /// </summary>
        private double GetInitialAngle()
        {
            if (Math.Abs(mLoad.Mxx) < MathEx.ZERO && Math.Abs(mLoad.Myy) < MathEx.ZERO)
                return 0.0;
            return MathEx.RadToDeg(Math.Atan2(-mLoad.Myy, -mLoad.Mxx));
        }

        /// <summary>
        /// Residual between the stress that the farthest anchor's tension implies across the
        /// neutral axis and the peak stress; zero when the anchor lies on the axis.
        /// </summary>
        private double GetStrainCompatibility()
        {
            double arm = -mGeometry.FarthestAnchorDepth();
            if (Math.Abs(arm) < MathEx.ZERO)
                return 0;
            return Math.Max(0, mGeometry.MaxAnchorTension) * mGeometry.BearingLength / (mGeometry.AnchorArea * mElasticityRatio * arm) - mGeometry.MaxConcreteStress;
        }

        private void InitializeOriginToNegative(int Step, int MaxSteps)
        {
            mGeometry.Angle = GetInitialAngle();
            mGeometry.MaxConcreteStress = 0;
            mGeometry.BearingLength = -0.5 * Step * mGeometry.Depth() / MaxSteps;
            mGeometry.MaxAnchorTension = mLoad.P / mGeometry.AnchorCount;
        }

        /// <summary>
        /// Starts at the bearing strength, with the anchor tension that strain compatibility gives
        /// for that bearing length.
        /// </summary>
        private void InitializeOriginToLength(int Step, int MaxSteps)
        {
            mGeometry.Angle = GetInitialAngle();
            mGeometry.MaxConcreteStress = mMaxBearingStrength;
            mGeometry.BearingLength = Step * mGeometry.Depth() / MaxSteps;
            mGeometry.MaxAnchorTension = mGeometry.AnchorCount == 0 ? 0 :
                mElasticityRatio * mMaxBearingStrength * mGeometry.AnchorArea * Math.Max(0, -mGeometry.FarthestAnchorDepth()) / mGeometry.BearingLength;
        }

        private void InitializeLengthToOrigin(int Step, int MaxSteps)
        {
            mGeometry.Angle = GetInitialAngle();
            mGeometry.MaxConcreteStress = mMaxBearingStrength;
            mGeometry.BearingLength = mGeometry.Depth() * (1 - (double)Step / (MaxSteps + 1));
            mGeometry.MaxAnchorTension = 0;
        }

        /// <summary>
        /// A state the solver ran off to infinity in is no solution, even when its steps stopped
        /// changing.
        /// </summary>
        private bool IsStateFinite()
        {
            double sum = mGeometry.Angle + mGeometry.BearingLength + mGeometry.MaxConcreteStress + mGeometry.MaxAnchorTension;
            return !double.IsNaN(sum) && !double.IsInfinity(sum);
        }

        private bool CalculateSteps(TOnInitializeProcedure Initialize, bool Tension, bool Stress, int MaxSteps)
        {
            for (int step = 1; step <= MaxSteps; step++)
            {
                Initialize(step, MaxSteps);
                if (new CNewtonRaphson(new CEquilibrium(this, Tension, Stress)).Root(1e-05, 50, false) && IsStateFinite())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A 3 mm eccentricity limit, as in the uniaxial analysis.
        /// </summary>
        private bool IsConcentricallyLoaded()
        {
            return mLoad.Eccentricity < 3 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Concentric loads are solved directly: tension puts everything on the anchors (infinite
        /// tension marks a plate without anchors), compression spreads uniformly over the plate.
        /// </summary>
        private void CalculateWithoutMoment()
        {
            mGeometry.Angle = 0;
            if (mLoad.P > MathEx.ZERO)
            {
                mGeometry.MaxConcreteStress = 0;
                mGeometry.BearingLength = -MathEx.INFINITE;
                mGeometry.MaxAnchorTension = mGeometry.AnchorCount > 0 ? mLoad.P / mGeometry.AnchorCount : MathEx.INFINITE;
            }
            else
            {
                mGeometry.MaxAnchorTension = 0;
                mGeometry.BearingLength = MathEx.INFINITE;
                mGeometry.MaxConcreteStress = -mLoad.P / mGeometry.Area();
            }
        }

        private double[] GetAnchorTensions(bool Concentric)
        {
            var tensions = new double[mGeometry.AnchorCount];
            for (int i = 0; i < tensions.Length; i++)
                tensions[i] = Concentric ? -mGeometry.MaxAnchorTension : mGeometry.AnchorForce(i);
            return tensions;
        }

        private TBasePlateAnalysisResults CreateResults(bool Concentric, bool Solved)
        {
            if (Math.Abs(mLoad.P) < MathEx.ZERO && Math.Abs(mLoad.Mxx) < MathEx.ZERO && Math.Abs(mLoad.Myy) < MathEx.ZERO)
                return new TBasePlateAnalysisResults(0, 0, null, new double[mGeometry.AnchorCount], Concentric, true);
            var bearing = mGeometry.BearingLength > 0 ? mGeometry.ConcreteBearing() : null;
            return new TBasePlateAnalysisResults(mGeometry.BearingLength, mGeometry.Angle, bearing, GetAnchorTensions(Concentric), Concentric, Solved);
        }

        /// <summary>
        /// Order matters, as in the uniaxial analysis: anchors alone first when there are anchors,
        /// then anchors with bearing, then bearing alone, each tried only if the earlier failed.
        /// </summary>
        public TBasePlateAnalysisResults CreateAnalysisResults()
        {
            if (IsConcentricallyLoaded())
            {
                CalculateWithoutMoment();
                return CreateResults(true, mLoad.P < -MathEx.ZERO || mGeometry.AnchorCount > 0);
            }
            bool solved = mGeometry.AnchorCount > 0 && CalculateSteps(InitializeOriginToNegative, true, false, MAX_STEPS);
            if (mConsiderStrainCompatibility)
                solved = solved || (mGeometry.AnchorCount > 0 && CalculateSteps(InitializeOriginToLength, true, true, MAX_STEPS));
            else
                solved = solved || (mGeometry.AnchorCount > 0 && CalculateSteps(InitializeOriginToLength, true, false, 15));
            solved = solved || CalculateSteps(InitializeLengthToOrigin, false, true, 20);
            return CreateResults(false, solved);
        }
    }
}
