/*
 * Wraps a ReinforcementType data object behind DAL.IReinforcement. Lengths and areas are converted
 * between the caller's units and inch-based stored values, ints are kept in string fields, and DAL
 * enums are mapped to the data object's enums. Material references are stored as DAL ID text and
 * looked up through the DAL on read. The POI and path lists can be read two ways: the plain
 * getters fill a new adapter's data through the DAL copy routines, while the Real getters pass the
 * stored list object itself to a new adapter. The list setters copy the incoming list into a new
 * data object before storing it.
 */
using System;

namespace JalnoVio.Comp_Imp
{
    public class Reinforcement_Adapter : DAL.IReinforcement
    {
        ReinforcementType m_obj;
        DAL.IDAL m_pDAL;
        EngrUnits.Length.Type m_LengthUnits;
        double m_LengthFac;
        EngrUnits.Force.Type m_ForceUnits;
        double m_ForceFac;

        /// <summary>
        /// Every field of the new data object is set explicitly with each Specified flag false, so
        /// nothing counts as specified until a setter runs.
        /// </summary>
        public Reinforcement_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
        {
            m_obj = new ReinforcementType();

            // Base Class
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            // Comp Class
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            // Reinf Class
            m_obj.ReinfType = null;
            m_obj.ReinfDiameter = 0.0;
            m_obj.ReinfDiameterSpecified = false;
            m_obj.ReinfArea = 0.0;
            m_obj.ReinfAreaSpecified = false;
            m_obj.MatRefID = null;
            m_obj.RefType = OM_RefType.Span;
            m_obj.RefTypeSpecified = false;
            m_obj.RefNum = null;
            m_obj.RefStart = 0.0;
            m_obj.RefStartSpecified = false;
            m_obj.RefEnd = 0.0;
            m_obj.RefEndSpecified = false;
            m_obj.RefLocatedBy = OM_LocationMethodType.Value;
            m_obj.StartLoc = 0.0;
            m_obj.StartLocSpecified = false;
            m_obj.EndLoc = 0.0;
            m_obj.EndLocSpecified = false;
            m_obj.PathList = null;
            m_obj.PartNumber = null;
            m_obj.LedgeType = OM_LedgeType.LedgeN;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length multiplier into inches, shared by the diameter, reference and location values
            // and squared for area.
            m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Pound);
        }
        public virtual string Name()
        {
            string name = "";
            if (m_obj.Name != null)
                name = m_obj.Name;
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual int IntervalIn()
        {
            string sInterval;
            int interval = 0;
            // Unset or empty interval text reads as 0, and text that is not an integer makes
            // Convert.ToInt32 throw FormatException. RefNum and PartNumber follow the same rule.
            if ((sInterval = m_obj.IntervalIn) != null && sInterval.Length > 0)
            {
                interval = Convert.ToInt32(m_obj.IntervalIn);
            }
            return interval;
        }
        public virtual void IntervalIn(int interval)
        {
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual int IntervalOut()
        {
            string sInterval;
            int interval = 0;
            if ((sInterval = m_obj.IntervalOut) != null && sInterval.Length > 0)
            {
                interval = Convert.ToInt32(m_obj.IntervalOut);
            }
            return interval;
        }
        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        public virtual DAL.ICompPOIList CompPOIList()
        {
            DAL.ICompPOIList pList = null;
            if (m_obj.POIList != null)
            {
                pList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The new adapter's data is filled from the stored list through
                // CompPOIListTypeCopy. RealCompPOIList differs: it passes the stored list object
                // itself to the adapter.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pList.ObjModelData(), m_obj.POIList);
            }
            return pList;
        }
        public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
        {
            // A new CompPOIListType receives the incoming list's data, so the stored list is a
            // different object from the caller's. A null argument throws NullReferenceException,
            // and a data object of another type throws InvalidCastException.
            CompPOIListType pList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(pList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = pList;
        }

        public virtual string ReinfType()
        {
            string type = "";
            if (m_obj.ReinfType != null)
                type = m_obj.ReinfType;
            return type;
        }
        public virtual void ReinfType(string reinfType)
        {
            m_obj.ReinfType = reinfType;
        }

        public virtual double ReinfDiameter()
        {
            return m_obj.ReinfDiameter / m_LengthFac;
        }
        public virtual void ReinfDiameter(double reinfDiameter)
        {
            m_obj.ReinfDiameter = m_LengthFac * reinfDiameter;
            m_obj.ReinfDiameterSpecified = true;
        }
        public virtual double ReinfArea()
        {
            // Area scales with the square of the length factor. With a factor of 12, an area of
            // 1.5 is stored as 216.0 and divided by 144 on read.
            double fac = m_LengthFac;
            return m_obj.ReinfArea / (fac * fac);
        }
        public virtual void ReinfArea(double reinfArea)
        {
            double fac = m_LengthFac;
            m_obj.ReinfArea = fac * reinfArea * fac;
            m_obj.ReinfAreaSpecified = true;
        }
        public virtual DAL.IMaterial ReinfMaterial()
        {
            string sID;
            DAL.IMaterial rc = null;

            if ((sID = m_obj.MatRefID) != null && sID.Length > 0)
            {
                int ID = Convert.ToInt32(m_obj.MatRefID);
                rc = m_pDAL.GetMaterialByID(ID);
            }
            return rc;
        }
        public virtual void ReinfMaterial(DAL.IMaterial pMat)
        {
            // Only the material's ID text is kept. The material is added to the DAL when
            // GetRealMaterialByID returns null for that ID.
            int ID = m_pDAL.GetID(pMat);
            m_obj.MatRefID = ID.ToString();
            if (m_pDAL.GetRealMaterialByID(ID) == null)
                m_pDAL.Add(pMat);
        }

        public virtual DAL.RefTypes RefType()
        {
            // The enum casts map by underlying numeric value, so members of DAL.RefTypes and
            // OM_RefType must share the same values.
            return (JalnoVio.DAL.RefTypes)m_obj.RefType;
        }
        public virtual void RefType(DAL.RefTypes refType)
        {
            m_obj.RefType = (OM_RefType)refType;
            // This setter is the only place RefTypeSpecified is raised, so the constructor's
            // default of Span stays unspecified until it runs.
            m_obj.RefTypeSpecified = true;
        }

        public virtual int RefNum()
        {
            string sNum;
            int num = 0;
            if ((sNum = m_obj.RefNum) != null && sNum.Length > 0)
            {
                num = Convert.ToInt32(m_obj.RefNum);
            }
            return num;
        }
        public virtual void RefNum(int refNum)
        {
            m_obj.RefNum = refNum.ToString();
        }

        public virtual double RefStart()
        {
            return m_obj.RefStart / m_LengthFac;
        }
        public virtual void RefStart(double refStart)
        {
            m_obj.RefStart = m_LengthFac * refStart;
            m_obj.RefStartSpecified = true;
        }
        public virtual double RefEnd()
        {
            return m_obj.RefEnd / m_LengthFac;
        }
        public virtual void RefEnd(double refEnd) 
        {
            m_obj.RefEnd = m_LengthFac * refEnd;
            m_obj.RefEndSpecified = true;
        }

        public virtual DAL.LocationMethodTypes RefLocatedBy()
        {
            return (JalnoVio.DAL.LocationMethodTypes)m_obj.RefLocatedBy;
        }
        public virtual void RefLocatedBy(DAL.LocationMethodTypes refLocatedBy)
        {
            // Unlike the other typed setters here, RefLocatedBy and LedgeType have no Specified
            // flag to raise.
            m_obj.RefLocatedBy = (OM_LocationMethodType)refLocatedBy;
        }
        public virtual double StartLoc()
        {
            return m_obj.StartLoc / m_LengthFac;
        }
        public virtual void StartLoc(double startLoc)
        {
            m_obj.StartLoc = m_LengthFac * startLoc;
            m_obj.StartLocSpecified = true;
        }
        public virtual double EndLoc()
        {
            return m_obj.EndLoc / m_LengthFac;
        }
        public virtual void EndLoc(double endLoc)
        {
            m_obj.EndLoc = m_LengthFac * endLoc;
            m_obj.EndLocSpecified = true;
        }

        public virtual DAL.IPathList PathList()
        {
            DAL.IPathList pList = null;
            if (m_obj.PathList != null)
            {
                pList = new PathList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.PathListTypeCopy((PathListType)pList.ObjModelData(), m_obj.PathList);
            }
            return pList;
        }
        public virtual void PathList(DAL.IPathList pPathList)
        {
            PathListType pList = new PathListType();
            // Same pattern as the POI list setter: the incoming data is copied into a new object,
            // here through PathListTypeCopy.
            m_pDAL.PathListTypeCopy(pList, (PathListType)pPathList.ObjModelData());
            m_obj.PathList = pList;
        }

        public virtual int PartNumber()
        {
            string sNum;
            int num = 0;
            if ((sNum = m_obj.PartNumber) != null && sNum.Length > 0)
            {
                num = Convert.ToInt32(m_obj.PartNumber);
            }
            return num;
        }
        public virtual void PartNumber(int num)
        {
            m_obj.PartNumber = num.ToString();
        }

        public virtual DAL.LedgeTypes LedgeType()
        {
            return (JalnoVio.DAL.LedgeTypes)m_obj.LedgeType;
        }
        public virtual void LedgeType(DAL.LedgeTypes type)
        {
            m_obj.LedgeType = (OM_LedgeType)type;
        }

        public virtual DAL.ICompPOIList RealCompPOIList()
        {
            DAL.ICompPOIList pList = null;
            if (m_obj.POIList != null)
            {
                pList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The stored list object is passed to the adapter rather than copied into its
                // data, so this is the getter that reaches the list this reinforcement holds.
                pList.ObjModelData(m_obj.POIList);
            }
            return pList;
        }

        public virtual DAL.IPathList RealPathList()
        {
            DAL.IPathList pList = null;
            if (m_obj.PathList != null)
            {
                pList = new PathList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pList.ObjModelData(m_obj.PathList);
            }
            return pList;
        }

        public virtual void DeleteAllPOIs()
        {
            // After this, CompPOIList and RealCompPOIList both return null until a new list is
            // set.
            m_obj.POIList = null;
        }

        // -------------------------------------------------------------
        // Base LeapComp Class
        // -------------------------------------------------------------
        public virtual void SelectAll(bool TF)
        {
            // Marks only this reinforcement through the DAL, and does nothing when the adapter has
            // no DAL.
            m_pDAL?.Selected(this, TF);
        }

        public virtual void DeleteAllPaths()
        {
            // After this, PathList and RealPathList both return null until a new list is set.
            m_obj.PathList = null;
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object, and a BaseType that is not a ReinforcementType throws
            // InvalidCastException.
            m_obj = (ReinforcementType)pObj;
        }
    }
}
