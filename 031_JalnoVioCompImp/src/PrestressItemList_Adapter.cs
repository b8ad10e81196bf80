/*
 * Keeps a PrestressItemListType record whose PrestressItem array holds items in slots that may be
 * null, and exposes it through IPrestressItemList. Positions taken by GetByPos, GetRealByPos and
 * DeleteByPos are 1-based and count only non-null slots, while ID lookups compare each ObjectID
 * converted to int. Deleting nulls a slot instead of shrinking the array, and Add refills the
 * first null slot before growing the array. Get methods hand back an adapter over a DAL copy,
 * GetReal methods one over the stored item, which Update and SelectAll use so their changes reach
 * the list.
 */
using System;
using JalnoVio.ObjModel;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
  public class PrestressItemList_Adapter : IPrestressItemList 
  {
    
    protected PrestressItemListType m_obj; 
    protected IDAL m_pDAL;
    protected Length.Type m_LengthUnits;
    protected double m_LengthFac;
    protected Force.Type m_ForceUnits;
    protected double m_ForceFac;

    public PrestressItemList_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
    {
      m_obj = new PrestressItemListType();
      m_obj.Name = null;
      m_obj.PgmGen = false;
      m_obj.Selected = false; m_obj.SelectedSpecified = false;
      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Uninitialized;
      m_obj.ChangeLog = null;
      m_obj.Any = null;
      m_obj.OBMSyncID = null;
      m_obj.PrestressItem = null;
      m_pDAL = pDAL;
      m_LengthUnits = LengthUnits;
      m_ForceUnits = ForceUnits;
      m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
      m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);

    }

    public virtual string Name()
    {
      string str = "";
      if (m_obj.Name != null) str = m_obj.Name;
      return str;
    }
    public virtual void Name(string name)
    {
      m_obj.Name = name;
    }
    /// <summary>
    /// Counts non-null slots, so for slots [A, null, C] it returns 2, not the array length 3.
    /// </summary>
    public virtual int NumberOfPrestressItems()
    {
      int i;
      int n = 0;

      if (m_obj != null)
      {
        if (m_obj.PrestressItem != null)
        {
          for (i = 1; i <= m_obj.PrestressItem.Length; i++)
          {
            if (m_obj.PrestressItem[i - 1] != null) n++;
          }
        }
      }
      return n;
    }
    /// <summary>
    /// Stores a DAL copy of the item, not the item itself, and returns its ObjectID as an int. A
    /// duplicate ObjectID throws ApplicationException; the check runs only when an array already
    /// exists. A change log entry is written after each successful add.
    /// </summary>
    public virtual int Add(IPrestressItem pPrestressItem)
    {
      int ID = 0;
      int i, n;
      PrestressItemType pPrestressItemObj;
      pPrestressItemObj = null;
      PrestressItemType[] objs, objsn;

      if (m_obj != null)
      {
				pPrestressItemObj = new PrestressItemType();
        m_pDAL.PrestressItemTypeCopy(pPrestressItemObj, (PrestressItemType)pPrestressItem.ObjModelData());
        // Convert.ToInt32 gives 0 for a null ObjectID and throws FormatException for text that is
        // not an integer.
        ID = System.Convert.ToInt32(pPrestressItemObj.ObjectID);
        if (m_obj.PrestressItem == null)
        {
          m_obj.PrestressItem = new PrestressItemType[1];
          m_obj.PrestressItem[0] = pPrestressItemObj;
        }
        else if (!PrestressItemIDExists(pPrestressItem))
        {
          objs = m_obj.PrestressItem;
          n = objs.Length;
          for (i = 1; i <= n; i++)
          {
            // Reuses the first slot emptied by a delete; for [A, null, C] the new item goes to
            // index 1 and the array keeps length 3.
            if (objs[i - 1] == null)
            {
              objs[i - 1] = pPrestressItemObj;
              goto finished;
            }
          }
          // With no free slot the array is replaced by one longer by one, with the new item last.
          objsn = new PrestressItemType[n + 1];
          objs.CopyTo(objsn, 0);
          objsn[n] = pPrestressItemObj;
          m_obj.PrestressItem = objsn;
        }
        else
        {
          throw (new ApplicationException("Prestress ID already exists"));
        }
      }
    

  finished:
      m_pDAL.DoCreateChangeLogEntry(pPrestressItemObj);
      return ID;
    }
    public virtual IPrestressItem GetByPos(int pos)
    {
      int i;
      int cnt = 0;
      IPrestressItem retObj = null;
      PrestressItemType[] objs;

      if (m_obj != null)
      {
        objs = m_obj.PrestressItem;
        if (objs != null)
        {
          // Counts non-null slots until the count reaches pos; for [A, null, C] and pos 2 the loop
          // stops at i = 3, index 2, item C.
          for (i = 1; i <= objs.Length; i++)
          {
            if (objs[i - 1] != null)
            {
              cnt++;
              if (cnt == pos)
                break;
            }
          }
          
          // The i check covers a loop that ended without a match, as happens for pos below 1 or
          // above the item count.
          if (cnt == pos && i <= objs.Length)
          {
            retObj = new PrestressItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            // The new adapter keeps its own record, filled by the DAL copy, rather than the stored
            // item; GetRealByPos gives access to the stored item.
            m_pDAL.PrestressItemTypeCopy((PrestressItemType)retObj.ObjModelData(), m_obj.PrestressItem[i-1]);
          }
        }
      }
      return retObj;
    }
    public virtual IPrestressItem GetByID(int ID)
    {
      int i, j;
      IPrestressItem retObj = null;
      PrestressItemType obj;

      if (m_obj != null)
      {
        if (m_obj.PrestressItem != null)
        {
          for (i = 1, j = 0; i <= m_obj.PrestressItem.Length; i++, j++)
          {
            obj = m_obj.PrestressItem[j];
            if (obj != null)
            {
              if (System.Convert.ToInt32(obj.ObjectID) == ID)
                break;
            }
          }
          // When no ObjectID matches, the loop leaves i one past the length and null is returned.
          if (i <= m_obj.PrestressItem.Length)
          {
            retObj = new PrestressItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            m_pDAL.PrestressItemTypeCopy((PrestressItemType)retObj.ObjModelData(), m_obj.PrestressItem[i - 1]);
          }
        }
      }

      return retObj;
    }
    public virtual IPrestressItem GetRealByPos(int pos)
    {
      int i;
      int cnt = 0;
      IPrestressItem retObj = null;
      PrestressItemType[] objs;

      if (m_obj != null)
      {
        objs = m_obj.PrestressItem;
        if (objs != null)
        {
          for (i = 1; i <= objs.Length; i++)
          {
            if (objs[i - 1] != null)
            {
              cnt++;
              if (cnt == pos)
                break;
            }
          }

          if (cnt == pos && i <= objs.Length)
          {
            retObj = new PrestressItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            // The adapter is given the stored item record itself, so changes made through it act
            // on this list.
            retObj.ObjModelData(m_obj.PrestressItem[i - 1]);
          }
        }
      }

      return retObj;
    }
    public virtual IPrestressItem GetRealByID(int ID)
    {
      int i, j;
      IPrestressItem retObj = null;
      PrestressItemType obj;

      if (m_obj != null)
      {
        if (m_obj.PrestressItem != null)
        {
          for (i = 1, j = 0; i <= m_obj.PrestressItem.Length; i++, j++)
          {
            obj = m_obj.PrestressItem[j];
            if (obj != null)
            {
              if (System.Convert.ToInt32(obj.ObjectID) == ID)
                break;
            }
          }
          if (i <= m_obj.PrestressItem.Length)
          {
            retObj = new PrestressItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            retObj.ObjModelData(m_obj.PrestressItem[i - 1]);
          }
        }
      }

      return retObj;
    }
    public virtual void DeleteByPos(int pos)
    {
      int ndx, i, cnt;
      PrestressItemType[] objs;

      if (m_obj != null)
      {
        if (m_obj.PrestressItem != null)
        {
          objs = m_obj.PrestressItem;
          for (i = 1, cnt = 0; i <= objs.Length; i++)
          {
            if (objs[i - 1] != null)
            {
              cnt++;
              if (cnt == pos)
                break;
            }
          }
          if (cnt == pos && i <= objs.Length)
          {
            ndx = i - 1;
            // The DAL is told of the deletion before the slot is nulled; later items keep their
            // array index but their position drops by one.
            m_pDAL.ObjModelTypeDelete(objs[ndx]);
            m_obj.PrestressItem[ndx] = null;
          }
        }
      }
    }
    public virtual void DeleteByID(int ID)
    {
      int i, j, ndx;
      PrestressItemType obj;

      if (m_obj != null)
      {
        if (m_obj.PrestressItem != null)
        {
          for (i = 1, j = 0; i <= m_obj.PrestressItem.Length; i++, j++)
          {
            obj = m_obj.PrestressItem[j];
            // Only the first item with a matching ID is removed.
            if (obj != null && System.Convert.ToInt32(obj.ObjectID) == ID)
              break;
          }
          if (i <= m_obj.PrestressItem.Length)
          {
            ndx = i - 1;
            m_pDAL.ObjModelTypeDelete(m_obj.PrestressItem[ndx]);
            m_obj.PrestressItem[ndx] = null;
          }
        }
      }
    }
    public virtual void Update(IPrestressItem pPrestressItem)
    {
      IPrestressItem pNodeSpringObj;
      int ID;

      // A null argument does nothing.
      if (m_obj != null && pPrestressItem != null)
      {
        ID = m_pDAL.GetID(pPrestressItem);
        // GetRealByID gives an adapter over the stored record, so the copy below writes into the
        // list itself.
        pNodeSpringObj = this.GetRealByID(ID);
        if (pNodeSpringObj != null)
        {
          // The copy and change log update happen only when the DAL equality check finds the
          // incoming data differs from the stored data.
          if (!m_pDAL.PrestressItemType_op_Equality((PrestressItemType)pNodeSpringObj.ObjModelData(), (PrestressItemType)pPrestressItem.ObjModelData()))
          {
            m_pDAL.PrestressItemTypeCopy((PrestressItemType)pNodeSpringObj.ObjModelData(), (PrestressItemType)pPrestressItem.ObjModelData());
            m_pDAL.DoUpdateChangeLogEntry(pNodeSpringObj.ObjModelData());
          }
        }
        else
        {
          // An unknown ID is an error here; Update never adds items.
          throw (new ApplicationException("Prestress ID does not exist"));
        }
      }
    }
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
    {
      int i;
      IPrestressItem pPrestressItemObj;
      int n;
      

      if (m_pDAL != null)
      {
        // Marks the list, then each item at positions 1 to the item count through GetRealByPos, so
        // the stored items themselves are marked.
        m_pDAL.Selected(this, TF);
        n = NumberOfPrestressItems();
        for (i = 1; i <= n; i++)
        {
        
          pPrestressItemObj = GetRealByPos(i);
          {
            if (pPrestressItemObj != null) pPrestressItemObj.SelectAll(TF);
          }
        }
      }
    }

    // ******************************
    // UNIQUE
    // ******************************

    public virtual BaseType ObjModelData()
    {
      return m_obj;
    }
    public virtual void ObjModelData(BaseType pObj)
    {
      m_obj = (PrestressItemListType)pObj;
    }


    /// <summary>
    /// Used by Add to reject an item whose ObjectID is already held in a non-null slot; when
    /// nothing matches the loop leaves i at n + 1 and false is returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool PrestressItemIDExists(IPrestressItem obj)
    {
      int i;
      PrestressItemType pObj;
      int n;
      PrestressItemType[] objs;
      string ID;
      bool retF;

      // IDs are compared as strings here, while lookups by ID convert them to int. A stored item
      // with a null ObjectID never matches.
      ID = obj.ObjModelData().ObjectID;
      retF = false;
      if (m_obj != null)
      {
        objs = m_obj.PrestressItem;
        if (objs != null)
        {
          n = objs.Length;

          for (i = 1; i <= n; i++)
          {
            pObj = m_obj.PrestressItem[i - 1];
            if (pObj != null && pObj.ObjectID != null && pObj.ObjectID.Equals(ID))
              break;
          }
          if (i <= n)
            retF = true;
        }
      }

      return retF;
    }
  }
}
