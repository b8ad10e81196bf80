using System;
using MathExtensions;


namespace SteelFrameConnectionElements.Loads
{
  /// <summary>
  /// Kind of a design load combination, which decides the checks that it takes part in. The values are the
  /// program's load type codes, as 001's load grid and 046's linker store them (1, seismic, has no member here).
  /// </summary>
  public enum DesignLoadType
  {
    dltStrength = 0,
    dltService = 2,
    dltFatigue = 3,
    dltConstructionOrShipping = 4
  }

  /// <summary>
  /// Immutable set of the five force components of one load case at one point.
  /// </summary>
  public struct RLoad
  {
    private readonly global::System.Double FV2;
    private readonly global::System.Double FV3;
    private readonly global::System.Double FM22;
    private readonly global::System.Double FM33;
    private readonly global::System.Double FAxial;

    public RLoad(global::System.Double V2, global::System.Double V3, global::System.Double M22, global::System.Double M33, global::System.Double Axial)
    {
      FV2 = V2;
      FV3 = V3;
      FM22 = M22;
      FM33 = M33;
      FAxial = Axial;
    }

    public global::System.Double V2
    {
      get { return FV2; }
    }

    public global::System.Double V3
    {
      get { return FV3; }
    }

    public global::System.Double M22
    {
      get { return FM22; }
    }

    public global::System.Double M33
    {
      get { return FM33; }
    }

    public global::System.Double Axial
    {
      get { return FAxial; }
    }
  }


  /// <summary>
  /// A point of the connection holding one RLoad per load case; loads not assigned stay all zero.
  /// </summary>
  public class TLocation
  {
    private readonly RLoad[] FLoads;
    private readonly global::System.Double FX;
    private readonly global::System.Double FY;

    public TLocation(global::System.Double X, global::System.Double Y, int LoadCount)
    {
      FX = X;
      FY = Y;
      FLoads = new RLoad[LoadCount];
    }

    public void AssignLoad(int LoadIndex, RLoad Load)
    {
      FLoads[LoadIndex] = Load;
    }

    public global::System.Double X
    {
      get { return FX; }
    }

    public global::System.Double Y
    {
      get { return FY; }
    }
    public global::System.Double Value(LoadValueType ValueIndex, int LoadIndex)
    {
      switch (ValueIndex)
      {
        case LoadValueType.VALUE_AXIAL:
          return FLoads[LoadIndex].Axial;
        case LoadValueType.VALUE_M22:
          return FLoads[LoadIndex].M22;
        case LoadValueType.VALUE_M33:
          return FLoads[LoadIndex].M33;
        case LoadValueType.VALUE_V2:
          return FLoads[LoadIndex].V2;
        case LoadValueType.VALUE_V3:
          return FLoads[LoadIndex].V3;
      }
      // Reached only for a value type not handled above.
      return 0f;
    }
  }

  /// <summary>
  /// Per-load-case data and sums at the origin; derived classes supply the locations and their
  /// loads.
  /// </summary>
  public abstract class TLocationLoads
  {
    private readonly double[] FRatio;

    /// <summary>
    /// description of loads
    /// </summary>
    private readonly string[] FDescription;

    /// <summary>
    /// type of loads
    /// </summary>
    private readonly DesignLoadType[] FLoadType;

    /// <summary>
    /// if the bolts are placed in X axis, the load M22 (in local bolt group coord) causes M33 in load point;
    /// that's why, there is 1.0 factor in formulas calculating EccentricityY; this must be switched from 1.0 to -1.0
    /// </summary>
    private readonly bool FSwitchMomentArmSign;

    /// <summary>
    /// normalized ID of the load case
    /// </summary>
    private readonly int[] mID;

    protected abstract int GetLocationCount();

    protected abstract global::System.Double GetLocationCoordinate(int LocationIndex, LocationAxis Index);

    protected abstract global::System.Double GetLocationLoadValue(int LocationIndex, int LoadIndex, LoadValueType Index);

    private global::System.Double GetEccentricity(int LoadIndex, LocationAxis Index)
    {
      // With no net axial force the eccentricity is undefined, so MathEx.INFINITE is returned
      // instead of dividing by a near-zero value.
      if (Math.Abs(AxialAtOrigin(LoadIndex)) < MathEx.ZERO)
        return MathEx.INFINITE;
      else
        switch (Index)
        {
          case LocationAxis.AXIS_X:
            // Eccentricity is moment over axial at the origin, e.g. M22AtOrigin = 50 with
            // AxialAtOrigin = 10 gives 5.
            return M22AtOrigin(LoadIndex) / AxialAtOrigin(LoadIndex);
          case LocationAxis.AXIS_Y:
            return M33AtOrigin(LoadIndex) / AxialAtOrigin(LoadIndex);
        }
      // Reached only for an axis value other than X or Y.
      return 0;
    }
    /// <summary>
    /// Plain sum over all locations with no arm term, used for axial and both shears.
    /// </summary>
    private global::System.Double GetTotalLoad(int LoadIndex, LoadValueType Index)
    {
      global::System.Double Result = 0f;
      for (int I = 0; I < LocationCount; ++I)
        Result = Result + GetLocationLoadValue(I, LoadIndex, Index);
      return Result;
    }
    private global::System.Double GetMomentArm(int Location, int LoadIndex, LoadValueType Index)
    {
      switch (Index)
      {
        case LoadValueType.VALUE_M22:
          // Only the M22 arm can be negated, following FSwitchMomentArmSign; the M33 arm always
          // uses Y as it is.
          return ((FSwitchMomentArmSign ? -1.0 : 1.0) * GetLocationCoordinate(Location, LocationAxis.AXIS_X));
        case LoadValueType.VALUE_M33:
          return GetLocationCoordinate(Location, LocationAxis.AXIS_Y);
      }
      return 0f;
    }
    private global::System.Double GetTotalMoment(int LoadIndex, LoadValueType Index)
    {
      global::System.Double Result = 0f;
      // Each location adds its own moment plus its axial force times the arm, so a location at X=2
      // with Axial=10 and M22=5 adds 5 + 10*2 = 25 to M22 at the origin (or 5 - 20 = -15 when the
      // arm sign is switched).
      for (int I = 0; I < LocationCount; ++I)
        Result = Result
          + GetLocationLoadValue(I, LoadIndex, Index)
          + GetLocationLoadValue(I, LoadIndex, LoadValueType.VALUE_AXIAL) * GetMomentArm(I, LoadIndex, Index);
      return Result;
    }
    private global::System.Double GetLoadValueAtOrigin(int LoadIndex, LoadValueType Index)
    {
      switch (Index)
      {
        case LoadValueType.VALUE_AXIAL:
        case LoadValueType.VALUE_V2:
        case LoadValueType.VALUE_V3:
          return GetTotalLoad(LoadIndex, Index);
        case LoadValueType.VALUE_M22:
        case LoadValueType.VALUE_M33:
          return GetTotalMoment(LoadIndex, Index);
      }
      // Reached only for a value type not handled above.
      return 0f;
    }

    /// <summary>
    /// LoadIndex must be below LoadCount, or the array access throws.
    /// </summary>
    public void AssignProperties(int LoadIndex, int id, string Description, DesignLoadType LoadType)
    {
      FDescription[LoadIndex] = Description;
      FLoadType[LoadIndex] = LoadType;
      mID[LoadIndex] = id;
    }

    /// <summary>
    /// All per-load arrays get the same LoadCount, which is also what LoadCount reports back.
    /// </summary>
    public TLocationLoads(int LoadCount, Boolean SwitchMomentArmSign)
    {
      FRatio = new global::System.Double[LoadCount];
      FDescription = new string[LoadCount];
      FLoadType = new DesignLoadType[LoadCount];
      mID = new int[LoadCount];
      FSwitchMomentArmSign = SwitchMomentArmSign;
    }

    public void CheckRatio(int LoadIndex, global::System.Double Ratio)
    {
      // Keeps the largest ratio seen for the load case; a smaller ratio never lowers it, only
      // SetRatio can.
      if (Ratio > FRatio[LoadIndex])
        FRatio[LoadIndex] = Ratio;
    }

    /// <summary>
    /// Number of locations
    /// </summary>
    public int LocationCount
    {
      get { return GetLocationCount(); }
    }

    /// <summary>
    /// Number of loads
    /// </summary>
    public int LoadCount
    {
      get { return FRatio.Length; }
    }

    /// <summary>
    /// X coordinate of the location
    /// </summary>
    /// <param name="LocationIndex">location index</param>
    public global::System.Double X(int LocationIndex)
    {
      return GetLocationCoordinate(LocationIndex, LocationAxis.AXIS_X);
    }

    /// <summary>
    /// Y coordinate of the location
    /// </summary>
    /// <param name="LocationIndex">location index</param>
    public global::System.Double Y(int LocationIndex)
    {
      return GetLocationCoordinate(LocationIndex, LocationAxis.AXIS_Y);
    }

    /// <summary>
    /// V2 load at a location
    /// </summary>
    /// <param name="LocationIndex">location index</param>
    /// <param name="LoadIndex">load index</param>
    public global::System.Double V2(int LocationIndex, int LoadIndex)
    {
      return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_V2);
    }

    /// <summary>
    /// V3 load at a location
    /// </summary>
    /// <param name="LocationIndex">location index</param>
    /// <param name="LoadIndex">load index</param>
    public global::System.Double V3(int LocationIndex, int LoadIndex)
    {
      return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_V3);
    }

    /// <summary>
    /// M33 load at a location
    /// </summary>
    /// <param name="LocationIndex">location index</param>
    /// <param name="LoadIndex">load index</param>
    public global::System.Double M33(int LocationIndex, int LoadIndex)
    {
      return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_M33);
    }

    /// <summary>
    /// M22 load at a location
    /// </summary>
    /// <param name="LocationIndex">location index</param>
    /// <param name="LoadIndex">load index</param>
    public global::System.Double M22(int LocationIndex, int LoadIndex)
    {
      return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_M22);
    }

    /// <summary>
    /// Axial load at a location
    /// </summary>
    /// <param name="LocationIndex">location index</param>
    /// <param name="LoadIndex">load index</param>
    public global::System.Double Axial(int LocationIndex, int LoadIndex)
    {
      return GetLocationLoadValue(LocationIndex, LoadIndex, LoadValueType.VALUE_AXIAL);
    }

    /// <summary>
    /// Shear load of all locations in the bolt group coordination system in point [0,0]
    /// </summary>
    public global::System.Double V2AtOrigin(int LoadIndex)
    {
      return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_V2);
    }

    /// <summary>
    /// Shear load of all locations in the bolt group coordination system in point [0,0]
    /// </summary>
    public global::System.Double V3AtOrigin(int LoadIndex)
    {
      return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_V3);
    }

    /// <summary>
    /// Moment M33 of all locations in the bolt group coordination system in point [0,0]
    /// </summary>
    public global::System.Double M33AtOrigin(int LoadIndex)
    {
      return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_M33);
    }

    /// <summary>
    /// Moment M22 of all locations in the bolt group coordination system in point [0,0]
    /// </summary>
    public global::System.Double M22AtOrigin(int LoadIndex)
    {
      return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_M22);
    }

    /// <summary>
    /// Axial load of all locations in the bolt group coordination system in point [0,0]
    /// </summary>
    public global::System.Double AxialAtOrigin(int LoadIndex)
    {
      return GetLoadValueAtOrigin(LoadIndex, LoadValueType.VALUE_AXIAL);
    }

    /// <summary>
    /// Eccentricity of the load in X axes of the bolt group coordination system in point [0,0]
    /// </summary>
    public global::System.Double EccentricityX(int LoadIndex)
    {
      return GetEccentricity(LoadIndex, LocationAxis.AXIS_X);
    }

    /// <summary>
    /// Eccentricity of the load in Y axes of the bolt group coordination system in point [0,0]
    /// </summary>
    public global::System.Double EccentricityY(int LoadIndex)
    {
      return GetEccentricity(LoadIndex, LocationAxis.AXIS_Y);
    }

    /// <summary>
    /// Checking ratio of the bolt group connection
    /// </summary>
    public global::System.Double GetRatio(int LoadIndex)
    {
      return FRatio[LoadIndex];
    }

    public void SetRatio(int LoadIndex, double Value)
    {
      FRatio[LoadIndex] = Value;
    }

    public int ID(int LoadIndex)
    {
      return mID[LoadIndex];
    }

    public string Description(int LoadIndex)
    {
      return FDescription[LoadIndex];
    }

    public DesignLoadType LoadType(int LoadIndex)
    {
      return FLoadType[LoadIndex];
    }

    /// <summary>
    /// Maximum checking ratio of the bolt group connection over all loads
    /// </summary>
    public global::System.Double MaxRatio
    {
      get
      {
        // With no load cases the maximum is 0 rather than an error.
        if (FRatio.Length == 0)
          return 0f;
        global::System.Double Result = FRatio[0];
        for (int I = 1; I < FRatio.Length; ++I)
          Result = global::System.Math.Max(Result, FRatio[I]);
        return Result;
      }
    }
  }

  public class TLocationLoadsFiller : TLocationLoads
  {
    private readonly int FLoadCount;
    private readonly TLocation[] FLocations;

    public TLocationLoadsFiller(int LocationCount, int LoadCount, bool SwitchMomentArmSign)
      : base(LoadCount, SwitchMomentArmSign)
    {
      FLoadCount = LoadCount;
      FLocations = new TLocation[LocationCount];
    }

    protected override int GetLocationCount()
    {
      return FLocations.Length;
    }

    protected override global::System.Double GetLocationCoordinate(int LocationIndex, LocationAxis Index)
    {
      switch (Index)
      {
        case LocationAxis.AXIS_X:
          return FLocations[LocationIndex].X;
        case LocationAxis.AXIS_Y:
          return FLocations[LocationIndex].Y;
      }
      return 0;
    }

    protected override global::System.Double GetLocationLoadValue(int LocationIndex, int LoadIndex, LoadValueType Index)
    {
      return FLocations[LocationIndex].Value(Index, LoadIndex);
    }

    /// <summary>
    /// Replaces any existing location with a new one, so loads already assigned to that index are
    /// lost and must be assigned again.
    /// </summary>
    protected void AssignLocation(int LocationIndex, global::System.Double X, global::System.Double Y)
    {
      if (FLocations[LocationIndex] != null)
        FLocations[LocationIndex] = null;
      FLocations[LocationIndex] = new TLocation(X, Y, FLoadCount);
    }

    protected void AssignLoad(int LocationIndex,
        int LoadIndex,
        global::System.Double V2,
        global::System.Double V3,
        global::System.Double M22,
        global::System.Double M33,
        global::System.Double Axial)
    {
      // Loads for a location not yet created are ignored, so AssignLocation has to run before
      // AssignLoad.
      if (FLocations[LocationIndex] == null)
        return;
      FLocations[LocationIndex].AssignLoad(LoadIndex, new RLoad(V2, V3, M22, M33, Axial));
    }
  }

  /// <summary>
  /// Filler with exactly one location at index 0, so values at the origin equal that location's
  /// loads plus axial times its arm.
  /// </summary>
  public class TLocationLoadsColumnFiller : TLocationLoadsFiller
  {
    public TLocationLoadsColumnFiller(int LoadCount, bool SwitchMomentArmSign)
      : base(1, LoadCount, SwitchMomentArmSign)
    {
    }

    public void AssignLoad(int LoadIndex,
        global::System.Double V2,
        global::System.Double V3,
        global::System.Double M22,
        global::System.Double M33,
        global::System.Double Axial
        )
    {
      AssignLoad(0, LoadIndex, V2, V3, M22, M33, Axial);
    }

    /// <summary>
    /// Call this before AssignLoad; loads given before it are dropped.
    /// </summary>
    public void AssignLocation(global::System.Double X, global::System.Double Y)
    {
      AssignLocation(0, X, Y);
    }
  }

}
