using System;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Unit conversion methods
    /// </summary>
    public static class UniversalUnitMethods
    {

    #region Overrides

    /// <summary>
    /// Return the matching UniversalUnit of an AngleUnit
    /// </summary>
    /// <param name="unit">AngleUnit</param>
    /// <returns>The UnitsApi1.UniversalUnit for unit</returns>
    public static UniversalUnit ToUniversalUnit(this UnitsApi1.AngleUnit unit)
      {
        // The default case covers integer values cast to AngleUnit that are not named members.
        switch (unit)
        {
          case UnitsApi1.AngleUnit.Degree:
            return UniversalUnit.Degree;

          case UnitsApi1.AngleUnit.Radian:
            return UniversalUnit.Radian;

          default:
            throw new ArgumentException(string.Format("'{0}' is an unknown angle unit", unit));
        }
      }

      /// <summary>
      /// Return the matching UniversalUnit of an ForceUnit
      /// </summary>
      /// <param name="unit">ForceUnit</param>
      /// <returns>The UnitsApi1.UniversalUnit for unit</returns>
      public static UniversalUnit ToUniversalUnit(this UnitsApi1.ForceUnit unit)
      {
        // Every named ForceUnit has a UniversalUnit force (Pound is PoundForce, Kilogram is
        // KilogramForce ...), and ToForceUnit maps it back one to one.
        switch (unit)
        {
          case UnitsApi1.ForceUnit.Newton:
            return UniversalUnit.Newton;

          case UnitsApi1.ForceUnit.KiloNewton:
            return UniversalUnit.KiloNewton;

          case UnitsApi1.ForceUnit.Pound:
            return UniversalUnit.PoundForce;

          case UnitsApi1.ForceUnit.Kip:
            return UniversalUnit.Kip;

          case UnitsApi1.ForceUnit.Kilogram:
            return UniversalUnit.KilogramForce;

          case UnitsApi1.ForceUnit.Ton:
            return UniversalUnit.TonForce;

          case UnitsApi1.ForceUnit.Tonne:
            return UniversalUnit.TonneForce;

          default:
            throw new ArgumentException(string.Format("'{0}' is an unknown force unit", unit));
        }
    }

      /// <summary>
      /// Return the matching UniversalUnit of an LengthUnit
      /// </summary>
      /// <param name="unit">LengthUnit</param>
      /// <returns>The UnitsApi1.UniversalUnit for unit</returns>
      public static UniversalUnit ToUniversalUnit(this UnitsApi1.LengthUnit unit)
      {
        // This mapping and ToLengthUnit must list the same members, or a round trip throws in one
        // direction.
        switch (unit)
        {
          case UnitsApi1.LengthUnit.Millimeter:
            return UniversalUnit.Millimeter;

          case UnitsApi1.LengthUnit.Centimeter:
            return UniversalUnit.Centimeter;

          case UnitsApi1.LengthUnit.Meter:
            return UniversalUnit.Meter;

          case UnitsApi1.LengthUnit.Inch:
            return UniversalUnit.Inch;

          case UnitsApi1.LengthUnit.Foot:
            return UniversalUnit.Foot;

          case UnitsApi1.LengthUnit.Yard:
            return UniversalUnit.Yard;

          default:
            throw new ArgumentException(string.Format("'{0}' is an unknown length unit", unit));
        }
    }

      /// <summary>
      /// Return the matching UniversalUnit of an MassUnit
      /// </summary>
      /// <param name="unit">MassUnit</param>
      /// <returns>The UnitsApi1.UniversalUnit for unit</returns>
      public static UniversalUnit ToUniversalUnit(this UnitsApi1.MassUnit unit)
      {
        // Mass units are distinct from force units, so Pound and PoundForce are separate kinds.
        switch (unit)
        {
          case UnitsApi1.MassUnit.Kilogram:
            return UniversalUnit.Kilogram;

          case UnitsApi1.MassUnit.Pound:
            return UniversalUnit.Pound;

          case UnitsApi1.MassUnit.Ton:
            return UniversalUnit.Ton;

          case UnitsApi1.MassUnit.Tonne:
            return UniversalUnit.Tonne;

          default:
            throw new ArgumentException(string.Format("'{0}' is an unknown mass unit", unit));
        }
    }

      /// <summary>
      /// Return the matching UniversalUnit of an TemperatureChangeUnit
      /// </summary>
      /// <param name="unit">TemperatureChangeUnit</param>
      /// <returns>The UnitsApi1.UniversalUnit for unit</returns>
      public static UniversalUnit ToUniversalUnit(this UnitsApi1.TemperatureChangeUnit unit)
      {
        // Temperature changes convert by a factor alone. They are kept apart from absolute
        // temperatures, which FactorTo treats as factor 1.
        switch (unit)
        {
          case UnitsApi1.TemperatureChangeUnit.Celsius:
            return UniversalUnit.CelsiusChange;

          case UnitsApi1.TemperatureChangeUnit.Fahrenheit:
            return UniversalUnit.FahrenheitChange;

          case UnitsApi1.TemperatureChangeUnit.Kelvin:
            return UniversalUnit.KelvinChange;

          case UnitsApi1.TemperatureChangeUnit.Rankine:
            return UniversalUnit.RankineChange;

          default:
            throw new ArgumentException(string.Format("'{0}' is an unknown temperature change unit", unit));
        }
    }

      /// <summary>
      /// Return the matching UniversalUnit for a TemperatureAbsoluteUnit
      /// </summary>
      /// <param name="unit">TemperatureAbsoluteUnit</param>
      /// <returns>The UnitsApi1.UniversalUnit</returns>
      public static UniversalUnit ToUniversalUnit(this UnitsApi1.TemperatureAbsoluteUnit unit)
      {
        // The absolute scales map to units of type TemperatureAbsolute, which
        // FactorToGlobalUnitSystem skips.
        switch (unit)
        {
          case UnitsApi1.TemperatureAbsoluteUnit.Celsius:
            return UniversalUnit.Celsius;

          case UnitsApi1.TemperatureAbsoluteUnit.Fahrenheit:
            return UniversalUnit.Fahrenheit;

          case UnitsApi1.TemperatureAbsoluteUnit.Kelvin:
            return UniversalUnit.Kelvin;

          case UnitsApi1.TemperatureAbsoluteUnit.Rankine:
            return UniversalUnit.Rankine;

          default:
            throw new ArgumentException(string.Format("'{0}' is an unknown temperature absolute unit", unit));
        }
    }

      /// <summary>
      /// Return the matching UniversalUnit for a TimeUnit
      /// </summary>
      /// <param name="unit">TimeUnit</param>
      /// <returns>The UnitsApi1.UniversalUnit</returns>
      public static UniversalUnit ToUniversalUnit(this UnitsApi1.TimeUnit unit)
      {
        // This must stay in step with ToTimeUnit and the Time cases in TypeOf.
        switch (unit)
        {
          case UnitsApi1.TimeUnit.Second:
            return UniversalUnit.Second;

          case UnitsApi1.TimeUnit.Minute:
            return UniversalUnit.Minute;

          case UnitsApi1.TimeUnit.Hour:
            return UniversalUnit.Hour;

          case UnitsApi1.TimeUnit.Day:
            return UniversalUnit.Day;

          default:
            throw new ArgumentException(string.Format("'{0}' is an unknown time unit", unit));
        }
    }
    #endregion

      /// <summary>Gets the UnitsApi1.AngleUnit from the UnitsApi1.UniversalUnit.</summary>
      /// <param name="unit">The unit from which to extract the UnitsApi1.AngleUnit.</param>
      /// <returns>The UnitsApi1.AngleUnit encapsulated by this UnitsApi1.UniversalUnit instance.</returns>
      /// <exception cref="ArgumentException"></exception>
    public static UnitsApi1.AngleUnit ToAngleUnit(this UniversalUnit unit)
    {
        // A unit of any other kind throws ArgumentException here instead of being coerced. Callers
        // such as FactorTo check the kind first.
        switch (unit)
        {
          case UniversalUnit.Degree:
              return UnitsApi1.AngleUnit.Degree;

          case UniversalUnit.Radian:
              return UnitsApi1.AngleUnit.Radian;

          default:
              throw new ArgumentException(string.Format("'{0}' isn't an angle unit", unit));
      }
    }

      /// <summary>Gets the UnitsApi1.ForceUnit from the UnitsApi1.UniversalUnit.</summary>
      /// <param name="unit">The unit from which to extract the UnitsApi1.ForceUnit.</param>
      /// <returns>The UnitsApi1.ForceUnit encapsulated by this UnitsApi1.UniversalUnit instance.</returns>
      /// <exception cref="ArgumentException"></exception>
    public static UnitsApi1.ForceUnit ToForceUnit(this UniversalUnit unit)
    {
        // Only force members map, and any other unit, including Unset, throws.
        switch (unit)
        {
          case UniversalUnit.Newton:
              return UnitsApi1.ForceUnit.Newton;

          case UniversalUnit.KiloNewton:
              return UnitsApi1.ForceUnit.KiloNewton;

          case UniversalUnit.PoundForce:
              return UnitsApi1.ForceUnit.Pound;

          case UniversalUnit.Kip:
              return UnitsApi1.ForceUnit.Kip;

          case UniversalUnit.KilogramForce:
              return UnitsApi1.ForceUnit.Kilogram;

          case UniversalUnit.TonForce:
              return UnitsApi1.ForceUnit.Ton;

          case UniversalUnit.TonneForce:
              return UnitsApi1.ForceUnit.Tonne;

          default:
              throw new ArgumentException(string.Format("'{0}' isn't a force unit", unit));
      }
    }

      /// <summary>Gets the UnitsApi1.LengthUnit from the UnitsApi1.UniversalUnit.</summary>
      /// <param name="unit">The unit from which to extract the UnitsApi1.LengthUnit.</param>
      /// <returns>The UnitsApi1.LengthUnit encapsulated by this UnitsApi1.UniversalUnit instance.</returns>
      /// <exception cref="ArgumentException"></exception>
    public static UnitsApi1.LengthUnit ToLengthUnit(this UniversalUnit unit)
    {
        // Only the six length members convert, and anything else throws.
        switch (unit)
        {
          case UniversalUnit.Millimeter:
              return UnitsApi1.LengthUnit.Millimeter;

          case UniversalUnit.Centimeter:
              return UnitsApi1.LengthUnit.Centimeter;

          case UniversalUnit.Meter:
              return UnitsApi1.LengthUnit.Meter;

          case UniversalUnit.Inch:
              return UnitsApi1.LengthUnit.Inch;

          case UniversalUnit.Foot:
              return UnitsApi1.LengthUnit.Foot;

          case UniversalUnit.Yard:
              return UnitsApi1.LengthUnit.Yard;

          default:
              throw new ArgumentException(string.Format("'{0}' isn't a legth unit", unit));
      }
    }

      /// <summary>Gets the UnitsApi1.MassUnit from the UnitsApi1.UniversalUnit.</summary>
      /// <param name="unit">The unit from which to extract the UnitsApi1.MassUnit.</param>
      /// <returns>The UnitsApi1.MassUnit encapsulated by this UnitsApi1.UniversalUnit instance.</returns>
      /// <exception cref="ArgumentException"></exception>
    public static UnitsApi1.MassUnit ToMassUnit(this UniversalUnit unit)
    {
        // Tonne and Ton are distinct members and map one to one.
        switch (unit)
        {
          case UniversalUnit.Kilogram:
              return UnitsApi1.MassUnit.Kilogram;

          case UniversalUnit.Pound:
              return UnitsApi1.MassUnit.Pound;

          case UniversalUnit.Ton:
              return UnitsApi1.MassUnit.Ton;

          case UniversalUnit.Tonne:
              return UnitsApi1.MassUnit.Tonne;

          default:
              throw new ArgumentException(string.Format("'{0}' isn't a mass unit", unit));
      }
    }

      /// <summary>Gets the UnitsApi1.TemperatureChangeUnit from the UnitsApi1.UniversalUnit.</summary>
      /// <param name="unit">The unit from which to extract the UnitsApi1.TemperatureChangeUnit.</param>
      /// <returns>The UnitsApi1.TemperatureChangeUnit encapsulated by this UnitsApi1.UniversalUnit instance.</returns>
      /// <exception cref="ArgumentException"></exception>
    public static UnitsApi1.TemperatureChangeUnit ToTemperatureChangeUnit(this UniversalUnit unit)
    {
        // Change units only. The matching absolute scale, such as Celsius, throws here.
        switch (unit)
        {
          case UniversalUnit.CelsiusChange:
              return UnitsApi1.TemperatureChangeUnit.Celsius;

          case UniversalUnit.FahrenheitChange:
              return UnitsApi1.TemperatureChangeUnit.Fahrenheit;

          case UniversalUnit.KelvinChange:
              return UnitsApi1.TemperatureChangeUnit.Kelvin;

          case UniversalUnit.RankineChange:
              return UnitsApi1.TemperatureChangeUnit.Rankine;

          default:
              throw new ArgumentException(string.Format("'{0}' isn't a temperature change unit", unit));
      }
    }

      /// <summary>Gets the UnitsApi1.TemperatureAbsoluteUnit from the UnitsApi1.UniversalUnit.</summary>
      /// <param name="unit">The unit from which to extract the UnitsApi1.TemperatureAbsoluteUnit.</param>
      /// <returns>The UnitsApi1.TemperatureAbsoluteUnit encapsulated by this UnitsApi1.UniversalUnit instance.</returns>
      /// <exception cref="ArgumentException"></exception>
    public static UnitsApi1.TemperatureAbsoluteUnit ToTemperatureAbsoluteUnit(this UniversalUnit unit)
    {
        // This is the inverse of ToUniversalUnit for TemperatureAbsoluteUnit.
        switch (unit)
        {
          case UniversalUnit.Celsius:
              return UnitsApi1.TemperatureAbsoluteUnit.Celsius;

          case UniversalUnit.Fahrenheit:
              return UnitsApi1.TemperatureAbsoluteUnit.Fahrenheit;

          case UniversalUnit.Kelvin:
              return UnitsApi1.TemperatureAbsoluteUnit.Kelvin;

          case UniversalUnit.Rankine:
              return UnitsApi1.TemperatureAbsoluteUnit.Rankine;

          default:
              throw new ArgumentException(string.Format("'{0}' isn't a temperature absolute unit", unit));
      }
    }

      /// <summary>Gets the UnitsApi1.TimeUnit from the UnitsApi1.UniversalUnit.</summary>
      /// <param name="unit">The unit from which to extract the UnitsApi1.TimeUnit.</param>
      /// <returns>The UnitsApi1.TimeUnit encapsulated by this UnitsApi1.UniversalUnit instance.</returns>
      /// <exception cref="ArgumentException"></exception>
      public static UnitsApi1.TimeUnit ToTimeUnit(this UniversalUnit unit)
    {
        // Only Second, Minute, Hour and Day convert, and anything else throws.
        switch (unit)
        {
          case UniversalUnit.Second:
              return UnitsApi1.TimeUnit.Second;

          case UniversalUnit.Minute:
              return UnitsApi1.TimeUnit.Minute;

          case UniversalUnit.Hour:
              return UnitsApi1.TimeUnit.Hour;

          case UniversalUnit.Day:
              return UnitsApi1.TimeUnit.Day;

          default:
              throw new ArgumentException(string.Format("'{0}' isn't a time unit", unit));
      }


    }

    /// <summary>
    /// Both units must be of the same kind, otherwise this throws before any conversion. Each kind
    /// then delegates to UnitConverter.ConversionFactor on its own enum.
    /// </summary>
    public static double FactorTo(UniversalUnit from, UniversalUnit to)
    {
      if (from.TypeOf() != to.TypeOf())
      {
        throw new ArgumentException(string.Format("Types '{0}' and '{1}' are not compatible", from.TypeOf(), to.TypeOf()));
      }

      switch (from.TypeOf())
      {
        case UniversalUnitType.Angle:
          return UnitConverter.ConversionFactor(from.ToAngleUnit(), to.ToAngleUnit());

        case UniversalUnitType.Force:
          return UnitConverter.ConversionFactor(from.ToForceUnit(), to.ToForceUnit());

        case UniversalUnitType.Length:
          return UnitConverter.ConversionFactor(from.ToLengthUnit(), to.ToLengthUnit());

        case UniversalUnitType.Mass:
          return UnitConverter.ConversionFactor(from.ToMassUnit(), to.ToMassUnit());

        case UniversalUnitType.TemperatureChanges:
          return UnitConverter.ConversionFactor(from.ToTemperatureChangeUnit(), to.ToTemperatureChangeUnit());

        case UniversalUnitType.Time:
          return UnitConverter.ConversionFactor(from.ToTimeUnit(), to.ToTimeUnit());

        // There is no pure scale factor between absolute temperature scales because they have
        // offsets, so they return 1, the same as unitless None.
        case UniversalUnitType.None:
        case UniversalUnitType.TemperatureAbsolute:
          return 1;

        // This is reached only if TypeOf gives a kind that has no case above.
        default:
          throw new ArgumentException(string.Format("The type '{0}' is unknown", from.TypeOf()));
      }
    }

    /// <summary>Returns the type of the UniversalUnit.</summary>
    /// <param name="unit">The unit whose type is returned</param>
    /// <returns>The type of UniversalUnit this instance encapsulates.</returns>
    public static UniversalUnitType TypeOf(this UniversalUnit unit)
    {
      // This is the single mapping from unit to kind, and FactorTo, EquivalentGlobalUnit and
      // QuantityUnits conversions rely on it. A new UniversalUnit needs a case here as well as in
      // the matching ToUniversalUnit and To…Unit methods, or those calls throw.
      switch (unit)
      {
        // Unset is the only unit whose type is None.
        case UniversalUnit.Unset:
          return UniversalUnitType.None;

        case UniversalUnit.Degree:
        case UniversalUnit.Radian:
          return UniversalUnitType.Angle;

        case UniversalUnit.Newton:
        case UniversalUnit.KiloNewton:
        case UniversalUnit.PoundForce:
        case UniversalUnit.Kip:
        case UniversalUnit.KilogramForce:
        case UniversalUnit.TonForce:
        case UniversalUnit.TonneForce:
          return UniversalUnitType.Force;

        case UniversalUnit.Millimeter:
        case UniversalUnit.Centimeter:
        case UniversalUnit.Meter:
        case UniversalUnit.Inch:
        case UniversalUnit.Foot:
        case UniversalUnit.Yard:
          return UniversalUnitType.Length;

        case UniversalUnit.Kilogram:
        case UniversalUnit.Pound:
        case UniversalUnit.Ton:
        case UniversalUnit.Tonne:
          return UniversalUnitType.Mass;

        case UniversalUnit.Celsius:
        case UniversalUnit.Fahrenheit:
        case UniversalUnit.Kelvin:
        case UniversalUnit.Rankine:
          return UniversalUnitType.TemperatureAbsolute;

        case UniversalUnit.CelsiusChange:
        case UniversalUnit.FahrenheitChange:
        case UniversalUnit.KelvinChange:
        case UniversalUnit.RankineChange:
          return UniversalUnitType.TemperatureChanges;

        case UniversalUnit.Second:
        case UniversalUnit.Minute:
        case UniversalUnit.Hour:
        case UniversalUnit.Day:
          return UniversalUnitType.Time;

        // A value outside the listed members, for example an integer cast to the enum, ends here.
        default:
          throw new ArgumentException(string.Format("The unit '{0}' is unknown, because of this isn't possible set its type", unit));
      }
    }


    /// <summary>
    /// Return the appropriate unit related to global unit system.
    /// </summary>
    /// <param name="unit">The unit whose equivalent is returned</param>
    /// <returns>Euivalent unit based on global unit system</returns>
    public static UniversalUnit EquivalentGlobalUnit(UniversalUnit unit)
    {
      // The kind comes from TypeOf, so Unset, whose type is None, reaches the default case and
      // throws.
      switch (unit.TypeOf())
      {
        case UniversalUnitType.Angle:
          return GlobalUnitSystem.Angle.Unit.ToUniversalUnit();

        case UniversalUnitType.Force:
          return GlobalUnitSystem.Force.Unit.ToUniversalUnit();

        case UniversalUnitType.Length:
          return GlobalUnitSystem.Length.Unit.ToUniversalUnit();

        case UniversalUnitType.Mass:
          return GlobalUnitSystem.Mass.Unit.ToUniversalUnit();

        // Only this method maps absolute temperature. FactorTo returns 1 for that kind instead.
        case UniversalUnitType.TemperatureAbsolute:
          return GlobalUnitSystem.TemperatureAbsolute.Unit.ToUniversalUnit();

        case UniversalUnitType.TemperatureChanges:
          return GlobalUnitSystem.TemperatureChange.Unit.ToUniversalUnit();

        case UniversalUnitType.Time:
          return GlobalUnitSystem.Time.Unit.ToUniversalUnit();

        default:
          throw new ArgumentException(string.Format("The unit '{0}' is unknown, because of this isn't possible set its equivalent in global units", unit));
      }
    }

  }
}
