/*
 * Wraps an OGSpanDefListType model object and exposes its OGSpanDef array as a list of span
 * definitions behind DAL.IOGSpanDefListType. The array can hold null holes: the deletes null out a
 * slot without shrinking, Add fills the first hole before growing, and the count and position
 * lookups skip holes so positions run from 1 to NumberOfOGSpanDefTypes. Get lookups return an
 * adapter around a fresh object passed with the stored element to m_pDAL.OGSpanDefTypeCopy.
 * GetReal lookups wrap the stored element itself, so Update and SelectAll use them to act on
 * stored data. Each element adapter gets the same DAL and units as this list.
 */
using System;
using System.Collections.Generic;

namespace JalnoVio.Comp_Imp
{
    public class OGSpanDefListType_Adapter : DAL.IOGSpanDefListType
    {
        /// <summary>
        /// The wrapped model object; ObjModelData(BaseType) can replace it, and every method then
        /// works on the new object.
        /// </summary>
        private OGSpanDefListType m_obj;

		private DAL.IDAL m_pDAL;					//DAL dispatcher
		/// <summary>
		/// Kept so that element adapters made by the lookups use the same length and force units as
		/// this list.
		/// </summary>
		private EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;				//length conversion factor
		private EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;				//force conversion factor

		/// <summary>
		/// Starts from a model object with Health Uninitialized and no span array; the first Add
		/// creates the array.
		/// </summary>
		public OGSpanDefListType_Adapter(DAL.IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new OGSpanDefListType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.OGSpanDef = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Kip);
		}

		/// <summary>
		/// A null name reads as an empty string, so callers never get null here.
		/// </summary>
		virtual public string Name()
		{
			string Name = m_obj.Name;
			if (Name == null)  { return ""; }
			return Name;
		}

		virtual public void Name(string name)
		{
			m_obj.Name = name;
		}

		/// <summary>
		/// Counts only non-null slots, so holes left by deletes are excluded; e.g. slots [A, null,
		/// B] give 2.
		/// </summary>
		virtual public int NumberOfOGSpanDefTypes()
		{
			if (m_obj == null)  { return 0; }
			int size = 0;
			if ((m_obj.OGSpanDef != null))
			{
				int nObjs = m_obj.OGSpanDef.Length;			//number of possible qs
				for (int i=1;i<=nObjs;i++)
				{
					if (m_obj.OGSpanDef[i-1] != null) { size++; }
				}
			}
			return size;
		}

		/// <summary>
		/// Stores a new object rather than the argument's own: a fresh OGSpanDefType and the
		/// argument's model data go to OGSpanDefTypeCopy, and the returned ID is that new object's
		/// ObjectID as an int (a null ObjectID converts to 0).
		/// </summary>
		virtual public int Add(DAL.IOGSpanDefType pOGSpanDefType)
		{
        	if (m_obj == null)      { return 0; }

        	OGSpanDefType ptr_OGSpanDefType = null;
        	int ID = 0;

        	ptr_OGSpanDefType = new OGSpanDefType();
        	m_pDAL.OGSpanDefTypeCopy(ptr_OGSpanDefType, (OGSpanDefType)(pOGSpanDefType.ObjModelData()));
        	ID = Convert.ToInt32(ptr_OGSpanDefType.ObjectID);

        	// With no array yet, the element is stored without the duplicate-ID check.
        	if (m_obj.OGSpanDef == null)
        	{
        	    m_obj.OGSpanDef = new OGSpanDefType[1];
        	    m_obj.OGSpanDef[0] = ptr_OGSpanDefType;
        	}
        	else if(OGSpanDefTypeIDExists(pOGSpanDefType) == true)
        	{
        	    // The duplicate check compares ObjectID strings, so IDs that differ only as text,
        	    // e.g. "07" and "7", are not treated as the same.
        	    throw new System.ApplicationException("Girder Range ID already exists");
        	}
        	else
        	{
        //Find an open slot
        	    OGSpanDefType[] Qs = m_obj.OGSpanDef;            //current qs
        	    // Reuse the first hole left by a delete before growing; e.g. adding C to [A, null,
        	    // B] gives [A, C, B].
        	    int nObjs = Qs.Length;                  //number of old qs
        	    bool FoundSpot = false;
        	    for (int k=1;k <= nObjs;k++)
        	    {
        	        if (Qs[k - 1] != null)
        	        {
        	            continue;
                    }
        	        Qs[k - 1] = ptr_OGSpanDefType;
        	        FoundSpot = true;
        	        break;
                }

        	    if (FoundSpot == false)
        	    {
        //No Open Spot just add to the end
        	        OGSpanDefType[] ptr = new OGSpanDefType[nObjs+1];           //new qs
        	        // No hole found: copy into an array one longer and put the new element last.
        	        Qs.CopyTo(ptr, 0);
        	        ptr[nObjs] = ptr_OGSpanDefType;
        	        m_obj.OGSpanDef = ptr;
                }


            }

        	// The change-log entry is made for the stored object, after it is in the array.
        	m_pDAL.DoCreateChangeLogEntry(ptr_OGSpanDefType);

        	return ID;
		}

		/// <summary>
		/// pos is 1-based and counts only non-null slots; e.g. slots [A, null, B] with pos 2 return
		/// B. Returns null past the last element or with no array. The result wraps a separate
		/// object, not the stored element.
		/// </summary>
		virtual public DAL.IOGSpanDefType GetByPos(int pos)
		{
        	DAL.IOGSpanDefType SpanDefItem = null;
        	if (m_obj == null)  { return SpanDefItem; }
        	if (m_obj.OGSpanDef == null)   { return SpanDefItem; }
        	SpanDefItem = null;
        	int nSpanDef = m_obj.OGSpanDef.Length;
        	int count = 0;
        	for (int i=1;i<=nSpanDef;i++)
        	{
        	    if (m_obj.OGSpanDef[i-1] != null) { count++; }
        	    if (count != pos)  { continue; }
				SpanDefItem = new OGSpanDefType_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.OGSpanDefTypeCopy((OGSpanDefType)SpanDefItem.ObjModelData(), m_obj.OGSpanDef[i-1]);
				return SpanDefItem;
			}
			return SpanDefItem;
		}

		/// <summary>
		/// Matches by converting each stored ObjectID to int and takes the first hit; returns null
		/// if none matches.
		/// </summary>
		virtual public DAL.IOGSpanDefType GetByID(int ID)
		{
			DAL.IOGSpanDefType SpanDefItem = null;
        	if (m_obj == null)  { return SpanDefItem; }
        	if (m_obj.OGSpanDef == null)   { return SpanDefItem; }
        	int nSpanDef = m_obj.OGSpanDef.Length;
        	OGSpanDefType obj;				//current element
        	for (int i=1;i<=nSpanDef;i++)
        	{
        	    obj = m_obj.OGSpanDef[i-1];
        	    if (obj == null || Convert.ToInt32(obj.ObjectID) != ID) { continue; }
				SpanDefItem = new OGSpanDefType_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.OGSpanDefTypeCopy((OGSpanDefType)SpanDefItem.ObjModelData(), m_obj.OGSpanDef[i-1]);
				return SpanDefItem;
			}
			return SpanDefItem;
		}

		/// <summary>
		/// Same position rule as GetByPos, but the adapter is pointed at the stored element itself,
		/// so setters called on the result change the list's data.
		/// </summary>
		virtual public DAL.IOGSpanDefType GetRealByPos(int pos)
		{
        	DAL.IOGSpanDefType OGSpanDefType = null;
        	if (m_obj == null)  { return OGSpanDefType; }
        	if (m_obj.OGSpanDef == null)   { return OGSpanDefType; }
        	OGSpanDefType = null;
        	int nSpanDef = m_obj.OGSpanDef.Length;
        	int count = 0;
        	for (int i=1;i<=nSpanDef;i++)
        	{
        	    if (m_obj.OGSpanDef[i-1] != null) { count++; }
        	    if (count != pos)  { continue; }
        		OGSpanDefType = new OGSpanDefType_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                OGSpanDefType.ObjModelData(m_obj.OGSpanDef[i-1]);
        		return OGSpanDefType;
        	}
        	return OGSpanDefType;
		}

		/// <summary>
		/// Like GetByID but wraps the stored element, which lets Update write into it in place.
		/// </summary>
		virtual public DAL.IOGSpanDefType GetRealByID(int ID)
		{
			DAL.IOGSpanDefType SpanDefItem = null;
        	if (m_obj == null)  { return SpanDefItem; }
        	if (m_obj.OGSpanDef == null)   { return SpanDefItem; }
        	int nSpanDef = m_obj.OGSpanDef.Length;
        	OGSpanDefType obj;				//current element
        	for (int i=1;i<=nSpanDef;i++)
        	{
        	    obj = m_obj.OGSpanDef[i-1];
        	    if (obj == null || Convert.ToInt32(obj.ObjectID) != ID) { continue; }
        		SpanDefItem = new OGSpanDefType_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                SpanDefItem.ObjModelData(m_obj.OGSpanDef[i-1]);
        		return SpanDefItem;
        	}
        	return SpanDefItem;
		}

		/// <summary>
		/// Nulls the slot instead of removing it; because positions skip holes, every later
		/// element's position drops by one while IDs stay the same.
		/// </summary>
		virtual public void DeleteByPos(int pos)
		{
        	if (m_obj == null)  { return; }
        	if (m_obj.OGSpanDef == null)   { return; }
        	int nSpanDef = m_obj.OGSpanDef.Length;
        	int count = 0;
        	for (int i=1;i<=nSpanDef;i++)
        	{
        	    if (m_obj.OGSpanDef[i-1] != null) { count++; }
        	    if (count != pos)  { continue; }
        	    m_obj.OGSpanDef[i-1] = null;
        	    break;
        	}
		}

		/// <summary>
		/// Clears only the first slot whose ObjectID converts to ID; nothing happens if none
		/// matches.
		/// </summary>
		virtual public void DeleteByID(int ID)
		{
        	if (m_obj == null)  { return; }
        	if (m_obj.OGSpanDef == null)   { return; }
        	int nSpanDef = m_obj.OGSpanDef.Length;
        	OGSpanDefType obj;				//current element
        	for (int i=1;i<=nSpanDef;i++)
        	{
        	    obj = m_obj.OGSpanDef[i-1];
        	    if (obj == null || Convert.ToInt32(obj.ObjectID) != ID) { continue; }
        	    m_obj.OGSpanDef[i-1] = null;
        	    break;
        	}
		}

		/// <summary>
		/// Finds the stored element by the ID m_pDAL.GetID reports for the argument, and copies the
		/// argument into it and logs the update only when OGSpanDefType_op_Equality reports a
		/// difference. An unknown ID throws ApplicationException; a null argument is ignored.
		/// </summary>
		virtual public void Update(DAL.IOGSpanDefType pOGSpanDefType)
		{
			if (m_obj == null || pOGSpanDefType == null)  { return; }
			DAL.IOGSpanDefType SpanDefItem = this.GetRealByID(m_pDAL.GetID(pOGSpanDefType));
			if (SpanDefItem != null)
			{
				if (!m_pDAL.OGSpanDefType_op_Equality((OGSpanDefType)(SpanDefItem.ObjModelData()), (OGSpanDefType)(pOGSpanDefType.ObjModelData())))
				{
					m_pDAL.OGSpanDefTypeCopy((OGSpanDefType)(SpanDefItem.ObjModelData()), (OGSpanDefType)(pOGSpanDefType.ObjModelData()));
					// Determine if change log entry should occur
					m_pDAL.DoUpdateChangeLogEntry(SpanDefItem.ObjModelData());
				}
			}
			else
			{
				throw new System.ApplicationException("Girder Range ID does not exist");
			}
		}

		/// <summary>
		/// Marks the list through m_pDAL.Selected, then cascades to each element through
		/// GetRealByPos so the stored elements are reached rather than separate objects; the loop
		/// bound matches the occupied-slot positions.
		/// </summary>
		virtual public void SelectAll(bool TF)
		{
			if (m_pDAL == null)  { return; }
			m_pDAL.Selected(this, TF);
        	int nOGSpanDef = this.NumberOfOGSpanDefTypes();
			DAL.IOGSpanDefType OGSpanDefType;
			for (int i=1;i<=nOGSpanDef;i++)
			{
				OGSpanDefType = this.GetRealByPos(i);
				if (OGSpanDefType == null) { continue; }
				OGSpanDefType.SelectAll(TF);
			}
		}

			//Return BaseType
		virtual public BaseType ObjModelData()
		{
			return m_obj;
		}

			//Return BaseType as passed
		virtual public void ObjModelData(BaseType pObj)
		{
			// Replaces the wrapped object by reference; a BaseType that is not an
			// OGSpanDefListType throws InvalidCastException.
			m_obj = (OGSpanDefListType)pObj;
		}

		/// <summary>
		/// Helper for Add; it reads the argument's ObjectID before any null check, so obj must not
		/// be null.
		/// </summary>
		protected bool OGSpanDefTypeIDExists(DAL.IOGSpanDefType obj)
		{
			string id = obj.ObjModelData().ObjectID;
			if (m_obj == null)  { return false; }
			if (m_obj.OGSpanDef == null) { return false; }
			int nOGSpanDef = m_obj.OGSpanDef.Length;
			OGSpanDefType spanDef;				//current element
			for (int i=0;i<nOGSpanDef;i++)
			{
				spanDef = m_obj.OGSpanDef[i];
				if (spanDef == null) { continue; }
				// A stored entry with a null ObjectID never matches.
				if (spanDef.ObjectID != null && spanDef.ObjectID.Equals(id) == true)  { return true; }
			}
			return false;
		}

    }
}
