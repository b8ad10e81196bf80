namespace JalnoVio.DAL_Imp
{
   public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
   {
      //
		// 1) Interface implementation for the Xsection family
		//

      /// <summary>
      /// Adds a database XSectionBoxType object from a XSectionBoxType object.
      /// </summary>
      /// <param name="obj">The Xsection object to be added into database.</param>
      /// <returns> The integer ID value assigned to this Xsection object.</returns>
      public virtual int Add(JalnoVio.DAL.IXSectionBox obj)
      {
         // This overload and each Add below follow the same rules. The item goes into a new object
         // filled from the caller's model data, not the caller's instance. Its ID is taken from
         // that object. The item fills the first empty slot of its list or extends the list by
         // one, and the addition is then logged. The returned ID is the object's own ObjectID; no
         // new ID is generated here.
         XSectionBoxType pNewData = null;
         int nNewXsectionID = 0;

         // With no database loaded nothing is stored. pNewData stays null and is still passed to
         // DoCreateChangeLogEntry, and the method returns 0.
         if (m_pDB != null)
         {
            pNewData = new XSectionBoxType();

				// The cast throws InvalidCastException when ObjModelData does not return an
				// XSectionBoxType. A null obj throws NullReferenceException here, because this
				// overload does not check obj for null.
				XSectionBoxTypeCopy(pNewData, (XSectionBoxType)obj.ObjModelData());

            // Convert.ToInt32 throws when ObjectID is not a number or falls outside the Int32
            // range. That happens before the list is touched, so a failure leaves the list as it
            // was.
            nNewXsectionID = System.Convert.ToInt32(pNewData.ObjectID);

            // A missing list is created with one slot holding the new item, and no duplicate ID
            // check runs on this path.
            if (m_pDB.XSectionList == null)
            {
               m_pDB.XSectionList = new XSectionType[1];
               m_pDB.XSectionList[0] = pNewData;
            }
            else if (!this.XSectionIDExists(obj))
            {
               XSectionType[] pNewList, pList;

               pList = m_pDB.XSectionList;
               int k, nListCount = pList.Length;

               // k runs from 1 to nListCount and indexes slot k - 1. A break leaves k at most
               // nListCount. A full list lets the loop end with k equal to nListCount + 1, which
               // is the test for appending below.
               for (k = 1; k <= nListCount; k++)
               {
                  // Null entries are free slots, so a reused slot can put a new item ahead of
                  // older ones. List order is therefore not the order of addition.
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               // Reached only when no slot was free. For example, a full list of 3 becomes a new
               // array of 4 with the item at index 3.
               if (k > nListCount)
               {
                  // The list grows by exactly one element per append, so every append copies the
                  // whole list.
                  pNewList = new XSectionType[nListCount + 1];

                  pList.CopyTo(pNewList, 0);

                  pNewList[nListCount] = pNewData;

                  // The new array replaces the old one. Code holding the old array reference does
                  // not see the added item.
                  m_pDB.XSectionList = pNewList;
               }
            }
            else
            {
               // Nothing has been stored when this throws, and no change log entry is written.
               throw new System.ApplicationException("XSection ID already exists");
            }
         } // end if

         // This runs on every path that does not throw, including the one with no database, where
         // the argument is null.
         DoCreateChangeLogEntry(pNewData);

         return nNewXsectionID;
      }

      /// <summary>
      /// Adds a database XSectionFlangeType object from a XSectionFlangeType object.
      /// </summary>
      /// <param name="obj">The Xsection object to be added into database.</param>
      /// <returns> The integer ID value assigned to this Xsection object.</returns>
      public virtual int Add(JalnoVio.DAL.IXSectionFlange obj)
      {
         XSectionFlangeType pNewData = null;
         int nNewXsectionID = 0;

         if (m_pDB != null)
         {
            pNewData = new XSectionFlangeType();

            XSectionFlangeTypeCopy(pNewData, (XSectionFlangeType)obj.ObjModelData());

            nNewXsectionID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.XSectionList == null)
            {
               m_pDB.XSectionList = new XSectionType[1];
               m_pDB.XSectionList[0] = pNewData;
            }
            else if (!this.XSectionIDExists(obj))
            {
               XSectionType[] pNewList, pList;

               pList = m_pDB.XSectionList;
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new XSectionType[nListCount + 1];

                  pList.CopyTo(pNewList, 0);

                  pNewList[nListCount] = pNewData;

                  m_pDB.XSectionList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("XSection ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewXsectionID;
      }

      /// <summary>
      /// Adds a database XSectionPolygonType object from a XSectionPolygonType object.
      /// </summary>
      /// <param name="obj">The Xsection object to be added into database.</param>
      /// <returns> The integer ID value assigned to this Xsection object.</returns>
      public virtual int Add(JalnoVio.DAL.IXSectionPolygon obj)
      {
         XSectionPolygonType pNewData = null;
         int nNewXsectionID = 0;

         if (m_pDB != null)
         {
            pNewData = new XSectionPolygonType();

            XSectionPolygonTypeCopy(pNewData, (XSectionPolygonType)obj.ObjModelData());

            nNewXsectionID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.XSectionList == null)
            {
               m_pDB.XSectionList = new XSectionType[1];
               m_pDB.XSectionList[0] = pNewData;
            }
            else if (!this.XSectionIDExists(obj))
            {
               XSectionType[] pNewList, pList;

               pList = m_pDB.XSectionList;
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new XSectionType[nListCount + 1];

                  pList.CopyTo(pNewList, 0);

                  pNewList[nListCount] = pNewData;

                  m_pDB.XSectionList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("XSection ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewXsectionID;
      }

      /// <summary>
      /// Adds a database XSectionType object from a XSectionType object.
      /// </summary>
      /// <param name="obj">The Xsection object to be added into database.</param>
      /// <returns> The integer ID value assigned to this Xsection object.</returns>
      public virtual int Add(JalnoVio.DAL.IXSection obj)
      {
         XSectionType pNewData = null;
         int nNewXsectionID = 0;

         // The first matching interface wins. An object that implements several of these is
         // handled by the first one tested, so reordering these tests changes which overload
         // stores it.
         if (obj as JalnoVio.DAL.IXSectionPolygon != null) // all 'set up' code is in Add(XSectionPolygon)
            return Add(obj as JalnoVio.DAL.IXSectionPolygon);

			if (obj as JalnoVio.DAL.IXSectionFlange != null) // all 'set up' code is in Add(XSectionFlange)
				return Add(obj as JalnoVio.DAL.IXSectionFlange);

			if (obj as JalnoVio.DAL.IXSectionBox != null) // all 'set up' code is in Add(XSectionBox)
				return Add(obj as JalnoVio.DAL.IXSectionBox);

			if (obj as JalnoVio.DAL.IXSectionMBCIP != null) // all 'set up' code is in Add(XSectionMBCIP)
				return Add(obj as JalnoVio.DAL.IXSectionMBCIP);

			if (obj as JalnoVio.DAL.IXSectionHollowCore != null) // all 'set up' code is in Add(XSectionHollowCore)
				return Add(obj as JalnoVio.DAL.IXSectionHollowCore);

			if (obj as JalnoVio.DAL.IXSectionCellularConcreteBox != null) // all 'set up' code is in Add(XSectionCellularConcreteBox)
				return Add(obj as JalnoVio.DAL.IXSectionCellularConcreteBox);

			if (obj as JalnoVio.DAL.IXSectionCrashBarrier != null) // all 'set up' code is in Add(XSectionCrashBarrier)
				return Add(obj as JalnoVio.DAL.IXSectionCrashBarrier);

			if (obj as JalnoVio.DAL.IXSectionRailing != null) // all 'set up' code is in Add(XSectionRailing)
				return Add(obj as JalnoVio.DAL.IXSectionRailing);

			if (obj as JalnoVio.DAL.IXSectionMisc != null) // all 'set up' code is in Add(XSectionMisc)
				return Add(obj as JalnoVio.DAL.IXSectionMisc);

			// Reached only when obj matches none of the interfaces above. A null obj passes every
			// test and fails here at obj.ObjModelData() when a database is loaded.
			if (m_pDB != null)
         {
            pNewData = new XSectionType();

				// The cast throws InvalidCastException when ObjModelData does not return an
				// XSectionType.
				XSectionTypeCopy(pNewData, (XSectionType)obj.ObjModelData());

            nNewXsectionID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.XSectionList == null)
            {
               m_pDB.XSectionList = new XSectionType[1];
               m_pDB.XSectionList[0] = pNewData;
            }
            else if (!this.XSectionIDExists(obj))
            {
               XSectionType[] pNewList, pList;

               pList = m_pDB.XSectionList;
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               if (k > nListCount)
               {
                  pNewList = new XSectionType[nListCount + 1];

                  pList.CopyTo(pNewList, 0);

                  pNewList[nListCount] = pNewData;

                  m_pDB.XSectionList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("XSection ID already exists");
            }
         }

         DoCreateChangeLogEntry(pNewData);

         return nNewXsectionID;
      }

      //
		// 2) Interface implementation for the Column family
		//

      /// <summary>
      /// Adds a database HammerheadConcColType object from a HammerheadConcColType object.
      /// </summary>
      /// <param name="obj">The HammerheadConcColType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.IHammerheadConcCol obj)
      {
         HammerheadConcColType pNewData = null;
         int nNewColumnID = 0;

         // Unlike the cross section overloads, a null obj is skipped here. With no database or a
         // null obj, the method logs null and returns 0.
         if (m_pDB != null && obj != null)
         {
            // create new column
            pNewData = new HammerheadConcColType();

				// The cast throws InvalidCastException when the model data is not a
				// HammerheadConcColType.
				HammerheadConcColTypeCopy(pNewData, (HammerheadConcColType)obj.ObjModelData());

            // Convert.ToInt32 throws when ObjectID is not a number or exceeds the Int32 range. The
            // column list is untouched at that point.
            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            // The first column creates the list with no duplicate check.
            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               // k is 1-based; finishing without a break leaves k at nListCount + 1, which
               // triggers the append below.
               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               // A full list grows by one. For example, 5 columns become an array of 6, with the
               // new column at index 5.
               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               // A rejected duplicate leaves the list unchanged and writes no log entry.
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      /// <summary>
      /// Adds a database RectBevelConcColType object from a RectBevelConcColType object.
      /// </summary>
      /// <param name="obj">The RectBevelConcColType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.IRectBevelConcCol obj)
      {
         RectBevelConcColType pNewData = null;
         int nNewColumnID = 0;

         if (m_pDB != null && obj != null)
         {
            // create new column
            pNewData = new RectBevelConcColType();

				RectBevelConcColTypeCopy(pNewData, (RectBevelConcColType)obj.ObjModelData());

            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      /// <summary>
      /// Adds a database RectChamferConcColType object from a RectChamferConcColType object.
      /// </summary>
      /// <param name="obj">The RectChamferConcColType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.IRectChamferConcCol obj)
      {
         RectChamferConcColType pNewData = null;
         int nNewColumnID = 0;

         if (m_pDB != null && obj != null)
         {
            // create new column
            pNewData = new RectChamferConcColType();

				RectChamferConcColTypeCopy(pNewData, (RectChamferConcColType)obj.ObjModelData());

            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      /// <summary>
      /// Adds a database RectConcColType object from a RectConcColType object.
      /// </summary>
      /// <param name="obj">The RectConcColType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.IRectConcCol obj)
      {
         RectConcColType pNewData = null;
         int nNewColumnID = 0;

         if (m_pDB != null && obj != null)
         {
            // create new column
            pNewData = new RectConcColType();

				RectConcColTypeCopy(pNewData, (RectConcColType)obj.ObjModelData());

            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      /// <summary>
      /// Adds a database CircConcColType object from a CircConcColType object.
      /// </summary>
      /// <param name="obj">The CircConcColType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.ICircConcCol obj)
      {
         CircConcColType pNewData = null;
         int nNewColumnID = 0;

         // This overload does not test obj for null, unlike its sibling column overloads. A null
         // obj fails at obj.ObjModelData() when a database is loaded.
         if (m_pDB != null)
         {
            // create new column
            pNewData = new CircConcColType();

				CircConcColTypeCopy(pNewData, (CircConcColType)obj.ObjModelData());

            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      /// <summary>
      /// Adds a database RectFilletConcColType object from a RectFilletConcColType object.
      /// </summary>
      /// <param name="obj">The RectFilletConcColType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.IRectFilletConcCol obj)
      {
         RectFilletConcColType pNewData = null;
         int nNewColumnID = 0;

         if (m_pDB != null && obj != null)
         {
            // create new column
            pNewData = new RectFilletConcColType();

				RectFilletConcColTypeCopy(pNewData, (RectFilletConcColType)obj.ObjModelData());

            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      /// <summary>
      /// Adds a database ConcreteColumnType object from a ConcreteColumnType object.
      /// </summary>
      /// <param name="obj">The ConcreteColumnType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.IConcreteColumn obj)
      {
         ConcreteColumnType pNewData = null;
         int nNewColumnID = 0;

         if (m_pDB != null && obj != null)
         {
            // create new column
            pNewData = new ConcreteColumnType();

				ConcreteColumnTypeCopy(pNewData, (ConcreteColumnType)obj.ObjModelData());

            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      /// <summary>
      /// Adds a database ColumnType object from a ColumnType object.
      /// </summary>
      /// <param name="obj">The ColumnType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this column object.</returns>

      public virtual int Add(JalnoVio.DAL.IColumn obj)
      {
         ColumnType pNewData = null;
         int nNewColumnID = 0;

         // IConcreteColumn is tested first. Any object that also implements it is stored through
         // Add(IConcreteColumn), whatever more specific interface it has. The order of these tests
         // decides the target overload.
         if (obj as JalnoVio.DAL.IConcreteColumn != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IConcreteColumn);

         if (obj as JalnoVio.DAL.IRectFilletConcCol != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IRectFilletConcCol);

         if (obj as JalnoVio.DAL.ICircConcCol != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.ICircConcCol);

         if (obj as JalnoVio.DAL.IRectConcCol != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IRectConcCol);

         if (obj as JalnoVio.DAL.IRectChamferConcCol != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IRectChamferConcCol);

         if (obj as JalnoVio.DAL.IRectBevelConcCol != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IRectBevelConcCol);

         if (obj as JalnoVio.DAL.IHammerheadConcCol != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IHammerheadConcCol);

         // Reached only when obj matches none of the column interfaces. A null obj reaches this
         // point and fails at ObjModelData when a database is loaded.
         if (m_pDB != null)
         {
            // create new column
            pNewData = new ColumnType();

				ColumnTypeCopy(pNewData, (ColumnType)obj.ObjModelData());

            nNewColumnID = System.Convert.ToInt32(pNewData.ObjectID);

            if (m_pDB.ColumnList == null)
            {
               m_pDB.ColumnList = new ColumnType[1];
               m_pDB.ColumnList[0] = pNewData;
            }
            else if (!this.ColumnIDExists(obj))
            {
               ColumnType[] pNewList, pList;
               pList = m_pDB.ColumnList;

               // add to column list
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               }// end for

               if (k > nListCount)
               {
                  pNewList = new ColumnType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.ColumnList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Column ID already exists");
            }
         } // end if

         DoCreateChangeLogEntry(pNewData);

         return nNewColumnID;
      }

      //
		// 3) Interface implementation for the Bent family
		//

      /// <summary>
      /// Adds a database DropCapBentPileType object from a DropCapBentPileType object.
      /// </summary>
      /// <param name="obj">The DropCapBentPileType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this bent object.</returns>

      public virtual int Add(JalnoVio.DAL.IDropCapBentPile obj)
      {
         // Declared as the base BentType so it fits BentList directly. The instance is always a
         // DropCapBentPileType, which makes the downcast below succeed.
         BentType pNewData = null;
         int nNewBentID = 0;

         if (m_pDB != null)
         { // m_pDB pointer is not null
            // create new bent
				pNewData = new DropCapBentPileType();

				// The first cast always holds, since pNewData was just created as that type. The
				// second throws InvalidCastException when the model data is some other bent.
				DropCapBentPileTypeCopy((DropCapBentPileType)pNewData, (DropCapBentPileType)obj.ObjModelData());

            // Convert.ToInt32 throws for a non-numeric or out-of-range ObjectID, before BentList
            // changes.
            nNewBentID = System.Convert.ToInt32(pNewData.ObjectID);

            // check if bent array is empty
            if (m_pDB.BentList == null)
            { // add first bent to data structure
               m_pDB.BentList = new BentType[1];
               m_pDB.BentList[0] = pNewData;
            }
            // check if bent ID is same as an existing bent ID in bent array in m_pDB
            else if (!this.BentIDExists(obj))
            {
               BentType[] pNewList, pList;
               pList = m_pDB.BentList;

               // check for empty bent slot in bent array in m_pDB
               int k, nListCount = pList.Length;

               // k is 1-based. A full list leaves k at nListCount + 1, which selects the append
               // branch.
               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               // if no empty bent slot then resize bent array and add new
               //   bent to bent array in db structure
               if (k > nListCount)
               {
                  // A full list of 2 bents becomes an array of 3, with the new bent at index 2.
                  pNewList = new BentType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.BentList = pNewList;
               }
            }
            else
            {
               // Nothing is stored or logged when the ID is already taken.
               throw new System.ApplicationException("Bent ID already exists");
            }
         } // end m_pDB pointer is not null

         // Called with null when no database is loaded.
         DoCreateChangeLogEntry(pNewData);

         return nNewBentID;
      }

      /// <summary>
      /// Adds a database DropCapBentWallType object from a DropCapBentWallType object.
      /// </summary>
      /// <param name="obj">The DropCapBentWallType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this bent object.</returns>

      public virtual int Add(JalnoVio.DAL.IDropCapBentWall obj)
      {
         BentType pNewData = null;
         int nNewBentID = 0;

         if (m_pDB != null)
         { // m_pDB pointer is not null
				// create new bent
            pNewData = new DropCapBentWallType();

				DropCapBentWallTypeCopy((DropCapBentWallType)pNewData, (DropCapBentWallType)obj.ObjModelData());

            nNewBentID = System.Convert.ToInt32(pNewData.ObjectID);

            // check if bent array is empty
            if (m_pDB.BentList == null)
            { // add first bent to data structure
               m_pDB.BentList = new BentType[1];
               m_pDB.BentList[0] = pNewData;
            }
            // check if bent ID is same as an existing bent ID in bent array in m_pDB
            else if (!this.BentIDExists(obj))
            {
               BentType[] pNewList, pList;
               pList = m_pDB.BentList;

               // check for empty bent slot in bent array in m_pDB
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               // if no empty bent slot then resize bent array and add new
               //  bent to bent array in db structure
               if (k > nListCount)
               {
                  pNewList = new BentType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.BentList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Bent ID already exists");
            }
         }  // end m_pDB pointer is not null

         DoCreateChangeLogEntry(pNewData);

         return nNewBentID;
      }

      /// <summary>
      /// Adds a database DropCapBentType object from a DropCapBentType object.
      /// </summary>
      /// <param name="obj">The DropCapBentType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this bent object.</returns>

      public virtual int Add(JalnoVio.DAL.IDropCapBent obj)
      {
         BentType pNewData = null;
         int nNewBentID = 0;

         if (m_pDB != null)
         { // m_pDB pointer is not null
				// create new bent
            pNewData = new DropCapBentType();

				DropCapBentTypeCopy((DropCapBentType)pNewData, (DropCapBentType)obj.ObjModelData());

				nNewBentID = System.Convert.ToInt32(pNewData.ObjectID);

            // check if bent array is empty
            if (m_pDB.BentList == null)
            { // add first bent to data structure
               m_pDB.BentList = new BentType[1];
               m_pDB.BentList[0] = pNewData;
            }
            // check if bent ID is same as an existing bent ID in bent array in m_pDB
            else if (!this.BentIDExists(obj))
            {
               BentType[] pNewList, pList;
               pList = m_pDB.BentList;

               // check for empty bent slot in bent array in m_pDB
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               // if no empty bent slot then resize bent array and add new
               //  bent to bent array in db structure
               if (k > nListCount)
               {
                  pNewList = new BentType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.BentList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Bent ID already exists");
            }
         }  // end m_pDB pointer is not null

         DoCreateChangeLogEntry(pNewData);

         return nNewBentID;
      }

      /// <summary>
      /// Adds a database IntegralBentType object from a IntegralBentType object.
      /// </summary>
      /// <param name="obj">The IntegralBentType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this bent object.</returns>

      public virtual int Add(JalnoVio.DAL.IIntegralBent obj)
      {
         BentType pNewData = null;
         int nNewBentID = 0;

         if (m_pDB != null)
         { // m_pDB pointer is not null
				// create new bent
            pNewData = new IntegralBentType();

				IntegralBentTypeCopy((IntegralBentType)pNewData, (IntegralBentType)obj.ObjModelData());

				nNewBentID = System.Convert.ToInt32(pNewData.ObjectID);

            // check if bent array is empty
            if (m_pDB.BentList == null)
            { // add first bent to data structure
               m_pDB.BentList = new BentType[1];
               m_pDB.BentList[0] = pNewData;
            }
            // check if bent ID is same as an existing bent ID in bent array in m_pDB
            else if (!this.BentIDExists(obj))
            {
               BentType[] pNewList, pList;
               pList = m_pDB.BentList;

               // check for empty bent slot in bent array in m_pDB
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               // if no empty bent slot then resize bent array and add new
               //   bent to bent array in db structure
               if (k > nListCount)
               {
                  pNewList = new BentType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.BentList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Bent ID already exists");
            }
         }  // end m_pDB pointer is not null

         DoCreateChangeLogEntry(pNewData);

         return nNewBentID;
      }

      /// <summary>
      /// Adds a database BentType object from a BentType object.
      /// </summary>
      /// <param name="obj">The BentType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this bent object.</returns>

      public virtual int Add(JalnoVio.DAL.IBent obj)
      {
         BentType pNewData = null;
         int nNewBentID = 0;

         // The first match wins. IDropCapBentWall and IDropCapBentPile are tested before
         // IDropCapBent, so an object implementing both a specific interface and IDropCapBent goes
         // to the specific overload. Keep that order when adding types.
         if (obj as JalnoVio.DAL.IIntegralBent != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IIntegralBent);

			if (obj as JalnoVio.DAL.IDropCapBentWall != null) // all 'set up' code is in method for specific type
				return Add(obj as JalnoVio.DAL.IDropCapBentWall);

			if (obj as JalnoVio.DAL.IDropCapBentPile != null) // all 'set up' code is in method for specific type
				return Add(obj as JalnoVio.DAL.IDropCapBentPile);

			if (obj as JalnoVio.DAL.IDropCapBent != null) // all 'set up' code is in method for specific type
				return Add(obj as JalnoVio.DAL.IDropCapBent);

			// Reached only when obj matches none of the bent interfaces. A null obj fails at
			// ObjModelData here when a database is loaded.
			if (m_pDB != null)
         { // m_pDB pointer is not null
				// create new bent
            pNewData = new BentType();

				BentTypeCopy(pNewData, (BentType)obj.ObjModelData());

				nNewBentID = System.Convert.ToInt32(pNewData.ObjectID);

				// check if bent array is empty
				if (m_pDB.BentList == null)
            { // add first bent to data structure
               m_pDB.BentList = new BentType[1];
               m_pDB.BentList[0] = pNewData;
            }
            // check if bent ID is same as an existing bent ID in bent array in m_pDB
            else if (!this.BentIDExists(obj))
            {
               BentType[] pNewList, pList;
               pList = m_pDB.BentList;

               // check for empty bent slot in bent array in m_pDB
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               // if no empty bent slot then resize bent array and add new
               //   bent to bent array in db structure
               if (k > nListCount)
               {
                  pNewList = new BentType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.BentList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Bent ID already exists");
            }
         } // end m_pDB pointer is not null

         DoCreateChangeLogEntry(pNewData);

         return nNewBentID;
      }

      //
		// 4) Interface implementation for the Abutment family
		//

      /// <summary>
      /// Adds a database DiaphragmAbutType object from a DiaphragmAbutType object.
      /// </summary>
      /// <param name="obj">The DiaphragmAbutType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this abutment object.</returns>

      public virtual int Add(JalnoVio.DAL.IDiaphragmAbut obj)
      {
         AbutmentType pNewData = null;
         int nNewAbutmentID = 0;

         if (m_pDB != null)
         { // m_pDB pointer is not null
				// create new abutment
            pNewData = new DiaphragmAbutType();

				// The cast throws InvalidCastException when the model data is not a
				// DiaphragmAbutType. A null obj throws NullReferenceException here.
				DiaphragmAbutTypeCopy((DiaphragmAbutType)pNewData, (DiaphragmAbutType)obj.ObjModelData());

				// Convert.ToInt32 throws for a non-numeric or out-of-range ObjectID, before
				// AbutmentList changes.
				nNewAbutmentID = System.Convert.ToInt32(pNewData.ObjectID);

				// check if abutment array is empty
				if (m_pDB.AbutmentList == null)
            { // add first abutment in data structure
               m_pDB.AbutmentList = new AbutmentType[1];
               m_pDB.AbutmentList[0] = pNewData;
            }
            // check if abutment ID is same as an existing abutment ID in abutment array in m_pDB
            else if (!this.AbutmentIDExists(obj))
            {
               AbutmentType[] pNewList, pList;
               pList = m_pDB.AbutmentList;

               // check for empty abutment slot in abutment array in m_pDB
               int k, nListCount = pList.Length;

               // k is 1-based. A full list ends the loop with k equal to nListCount + 1.
               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               // if no empty abutment slot then resize abutment array
				   //    and add new abutment to abutment array in db structure
				   if (k > nListCount)
               {
                  // A full list of 1 abutment becomes an array of 2, with the new one at index 1.
                  pNewList = new AbutmentType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.AbutmentList = pNewList;
               }
            }
            else
            {
               // Nothing is stored or logged when the ID is already taken.
               throw new System.ApplicationException("Abutment ID already exists");
            }
         } // end m_pDB pointer is not null

         DoCreateChangeLogEntry(pNewData);

         return nNewAbutmentID;
      }

      /// <summary>
      /// Adds a database AbutmentType object from a AbutmentType object.
      /// </summary>
      /// <param name="obj">The AbutmentType object to be added into database.</param>
      /// <returns> The integer ID value assigned to this abutment object.</returns>

      public virtual int Add(JalnoVio.DAL.IAbutment obj)
      {
         AbutmentType pNewData = null;
         int nNewAbutmentID = 0;

         // Diaphragm abutments are routed to their own overload. Every other abutment is stored as
         // a plain AbutmentType below.
         if (obj as JalnoVio.DAL.IDiaphragmAbut != null) // all 'set up' code is in method for specific type
            return Add(obj as JalnoVio.DAL.IDiaphragmAbut);

			// With no database loaded, the method logs null and returns 0.
			if (m_pDB != null)
         { // m_pDB pointer is not null
				// create new abutment
            pNewData = new AbutmentType();

				AbutmentTypeCopy(pNewData, (AbutmentType)obj.ObjModelData());

            nNewAbutmentID = System.Convert.ToInt32(pNewData.ObjectID);

            // check if abutment array is empty
            if (m_pDB.AbutmentList == null)
            { // add first abutment in data structure
               m_pDB.AbutmentList = new AbutmentType[1];
               m_pDB.AbutmentList[0] = pNewData;
            }
            // check if abutment ID is same as an existing abutment ID in abutment array in m_pDB
            else if (!this.AbutmentIDExists(obj))
            {
               AbutmentType[] pNewList, pList;
               pList = m_pDB.AbutmentList;

               // check for empty abutment slot in abutment array in m_pDB
               int k, nListCount = pList.Length;

               for (k = 1; k <= nListCount; k++)
               {
                  if (pList[k - 1] == null)
                  {
                     pList[k - 1] = pNewData;
                     break;
                  }// end if
               } // end for

               // if no empty abutment slot then resize abutment array
               //  and add new abutment to abutment array in db structure
               if (k > nListCount)
               {
                  pNewList = new AbutmentType[nListCount + 1];
                  pList.CopyTo(pNewList, 0);
                  pNewList[nListCount] = pNewData;

                  m_pDB.AbutmentList = pNewList;
               }
            }
            else
            {
               throw new System.ApplicationException("Abutment ID already exists");
            }
         } // end m_pDB pointer is not null

         DoCreateChangeLogEntry(pNewData);

         return nNewAbutmentID;
      }
   } // end class DAL_Base
} // end namespace JalnoVio.DAL_Imp
