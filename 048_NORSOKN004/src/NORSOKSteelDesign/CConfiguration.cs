/*
 * Exposes the executing assembly's version and reads or writes the current unit system kept in the
 * static Units.Current.
 */
using System;
using UnitConversions;
using System.Reflection;

namespace NORSOKSteelDesign
{
    class CConfiguration : IConfiguration
    {
        #region Generic Configuration Member
        public double Version
        {
            get 
            {
                // Only the major part is returned, converted to double.
                return Assembly.GetExecutingAssembly().GetName().Version.Major;
            }
        }

        public EUnits CurrentUnits
        {
            get
            {
                return Units.Current;
            }

            set
            {
                Units.Current = value;
            }
        }
        #endregion
    }
}
