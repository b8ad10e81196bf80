/*
 * Converts between the EUnits choices and the platform's UnitSystemSpec. NewFrom fills a spec in
 * two passes: first force and length for the exact choice, then mass, temperature, angle and time
 * for its family, which it also reports as a UnitSystems value. From reads back only force and
 * length, which form a distinct pair for each of the twelve choices, so From applied to a spec
 * from NewFrom returns the same EUnits. Units calls both methods to set and report the current
 * system.
 */
using System;
using Bentley.SXPlatform.Core;
using Bentley.Structural.UnitsApi1;

namespace ConnectionDesignFramework.Framework
{
   public static class UnitSystemSpecCreator
   {
      #region Methods
      /// <summary>
      /// Two switches keep the per-choice settings apart from the per-family ones. Both list the
      /// same twelve values, and a value missing from either throws a plain Exception naming it, so
      /// the caller gets neither output.
      /// </summary>
      public static void NewFrom( EUnits units, out UnitSystemSpec unitSystemSpec, out UnitSystems unitSystem )
      {
         unitSystemSpec = new UnitSystemSpec();

         switch( units )
         {
            // Each case sets exactly the force and length that From tests for the same choice, so
            // changing a pair here without changing From breaks the round trip.
            case EUnits.ton_m:
               unitSystemSpec.Force = ForceUnit.Tonne;
               unitSystemSpec.Length = LengthUnit.Meter;
               break;

            case EUnits.kg_m:
               unitSystemSpec.Force = ForceUnit.Kilogram;
               unitSystemSpec.Length = LengthUnit.Meter;
               break;

            case EUnits.ton_cm:
               unitSystemSpec.Force = ForceUnit.Tonne;
               unitSystemSpec.Length = LengthUnit.Centimeter;
               break;

            case EUnits.kg_cm:
               unitSystemSpec.Force = ForceUnit.Kilogram;
               unitSystemSpec.Length = LengthUnit.Centimeter;
               break;

            // Kip and pound pair with foot or inch here; the second switch places these four
            // choices in the AMERICAN family.
            case EUnits.kip_ft:
               unitSystemSpec.Force = ForceUnit.Kip;
               unitSystemSpec.Length = LengthUnit.Foot;
               break;

            case EUnits.lb_ft:
               unitSystemSpec.Force = ForceUnit.Pound;
               unitSystemSpec.Length = LengthUnit.Foot;
               break;

            case EUnits.kip_in:
               unitSystemSpec.Force = ForceUnit.Kip;
               unitSystemSpec.Length = LengthUnit.Inch;
               break;

            case EUnits.lb_in:
               unitSystemSpec.Force = ForceUnit.Pound;
               unitSystemSpec.Length = LengthUnit.Inch;
               break;

            case EUnits.kN_m:
               unitSystemSpec.Force = ForceUnit.KiloNewton;
               unitSystemSpec.Length = LengthUnit.Meter;
               break;

            case EUnits.N_m:
               unitSystemSpec.Force = ForceUnit.Newton;
               unitSystemSpec.Length = LengthUnit.Meter;
               break;

            case EUnits.kN_mm:
               unitSystemSpec.Force = ForceUnit.KiloNewton;
               unitSystemSpec.Length = LengthUnit.Millimeter;
               break;

            case EUnits.N_mm:
               unitSystemSpec.Force = ForceUnit.Newton;
               unitSystemSpec.Length = LengthUnit.Millimeter;
               break;
            default:
               throw new Exception( "Unknown EUnits " + units );
         }

         // Every family sets the same five remaining fields, so the spec leaves complete whichever
         // case runs.
         switch( units )
         {
            // Metric
            case EUnits.ton_m:
            case EUnits.kg_m:
            case EUnits.ton_cm:
            case EUnits.kg_cm:
               // The tonne and kilogram choices report UnitSystems.ENGLISH, and Units uses that
               // value to pick a tonne-per-centimeter distributed load.
               unitSystemSpec.Mass = MassUnit.Kilogram;
               unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius;
               unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Celsius;
               unitSystemSpec.Angle = AngleUnit.Radian;
               unitSystemSpec.Time = TimeUnit.Second;
               unitSystem = UnitSystems.ENGLISH;
               break;

            // International system
            case EUnits.kN_m:
            case EUnits.N_m:
            case EUnits.kN_mm:
            case EUnits.N_mm:
               // The newton choices share mass, temperature, angle and time with the tonne and
               // kilogram family and differ only in reporting INTERNATIONALSYSTEM.
               unitSystemSpec.Mass = MassUnit.Kilogram;
               unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius;
               unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Celsius;
               unitSystemSpec.Angle = AngleUnit.Radian;
               unitSystemSpec.Time = TimeUnit.Second;
               unitSystem = UnitSystems.INTERNATIONALSYSTEM;
               break;

            // American
            case EUnits.kip_ft:
            case EUnits.lb_ft:
            case EUnits.kip_in:
            case EUnits.lb_in:
               // The American family uses pound for mass (027 has no slug) and Fahrenheit for temperature. Angle
               // stays in radians in every family.
               unitSystemSpec.Mass = MassUnit.Pound;
               unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.Fahrenheit;
               unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Fahrenheit;
               unitSystemSpec.Angle = AngleUnit.Radian;
               unitSystemSpec.Time = TimeUnit.Second;
               unitSystem = UnitSystems.AMERICAN;
               break;

            // Reached only for a value that the first switch accepted but this one lacks, so the
            // two case lists must be kept equal.
            default:
               throw new Exception( "Unknown EUnits " + units );
         }
      }

      /// <summary>
      /// Matches force and length only, ignoring mass, temperature, angle and time. The twelve
      /// pairs are disjoint, so the order of the checks does not change the result. Any other pair,
      /// such as kilonewton with centimeter, falls through to kg_m instead of throwing as NewFrom
      /// does.
      /// </summary>
      public static EUnits From( UnitSystemSpec unitSystem )
      {
         // Metric
         if( unitSystem.Force == ForceUnit.Tonne && unitSystem.Length == LengthUnit.Meter )
         {
            return EUnits.ton_m;
         }

         if( unitSystem.Force == ForceUnit.Kilogram && unitSystem.Length == LengthUnit.Meter )
         {
            return EUnits.kg_m;
         }

         if( unitSystem.Force == ForceUnit.Tonne && unitSystem.Length == LengthUnit.Centimeter )
         {
            return EUnits.ton_cm;
         }

         if( unitSystem.Force == ForceUnit.Kilogram && unitSystem.Length == LengthUnit.Centimeter )
         {
            return EUnits.kg_cm;
         }

         // American
         if( unitSystem.Force == ForceUnit.Kip && unitSystem.Length == LengthUnit.Foot )
         {
            return EUnits.kip_ft;
         }

         if( unitSystem.Force == ForceUnit.Pound && unitSystem.Length == LengthUnit.Foot )
         {
            return EUnits.lb_ft;
         }

         if( unitSystem.Force == ForceUnit.Kip && unitSystem.Length == LengthUnit.Inch )
         {
            return EUnits.kip_in;
         }

         if( unitSystem.Force == ForceUnit.Pound && unitSystem.Length == LengthUnit.Inch )
         {
            return EUnits.lb_in;
         }

         // International
         if( unitSystem.Force == ForceUnit.KiloNewton && unitSystem.Length == LengthUnit.Meter )
         {
            return EUnits.kN_m;
         }

         if( unitSystem.Force == ForceUnit.Newton && unitSystem.Length == LengthUnit.Meter )
         {
            return EUnits.N_m;
         }

         if( unitSystem.Force == ForceUnit.KiloNewton && unitSystem.Length == LengthUnit.Millimeter )
         {
            return EUnits.kN_mm;
         }

         if( unitSystem.Force == ForceUnit.Newton && unitSystem.Length == LengthUnit.Millimeter )
         {
            return EUnits.N_mm;
         }

         // Default
         return EUnits.kg_m;
      }

      #endregion
   }
}
