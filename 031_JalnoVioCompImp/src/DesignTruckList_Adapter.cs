using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Implementation of the design truck list.
	/// </summary>
    public class DesignTruckList_Adapter : IDesignTruckList
	{
        /// <summary>
        /// Same unit bookkeeping as the vehicle adapter. The unit types are passed on to the
        /// DesignTruck_Adapter instances this list creates.
        /// </summary>
        public DesignTruckList_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = JalnoVio.EngrUnits.Force.As(1, ForceUnits, JalnoVio.EngrUnits.Force.Type.Newton);
		}
        /// <summary>
        /// Name of the object
        /// </summary>
        /// <returns>Name of the object</returns>
        /// <remarks>Name must be unique </remarks>
        public virtual string Name()
        {
            string retVal = "";
            if (m_obj.Name != null)
                retVal = m_obj.Name;
            return retVal;
        }

        /// <summary>
        /// Name of the object
        /// </summary>
        /// <param name="name">The name</param>
        /// <remarks>Name must be unique </remarks>
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }


		private DesignTruckListType m_obj = new DesignTruckListType();
		private IDAL m_pDAL;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;

        /// <summary>
        /// Return the number of DesignTrucks.
        /// </summary>
        /// <returns>number of DesignTrucks in the model</returns>
        public virtual int NumberOfDesignTrucks()
        {
            int retVal = 0;
            DesignTruckListType pDesignTruckList = m_obj;
            if (pDesignTruckList != null)
            {
                 // The array may contain null slots left by deletions, so the count covers only
                 // non-null entries. For example, an array [A, null, B] counts 2.
                 DesignTruckType[] DesignTruckArr = pDesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    int ArrayLength = DesignTruckArr.Length;
                    int i;
                    for (i = 1; i <= ArrayLength; i++)
                    {
                        if (DesignTruckArr[i-1] != null)
                            retVal += 1;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Add a new Design Truck 
        /// </summary>
        /// <param name="pDesignTruck">Design truck to add.</param>
        public virtual int Add(IDesignTruck pDesignTruck)
        {
            DesignTruckType retVal = null;
            int iTempRet = 0;

            if (m_obj != null)
            {
                // object the model contains
                retVal = new DesignTruckType();
                // The caller's truck is deep-copied, so the list never shares an object with the
                // caller. A non-numeric ObjectID makes Convert.ToInt32 throw before anything is
                // added.
                m_pDAL.DesignTruckTypeCopy(retVal, (DesignTruckType)pDesignTruck.ObjModelData());

                // ok get ID an int
                iTempRet = Convert.ToInt32(retVal.ObjectID);

                DesignTruckListType DesignTruckList = m_obj;
                // No design trucks exist in list
                if (DesignTruckList.DesignTruck == null)
                {
                    // A list with no array yet gets a one-slot array. The duplicate-ID check is
                    // skipped because nothing exists to clash with.
                    DesignTruckList.DesignTruck = new DesignTruckType[1];
                    m_obj.DesignTruck[0] = retVal;
                }
                else 
                {
                    // A duplicate ObjectID throws an exception rather than replacing the existing
                    // entry.
                    if (!DesignTruckIDExists(pDesignTruck))		// use the first free slot or add at the end of the list.
                    {
                        int destPos;
                        DesignTruckType[] tempList = m_obj.DesignTruck;
                        int tempListLength = tempList.Length;
                        bool destinationFound = false;

                        // A slot freed by a delete is reused before the array grows. As a result,
                        // a new truck can land ahead of older ones in position order.
                        for (destPos = 1; destPos <= tempListLength; destPos++)
                        {
                            if (tempList[destPos-1] == null)
                            {
                                tempList[destPos-1] = retVal;
                                destinationFound = true;
                                break;
                            }
                        }

                        if (!destinationFound)
                        {
                            // With no free slot, the array grows by one, for example from 3 slots
                            // to 4, with the new truck in the last slot.
                            destPos = tempListLength + 1;
                            DesignTruckType[] newTempList = new DesignTruckType[destPos];
                            tempList.CopyTo(newTempList, 0);
                            newTempList[tempListLength] = retVal;
                            m_obj.DesignTruck = newTempList;
                        }
                    }
                    else
                    {
                        // its already defined!
                        throw new System.ApplicationException("DesignTruck ID already exists");
                    }
                }
            }
            // A change-log entry is written for the stored copy. When m_obj is null, nothing is
            // added and retVal is still null when it is passed here.
            m_pDAL.DoCreateChangeLogEntry(retVal);

            return iTempRet;
        }

		/// <summary>
		/// Get design truck by position index (1 based)
		/// </summary>
		/// <param name="pos">1 based index</param>
		/// <returns>null if there is no design truck</returns>
		/// <remarks>This member returns a copy of the design truck. The caller is responsible
		/// for deleting the copy.</remarks>
        public virtual IDesignTruck GetByPos(int pos)
        {
            int iChk = 0;
            int i = 0;
            IDesignTruck retVal = null;

            DesignTruckListType DesignTruckList = m_obj;
            if (DesignTruckList != null)
            {
                DesignTruckType[] DesignTruckArr = DesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    int ArrayLength = DesignTruckArr.Length;
                    // Positions are 1-based and count only non-null slots. In [A, null, B],
                    // position 2 is B. A pos of 0 or less, or past the count, returns null.
                    for (i = 1; i <= ArrayLength; i++)
                    {
                        if (DesignTruckArr[i-1] != null)
                        {
                            iChk++;
                            if (iChk == pos)
                            {
                                retVal = new DesignTruck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                // Deep copy; edits to the result need Update to reach the list.
                                m_pDAL.DesignTruckTypeCopy((DesignTruckType)(retVal.ObjModelData()), m_obj.DesignTruck[i-1]);
                                break;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

		/// <summary>
		/// Get design truck by its ID
		/// </summary>
		/// <param name="ID">The ID</param>
		/// <returns>null if the design truck is not in the model</returns>
		/// <remarks>This method returns a copy of the design truck. The caller
		/// is responsible for deleting the copy.</remarks>
        public virtual IDesignTruck GetByID(int ID)
        {
            int i = 0, j = 0;
            IDesignTruck retVal = null;
            DesignTruckType DTt;

            DesignTruckListType DesignTruckList = m_obj;
            if (DesignTruckList != null)
            {
                DesignTruckType[] DesignTruckArr = DesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    int ArrayLength = DesignTruckArr.Length;
                    for (i = 1, j = 0; i <= ArrayLength; i++, j++)
                    {
                        DTt = m_obj.DesignTruck[j];
                        // Stored IDs are parsed on every comparison, so one non-numeric ObjectID
                        // in the list makes any lookup that reaches it throw.
                        if (DTt != null && Convert.ToInt32(DTt.ObjectID) == ID)
                        {
                            retVal = new DesignTruck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                            m_pDAL.DesignTruckTypeCopy((DesignTruckType)(retVal.ObjModelData()), m_obj.DesignTruck[i-1]);
                            break;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
		/// Get the reference to the actual item.  This a pointer to 
        /// the actual DesignTruck object in the model.  Useful if you do not want to create the
        /// DesignTruck object just to retrieve it.
        /// </summary>
        /// <returns>The item in the model with the given POS index.</returns>
        public virtual IDesignTruck GetRealByPos(int pos)
		{
            int iChk = 0;
            int i = 0;
            IDesignTruck retVal = null;

            DesignTruckListType DesignTruckList = m_obj;
            if (DesignTruckList != null)
            {
                DesignTruckType[] DesignTruckArr = DesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    int ArrayLength = DesignTruckArr.Length;
                    for (i = 1; i <= ArrayLength; i++)
                    {
                        if (DesignTruckArr[i-1] != null)
                        {
                            iChk++;
                            if (iChk == pos)
                            {
                                retVal = new DesignTruck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                // Wraps the stored object itself, so changes, including selection
                                // from SelectAll, apply to the list's entry.
                                retVal.ObjModelData(m_obj.DesignTruck[i - 1]);
                                break;
                            }
                        }
                    }
                }
            }

            return retVal;
		}

        /// <summary>
		/// Get the reference to the actual item.  This a pointer to 
        /// the actual DesignTruck object in the model.  Useful if you do not want to create the
        /// DesignTruck object just to retrieve it.
        /// </summary>
        /// <param name="ID">The ID</param>
        /// <returns>The item in the model with the given ID, null if it is not in the model.</returns>
        public virtual IDesignTruck GetRealByID(int ID)
        {
            int i = 0, j = 0;
            IDesignTruck retVal = null;
            DesignTruckType DTt;

            DesignTruckListType DesignTruckList = m_obj;
            if (DesignTruckList != null)
            {
                DesignTruckType[] DesignTruckArr = DesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    int ArrayLength = DesignTruckArr.Length;
                    for (i = 1, j = 0; i <= ArrayLength; i++, j++)
                    {
                        DTt = m_obj.DesignTruck[j];
                        if (DTt != null && Convert.ToInt32(DTt.ObjectID) == ID)
                        {
                            retVal = new DesignTruck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                            retVal.ObjModelData(m_obj.DesignTruck[i - 1]);
                            break;
                        }
                    }
                }
            }

            return retVal;
        }
		
		/// <summary>
        /// Delete DesignTruck at the given position  
        /// </summary>
        /// <param name="pos">position index</param>
        public virtual void DeleteByPos(int pos)
        {
            int iChk = 0;
            int i = 0, j = 0;

            DesignTruckListType DesignTruckList = m_obj;
            if (DesignTruckList != null)
            {
                DesignTruckType[] DesignTruckArr = DesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    int ArrayLength = DesignTruckArr.Length;
                    for (i = 1; i <= ArrayLength; i++)
                    {
                        if (DesignTruckArr[i-1] != null)
                        {
                            iChk++;
                            if (iChk == pos)
                            {
                                j = i - 1;
                                // The DAL delete runs first, then the slot is set to null. The
                                // array never shrinks, and later positions move down by one. An
                                // out-of-range pos does nothing.
                                m_pDAL.ObjModelTypeDelete(DesignTruckArr[j]);
                                m_obj.DesignTruck[j] = null;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Delete DesignTruck with given ID  
        /// </summary>
        /// <param name="ID">The ID</param>
        /// <remarks>If ID not in the model then no action is taken.</remarks>
        public virtual void DeleteByID(int ID)
        {
            int i = 0, j = 0, k = 0;
            DesignTruckType DTt;

            DesignTruckListType DesignTruckList = m_obj;
            if (DesignTruckList != null)
            {
                DesignTruckType[] DesignTruckArr = DesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    int ArrayLength = DesignTruckArr.Length;
                    for (i = 1, j = 0; i <= ArrayLength; i++, j++)
                    {
                        DTt = m_obj.DesignTruck[j];
                        if (DTt != null && Convert.ToInt32(DTt.ObjectID) == ID)
                        {
                            k = i - 1;
                            // Only the first match is removed. Add rejects duplicate IDs, so at
                            // most one entry should match.
                            m_pDAL.ObjModelTypeDelete(m_obj.DesignTruck[k]);
                            m_obj.DesignTruck[k] = null;
                            break;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Updates an existing design truck.
		/// </summary>
		/// <param name="pDesignTruck">The design truck</param>
		/// <remarks>If the design truck is not in the model, the method throws an exception.</remarks>
        public virtual void Update(IDesignTruck pDesignTruck)
        {
            // If the object the model contains is different then
            // create a changelog entry
            if (m_obj != null)
            {
                if (pDesignTruck != null)
                {
                    // The lookup goes by the ID the DAL gives for the caller's truck. The stored
                    // entry is changed in place, and only when its content differs, so an
                    // unchanged truck writes no change-log entry.
                    IDesignTruck tempSconnObj = GetRealByID(m_pDAL.GetID(pDesignTruck));
                    if (tempSconnObj != null)
                    {
                        if (!m_pDAL.DesignTruckType_op_Equality((DesignTruckType)tempSconnObj.ObjModelData(),
                            (DesignTruckType)pDesignTruck.ObjModelData()))
                        {
                            // object changed.
                            m_pDAL.DesignTruckTypeCopy((DesignTruckType)tempSconnObj.ObjModelData(), (DesignTruckType)pDesignTruck.ObjModelData());
                            m_pDAL.DoUpdateChangeLogEntry(tempSconnObj.ObjModelData());
                        }
                    }
                    else
                        throw new System.ApplicationException("DesignTruck Item ID does not exist");
                }
            }
        }

		/// <summary>
		/// Select Design Trucks true or false
		/// This sets the selected flag to true/false for 
		/// all elements in the object model.
		/// </summary>
		/// <param name="TF">Boolean value</param>
		/// <remarks>Used by the GUI.  May or may not have meaning to your implementation.</remarks>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
            int i;
            IDesignTruck pDesignTruck;
            int iMax;

            IDAL idal = m_pDAL;
			if( idal != null )
			{
                idal.Selected(this, TF);
                // NumberOfDesignTrucks counts non-null entries, which lines up with the 1-based
                // positions used by GetRealByPos.
                iMax = NumberOfDesignTrucks();

                for (i = 1; i <= iMax; i++)
                {
                    pDesignTruck = GetRealByPos(i);
                    if (pDesignTruck != null)
                        pDesignTruck.SelectAll(TF);
                }	
			}
		}

        /// <summary>
        /// Get the object.
        /// </summary>
        /// <returns>Reference to the object implementation</returns>
        /// <remarks>DO NOT DELETE</remarks>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Set the object implementation
        /// </summary>
        /// <param name="pObj">Implementation object</param>
        /// <remarks>DO NOT DELETE POINTER ( this is a reference copy )</remarks>
        public virtual void ObjModelData(BaseType pObj)
        {
            // Reference assignment. This adapter and the model share the list, and Add or Delete
            // change the model's arrays directly.
            m_obj = (DesignTruckListType)pObj;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool DesignTruckIDExists(IDesignTruck obj)
        {
            int i;
            DesignTruckType DTt;
            int iMax;
            bool retVal = false;
            // Compares ObjectID strings exactly, while the ID lookups compare parsed integers.
            // "07" and "7" count as different here but equal in GetByID. A stored entry with a
            // null ObjectID never matches.
            string STempID = obj.ObjModelData().ObjectID;

            DesignTruckListType DesignTruckList = m_obj;
            if (DesignTruckList != null)
            {
                DesignTruckType[] DesignTruckArr = DesignTruckList.DesignTruck;
                if (DesignTruckArr != null)
                {
                    iMax = DesignTruckArr.Length;
                    for (i = 0; i < iMax; i++)
                    {
                        DTt = m_obj.DesignTruck[i];
                        if (DTt != null && DTt.ObjectID != null && DTt.ObjectID.Equals(STempID))
                        {
                            retVal = true;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }
	}
}
