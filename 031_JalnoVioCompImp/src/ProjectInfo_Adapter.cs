/*
 * Wraps one ProjectInfoType record behind IProjectInfo, giving paired getters and setters for
 * project identity, page layout, code settings and material unit prices. Text getters turn a
 * stored null into an empty string, except ProjectID and ProjConName, which return the stored
 * value as is. Numeric fields follow a flag pattern: the constructor leaves each ...Specified flag
 * false, setters turn it true, and getters that check the flag return a fixed default until a
 * value has been set. Enum fields convert by casting between the interface enums and the record's
 * OM_ enums. ObjModelData exposes or replaces the whole record.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;


namespace JalnoVio.Comp_Imp
{
    public class ProjectInfo_Adapter : IProjectInfo
    {

        /// <summary>
        /// The only state; every accessor goes through it, and ObjModelData(BaseType) can replace
        /// it with another instance.
        /// </summary>
        private ProjectInfoType m_obj;

        public ProjectInfo_Adapter()
        {
            // Flags here start false so flag-checking reads fall back to their defaults; several
            // of those defaults differ from the values stored here, for example MatPayCurrency
            // returns 1 while 0 is stored.
            m_obj = new ProjectInfoType();

            
            m_obj.Name = null;

            m_obj.PgmGen = false;

            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;

            m_obj.ObjectID = null;

            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;


            m_obj.ProjName = null;
            m_obj.ProjDescription = null;
            m_obj.ProjNumber = null;
            m_obj.State = null;

            m_obj.Date = null;
            m_obj.Designer = null;
            m_obj.Checker = null;

            m_obj.CKDate = null;
            m_obj.JobNumber = null;


            m_obj.Units = OM_UnitType.US;
            m_obj.UnitsSpecified = false;

            m_obj.Specs = OM_SpecType.AASHTO_LRFD;
            m_obj.SpecsSpecified = false;

            m_obj.StateSpecs = OM_StateSpecType.NONE;
            m_obj.StateSpecsSpecified = false;

            m_obj.DesignCodeGroup = OM_DesignCodeGroupType.US_AASHTO;
            m_obj.DesignCodeGroupSpecified = false;

            m_obj.SuffixPage = null;
            // StartPageNr is stored as 1, and StartPage() also defaults to 1, so the starting page
            // reads 1 whether or not it was set.
            m_obj.StartPageNr = 1;
            m_obj.StartPageNrSpecified = false;
            
            m_obj.FileVersion = null;

            // These amounts start at zero, but their getters return 1 or 1.0 until a setter marks
            // them specified, so the stored zeros are never read back through those getters before
            // then.
            m_obj.MatPayCurrency = 0;
            m_obj.MatPayCurrencySpecified = false;
            m_obj.MatConcSuperstr = 0.0;    // per cuyd
            m_obj.MatConcSuperstrSpecified = false;
            m_obj.MatConcSubstr = 0.0;      // per cuyd
            m_obj.MatConcSubstrSpecified = false;
            m_obj.MatSteelTendon = 0.0;     // per lb
            m_obj.MatSteelTendonSpecified = false;
            m_obj.MatSteelRebar = 0.0;      // per lb
            m_obj.MatSteelRebarSpecified = false;
            m_obj.MatSteelStirrup = 0.0;    // per lb
            m_obj.MatSteelStirrupSpecified = false;
            m_obj.MatBearing = 0.0;         // per each
            m_obj.MatBearingSpecified = false;

            //Project Controls - from OBM
            m_obj.ProjectID = null;
            m_obj.ProjConName =null;



        }

        /// <summary>
        /// Returns an empty string for a null name; the other text getters in this class, apart
        /// from ProjectID and ProjConName, work the same way.
        /// </summary>
        public virtual string Name()
        {
            string strretVal = "";
            string val1 = m_obj.Name;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual string ProjName()
        {
            string strretVal = "";
            string val1 = m_obj.ProjName;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void ProjName(string name)
        {
            m_obj.ProjName = name;
        }

        public virtual string ProjDescription()
        {
            string strretVal = "";
            string val1 = m_obj.ProjDescription;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void ProjDescription(string descr)
        {
            m_obj.ProjDescription = descr;
        }

        public virtual string ProjNumber()
        {
            string strretVal = "";
            string val1 = m_obj.ProjNumber;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void ProjNumber(string projNum)
        {
            m_obj.ProjNumber = projNum;
        }

        public virtual string State()
        {
            string strretVal = "";
            string val1 = m_obj.State;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void State(string state)
        {
            m_obj.State = state;
        }



        public virtual string Date()
        {
            string strretVal = "";
            string val1 = m_obj.Date;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void Date(string date)
        {
            m_obj.Date = date;
        }
        public virtual string Designer()
        {
            string strretVal = "";
            string val1 = m_obj.Designer;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void Designer(string designer)
        {
            m_obj.Designer = designer;
        }

        public virtual string Checker()
        {
            string strretVal = "";
            string val1 = m_obj.Checker;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void Checker(string checker)
        {
            m_obj.Checker = checker;
        }

        public virtual string CKDate()
        {
            string strretVal = "";
            string val1 = m_obj.CKDate;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void CKDate(string ckDate)
        {
            m_obj.CKDate = ckDate;
        }


        public virtual string JobNumber()
        {
            string strretVal = "";
            string val1 = m_obj.JobNumber;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void JobNumber(string jobNum)
        {
            m_obj.JobNumber = jobNum;
        }


        /// <summary>
        /// Starts from US and reads the stored unit only when the record exists, so a record
        /// replaced with null through ObjModelData yields US instead of throwing. UnitsSpecified is
        /// not checked, so an unset unit reads as the US stored by the constructor.
        /// </summary>
        public virtual UnitTypes Units()
        {
            int val1 = (int)UnitTypes.US;
            {
                ProjectInfoType val2 = m_obj;
                if (val2 != null)
                {
                    val1 = (int)val2.Units;
                }
            }
            return (UnitTypes)val1;
        }

        public virtual void Units(UnitTypes a)
        {
            // An enum cast maps by underlying integer value, not by name, so UnitTypes and
            // OM_UnitType must keep matching numbers; the flag is then marked set.
            m_obj.Units = (OM_UnitType)a;
            m_obj.UnitsSpecified = true;
        }

        /// <summary>
        /// Same pattern as Units, falling back to AASHTO_LRFD only when the record is null.
        /// </summary>
        public virtual SpecTypes Specs()
        {
            int val1 = (int)SpecTypes.AASHTO_LRFD;
            {
                ProjectInfoType val2 = m_obj;
                if (val2 != null)
                {
                    val1 = (int)val2.Specs;
                }
            }
            return (SpecTypes)val1;
        }

        public virtual void Specs(SpecTypes a)
        {
            // Same integer-value mapping as the Units setter, so both spec enums must keep
            // matching numbers.
            m_obj.Specs = (OM_SpecType)a;
            m_obj.SpecsSpecified = true;
        }

        /// <summary>
        /// Same pattern as Units, falling back to NONE only when the record is null.
        /// </summary>
        public virtual StateSpecTypes StateSpecs()
        {

            int val1 = (int)StateSpecTypes.NONE;
            {
                ProjectInfoType val2 = m_obj;
                if (val2 != null)
                {
                    val1 = (int)val2.StateSpecs;
                }
            }

            return (StateSpecTypes)val1;
        }

        public virtual void StateSpecs(StateSpecTypes a)
        {
            m_obj.StateSpecs = (OM_StateSpecType)a;
            m_obj.StateSpecsSpecified = true;
        }

        public virtual DesignCodeGroupTypes DesignCodeGroup()
        {
            // Casts the stored value without checking DesignCodeGroupSpecified, so after the
            // setter receives Undefined the previous group is still returned.
            return (DesignCodeGroupTypes)m_obj.DesignCodeGroup;
        }

        /// <summary>
        /// Undefined only clears the flag and leaves the previous DesignCodeGroup value in
        /// place. Any value not listed leaves both the value and the flag unchanged.
        /// </summary>
        public virtual void DesignCodeGroup(DesignCodeGroupTypes a)
        {
            switch (a)
            {
                case DesignCodeGroupTypes.Undefined:
                    {
                        m_obj.DesignCodeGroupSpecified = false;
                    }
                    break;
                case DesignCodeGroupTypes.US_AASHTO:
                    {
                        m_obj.DesignCodeGroup = OM_DesignCodeGroupType.US_AASHTO;
                        m_obj.DesignCodeGroupSpecified = true;
                    }
                    break;
                default:
                    break;
            }
        }
        public virtual string SuffixPage()
        {
            string strretVal = "";
            string val1 = m_obj.SuffixPage;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void SuffixPage(string suffix)
        {
            m_obj.SuffixPage = suffix;
        }

        public virtual int StartPage()
        {
            // Returns 1 until StartPage(int) has been called, then the stored number, which is not
            // range-checked, so 0 or negative values pass through.
            int retval = 1; // default value
            ProjectInfoType val1 = m_obj;
            if (val1.StartPageNrSpecified)
            {
                retval = val1.StartPageNr;
            }
            return retval;
        }

        public virtual void StartPage(int startPage)
        {
            m_obj.StartPageNr = startPage;
            m_obj.StartPageNrSpecified = true;
        }


        public virtual string FileVersion()
        {
            string strretVal = ""; // default value

            string val1 = m_obj.FileVersion;
            if (val1 != null)
            {
                strretVal = val1;
            }

            return strretVal;
        }

        public virtual void FileVersion(string fv)
        {
            m_obj.FileVersion = fv;
        }

        public virtual int MatPayCurrency()
        {
            // Returns 1 until set, even though the constructor stores 0; after MatPayCurrency(0)
            // the flag is set and 0 is returned.
            int retval = 1; // default value
            ProjectInfoType val1 = m_obj;
            if (val1.MatPayCurrencySpecified)
            {
                retval = val1.MatPayCurrency;
            }
            return retval;
        }

        public virtual void MatPayCurrency(int val)
        {
            m_obj.MatPayCurrency = val;
            m_obj.MatPayCurrencySpecified = true;
        }

        public virtual double MatConcSuperstr()
        {
            // Returns 1.0 until set; a new record gives 1.0, and after MatConcSuperstr(250.5) it
            // gives 250.5.
            double retval = 1.0; // default value
            // per cuyd
            ProjectInfoType val1 = m_obj;
            if (val1.MatConcSuperstrSpecified)
            {
                retval = val1.MatConcSuperstr;
            }

            return retval;
        }

        public virtual void MatConcSuperstr(double val)
        {
            // Setting 0.0 still marks the value specified, so zero is then returned instead of the
            // 1.0 default.
            m_obj.MatConcSuperstr = val;
            m_obj.MatConcSuperstrSpecified = true;
        }

        public virtual double MatConcSubstr()
        {
            // Same 1.0 default until MatConcSubstr(double) marks the value set.
            double retval = 1.0; // default value
            // per cuyd
            ProjectInfoType val1 = m_obj;
            if (val1.MatConcSubstrSpecified)
            {
                retval = val1.MatConcSubstr;
            }

            return retval;
        }

        public virtual void MatConcSubstr(double val)
        {
            m_obj.MatConcSubstr = val;
            m_obj.MatConcSubstrSpecified = true;
        }

        public virtual double MatSteelTendon()
        {
            // Same 1.0 default until MatSteelTendon(double) marks the value set.
            double retval = 1.0; // default value
            // per lb
            ProjectInfoType val1 = m_obj;
            if (val1.MatSteelTendonSpecified)
            {
                retval = val1.MatSteelTendon;
            }

            return retval;
        }

        public virtual void MatSteelTendon(double val)
        {
            m_obj.MatSteelTendon = val;
            m_obj.MatSteelTendonSpecified = true;
        }

        public virtual double MatSteelRebar()
        {
            // Same 1.0 default until MatSteelRebar(double) marks the value set.
            double retval = 1.0; // default value
            // per lb
            ProjectInfoType val1 = m_obj;
            if (val1.MatSteelRebarSpecified)
            {
                retval = val1.MatSteelRebar;
            }

            return retval;
        }

        public virtual void MatSteelRebar(double val)
        {
            m_obj.MatSteelRebar = val;
            m_obj.MatSteelRebarSpecified = true;
        }

        public virtual double MatSteelStirrup()
        {
            // Same 1.0 default until MatSteelStirrup(double) marks the value set.
            double retval = 1.0; // default value
            // per lb
            ProjectInfoType val1 = m_obj;
            if (val1.MatSteelStirrupSpecified)
            {
                retval = val1.MatSteelStirrup;
            }

            return retval;
        }

        public virtual void MatSteelStirrup(double val)
        {
            m_obj.MatSteelStirrup = val;
            m_obj.MatSteelStirrupSpecified = true;
        }

        public virtual double MatBearing()
        {
            // Same 1.0 default until MatBearing(double) marks the value set.
            double retval = 1.0; // default value
            // per each
            ProjectInfoType val1 = m_obj;
            if (val1.MatBearingSpecified)
            {
                retval = val1.MatBearing;
            }

            return retval;
        }

        public virtual void MatBearing(double val)
        {
            m_obj.MatBearing = val;
            m_obj.MatBearingSpecified = true;
        }

        public virtual string ProjectID()
        {
	        // Unlike the other text getters, this returns the stored value directly, so a
	        // never-set ID comes back as null.
	        return m_obj.ProjectID;	
        }

        public virtual void ProjectID(string val)
        {
            m_obj.ProjectID = val;
        }

        public virtual string ProjConName()
        {
            // Also returns the stored value directly, null included.
            return m_obj.ProjConName;
        }

        public virtual void ProjConName(string val)
        {
            m_obj.ProjConName = val;
        }

        /// <summary>
        /// Returns the live record itself, so changes made through the returned reference show up
        /// in this adapter's getters.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the whole record; a different BaseType throws InvalidCastException. Null is
            // accepted, after which Units, Specs and StateSpecs return their defaults and the
            // other accessors throw NullReferenceException.
            m_obj = (ProjectInfoType)pObj;
        }




    }
}
