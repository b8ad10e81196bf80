/*
 * Two adapters expose generated object-model records (a railing cross-section and a cross-section
 * part item) through DAL interfaces. Values are scaled between the caller's chosen units and the
 * stored record by factors fixed in each constructor. Child lists and referenced objects are
 * reached through the DAL: plain getters fill fresh adapters through DAL copy methods or ID
 * lookups, while the Real getters wrap the stored record or use the DAL's real lookups. Each
 * setter also raises the matching Specified flag. SelectAll passes a selection state from an item
 * to the objects it refers to.
 */
using System;
using EngrUnits = JalnoVio.EngrUnits;
using DAL = JalnoVio.DAL;
namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Getter and setter pairs share a name and differ only by parameter list, e.g. Name() reads
    /// and Name(string) writes the same record field.
    /// </summary>
    public class XSectionRailing_Adapter : DAL.IXSectionRailing
    {
        /// <summary>
        /// The record that every accessor reads and writes; it is replaced wholesale by
        /// ObjModelData(BaseType).
        /// </summary>
        private XSectionRailingType m_obj;
        /// <summary>
        /// Used for ID lookups, list copying, adding materials and selection; SelectAll does
        /// nothing when this is null.
        /// </summary>
        private DAL.IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Stored lengths are the caller's value times this factor, and getters divide by it, so a
        /// set followed by a get returns the caller's number.
        /// </summary>
        private double m_LengthFac;
        private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;
        /// <summary>
        /// Area and inertia factors are the length factor squared and to the fourth power: a length
        /// factor of 0.5 gives an area factor of 0.25 and an inertia factor of 0.0625.
        /// </summary>
        private double m_AreaFac;
        private double m_InertiaFac; 

        public XSectionRailing_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
        {
            // Starts every field at null, zero or false with each Specified flag false, except
            // LeftFlag, which starts true; the flags stay false until a setter runs.
            m_obj = new XSectionRailingType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;
            m_obj.SecLabel = null;
            m_obj.A = 0.0;
            m_obj.ASpecified = false;
            m_obj.A22 = 0.0;
            m_obj.A22Specified = false;
            m_obj.A33 = 0.0;
            m_obj.A33Specified = false;
            m_obj.I11 = 0.0;
            m_obj.I11Specified = false;
            m_obj.I22 = 0.0;
            m_obj.I22Specified = false;
            m_obj.I33 = 0.0;
            m_obj.I33Specified = false;
            m_obj.X2 = 0.0;
            m_obj.X2Specified = false;
            m_obj.X3 = 0.0;
            m_obj.X3Specified = false;
            m_obj.X2Min = 0.0;
            m_obj.X2MinSpecified = false;
            m_obj.X2Max = 0.0;
            m_obj.X2MaxSpecified = false;
            m_obj.X3Min = 0.0;
            m_obj.X3MinSpecified = false;
            m_obj.X3Max = 0.0;
            m_obj.X3MaxSpecified = false;
            m_obj.EquivRadius = 0.0;
            m_obj.EquivRadiusSpecified = false;
            m_obj.VSRatio = 0.0;
            m_obj.VSRatioSpecified = false;
            m_obj.PropsDefinedByUser = false;
            m_obj.PropsDefinedByUserSpecified = false;
            m_obj.ReferencePt = null;
            m_obj.MatRefID = null;
            m_obj.TemplateItemList = null;
            m_obj.XSectionPartList = null;
            m_obj.LeftFlag = true;
            m_obj.LeftFlagSpecified = false;
            m_obj.d2 = 0.0;
            m_obj.d2Specified = false;
            m_obj.dp = 0.0;
            m_obj.dpSpecified = false;
            m_obj.N = 0;
            m_obj.NSpecified = false;
            m_obj.H2 = 0.0;
            m_obj.H2Specified = false;
            m_obj.dr = 0.0;
            m_obj.drSpecified = false;
            m_obj.Spac = 0.0;
            m_obj.SpacSpecified = false;
            m_obj.plateTh = 0.0;
            m_obj.plateThSpecified = false;
            m_obj.plateDh = 0.0;
            m_obj.plateDhSpecified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Factor from Length.As for one unit of the caller's length units against meters; with
            // a factor of 0.3048, Set_d2(10) stores 3.048 and Get_d2 returns 10.
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            // The force factor is kept alongside the force units; only the units are passed on, to
            // the POI list adapters.
            m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Newton);
            m_AreaFac = m_LengthFac * m_LengthFac;
            m_InertiaFac = m_AreaFac * m_AreaFac;
        }


        #region IXSectionRailing Members

        public virtual string Name()
        {
            // A null name reads back as an empty string, so callers never get null here.
            string sData = "";
            if (m_obj.Name != null)
            {
                sData = m_obj.Name;
            }
            return sData;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual int IntervalIn()
        {
            // Null or empty text gives 0; any other text goes through Convert.ToInt32, which
            // throws FormatException when it is not an integer.
            int i = 0;
            if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
            {
                i = Convert.ToInt32(m_obj.IntervalIn);
            }
            return i;
        }

        public virtual void IntervalIn(int interval)
        {
            // Stored as decimal text, so IntervalIn(5) stores "5" and the getter parses it back to
            // 5.
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual int IntervalOut()
        {
            int i = 0;
            if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
            {
                i = Convert.ToInt32(m_obj.IntervalOut);
            }
            return i;
        }

        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        public virtual DAL.ICompPOIList CompPOIList()
        {
            // Returns null when no POI list is stored; otherwise a new adapter whose data is
            // filled by the DAL's CompPOIListTypeCopy from the stored list, unlike
            // RealCompPOIList, which hands the stored list itself to the adapter.
            DAL.ICompPOIList pCompPOIList = null;
            if (m_obj.POIList != null)
            {
                pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pCompPOIList.ObjModelData(), m_obj.POIList);
            }
            return pCompPOIList;
        }

        public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
        {
            // Stores a newly created list object filled from the caller's data, so the stored list
            // is never the caller's own instance; a null argument throws NullReferenceException.
            CompPOIListType obj = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(obj, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = obj;
        }

        public virtual string Label()
        {
            // The label is kept in the record's SecLabel field; null reads back as an empty
            // string.
            string sData = "";
            if (m_obj.SecLabel != null)
            {
                sData = m_obj.SecLabel;
            }
            return sData;
        }

        public virtual void Label(string label)
        {
            m_obj.SecLabel = label;
        }

        /// <summary>
        /// Reads do not consult the Specified flags, so a property never set returns 0.0, and any
        /// property type not listed also returns 0.0.
        /// </summary>
        public virtual double XSProp(DAL.XSPropType prop)
        {
            double dVal = 0.0;
            // Areas divide by the area factor, moments of inertia by the inertia factor, and
            // positions and the equivalent radius by the length factor.
            if (prop == DAL.XSPropType.Area)
                dVal = m_obj.A / m_AreaFac;
            else if (prop == DAL.XSPropType.A22)
                dVal = m_obj.A22 / m_AreaFac;
            else if (prop == DAL.XSPropType.A33)
                dVal = m_obj.A33 / m_AreaFac;
            else if (prop == DAL.XSPropType.I11)
                dVal = m_obj.I11 / m_InertiaFac;
            else if (prop == DAL.XSPropType.I22)
                dVal = m_obj.I22 / m_InertiaFac;
            else if (prop == DAL.XSPropType.I33)
                dVal = m_obj.I33 / m_InertiaFac;
            else if (prop == DAL.XSPropType.X2)
                dVal = m_obj.X2 / m_LengthFac;
            else if (prop == DAL.XSPropType.X3)
                dVal = m_obj.X3 / m_LengthFac;
            else if (prop == DAL.XSPropType.X2Min)
                dVal = m_obj.X2Min / m_LengthFac;
            else if (prop == DAL.XSPropType.X2Max)
                dVal = m_obj.X2Max / m_LengthFac;
            else if (prop == DAL.XSPropType.X3Min)
                dVal = m_obj.X3Min / m_LengthFac;
            else if (prop == DAL.XSPropType.X3Max)
                dVal = m_obj.X3Max / m_LengthFac;
            else if (prop == DAL.XSPropType.EquivRadius)
                dVal = m_obj.EquivRadius / m_LengthFac;
            else if (prop == DAL.XSPropType.VSRatio)
                dVal = m_obj.VSRatio;

            return dVal;
        }

        /// <summary>
        /// Each branch scales the value the opposite way from the getter and sets the matching
        /// Specified flag; a property type not listed is silently ignored.
        /// </summary>
        public virtual void XSProp(DAL.XSPropType prop, double val)
        {
            if (prop == DAL.XSPropType.Area)
            {
                m_obj.A = m_AreaFac * val;
                m_obj.ASpecified = true;
            }
            else if (prop == DAL.XSPropType.A22)
            {
                m_obj.A22 = m_AreaFac * val;
                m_obj.A22Specified = true;
            }
            else if (prop == DAL.XSPropType.A33)
            {
                m_obj.A33 = m_AreaFac * val;
                m_obj.A33Specified = true;
            }
            else if (prop == DAL.XSPropType.I11)
            {
                m_obj.I11 = m_InertiaFac * val;
                m_obj.I11Specified = true;
            }
            else if (prop == DAL.XSPropType.I22)
            {
                m_obj.I22 = m_InertiaFac * val;
                m_obj.I22Specified = true;
            }
            else if (prop == DAL.XSPropType.I33)
            {
                m_obj.I33 = m_InertiaFac * val;
                m_obj.I33Specified = true;
            }
            else if (prop == DAL.XSPropType.X2)
            {
                m_obj.X2 = m_LengthFac * val;
                m_obj.X2Specified = true;
            }
            else if (prop == DAL.XSPropType.X3)
            {
                m_obj.X3 = m_LengthFac * val;
                m_obj.X3Specified = true;
            }
            else if (prop == DAL.XSPropType.X2Min)
            {
                m_obj.X2Min = m_LengthFac * val;
                m_obj.X2MinSpecified = true;
            }
            else if (prop == DAL.XSPropType.X2Max)
            {
                m_obj.X2Max = m_LengthFac * val;
                m_obj.X2MaxSpecified = true;
            }
            else if (prop == DAL.XSPropType.X3Min)
            {
                m_obj.X3Min = m_LengthFac * val;
                m_obj.X3MinSpecified = true;
            }
            else if (prop == DAL.XSPropType.X3Max)
            {
                m_obj.X3Max = m_LengthFac * val;
                m_obj.X3MaxSpecified = true;
            }
            else if (prop == DAL.XSPropType.EquivRadius)
            {
                m_obj.EquivRadius = m_LengthFac * val;
                m_obj.EquivRadiusSpecified = true;
            }
            else if (prop == DAL.XSPropType.VSRatio)
            {
                // Stored unscaled, matching the getter's unscaled read.
                m_obj.VSRatio = val;
                m_obj.VSRatioSpecified = true;
            }
        }

        public virtual bool PropsDefinedByUser()
        {
            return m_obj.PropsDefinedByUser;
        }

        public virtual void PropsDefinedByUser(bool propsDefinedByUser)
        {
            m_obj.PropsDefinedByUser = propsDefinedByUser;
            // The Specified flag is raised even when false is written.
            m_obj.PropsDefinedByUserSpecified = true;
        }

        public virtual DAL.ICoord ReferencePt()
        {
            // Returns null when no point is stored; otherwise wraps the stored CoordType through
            // ObjModelData, with lengths handled by the coordinate adapter's own units.
            DAL.ICoord pCoord = null;
            if (m_obj.ReferencePt != null)
            {
                pCoord = new Coord_Adapter(m_LengthUnits);
                pCoord.ObjModelData(m_obj.ReferencePt);
            }
            return pCoord;
        }

        public virtual void ReferencePt(DAL.ICoord pt)
        {
            // Clone gives the record its own coordinate object rather than the caller's; a null
            // point throws NullReferenceException.
            m_obj.ReferencePt = (CoordType)pt.ObjModelData().Clone();
        }

        public virtual DAL.IMaterial Material()
        {
            DAL.IMaterial pMaterial = null;
            // The material is kept only as an ID in text form; null or empty text means no
            // material and returns null, otherwise the ID is resolved by GetMaterialByID.
            if (m_obj.MatRefID != null && m_obj.MatRefID.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.MatRefID);
                pMaterial = m_pDAL.GetMaterialByID(id);
            }
            return pMaterial;
        }

        public virtual void Material(DAL.IMaterial pMaterial)
        {
            // The ID is recorded before the material is registered, and Add runs only when
            // GetRealMaterialByID finds nothing for that ID, so assigning a material the DAL
            // already holds does not add it again.
            int id = m_pDAL.GetID(pMaterial);
            m_obj.MatRefID = id.ToString();
            if (m_pDAL.GetRealMaterialByID(id) == null)
            {
                m_pDAL.Add(pMaterial);
            }
        }

        public virtual DAL.ITemplateItemList TemplateItemList()
        {
            // Same pattern as CompPOIList: null when absent, else a new adapter filled by
            // TemplateItemListTypeCopy rather than wrapping the stored list.
            DAL.ITemplateItemList pTemplate = null;
            if (m_obj.TemplateItemList != null)
            {
                pTemplate = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.TemplateItemListTypeCopy((TemplateItemListType)pTemplate.ObjModelData(), m_obj.TemplateItemList);
            }
            return pTemplate;
        }

        public virtual void TemplateItemList(DAL.ITemplateItemList pTemplate)
        {
            // The record receives a newly created list filled from the caller's data, not the
            // caller's instance.
            TemplateItemListType obj = new TemplateItemListType();
            m_pDAL.TemplateItemListTypeCopy(obj, (TemplateItemListType)pTemplate.ObjModelData());
            m_obj.TemplateItemList = obj;
        }

        public virtual DAL.IXSectionPartList XSectionPartList()
        {
            // Null when no part list is stored; otherwise a new adapter filled by
            // XSectionPartListTypeCopy.
            DAL.IXSectionPartList pXSectionPartList = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSectionPartList = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.XSectionPartListTypeCopy((XSectionPartListType)pXSectionPartList.ObjModelData(), m_obj.XSectionPartList);
            }
            return pXSectionPartList;
        }

        public virtual void XSectionPartList(DAL.IXSectionPartList pXSectionPartList)
        {
            XSectionPartListType obj = new XSectionPartListType();
            m_pDAL.XSectionPartListTypeCopy(obj, (XSectionPartListType)pXSectionPartList.ObjModelData());
            m_obj.XSectionPartList = obj;
        }

        public virtual void Set_d2(double d2)
        {
            // Lengths such as d2, dp, H2, dr, Spac, plateTh and plateDh are stored multiplied by
            // the length factor; N and the left flag are stored as given.
            m_obj.d2 = m_LengthFac * d2;
            m_obj.d2Specified = true;
        }

        public virtual void Set_dp(double dp)
        {
            m_obj.dp = m_LengthFac * dp;
            m_obj.dpSpecified = true;
        }

        public virtual void Set_N(int N)
        {
            // A count with no unit conversion.
            m_obj.N = N;
            m_obj.NSpecified = true;
        }

        public virtual void Set_H2(double h2)
        {
            m_obj.H2 = m_LengthFac * h2;
            m_obj.H2Specified = true;
        }

        public virtual void SetLtFlag(bool Lt)
        {
            // The flag starts true from the constructor, so GetLtFlag returns true until this is
            // called with false.
            m_obj.LeftFlag = Lt;
            m_obj.LeftFlagSpecified = true;
        }

        public virtual void Set_dr(double dr)
        {
            m_obj.dr = m_LengthFac * dr;
            m_obj.drSpecified = true;
        }


        public virtual void Set_Spac(double Spac)
        {
            m_obj.Spac = m_LengthFac * Spac;
            m_obj.SpacSpecified = true;
        }

        public virtual void Set_plateTh(double plateTh)
        {
            m_obj.plateTh = m_LengthFac * plateTh;
            m_obj.plateThSpecified = true;
        }

        public virtual void Set_plateDh(double plateDh)
        {
            m_obj.plateDh = m_LengthFac * plateDh;
            m_obj.plateDhSpecified = true;
        }

        /// <summary>
        /// Unlike CompPOIList, the adapter wraps the stored list object itself through
        /// ObjModelData.
        /// </summary>
        public virtual DAL.ICompPOIList RealCompPOIList()
        {
            DAL.ICompPOIList pCompPOIList = null;
            if (m_obj.POIList != null)
            {
                pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pCompPOIList.ObjModelData(m_obj.POIList);
            }
            return pCompPOIList;
        }

        /// <summary>
        /// Resolves the stored ID through GetRealMaterialByID rather than GetMaterialByID; null or
        /// empty ID text gives null.
        /// </summary>
        public virtual DAL.IMaterial RealMaterial()
        {
            DAL.IMaterial pMaterial = null;
            if (m_obj.MatRefID != null && m_obj.MatRefID.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.MatRefID);
                pMaterial = m_pDAL.GetRealMaterialByID(id);
            }
            return pMaterial;
        }

        /// <summary>
        /// Wraps the stored template list directly, with no DAL copy step.
        /// </summary>
        public virtual DAL.ITemplateItemList RealTemplateItemList()
        {
            DAL.ITemplateItemList pTemplate = null;
            if (m_obj.TemplateItemList != null)
            {
                pTemplate = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                pTemplate.ObjModelData(m_obj.TemplateItemList);
            }
            return pTemplate;
        }

        /// <summary>
        /// Wraps the stored part list directly, with no DAL copy step.
        /// </summary>
        public virtual DAL.IXSectionPartList RealXSectionPartList()
        {
            DAL.IXSectionPartList pXSectionPartList = null;
            if (m_obj.XSectionPartList != null)
            {
                pXSectionPartList = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                pXSectionPartList.ObjModelData(m_obj.XSectionPartList);
            }
            return pXSectionPartList;
        }

        /// <summary>
        /// Like the other Get_ methods this ignores the Specified flag, so an unset value reads as
        /// 0 divided by the factor, which is 0.
        /// </summary>
        public virtual double Get_d2()
        {
            return m_obj.d2 / m_LengthFac;
        }

        public virtual double Get_dp()
        {
            return m_obj.dp / m_LengthFac;
        }

        public virtual int Get_N()
        {
            return m_obj.N;
        }

        public virtual double Get_H2()
        {
            return m_obj.H2 / m_LengthFac;
        }

        public virtual bool GetLtFlag()
        {
            return m_obj.LeftFlag;
        }


        public virtual double Get_dr()
        {
            return m_obj.dr / m_LengthFac;
        }


        public virtual double Get_Spac()
        {
            return m_obj.Spac / m_LengthFac;
        }

        public virtual double Get_plateTh()
        {
            return m_obj.plateTh / m_LengthFac;
        }

        public virtual double Get_plateDh()
        {
            return m_obj.plateDh / m_LengthFac;
        }

        /// <summary>
        /// Marks this railing through the DAL, then passes the same state to its material, template
        /// list and part list, skipping any that are absent; the POI list is not included.
        /// </summary>
        public virtual void SelectAll(bool TF)
        {
            DAL.IDAL pDAL = m_pDAL;
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);
                // The Real getters are used so the cascade uses the DAL's real material lookup and
                // wraps the stored lists directly rather than copies.
                DAL.IMaterial pMat = RealMaterial();
                if (pMat != null)
                {
                    pMat.SelectAll(TF);
                }
                DAL.ITemplateItemList pTmpl = RealTemplateItemList();
                if (pTmpl != null)
                {
                    pTmpl.SelectAll(TF);
                }
                DAL.IXSectionPartList pSPartList = RealXSectionPartList();
                if (pSPartList != null)
                {
                    pSPartList.SelectAll(TF);
                }
            }
        }

        public virtual void DeleteAllPOIs()
        {
            // After this, CompPOIList and RealCompPOIList both return null until a new list is
            // set.
            m_obj.POIList = null;
        }

        public virtual BaseType ObjModelData()
        {
            // Returns the live record, so changes made through it show up in this adapter's
            // getters.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // A record of another type throws InvalidCastException; the unit factors are kept, so
            // the new record's values are read with this adapter's units.
            m_obj = (XSectionRailingType)pObj;
        }

        #endregion

    }

    /// <summary>
    /// Wraps a cross-section part item record that refers to a cross-section by ID; it scales no
    /// values itself, and its length units are only stored alongside the DAL.
    /// </summary>
    public class XSecPartItem_Adapter : DAL.IXSecPartItem
    {
        private XSecPartItemType m_obj;
        private DAL.IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;

        public XSecPartItem_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits)
        {
            // Clears the base fields and the cross-section reference, so XSection returns null
            // until one is assigned.
            m_obj = new XSecPartItemType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.XSecRefID = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Computed as in the railing adapter.
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
        }

        #region IXSecPartItem Members

        public virtual string Name()
        {
            // A null name reads back as an empty string.
            string sData = "";
            if (m_obj.Name != null)
            {
                sData = m_obj.Name;
            }
            return sData;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual DAL.IXSection XSection()
        {
            DAL.IXSection pXSec = null;
            // Null or empty ID text gives null; otherwise the text is parsed with Convert.ToInt32,
            // which throws FormatException on non-numeric text, and resolved by GetXSectionByID.
            if (m_obj.XSecRefID != null && m_obj.XSecRefID.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.XSecRefID);
                pXSec = m_pDAL.GetXSectionByID(id);
            }
            return pXSec;
        }

        public virtual void XSection(DAL.IXSection pXSection)
        {
            // Records the DAL's ID for the cross-section, then adds it to the DAL only when
            // GetRealXSectionByID finds nothing for that ID.
            int id = m_pDAL.GetID(pXSection);
            m_obj.XSecRefID = id.ToString();
            if (m_pDAL.GetRealXSectionByID(id) == null)
            {
                m_pDAL.Add(pXSection);
            }
        }

        public virtual DAL.IXSection RealXSection()
        {
            DAL.IXSection pXSec = null;
            // Same parsing as XSection, resolved through GetRealXSectionByID instead.
            if (m_obj.XSecRefID != null && m_obj.XSecRefID.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.XSecRefID);
                pXSec = m_pDAL.GetRealXSectionByID(id);
            }
            return pXSec;
        }

        /// <summary>
        /// Marks this item through the DAL and then its referenced cross-section; with no DAL
        /// nothing is marked at all.
        /// </summary>
        public virtual void SelectAll(bool TF)
        {
            DAL.IDAL pDAL = m_pDAL;
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);
                DAL.IXSection pXSec = RealXSection();
                if (pXSec != null)
                {
                    pXSec.SelectAll(TF);
                }
            }
        }

        public virtual BaseType ObjModelData()
        {
            // Returns the live record rather than a copy.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the record; a record of another type throws InvalidCastException.
            m_obj = (XSecPartItemType)pObj;
        }

        #endregion
    }
}
