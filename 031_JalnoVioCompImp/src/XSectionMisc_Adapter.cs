/*
 * Wraps an XSectionMiscType data object and exposes its cross-section fields through
 * DAL.IXSectionMisc, converting between the caller's length units and the stored values. Lengths
 * are multiplied by a length factor on the way in and divided by it on the way out, areas by its
 * square and inertias by its fourth power, so each setter and getter pair round-trips a value.
 * Nested lists come back either through new adapters whose data the IDAL copy routines fill, or,
 * in the Real* list methods, by wrapping the stored objects themselves. The IDAL instance also
 * resolves material IDs and records selection.
 */
using System;

namespace JalnoVio.Comp_Imp
{
    public class XSectionMisc_Adapter : DAL.IXSectionMisc
    {
        public XSectionMisc_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
        {
            // Every optional value begins at zero or its enum default with its Specified flag
            // false, so a fresh section reports nothing as assigned; Health starts as Healthy.
            m_obj = new XSectionMiscType();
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
            m_obj.A = 0;
            m_obj.ASpecified = false;
            m_obj.A22 = 0;
            m_obj.A22Specified = false;
            m_obj.A33 = 0;
            m_obj.A33Specified = false;
            m_obj.I11 = 0;
            m_obj.I11Specified = false;
            m_obj.I22 = 0;
            m_obj.I22Specified = false;
            m_obj.I33 = 0;
            m_obj.I33Specified = false;
            m_obj.X2 = 0;
            m_obj.X2Specified = false;
            m_obj.X3 = 0;
            m_obj.X3Specified = false;
            m_obj.X2Min = 0;
            m_obj.X2MinSpecified = false;
            m_obj.X2Max = 0;
            m_obj.X2MaxSpecified = false;
            m_obj.X3Min = 0;
            m_obj.X3MinSpecified = false;
            m_obj.X3Max = 0;
            m_obj.X3MaxSpecified = false;
            m_obj.EquivRadius = 0;
            m_obj.EquivRadiusSpecified = false;
            m_obj.VSRatio = 0;
            m_obj.VSRatioSpecified = false;
            m_obj.PropsDefinedByUser = false;
            m_obj.PropsDefinedByUserSpecified = false;
            m_obj.ReferencePt = null;
            m_obj.MatRefID = null;
            m_obj.TemplateItemList = null;
            m_obj.XSectionPartList = null;
            m_obj.PartCode = OM_MiscPartCodeType.RectPC;
            m_obj.PartCodeSpecified = false;
            m_obj.Quad = OM_MiscQuadType.Q1BL;
            m_obj.QuadSpecified = false;
            m_obj.PartType = OM_MiscPartType.SOLID;
            m_obj.PartTypeSpecified = false;
            m_pDAL   = pDAL;
            m_LengthUnits = LengthUnits;
            // The factor is what EngrUnits.Length.As returns for 1 in LengthUnits measured against
            // Meter; setters multiply by it and getters divide by it, so with a factor of 0.3048
            // setting X2 to 10 stores 3.048 and XSProp(X2) gives back 10.
            m_LengthFac = EngrUnits.Length.As(1, LengthUnits, EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1, ForceUnits, EngrUnits.Force.Type.Pound);
            double lfac2 = m_LengthFac;
            // Area scales with the square of the length factor and inertia with its fourth power:
            // a factor of 0.3048 gives 0.09290304 for area and about 0.0086310 for inertia, so an
            // area of 2 is stored as about 0.1858.
            double aTmp = lfac2 * lfac2;
            double area = aTmp;
            m_AreaFac = area;
            m_InertiaFac = aTmp * aTmp;
        }

        /// <summary>
        /// A name that was never set, or was set to null, reads back as an empty string rather than
        /// null.
        /// </summary>
        public virtual string Name()
        {
            string ret = "";
            string tmp = m_obj.Name;
            if (tmp != null)
            {
                ret = tmp;
            }
            return ret;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// The interval is kept as text; null or empty text reads as 0, and any other text goes
        /// through Convert.ToInt32, which throws FormatException if it is not a whole number.
        /// </summary>
        public virtual int IntervalIn()
        {
            int ret = 0;
            string tmp = m_obj.IntervalIn;
            if (tmp != null && tmp.Length > 0)
            {
                ret = Convert.ToInt32(m_obj.IntervalIn);
            }
            return ret;
        }

        /// <summary>
        /// Stores the integer's ToString text so the getter parses back the same number; 0 is
        /// stored as "0", not cleared.
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            int iTmp = interval;
            string tmp = iTmp.ToString();
            m_obj.IntervalIn = tmp;
        }

        /// <summary>
        /// Same rules as IntervalIn: null or empty text reads as 0, otherwise the stored string is
        /// parsed.
        /// </summary>
        public virtual int IntervalOut()
        {
            int ret = 0;
            string tmp = m_obj.IntervalOut;
            if (tmp != null && tmp.Length > 0)
            {
                ret = Convert.ToInt32(m_obj.IntervalOut);
            }
            return ret;
        }

        public virtual void IntervalOut(int interval)
        {
            int iTmp = interval;
            string tmp = iTmp.ToString();
            m_obj.IntervalOut = tmp;
        }

        /// <summary>
        /// Returns null when no POI list is stored; otherwise a new CompPOIList_Adapter, built with
        /// this section's units, has its data object filled from the stored list by
        /// CompPOIListTypeCopy, whereas RealCompPOIList hands over the stored list itself.
        /// </summary>
        public virtual DAL.ICompPOIList CompPOIList()
        {
            DAL.ICompPOIList ret = null;
            if (m_obj.POIList != null)
            {
                ret = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)ret.ObjModelData(), m_obj.POIList);
            }
            return ret;
        }

        /// <summary>
        /// Fills a brand-new CompPOIListType from the argument's data and stores that, so the
        /// section does not hold the caller's own data object.
        /// </summary>
        public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
        {
            CompPOIListType pType = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(pType, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = pType;
        }

        /// <summary>
        /// Reads SecLabel, turning null into an empty string as Name does.
        /// </summary>
        public virtual string Label()
        {
            string ret = "";
            string tmp = m_obj.SecLabel;
            if (tmp != null)
            {
                ret = tmp;
            }
            return ret;
        }

        public virtual void Label(string label)
        {
            m_obj.SecLabel = label;
        }

        /// <summary>
        /// Divides the stored value by the factor matching the property's dimension: the area
        /// factor for A, A22 and A33, the inertia factor for I11, I22 and I33, and the length
        /// factor for X2, X3, their extremes and EquivRadius. VSRatio is returned unscaled, and a
        /// property not handled here yields 0.0. The Specified flags are not consulted, so an unset
        /// value reads as the 0 set at construction.
        /// </summary>
        public virtual double XSProp(DAL.XSPropType prop)
        {
            double ret = 0.0;
            if (prop == DAL.XSPropType.Area)
            {
                ret = m_obj.A / m_AreaFac;
            }
            else if (prop == DAL.XSPropType.A22)
            {
                ret = m_obj.A22 / m_AreaFac;
            }
            else if (prop == DAL.XSPropType.A33)
            {
                ret = m_obj.A33 / m_AreaFac;
            }
            else if (prop == DAL.XSPropType.I11)
            {
                ret = m_obj.I11 / m_InertiaFac;
            }
            else if (prop == DAL.XSPropType.I22)
            {
                ret = m_obj.I22 / m_InertiaFac;
            }
            else if (prop == DAL.XSPropType.I33)
            {
                ret = m_obj.I33 / m_InertiaFac;
            }
            else if (prop == DAL.XSPropType.X2)
            {
                ret = m_obj.X2 / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X3)
            {
                ret = m_obj.X3 / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X2Min)
            {
                ret = m_obj.X2Min / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X2Max)
            {
                ret = m_obj.X2Max / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X3Min)
            {
                ret = m_obj.X3Min / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.X3Max)
            {
                ret = m_obj.X3Max / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.EquivRadius)
            {
                ret = m_obj.EquivRadius / m_LengthFac;
            }
            else if (prop == DAL.XSPropType.VSRatio)
            {
                ret = m_obj.VSRatio;
            }
            return ret;
        }

        /// <summary>
        /// Each branch scales with the same factor its getter divides by and sets the matching
        /// Specified flag; VSRatio is stored as given, and a property not handled here leaves the
        /// object unchanged.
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
                m_obj.VSRatio = val;
                m_obj.VSRatioSpecified = true;
            }
        }

        /// <summary>
        /// Returns the stored flag whether or not PropsDefinedByUserSpecified is set; before the
        /// setter runs it is the constructor's false.
        /// </summary>
        public virtual bool PropsDefinedByUser()
        {
            return m_obj.PropsDefinedByUser;
        }

        public virtual void PropsDefinedByUser(bool propsDefinedByUser)
        {
            m_obj.PropsDefinedByUser = propsDefinedByUser;
            m_obj.PropsDefinedByUserSpecified = true;
        }

        /// <summary>
        /// Returns null when no point is stored; otherwise the stored CoordType goes to a new
        /// Coord_Adapter created with this section's length units.
        /// </summary>
        public virtual DAL.ICoord ReferencePt()
        {
            DAL.ICoord ret = null;
            if (m_obj.ReferencePt != null)
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.ReferencePt);
            }
            return ret;
        }

        /// <summary>
        /// Stores whatever Clone returns for the point's data, cast to CoordType.
        /// </summary>
        public virtual void ReferencePt(DAL.ICoord pt)
        {
            m_obj.ReferencePt = (CoordType)pt.ObjModelData().Clone();
        }

        /// <summary>
        /// The material is kept only as its numeric ID in text form; null or empty text gives null,
        /// otherwise the parsed ID is resolved through GetMaterialByID, while RealMaterial uses
        /// GetRealMaterialByID.
        /// </summary>
        public virtual DAL.IMaterial Material()
        {
            DAL.IMaterial ret = null;
            string tmp = m_obj.MatRefID;
            if (tmp != null && tmp.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.MatRefID);
                ret = m_pDAL.GetMaterialByID(id);
            }
            return ret;
        }

        /// <summary>
        /// Records the ID the IDAL gives for the material, then adds the material to the IDAL only
        /// when GetRealMaterialByID finds nothing under that ID, so setting an already known
        /// material does not add it again.
        /// </summary>
        public virtual void Material(DAL.IMaterial pMaterial)
        {
            int id = m_pDAL.GetID(pMaterial);
            int iTmp = id;
            string tmp = iTmp.ToString();
            m_obj.MatRefID = tmp;
            if (m_pDAL.GetRealMaterialByID(id) == null)
            {
                m_pDAL.Add(pMaterial);
            }
        }

        /// <summary>
        /// Same pattern as CompPOIList: null when nothing is stored, otherwise a new adapter whose
        /// data TemplateItemListTypeCopy fills.
        /// </summary>
        public virtual DAL.ITemplateItemList TemplateItemList()
        {
            DAL.ITemplateItemList ret = null;
            if (m_obj.TemplateItemList != null)
            {
                ret = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.TemplateItemListTypeCopy((TemplateItemListType)ret.ObjModelData(), m_obj.TemplateItemList);
            }
            return ret;
        }

        /// <summary>
        /// Stores a fresh TemplateItemListType filled from the argument's data, not the argument's
        /// data object.
        /// </summary>
        public virtual void TemplateItemList(DAL.ITemplateItemList pTemplate)
        {
            TemplateItemListType pType = new TemplateItemListType();
            m_pDAL.TemplateItemListTypeCopy(pType, (TemplateItemListType)pTemplate.ObjModelData());
            m_obj.TemplateItemList = pType;
        }

        /// <summary>
        /// The new XSectionPartList_Adapter starts with its own empty XSectionPartListType, which
        /// XSectionPartListTypeCopy fills from the stored list, so the result does not wrap this
        /// section's list object; RealXSectionPartList does.
        /// </summary>
        public virtual DAL.IXSectionPartList XSectionPartList()
        {
            DAL.IXSectionPartList ret = null;
            if (m_obj.XSectionPartList != null)
            {
                ret = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.XSectionPartListTypeCopy((XSectionPartListType)ret.ObjModelData(), m_obj.XSectionPartList);
            }
            return ret;
        }

        public virtual void XSectionPartList(DAL.IXSectionPartList pXSectionPartList)
        {
            XSectionPartListType pType = new XSectionPartListType();
            m_pDAL.XSectionPartListTypeCopy(pType, (XSectionPartListType)pXSectionPartList.ObjModelData());
            m_obj.XSectionPartList = pType;
        }

        /// <summary>
        /// Enum casts map by underlying numeric value, so OM_MiscPartCodeType and
        /// DAL.MiscPartCodeType must keep matching numbering; the getter ignores PartCodeSpecified
        /// and reads RectPC after construction.
        /// </summary>
        public virtual DAL.MiscPartCodeType PartCode()
        {
            return (JalnoVio.DAL.MiscPartCodeType)m_obj.PartCode;
        }

        public virtual void PartCode(DAL.MiscPartCodeType type)
        {
            m_obj.PartCode = (OM_MiscPartCodeType)type;
            m_obj.PartCodeSpecified = true;
        }

        /// <summary>
        /// Same numeric cast between OM_MiscQuadType and DAL.MiscQuadType; the value after
        /// construction is Q1BL.
        /// </summary>
        public virtual DAL.MiscQuadType Quad()
        {
            return (JalnoVio.DAL.MiscQuadType)m_obj.Quad;
        }

        public virtual void Quad(DAL.MiscQuadType type)
        {
            m_obj.Quad = (OM_MiscQuadType)type;
            m_obj.QuadSpecified = true;
        }

        /// <summary>
        /// Same numeric cast pattern; the value after construction is SOLID.
        /// </summary>
        public virtual DAL.MiscPartType PartType()
        {
            return (JalnoVio.DAL.MiscPartType)m_obj.PartType;
        }

        public virtual void PartType(DAL.MiscPartType type)
        {
            m_obj.PartType = (OM_MiscPartType)type;
            m_obj.PartTypeSpecified = true;
        }

        /// <summary>
        /// Gir is kept as text like the intervals; GetGir parses it back and reads 0 when it is
        /// null or empty.
        /// </summary>
        public virtual void SetGir(int gir)
        {
            int iTmp = gir;
            string TmpStr = iTmp.ToString();
            m_obj.Gir = TmpStr;
        }

        /// <summary>
        /// V and H are lengths and use the length factor, while SetArea and SetInertia use the area
        /// and inertia factors, matching the divisions in GetV, GetH, GetArea and GetInertia.
        /// </summary>
        public virtual void SetV(double v)
        {
            m_obj.V = m_LengthFac * v;
            m_obj.VSpecified = true;
        }

        public virtual void SetH(double h)
        {
            m_obj.H = m_LengthFac * h;
            m_obj.HSpecified = true;
        }

        public virtual void SetArea(double area)
        {
            m_obj.Area = m_AreaFac * area;
            m_obj.AreaSpecified = true;
        }

        public virtual void SetInertia(double inertia)
        {
            m_obj.Inertia = m_InertiaFac * inertia;
            m_obj.InertiaSpecified = true;
        }

        /// <summary>
        /// Unlike CompPOIList, passes the stored POI list itself to the new adapter's ObjModelData
        /// instead of filling it through the IDAL copy routine.
        /// </summary>
        public virtual DAL.ICompPOIList RealCompPOIList()
        {
            DAL.ICompPOIList ret = null;
            if (m_obj.POIList != null)
            {
                ret = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                ret.ObjModelData(m_obj.POIList);
            }
            return ret;
        }

        /// <summary>
        /// Same ID parsing as Material, resolved through GetRealMaterialByID, the lookup the
        /// material setter also uses to decide whether to add.
        /// </summary>
        public virtual DAL.IMaterial RealMaterial()
        {
            DAL.IMaterial ret = null;
            string tmp = m_obj.MatRefID;
            if (tmp != null && tmp.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.MatRefID);
                ret = m_pDAL.GetRealMaterialByID(id);
            }
            return ret;
        }

        /// <summary>
        /// Passes the stored template list itself to the new adapter.
        /// </summary>
        public virtual DAL.ITemplateItemList RealTemplateItemList()
        {
            DAL.ITemplateItemList ret = null;
            if (m_obj.TemplateItemList != null)
            {
                ret = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                ret.ObjModelData(m_obj.TemplateItemList);
            }
            return ret;
        }

        /// <summary>
        /// Passes the stored part list itself; XSectionPartList_Adapter.ObjModelData keeps the
        /// reference it is given, so changes made through this adapter change this section's list.
        /// </summary>
        public virtual DAL.IXSectionPartList RealXSectionPartList()
        {
            DAL.IXSectionPartList ret = null;
            if (m_obj.XSectionPartList != null)
            {
                ret = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                ret.ObjModelData(m_obj.XSectionPartList);
            }
            return ret;
        }

        public virtual int GetGir()
        {
            int ret = 0;
            string tmp = m_obj.Gir;
            if (tmp != null && tmp.Length > 0)
            {
                ret = Convert.ToInt32(m_obj.Gir);
            }
            return ret;
        }

        /// <summary>
        /// Divides by the same length factor SetV multiplied by.
        /// </summary>
        public virtual double GetV()
        {
            return m_obj.V / m_LengthFac;
        }

        public virtual double GetH()
        {
            return m_obj.H / m_LengthFac;
        }

        public virtual double GetArea()
        {
            return m_obj.Area / m_AreaFac;
        }

        public virtual double GetInertia()
        {
            return m_obj.Inertia / m_InertiaFac;
        }

        /// <summary>
        /// Marks this section through IDAL.Selected, then passes the same flag to the material,
        /// template list and part list obtained through the Real* methods, so the stored objects
        /// receive it rather than filled copies; with no IDAL nothing is marked.
        /// </summary>
        public virtual void SelectAll(bool TF)
        {
            DAL.IDAL pDAL = m_pDAL;
            if (pDAL != null)
            {
                pDAL.Selected(this, TF);
                DAL.IMaterial pMaterial = RealMaterial();
                if (pMaterial != null)
                {
                    pMaterial.SelectAll(TF);
                }
                DAL.ITemplateItemList pTemplateItemList = RealTemplateItemList();
                if (pTemplateItemList != null)
                {
                    pTemplateItemList.SelectAll(TF);
                }
                DAL.IXSectionPartList pXSectionPartList = RealXSectionPartList();
                if (pXSectionPartList != null)
                {
                    pXSectionPartList.SelectAll(TF);
                }
            }
        }

        /// <summary>
        /// After this, CompPOIList and RealCompPOIList return null until a list is set again.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// Hands out the wrapped data object itself.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Replaces the wrapped object; an argument of another BaseType subtype throws
        /// InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (XSectionMiscType)pObj;
        }

        /// <summary>
        /// The data object every accessor reads and writes; ObjModelData can swap it.
        /// </summary>
        private XSectionMiscType m_obj;
        private DAL.IDAL m_pDAL;
        private EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Length conversion factor; m_AreaFac and m_InertiaFac are its square and fourth power.
        /// </summary>
        private double m_LengthFac;
        private EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;
        private double m_AreaFac;
        private double m_InertiaFac;
    }
}
