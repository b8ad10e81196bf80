/*
 * Manages an array of girder-definition items inside a list record (m_obj) and exposes it as a
 * collection addressed by 1-based position or by integer ID. Deleting an item nulls its slot
 * without shrinking the array, and Add fills the first such hole before it grows the array by one.
 * Positions count only non-null slots, so they shift whenever a slot is emptied or filled. Get
 * methods either return an adapter whose data comes from the DAL copy call, or, in the Real
 * variants, an adapter bound to the stored item itself; Update and SelectAll rely on the Real
 * variants so that their changes reach m_obj. Add and Update log their changes through the DAL.
 */
using System;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class OGGirderDefinitionListType_Adapter : IOGGirderDefinitionListType
    {
        public OGGirderDefinitionListType_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            // Starts with a null item array, which every reader treats as an empty list.
            m_obj = new OGGirderDefinitionListType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            m_obj.OGGirderDefinitionItem = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
        }

        #region implementations for ILeapComp
        /// <summary>
        /// A null stored name is returned as an empty string.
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
        #region implementations for IOGGirderDefinitionListType
        /// <summary>
        /// Counts only the occupied slots, so for the array [A, null, C] the result is 2 even
        /// though the array length is 3.
        /// </summary>
        public virtual int NumberOfOGGirderDefinitionItemTypes() 
        {
            int count = 0;
    		OGGirderDefinitionListType pTmp = m_obj;
	    	if (pTmp!=null)
	    	{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
			    if (objective != null)
			    {
				    for (int i=1; i<=objective.Length; i++)
				    {
					    if (objective[i-1]!=null)
						    count++;
				    }
			    }

	        }

	    	return count;
        }

        /// <summary>
        /// Stores a DAL copy of the argument's data, not the argument's own object, and returns the
        /// copy's ObjectID as an int.
        /// </summary>
        public virtual int Add(IOGGirderDefinitionItemType pOGGirderDefinitionItemType) 
        {
            int ID = 0;
	    	OGGirderDefinitionItemType pNewOGGirderDefinitionItemType;

            pNewOGGirderDefinitionItemType = null;
		    if (m_obj!=null)
		    {
                pNewOGGirderDefinitionItemType = new OGGirderDefinitionItemType();
                m_pDAL.OGGirderDefinitionItemTypeCopy(pNewOGGirderDefinitionItemType, (OGGirderDefinitionItemType)pOGGirderDefinitionItemType.ObjModelData());
                // Convert.ToInt32 turns a null ObjectID into 0 and throws FormatException for text
                // that is not a number; "7" returns 7.
                ID = System.Convert.ToInt32(pNewOGGirderDefinitionItemType.ObjectID);
			    // The first item is stored without the duplicate-ID check, because the check is
			    // only reached when the array already exists.
			    if (m_obj.OGGirderDefinitionItem == null)
			    {
                    m_obj.OGGirderDefinitionItem = new OGGirderDefinitionItemType[1];
				    m_obj.OGGirderDefinitionItem[0] = pNewOGGirderDefinitionItemType;
			    }
			    else
			    {
				    // The duplicate test compares ObjectID strings through
				    // OGGirderDefinitionItemTypeIDExists, and a match throws ApplicationException
				    // before anything is stored.
				    if (!this.OGGirderDefinitionItemTypeIDExists(pOGGirderDefinitionItemType))
				    {
					    // The clone is a snapshot of the array before any hole is filled; it is
					    // used only when no hole is found, and in that case it still matches the
					    // current contents.
					    OGGirderDefinitionItemType[] objective1 =  (OGGirderDefinitionItemType[]) this.m_obj.OGGirderDefinitionItem.Clone();
					    int origSize = m_obj.OGGirderDefinitionItem.Length;
					    int i = 0;
					    // Reuses the first slot emptied by a delete: adding D to [A, null, C]
					    // gives [A, D, C] and leaves the length at 3.
					    for (i = 0; i < origSize; i++)
					    {
						    if (m_obj.OGGirderDefinitionItem[i] == null)
						    {							
							    m_obj.OGGirderDefinitionItem[i] = pNewOGGirderDefinitionItemType;
							    break;
						    }
					    }

					    // With no hole found, the loop ends with i equal to origSize, so [A, B]
					    // becomes a new length-3 array [A, B, D].
					    if (i == origSize)
                        {
                            // Create a new collection overwriting the reference to the old one
						    m_obj.OGGirderDefinitionItem = new OGGirderDefinitionItemType[origSize+1];
						    objective1.CopyTo(m_obj.OGGirderDefinitionItem, 0);
						    m_obj.OGGirderDefinitionItem[origSize] = pNewOGGirderDefinitionItemType;
					    }
				    }
				    else
					    throw new System.ApplicationException("Girder Range ID already exists");				
			    }
		    }

            // Logs the newly stored copy rather than the caller's object.
            this.m_pDAL.DoCreateChangeLogEntry(pNewOGGirderDefinitionItemType);
		    return ID;
        }

        /// <summary>
        /// pos is 1-based among non-null slots: for [A, null, C], pos 2 gives C, and pos 0, a
        /// negative pos or pos 3 gives null. The returned adapter's data is filled through the DAL
        /// copy call, not bound to the stored item.
        /// </summary>
        public virtual IOGGirderDefinitionItemType GetByPos(int pos) 
        {
		    IOGGirderDefinitionItemType pDOGGirderDefinitionItemType = null;
		    int count = 0;
    		OGGirderDefinitionListType pTmp = m_obj;
	    	if (pTmp!=null)
	    	{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
			    if (objective != null)
			    {
				    for (int i=1; i<=objective.Length; i++)
				    {
					    if (objective[i-1] != null)
					    {
                            count++;
                            if (count == pos)
						    {
							    pDOGGirderDefinitionItemType = new OGGirderDefinitionItemType_Adapter(m_pDAL, m_LengthUnits);
                                m_pDAL.OGGirderDefinitionItemTypeCopy((OGGirderDefinitionItemType)pDOGGirderDefinitionItemType.ObjModelData(), m_obj.OGGirderDefinitionItem[i-1]);
							    break;
						    }
					    }
				    }
			    }

	        }

	    	return pDOGGirderDefinitionItemType;
        }

        /// <summary>
        /// Matches on the integer value of each item's ObjectID, so "01" and "1" both match ID 1,
        /// and a null ObjectID matches ID 0. The first match wins, and the result is filled through
        /// the DAL copy call.
        /// </summary>
        public virtual IOGGirderDefinitionItemType GetByID(int ID) 
        {
		    IOGGirderDefinitionItemType pDOGGirderDefinitionItemType = null;
		    int i, count;
		    count = 0;
            OGGirderDefinitionItemType aOGGirderDefinitionItemType;
    		OGGirderDefinitionListType pTmp = m_obj;
	    	if (pTmp!=null)
	    	{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
			    if (objective != null)
			    {
				    for (i=1; i<=objective.Length; i++)
				    {
                        count++;
						aOGGirderDefinitionItemType = m_obj.OGGirderDefinitionItem[i-1];
						if ((aOGGirderDefinitionItemType!=null) && (System.Convert.ToInt32(aOGGirderDefinitionItemType.ObjectID)==ID))
						{
							pDOGGirderDefinitionItemType = new OGGirderDefinitionItemType_Adapter(m_pDAL, m_LengthUnits);
                            m_pDAL.OGGirderDefinitionItemTypeCopy((OGGirderDefinitionItemType)pDOGGirderDefinitionItemType.ObjModelData(), m_obj.OGGirderDefinitionItem[i-1]);
							break;
						}
				    }
			    }

	        }

	    	return pDOGGirderDefinitionItemType;
        }

        /// <summary>
        /// Same position rule as GetByPos, but the adapter is bound to the stored item, so changes
        /// made through it reach this list.
        /// </summary>
        public virtual IOGGirderDefinitionItemType GetRealByPos(int pos) 
        {
		    IOGGirderDefinitionItemType pDOGGirderDefinitionItemType = null;
		    int count = 0;
    		OGGirderDefinitionListType pTmp = m_obj;
	    	if (pTmp!=null)
	    	{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
			    if (objective != null)
			    {
				    for (int i=1; i<=objective.Length; i++)
				    {
					    if (objective[i-1] != null)
					    {
                            count++;
                            if (count ==pos)
						    {
							    pDOGGirderDefinitionItemType = new OGGirderDefinitionItemType_Adapter(m_pDAL, m_LengthUnits);
                                pDOGGirderDefinitionItemType.ObjModelData(m_obj.OGGirderDefinitionItem[i-1]);
							    break;
						    }
					    }
				    }
			    }

	        }

	    	return pDOGGirderDefinitionItemType;
        }

        /// <summary>
        /// Same matching as GetByID, but it returns an adapter bound to the stored item; Update
        /// relies on this to modify the item in place.
        /// </summary>
        public virtual IOGGirderDefinitionItemType GetRealByID(int ID) 
        {
		    IOGGirderDefinitionItemType pDOGGirderDefinitionItemType = null;
		    int i, count;
		    count = 0;
            OGGirderDefinitionItemType aOGGirderDefinitionItemType;
    		OGGirderDefinitionListType pTmp = m_obj;
	    	if (pTmp!=null)
	    	{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
			    if (objective != null)
			    {
				    for (i=1; i<=objective.Length; i++)
				    {
                        count++;
						aOGGirderDefinitionItemType = m_obj.OGGirderDefinitionItem[i-1];
						if ((aOGGirderDefinitionItemType!=null) && (System.Convert.ToInt32(aOGGirderDefinitionItemType.ObjectID)==ID))
						{
							pDOGGirderDefinitionItemType = new OGGirderDefinitionItemType_Adapter(m_pDAL, m_LengthUnits);
                            pDOGGirderDefinitionItemType.ObjModelData(m_obj.OGGirderDefinitionItem[i-1]);
							break;
						}
				    }
			    }

	        }

	    	return pDOGGirderDefinitionItemType;
        }

        /// <summary>
        /// Empties the pos-th occupied slot without shrinking the array; in [A, B, C], deleting pos
        /// 1 gives [null, B, C], after which B is at position 1. An out-of-range pos changes
        /// nothing.
        /// </summary>
        public virtual void DeleteByPos(int pos) 
        {
            int count = 0;
    		OGGirderDefinitionListType pTmp = m_obj;
	    	if (pTmp!=null)
	    	{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
			    if (objective != null)
			    {
				    for (int i=1; i<=objective.Length; i++)
				    {
					    if (objective[i-1] != null)
					    {
                            count++;
                            if (count == pos)
						    {
							    objective[i-1] = null;
							    break;
						    }
					    }
				    }
			    }

	        }
	    }

        /// <summary>
        /// Empties the first slot whose ObjectID converts to ID; an unmatched ID leaves the list
        /// unchanged.
        /// </summary>
        public virtual void DeleteByID(int ID) 
        {
            int i, count;
		    count = 0;
            OGGirderDefinitionItemType aOGGirderDefinitionItemType;
    		OGGirderDefinitionListType pTmp = m_obj;
	    	if (pTmp!=null)
	    	{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
			    if (objective != null)
			    {
				    for (i=1; i<=objective.Length; i++)
				    {
                        count++;
						aOGGirderDefinitionItemType = m_obj.OGGirderDefinitionItem[i-1];
						if ((aOGGirderDefinitionItemType!=null) && (System.Convert.ToInt32(aOGGirderDefinitionItemType.ObjectID)==ID))
						{
							m_obj.OGGirderDefinitionItem[i-1] = null;
							break;
						}
				    }
			    }

	        }
	    }

        /// <summary>
        /// The ID comes from the DAL, not from the argument's ObjectID, and an ID that is not
        /// stored throws ApplicationException. A null argument does nothing.
        /// </summary>
        public virtual void Update(IOGGirderDefinitionItemType pOGGirderDefinitionItemType) 
        {
            if (m_obj != null && pOGGirderDefinitionItemType != null)
            {
                int ID = this.m_pDAL.GetID(pOGGirderDefinitionItemType);
        
                IOGGirderDefinitionItemType crnt = this.GetRealByID(ID);
                if (crnt != null)
                {
                    // The copy and the change-log entry happen only when the DAL equality check
                    // reports a difference, so an unchanged item produces no log entry.
                    if (!this.m_pDAL.OGGirderDefinitionItemType_op_Equality((OGGirderDefinitionItemType)crnt.ObjModelData(), (OGGirderDefinitionItemType)pOGGirderDefinitionItemType.ObjModelData()))
                    {
                        this.m_pDAL.OGGirderDefinitionItemTypeCopy((OGGirderDefinitionItemType)crnt.ObjModelData(), (OGGirderDefinitionItemType)pOGGirderDefinitionItemType.ObjModelData());
        	            this.m_pDAL.DoUpdateChangeLogEntry(crnt.ObjModelData());
                    }
                }
                else
                    throw new System.ApplicationException("Girder Range ID does not exist");
            }
        }

        /// <summary>
        /// The count is read once before the loop, and each occupied position gets a Real adapter
        /// so that the selection lands on the stored items. With no DAL nothing is selected.
        /// </summary>
        public virtual void SelectAll(bool TF) 
        {
    	    IDAL pDAL = m_pDAL;
	        if (pDAL != null)
	        {
                pDAL.Selected(this, TF);
		        int cnt = NumberOfOGGirderDefinitionItemTypes();
		        for (int i = 1;i<=cnt;i++)
		        {
    		        IOGGirderDefinitionItemType pOGGirderDefinitionItemType = GetRealByPos(i);
			        if (pOGGirderDefinitionItemType != null)
                        pOGGirderDefinitionItemType.SelectAll(TF);
		        }
	        }
        }
        #endregion
        #region helpers for IOGGirderDefinitionListType
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (OGGirderDefinitionListType) pObj;
        }
        #endregion

        #region helpers
        /// <summary>
        /// A stored item with a null ObjectID never matches.
        /// </summary>
        protected bool OGGirderDefinitionItemTypeIDExists(IOGGirderDefinitionItemType obj)
        {
            // Compares ObjectID strings exactly, so unlike GetByID, "01" and "1" count as
            // different IDs here.
            String strID = obj.ObjModelData().ObjectID;

  		    OGGirderDefinitionListType pTmp = m_obj;
    		if (pTmp!=null)
    		{
                OGGirderDefinitionItemType[] objective = pTmp.OGGirderDefinitionItem;
    		    if (objective != null)
    		    {
    			    for (int i=1; i<=objective.Length; i++)
    			    {
						OGGirderDefinitionItemType pTmp2 = m_obj.OGGirderDefinitionItem[i - 1];
    					if ((pTmp2 != null) && (pTmp2.ObjectID != null && pTmp2.ObjectID.Equals(strID)))
    						return true;

    			    }
                }
            }

            return false;
        }        
        #endregion

        #region insatnce data
        /// <summary>
        /// The item array may hold null holes left by deletes; every method skips them.
        /// </summary>
        private OGGirderDefinitionListType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;
        #endregion
    }
}
