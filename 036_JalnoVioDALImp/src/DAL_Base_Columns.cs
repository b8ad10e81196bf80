using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{

    public abstract partial class DAL_Base : IDAL
    {
        //Column

        /// <summary>
        ///  Deletes the Column specified by the position passed in the database.
        /// </summary>
        /// <param name="pos">The position is 1 based.  Position 1 is the first Column, position 2 the second, ...</param>
        public virtual void DeleteColumnByPos(int pos)
        {
            // Positions count only occupied slots, so position n is the nth non-null entry, not
            // array index n-1. With slots [A, null, B], position 2 finds B at index 2.
            int i, Count;
            ColumnType[] pTempArray;
            int foundPos = 0, elemNum;
            if (m_pDB == null)
                return;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return;

            Count = pTempArray.Length;
            // i runs from 1 to Count so that, when no break happens, it ends at Count + 1. The
            // check after the loop relies on that.
            for (i = 1; i <= Count; i++)  //Loop thru each element of the array
            {
                if (null != pTempArray[i - 1])
                {
                    foundPos++;
                    // A pos of zero or less never equals foundPos, which starts at 1 on its first
                    // match. In that case nothing is deleted.
                    if (foundPos == pos)
                        break;
                }

            }
            // The loop left without a break, so fewer than pos columns exist. The database is left
            // unchanged.
            if (i > Count)  //If found then count will be less than or equal to number of elements
				return;

            //Found it.  Now delete it and set position empty.
            elemNum = i - 1;
            // The item is handed to ObjModelTypeDelete while it is still in the list, and only
            // then is its slot cleared.
            this.ObjModelTypeDelete(pTempArray[elemNum]);
            // The slot is set to null and the array is not compacted, so its length stays the
            // same. Every later column's position drops by one: after deleting position 1 from [A,
            // B], B becomes position 1.
            m_pDB.ColumnList[elemNum] = null;
        }

        /// <summary>
        ///  Deletes the Column specified by the ID passed in the database (ID is unique).
        /// </summary>
        /// <param name="ID">The ID of the item to delete</param>
        public virtual void DeleteColumnByID(int ID)
        {
            // The search here is by ObjectID across every column type, not one shape in
            // particular.
            int i, Count, NumFnd;
            ColumnType pMB;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return;

            Count = pTempArray.Length;
            for (i = 1; i <= Count; i++)  //Loop thru each element of the array
            {
                pMB = m_pDB.ColumnList[i - 1];
                if (null != pMB)
                    if (Convert.ToInt32(pMB.ObjectID) == ID)
                        break;
            }
            // No column has this ID, so nothing is changed.
            if (i > Count)  //If found then count will be less than or equal to number of elements
				return;

            //Found it.  Now delete it and set position empty.
            NumFnd = i - 1;
            this.ObjModelTypeDelete(m_pDB.ColumnList[NumFnd]);
            // The slot is emptied in place, so the positions of later columns shift down by one.
            m_pDB.ColumnList[NumFnd] = null;
        }

        /// <summary>
        /// Deletes the Column specified by the name passed in the database(name is unique)
        /// </summary>
        /// <param name="name">Name of the item to delete</param>
        public virtual void DeleteColumnByName(string name)
        {
            int i, Count, NumFnd;
            ColumnType pMB;
            ColumnType[] pTempArray;  //Temp reference to the array of Column items

            if (m_pDB == null)
                return;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return;

            Count = pTempArray.Length;
            for (i = 1; i <= Count; i++)  //Loop thru each element of the array
            {
                pMB = m_pDB.ColumnList[i - 1];
                if (null != pMB)
                    if (pMB.Name.Equals(name))
                        break;
            }
            // No column has this name, so nothing is changed.
            if (i > Count) //If found then count will be less than or equal to the number of elements
				return;

            //Found it.  Now delete it and set position empty.
            NumFnd = i - 1;
            this.ObjModelTypeDelete(m_pDB.ColumnList[NumFnd]);
            // The slot is emptied in place, so the positions of later columns shift down by one.
            m_pDB.ColumnList[NumFnd] = null;
        }

        /// <summary>
        /// Method DeleteAllColumns().  Deletes all of the Column items (regardless of type) in the database.
        /// </summary>
        public virtual void DeleteAllColumns()
        {
            int i, Num;
            ColumnType[] pTempArray;
            if (m_pDB == null)
                return;

            pTempArray = m_pDB.ColumnList;
            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; Num > 0; Num--, i++)
                    {
                        // This runs for every slot, whether or not it holds a column, and for
                        // every column type.
                        this.ObjModelTypeDelete(m_pDB.ColumnList[i]);
                        // The array keeps its length with all slots null, so every NumberOf...
                        // method returns 0 afterwards.
                        m_pDB.ColumnList[i] = null;
                    }
        }

        #region Create, New, Get and Put Methods for ConcreteColumn Type

        /// <summary>
        /// Method CreateConcreteColumn().  Creates a new ConcreteColumn.  This method should be used to create a new
        /// ConcreteColumn (only call CreateConcreteColumn when NOT you want a default object)
        /// </summary>
        public virtual IConcreteColumn CreateConcreteColumn()
        {
            // Built with the database's current length and force units, so the new column is in
            // the same units as the model.
            IConcreteColumn pConcreteColumn = pCompFac.CreateConcreteColumn(this, m_LengthUnits, m_ForceUnits);
            ID(pConcreteColumn);
            return pConcreteColumn;
        }

        /// <summary>
        /// Method NumberOfConcreteColumns().  This method returns the number of ConcreteColumn objects.
        /// </summary>
        public virtual int NumberOfConcreteColumns()
        {
            int i, Num;
            ColumnType[] pTempArray;
            int RetValue = 0;
            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;

            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; Num > 0; Num--, i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(ConcreteColumnType))
                                RetValue++;
            // Returns 0 when there is no database, no list, or no column of this exact type.
            return (RetValue);
        }

        /// <summary>
        /// Method GetConcreteColumnByPos().  This method returns a ConcreteColumn, determined by the position 
        /// specified by the caller.  Position is 1 based.
        /// </summary>
        /// <param name="pos">Position is 1 based.  Position 1 is the first ConcreteColumn, position 2 is the second, ...</param>
        /// <returns></returns>
        public virtual IConcreteColumn GetConcreteColumnByPos(int pos)
        {
            int i, Num;
            IConcreteColumn pRC;
            int actNum = 0;
            pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            // Only columns of exact type ConcreteColumnType count toward pos. Position 2 is the
            // second concrete column, even if other shapes sit between the two.
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(ConcreteColumnType))
                    {
                        actNum++;
                        if (actNum == pos)
                            break;
                    }

            // Fewer than pos matching columns exist, or pos < 1, so null is returned.
            if (i > Num)
				return pRC;

            // A fresh object is created in the model's units, and the stored column is copied into
            // it. Changes made through the returned object do not reach the stored column.
            pRC = pCompFac.CreateConcreteColumn(this, m_LengthUnits, m_ForceUnits);
            ConcreteColumnTypeCopy((ConcreteColumnType)pRC.ObjModelData(), (ConcreteColumnType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Method GetConcreteColumnByID().  This method returns a ConcreteColumn, determined by the
        /// ID passed by the caller.  (ID is unique)
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public virtual IConcreteColumn GetConcreteColumnByID(int ID)
        {
            int i, Num;
           IConcreteColumn pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(ConcreteColumnType))
                        if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                            break;

            if (i > Num)
                return pRC;

            // The caller gets a copy. Use GetRealConcreteColumnByID to edit the stored column.
            pRC = pCompFac.CreateConcreteColumn(this, m_LengthUnits, m_ForceUnits);
            ConcreteColumnTypeCopy((ConcreteColumnType)pRC.ObjModelData(), (ConcreteColumnType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Same search as GetConcreteColumnByPos, but the result wraps the stored column itself and
        /// does not copy it. Edits made through it change the database item.
        /// </summary>
        public virtual IConcreteColumn GetRealConcreteColumnByPos(int pos)
        {
			int i, Num;
			IConcreteColumn pRC;
			int actNum = 0;
			pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(ConcreteColumnType))
					{
						actNum++;
						if (actNum == pos)
							break;
					}

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateConcreteColumn(this, m_LengthUnits, m_ForceUnits);
			// The wrapper is given the stored object, not a copy. It stays live until that slot is
			// deleted.
			pRC.ObjModelData((ConcreteColumnType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Same search as GetConcreteColumnByID, but the result wraps the stored column. Edits made
		/// through it change the database item.
		/// </summary>
		public virtual IConcreteColumn GetRealConcreteColumnByID(int ID)
		{
			int i, Num;
			IConcreteColumn pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(ConcreteColumnType))
						if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
							break;

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateConcreteColumn(this, m_LengthUnits, m_ForceUnits);
			// The wrapper refers to the stored object, so no copy is made.
			pRC.ObjModelData((ConcreteColumnType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Method ConcreteColumnPositionByID().  This method returns the position of the ConcreteColumn for the ID passed (position is 1-based).
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public virtual int ConcreteColumnPositionByID(int ID)
        {
            int i, Num;
            int RetValue = 0;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;
            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; i < Num; i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(ConcreteColumnType))
                            {
                                // The count is raised before the ID is tested, so a match at the
                                // first concrete column returns 1.
                                RetValue++;
                                if (Convert.ToInt32(m_pDB.ColumnList[i].ObjectID) == ID)
                                    return RetValue;
                            }
            // If no ID matches, the loop runs out and the result is 0, as when none exist or there
            // is no list.
            return 0;
        }
        #endregion

        #region Create, New, Get and Put Methods for RectFilletConcCol Type

        /// <summary>
        /// Method CreateRectFilletConcCol().  Creates a new RectFilletConcCol.  This method should be used to create a new
        /// RectFilletConcCol (only call CreateRectFilletConcCol when NOT you want a default object)
        /// </summary>
        public virtual IRectFilletConcCol CreateRectFilletConcCol()
        {
            // Built in the model's current length and force units.
            IRectFilletConcCol pRectFilletConcCol = pCompFac.CreateRectFilletConcCol(this, m_LengthUnits, m_ForceUnits);
            ID(pRectFilletConcCol);
            return pRectFilletConcCol;
        }

        /// <summary>
        /// Method NumberOfRectFilletConcCols().  This method returns the number of RectFilletConcCol objects.
        /// </summary>
        public virtual int NumberOfRectFilletConcCols()
        {
            int i, Num;
            ColumnType[] pTempArray;
            int RetValue = 0;
            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;

            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; Num > 0; Num--, i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(RectFilletConcColType))
                                RetValue++;
            return (RetValue);
        }

        /// <summary>
        /// Method GetRectFilletConcColByPos().  This method returns a RectFilletConcCol, determined by the position 
        /// specified by the caller.  Position is 1 based.
        /// </summary>
        /// <param name="pos">Position is 1 based.  Position 1 is the first RectFilletConcCol, position 2 is the second, ...</param>
        /// <returns></returns>
        public virtual IRectFilletConcCol GetRectFilletConcColByPos(int pos)
        {
            int i, Num;
            IRectFilletConcCol pRC;
            int actNum = 0;
            pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            // pos counts only RectFilletConcColType entries, skipping empty slots and other
            // shapes.
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectFilletConcColType))
                    {
                        actNum++;
                        if (actNum == pos)
                            break;
                    }

            // Fewer than pos matching columns exist, or pos < 1, so null is returned.
            if (i > Num)
				return pRC;

            // The caller gets a copy, so changes do not reach the stored column.
            pRC = pCompFac.CreateRectFilletConcCol(this, m_LengthUnits, m_ForceUnits);
            RectFilletConcColTypeCopy((RectFilletConcColType)pRC.ObjModelData(), (RectFilletConcColType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Method GetRectFilletConcColByID().  This method returns a RectFilletConcCol, determined by the
        /// ID passed by the caller.  (ID is unique)
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public virtual IRectFilletConcCol GetRectFilletConcColByID(int ID)
        {
            int i, Num;
           IRectFilletConcCol pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectFilletConcColType))
                        if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                            break;

            if (i > Num)
                return pRC;

            // The caller gets a copy. Use GetRealRectFilletConcColByID to edit the stored column.
            pRC = pCompFac.CreateRectFilletConcCol(this, m_LengthUnits, m_ForceUnits);
            RectFilletConcColTypeCopy((RectFilletConcColType)pRC.ObjModelData(), (RectFilletConcColType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Returns a wrapper around the stored column, not a copy, so edits change the database
        /// item.
        /// </summary>
        public virtual IRectFilletConcCol GetRealRectFilletConcColByPos(int pos)
        {
			int i, Num;
			IRectFilletConcCol pRC;
			int actNum = 0;
			pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectFilletConcColType))
					{
						actNum++;
						if (actNum == pos)
							break;
					}

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateRectFilletConcCol(this, m_LengthUnits, m_ForceUnits);
			// No copy is made here: the wrapper and the list share one object.
			pRC.ObjModelData((RectFilletConcColType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Returns a wrapper around the stored column, not a copy, so edits change the database
		/// item.
		/// </summary>
		public virtual IRectFilletConcCol GetRealRectFilletConcColByID(int ID)
		{
			int i, Num;
			IRectFilletConcCol pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectFilletConcColType))
						if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
							break;

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateRectFilletConcCol(this, m_LengthUnits, m_ForceUnits);
			// No copy is made here: the wrapper and the list share one object.
			pRC.ObjModelData((RectFilletConcColType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Method RectFilletConcColPositionByID().  This method returns the position of the RectFilletConcCol for the ID passed (position is 1-based).
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public virtual int RectFilletConcColPositionByID(int ID)
        {
            int i, Num;
            int RetValue = 0;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;
            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; i < Num; i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(RectFilletConcColType))
                            {
                                // The count includes the matching column itself, so the result is
                                // the 1-based position used by the ByPos methods.
                                RetValue++;
                                if (Convert.ToInt32(m_pDB.ColumnList[i].ObjectID) == ID)
                                    return RetValue;
                            }
            // When the ID is not found, this is 0.
            return 0;
        }
        #endregion

        #region Create, New, Get and Put Methods for CircConcCol Type

        /// <summary>
        /// Method CreateCircConcCol().  Creates a new CircConcCol.  This method should be used to create a new
        /// CircConcCol (only call CreateCircConcCol when NOT you want a default object)
        /// </summary>
        public virtual ICircConcCol CreateCircConcCol()
        {
            // Built in the model's current length and force units.
            ICircConcCol pCircConcCol = pCompFac.CreateCircConcCol(this, m_LengthUnits, m_ForceUnits);
            ID(pCircConcCol);
            return pCircConcCol;
        }

        /// <summary>
        /// Method NumberOfCircConcCols().  This method returns the number of CircConcCol objects.
        /// </summary>
        public virtual int NumberOfCircConcCols()
        {
            int i, Num;
            ColumnType[] pTempArray;
            int RetValue = 0;
            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;

            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; Num > 0; Num--, i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(CircConcColType))
                                RetValue++;
            return (RetValue);
        }

        /// <summary>
        /// Method GetCircConcColByPos().  This method returns a CircConcCol, determined by the position 
        /// specified by the caller.  Position is 1 based.
        /// </summary>
        /// <param name="pos">Position is 1 based.  Position 1 is the first CircConcCol, position 2 is the second, ...</param>
        /// <returns></returns>
        public virtual ICircConcCol GetCircConcColByPos(int pos)
        {
            int i, Num;
            ICircConcCol pRC;
            int actNum = 0;
            pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            // pos counts only CircConcColType entries, skipping empty slots and other shapes.
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(CircConcColType))
                    {
                        actNum++;
                        if (actNum == pos)
                            break;
                    }

            // Fewer than pos matching columns exist, or pos < 1, so null is returned.
            if (i > Num)
				return pRC;

            // The caller gets a copy, so changes do not reach the stored column.
            pRC = pCompFac.CreateCircConcCol(this, m_LengthUnits, m_ForceUnits);
            CircConcColTypeCopy((CircConcColType)pRC.ObjModelData(), (CircConcColType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Method GetCircConcColByID().  This method returns a CircConcCol, determined by the
        /// ID passed by the caller.  (ID is unique)
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public virtual ICircConcCol GetCircConcColByID(int ID)
        {
            int i, Num;
           ICircConcCol pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(CircConcColType))
                        if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                            break;

            if (i > Num)
                return pRC;

            // The caller gets a copy. Use GetRealCircConcColByID to edit the stored column.
            pRC = pCompFac.CreateCircConcCol(this, m_LengthUnits, m_ForceUnits);
            CircConcColTypeCopy((CircConcColType)pRC.ObjModelData(), (CircConcColType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Returns a wrapper around the stored column, not a copy, so edits change the database
        /// item.
        /// </summary>
        public virtual ICircConcCol GetRealCircConcColByPos(int pos)
        {
			int i, Num;
			ICircConcCol pRC;
			int actNum = 0;
			pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(CircConcColType))
					{
						actNum++;
						if (actNum == pos)
							break;
					}

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateCircConcCol(this, m_LengthUnits, m_ForceUnits);
			// No copy is made here: the wrapper and the list share one object.
			pRC.ObjModelData((CircConcColType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Returns a wrapper around the stored column, not a copy, so edits change the database
		/// item.
		/// </summary>
		public virtual ICircConcCol GetRealCircConcColByID(int ID)
		{
			int i, Num;
			ICircConcCol pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(CircConcColType))
						if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
							break;

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateCircConcCol(this, m_LengthUnits, m_ForceUnits);
			// No copy is made here: the wrapper and the list share one object.
			pRC.ObjModelData((CircConcColType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Method CircConcColPositionByID().  This method returns the position of the CircConcCol for the ID passed (position is 1-based).
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public virtual int CircConcColPositionByID(int ID)
        {
            int i, Num;
            int RetValue = 0;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;
            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; i < Num; i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(CircConcColType))
                            {
                                // The count includes the matching column itself, so the result is
                                // the 1-based position used by the ByPos methods.
                                RetValue++;
                                if (Convert.ToInt32(m_pDB.ColumnList[i].ObjectID) == ID)
                                    return RetValue;
                            }
            // When the ID is not found, this is 0.
            return 0;
        }
        #endregion

        #region Create, New, Get and Put Methods for RectConcCol Type

        /// <summary>
        /// Method CreateRectConcCol().  Creates a new RectConcCol.  This method should be used to create a new
        /// RectConcCol (only call CreateRectConcCol when NOT you want a default object)
        /// </summary>
        public virtual IRectConcCol CreateRectConcCol()
        {
            // Built in the model's current length and force units.
            IRectConcCol pRectConcCol = pCompFac.CreateRectConcCol(this, m_LengthUnits, m_ForceUnits);
            ID(pRectConcCol);
            return pRectConcCol;
        }

        /// <summary>
        /// Method NumberOfRectConcCols().  This method returns the number of RectConcCol objects.
        /// </summary>
        public virtual int NumberOfRectConcCols()
        {
            int i, Num;
            ColumnType[] pTempArray;
            int RetValue = 0;
            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;

            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; Num > 0; Num--, i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(RectConcColType))
                                RetValue++;
            return (RetValue);
        }

        /// <summary>
        /// Method GetRectConcColByPos().  This method returns a RectConcCol, determined by the position 
        /// specified by the caller.  Position is 1 based.
        /// </summary>
        /// <param name="pos">Position is 1 based.  Position 1 is the first RectConcCol, position 2 is the second, ...</param>
        /// <returns></returns>
        public virtual IRectConcCol GetRectConcColByPos(int pos)
        {
            int i, Num;
            IRectConcCol pRC;
            int actNum = 0;
            pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            // pos counts only RectConcColType entries, skipping empty slots and other shapes.
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectConcColType))
                    {
                        actNum++;
                        if (actNum == pos)
                            break;
                    }

            // Fewer than pos matching columns exist, or pos < 1, so null is returned.
            if (i > Num)
				return pRC;

            // The caller gets a copy, so changes do not reach the stored column.
            pRC = pCompFac.CreateRectConcCol(this, m_LengthUnits, m_ForceUnits);
            RectConcColTypeCopy((RectConcColType)pRC.ObjModelData(), (RectConcColType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Method GetRectConcColByID().  This method returns a RectConcCol, determined by the
        /// ID passed by the caller.  (ID is unique)
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public virtual IRectConcCol GetRectConcColByID(int ID)
        {
            int i, Num;
           IRectConcCol pRC = null;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return pRC;

            pTempArray = m_pDB.ColumnList;
            if (null == pTempArray)
                return pRC;

            Num = pTempArray.Length;
            for (i = 1; i <= Num; i++)  //i is 1-based
                if (null != m_pDB.ColumnList[i - 1])
                    if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectConcColType))
                        if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
                            break;

            if (i > Num)
                return pRC;

            // The caller gets a copy. Use GetRealRectConcColByID to edit the stored column.
            pRC = pCompFac.CreateRectConcCol(this, m_LengthUnits, m_ForceUnits);
            RectConcColTypeCopy((RectConcColType)pRC.ObjModelData(), (RectConcColType)m_pDB.ColumnList[i - 1]);
            return pRC;
        }

        /// <summary>
        /// Returns a wrapper around the stored column, not a copy, so edits change the database
        /// item.
        /// </summary>
        public virtual IRectConcCol GetRealRectConcColByPos(int pos)
        {
			int i, Num;
			IRectConcCol pRC;
			int actNum = 0;
			pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectConcColType))
					{
						actNum++;
						if (actNum == pos)
							break;
					}

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateRectConcCol(this, m_LengthUnits, m_ForceUnits);
			// No copy is made here: the wrapper and the list share one object.
			pRC.ObjModelData((RectConcColType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Returns a wrapper around the stored column, not a copy, so edits change the database
		/// item.
		/// </summary>
		public virtual IRectConcCol GetRealRectConcColByID(int ID)
		{
			int i, Num;
			IRectConcCol pRC = null;
			ColumnType[] pTempArray;

			if (m_pDB == null)
				return pRC;

			pTempArray = m_pDB.ColumnList;
			if (null == pTempArray)
				return pRC;

			Num = pTempArray.Length;
			for (i = 1; i <= Num; i++)  //i is 1-based
				if (null != m_pDB.ColumnList[i - 1])
					if (m_pDB.ColumnList[i - 1].GetType() == typeof(RectConcColType))
						if (Convert.ToInt32(m_pDB.ColumnList[i - 1].ObjectID) == ID)
							break;

			if (i > Num)
				return pRC;

			pRC = pCompFac.CreateRectConcCol(this, m_LengthUnits, m_ForceUnits);
			// No copy is made here: the wrapper and the list share one object.
			pRC.ObjModelData((RectConcColType)m_pDB.ColumnList[i - 1]);
			return pRC;
		}

		/// <summary>
		/// Method RectConcColPositionByID().  This method returns the position of the RectConcCol for the ID passed (position is 1-based).
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public virtual int RectConcColPositionByID(int ID)
        {
            int i, Num;
            int RetValue = 0;
            ColumnType[] pTempArray;

            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;
            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; i < Num; i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(RectConcColType))
                            {
                                // The count includes the matching column itself, so the result is
                                // the 1-based position used by the ByPos methods.
                                RetValue++;
                                if (Convert.ToInt32(m_pDB.ColumnList[i].ObjectID) == ID)
                                    return RetValue;
                            }
            // When the ID is not found, this is 0.
            return 0;
        }
        #endregion

        #region Create, New, Get and Put Methods for RectChamferConcCol Type

        /// <summary>
        /// Method CreateRectChamferConcCol().  Creates a new RectChamferConcCol.  This method should be used to create a new
        /// RectChamferConcCol (only call CreateRectChamferConcCol when NOT you want a default object)
        /// </summary>
        public virtual IRectChamferConcCol CreateRectChamferConcCol()
        {
			// Built in the model's current length and force units.
			IRectChamferConcCol pRectChamferConcCol = pCompFac.CreateRectChamferConcCol(this, m_LengthUnits, m_ForceUnits);
            ID(pRectChamferConcCol);
            return pRectChamferConcCol;
        }

        /// <summary>
        /// Method NumberOfRectChamferConcCols().  This method returns the number of RectChamferConcCol objects.
        /// </summary>
        public virtual int NumberOfRectChamferConcCols()
        {
            int i, Num;
            ColumnType[] pTempArray;
            int RetValue = 0;
            if (m_pDB == null)
                return RetValue;

            pTempArray = m_pDB.ColumnList;

            if (null != pTempArray)
                if ((Num = pTempArray.Length) > 0)
                    for (i = 0; Num > 0; Num--, i++)
                        if (null != m_pDB.ColumnList[i])
                            if (m_pDB.ColumnList[i].GetType() == typeof(RectChamferConcColType))
                                RetValue++;
            // Returns 0 when there is no database, no list, or no column of this exact type.
            return (RetValue);
        }
        #endregion

    }
}
