/*
 * Keeps the program-wide system of units in static state. Setting Current builds a spec through
 * UnitSystemSpecCreator, registers it with BaseUnitSystem and sets the distributed-load data type
 * for its family. Only then does it store the spec, which reading Current turns back into an
 * EUnits.
 */
using System;
using Bentley.SXPlatform.Core;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace ConnectionDesignFramework.Framework
{
   public static class Units
   {
      #region Variables
      private static Bentley.SXPlatform.Core.UnitSystems m_unitSystem;

      private static UnitSystemSpec? m_current = null;
      #endregion

      #region Properties
      public static EUnits Current
      {
         get
         {
            // Reading before any set throws, because m_current starts null.
            if( m_current == null ) { throw new Exception( "The system of units was not yet established" ); }
            return UnitSystemSpecCreator.From( m_current.Value );
         }
         set
         {
            UnitSystemSpec unitSystemSpec;
            UnitSystemSpecCreator.NewFrom( value, out unitSystemSpec, out m_unitSystem );

            // The Name of the units system is mandatory when setting the current
            BaseUnitSystem.Set( "ConnectionDesignFramework", m_unitSystem, unitSystemSpec );

            // Set the DataType
            switch( m_unitSystem )
            {
               // Each family gets its own units for distributed load: kip per inch, tonne per
               // centimeter or kilonewton per millimeter.
               case UnitSystems.AMERICAN:
                  {
                     BaseUnitSystem.SetDataType( DataType.DistributedLoad, Quantity.FromF_PER_L( 0.0, ForceUnit.Kip, LengthUnit.Inch ), 4, true );
                     break;
                  }
               case UnitSystems.ENGLISH:
                  {
                     BaseUnitSystem.SetDataType( DataType.DistributedLoad, Quantity.FromF_PER_L( 0.0, ForceUnit.Tonne, LengthUnit.Centimeter ), 4, true );
                     break;
                  }
               case UnitSystems.INTERNATIONALSYSTEM:
                  {
                     BaseUnitSystem.SetDataType( DataType.DistributedLoad, Quantity.FromF_PER_L( 0.0, ForceUnit.KiloNewton, LengthUnit.Millimeter ), 4, true );
                     break;
                  }
               default:
                  {
                     throw new InvalidOperationException( "Invalid unit system" );
                  }
            }

            // Assigned last, so if any step above throws, Current keeps reporting the earlier
            // system.
            m_current = unitSystemSpec;
         }
      }
      #endregion
   }
}
