/*
 * Supplies a US customary unit set: feet and inches, kips, square inches, pound-inches, psi and
 * pounds per cubic foot, each enum paired with a label. Convert starts with an instance of this
 * class, so it applies until Convert.ValueUnit is replaced.
 */
namespace UnitConversions
{
    public class CValueUnitsUS : IValueUnits
    {
        /// <summary>
        /// With the default Units.Current of kip_in, ELength.ft maps to Length.ft, which is 12.0,
        /// so Convert.Length returns 1/12.
        /// </summary>
        public ELength Length
        {
            get { return ELength.ft; }
        }

        public string LengthString
        {
            get { return "ft"; }
        }

        public ELength SmallLength
        {
            get { return ELength.In; }
        }

        public string SmallLengthString
        {
            get { return "in"; }
        }

        public EForce Force
        {
            get { return EForce.kip; }
        }

        public string ForceString
        {
            get { return "kip"; }
        }

        public EArea Area
        {
            get { return EArea.in2; }
        }

        public string AreaString
        {
            get { return "in2"; }
        }

        public EMoment Moment
        {
            get { return EMoment.lbfin; }
        }

        public string MomentString
        {
            get { return "lb*in"; }
        }

        public EStress Stress
        {
            get { return EStress.psi; }
        }

        public string StressString
        {
            get { return "psi"; }
        }

        public EUnitWeight UnitWeight
        {
            get { return EUnitWeight.lbf_ft3; }
        }

        public string UnitWeightString
        {
            get { return "lb/ft3"; }
        }
    }
}
