/*
 * Keeps an array of TemplateItemType records inside a TemplateItemListType and exposes it through
 * ITemplateItemList. Deleting only nulls a slot, so the array can hold gaps. Positions are 1-based
 * and count only non-null slots, while ID lookups match each record's ObjectID parsed as an int.
 * Add fills the first gap before growing the array. The Get* methods return an adapter over a DAL
 * copy, and the GetReal* methods wrap the stored record, which Update and SelectAll use to change
 * items in place.
 */
using System;
using System.Collections.Generic;
using JalnoVio.ObjModel;

#pragma warning disable 108
namespace JalnoVio.Comp_Imp
{
    public class TemplateItemList_Adapter : JalnoVio.DAL.ITemplateItemList
    {
        private TemplateItemListType m_obj;
        private JalnoVio.DAL.IDAL m_pDAL;
        private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
        /// <summary>
        /// Result of Length.As converting one unit of m_LengthUnits to inches. The length unit
        /// itself is passed to each item adapter created here.
        /// </summary>
        private double m_LengthFac;

        public TemplateItemList_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits)
        {
			this.m_obj = new TemplateItemListType();

            m_obj.Name  = null;
            m_obj.PgmGen  = false;
            m_obj.Selected  = false;
            m_obj.SelectedSpecified  = false;
            m_obj.ObjectID  = null;
            m_obj.Health  = OM_HealthType.Uninitialized;
            m_obj.ChangeLog  = null;
            m_obj.Any  = null;
            m_obj.OBMSyncID  = null;
			// A null array means an empty list. Add creates it on first use.
			this.m_obj.TemplateItem  = null;
            this.m_pDAL = pDAL;
            this.m_LengthUnits = LengthUnits;
            this.m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);
        }

        public virtual string Name()
        {
            string retVal = "";
            if (this.m_obj.Name != null)
                retVal = this.m_obj.Name;
            return retVal;
        }

        public virtual void Name(string name)
        {
            this.m_obj.Name = name;
        }

        /// <summary>
        /// Counts only non-null slots, so an array holding A, null, B reports 2. Valid positions
        /// for the *ByPos methods run from 1 to this count.
        /// </summary>
        public virtual int NumberTemplateItems()
        {
            int i, n;
            int cnt = 0;

            if (this.m_obj != null)
            {
                if (this.m_obj.TemplateItem != null)
                {
                    n = this.m_obj.TemplateItem.Length;
                    for (i = 1; i <= n; i++)
                        if (this.m_obj.TemplateItem[i - 1] != null)
                            cnt++;
                }
            }
            return cnt;
        }

        /// <summary>
        /// Stores a DAL copy of the given item and returns that copy's ObjectID as an int. While
        /// the wrapped record is null it stores nothing and returns 0.
        /// </summary>
        public virtual int Add(JalnoVio.DAL.ITemplateItem pTemplateItem)
        {
            TemplateItemType obj = null;
            int retVal = 0;
            if (this.m_obj != null)
            {
                obj = new TemplateItemType();
                this.m_pDAL.TemplateItemTypeCopy(obj, (TemplateItemType)pTemplateItem.ObjModelData());
                retVal = System.Convert.ToInt32(obj.ObjectID);
                {
                    TemplateItemListType realObj = this.m_obj;
                    TemplateItemType[] cTemplateItem = realObj.TemplateItem;
                    // First add on an empty list: a one-slot array holding the copy.
                    if (cTemplateItem == null)
                    {
                        realObj.TemplateItem = new TemplateItemType[1];
                        this.m_obj.TemplateItem[0] = obj;
                    }
                    else
                    {
                        int n = cTemplateItem.Length;
                        int i;
                        bool placed = false;
                        // Reuses the first slot freed by a delete, so A, null, B becomes A, C, B
                        // after adding C.
                        for (i = 1; i <= n && !placed; i++)
                        {
                            if (cTemplateItem[i - 1] == null)
                            {
                                cTemplateItem[i - 1] = obj;
                                placed = true;
                            }
                        }

                        // With no free slot, the array grows by exactly one, and the copy goes in
                        // the new last slot.
                        if (!placed)
                        {
                            TemplateItemType[] newTemplateItem = new TemplateItemType[n + 1];
                            cTemplateItem.CopyTo(newTemplateItem, 0);
                            newTemplateItem[n] = obj;
                            this.m_obj.TemplateItem = newTemplateItem;
                        }
                    }
                }
 		        // The change-log entry is made for the stored copy, after it has been placed in
 		        // the array.
 		        this.m_pDAL.DoCreateChangeLogEntry(obj);              
           }
            return retVal;
        }

        public virtual JalnoVio.DAL.ITemplateItem GetByPos(int pos)
        {
            int i;
            int cnt = 0;
            int found = 0;
            JalnoVio.DAL.ITemplateItem retVal = null;

            if (this.m_obj != null)
            {
                if (this.m_obj.TemplateItem != null)
                {
                    int n = this.m_obj.TemplateItem.Length;
                    // Walks the array and counts non-null slots until the count reaches pos. found
                    // keeps the 1-based array index. For A, null, B, pos 2 gives found 3 (B), and
                    // pos 0, a negative pos or a pos above the count leaves found at 0 and returns
                    // null.
                    for (i = 1; i <= n && found == 0; i++)
                        if (this.m_obj.TemplateItem[i - 1] != null)
                        {
                            cnt++;
                            if (cnt == pos)
                                found = i;
                        }
                }
            }
            if (found > 0)
            {
                retVal = new TemplateItem_Adapter(this.m_pDAL, this.m_LengthUnits);
                // The returned adapter holds a DAL copy, so changing it leaves the stored item
                // alone. Use GetRealByPos to edit in place.
                this.m_pDAL.TemplateItemTypeCopy((TemplateItemType)retVal.ObjModelData(), this.m_obj.TemplateItem[found - 1]);
            }
            return retVal;
        }

        public virtual  JalnoVio.DAL.ITemplateItem GetByID(int ID)
        {
            int i, n;
            int found = 0;
            JalnoVio.DAL.ITemplateItem retVal = null;
            TemplateItemType obj;

            if (this.m_obj != null)
            {
                if (this.m_obj.TemplateItem != null)
                {
                    n = this.m_obj.TemplateItem.Length;
                    // Stops at the first record whose ObjectID parses to ID, so with duplicate IDs
                    // only the earliest slot is reached. A non-numeric ObjectID makes
                    // Convert.ToInt32 throw.
                    for (i = 1; i <= n && found == 0; i++)
                    {
                        obj = this.m_obj.TemplateItem[i - 1];
                        if (obj != null && System.Convert.ToInt32(obj.ObjectID) == ID)
                            found = i;
                    }
                }
                if (found > 0)
                {
                    retVal = new TemplateItem_Adapter(this.m_pDAL, this.m_LengthUnits);
                    this.m_pDAL.TemplateItemTypeCopy((TemplateItemType)retVal.ObjModelData(), this.m_obj.TemplateItem[found - 1]);
                }
            }
            return retVal;
        }

        public virtual JalnoVio.DAL.ITemplateItem GetRealByPos(int pos)
        {
            int i;
            int cnt = 0;
            int found = 0;
            JalnoVio.DAL.ITemplateItem retVal = null;

            if (this.m_obj != null)
            {
                if (this.m_obj.TemplateItem != null)
                {
                    int n = this.m_obj.TemplateItem.Length;
                    for (i = 1; i <= n && found == 0; i++)
                        if (this.m_obj.TemplateItem[i - 1] != null)
                        {
                            cnt++;
                            if (cnt == pos)
                                found = i;
                        }
                }
            }
            if (found > 0)
            {
                retVal = new TemplateItem_Adapter(this.m_pDAL, this.m_LengthUnits);
                // Wraps the stored record itself, so selection or edits through the returned
                // adapter change this list's item.
                retVal.ObjModelData(this.m_obj.TemplateItem[found - 1]);
            }
            return retVal;
        }

        public virtual JalnoVio.DAL.ITemplateItem GetRealByID(int ID)
        {
            int i, n;
            int found = 0;
            JalnoVio.DAL.ITemplateItem retVal = null;
            TemplateItemType obj;

            if (this.m_obj != null)
            {
                if (this.m_obj.TemplateItem != null)
                {
                    n = this.m_obj.TemplateItem.Length;
                    for (i = 1; i <= n && found == 0; i++)
                    {
                        obj = this.m_obj.TemplateItem[i - 1];
                        if (obj != null && System.Convert.ToInt32(obj.ObjectID) == ID)
                            found = i;
                    }
                }
                if (found > 0)
                {
                    retVal = new TemplateItem_Adapter(this.m_pDAL, this.m_LengthUnits);
                    retVal.ObjModelData(this.m_obj.TemplateItem[found - 1]);
                }
            }
            return retVal;
        }

        public virtual void DeleteByPos(int pos)
        {
            int i;
            int cnt = 0;
            int found = 0;

            if (this.m_obj != null)
            {
                if (this.m_obj.TemplateItem != null)
                {
                    int n = this.m_obj.TemplateItem.Length;
                    for (i = 1; i <= n && found == 0; i++)
                        if (this.m_obj.TemplateItem[i - 1] != null)
                        {
                            cnt++;
                            if (cnt == pos)
                                found = i;
                        }
                }
            }
            // Only nulls the slot, leaving a gap that Add reuses. Later items move down one
            // position, because positions count only non-null slots.
            if (found > 0)
                this.m_obj.TemplateItem[found - 1] = null;
        }

        public virtual void DeleteByID(int ID)
        {
            int i, n;
            int found = 0;
            TemplateItemType obj;

            if (this.m_obj != null)
            {
                if (this.m_obj.TemplateItem != null)
                {
                    n = this.m_obj.TemplateItem.Length;
                    for (i = 1; i <= n && found == 0; i++)
                    {
                        obj = this.m_obj.TemplateItem[i - 1];
                        if (obj != null && System.Convert.ToInt32(obj.ObjectID) == ID)
                            found = i;
                    }
                }
                // Deleting an ID that is not present does nothing.
                if (found > 0)
                    this.m_obj.TemplateItem[found - 1] = null;
            }
        }

        public virtual void Update(JalnoVio.DAL.ITemplateItem pTemplateItem)
        {
            if (this.m_obj != null && pTemplateItem != null)
            {
                // Finds the stored record through the DAL's ID for the incoming item and the
                // direct-wrapping lookup, so the copy below writes into the list's own item.
                JalnoVio.DAL.ITemplateItem obj = this.GetRealByID(this.m_pDAL.GetID(pTemplateItem));
                if(obj != null)
                {
                    // Copies and logs an update only when the DAL's equality test says the data
                    // differs, so an unchanged item adds no change-log entry.
                    if(!this.m_pDAL.TemplateItemType_op_Equality((TemplateItemType)obj.ObjModelData(), (TemplateItemType)pTemplateItem.ObjModelData()))
                    {
                        this.m_pDAL.TemplateItemTypeCopy((TemplateItemType)obj.ObjModelData(), (TemplateItemType)pTemplateItem.ObjModelData());
                        this.m_pDAL.DoUpdateChangeLogEntry(obj.ObjModelData());
                    }
                }
                else
                {
                    // Any ID not in the list throws an ApplicationException. A null item or a null
                    // wrapped record makes the method return without doing anything.
                    throw new System.ApplicationException("Prestress ID does not exist");
                }
            }
        }

        public virtual void SelectAll(Boolean TF)
        {
            if (this.m_pDAL != null)
            {
                this.m_pDAL.Selected(this, TF);
                JalnoVio.DAL.ITemplateItem pOb;
                int i, n;
                // Positions 1 to the non-null count cover every stored item. GetRealByPos skips
                // gaps and wraps the stored records, so the flag reaches the list's own items.
                n = this.NumberTemplateItems();
                for (i = 1; i <= n; i++)
                {
                    pOb = this.GetRealByPos(i);
                    if (pOb != null) pOb.SelectAll(TF);
                }
            }
        }

        public virtual JalnoVio.ObjModel.BaseType ObjModelData()
        {
            return this.m_obj;
        }

        public virtual void ObjModelData(JalnoVio.ObjModel.BaseType pObj)
        {
            this.m_obj = (TemplateItemListType)pObj;
        }

    }
}
