/*
 * Keeps a girder list as an array of GirderItemType records that may contain null holes, and hands
 * out GirderItem_Adapter wrappers for those records. Add copies the caller's item into a new
 * record, fills the first hole or grows the array by one, re-sorts with myGirderItemSorterClass
 * and logs the creation through the IDAL. Deletes tell the DAL and then null the slot without
 * shrinking the array. Lookups go either by 1-based position among non-null slots or by ObjectID
 * parsed as an integer. The plain Get methods return an adapter over a DAL copy, while the Real
 * ones wrap the stored record itself, which Update and SelectAll rely on to change the list in
 * place.
 */
#region NameSpaces
using System;
using Microsoft.Win32;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using JalnoVio.DAL;
using JalnoVio.ObjModel;
using JalnoVio.EngrUnits;
#endregion

namespace JalnoVio.Comp_Imp
{
    public class GirderList_Adapter : IGirderList
    {
        private GirderListType m_obj;
        private IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        private double m_LengthFac;

        public GirderList_Adapter(IDAL pDAL, Length.Type LengthUnits)
        {
            m_obj = new GirderListType();
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            // The list starts with no array at all; Add creates it on first use.
            m_obj.GirderItem = null;

            m_obj.BegSpacingCoordSystem = OM_MeasureType.SKEWED;
            m_obj.BegSpacingCoordSystemSpecified = false;
            m_obj.EndSpacingCoordSystem = OM_MeasureType.SKEWED;
            m_obj.EndSpacingCoordSystemSpecified = false;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Millimeter);
        }

        public virtual string Name()
        {
            string value = "";

            if (m_obj.Name != null)
            {
                value = m_obj.Name;
            }
            return value;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// Counts non-null slots only, so holes left by deletes are excluded. For [A, null, C] the
        /// array length is 3 but the result is 2, and this count is the upper bound for the
        /// position-based methods.
        /// </summary>
        public virtual Int32 NumberOfGirders()
        {
            Int32 num = 0;

            if (m_obj != null)
            {
                if (m_obj.GirderItem != null)
                {
                    for (Int32 counter = 1; counter <= m_obj.GirderItem.Length; counter++)
                    {
                        if (m_obj.GirderItem[counter - 1] != null) { num++; }
                    }  // next
                }
            }  // Endif
            return num;
        }

        /// <summary>
        /// Returns the new item's ID, or 0 when the list has no record. Throws ApplicationException
        /// when an item with the same ObjectID string is already stored.
        /// </summary>
        public virtual Int32 Add(IGirderItem pGirder)
        {
            GirderItemType newObj = null;
            Int32 index;
            GirderItemType[] objs;
            Int32 counter;
            GirderListType xObj;
            Int32 ID = 0;
            GirderItemType[] objs2;
            Boolean placed;
            IComparer myComparer = new myGirderItemSorterClass();

            if (m_obj != null)
            {
                // Create a new girder item and copy the GirderItemType obj in pGirder to it.
                newObj = new GirderItemType();
                // The returned ID is later parsed from this copy's ObjectID: Convert.ToInt32 turns
                // a null ObjectID into 0 and throws FormatException on an empty or non-numeric
                // one.
                m_pDAL.GirderItemTypeCopy(newObj, (GirderItemType)pGirder.ObjModelData());

                // The ID number of the girder item entry is taken from the copied object.
                ID = Convert.ToInt32((newObj).ObjectID);

                xObj = m_obj;

                // If there is no array yet then create one holding just the new item.
                if (xObj.GirderItem == null)
                {
                    // The first item goes in without the GirderIDExists check, since there is
                    // nothing to compare against, and no sort runs for a single slot.
                    xObj.GirderItem = new GirderItemType[1];
                    m_obj.GirderItem[0] = newObj;
                }
                else
                {

                    // Otherwise write the item into the first empty entry, or copy the array
                    // to a temp array, adding a column to the end to create space for the
                    // new item.  Then write the item at the new end column.
                    // Only do this if the ID doesn't already exist in the list.
                    if (!GirderIDExists(pGirder))
                    {
                        objs = m_obj.GirderItem;
                        placed = false;
                        // The scan starts at index 0, so the lowest hole is reused first; for [A,
                        // null, C], adding B fills index 1 before the sort.
                        for (counter = 1; counter <= objs.Length; counter++)
                        {
                            if (objs[counter - 1] == null)
                            {
                                // Filling a hole left by a delete re-sorts, as growing does.
                                objs[counter - 1] = newObj;
                                m_obj.GirderItem = objs;
                                System.Array.Sort(m_obj.GirderItem, myComparer);
                                placed = true;
                                break;
                            }  // endif
                        }  //  next
                        if (!placed)
                        {
                            // With no hole the array grows by exactly one. For [A, C], index is 2,
                            // objs2 has length 3, and B goes into objs2[2] before sorting.
                            index = objs.Length;
                            objs2 = new GirderItemType[index + 1];
                            objs.CopyTo(objs2, 0);
                            objs2[index] = newObj;
                            m_obj.GirderItem = objs2;
                            // Growing the array re-sorts it too; positions seen by GetByPos can
                            // shift after an add.
                            System.Array.Sort(m_obj.GirderItem, myComparer);
                        }  // endif
                    }
                    else
                    {
                        throw new ApplicationException("Girder ID already exists");
                    }  // endif
                }  // endif
            }  // endif

            // Logs the stored copy, not pGirder's own record.
            m_pDAL.DoCreateChangeLogEntry(newObj);

            return ID;
        }

        /// <summary>
        /// pos is 1-based and counts only non-null slots; for [A, null, C], pos 2 returns C from
        /// index 2. A pos below 1 or above NumberOfGirders returns null.
        /// </summary>
        public virtual IGirderItem GetByPos(Int32 pos)
        {
            Int32 counter;
            GirderItemType[] objs;
            Int32 tcount = 0;
            IGirderItem value;

            value = null;

            if (m_obj != null)
            {
                objs = m_obj.GirderItem;
                if (objs != null)
                {
                    for (counter = 1; counter <= objs.Length; counter++)
                    {
                        if (objs[counter - 1] != null)
                        {
                            tcount++;
                            if (tcount == pos)
                            {
                                // Note that a new object created and data copied from the actual data record.
                                value = new GirderItem_Adapter(m_pDAL, m_LengthUnits);
                                m_pDAL.GirderItemTypeCopy((GirderItemType)value.ObjModelData(), m_obj.GirderItem[counter - 1]);
                                break;
                            }  // Endif
                        }  // Endif
                    }  // next
                }  // Endif
            }  // Endif

            return value;
        }

        /// <summary>
        /// Compares each record's ObjectID parsed as an integer, so a record with a null ObjectID
        /// matches ID 0. The first match in array order wins, and no match returns null.
        /// </summary>
        public virtual IGirderItem GetByID(Int32 ID)
        {
            Int32 counter, subCounter;
            IGirderItem value = null;
            GirderItemType tObj;
            Int32 tCount;

            if (m_obj != null)
            {
                if (m_obj.GirderItem != null)
                {
                    tCount = m_obj.GirderItem.Length;
                    for (counter = 1; counter <= tCount; counter++)
                    {
                        subCounter = counter - 1;
                        tObj = m_obj.GirderItem[subCounter];
                        if (tObj != null)
                        {
                            if (Convert.ToInt32(tObj.ObjectID) == ID)
                            {
                                value = new GirderItem_Adapter(m_pDAL, m_LengthUnits);
                                m_pDAL.GirderItemTypeCopy((GirderItemType)value.ObjModelData(), m_obj.GirderItem[counter - 1]);
                                break;
                            }  // endif
                        }  // endif
                    }  // next
                }  // endif
            }  // endif

            return value;
        }

        /// <summary>
        /// Uses the same position walk as GetByPos, but the returned adapter's ObjModelData setter
        /// just assigns its field, so edits made through it change the record stored in this list.
        /// </summary>
        public virtual IGirderItem GetRealByPos(Int32 pos)
        {
            Int32 counter;
            GirderItemType[] objs;
            Int32 tcount = 0;
            IGirderItem value;

            value = null;

            if (m_obj != null)
            {
                objs = m_obj.GirderItem;
                if (objs != null)
                {
                    for (counter = 1; counter <= objs.Length; counter++)
                    {
                        if (objs[counter - 1] != null)
                        {
                            tcount++;
                            if (tcount == pos)
                            {
                                value = new GirderItem_Adapter(m_pDAL, m_LengthUnits);

                                // Assign the objmodeltype object of the new value to that of the actual data record.
                                value.ObjModelData(m_obj.GirderItem[counter - 1]);
                                break;
                            }  // Endif
                        }  // Endif
                    }  // next
                }  // Endif
            }  // Endif

            return value;
        }

        /// <summary>
        /// Uses the same ID match as GetByID but wraps the stored record instead of a copy; Update
        /// relies on this to write in place.
        /// </summary>
        public virtual IGirderItem GetRealByID(Int32 ID)
        {
            Int32 counter, subCounter;
            IGirderItem value = null;
            GirderItemType tObj;
            Int32 tCount;

            if (m_obj != null)
            {
                if (m_obj.GirderItem != null)
                {
                    tCount = m_obj.GirderItem.Length;
                    for (counter = 1; counter <= tCount; counter++)
                    {
                        subCounter = counter - 1;
                        tObj = m_obj.GirderItem[subCounter];
                        if (tObj != null)
                        {
                            if (Convert.ToInt32(tObj.ObjectID) == ID)
                            {
                                value = new GirderItem_Adapter(m_pDAL, m_LengthUnits);
                                value.ObjModelData(m_obj.GirderItem[counter - 1]);
                                break;
                            }  // endif
                        }  // endif
                    }  // next
                }  // endif
            }  // endif

            return value;
        }

        /// <summary>
        /// The DAL is told first, and then the slot becomes null. The array keeps its length and is
        /// not re-sorted, so later items move down one position; for example, deleting pos 1 from
        /// [A, B, C] makes C position 2.
        /// </summary>
        public virtual void DeleteByPos(Int32 pos)
        {
            Int32 counter;
            GirderItemType[] objs;
            Int32 tcount = 0;

            if (m_obj != null)
            {
                objs = m_obj.GirderItem;
                if (objs != null)
                {
                    for (counter = 1; counter <= objs.Length; counter++)
                    {
                        if (objs[counter - 1] != null)
                        {
                            tcount = tcount + 1;
                            if (tcount == pos)
                            {

                                Int32 subCounter = counter - 1;
                                m_pDAL.ObjModelTypeDelete(objs[subCounter]);
                                m_obj.GirderItem[subCounter] = null;
                                break;
                            }  // endif
                        }  // endif
                    }  // next
                }  // endif
            }  // endif
        }

        /// <summary>
        /// Removes only the first record whose parsed ObjectID equals ID; an unknown ID does
        /// nothing.
        /// </summary>
        public virtual void DeleteByID(Int32 ID)
        {
            Int32 counter;
            Int32 subCounter;
            GirderItemType tObj;
            Int32 tCount;

            if (m_obj != null)
            {
                if (m_obj.GirderItem != null)
                {
                    tCount = m_obj.GirderItem.Length;
                    for (counter = 1; counter <= tCount; counter++)
                    {
                        subCounter = counter - 1;
                        tObj = m_obj.GirderItem[subCounter];
                        if (tObj != null)
                        {
                            if (Convert.ToInt32(tObj.ObjectID) == ID)
                            {
                                subCounter = counter - 1;
                                m_pDAL.ObjModelTypeDelete(m_obj.GirderItem[subCounter]);
                                m_obj.GirderItem[subCounter] = null;
                                break;
                            }  // endif
                        }  // endif
                    }  // next
                }  // endif
            }  // endif
        }

        /// <summary>
        /// Looks up the stored record by the DAL's ID for pGirder, overwrites it in place with
        /// pGirder's data, logs the update and re-sorts. A null pGirder is ignored. An ID that is
        /// not found, including when the list has no array yet, throws ApplicationException.
        /// </summary>
        public virtual void Update(IGirderItem pGirder)
        {
            IGirderItem pMyGirder;
            IComparer myComparer = new myGirderItemSorterClass();

            if ((m_obj != null) && (pGirder != null))
            {
                pMyGirder = GetRealByID(m_pDAL.GetID(pGirder));

                if (pMyGirder != null)
                {
                    // Don't do anything if the object doesn't change.
                    if (!m_pDAL.GirderItemType_op_Equality((GirderItemType)pMyGirder.ObjModelData(), (GirderItemType)pGirder.ObjModelData()))
                    {
                        m_pDAL.GirderItemTypeCopy((GirderItemType)pMyGirder.ObjModelData(), (GirderItemType)pGirder.ObjModelData());
                        m_pDAL.DoUpdateChangeLogEntry(pMyGirder.ObjModelData());

                        System.Array.Sort(m_obj.GirderItem, myComparer);
                    }  // endif
                }
                else
                {
                    throw new ApplicationException("Girder ID does not exist");
                }  // endif
            }  // endif
        }

        /// <summary>
        /// Does nothing without a DAL; otherwise marks the list, then walks positions 1 to
        /// NumberOfGirders with GetRealByPos so that each stored item, not a copy, receives the
        /// flag.
        /// </summary>
        public virtual void SelectAll(Boolean TF)
        {
            Int32 counter;
            IGirderItem item;
            Int32 nGirders;
            IDAL pDAL = m_pDAL;

            if (pDAL != null)
            {
                pDAL.Selected(this, TF);

                nGirders = this.NumberOfGirders();
                for (counter = 1; counter <= nGirders; counter++)
                {
                    item = GetRealByPos(counter);
                    if (item != null)
                        item.SelectAll(TF);
                }  // next
            }  // endif
        }

        /// <summary>
        /// Returns the wrapped list record itself.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        /// <summary>
        /// Replaces the whole list record; a BaseType that is not a GirderListType throws
        /// InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (GirderListType)pObj;
        }

        /// <summary>
        /// Matches on the exact ObjectID string; a stored item with a null ObjectID never
        /// matches.
        /// </summary>
        protected Boolean GirderIDExists(IGirderItem obj)
        {
            Boolean value;
            // Reads the candidate's ObjectID up front, so a null obj throws
            // NullReferenceException; a null candidate ObjectID finds no match.
            String abc = obj.ObjModelData().ObjectID;
            GirderItemType t;
            Int32 counter, tCount;

            value = false;

            if (m_obj != null)
            {
                if (m_obj.GirderItem != null)
                {
                    tCount = m_obj.GirderItem.Length;
                    for (counter = 0; counter <= tCount - 1; ++counter)
                    {
                        t = m_obj.GirderItem[counter];
                        if (t != null)
                        {
                            if (t.ObjectID != null && t.ObjectID.Equals(abc))
                            {
                                value = true;
                                break;
                            }
                        }  // endif
                    }  // next
                }  // endif
            }  // endif
            return value;
        }
    }
}
