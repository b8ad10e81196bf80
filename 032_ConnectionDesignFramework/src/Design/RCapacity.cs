/*
 * Holds the outcome of one capacity check: the capacity value, the applied solicitation, the
 * critical load, integer name and location codes, and an optional design log. Instances are
 * immutable. Equality uses the identifying codes plus tolerance-compared values, and the ordering
 * operators compare the solicitation-to-capacity ratio.
 */
using System;
using MathExtensions;

namespace ConnectionDesignFramework.Design
{
  /***************************************************************************************
   * Capacidade de Solicitação
   ***************************************************************************************/
  public class RCapacity
  {
    private readonly double mValue;
    private readonly double mSolicitation;
    private readonly int mCriticLoadID;
    private readonly string mCriticLoadDescription;
    readonly RDesignLog mDesignLog;
    private readonly int mName;
    private readonly int mLocation;

    public RCapacity(double Capacity, double Solicitation, int CriticLoadID, string CriticLoadDescription, int Name, int Location, RDesignLog DesignLog)
    {
      mValue = Capacity;
      mSolicitation = Solicitation;
      mCriticLoadID = CriticLoadID;
      mCriticLoadDescription = CriticLoadDescription;
      mDesignLog = DesignLog;
      mName = Name;
      mLocation = Location;
    }

    public RCapacity(double Capacity, double Solicitation, int CriticLoadID, string CriticLoadDescription, int Name, int Location)
      : this(Capacity, Solicitation, CriticLoadID, CriticLoadDescription, Name, Location, null)
    { }

    /// <summary>
    /// Reports whether the capacity exceeds MathEx.ZERO, which Ratio divides by.
    /// </summary>
    public bool IsPossibleToCalculate()
    {
      return mValue > MathEx.ZERO;
    }

    public double Value
    {
      get
      {
        return mValue;
      }
    }

    public double Solicitation
    {
      get
      {
        return mSolicitation;
      }
    }

    /// <summary>
    /// Solicitation divided by capacity; for example, 50 over 200 gives 0.25.
    /// </summary>
    public double Ratio
    {
      get
      {
        return mSolicitation / mValue;
      }
    }

    public int CriticLoadID
    {
      get
      {
        return mCriticLoadID;
      }
    }

    public string CriticLoadDescription
    {
      get
      {
        return mCriticLoadDescription;
      }
    }

    public IDesignLog DesignLog
    {
      get
      {
        return mDesignLog;
      }
    }

    public int Name
    {
      get
      {
        return mName;
      }
    }

    public int Location
    {
      get
      {
        return mLocation;
      }
    }

    /// <summary>
    /// The integer codes must match exactly, while the two doubles are compared with IsEqual
    /// instead of ==. The design log and description are ignored.
    /// </summary>
    public bool Equals(RCapacity Other)
    {
      return ((mCriticLoadID == Other.mCriticLoadID) && (mName == Other.mName) && (mLocation == Other.mLocation) &&
              (mSolicitation.IsEqual(Other.mSolicitation)) && (mValue.IsEqual(Other.mValue)));
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      if (!(obj is RCapacity))
        return false;

      RCapacity other = (RCapacity)obj;

      return this.Equals(other);
    }

    /// <summary>
    /// The tolerance-compared doubles are left out, so instances that Equals treats as equal always
    /// hash the same. For critical load 2, name 3 and location 4: (2*31+3)*31+4 = 2019.
    /// </summary>
    public override int GetHashCode()
    {
      // http://stackoverflow.com/questions/263400/what-is-the-best-algorithm-for-an-overridden-system-object-gethashcode

      int result = mCriticLoadID.GetHashCode();
      result = (result * 31) + mName.GetHashCode();
      result = (result * 31) + mLocation.GetHashCode();

      return result;
    }

    public static bool operator >(RCapacity C1, RCapacity C2)
    {
      return DesignCalculator.IsRatioGreaterThan(C1.Ratio, C2.Ratio);
    }

    public static bool operator <(RCapacity C1, RCapacity C2)
    {
      return DesignCalculator.IsRatioLessThan(C1.Ratio, C2.Ratio);
    }

    /// <summary>
    /// The &gt;= and &lt;= operators accept ratios that IsEqual considers equal, and otherwise fall
    /// back to a plain double comparison of the ratios.
    /// </summary>
    public static bool operator >=(RCapacity C1, RCapacity C2)
    {
      return C1.Ratio.IsEqual(C2.Ratio) || (C1.Ratio > C2.Ratio);
    }

    public static bool operator <=(RCapacity C1, RCapacity C2)
    {
      return C1.Ratio.IsEqual(C2.Ratio) || (C1.Ratio < C2.Ratio);
    }
  }
}
