/*
 * Supplies a shear resistance factor and records code references by forwarding each reference id,
 * cast to int, to the injected reference list at high priority.
 */
using SteelDesignLibrary.References;

namespace LFD2002
{
    public class CLFD2002DesignCode : ILFD2002DesignCode
    {
        private readonly IReferenceList mReferenceList;

        public CLFD2002DesignCode(IReferenceList ReferenceList)
        {
            mReferenceList = ReferenceList;
        }

        /// <summary>
        /// Virtual so a derived code can supply its own factor; this class returns 1.0.
        /// </summary>
        public virtual double PhivShear()
        {
            return 1.0;
        }

        public void StampReference(ELFD2002Reference ReferenceId)
        {
            mReferenceList.AddReference((int)ReferenceId, EPriority.High);
        }
    }
}
