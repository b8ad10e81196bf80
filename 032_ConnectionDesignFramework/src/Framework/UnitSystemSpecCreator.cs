using System;
using Bentley.SXPlatform.Core;
using Bentley.Structural.UnitsApi1;

namespace ConnectionDesignFramework.Framework
{
   /// <summary>
   /// Converts between the EUnits choices and a UnitSystemSpec with its unit system family.
   /// </summary>
   public static class UnitSystemSpecCreator
   {
      #region Methods
      /// <summary>
      /// The first switch sets force and length from the choice. The second sets mass, temperature,
      /// angle and time for the family and reports that family. Any EUnits value not listed throws
      /// in the first switch.
      /// </summary>
      public static void NewFrom( EUnits units, out UnitSystemSpec unitSystemSpec, out UnitSystems unitSystem )
      {
         unitSystemSpec = new UnitSystemSpec();

         switch( units )
         {
            case EUnits.ton_m:
               unitSystemSpec.Force = ForceUnit.ton;
               unitSystemSpec.Length = LengthUnit.m;
               break;

            case EUnits.kg_m:
               unitSystemSpec.Force = ForceUnit.kg;
               unitSystemSpec.Length = LengthUnit.m;
               break;

            case EUnits.ton_cm:
               unitSystemSpec.Force = ForceUnit.ton;
               unitSystemSpec.Length = LengthUnit.cm;
               break;

            case EUnits.kg_cm:
               unitSystemSpec.Force = ForceUnit.kg;
               unitSystemSpec.Length = LengthUnit.cm;
               break;

            case EUnits.kip_ft:
               unitSystemSpec.Force = ForceUnit.kip;
               unitSystemSpec.Length = LengthUnit.ft;
               break;

            case EUnits.lb_ft:
               unitSystemSpec.Force = ForceUnit.lb;
               unitSystemSpec.Length = LengthUnit.ft;
               break;

            case EUnits.kip_in:
               unitSystemSpec.Force = ForceUnit.kip;
               unitSystemSpec.Length = LengthUnit.inch;
               break;

            case EUnits.lb_in:
               unitSystemSpec.Force = ForceUnit.lb;
               unitSystemSpec.Length = LengthUnit.inch;
               break;

            case EUnits.kN_m:
               unitSystemSpec.Force = ForceUnit.KN;
               unitSystemSpec.Length = LengthUnit.m;
               break;

            case EUnits.N_m:
               unitSystemSpec.Force = ForceUnit.N;
               unitSystemSpec.Length = LengthUnit.m;
               break;

            case EUnits.kN_mm:
               unitSystemSpec.Force = ForceUnit.KN;
               unitSystemSpec.Length = LengthUnit.mm;
               break;

            case EUnits.N_mm:
               unitSystemSpec.Force = ForceUnit.N;
               unitSystemSpec.Length = LengthUnit.mm;
               break;
            default:
               throw new Exception( "Unknown EUnits " + units );
         }

         switch( units )
         {
            // Metric
            case EUnits.ton_m:
            case EUnits.kg_m:
            case EUnits.ton_cm:
            case EUnits.kg_cm:
               unitSystemSpec.Mass = MassUnit.kilogram;
               unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.C;
               unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Celsius;
               unitSystemSpec.Angle = AngleUnit.rad;
               unitSystemSpec.Time = TimeUnit.second;
               // The metric choices map to the ENGLISH family, which Units uses for ton per cm
               // distributed loads.
               unitSystem = UnitSystems.ENGLISH;
               break;

            // International system
            case EUnits.kN_m:
            case EUnits.N_m:
            case EUnits.kN_mm:
            case EUnits.N_mm:
               unitSystemSpec.Mass = MassUnit.kilogram;
               unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.C;
               unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Celsius;
               unitSystemSpec.Angle = AngleUnit.rad;
               unitSystemSpec.Time = TimeUnit.second;
               unitSystem = UnitSystems.INTERNATIONALSYSTEM;
               break;

            // American
            case EUnits.kip_ft:
            case EUnits.lb_ft:
            case EUnits.kip_in:
            case EUnits.lb_in:
               // The American family uses slug for mass and Fahrenheit for temperature. Angle
               // stays in radians in every family.
               unitSystemSpec.Mass = MassUnit.slug;
               unitSystemSpec.TemperatureAbsolute = TemperatureAbsoluteUnit.F;
               unitSystemSpec.TemperatureChange = TemperatureChangeUnit.Fahrenheit;
               unitSystemSpec.Angle = AngleUnit.rad;
               unitSystemSpec.Time = TimeUnit.second;
               unitSystem = UnitSystems.AMERICAN;
               break;

            default:
               throw new Exception( "Unknown EUnits " + units );
         }
      }

      /// <summary>
      /// Only force and length are compared, so a spec that differs in other units still maps to
      /// one of the twelve choices.
      /// </summary>
      public static EUnits From( UnitSystemSpec unitSystem )
      {
         // Metric
         if( unitSystem.Force == ForceUnit.ton && unitSystem.Length == LengthUnit.m )
         {
            return EUnits.ton_m;
         }

         if( unitSystem.Force == ForceUnit.kg && unitSystem.Length == LengthUnit.m )
         {
            return EUnits.kg_m;
         }

         if( unitSystem.Force == ForceUnit.ton && unitSystem.Length == LengthUnit.cm )
         {
            return EUnits.ton_cm;
         }

         if( unitSystem.Force == ForceUnit.kg && unitSystem.Length == LengthUnit.cm )
         {
            return EUnits.kg_cm;
         }

         // American
         if( unitSystem.Force == ForceUnit.kip && unitSystem.Length == LengthUnit.ft )
         {
            return EUnits.kip_ft;
         }

         if( unitSystem.Force == ForceUnit.lb && unitSystem.Length == LengthUnit.ft )
         {
            return EUnits.lb_ft;
         }

         if( unitSystem.Force == ForceUnit.kip && unitSystem.Length == LengthUnit.inch )
         {
            return EUnits.kip_in;
         }

         if( unitSystem.Force == ForceUnit.lb && unitSystem.Length == LengthUnit.inch )
         {
            return EUnits.lb_in;
         }

         // International
         if( unitSystem.Force == ForceUnit.KN && unitSystem.Length == LengthUnit.m )
         {
            return EUnits.kN_m;
         }

         if( unitSystem.Force == ForceUnit.N && unitSystem.Length == LengthUnit.m )
         {
            return EUnits.N_m;
         }

         if( unitSystem.Force == ForceUnit.KN && unitSystem.Length == LengthUnit.mm )
         {
            return EUnits.kN_mm;
         }

         if( unitSystem.Force == ForceUnit.N && unitSystem.Length == LengthUnit.mm )
         {
            return EUnits.N_mm;
         }

         // Default
         return EUnits.kg_m;
      }

      #endregion
   }
}
