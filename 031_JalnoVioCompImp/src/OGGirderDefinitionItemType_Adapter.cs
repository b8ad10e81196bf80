/*
 * Wraps one girder-definition item record (m_obj) behind the IOGGirderDefinitionItemType interface
 * and converts its six length fields between the caller's length units and the inch values held in
 * the record. The constructor sets every record field to an empty default and works out the
 * conversion factor once from the units. The variation list can be read either through a fresh
 * adapter whose data is filled by the DAL copy call or through an adapter bound to the stored list
 * object itself. SelectAll marks the item through the DAL and then passes the same flag down to
 * the stored variation list.
 */
using System;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class OGGirderDefinitionItemType_Adapter : IOGGirderDefinitionItemType
    {
        /// <summary>
        /// Starts from a blank record in which every Specified flag is false, Health is
        /// Uninitialized and the variation list is null; an adapter is usually either filled
        /// through the setters or pointed at an existing record with ObjModelData.
        /// </summary>
        public OGGirderDefinitionItemType_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new OGGirderDefinitionItemType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.BeginDistFromPrev = 0.0;
            m_obj.BeginDistFromPrevSpecified = false;
            m_obj.EndDistFromPrev = 0.0;
            m_obj.EndDistFromPrevSpecified = false;
            m_obj.BeginBlockLength = 0.0;
            m_obj.BeginBlockLengthSpecified = false;
            m_obj.EndBlockLength = 0.0;
            m_obj.EndBlockLengthSpecified = false;
            m_obj.BeginTaperedLength = 0.0;
            m_obj.BeginTaperedLengthSpecified = false;
            m_obj.EndTaperedLength = 0.0;
            m_obj.EndTaperedLengthSpecified = false;
            m_obj.OGVariationDefinitionList = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // The factor is one unit of LengthUnits expressed in inches. Setters multiply by it
            // and getters divide by it, so if the factor were 12, BeginBlockLength(2.0) would
            // store 24.0 and BeginBlockLength() would return 2.0.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
        }

        #region implementations for ILeapComp
        /// <summary>
        /// A null name in the record comes back as an empty string, so callers never receive null.
        /// </summary>
        public virtual String Name() 
        {
            String newName = "";
            String crntName = m_obj.Name;

            if (crntName != null)
                newName = crntName;
            return newName;
        }
        public virtual void Name(String name) 
        {
            m_obj.Name = name;
        }
        #endregion
        #region implementations for IOGGirderDefinitionItemType
        /// <summary>
        /// The Specified flag is not checked, so a value that was never set reads back as 0.0 in
        /// any unit.
        /// </summary>
        public virtual double BeginDistFromPrev() 
        {
		    return m_obj.BeginDistFromPrev/m_LengthFac;
        }

        /// <summary>
        /// Marks the field as specified as well as storing it; the other five length setters follow
        /// the same two-step pattern.
        /// </summary>
        public virtual void BeginDistFromPrev(double valueD) 
        {
	    	m_obj.BeginDistFromPrev = m_LengthFac*valueD;
            m_obj.BeginDistFromPrevSpecified = true;
        }

        public virtual double EndDistFromPrev() 
        {
		    return m_obj.EndDistFromPrev/m_LengthFac;
        }

        public virtual void EndDistFromPrev(double valueD) 
        {
	    	m_obj.EndDistFromPrev = m_LengthFac*valueD;
            m_obj.EndDistFromPrevSpecified = true;
        }

        public virtual double BeginBlockLength() 
        {
		    return m_obj.BeginBlockLength/m_LengthFac;
        }

        public virtual void BeginBlockLength(double valueD) 
        {
	    	m_obj.BeginBlockLength = m_LengthFac*valueD;
            m_obj.BeginBlockLengthSpecified = true;
        }

        public virtual double EndBlockLength() 
        {
		    return m_obj.EndBlockLength/m_LengthFac;
        }

        public virtual void EndBlockLength(double valueD) 
        {
	    	m_obj.EndBlockLength = m_LengthFac*valueD;
            m_obj.EndBlockLengthSpecified = true;
        }

        public virtual double BeginTaperedLength() 
        {
		    return m_obj.BeginTaperedLength/m_LengthFac;
        }

        public virtual void BeginTaperedLength(double valueD) 
        {
	    	m_obj.BeginTaperedLength = m_LengthFac*valueD;
            m_obj.BeginTaperedLengthSpecified = true;
        }

        public virtual double EndTaperedLength() 
        {
		    return m_obj.EndTaperedLength/m_LengthFac;
        }

        public virtual void EndTaperedLength(double valueD) 
        {
	    	m_obj.EndTaperedLength = m_LengthFac*valueD;
            m_obj.EndTaperedLengthSpecified = true;
        }

        /// <summary>
        /// Returns null when the record has no variation list; otherwise the returned adapter's
        /// data is filled through the DAL copy call rather than bound to m_obj's list, unlike
        /// RealOGVariationDefinitionList.
        /// </summary>
        public virtual IOGVariationDefinitionListType OGVariationDefinitionList() 
        {
		    IOGVariationDefinitionListType pDOGVariationDefinitionListType = null;
		    if (m_obj.OGVariationDefinitionList != null)
		    {
                pDOGVariationDefinitionListType = new OGVariationDefinitionListType_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.OGVariationDefinitionListTypeCopy((OGVariationDefinitionListType)pDOGVariationDefinitionListType.ObjModelData(), m_obj.OGVariationDefinitionList);
		    }

	    	return pDOGVariationDefinitionListType;
        }

        /// <summary>
        /// The argument's data is copied by the DAL into a new list object, which then replaces the
        /// stored one; a null argument throws when ObjModelData is called on it.
        /// </summary>
        public virtual void OGVariationDefinitionList(IOGVariationDefinitionListType pOGVariationDefinitionListType) 
        {
		    OGVariationDefinitionListType pTmp = new OGVariationDefinitionListType();
            m_pDAL.OGVariationDefinitionListTypeCopy(pTmp, (OGVariationDefinitionListType)pOGVariationDefinitionListType.ObjModelData());
            m_obj.OGVariationDefinitionList = pTmp;
        }

        /// <summary>
        /// Hands the stored list object itself to the new adapter's ObjModelData, so edits made
        /// through the returned adapter act on this record's list.
        /// </summary>
        public virtual IOGVariationDefinitionListType RealOGVariationDefinitionList() 
        {
		    IOGVariationDefinitionListType pDOGVariationDefinitionListType = null;
		    if (m_obj.OGVariationDefinitionList != null)
		    {
                pDOGVariationDefinitionListType = new OGVariationDefinitionListType_Adapter(m_pDAL, m_LengthUnits);
                pDOGVariationDefinitionListType.ObjModelData(m_obj.OGVariationDefinitionList);
		    }

	    	return pDOGVariationDefinitionListType;
        }

        /// <summary>
        /// With no DAL nothing happens, not even on the children; otherwise this item is marked
        /// first and the flag is then passed to the stored, not copied, variation list.
        /// </summary>
        public virtual void SelectAll(bool TF) 
        {
    	    IDAL pDAL = m_pDAL;
    	    if (pDAL != null)
            {
                pDAL.Selected(this, TF);
		        IOGVariationDefinitionListType pRealOGVariationDefinitionList;
        		pRealOGVariationDefinitionList = RealOGVariationDefinitionList();
		        if (pRealOGVariationDefinitionList != null)
			        pRealOGVariationDefinitionList.SelectAll(TF);

            }
        }
        #endregion
        #region helpers for IOGGirderDefinitionItemType
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the whole record, while the DAL and the length units stay as they were; an
            // object of any other BaseType subtype makes the cast throw InvalidCastException.
            m_obj = (OGGirderDefinitionItemType) pObj;
        }
        #endregion

        #region insatnce data
        private OGGirderDefinitionItemType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Worked out once in the constructor from m_LengthUnits and used by every length getter
        /// and setter.
        /// </summary>
        private double m_LengthFac;
        #endregion
    }
}
