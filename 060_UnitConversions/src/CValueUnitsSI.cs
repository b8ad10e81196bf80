/*
 * Supplies an SI unit set: meters and millimeters, newtons, square millimeters, newton-meters,
 * pascals and newtons per cubic meter, each enum paired with the label that Convert's Str
 * properties return.
 */
namespace UnitConversions
{
    public class CValueUnitsSI : IValueUnits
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
            get { return ELength.mm; }
        }

        public string SmallLengthString
        {
            get { return "mm"; }
        }

        public EForce Force
        {
            get { return EForce.N; }
        }

        public string ForceString
        {
            get { return "N"; }
        }

        /// <summary>
        /// With Units.Current at N_m, Convert squares Length.mm 0.001 for mm2, giving 1e-6, so
        /// Convert.Area returns 1e6.
        /// </summary>
        public EArea Area
        {
            get { return EArea.mm2; }
        }

        public string AreaString
        {
            get { return "mm2"; }
        }

        public EMoment Moment
        {
            get { return EMoment.Nm; }
        }

        public string MomentString
        {
            get { return "N*m"; }
        }

        public EStress Stress
        {
            get { return EStress.Pa; }
        }

        public string StressString
        {
            get { return "Pa"; }
        }

        public EUnitWeight UnitWeight
        {
            get { return EUnitWeight.N_m3; }
        }

        public string UnitWeightString
        {
            get { return "N/m3"; }
        }
    }
}
