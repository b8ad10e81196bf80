/*
 * Bundles the inputs for a base plate bearing analysis: the plate's effective geometry, concrete
 * strength, anchor and concrete elastic moduli, pressure distribution type, design axis and a
 * strain-compatibility flag. All values are fixed at construction and read back through
 * properties. The virtual CalculateEffectiveParameters gives the bearing strength and effective
 * plate size for a load. The base version ignores the load and returns the raw concrete strength
 * and full plate dimensions, so derived classes supply any load-dependent reduction.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

using MathExtensions.Solvers;
using MathExtensions.XYZ;

using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Analysis
{
  public class BasePlateAnalysisInfo
  {
    readonly BasePlateEffectiveInfo FBasePlate;
    readonly double FConcreteStrength;
    readonly double FAnchorElasticityModulus;
    readonly double FConcreteElasticityModulus;
    readonly BasePlatePressureDistributionTypes FPressureType;
    readonly bool FConsiderStrainCompatibility;
    readonly BasePlateDesignAxisOption FDesignAxis;
    
    public double AnchorElasticityModulus
    {
      get { return FAnchorElasticityModulus; }
    }
    public double ConcreteElasticityModulus
    {
      get { return FConcreteElasticityModulus; }
    }
    public BasePlatePressureDistributionTypes PressureType
    {
      get { return FPressureType; }
    }
    public bool ConsiderStrainCompatibility
    {
      get { return FConsiderStrainCompatibility; }
    }
    public BasePlateDesignAxisOption DesignAxis
    {
      get { return FDesignAxis; }
    }
    /// <summary>
    /// Modular ratio of anchor to concrete, recomputed on every read; for example 200000 over 25000
    /// gives 8. A zero concrete modulus yields infinity or NaN rather than an exception, since this
    /// is double division.
    /// </summary>
    public double ElasticityRatio
    {
      get { return GetElasticityRatio(); }
    }
    
    public BasePlateAnalysisInfo(
      BasePlateEffectiveInfo BasePlate,
      double ConcreteStrength,
      double AnchorElasticityModulus,
      double ConcreteElasticityModulus,
      BasePlatePressureDistributionTypes PressureType,
      BasePlateDesignAxisOption DesignAxis,
      bool ConsiderStrainCompatibility)
    {
      FBasePlate = BasePlate;
      FConcreteStrength = ConcreteStrength;
      FAnchorElasticityModulus = AnchorElasticityModulus;
      FConcreteElasticityModulus = ConcreteElasticityModulus;
      FPressureType = PressureType;
      FConsiderStrainCompatibility = ConsiderStrainCompatibility;
      FDesignAxis = DesignAxis;
    }
    
    /// <summary>
    /// Lets subclasses that override CalculateEffectiveParameters reach the stored strength.
    /// </summary>
    protected double GetConcreteStrength()
    {
      return FConcreteStrength;
    }
    double GetElasticityRatio()
    {
      return FAnchorElasticityModulus / FConcreteElasticityModulus;
    }
    
    public virtual void CalculateEffectiveParameters(double Axial, double Eccentricity, out double MaxBearingStrength, out double EffectiveLength, out double EffectiveWidth, out RDesignLog DesignLog)
    {
      MaxBearingStrength = FConcreteStrength;
      EffectiveLength = FBasePlate.Length;
      EffectiveWidth = FBasePlate.Width;
      DesignLog = null;
    }
    
    public static double EccentricityLimit
    {
      get { return 1 * GlobalUnitSystem.Length.mm; }
    }
  }
}
