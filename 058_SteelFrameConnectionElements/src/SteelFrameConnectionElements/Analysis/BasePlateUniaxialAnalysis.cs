/*
 * Solves the uniaxial bearing problem of a base plate under an axial force and a moment: how long
 * the concrete contact zone is, how high its peak stress is and how much tension the anchors
 * carry. Loads with eccentricity under 3 mm are settled in closed form. Otherwise a Newton-Raphson
 * solver runs on one of three equation systems, each a small adapter that reads and writes the
 * analysis object's own mConcrete and mTension state, so every trial changes that shared state in
 * place. CreateAnalysisResults tries the systems in turn from a series of starting guesses and
 * packs the final state into TBasePlateAnalysisResults.
 */
using System;
using System.Linq;

using MathExtensions;
using MathExtensions.XYZ;
using MathExtensions.Solvers;
using XYZ = MathExtensions.XYZ;

using Bentley.Structural.Units;

using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.BasePlate;

namespace SteelFrameConnectionElements.Analysis
{
  /// <summary>
  /// Axial force and moment acting along one plate axis; the analysis below treats a positive Axial
  /// as tension.
  /// </summary>
  public struct RUniAxialLoad
  {
    readonly double m_axial;
    readonly double m_moment;

    public RUniAxialLoad(double Axial, double Moment)
    {
      m_axial = Axial;
      m_moment = Moment;
    }
    public double Axial
    {
      get { return m_axial; }
    }
    public double Moment
    {
      get { return m_moment; }
    }
    public double Eccentricity
    {
      get 
      {
        // With practically no axial force the moment itself is returned instead of a ratio, so N =
        // 0 and M = 5 gives 5.
        if (Math.Abs(m_axial) < MathEx.ZERO)
        {
          return m_moment; 
        }
        return m_moment / m_axial;
      }
    }
  }
  public class BasePlateUniaxialAnalysis
  {
    /// <summary>
    /// Tension-only system: the unknowns are bearing length and outermost anchor tension, and the
    /// equations are force and moment equilibrium. Concrete stress keeps whatever value the
    /// initializer set.
    /// </summary>
    private class CCalculateWithTension :
      IEquationSystem
    {
      readonly BasePlateUniaxialAnalysis mMain;

      public CCalculateWithTension(BasePlateUniaxialAnalysis Main)
      {
        mMain = Main;
      }
      public int Count
      {
        get { return 2; }
      }
      public double EvaluateEquation(int i)
      {
        switch (i)
        {
          case 0:
            return mMain.GetEquilibriumForce();

          case 1:
            return mMain.GetEquilibriumMoment();

          default:
            return 0;
        }
      }
      public void GetVars(out double[] Vars)
      {
        mMain.GetVarsWithTension(out Vars);
      }
      public void SetVars(double[] Vars)
      {
        mMain.SetVarsWithTension(Vars);
      }
    }
    /// <summary>
    /// Adds concrete stress as a third unknown and strain compatibility as a third equation, tying
    /// peak concrete stress to the outermost anchor tension through a linear strain profile.
    /// </summary>
    private class CCalculateWithTensionAndCompression :
      IEquationSystem
    {
      readonly BasePlateUniaxialAnalysis mMain;

      public CCalculateWithTensionAndCompression(BasePlateUniaxialAnalysis Main)
      {
        mMain = Main;
      }
      public int Count
      {
        get { return 3; }
      }
      public double EvaluateEquation(int i)
      {
        switch (i)
        {
          case 0:
            return mMain.GetEquilibriumForce();

          case 1:
            return mMain.GetEquilibriumMoment();

          case 2:
            return mMain.GetStrainCompatibility();

          default:
            return 0;
        }
      }
      public void GetVars(out double[] Vars)
      {
        mMain.GetVarsWithTensionAndCompresion(out Vars);
      }
      public void SetVars(double[] Vars)
      {
        mMain.SetVarsWithTensionAndCompression(Vars);
      }
    }
    /// <summary>
    /// Compression-only system: the unknowns are bearing length and peak stress, and anchor tension
    /// stays as initialized.
    /// </summary>
    private class CCalculateWithCompression :
      IEquationSystem
    {
      readonly BasePlateUniaxialAnalysis mMain;

      public CCalculateWithCompression(BasePlateUniaxialAnalysis Main)
      {
        mMain = Main;
      }

      public int Count {
        get { return 2; }
      }
      
      public double EvaluateEquation(int i)
      {
        switch (i)
        {
          case 0:
            return mMain.GetEquilibriumForce();

          case 1:
            return mMain.GetEquilibriumMoment();

          default:
            return 0;
        }
      }
      
      public void GetVars(out double[] Vars)
      {
        mMain.GetVarsWithCompression(out Vars);
      }
      
      public void SetVars(double[] Vars)
      {
        mMain.SetVarsWithCompression(Vars);
      }
    }
    
    private delegate void TOnInitializeProcedure(int Step, int MaxSteps);
    private delegate bool TOnCalculateFunction();

    const int MAX_STEPS = 10;
    
    readonly BasePlateAnalysisGeometryInfo mBasePlate;
    readonly XYZ.xyz[] mBasePlateAnchorCoordinates;
    readonly RBasePlateEffectiveResults mEffectiveBasePlate;
    readonly TPressureDistribution mConcrete;
    readonly bool mConsiderStrainCompatibility;
    readonly double mElasticityRatio;
    readonly RUniAxialLoad mLoad;
    
    /// <summary>
    /// Tension in the anchor farthest from the compression edge; the other anchors get a linear
    /// share of it.
    /// </summary>
    double mTension;


    /// <summary>
    /// Starting tension from the strain compatibility equation, solved for tension with stress at
    /// the maximum bearing strength: T = n·f·A·((L/2 + |y|)/BL − 1). With n = 8, f = 20, A = 300, L
    /// = 400, |y| = 150 and BL = 100, this gives 8·20·300·2.5 = 120000.
    /// </summary>
    double GetMaxTension0()
    {
      if (mBasePlate.AnchorCount == 0)
      {
        return 0; 
      }

      return mElasticityRatio * GetMaxBearingStrength() * mBasePlate.AnchorArea *
        ((GetLength() / 2 + Math.Abs(GetMaxTensionAnchorY())) / mConcrete.BearingLength - 1);
    }
    /// <summary>
    /// Starts with no concrete contact. The bearing length is negative, from −0.05 L down to −0.5 L
    /// over ten steps, and the axial force is shared equally among the anchors; it runs only when
    /// anchors exist.
    /// </summary>
    void InitializeOriginToNegative(int Step, int MaxSteps)
    {
      mConcrete.Stress = 0;
      mConcrete.BearingLength = -0.5 * Step * GetLength() / MaxSteps;
      mTension = mLoad.Axial / mBasePlate.AnchorCount;
    }
    /// <summary>
    /// Starts with stress at the bearing limit and bearing length stepping from L/MaxSteps up to
    /// the full length L.
    /// </summary>
    void InitializeOriginToLength(int Step, int MaxSteps)
    {
      mConcrete.Stress = GetMaxBearingStrength();
      mConcrete.BearingLength = Step * GetLength() / MaxSteps;
      mTension = GetMaxTension0();
    }
    /// <summary>
    /// Walks bearing length down from the full length towards zero without reaching either end:
    /// with 20 steps it runs from 20/21 L to 1/21 L.
    /// </summary>
    void InitializeLengthToOrigin(int Step, int MaxSteps)
    {
      mConcrete.Stress = GetMaxBearingStrength();
      mConcrete.BearingLength = GetLength() * (1 - Step / (double)(MaxSteps + 1));
      mTension = 0;
    }
    bool CalculateWithTension()
    {
      CNewtonRaphson lNewtonRaphson = new CNewtonRaphson(new CCalculateWithTension(this));
      return lNewtonRaphson.Root(1e-05, 50, false);
    }
    bool CalculateWithTensionAndCompression()
    {
      CNewtonRaphson lNewtonRaphson = new CNewtonRaphson(new CCalculateWithTensionAndCompression(this));
      return lNewtonRaphson.Root(1e-05, 50, false);
    }
    bool CalculateWithCompression()
    {
      CNewtonRaphson lNewtonRaphson = new CNewtonRaphson(new CCalculateWithCompression(this));
      return lNewtonRaphson.Root(1e-05, 50, false);
    }
    double GetBasePlateArea()
    {
      return mEffectiveBasePlate.Length * mEffectiveBasePlate.Width;
    }
    double GetMaxBearingStrength()
    {
      return mEffectiveBasePlate.MaxConcreteBearingStrength;
    }
    /// <summary>
    /// Closed-form path for near-concentric loads. Tension lifts the plate off the concrete
    /// (infinite negative bearing length) and splits equally over the anchors, or is infinite when
    /// there are none. Compression spreads uniformly over the effective plate area with full
    /// bearing, negated because compression arrives as negative axial.
    /// </summary>
    bool CalculateWithoutMoment()
    {
      if (!IsConcentricallyLoaded())
      {
        return false;
      }

      if (mLoad.Axial > MathEx.ZERO)
      {
        if (mBasePlate.AnchorCount > 0)
        {
          mTension = mLoad.Axial / mBasePlate.AnchorCount;
        }
        else
        {
          mTension = MathEx.INFINITE;
        }
        mConcrete.BearingLength = -MathEx.INFINITE;
        mConcrete.Stress = 0;
      }
      else
      {
        mTension = 0;
        mConcrete.BearingLength = MathEx.INFINITE;
        mConcrete.Stress = -mLoad.Axial / GetBasePlateArea();
      }
      return true;
    }
    double GetMinConcreteStress()
    {
      return mConcrete.CalculateStress(-GetLength() / 2);
    }
    /// <summary>
    /// One quadrilateral spanning the full plate width. Its compression-edge corners carry the peak
    /// stress as z, and its corners at the bearing end, clamped to the plate length, carry the
    /// stress mConcrete reports at −L/2. No contact returns null.
    /// </summary>
    XYZ.xyz[][] GetConcreteBearing()
    {
      if (mConcrete.BearingLength < MathEx.ZERO)
      {
        return null;
      }
      
      return new XYZ.xyz[][]{
        new XYZ.xyz[4] {
          new XYZ.xyz(-GetWidth() / 2, GetCompressionY() - GetSign() * Math.Min(GetLength(), mConcrete.BearingLength), GetMinConcreteStress()),
          new XYZ.xyz(-GetWidth() / 2, GetCompressionY(), mConcrete.Stress),
          new XYZ.xyz(GetWidth() / 2, GetCompressionY(), mConcrete.Stress),
          new XYZ.xyz(GetWidth() / 2, GetCompressionY() - GetSign() * Math.Min(GetLength(), mConcrete.BearingLength), GetMinConcreteStress()),
        }
      };
    }
    TBasePlateAnalysisResults CreateBasePlateAnalysisResults(bool IsConcentricallyLoaded, bool Solved)
    {
      // With neither force nor moment there is nothing to solve, so the result is reported as
      // solved with zero bearing, whatever the solver did.
      if (Math.Abs(mLoad.Axial) < MathEx.ZERO)
      {
        if (Math.Abs(mLoad.Moment) < MathEx.ZERO)
        {
          return new TBasePlateAnalysisResults(0, 0, null, GetAnchorTension(), IsConcentricallyLoaded, true);
        }
      }
      return new TBasePlateAnalysisResults(mConcrete.BearingLength, 0, GetConcreteBearing(), GetAnchorTension(), IsConcentricallyLoaded, Solved);
    }
    double GetLength()
    {
      return mEffectiveBasePlate.Length;
    }
    double GetWidth()
    {
      return mEffectiveBasePlate.Width;
    }
    /// <summary>
    /// Edge of the plate that bears on the concrete: +L/2 when the moment is zero or negative, −L/2
    /// when it is positive.
    /// </summary>
    double GetCompressionY()
    {
      return GetSign() * GetLength() / 2;
    }
    double GetConcreteBearingReactionY()
    {
      return GetCompressionY() - GetSign() * mConcrete.ReactionGC;
    }
    bool IsConcentricallyLoaded()
    {
      return Math.Abs(mLoad.Eccentricity) < 3 * GlobalUnitSystem.Length.mm;
    }
    /// <summary>
    /// Residual of vertical equilibrium. The concrete reaction is per unit width and is multiplied
    /// by the width, and anchor tensions come back negative; the solver drives this to zero.
    /// </summary>
    double GetEquilibriumForce()
    {
      return mConcrete.Reaction * GetWidth() + mLoad.Axial + GetSumAnchorTensions();
    }
    double GetEquilibriumMoment()
    {
      return GetSumAnchorMoments() + mConcrete.Reaction * GetWidth() * GetConcreteBearingReactionY() + mLoad.Moment;
    }
    double GetStrainCompatibility()
    {
      // When the outermost anchor sits exactly at the end of the bearing zone, the ratio has no
      // finite value, so the equation is dropped by returning zero.
      if (Math.Abs(GetLength() / 2 - mConcrete.BearingLength + Math.Abs(GetMaxTensionAnchorY())) < MathEx.ZERO)
      {
        return 0; 
      }
      return Math.Max(0, mTension) * mConcrete.BearingLength / (mBasePlate.AnchorArea * mElasticityRatio *
        (GetLength() / 2 - mConcrete.BearingLength + Math.Abs(GetMaxTensionAnchorY())))
        - mConcrete.Stress;
    }
    /// <summary>
    /// Returns the y of the anchor farthest from the compression edge. Multiplying by the sign
    /// makes that anchor the minimum, and the last multiply restores the true coordinate: with
    /// compression at −L/2 and anchors at −150 and 150, it returns 150.
    /// </summary>
    double GetMaxTensionAnchorY()
    {
      if (mBasePlate.AnchorCount == 0)
      {
        return 0;
      }

      double z = GetSign() * mBasePlateAnchorCoordinates[0].y;
      for (int i = 1; i < mBasePlate.AnchorCount; ++i)
      {
        z = Math.Min(z, GetSign() * mBasePlateAnchorCoordinates[i].y);
      }

      return GetSign() * z;
    }
    double GetSign()
    {
      if (Math.Abs(mLoad.Moment) < MathEx.ZERO)
      {
        return 1;
      }
      return -Math.Sign(mLoad.Moment);
    }
    double GetSumAnchorTensions()
    {
      if (mBasePlate.AnchorCount == 0)
      {
        return 0;
      }

      double Z = GetAnchorTension(0);
      for (int i = 1; i < mBasePlate.AnchorCount; ++i)
      {
        Z += GetAnchorTension(i);
      }
      return Z;
    }
    double GetSumAnchorMoments()
    {
      if (mBasePlate.AnchorCount == 0)
      {
        return 0;
      }

      double Z = GetAnchorTension(0) * mBasePlateAnchorCoordinates[0].y;
      for (int i = 1; i < mBasePlate.AnchorCount; ++i)
      {
        Z += GetAnchorTension(i) * mBasePlateAnchorCoordinates[i].y;
      }
      return Z;
    }
    double GetBearingLengthY()
    {
      return GetCompressionY() - GetSign() * mConcrete.BearingLength;
    }
    double GetTensionsSlope()
    {
      // No slope when the outermost anchor lies on the bearing end, which also avoids dividing by
      // zero.
      if (Math.Abs(GetMaxTensionAnchorY() - GetBearingLengthY()) < MathEx.ZERO)
      {
        return 0;
      }
      return Math.Max(0, mTension) / (GetMaxTensionAnchorY() - GetBearingLengthY());
    }
    double GetAnchorTension(int Index)
    {
      // Near-concentric loads give every anchor the same tension. Otherwise tension grows linearly
      // with distance past the bearing end, and anchors inside the bearing zone carry none; values
      // are negative, as equilibrium expects.
      if (IsConcentricallyLoaded())
      {
        return -mTension;
      }

      return -Math.Max(0, GetTensionsSlope() * (mBasePlateAnchorCoordinates[Index].y - GetBearingLengthY()));
    }
    double[] GetAnchorTension()
    {
      double[] Z = new double[mBasePlate.AnchorCount];
      for (int i = 0; i < mBasePlate.AnchorCount; ++i)
      {
        Z[i] = GetAnchorTension(i);
      }
      return Z;
    }
    void GetVarsWithTension(out double[] Vars)
    {
      Vars = new double[2];
      Vars[0] = mConcrete.BearingLength;
      Vars[1] = mTension;
    }
    void SetVarsWithTension(double[] Vars)
    {
      mConcrete.BearingLength = Vars[0];
      mTension = Vars[1];
    }
    void GetVarsWithTensionAndCompresion(out double[] Vars)
    {
      Vars = new double[3];
      Vars[0] = mConcrete.BearingLength;
      Vars[1] = mTension;
      Vars[2] = mConcrete.Stress;
    }
    void SetVarsWithTensionAndCompression(double[] Vars)
    {
      mConcrete.BearingLength = Vars[0];
      mTension = Vars[1];
      mConcrete.Stress = Vars[2];
    }
    void GetVarsWithCompression(out double[] Vars)
    {
      Vars = new double[2];
      Vars[0] = mConcrete.BearingLength;
      Vars[1] = mConcrete.Stress;
    }
    void SetVarsWithCompression(double[] Vars)
    {
      mConcrete.BearingLength = Vars[0];
      mConcrete.Stress = Vars[1];
    }

    /// <summary>
    /// Tries each starting state in turn and stops at the first that converges. On failure the
    /// state is left at the last attempt, and the results then report that state.
    /// </summary>
    bool CalculateSteps(TOnInitializeProcedure Initialize, TOnCalculateFunction Calculate, int MaxSteps)
    {
      for (int lStep = 1; lStep <= MaxSteps; lStep++)
      {
        Initialize(lStep, MaxSteps);
        if (Calculate())
        {
          return true;
        }
      }
      return false;
    }
    public BasePlateUniaxialAnalysis(RBasePlateEffectiveResults EffectiveBasePlate, TPressureDistribution ConcretePressure, BasePlateAnalysisGeometryInfo BasePlate, RUniAxialLoad Load, bool ConsiderStrainCompatibility, double ElasticityRatio)
    {
      mEffectiveBasePlate = EffectiveBasePlate;
      mConcrete = ConcretePressure;
      mBasePlate = BasePlate;
      // Coordinates are read once here, while AnchorCount calls the geometry's delegate on each
      // use, so the loops rely on both giving the same count.
      mBasePlateAnchorCoordinates = BasePlate.AnchorCoordinates;
      mLoad = Load;
      mConsiderStrainCompatibility = ConsiderStrainCompatibility;
      mElasticityRatio = ElasticityRatio;
    }

    public TBasePlateAnalysisResults CreateAnalysisResults()
    {
      if (CalculateWithoutMoment())
      {
        // Concentric results count as solved for any compression, or for tension when anchors
        // exist; tension with no anchors is reported unsolved.
        return CreateBasePlateAnalysisResults(true, mLoad.Axial < -MathEx.ZERO || mBasePlate.AnchorCount > 0);
      }
      // Search order: tension without bearing (only with anchors), then tension with partial
      // bearing, with or without strain compatibility, then pure compression. Each stage runs only
      // if the earlier ones failed.
      bool lSolved = mBasePlate.AnchorCount > 0 ? 
                     CalculateSteps(InitializeOriginToNegative, CalculateWithTension, MAX_STEPS) : 
                     false;
      if (mConsiderStrainCompatibility)
      {
        lSolved = lSolved || CalculateSteps(InitializeOriginToLength, CalculateWithTensionAndCompression, MAX_STEPS);
      }
      else
      {
        lSolved = lSolved || CalculateSteps(InitializeOriginToLength, CalculateWithTension, 15);
      }
      lSolved = lSolved || CalculateSteps(InitializeLengthToOrigin, CalculateWithCompression, 20);           
      return CreateBasePlateAnalysisResults(IsConcentricallyLoaded(), lSolved);
      }
    }
}
