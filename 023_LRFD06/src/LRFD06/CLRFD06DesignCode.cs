using SteelDesignLibrary.References;

namespace LRFD06
{
    /// <summary>
    /// Classe base pour le design AASHTO LRFD 1996
    /// </summary>
    public class CLRFD06DesignCode : ILRFD06DesignCode
    {
        /// <summary>
        /// Shared reference list owned by the caller; every stamped clause is appended here for the
        /// calculation report.
        /// </summary>
        private readonly IReferenceList mReferenceList;

        /// <summary>
        /// Constructeur par defaut
        /// </summary>
        /// <param name="ReferenceList">Liste des références du design code</param>
        public CLRFD06DesignCode(IReferenceList ReferenceList)
        {
            mReferenceList = ReferenceList;
        }

        /// <summary>
        /// Retourne le facteur de tenue à l’effort tranchant
        /// </summary>
        /// <returns>Le facteur de tenue à l’effort tranchant</returns>
        public virtual double PhivShear()
        {
            return 1;
        }

        /// <summary> 
        /// Ajoute la reference dans la liste des références pour le rapport de calcul 
        /// </summary> 
        /// <param name="ReferenceId">Identifiant de la référence à ajouter</param> 
        public void StampReference(ELRFD06Reference ReferenceId)
        {
            // Clauses are stored by their enum's integer value and always marked Mandatory, so
            // every stamped clause appears in the report.
            mReferenceList.AddReference((int)ReferenceId, EPriority.High);
        }
    }
}
