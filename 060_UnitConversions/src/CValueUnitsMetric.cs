/*
 * Supplies a metric unit set: meters, centimeters, square centimeters and kilogram-force based
 * moment, stress and unit weight, each enum paired with a display label. Once assigned to
 * Convert.ValueUnit, Convert reads these enums to pick factors, which also depend on
 * Units.Current.
 */
namespace UnitConversions
{
    public class CValueUnitsMetric : IValueUnits
    {
        public ELength Length
        {
            get { return ELength.m; }
        }

        public string LengthString
        {
            get { return "m"; }
        }

        public ELength SmallLength
        {
            get { return ELength.cm; }
        }

        public string SmallLengthString
        {
            get { return "cm"; }
        }

        public EForce Force
        {
            get { return EForce.kgf; }
        }

        public string ForceString
        {
            get { return "kg"; }
        }

        public EArea Area
        {
            get { return EArea.cm2; }
        }

        public string AreaString
        {
            get { return "cm2"; }
        }

        public EMoment Moment
        {
            get { return EMoment.kgfm; }
        }

        public string MomentString
        {
            get { return "kg*m"; }
        }

        /// <summary>
        /// With Units.Current at N_m, kgf_cm2 resolves to Force.kg 9.80665 over Length.cm 0.01
        /// squared, a factor of 98066.5, so Convert.Stress returns its reciprocal.
        /// </summary>
        public EStress Stress
        {
            get { return EStress.kgf_cm2; }
        }

        public string StressString
        {
            get { return "kg/cm2"; }
        }

        public EUnitWeight UnitWeight
        {
            get { return EUnitWeight.kgf_m3; }
        }

        public string UnitWeightString
        {
            get { return "kg/m3"; }
        }
    }
}
