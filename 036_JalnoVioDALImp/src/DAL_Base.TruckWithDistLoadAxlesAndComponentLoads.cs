/*
 * Looks up, counts, ranks and deletes entries in three arrays of the in-memory database m_pDB:
 * TruckList, AxleList and ComponentLoadList. Truck, permanent-load and dead-load methods only
 * consider entries whose runtime type is exactly the named type. Axle and component-load methods
 * consider every non-null entry. A position is a 1-based rank worked out on each call by walking
 * the array and skipping nulls, and an ID is matched by passing ObjectID through Convert.ToInt32.
 * Get methods build a new object through pCompFac or a Copy helper and fill it from the stored
 * entry, while GetReal methods hand over the stored entry itself. Delete methods call
 * ObjModelTypeDelete and then null the slot without shrinking the array, and a missing database or
 * list gives null, 0 or no action.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Windows.Forms;
namespace JalnoVio.DAL_Imp
{
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{ // class DAL_Base
		/// <summary>
		/// Walks TruckList and counts only entries whose type is exactly TruckWithDistLoadType,
		/// skipping nulls and other truck types, until the count equals pos. Example: for
		/// [TruckWithDistLoad id 4, null, other truck, TruckWithDistLoad id 8] and pos 2, the count
		/// reaches 2 at I = 4, and a copy of id 8 is returned. If pos is 0 or less, or larger than
		/// the number of such trucks, nothing breaks the loop and null is returned.
		/// </summary>
		public virtual JalnoVio.DAL.ITruckWithDistLoad GetTruckWithDistLoadByPos(System.Int32 pos)
		{ // GetTruckWithDistLoadByPos
			Int32 I;
			Int32 j;
			Int32 localNumOfTruckWithDistLoad = 0;
			ITruckWithDistLoad retObj = null;
			if (m_pDB != null)
			{
				if (m_pDB.TruckList != null)
				{
					j = m_pDB.TruckList.Length;
					for (I = 1; I <= m_pDB.TruckList.Length; I++)
					{
						if (m_pDB.TruckList[I-1] != null)
						{
							// Comparing GetType with typeof is an exact match, so an object of a
							// type derived from TruckWithDistLoadType is neither counted nor
							// returned.
							if (m_pDB.TruckList[I-1].GetType() == typeof(TruckWithDistLoadType))
							{
								localNumOfTruckWithDistLoad += 1;
								if (localNumOfTruckWithDistLoad == pos) { break; }
							}
						}
					}
					if (I <= j)
					{
						// The factory makes a new object in the current length and force units,
						// and the stored entry's data is copied into that object's model data; the
						// stored entry is not handed out.
						retObj = pCompFac.CreateTruckWithDistLoad(this, m_LengthUnits, m_ForceUnits);
						TruckWithDistLoadTypeCopy((TruckWithDistLoadType)retObj.ObjModelData(),(TruckWithDistLoadType)m_pDB.TruckList[I-1]);
					}
				}
			}
			return retObj;
		} // GetTruckWithDistLoadByPos
		/// <summary>
		/// Returns a copy of the first exact-type TruckWithDistLoadType entry whose converted
		/// ObjectID equals ID; any later entry with the same ID cannot be reached. Returns null
		/// when nothing matches.
		/// </summary>
		public virtual ITruckWithDistLoad GetTruckWithDistLoadByID(Int32 ID)
		{ // GetTruckWithDistLoadByID
			Int32 I;
			Int32 j;
			ITruckWithDistLoad retObj = null;
			if (m_pDB != null)
			{
				if (m_pDB.TruckList != null)
				{
					j = m_pDB.TruckList.Length;
					for (I = 1; I <= m_pDB.TruckList.Length; I++)
					{
						if (m_pDB.TruckList[I-1] != null)
						{
							// Because && short-circuits, ObjectID is only converted for entries
							// that already passed the exact-type test.
							if ((m_pDB.TruckList[I-1].GetType() == typeof(TruckWithDistLoadType)) && (Convert.ToInt32(m_pDB.TruckList[I-1].ObjectID) == ID))
							{
								break;
							}
						}
					}
					if (I <= j)
					{
						retObj = pCompFac.CreateTruckWithDistLoad(this, m_LengthUnits, m_ForceUnits);
						TruckWithDistLoadTypeCopy((TruckWithDistLoadType)retObj.ObjModelData(),(TruckWithDistLoadType)m_pDB.TruckList[I-1]);
					}
				}
			}
			return retObj;
		} // GetTruckWithDistLoadByID
        /// <summary>
        /// Runs the same position search as GetTruckWithDistLoadByPos, but the result wraps the
        /// stored entry rather than a copy of it.
        /// </summary>
        public virtual ITruckWithDistLoad GetRealTruckWithDistLoadByPos(Int32 pos)
        { // GetRealTruckWithDistLoadByPos
            Int32 I;
            Int32 j;
            Int32 localNumOfTruckWithDistLoad = 0;
            ITruckWithDistLoad retObj = null;
            if (m_pDB != null)
            {
                if (m_pDB.TruckList != null)
                {
                    j = m_pDB.TruckList.Length;
                    for (I = 1; I <= m_pDB.TruckList.Length; I++)
                    {
                        if (m_pDB.TruckList[I - 1] != null)
                        {
                            if (m_pDB.TruckList[I - 1].GetType() == typeof(TruckWithDistLoadType))
                            {
                                localNumOfTruckWithDistLoad += 1;
                                if (localNumOfTruckWithDistLoad == pos) { break; }
                            }
                        }
                    }
                    if (I <= j)
                    {
                        retObj = pCompFac.CreateTruckWithDistLoad(this, m_LengthUnits, m_ForceUnits);
                        // Passes the entry held in TruckList to ObjModelData instead of copying
                        // its fields into the new object's model data.
                        retObj.ObjModelData((TruckWithDistLoadType)m_pDB.TruckList[I - 1]);
                    }
                }
            }
            return retObj;
        } // GetRealTruckWithDistLoadByPos
        /// <summary>
        /// Runs the same ID search as GetTruckWithDistLoadByID, but the stored entry itself is
        /// given to the new object.
        /// </summary>
        public virtual ITruckWithDistLoad GetRealTruckWithDistLoadByID(Int32 ID)
        { // GetRealTruckWithDistLoadByID
            Int32 I;
            Int32 j;
            ITruckWithDistLoad retObj = null;
            if (m_pDB != null)
            {
                if (m_pDB.TruckList != null)
                {
                    j = m_pDB.TruckList.Length;
                    for (I = 1; I <= m_pDB.TruckList.Length; I++)
                    {
                        if (m_pDB.TruckList[I - 1] != null)
                        {
                            if ((m_pDB.TruckList[I - 1].GetType() == typeof(TruckWithDistLoadType)) && (Convert.ToInt32(m_pDB.TruckList[I - 1].ObjectID) == ID))
                            {
                                break;
                            }
                        }
                    }
                    if (I <= j)
                    {
                        retObj = pCompFac.CreateTruckWithDistLoad(this, m_LengthUnits, m_ForceUnits);
                        retObj.ObjModelData((TruckWithDistLoadType)m_pDB.TruckList[I - 1]);
                    }
                }
            }
            return retObj;
        } // GetRealTruckWithDistLoadByID
		/// <summary>
		/// Returns the 1-based position of the matching truck among TruckWithDistLoadType entries,
		/// as used by the ByPos methods. If no ID matches, the loop runs to the end and the result
		/// is 0, as with a missing database or list.
		/// </summary>
		public virtual Int32 TruckWithDistLoadPositionByID(Int32 ID)
		{ // TruckWithDistLoadPositionByID
			Int32 I;
			Int32 j;
			Int32 localNumOfTruckWithDistLoad = 0;
			if (m_pDB != null)
			{
				if (m_pDB.TruckList != null)
				{
					j = m_pDB.TruckList.Length;
					// This loop is 0-based and returns as soon as the ID matches, with a count
					// that includes the match. That count is the pos the ByPos methods accept for
					// the same entry: with [TruckWithDistLoad id 4, null, TruckWithDistLoad id 8],
					// ID 8 gives 2.
					for (I = 0; (I+1) <= m_pDB.TruckList.Length; I++)
					{
						if (m_pDB.TruckList[I] != null)
						{
							if (m_pDB.TruckList[I].GetType() == typeof(TruckWithDistLoadType))
							{
								localNumOfTruckWithDistLoad += 1;
								if (Convert.ToInt32(m_pDB.TruckList[I].ObjectID) == ID) {return localNumOfTruckWithDistLoad;}
							}
						}
					}
			}}
			return 0;
		} // TruckWithDistLoadPositionByID
		/// <summary>
		/// Finds the truck by the same rank as GetTruckWithDistLoadByPos, then removes it; an
		/// out-of-range pos changes nothing.
		/// </summary>
		public virtual void DeleteTruckWithDistLoadByPos(Int32 pos)
		{ // DeleteTruckWithDistLoadByPos
			Int32 I;
			Int32 j;
			Int32 localNumOfTruckWithDistLoad = 0;
			Int32 k;
			if (m_pDB != null)
			{
				if (m_pDB.TruckList != null)
				{
					j = m_pDB.TruckList.Length;
					for (I = 1; I <= m_pDB.TruckList.Length; I++)
					{
						if (m_pDB.TruckList[I-1] != null)
						{
							if (m_pDB.TruckList[I-1].GetType() == typeof(TruckWithDistLoadType))
							{
								localNumOfTruckWithDistLoad += 1;
								if (localNumOfTruckWithDistLoad == pos) { break; }
							}
						}
					}
					if (I <= j)
					{
						k = I - 1;
						// ObjModelTypeDelete receives the entry while it is still in the slot; the
						// slot is cleared only afterwards.
						ObjModelTypeDelete(m_pDB.TruckList[k]);
						// The array keeps its length and the slot becomes a hole, so later trucks
						// of this type move down one position. With [id 4, id 8], deleting pos 1
						// makes id 8 pos 1, so deleting pos 1 and then pos 2 would not remove
						// both.
						m_pDB.TruckList[k] = null;
    }}}}
		/// <summary>
		/// Deletes only the first exact-type entry with this ID; a later duplicate stays in the
		/// list, and an unknown ID changes nothing.
		/// </summary>
		public virtual void DeleteTruckWithDistLoadByID(Int32 ID)
		{ // DeleteTruckWithDistLoadByID
			Int32 I;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				if (m_pDB.TruckList != null)
				{
					j = m_pDB.TruckList.Length;
					for (I = 1; I <= m_pDB.TruckList.Length; I++)
					{
						if (m_pDB.TruckList[I-1] != null)
						{
							if ((m_pDB.TruckList[I-1].GetType() == typeof(TruckWithDistLoadType)) && (Convert.ToInt32(m_pDB.TruckList[I-1].ObjectID) == ID))
							{
								break;
							}
						}
					}
					if (I <= j)
					{
						k = I - 1;
						ObjModelTypeDelete(m_pDB.TruckList[k]);
						m_pDB.TruckList[k] = null;
    }}}}
		/// <summary>
		/// Makes an axle through the factory in the current units and passes it to ID. Nothing here
		/// puts it into AxleList.
		/// </summary>
		public virtual JalnoVio.DAL.IAxle CreateAxle()
		{ // CreateAxle
			IAxle	retObj = pCompFac.CreateAxle(this, m_LengthUnits, m_ForceUnits);
			ID(retObj);
			return retObj;
		} // CreateAxle
		/// <summary>
		/// Counts every non-null slot, so holes left by the delete methods are not counted, and the
		/// result matches the highest pos that GetAxleByPos accepts.
		/// </summary>
		public virtual Int32 NumberOfAxles()
		{ // NumberOfAxles
			Int32 I;
			AxleType[] pDBagency;
			Int32 retObj = 0;
			Int32 j;
			if (m_pDB != null)
			{
				pDBagency = m_pDB.AxleList;
				if (pDBagency != null)
				{
					j = pDBagency.Length;
					for (I = 1; I <= pDBagency.Length; I++)
					{
						if (pDBagency[I-1] != null)
						{
							retObj += 1;
						}
					}
			}}
			return retObj;
		} // NumberOfAxles
		/// <summary>
		/// Ranks axles among non-null slots with no type test. The result is built by CopyAxle from
		/// the stored entry, and null is returned when pos is out of range.
		/// </summary>
		public virtual JalnoVio.DAL.IAxle GetAxleByPos(System.Int32 pos)
		{ // GetAxleByPos
			Int32 I;
			AxleType[] pDBagency;
			Int32 localNumOfAxle = 0;
			Int32 j;
			IAxle	retObj = null;
			if (m_pDB != null)
			{
				pDBagency = m_pDB.AxleList;
				if (pDBagency != null)
				{
					j = pDBagency.Length;
					for (I = 1; I <= pDBagency.Length; I++)
					{
						if (pDBagency[I-1] != null)
						{
							localNumOfAxle += 1;
							if(localNumOfAxle == pos) { break; }
						}
					}
					if (I <= j)
					{
						retObj = CopyAxle(pDBagency[I-1]);
			}}}
			return retObj;
		} // GetAxleByPos
		/// <summary>
		/// Scans from index 0 and stops at the first non-null axle whose converted ObjectID equals
		/// ID, so with duplicate IDs the earliest wins. The result comes from CopyAxle.
		/// </summary>
		public virtual IAxle GetAxleByID(Int32 ID)
		{ // GetAxleByID
            IAxle retObj = null;
            if ((m_pDB != null) && (m_pDB.AxleList != null))
            {// Locate item in database with specified ID )
                AxleType[] pDBagency = m_pDB.AxleList;
                for (int I = 0; I < pDBagency.Length; ++I)
                {
                    if (pDBagency[I] != null)
                        if (Convert.ToInt32(pDBagency[I].ObjectID) == ID)
                        {
                            retObj = CopyAxle(pDBagency[I]); // found it, make copy
                            break;
                        }
                }
            }
            return retObj;
		} // GetAxleByID

        /// <summary>
        /// Uses the same rank as GetAxleByPos but builds the result with GetRealAxle instead of
        /// CopyAxle.
        /// </summary>
        public virtual JalnoVio.DAL.IAxle GetRealAxleByPos(System.Int32 pos)
        { // GetRealAxleByPos
            Int32 I;
            AxleType[] pDBagency;
            Int32 localNumOfAxle = 0;
            Int32 j;
            IAxle retObj = null;
            if (m_pDB != null)
            {
                pDBagency = m_pDB.AxleList;
                if (pDBagency != null)
                {
                    j = pDBagency.Length;
                    for (I = 1; I <= pDBagency.Length; I++)
                    {
                        if (pDBagency[I - 1] != null)
                        {
                            localNumOfAxle += 1;
                            if (localNumOfAxle == pos) { break; }
                        }
                    }
                    if (I <= j)
                    {
                        retObj = GetRealAxle(pDBagency[I - 1]);
                    }
                }
            }
            return retObj;
        } // GetRealAxleByPos
        /// <summary>
        /// Uses the same first-match ID search as GetAxleByID but builds the result with
        /// GetRealAxle.
        /// </summary>
        public virtual IAxle GetRealAxleByID(Int32 ID)
        { // GetRealAxleByID
            IAxle retObj = null;
            if ((m_pDB != null) && (m_pDB.AxleList != null))
            {// Locate item in database with specified ID )
                AxleType[] pDBagency = m_pDB.AxleList;
                for (int I = 0; I < pDBagency.Length; ++I)
                {
                    if (pDBagency[I] != null)
                        if (Convert.ToInt32(pDBagency[I].ObjectID) == ID)
                        {
                            retObj = GetRealAxle(pDBagency[I]);
                            break;
                        }
                }
            }
            return retObj;
        } // GetRealAxleByID
		/// <summary>
		/// Returns the 1-based position among non-null axles. If the ID is absent, or there is no
		/// list, the result is 0.
		/// </summary>
		public virtual Int32 AxlePositionByID(Int32 ID)
		{ // AxlePositionByID
			Int32 I;
			Int32 retObj = 0;
			AxleType pDBagency;
			Int32 j;
			if (m_pDB != null)
			{
				AxleType[] dbList;
				dbList = m_pDB.AxleList;
				if (dbList != null)
				{
					j = dbList.Length;
					// The count covers every non-null slot up to and including the match, so it is
					// the pos that GetAxleByPos would take for this axle.
					for (I = 0; (I+1) <= j; I++)
					{
						pDBagency = dbList[I];
						if (pDBagency != null)
						{
							retObj += 1;
							if(Convert.ToInt32(pDBagency.ObjectID) == ID) {return retObj;}
						}
					}
			}}
			return 0;
		} // AxlePositionByID
		/// <summary>
		/// Removes the axle at the same rank GetAxleByPos uses; later axles then drop one position
		/// because the slot is left null.
		/// </summary>
		public virtual void DeleteAxleByPos(Int32 pos)
		{ // DeleteAxleByPos
			Int32 I;
			AxleType[] pDBagency;
			Int32 localNumOfAxle = 0;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				pDBagency = m_pDB.AxleList;
				if (pDBagency != null)
				{
					j = pDBagency.Length;
					for (I = 1; I <= pDBagency.Length; I++)
					{
						if (pDBagency[I-1] != null)
						{
							localNumOfAxle += 1;
							if (localNumOfAxle == pos) { break; }
						}
					}
					if (I <= j)
					{
						k = I - 1;
						ObjModelTypeDelete(pDBagency[k]);
						// pDBagency was read from m_pDB.AxleList, so it is the same array and this
						// clears the slot just passed to ObjModelTypeDelete.
						m_pDB.AxleList[k] = null;
    }}}}
		public virtual void DeleteAxleByID(Int32 ID)
		{ // DeleteAxleByID
			Int32 I;
			AxleType pDBagency;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				AxleType[] dbList;
				dbList = m_pDB.AxleList;
				if (dbList != null)
				{
					j = dbList.Length;
					for (I = 0; (I+1) <= j; I++)
					{
						pDBagency = dbList[I];
						if ((pDBagency!=null)&&(Convert.ToInt32(pDBagency.ObjectID) == ID))
						{
							break;
						}
					}
					if ((I+1) <= j)
					{
						k = I; 
						ObjModelTypeDelete(m_pDB.AxleList[k]);
						m_pDB.AxleList[k] = null;
    }}}}
		/// <summary>
		/// Makes a component load through the factory in the current units and passes it to ID; it
		/// is not added to ComponentLoadList here.
		/// </summary>
		public virtual IComponentLoad CreateComponentLoad()
		{ // CreateComponentLoad
			IComponentLoad retObj = pCompFac.CreateComponentLoad(this, m_LengthUnits, m_ForceUnits);
			ID(retObj);
			return retObj;
		} // CreateComponentLoad
		/// <summary>
		/// Counts every non-null entry whatever its type, so permanent and dead loads stored in
		/// ComponentLoadList are included in this total as well as in their own counts.
		/// </summary>
		public virtual Int32 NumberOfComponentLoads()
		{ // NumberOfComponentLoads
			Int32 I;
			ComponentLoadType[] pDBagency;
			Int32 retObj = 0;
			Int32 j;
			if (m_pDB != null)
			{
				pDBagency = m_pDB.ComponentLoadList;
				if (pDBagency != null)
				{
					j = pDBagency.Length;
					for (I = 1; I <= pDBagency.Length; I++)
					{
						if (pDBagency[I-1] != null)
						{
							retObj += 1;
						}
					}
			}}
			return retObj;
		} // NumberOfComponentLoads
		/// <summary>
		/// Ranks among all non-null entries with no type test, so positions differ from the
		/// permanent-load ones. Example: for [DeadLoad, PermanentLoad id 9], id 9 is component
		/// position 2 but permanent position 1. The result comes from CopyComponentLoad.
		/// </summary>
		public virtual JalnoVio.DAL.IComponentLoad GetComponentLoadByPos(Int32 pos)
		{ // GetComponentLoadByPos
			Int32 I;
			ComponentLoadType[] pDBagency;
			Int32 localNumOfComponentLoad = 0;
			Int32 j;
			IComponentLoad retObj = null;
			if (m_pDB != null)
			{
				pDBagency = m_pDB.ComponentLoadList;
				if (pDBagency != null)
				{
					j = pDBagency.Length;
					for (I = 1; I <= pDBagency.Length; I++)
					{
						if (pDBagency[I-1] != null)
						{
							localNumOfComponentLoad += 1;
							if(localNumOfComponentLoad == pos) { break; }
						}
					}
					if (I <= j)
					{
						retObj = CopyComponentLoad(pDBagency[I-1]);
			}}}
			return retObj;
		} // GetComponentLoadByPos
		/// <summary>
		/// Finds the first non-null entry of any type whose converted ObjectID equals ID and
		/// returns a CopyComponentLoad result, or null if none matches.
		/// </summary>
		public virtual IComponentLoad GetComponentLoadByID(Int32 ID)
		{ // GetComponentLoadByID
			Int32 I;
			ComponentLoadType pDBagency;

			Int32 j;
			IComponentLoad retObj = null;
			if (m_pDB != null)
			{
				ComponentLoadType[] dbList;
				dbList = m_pDB.ComponentLoadList;
				if (dbList != null)
				{
					j = dbList.Length;
					for (I = 0; (I + 1) <= j; I++)
					{
						pDBagency = dbList[I];
						if ((pDBagency!=null)&&(Convert.ToInt32(pDBagency.ObjectID) == ID))
						{
							break;
						}
					}
					if ((I+1) <= j)
					{
						retObj = CopyComponentLoad(m_pDB.ComponentLoadList[I]);
			}}}
			return retObj;
		} // GetComponentLoadByID
        /// <summary>
        /// Uses the same untyped rank as GetComponentLoadByPos but builds the result with
        /// GetRealComponentLoad.
        /// </summary>
        public virtual IComponentLoad GetRealComponentLoadByPos(System.Int32 pos)
        { // GetRealComponentLoadByPos
            Int32 I;
            ComponentLoadType[] pDBagency;
            Int32 localNumOfComponentLoad = 0;
            Int32 j;
            IComponentLoad retObj = null;
            if (m_pDB != null)
            {
                pDBagency = m_pDB.ComponentLoadList;
                if (pDBagency != null)
                {
                    j = pDBagency.Length;
                    for (I = 1; I <= pDBagency.Length; I++)
                    {
                        if (pDBagency[I - 1] != null)
                        {
                            localNumOfComponentLoad += 1;
                            if (localNumOfComponentLoad == pos) { break; }
                        }
                    }
                    if (I <= j)
                    {
                        retObj = GetRealComponentLoad(pDBagency[I - 1]);
                    }
                }
            }
            return retObj;
        } // GetRealComponentLoadByPos
        /// <summary>
        /// Uses the same first-match ID search as GetComponentLoadByID but builds the result with
        /// GetRealComponentLoad.
        /// </summary>
        public virtual IComponentLoad GetRealComponentLoadByID(Int32 ID)
        { // GetRealComponentLoadByID
            Int32 I;
            ComponentLoadType pDBagency;

            Int32 j;
            IComponentLoad retObj = null;
            if (m_pDB != null)
            {
                ComponentLoadType[] dbList;
                dbList = m_pDB.ComponentLoadList;
                if (dbList != null)
                {
                    j = dbList.Length;
                    for (I = 0; (I + 1) <= j; I++)
                    {
                        pDBagency = dbList[I];
                        if ((pDBagency != null) && (Convert.ToInt32(pDBagency.ObjectID) == ID))
                        {
                            break;
                        }
                    }
                    if ((I + 1) <= j)
                    {
                        retObj = GetRealComponentLoad(m_pDB.ComponentLoadList[I]);
                    }
                }
            }
            return retObj;
        } // GetRealComponentLoadByID
		/// <summary>
		/// If the ID is absent, this returns 0.
		/// </summary>
		public virtual Int32 ComponentLoadPositionByID(Int32 ID)
		{ // ComponentLoadPositionByID
			Int32 I;
			Int32 retObj = 0;
			ComponentLoadType pDBagency;
			Int32 j;
			if (m_pDB != null)
			{
				ComponentLoadType[] dbList;
				dbList = m_pDB.ComponentLoadList;
				if (dbList != null)
				{
					j = dbList.Length;
					// Counts every non-null entry up to the match, so the result is the pos for
					// GetComponentLoadByPos, not for the permanent or dead-load methods.
					for (I = 0; (I+1) <= j; I++)
					{
						pDBagency = dbList[I];
						if (pDBagency != null)
						{
							retObj += 1;
							if(Convert.ToInt32(pDBagency.ObjectID) == ID) {return retObj;}
						}
					}
			}}
			return 0;
		} // ComponentLoadPositionByID
		/// <summary>
		/// Removes the entry at the untyped rank, which may be a permanent or dead load; the slot
		/// is nulled and the array keeps its length.
		/// </summary>
		public virtual void DeleteComponentLoadByPos(Int32 pos)
		{ // DeleteComponentLoadByPos
			Int32 I;
			ComponentLoadType[] pDBagency;
			Int32 localNumOfComponentLoad = 0;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				pDBagency = m_pDB.ComponentLoadList;
				if (pDBagency != null)
				{
					j = pDBagency.Length;
					for (I = 1; I <= pDBagency.Length; I++)
					{
						if (pDBagency[I-1] != null)
						{
							localNumOfComponentLoad += 1;
							if (localNumOfComponentLoad == pos) { break; }
						}
					}
					if (I <= j)
					{
						k = I - 1;
						ObjModelTypeDelete(pDBagency[k]);
						m_pDB.ComponentLoadList[k] = null;
    }}}}
		/// <summary>
		/// Deletes the first non-null entry of any type with this ID; an unknown ID leaves the list
		/// unchanged.
		/// </summary>
		public virtual void DeleteComponentLoadByID(Int32 ID)
		{ // DeleteComponentLoadByID
			Int32 I;
			ComponentLoadType pDBagency;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				ComponentLoadType[] dbList;
				dbList = m_pDB.ComponentLoadList;
				if (dbList != null)
				{
					j = dbList.Length;
					for (I = 0; (I+1) <= j; I++)
					{
						pDBagency = dbList[I];
						if ((pDBagency!=null)&&(Convert.ToInt32(pDBagency.ObjectID) == ID))
						{
							break;
						}
					}
					if ((I+1) <= j)
					{
						k = I;
						ObjModelTypeDelete(m_pDB.ComponentLoadList[k]);
						m_pDB.ComponentLoadList[k] = null;
    }}}}
		/// <summary>
		/// Makes a permanent load through the factory in the current units and passes it to ID;
		/// storing it is left to other code.
		/// </summary>
		public virtual IPermanentLoad CreatePermanentLoad()
		{ // CreatePermanentLoad
			IPermanentLoad retObj = pCompFac.CreatePermanentLoad(this, m_LengthUnits, m_ForceUnits);
			ID(retObj);
			return retObj;
		} // CreatePermanentLoad
		/// <summary>
		/// Counts entries of ComponentLoadList whose type is exactly PermanentLoadType, skipping
		/// nulls and other load types.
		/// </summary>
		public virtual Int32 NumberOfPermanentLoads()
		{ // NumberOfPermanentLoads
			Int32 I;
			Int32 retObj = 0;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					j = m_pDB.ComponentLoadList.Length;
					if (1 <= j)
					{
					I = 0;
					k = j;
					while(true)
					{
						if (m_pDB.ComponentLoadList[I] != null)
						{
							if (m_pDB.ComponentLoadList[I].GetType() == typeof(PermanentLoadType))
							{
								retObj += 1;
							}
						}
						I += 1;
						k += -1;
						if (k <= 0) { break;}
					}
					}
			}}
			return retObj;
		} // NumberOfPermanentLoads
		/// <summary>
		/// Ranks only exact PermanentLoadType entries within ComponentLoadList, so pos 1 is the
		/// first permanent load even if dead loads come before it. Returns a copy, or null if pos
		/// is out of range.
		/// </summary>
		public virtual JalnoVio.DAL.IPermanentLoad GetPermanentLoadByPos(System.Int32 pos)
		{ // GetPermanentLoadByPos
			Int32 I;
			Int32 j;
			Int32 localNumOfPermanentLoad = 0;
			IPermanentLoad retObj = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					j = m_pDB.ComponentLoadList.Length;
					for (I = 1; I <= m_pDB.ComponentLoadList.Length; I++)
					{
						if (m_pDB.ComponentLoadList[I-1] != null)
						{
							if (m_pDB.ComponentLoadList[I-1].GetType() == typeof(PermanentLoadType))
							{
								localNumOfPermanentLoad += 1;
								if (localNumOfPermanentLoad == pos) { break; }
							}
						}
					}
					if (I <= j)
					{
						retObj = pCompFac.CreatePermanentLoad(this, m_LengthUnits, m_ForceUnits);
						// The new object's model data receives a field copy of the stored entry,
						// so the stored entry is not handed out.
						PermanentLoadTypeCopy((PermanentLoadType)retObj.ObjModelData(),(PermanentLoadType)m_pDB.ComponentLoadList[I-1]);
					}
				}
			}
			return retObj;
		} // GetPermanentLoadByPos
		/// <summary>
		/// Returns a copy of the first exact-type permanent load with this ID; an entry of another
		/// type with the same ID is skipped.
		/// </summary>
		public virtual IPermanentLoad GetPermanentLoadByID(Int32 ID)
		{ // GetPermanentLoadByID
			Int32 I;
			Int32 j;
			IPermanentLoad retObj = null;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					j = m_pDB.ComponentLoadList.Length;
					for (I = 1; I <= m_pDB.ComponentLoadList.Length; I++)
					{
						if (m_pDB.ComponentLoadList[I-1] != null)
						{
							if ((m_pDB.ComponentLoadList[I-1].GetType() == typeof(PermanentLoadType)) && (Convert.ToInt32(m_pDB.ComponentLoadList[I-1].ObjectID) == ID))
							{
								break;
							}
						}
					}
					if (I <= j)
					{
						retObj = pCompFac.CreatePermanentLoad(this, m_LengthUnits, m_ForceUnits);
						PermanentLoadTypeCopy((PermanentLoadType)retObj.ObjModelData(),(PermanentLoadType)m_pDB.ComponentLoadList[I-1]);
					}
				}
			}
			return retObj;
		} // GetPermanentLoadByID
        /// <summary>
        /// Uses the same typed rank as GetPermanentLoadByPos but passes the stored entry itself to
        /// ObjModelData.
        /// </summary>
        public virtual IPermanentLoad GetRealPermanentLoadByPos(System.Int32 pos)
        { // GetRealPermanentLoadByPos
            Int32 I;
            Int32 j;
            Int32 localNumOfPermanentLoad = 0;
            IPermanentLoad retObj = null;
            if (m_pDB != null)
            {
                if (m_pDB.ComponentLoadList != null)
                {
                    j = m_pDB.ComponentLoadList.Length;
                    for (I = 1; I <= m_pDB.ComponentLoadList.Length; I++)
                    {
                        if (m_pDB.ComponentLoadList[I - 1] != null)
                        {
                            if (m_pDB.ComponentLoadList[I - 1].GetType() == typeof(PermanentLoadType))
                            {
                                localNumOfPermanentLoad += 1;
                                if (localNumOfPermanentLoad == pos) { break; }
                            }
                        }
                    }
                    if (I <= j)
                    {
                        retObj = pCompFac.CreatePermanentLoad(this, m_LengthUnits, m_ForceUnits);
                        retObj.ObjModelData((PermanentLoadType)m_pDB.ComponentLoadList[I - 1]);
                    }
                }
            }
            return retObj;
        } // GetRealPermanentLoadByPos
        /// <summary>
        /// Uses the same typed ID search as GetPermanentLoadByID but passes the stored entry to
        /// ObjModelData instead of copying it.
        /// </summary>
        public virtual IPermanentLoad GetRealPermanentLoadByID(Int32 ID)
        { // GetRealPermanentLoadByID
            Int32 I;
            Int32 j;
            IPermanentLoad retObj = null;
            if (m_pDB != null)
            {
                if (m_pDB.ComponentLoadList != null)
                {
                    j = m_pDB.ComponentLoadList.Length;
                    for (I = 1; I <= m_pDB.ComponentLoadList.Length; I++)
                    {
                        if (m_pDB.ComponentLoadList[I - 1] != null)
                        {
                            if ((m_pDB.ComponentLoadList[I - 1].GetType() == typeof(PermanentLoadType)) && (Convert.ToInt32(m_pDB.ComponentLoadList[I - 1].ObjectID) == ID))
                            {
                                break;
                            }
                        }
                    }
                    if (I <= j)
                    {
                        retObj = pCompFac.CreatePermanentLoad(this, m_LengthUnits, m_ForceUnits);
                        retObj.ObjModelData((PermanentLoadType)m_pDB.ComponentLoadList[I - 1]);
                    }
                }
            }
            return retObj;
        } // GetRealPermanentLoadByID
		/// <summary>
		/// Returns the 1-based rank among permanent loads. When the ID is not found, the result is
		/// 0.
		/// </summary>
		public virtual Int32 PermanentLoadPositionByID(Int32 ID)
		{ // PermanentLoadPositionByID
			Int32 I;
			Int32 localNumOfPermanentLoad = 0;
			Int32 j;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					j = m_pDB.ComponentLoadList.Length;
					// Only exact-type permanent loads add to the count, so the result matches the
					// pos taken by the permanent-load ByPos methods.
					for (I = 0; (I+1) <= j; I++)
					{
						if (m_pDB.ComponentLoadList[I] != null)
						{
							if (m_pDB.ComponentLoadList[I].GetType() == typeof(PermanentLoadType))
							{
								localNumOfPermanentLoad += 1;
								if (Convert.ToInt32(m_pDB.ComponentLoadList[I].ObjectID) == ID) {return localNumOfPermanentLoad;}
							}
						}
			}}}
			return 0;
		} // PermanentLoadPositionByID
		/// <summary>
		/// Removes the permanent load at the typed rank; the shared ComponentLoadList slot becomes
		/// null, so the component-load positions of later entries also drop by one.
		/// </summary>
		public virtual void DeletePermanentLoadByPos(Int32 pos)
		{ // DeletePermanentLoadByPos
			Int32 I;
			Int32 j;
			Int32 localNumOfPermanentLoad = 0;
			Int32 k;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					j = m_pDB.ComponentLoadList.Length;
					for (I = 1; I <= m_pDB.ComponentLoadList.Length; I++)
					{
						if (m_pDB.ComponentLoadList[I-1] != null)
						{
							if (m_pDB.ComponentLoadList[I-1].GetType() == typeof(PermanentLoadType))
							{
								localNumOfPermanentLoad += 1;
								if (localNumOfPermanentLoad == pos) { break; }
							}
						}
					}
					if (I <= j)
					{
						k = I - 1;
						ObjModelTypeDelete(m_pDB.ComponentLoadList[k]);
						m_pDB.ComponentLoadList[k] = null;
    }}}}
		/// <summary>
		/// Deletes the first exact-type permanent load with this ID; an entry of another type with
		/// the same ID is left alone.
		/// </summary>
		public virtual void DeletePermanentLoadByID(Int32 ID)
		{ // DeletePermanentLoadByID
			Int32 I;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					j = m_pDB.ComponentLoadList.Length;
					for (I = 1; I <= m_pDB.ComponentLoadList.Length; I++)
					{
						if (m_pDB.ComponentLoadList[I-1] != null)
						{
							if ((m_pDB.ComponentLoadList[I-1].GetType() == typeof(PermanentLoadType)) && (Convert.ToInt32(m_pDB.ComponentLoadList[I-1].ObjectID) == ID))
							{
								break;
							}
						}
					}
					if (I <= j)
					{
						k = I - 1;
						ObjModelTypeDelete(m_pDB.ComponentLoadList[k]);
						m_pDB.ComponentLoadList[k] = null;
    }}}}
		/// <summary>
		/// Makes a dead load through the factory in the current units and passes it to ID; it is
		/// not stored here.
		/// </summary>
		public virtual IDeadLoad CreateDeadLoad()
		{ // CreateDeadLoad
			IDeadLoad retObj = pCompFac.CreateDeadLoad(this, m_LengthUnits, m_ForceUnits);
			ID(retObj);
			return retObj;
		} // CreateDeadLoad
		/// <summary>
		/// Counts entries of exactly DeadLoadType in ComponentLoadList, walking the array the same
		/// way as NumberOfPermanentLoads.
		/// </summary>
		public virtual Int32 NumberOfDeadLoads()
		{ // NumberOfDeadLoads
			Int32 I;
			Int32 retObj = 0;
			Int32 j;
			Int32 k;
			if (m_pDB != null)
			{
				if (m_pDB.ComponentLoadList != null)
				{
					j = m_pDB.ComponentLoadList.Length;
					// Needed for the same reason as in NumberOfPermanentLoads: the loop reads
					// index 0 before it checks k, so an empty array is skipped here.
					if (1 <= j)
					{
					I = 0;
					k = j;
					while(true)
					{
						if (m_pDB.ComponentLoadList[I] != null)
						{
							if (m_pDB.ComponentLoadList[I].GetType() == typeof(DeadLoadType))
							{
								retObj += 1;
							}
						}
						I += 1;
						k += -1;
						if (k <= 0) { break;}
					}
					}
			}}
			return retObj;
		} // NumberOfDeadLoads
	} // class DAL_Base 
} // namespace JalnoVio.DAL_Imp
