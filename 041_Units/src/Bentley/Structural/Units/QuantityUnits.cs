using Bentley.Structural;
using Bentley.Structural.UnitsApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Units
{
  /// <summary>
  /// Holds a quantity's units as an ordered array of unit–exponent pairs, with negative exponents
  /// standing for denominators. Equality and the hash code both depend on the order of the pairs,
  /// so two arrays with the same pairs in a different order are different units. Sort and
  /// RearrangeAccordingTo exist to fix that order.
  /// </summary>
  internal class QuantityUnits
  {
    private readonly UnitExponentPair[] m_pairs;

    #region Helper methods - Private

    /// <summary>
    /// Returns True  -> When both numbers have A) the same positive signal OR  B) the same negative signal 
    /// Returns False -> When one number is positive and the other is negative.
    ///                  Is also False when one number is zero.
    /// </summary>
    /// <param name="first">Sign to be verified</param>
    /// <param name="second">Sign to be verified</param>
    /// <returns>True if both have the same sign (Don't consider zero sign);
    /// Otherwise returns false.</returns>
    private bool BothHaveTheSameSign(double first, double second)
    {
      // Math.Sign yields -1, 0 or 1, so two zero exponents count as the same sign. A zero paired
      // with any non-zero exponent does not.
      return Math.Sign(first) == Math.Sign(second);
    }

    private double GetFactorFor(UnitExponentPair first, UnitExponentPair second)
    {
      // Pairs of different types, or with one in the numerator and one in the denominator, add
      // nothing to the product. Returning 1 keeps the running multiplication unchanged.
      if (first.UnitType != second.UnitType || !BothHaveTheSameSign(first.Exponent, second.Exponent))
      {
        return 1;
      }
      // The factor is raised to the second pair's exponent. For example, if FactorTo(m, cm) is 100
      // and the exponent is 2, this returns 10000.
      return Math.Pow(UniversalUnitMethods.FactorTo(first.Unit, second.Unit), second.Exponent);
    }

    /// <summary>
    /// Returns the index of the first pair with the given type and exponent sign; -1 when there is none.
    /// </summary>
    private int IndexOf(UniversalUnitType type, bool positive)
    {
      // This is a linear scan that stops at the first match. When several pairs share a type and
      // sign, later ones are never returned.
      for (int i = 0; i < Count; i++)
      {
        if (positive == IsExponentPositive(i) && UnitType(i) == type)
        {
          return i;
        }
      }
      return -1;
    }

    #endregion

    /// <summary>
    /// Returns the factor necessary to convert the quantity from current units to the global unit system.
    /// </summary>
    internal double FactorToGlobalUnitSystem()
    {
      // Starts at 1 so that an empty pair array, or one holding only None and absolute-temperature
      // pairs, yields 1. Each other pair multiplies in its own factor to the global unit, raised
      // to its exponent. For example, kN·m^-2 with global N and m gives FactorTo(kN,N)^1 ×
      // FactorTo(m,m)^-2.
      double factor = 1;

      for (int i = 0; i < Count; i++)
      {
        switch (UnitType(i))
        {
          case UniversalUnitType.None:
            break;

          case UniversalUnitType.Angle:
            factor *= Math.Pow(UnitConverter.ConversionFactor(Unit(i).ToAngleUnit(), GlobalUnitSystem.Angle.Unit), Exponent(i));
            break;

          case UniversalUnitType.Force:
            factor *= Math.Pow(UnitConverter.ConversionFactor(Unit(i).ToForceUnit(), GlobalUnitSystem.Force.Unit), Exponent(i));
            break;

          case UniversalUnitType.Length:
            factor *= Math.Pow(UnitConverter.ConversionFactor(Unit(i).ToLengthUnit(), GlobalUnitSystem.Length.Unit), Exponent(i));
            break;

          case UniversalUnitType.Mass:
            factor *= Math.Pow(UnitConverter.ConversionFactor(Unit(i).ToMassUnit(), GlobalUnitSystem.Mass.Unit), Exponent(i));
            break;

          case UniversalUnitType.TemperatureAbsolute:
            // Absolute temperatures don't change the factor
            break;

          case UniversalUnitType.TemperatureChanges:
            factor *= Math.Pow(UnitConverter.ConversionFactor(Unit(i).ToTemperatureChangeUnit(), GlobalUnitSystem.TemperatureChange.Unit), Exponent(i));
            break;

          case UniversalUnitType.Time:
            factor *= Math.Pow(UnitConverter.ConversionFactor(Unit(i).ToTimeUnit(), GlobalUnitSystem.Time.Unit), Exponent(i));
            break;

          // Any type without a case above stops the conversion here rather than being silently
          // ignored.
          default:
            throw new InvalidOperationException(string.Format("Unit's type '{0}' is unknown", UnitType(i)));
        }
      }

      return factor;
    }

    /// <summary>
    /// The array is stored as given, so a caller that keeps a reference and changes it afterwards
    /// changes this instance too.
    /// </summary>
    internal QuantityUnits(UnitExponentPair[] UnitExponentPair)
    {
      m_pairs = UnitExponentPair;
    }

    /// <summary>
    /// Returns the total count of [Unit, exponent] pair that represents a quantity unit
    /// </summary>
    public int Count { get => m_pairs.Length; }

    /// <summary>
    /// The comparison is position by position on unit and exponent. It agrees with GetHashCode,
    /// which is also order-sensitive.
    /// </summary>
    public override bool Equals(Object obj)
    {
      if (!(obj is QuantityUnits))
      {
        return false;
      }
      QuantityUnits other = (QuantityUnits)obj;

      if (Count != other.Count)
      {
        return false;
      }

      for (int i = 0; i < Count; i++)
      {
        if (m_pairs[i].Unit != other.m_pairs[i].Unit)
        {
          return false;
        }
        if (m_pairs[i].Exponent != other.m_pairs[i].Exponent)
        {
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Returns the [unit, exponent] pair, located at given index
    /// </summary>
    public UnitExponentPair UnitWithExponent(int index)
    {
      return m_pairs[index];
    }

    /// <summary>
    /// Returns the unit, located at given index
    /// </summary>
    public UniversalUnit Unit(int index)
    {
      return m_pairs[index].Unit;
    }

    /// <summary>
    /// Returns the exponent, located at given index
    /// </summary>
    public double Exponent(int index)
    { 
     return m_pairs[index].Exponent;
    }

    public UniversalUnitType UnitType(int index)
    {
      return m_pairs[index].UnitType;
    }

    public bool IsExponentPositive(int index)
    {
      return m_pairs[index].IsExponentPositive;
    }

    public IEnumerable<UniversalUnitType> UnitsTypes()
    { 
      foreach (var pair in m_pairs)
      {
        yield return pair.UnitType;
      }
    }

    /// <summary>
    /// Compares types and exponents from the quantitiy units properties 
    /// and returns an new quantity unit based on target order.
    /// </summary>
    /// <param name="source">Unit to be compared</param>
    /// <param name="target">Unit to compare with</param>
    /// <returns>New quantity unit based on target order.</returns>
    public static QuantityUnits RearrangeAccordingTo(QuantityUnits source, QuantityUnits target)
    {
      // Compatibility only requires equal net exponents per type, so source and target may hold
      // their pairs in different orders and splits.
      if (!IsCompatibleWith(source, target))
      {
        throw new InvalidQuantityOperationException(QuantityParse.UserUnitString(source), QuantityParse.UserUnitString(target));        
      }

      if (source == null || target == null)
      {
        throw new ArgumentException("Is not possible re-arrange 'units' in quantities without units");
      }
      UnitExponentPair[] units = new UnitExponentPair[target.Count];
      for (int i = 0; i < target.Count; i++)
      {
        // Each target slot takes its unit from the first source pair of the same type and sign,
        // and keeps the target's exponent. The result has source units in the target's layout.
        int soughtIndex = source.IndexOf(target.m_pairs[i].UnitType, target.m_pairs[i].IsExponentPositive);
        if (soughtIndex == -1)
        {
          soughtIndex = source.IndexOf(target.m_pairs[i].UnitType, !target.m_pairs[i].IsExponentPositive);
        }
        UniversalUnit soughtUnit = soughtIndex == -1 ? target.m_pairs[i].Unit : source.m_pairs[soughtIndex].Unit;
        units[i] = new UnitExponentPair(soughtUnit, target.m_pairs[i].Exponent);
      }
      // Results are obtained through QuantityUnitsCache instead of the constructor.
      return QuantityUnitsCache.Fetch(units);
    }

    /// <summary>
    /// Raise the quantity units to a power of new quantity unit
    /// </summary>
    /// <param name="power">Exponent to calculate new quantity unit</param>
    /// <returns>New Quantity Unit</returns>
    public QuantityUnits Pow(double power)
    {
      UnitExponentPair[] units = new UnitExponentPair[Count];
      for (int i = 0; i < Count; i++)
      {
        // Every exponent is scaled and every unit is kept. For example, m^2·s^-1 raised to 0.5
        // gives m^1·s^-0.5.
        units[i] = new UnitExponentPair(m_pairs[i].Unit, m_pairs[i].RaisedExponentTo(power));
      }
      return QuantityUnitsCache.Fetch(units);
    }

    /// <summary>
    /// Calculates the square root of the QuantityUnits object present itself
    /// </summary>
    /// <returns>Square root of QuantityUnits</returns>
    public QuantityUnits Sqrt()
    {
      UnitExponentPair[] units = new UnitExponentPair[Count];

      for (int i = 0; i < Count; i++)
      {
        // Every unit is kept and only the exponent changes, so the pair count stays the same.
        units[i] = new UnitExponentPair(m_pairs[i].Unit, m_pairs[i].SqrtOfExponent());
      }

      return QuantityUnitsCache.Fetch(units);
    }


    /// <summary>
    /// Returns a new Quantity Units object organized, with numerators first, then denominators
    /// </summary>
    public QuantityUnits Sort()
    {
      UnitExponentPair[] units = new UnitExponentPair[Count];

      // First collects [Unit,Exponente] pairs with positive numerator
      int index = 0;
      // There are two passes, so each group keeps its original relative order. For example,
      // m·s^-1·N becomes m·N·s^-1. Exponents that are not positive, including any zero, end up in
      // the second group.
      for (int i = 0; i < Count; i++)
      {
        if (m_pairs[i].IsExponentPositive)
        {
          units[index] = m_pairs[i];
          index += 1;
        }
      }
      // After collects pairs with negative numerator
      for (int i = 0; i < Count; i++)
      {
        if (!m_pairs[i].IsExponentPositive)
        {
          units[index] = m_pairs[i];
          index += 1;
        }
      }

      return QuantityUnitsCache.Fetch(units);
    }

    /// <summary>
    /// Method to simply transform the units using UnitConverter caller 
    /// </summary>
    /// <param name="convert">ConvertToDelegate</param>
    /// <returns>QuantityUnits</returns>
    public QuantityUnits ConvertTo(ConvertToDelegate convert)
    {

      // Each pair is converted with the given delegate. This path builds the result with the
      // constructor directly, unlike Pow, Sqrt and Sort.
      var pairs = new UnitExponentPair[this.m_pairs.Length];

      for (int i = 0; i < this.m_pairs.Length; i++)
      {
        pairs[i] = this.m_pairs[i].ConvertTo(convert);
      }

      return new QuantityUnits(pairs);
    }

    /// <summary>
    /// Method to transform the units using UnitConverter caller with unit system spec 
    /// </summary>
    /// <param name="unitSystemSpec">Unit system to convert to</param>
    /// <returns>New QuantityUnits in the given unit system</returns>
    public QuantityUnits ConvertTo(UnitSystemSpec unitSystemSpec)
    {
      // Each pair converts itself to the given unit system, and the order of the pairs is
      // preserved.
      var pairs = new UnitExponentPair[this.m_pairs.Length];

      for (int i = 0; i < this.m_pairs.Length; i++)
      {
        pairs[i] = this.m_pairs[i].ConvertTo(unitSystemSpec);
      }

      return new QuantityUnits(pairs);
    }

    /// <summary>
    /// Returns the factor necessary to convert the quantity from source to target units.
    /// 
    /// Assume source = (m^2*s) target = (cm^2*h), the factor will be: (m.FactorTo(cm))^2 * s.FactorTo(h)
    /// </summary>
    /// <param name="source">Quantity to be converted.</param>
    /// <param name="target">Desired system/units to convert.</param>
    /// <returns>The factor necessary to transform quantity from source to target.</returns>
    /// <exception cref="InvalidQuantityOperationException">
    /// If the quantities are not compatible type-by-type and exponent-by-exponent.
    /// </exception>
    internal static double FactorForConvertions(QuantityUnits source, QuantityUnits target)
    {
      // Exception when source and target are not compatible
      if (!IsCompatibleByTypeAndExponents(source, target))
      {
        // This strict check demands the same count, types and exponents at every index. That is
        // what allows the loop below to pair source and target by index alone.
        throw new InvalidQuantityOperationException(QuantityParse.UserUnitString(source), QuantityParse.UserUnitString(target));
      }
      
      // Special situation when both not exist, then, the factor is 1
      if (source == null && target == null)
      {
        // When exactly one side is null, the compatibility check above has already thrown, so only
        // the both-null case returns here.
        return 1;
      }

      // Factor that will be returned
      double factor = 1;

      // As they are compatible, I can use any units length.
      for (int i = 0; i < source.Count; i++)
      {
        // Updates the factor
        factor *= source.GetFactorFor(source.UnitWithExponent(i), target.UnitWithExponent(i));
      }

      // Pairs whose signs differ contribute 1 through GetFactorFor. Only same-index pairs of the
      // same type and sign scale the result.
      return factor;
    }

    /// <summary>
    /// Returns the factor based on source and target, without consider reordering.
    /// </summary>
    /// <param name="source">Quantity to be converted</param>
    /// <param name="target">Desired units to convert</param>
    /// <returns>The factor necessary to transform quantity from source to target</returns>
    internal static double FactorForTransformedTo(QuantityUnits source, QuantityUnits target)
    {
      if (!IsCompatibleWith(source, target))
      {
        throw new InvalidQuantityOperationException(QuantityParse.UserUnitString(source), QuantityParse.UserUnitString(target));
      }

      if (source == null && target == null)
      {
        return 1;
      }
      
      double factor = 1;


      // Accumulates the factors between target pairs of the same type and sign
      for (int i = 0; i < target.Count; i++)
      {
        // Every unordered pair of target entries is visited once. Only pairs of the same type and
        // sign contribute, so split units of one kind inside target are merged into the product.
        for (int j = i + 1; j < target.Count; j++)
        {
          factor *= source.GetFactorFor(target.UnitWithExponent(i), target.UnitWithExponent(j));
        }
      }

      for (int i = 0; i < source.Count; i++)
      {
        // Get the index from equivalent as per its type
        int targetIndex = target.IndexOf(source.UnitType(i), source.IsExponentPositive(i));

        // Not found equivalent?!
        if (targetIndex == -1)
        {
          // This is raised when source has a type with a given exponent sign that target has none
          // of.
          throw new InvalidOperationException(string.Format("Target QuantityUnit doesn't have units of type: '{0}'", source.UnitType(i)));
        }

        // Updates the factor
        factor *= Math.Pow(UniversalUnitMethods.FactorTo(source.Unit(i), target.m_pairs[targetIndex].Unit), source.Exponent(i));
      }
      return factor;
    }


    /// <summary>
    /// Returns the factor based on quantity when numerators and denominators are of the same types.
    /// </summary>
    /// <param name="quantity">Quantity whose units are merged</param>
    /// <returns>The factor for merging the units of the same type</returns>
    internal static double FactorForMergeUnits(QuantityUnits quantity)
    {
      // A null quantity needs no merging, so it returns a neutral factor of 1.
      if (quantity == null)
      {
        return 1;
      }

      double factor = 1;
      // Pairs are only compared with later ones from the first occurrence of each type. Later
      // pairs of an already handled type are skipped, so no pair combination is multiplied in
      // twice.
      HashSet<UniversalUnitType> alreadyComputed = new HashSet<UniversalUnitType>();
      // Accumulates the factors between pairs of the same type and sign, once per type
      for (int i = 0; i < quantity.m_pairs.Length; i++)
      {
        
        UniversalUnitType type = quantity.m_pairs[i].UnitType;
        if (alreadyComputed.Contains(type))
        {
          continue;
        }

        for (int j = i + 1; j < quantity.m_pairs.Length; j++)
        {
          factor *= quantity.GetFactorFor(quantity.m_pairs[i], quantity.m_pairs[j]);
        }

        alreadyComputed.Add(type);
      }

      return factor;
    }

    /// <summary>
    /// Returns true if current and other are compatible.
    /// For each unit type, the summed exponents of current equal the summed exponents of other.
    /// </summary>
    /// <param name="current">Current QuantityUnits</param>
    /// <param name="other">QuantityUnits to compare</param>
    /// <returns>True if compatible; Otherwise, false</returns>
    public static bool IsCompatibleWith(QuantityUnits current, QuantityUnits other)
    {

      if (ReferenceEquals(current, other))
      {
        return true;
      } 
      
      if (current == null || other == null)
      {
        return false;
      }

      if (current == null && other == null)
      {
        return true;
      }

      // This builds the net exponent per type, adding current and subtracting other. The two are
      // compatible only when every net value is exactly 0. For example, m·m against m^2 gives
      // 1+1-2 = 0, so they are compatible. N·m^-1 against N leaves length at -1, so they are not.
      var dictionary = new Dictionary<UniversalUnitType, double>();
      double dictionaryValue;

      // Counter to verify whether UnitType has square/cube or more units
      // if so, the dictionary.Keys will differ from bellow count
      int sameUnitsDifferentValues = 0;

      for (int i = 0; i < current.m_pairs.Length; i++)
      {
        dictionary.TryGetValue(current.m_pairs[i].UnitType, out dictionaryValue);

        dictionary[current.m_pairs[i].UnitType] = dictionaryValue + current.m_pairs[i].Exponent;
      }

      for (int i = 0; i < other.Count; i++)
      {
        dictionary.TryGetValue(other.UnitType(i), out dictionaryValue);

        dictionary[other.UnitType(i)] = dictionaryValue - other.Exponent(i);
      }

      // Route over keys to verify if any key has resulted in 0 exponent.
      foreach (var currentKey in dictionary.Keys)
      {
        // The comparison uses exact double equality against 0.
        if (dictionary[currentKey] == 0)
        {
          sameUnitsDifferentValues++;
        }
      }

      // If count is different, probably not all of them has the same units-derived units
      // (eg: Length and Length^2 and Length^3)
      if (dictionary.Count != sameUnitsDifferentValues)
      {
        // Any type left with a non-zero net exponent makes the two incompatible.
        return false;
      }

      return true;
    }

    /// <summary>
    /// Returns true when both are compatibles, Type-By-Type and type-by-ExponentIndexSens  
    /// </summary>
    /// <param name="a">First QuantityUnits</param>
    /// <param name="b">Second QuantityUnits</param>
    /// <returns>True if both have the same types and exponents at each index; Otherwise, false</returns>
    public static bool IsCompatibleByTypeAndExponents(QuantityUnits a, QuantityUnits b)
    {

      // The same instance, or two nulls, counts as compatible. One null on its own does not.
      if (ReferenceEquals(a, b))
      {
        return true;
      }

      if (a == null || b == null)
      {
        return false;
      }

      if (a.Count != b.Count)
      {
        return false;
      }

      for (int i = 0; i < a.Count; i++)
      {
        if (a.UnitType(i) != b.UnitType(i))
        {
          return false;
        }

        // Exponents are compared exactly and by index, so m·s and s·m are not compatible here even
        // though IsCompatibleWith accepts them.
        if (a.Exponent(i) != b.Exponent(i))
        {
          return false;
        }
      }

      return true;
    }


    #region Overrides

    public override int GetHashCode()
    {
      int hash = 0;

      for (int i = 0; i < this.m_pairs.Length; i++)
      {
        // This is a polynomial hash with multiplier 31, so order matters, matching Equals.
        // Overflow wraps in the default unchecked context.
        hash = (hash * 31) + this.m_pairs[i].GetHashCode();
      }

      return hash;
    }

    public override string ToString()
    {
      // Uses the same user-facing unit string that the incompatibility exceptions report.
      return QuantityParse.UserUnitString(this);
    }
    #endregion
  }
}
