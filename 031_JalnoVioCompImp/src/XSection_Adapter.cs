/*
 * Wraps an XSectionType behind IXSection. It holds a cross section's label, its numeric
 * properties, a reference point, a material reference, and child lists for template items, section
 * parts and POIs. Numeric properties are stored scaled by factors taken from EngrUnits.Length.As
 * toward feet. They are converted on every read and write with factors computed once in the
 * constructor. The material is kept only as an ID string and is looked up through the IDAL on
 * every read. Public list getters return adapters filled by copy, while the Real getters wrap the
 * stored lists and are used for selection.
 */
namespace JalnoVio.Comp_Imp
{
    using System;
    using System.Runtime.InteropServices;
    using JalnoVio.EngrUnits;
    using JalnoVio.DAL;

    public class XSection_Adapter :
        IXSection
    {
        public XSection_Adapter(IDAL pDAL,
            EngrUnits.Length.Type LengthUnits,
            EngrUnits.Force.Type ForceUnits)
        {
            // Every numeric property starts at 0.0 with its Specified flag false, and every
            // reference and child list starts null.
            XSectionType obj = new XSectionType();

            m_obj = obj;

            // Base Type
            obj.Name = null;
            obj.PgmGen = false;
            obj.Selected = false;
            obj.SelectedSpecified = false;
            obj.ObjectID = null;
            obj.Health = OM_HealthType.Healthy;
            obj.ChangeLog = null;
            obj.Any = null;
            obj.OBMSyncID = null;

            // Component
            obj.IntervalIn = null;
            obj.IntervalOut = null;
            obj.POIList = null;
            obj.SecLabel = null;
            obj.A = 0.0;
            obj.ASpecified = false;
            obj.A22 = 0.0;
            obj.A22Specified = false;
            obj.A33 = 0.0;
            obj.A33Specified = false;
            obj.I11 = 0.0;
            obj.I11Specified = false;
            obj.I22 = 0.0;
            obj.I22Specified = false;
            obj.I33 = 0.0;
            obj.I33Specified = false;
            obj.X2 = 0.0;
            obj.X2Specified = false;
            obj.X3 = 0.0;
            obj.X3Specified = false;
            obj.X2Min = 0.0;
            obj.X2MinSpecified = false;
            obj.X2Max = 0.0;
            obj.X2MaxSpecified = false;
            obj.X3Min = 0.0;
            obj.X3MinSpecified = false;
            obj.X3Max = 0.0;
            obj.X3MaxSpecified = false;
            obj.EquivRadius = 0.0;
            obj.EquivRadiusSpecified = false;
            obj.VSRatio = 0.0;
            obj.VSRatioSpecified = false;
            obj.PropsDefinedByUser = false;
            obj.PropsDefinedByUserSpecified = false;
            obj.ReferencePt = null;
            obj.MatRefID = null;
            obj.TemplateItemList = null;
            obj.XSectionPartList = null;

            // Not included in OMData
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // m_LengthFac is the EngrUnits.Length.As result for 1.0 of the caller's unit in feet.
            // The area and inertia factors below are its square and its fourth power.
            m_LengthFac = EngrUnits.Length.As(1.0, m_LengthUnits, EngrUnits.Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1.0, m_ForceUnits, EngrUnits.Force.Type.Kip);
            m_AreaFac = m_LengthFac * m_LengthFac;
            // For example, if m_LengthFac were 0.5, m_AreaFac would be 0.25 and m_InertiaFac
            // 0.0625.
            m_InertiaFac = m_AreaFac * m_AreaFac;
        }

        // LeapComp
        #region LeapComp
        public virtual String Name()
        {
            String result = "";

            String val = null;
            val = m_obj.Name;
            if (val != null)
                result = val;

            return (result);
        }

        public virtual void Name(
            String name)
        {
            m_obj.Name = name;
        }

        #endregion // LeapComp

        // Component
        #region Component
        public virtual int IntervalIn()
        {
            int result = 0;

            String val = null;
            val = m_obj.IntervalIn;
            // Null or empty text reads as 0. Any other text must parse as an integer, or
            // Convert.ToInt32 throws FormatException.
            if (val != null && val.Length > 0)
                result = Convert.ToInt32(m_obj.IntervalIn);

            return (result);
        }

        public virtual void IntervalIn(
            int interval)
        {
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual int IntervalOut()
        {
            int result = 0;

            String val = null;
            val = m_obj.IntervalOut;
            if (val != null && val.Length > 0)
                result = Convert.ToInt32(m_obj.IntervalOut);

            return (result);
        }

        public virtual void IntervalOut(
            int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pResult = null;

            if (m_obj.POIList != null)
            {
                // Make adapter off of local container first
                pResult = new CompPOIList_Adapter(m_pDAL,
                                                     m_LengthUnits,
                                                     m_ForceUnits);
                // The new adapter's own container is filled from the stored list; RealCompPOIList
                // hands over the stored list itself.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType) pResult.ObjModelData(),
                                              m_obj.POIList);
            }
            return (pResult);
        }

        public virtual void CompPOIList(
            ICompPOIList pPOIList)
        {
            // This stores a new container filled from the argument's data, not the argument's
            // object. A null argument throws NullReferenceException.
            CompPOIListType pList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(pList,
                                              (CompPOIListType) pPOIList.ObjModelData());

            m_obj.POIList = pList;
        }

        #endregion // Component

        // XSection
        #region XSection
        public virtual String Label()
        {
            String result = "";

            String val = null;
            // SecLabel is kept separately from Name, and a null label reads as an empty string.
            val = m_obj.SecLabel;
            if (val != null)
                result = val;

            return (result);
        }

        public virtual void Label(
            String label)
        {
            m_obj.SecLabel = label;
        }

        public virtual double XSProp(
            XSPropType prop)
        {
            // Each stored value is divided by its factor: A, A22 and A33 by m_AreaFac; I11, I22
            // and I33 by m_InertiaFac; X2 through X3Max and EquivRadius by m_LengthFac. VSRatio is
            // returned unscaled. Specified flags are not checked, so an unset property reads 0.0,
            // and so does a prop with no branch.
            double result = 0.0;

            if (prop == XSPropType.Area)
            {
                // For example, with m_AreaFac at 0.25, a stored A of 2.0 reads back as 8.0.
                result = m_obj.A / m_AreaFac;
            }
            else
            
            if (prop == XSPropType.A22)
            {
                result = m_obj.A22 / m_AreaFac;
            }
            else
            
            if (prop == XSPropType.A33)
            {
                result = m_obj.A33 / m_AreaFac;
            }
            else
            
            if (prop == XSPropType.I11)
            {
                result = m_obj.I11 / m_InertiaFac;
            }
            else
            
            if (prop == XSPropType.I22)
            {
                result = m_obj.I22 / m_InertiaFac;
            }
            else
            
            if (prop == XSPropType.I33)
            {
                result = m_obj.I33 / m_InertiaFac;
            }
            else
            
            if (prop == XSPropType.X2)
            {
                result = m_obj.X2 / m_LengthFac;
            }
            else
            
            if (prop == XSPropType.X3)
            {
                result = m_obj.X3 / m_LengthFac;
            }
            else
            
            if (prop == XSPropType.X2Min)
            {
                result = m_obj.X2Min / m_LengthFac;
            }
            else
            
            if (prop == XSPropType.X2Max)
            {
                result = m_obj.X2Max / m_LengthFac;
            }
            else
            
            if (prop == XSPropType.X3Min)
            {
                result = m_obj.X3Min / m_LengthFac;
            }
            else
            
            if (prop == XSPropType.X3Max)
            {
                result = m_obj.X3Max / m_LengthFac;
            }
            else
            
            if (prop == XSPropType.EquivRadius)
            {
                result = m_obj.EquivRadius / m_LengthFac;
            }
            else
            
            if (prop == XSPropType.VSRatio)
            {
                result = m_obj.VSRatio;
            }
            return (result);
        }

        public virtual void XSProp(
            XSPropType prop,
            double val)
        {
            // Each branch multiplies by the same factor the getter divides by and sets the
            // matching Specified flag. For example, with m_AreaFac at 0.25, an Area of 8.0 is
            // stored as 2.0. A prop with no branch leaves the section unchanged.
            if (prop == XSPropType.Area)
            {
                m_obj.A = m_AreaFac * val;
                m_obj.ASpecified = true;
            }
            else
            
            if (prop == XSPropType.A22)
            {
                m_obj.A22 = m_AreaFac * val;
                m_obj.A22Specified = true;
            }
            else
            
            if (prop == XSPropType.A33)
            {
                m_obj.A33 = m_AreaFac * val;
                m_obj.A33Specified = true;
            }
            else
            
            if (prop == XSPropType.I11)
            {
                m_obj.I11 = m_InertiaFac * val;
                m_obj.I11Specified = true;
            }
            else
            
            if (prop == XSPropType.I22)
            {
                m_obj.I22 = m_InertiaFac * val;
                m_obj.I22Specified = true;
            }
            else
            
            if (prop == XSPropType.I33)
            {
                m_obj.I33 = m_InertiaFac * val;
                m_obj.I33Specified = true;
            }
            else
            
            if (prop == XSPropType.X2)
            {
                m_obj.X2 = m_LengthFac * val;
                m_obj.X2Specified = true;
            }
            else
            
            if (prop == XSPropType.X3)
            {
                m_obj.X3 = m_LengthFac * val;
                m_obj.X3Specified = true;
            }
            else
            
            if (prop == XSPropType.X2Min)
            {
                m_obj.X2Min = m_LengthFac * val;
                m_obj.X2MinSpecified = true;
            }
            else
            
            if (prop == XSPropType.X2Max)
            {
                m_obj.X2Max = m_LengthFac * val;
                m_obj.X2MaxSpecified = true;
            }
            else
            
            if (prop == XSPropType.X3Min)
            {
                m_obj.X3Min = m_LengthFac * val;
                m_obj.X3MinSpecified = true;
            }
            else
            
            if (prop == XSPropType.X3Max)
            {
                m_obj.X3Max = m_LengthFac * val;
                m_obj.X3MaxSpecified = true;
            }
            else
            
            if (prop == XSPropType.EquivRadius)
            {
                m_obj.EquivRadius = m_LengthFac * val;
                m_obj.EquivRadiusSpecified = true;
            }
            else
            
            if (prop == XSPropType.VSRatio)
            {
                // VSRatio is stored as given, with no unit factor.
                m_obj.VSRatio = val;
                m_obj.VSRatioSpecified = true;
            }
        }

        /// <summary>
        /// U1 marshals the bool as a single byte for unmanaged callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool PropsDefinedByUser()
        {
            bool result = false;

            // The stored flag is returned even when PropsDefinedByUserSpecified is false, in which
            // case it is the constructor's false.
            result = m_obj.PropsDefinedByUser;
         
            return (result);
        }

        public virtual void
            PropsDefinedByUser([MarshalAs(UnmanagedType.U1)] bool propsDefinedByUser)
        {
            m_obj.PropsDefinedByUser = propsDefinedByUser;
            m_obj.PropsDefinedByUserSpecified = true;
        }

        public virtual ICoord ReferencePt()
        {
            ICoord pResult = null;

            // Returns null when no reference point has been set.
            if (m_obj.ReferencePt != null)
            {
                // Make adapter off of local container first
                pResult = new Coord_Adapter(m_LengthUnits);
                // The stored coordinate is handed to the adapter without a copy step.
                pResult.ObjModelData(m_obj.ReferencePt);
            }

            return (pResult);
        }

        public virtual void ReferencePt(
            ICoord pt)
        {
            // This stores the result of Clone() on the caller's data, cast to CoordType, and not
            // the caller's object. Data of another type throws InvalidCastException.
            m_obj.ReferencePt = (CoordType) pt.ObjModelData().Clone();
        }

        public virtual IMaterial Material()
        {
            IMaterial pResult = null;

            String val = null;
            val = m_obj.MatRefID;
            // A null or empty ID means no material, and the method returns null. Otherwise the ID
            // text is parsed, and non-numeric text throws FormatException.
            if (val != null && val.Length > 0)
            {
                int matID = Convert.ToInt32(m_obj.MatRefID);
                // This uses GetMaterialByID; RealMaterial() uses GetRealMaterialByID for the same
                // ID.
                pResult = m_pDAL.GetMaterialByID(matID);
            }

            return (pResult);
        }

        public virtual void Material (
            IMaterial pMaterial)
        {
            // Need to make sure that we also encapsulate the complete material
            int id = m_pDAL.GetID(pMaterial);
            // The ID comes from the DAL, and only its decimal text is stored in the section.
            int val = id;
            m_obj.MatRefID = val.ToString();

            // pMaterial is added to the DAL only when no real material is registered under that
            // ID.
            IMaterial pRealMat = m_pDAL.GetRealMaterialByID(id);
            if (pRealMat == null)
                m_pDAL.Add(pMaterial);
        }

        public virtual ITemplateItemList TemplateItemList()
        {
            ITemplateItemList pResult = null;

            if (m_obj.TemplateItemList != null)
            {
                // Make adapter off of local container first
                pResult = new TemplateItemList_Adapter(m_pDAL,
                                                         m_LengthUnits);
                // The list is filled by copy; RealTemplateItemList hands over the stored list
                // instead.
                m_pDAL.TemplateItemListTypeCopy((TemplateItemListType) pResult.ObjModelData(),
                                              m_obj.TemplateItemList);
            }

            return (pResult);
        }

        public virtual void TemplateItemList(
            ITemplateItemList pTemplate)
        {
            // A new container is filled from the argument's data, as in the other list setters.
            TemplateItemListType pList = new TemplateItemListType();
            m_pDAL.TemplateItemListTypeCopy(pList,
                                              (TemplateItemListType) pTemplate.ObjModelData());

            m_obj.TemplateItemList = pList;
        }

        public virtual IXSectionPartList XSectionPartList()
        {
            IXSectionPartList pResult = null;

            if (m_obj.XSectionPartList != null)
            {
                // Make adapter off of local container first
                pResult = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                // The list is filled by copy; RealXSectionPartList hands over the stored list
                // instead.
                m_pDAL.XSectionPartListTypeCopy((XSectionPartListType) pResult.ObjModelData(),
                                                  m_obj.XSectionPartList);
            }

            return (pResult);
        }

        public virtual void XSectionPartList(
            IXSectionPartList pXSectionPartList)
        {
            XSectionPartListType pList = new XSectionPartListType();
            m_pDAL.XSectionPartListTypeCopy(pList,
                                                       (XSectionPartListType) pXSectionPartList.ObjModelData());

            m_obj.XSectionPartList = pList;
        }
        
        #endregion // XSection

        // Required by LeapComp  
        // All children data containers
        #region LeapComp
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList pResult = null;

            if (m_obj.POIList != null)
            {
                pResult = new CompPOIList_Adapter(m_pDAL,
                                                     m_LengthUnits, 
                                                     m_ForceUnits);
                // m_obj.POIList is wrapped directly rather than copied.
                pResult.ObjModelData(m_obj.POIList);
            }
         
            return (pResult);
        }

        public virtual IMaterial RealMaterial()
        {
            IMaterial pResult = null;

            String val = null;
            val = m_obj.MatRefID;
            if (val != null && val.Length > 0)
            {
                int matID = Convert.ToInt32(m_obj.MatRefID);
                // This resolves the same ID as Material(), but through GetRealMaterialByID.
                pResult = m_pDAL.GetRealMaterialByID(matID);
            }

            return (pResult);
        }

        public virtual ITemplateItemList RealTemplateItemList()
        {
            ITemplateItemList pResult = null;

            if (m_obj.TemplateItemList != null)
            {
                pResult = new TemplateItemList_Adapter(m_pDAL,
                                                         m_LengthUnits);

                pResult.ObjModelData(m_obj.TemplateItemList);
            }

            return (pResult);
        }

        public virtual IXSectionPartList RealXSectionPartList()
        {
            IXSectionPartList pResult = null;

            if (m_obj.XSectionPartList != null)
            {
                pResult = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                pResult.ObjModelData(m_obj.XSectionPartList);
            }

            return (pResult);
        }

        // Required by LeapPool
        #region LeapPool
        public virtual void DeleteAllPOIs()
        {
            // After this, CompPOIList() and RealCompPOIList() return null until a new list is set.
            m_obj.POIList = null;
        }
        #endregion //LeapPool

        // Required by LeapComp
        #region LeapComp
        public virtual void SelectAll(
            [MarshalAs(UnmanagedType.U1)] bool TF)
        {
            // Without a DAL nothing is selected, not even this section.
            if (m_pDAL != null)
            {
                // The section is marked first, then its material, template items and section
                // parts. The POI list and reference point are not visited. The Real getters give
                // adapters built around the stored data, or around the DAL's real material.
                m_pDAL.Selected(this, TF);

                IMaterial pMaterial = RealMaterial();
                if (pMaterial != null)
                    pMaterial.SelectAll(TF);

                ITemplateItemList pTemplateList = RealTemplateItemList();
                if (pTemplateList != null)
                    pTemplateList.SelectAll(TF);

                IXSectionPartList pSPartList = RealXSectionPartList();
                if (pSPartList != null)
                    pSPartList.SelectAll(TF);
            }
        }

        #endregion // LeapComp
        #endregion // XSection

        // OMData
        #region OMData
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(
            BaseType pObj)
        {
            // This replaces the wrapped object, and data of another type throws
            // InvalidCastException. The unit factors stay as the constructor set them, so the new
            // data is read with the same scaling.
            m_obj = (XSectionType) pObj;
        }

        private XSectionType  m_obj;
        #endregion // OMData

        // non-COM stuff
        #region Nonwrapped stuff
        private IDAL m_pDAL;

        private EngrUnits.Length.Type
            m_LengthUnits;

        private double m_LengthFac;

        private EngrUnits.Force.Type
            m_ForceUnits;

        private double m_ForceFac;

        /// <summary>
        /// The square of m_LengthFac, used by XSProp for A, A22 and A33.
        /// </summary>
        private double m_AreaFac;
        /// <summary>
        /// The square of m_AreaFac, which is m_LengthFac to the fourth power, used by XSProp for
        /// I11, I22 and I33.
        /// </summary>
        private double m_InertiaFac;
        #endregion // Nonwrapped stuff
    }
}
