using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
/// <summary>
/// Wraps a LoadCombItemListType whose item array may hold null holes left by deletes; all positions
/// are 1-based over the non-null items.
/// </summary>
public class LoadCombItemList_Adapter : ILoadCombItemList
   {
   //XMLhandling of the load Comb Item List
    LoadCombItemListType m_obj;    // object database
    IDAL                m_pDAL;   // Back pointer to DAL
    //unit conversions
    Length.Type m_LengthUnits; // Units of length
    /// <summary>
    /// Multiplying a value in m_LengthUnits by this factor gives metres; for example if the units
    /// are millimetres the factor is 0.001.
    /// </summary>
    double m_LengthFac;  // factor to convert LengthUnits to meter's

    Force.Type m_ForceUnits; // Units of Force 
    /// <summary>
    /// Multiplying a value in m_ForceUnits by this factor gives newtons; for example if the units
    /// are kilonewtons the factor is 1000.
    /// </summary>
    double m_ForceFac;   // factor to convert Force to Newton's


    public LoadCombItemList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
      {
      m_obj = new LoadCombItemListType();
      m_obj.Name = null;
      m_obj.PgmGen = false;
      m_obj.Selected = false;
      m_obj.SelectedSpecified = false;

      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Healthy;
      m_obj.ChangeLog = null;
      m_obj.Any = null;
      m_obj.OBMSyncID = null;

      m_obj.LoadCombItem = null;
      m_pDAL = pDAL;
      m_LengthUnits = LengthUnits;
      m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
      m_ForceUnits = ForceUnits;
      m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
      }

    public virtual string Name()
      {
      string name = "";
      string namePtr = m_obj.Name;
      if (namePtr != null) { name = namePtr; }
      return name;
      }
    public virtual void Name(string name)
      {
      m_obj.Name = name;
      }

    /**Return the number of Load comb Items*/
    public virtual int NumberOfLoadCombItems()
      {
      // Counts only non-null slots, so [A, null, B] gives 2 while the array length is 3.
      int n = 0;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemArray = m_obj.LoadCombItem;
        if (pLoadCombItemArray != null)
          {
          int j, nj = pLoadCombItemArray.Length;
          for (j = 1; j <= nj; j++)
            {
            if (pLoadCombItemArray[j - 1] != null) { n = n + 1; }
            }
          }
        }
      return n;
      }

    /** Add an item to the list of loadcomb items; return the new ID */
    public virtual int Add(ILoadCombItem pLoadCombItem)
      {
      int id = 0;
      LoadCombItemType pLoadCombItemType = null;
      if (m_obj != null)
        {
        pLoadCombItemType = new LoadCombItemType();
        m_pDAL.LoadCombItemTypeCopy(pLoadCombItemType, (LoadCombItemType)pLoadCombItem.ObjModelData());
        // The returned ID is parsed from the copied ObjectID; Convert.ToInt32 returns 0 for a null
        // ID and throws on text that is not a whole number.
        id = Convert.ToInt32(pLoadCombItemType.ObjectID);

        if (m_obj.LoadCombItem == null)
          {
          // The first add into an empty list skips the duplicate check because there is nothing to
          // compare against.
          m_obj.LoadCombItem = new LoadCombItemType[1]; 
          m_obj.LoadCombItem[0] = pLoadCombItemType;
          }
        else
          {
          // The duplicate check compares ObjectID strings exactly, while the lookups by ID compare
          // parsed integers, so "7" and "07" pass this check but clash later in GetByID.
          if (!LoadCombItemIDExists(pLoadCombItem))
            {
            LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
            int j, nj = pLoadCombItemTypeArray.Length;
            bool found = false;
            for (j = 1; j <= nj; j++)
              {
              // Deleted items leave null holes, and a new item fills the first hole before the
              // array grows, so an item's array index is not a stable position.
              if (pLoadCombItemTypeArray[j - 1] == null) { found = true; break; } // found an empty spot
              }
            if (found)
              {
              pLoadCombItemTypeArray[j - 1] = pLoadCombItemType; // put the item in the empty spot
              }
            else
              {
              // did not find an empty spot
              LoadCombItemType[] pLoadCombItemTypeA2 = new LoadCombItemType[nj + 1];
              // Full slots grow the array by exactly one, so adding n items to a full list copies
              // the array n times; for example a full 4-slot array becomes 5 slots with the new
              // item at index 4.
              pLoadCombItemTypeArray.CopyTo(pLoadCombItemTypeA2, 0); // copy what is there
              pLoadCombItemTypeA2[nj] = pLoadCombItemType; // add the new item
              m_obj.LoadCombItem = pLoadCombItemTypeA2;
              }
            }
          else { throw new System.ApplicationException("LoadCombItem ID already exists"); }
          }
        }
      // Add a new changelog for the item
      m_pDAL.DoCreateChangeLogEntry(pLoadCombItemType);

      return id;
      }

    /** Return Nth Item; return null default is not found */
    public virtual ILoadCombItem GetByPos(int pos)
      {
      int n = 0; // count the number of load comb items found
      ILoadCombItem pLoadCombItem = null;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
        if (pLoadCombItemTypeArray != null)
          {
          int j, nj = pLoadCombItemTypeArray.Length;
          bool found = false;
          for (j = 1; j <= nj; j++)
            {
            if (pLoadCombItemTypeArray[j - 1] != null)
              {
              n = n + 1; // found a valid load comb item
              // Positions are 1-based and count only non-null slots, so pos 2 in [A, null, B]
              // returns B; pos 0 or below never matches and returns null.
              if (n == pos) { found = true; break; }
              }
            }
          if (found)
            {
            // GetByPos and GetByID return a detached copy, so edits to the result do not reach the
            // list until passed to Update.
            pLoadCombItem = new LoadCombItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            m_pDAL.LoadCombItemTypeCopy((LoadCombItemType)pLoadCombItem.ObjModelData(), m_obj.LoadCombItem[j - 1]);
            }
          }
        }
      return pLoadCombItem;

      }// function


    /** Return item by ID; return null default is not found */
    public virtual ILoadCombItem GetByID(int ID)
      {
      int j;
      ILoadCombItem pLoadCombItem = null;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
        if (pLoadCombItemTypeArray != null)
          {
          int k, nk = pLoadCombItemTypeArray.Length;
          bool found = false;
          for (j = 1, k = 0; j <= nk; j++, k++)
            {
            LoadCombItemType pLoadCombItemType = m_obj.LoadCombItem[k];
            if (pLoadCombItemType != null)
              {
              // Every non-null item's ObjectID is parsed here; one non-numeric ID makes the lookup
              // throw before reaching later items.
              if (Convert.ToInt32(pLoadCombItemType.ObjectID) == ID) { found = true; break; }
              }
            }
          if (found)
            {
            pLoadCombItem = new LoadCombItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            // The loop leaves j one past k at the break, so j - 1 is the matching slot index.
            m_pDAL.LoadCombItemTypeCopy((LoadCombItemType)pLoadCombItem.ObjModelData(), m_obj.LoadCombItem[j - 1]);
            }
          }
        }
      return pLoadCombItem;
      }// function

    /** Return Nth actual load comb item; return null on failure */
    public virtual ILoadCombItem GetRealByPos(int pos)
      {
      int n = 0; // count the number of load comb items found
      ILoadCombItem pLoadCombItem = null;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
        if (pLoadCombItemTypeArray != null)
          {
          int j, nj = pLoadCombItemTypeArray.Length;
          bool found = false;
          for (j = 1; j <= nj; j++)
            {
            if (pLoadCombItemTypeArray[j - 1] != null)
              {
              n = n + 1; // found a valid load comb item
              if (n == pos) { found = true; break; }
              }
            }
          if (found)
            {
            pLoadCombItem = new LoadCombItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            // GetRealByPos and GetRealByID wrap the stored object itself, so edits to the result
            // change the list directly and are not change-logged.
            pLoadCombItem.ObjModelData(m_obj.LoadCombItem[j - 1]);
            }
          }
        }
      return pLoadCombItem;
      }// function       

    /** Return item by ID; return null on failure */
    public virtual ILoadCombItem GetRealByID(int ID)
      {
      int j;
      ILoadCombItem pLoadCombItem = null;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
        if (pLoadCombItemTypeArray != null)
          {
          int k, nk = pLoadCombItemTypeArray.Length;
          bool found = false;
          for (j = 1, k = 0; j <= nk; j++, k++)
            {
            LoadCombItemType pLoadCombItemType = m_obj.LoadCombItem[k];
            if (pLoadCombItemType != null)
              {
              if (Convert.ToInt32(pLoadCombItemType.ObjectID) == ID) { found = true; break; }
              }
            } // for j
          if (found)
            {
            pLoadCombItem = new LoadCombItem_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            pLoadCombItem.ObjModelData( m_obj.LoadCombItem[j - 1]);
            }
          }
        }
      return pLoadCombItem;
      }// function

    /** Delete an item by the Nth position */
    public virtual void DeleteByPos(int pos)
      {
      int n = 0;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
        if (pLoadCombItemTypeArray != null)
          {
          int j, nj = pLoadCombItemTypeArray.Length;
          bool found = false;
          for (j = 1; j <= nj; j++)
            {
            if (pLoadCombItemTypeArray[j - 1] != null)
              {
              n = n + 1;
              if (n == pos) { found = true; break; }
              }
            }
          if (found)
            {
            int j2 = j - 1;
            // The DAL is told about the deletion before the slot is cleared, while the item is
            // still reachable; the array keeps its length and only the slot becomes null.
            m_pDAL.ObjModelTypeDelete(pLoadCombItemTypeArray[j2]);
            m_obj.LoadCombItem[j2] = null;
            }
          }
        }
      }// function

    /** Delete an item by ID */
    public virtual void DeleteByID(int ID)
      {
      int j, jj;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
        if (pLoadCombItemTypeArray != null)
          {
          int k, nk = pLoadCombItemTypeArray.Length;
          bool found = false;
          for (j = 1, k = 0; j <= nk; j++, k++)
            {
            LoadCombItemType pLoadCombItemType = m_obj.LoadCombItem[k];
            if (pLoadCombItemType != null)
              {
              if (Convert.ToInt32(pLoadCombItemType.ObjectID) == ID) { found = true; break; }
              }
            }// for j

          if (found)
            {
            jj = j - 1;
            // Deleting an ID that is not present does nothing and raises no error.
            m_pDAL.ObjModelTypeDelete(m_obj.LoadCombItem[jj]);
            m_obj.LoadCombItem[jj] = null;
            }
          }
        }
      }// function

    /** Set the actual LoadCombItem with the values in pLoadCombItem*/
    public virtual void Update(ILoadCombItem pLoadCombItem)
      {
      if (m_obj != null && pLoadCombItem != null)
        {
        // Update only changes an item that already exists by ID and throws otherwise; it never
        // adds.
        ILoadCombItem pActualLoadCombItem = GetRealByID(m_pDAL.GetID(pLoadCombItem));
        if (pActualLoadCombItem != null)
          {
          // The stored item is overwritten and an update log entry written only when the two
          // differ, so an unchanged item leaves no log entry.
          if (!m_pDAL.LoadCombItemType_op_Equality((LoadCombItemType)pActualLoadCombItem.ObjModelData(), (LoadCombItemType)pLoadCombItem.ObjModelData()))
            {
            // The objects are different, that is changes have been made
            m_pDAL.LoadCombItemTypeCopy((LoadCombItemType)pActualLoadCombItem.ObjModelData(), (LoadCombItemType)pLoadCombItem.ObjModelData());
            // record changes
            m_pDAL.DoUpdateChangeLogEntry(pActualLoadCombItem.ObjModelData());
            }
          }
        else { throw new System.ApplicationException("LoadComb Item ID does not exist"); }
        }
      }// function

    /** select or deselect all the sub components also */
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
      if (m_pDAL != null)
        {
        // select/deselect the load comb item list
        m_pDAL.Selected(this, TF);
        // select/deselect the load comb items
        int j, nj = NumberOfLoadCombItems();
        // NumberOfLoadCombItems counts non-null slots and GetRealByPos uses the same 1-based
        // counting, so this visits every stored item once.
        for (j = 1; j <= nj; j++)
          {
          ILoadCombItem pLoadCombItem = GetRealByPos(j);
          if (pLoadCombItem != null) { pLoadCombItem.SelectAll(TF); }
          }
        }
      }// function

    /**return the underlying OM object*/
    public virtual BaseType ObjModelData() { return m_obj; }

    /** set the underlying OM Object*/
    public virtual void ObjModelData(BaseType pObj) { m_obj = (LoadCombItemListType)pObj; }

    /** returns true if a id exists with the same as the current */
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool LoadCombItemIDExists(ILoadCombItem obj)
      {
      // find the load comb item, must match ID's
      int id;
      int j, nj;

      // A stored item with a null ObjectID never matches.
      string ID = obj.ObjModelData().ObjectID;
      bool results = false;
      if (m_obj != null)
        {
        LoadCombItemType[] pLoadCombItemTypeArray = m_obj.LoadCombItem;
        if (pLoadCombItemTypeArray != null)
          {
          nj = pLoadCombItemTypeArray.Length;
          for (j = 1, id = 0; j <= nj; j++, id++)
            {
            LoadCombItemType pLoadCombItemType = m_obj.LoadCombItem[id];
            if (pLoadCombItemType != null && pLoadCombItemType.ObjectID != null && pLoadCombItemType.ObjectID.Equals(ID))
              {
              results = true; // we found a load comb item with the same id
              break;
              }
            }
          }
        }
      return results;
      }
    }// class

  /// <summary>
  /// Wraps one LoadCombItemType; the component load is held by reference ID, not as a nested
  /// object.
  /// </summary>
  public class LoadCombItem_Adapter : ILoadCombItem
    {
    LoadCombItemType m_obj;   // object database
    IDAL             m_pDAL;   // Back pointer to DAL
   // unit conversions
    Length.Type m_LengthUnits; // Units of length
    double m_LengthFac;  // factor to convert LengthUnits to meter's

    Force.Type m_ForceUnits; // Units of Force 
    double m_ForceFac;   // factor to convert Force to Newton's

    /// <summary>
    /// Unlike the other adapters, this constructor leaves the unit fields at their defaults, so the
    /// factors here are 0.
    /// </summary>
    public LoadCombItem_Adapter(IDAL pDAL,Length.Type LengthUnits, Force.Type ForceUnits)
      {
      m_obj = new LoadCombItemType();
      m_obj.Name=null;
      m_obj.PgmGen=false;
      m_obj.Selected=false;
      m_obj.SelectedSpecified=false;

      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Healthy;
      m_obj.ChangeLog = null;
      m_obj.Any = null;
      m_obj.OBMSyncID = null;

      m_obj.ComponentLoadRefID = null;
      m_pDAL = pDAL;
      }

    public virtual string Name()
      {
      string name = "";
      string namePtr = m_obj.Name;
      if (namePtr != null) { name = namePtr; }
      return name;
      }
    public virtual void Name(string name) 
      {
      m_obj.Name = name;
      }


    /** Return the component Load of the load Comb Item; return null on default */
    public virtual IComponentLoad ComponentLoad()
      {
      IComponentLoad pComponentLoad = null;
      string comp = m_obj.ComponentLoadRefID;
      if (comp !=null && comp.Length>0)
        {
        // ComponentLoadRefID is stored as text; a non-numeric value throws here, and an empty or
        // null one returns null.
        int id = Convert.ToInt32(m_obj.ComponentLoadRefID);
        pComponentLoad = m_pDAL.GetComponentLoadByID(id);
        }
      return pComponentLoad;
      }
    public virtual void ComponentLoad(IComponentLoad pComponentLoad) 
      {
      int loadId = m_pDAL.GetID( pComponentLoad);
     
      // The reference is written before the component load is added, so the item points at the ID
      // even if the add below fails.
      m_obj.ComponentLoadRefID = loadId.ToString();

      // if the component Load does not already exist in the actual database, put it there
      if (m_pDAL.GetRealComponentLoadByID(loadId)== null)
        {
        m_pDAL.Add(pComponentLoad);
        }
      }

    /* When a LoadCombItem is created, the load is placed in the Design LL, and the name is stored 
     in DesignLLName. The Load can be edited but this name, must remain the same, If the DesingLLupdater ever decides
     to change the name of the load in the DesignLL, then this name should also be updated.*/

    public virtual string DesignLLName() { return m_obj.DesignLLName;

      }
    public virtual void DesignLLName(string value) {
      m_obj.DesignLLName = value;

      }

    /** Return the actual component Load of the load Comb Item; return null on default */
    public virtual IComponentLoad RealComponentLoad()
      {
      IComponentLoad pComponentLoad = null;
      string comp = m_obj.ComponentLoadRefID;
      if (comp!= null && comp.Length>0)
        {
        int id = Convert.ToInt32(m_obj.ComponentLoadRefID);
        pComponentLoad = m_pDAL.GetRealComponentLoadByID(id);
        }
      return pComponentLoad;
      }

    /** select or deselect all the sub components also */
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
      if (m_pDAL != null)
        {
        // select/deselect the load comb item
        m_pDAL.Selected(this, TF);
        // select/deselect the Component Load 
        IComponentLoad pComponentLoad = RealComponentLoad();
        if (pComponentLoad != null)
          {
          pComponentLoad.SelectAll(TF); 
          }
        }
      }// function

    /**return the underlying OM object*/
    public virtual BaseType ObjModelData() { return m_obj; }

    /** set the underlying OM Object*/
    public virtual void ObjModelData(BaseType pObj) { m_obj = (LoadCombItemType)pObj; }

    }// class

    /// <summary>
    /// Wraps a ComponentLoadType; intervals are stored as text and read back as int, and the POI
    /// list and element list setters store copies.
    /// </summary>
    public class ComponentLoad_Adapter : IComponentLoad
    {
    ComponentLoadType m_obj;         // object database
    IDAL              m_pDAL;        // Back pointer to DAL
   // unit conversions
    Length.Type m_LengthUnits; // Units of length
    double m_LengthFac;  // factor to convert LengthUnits to meter's

    Force.Type m_ForceUnits; // Units of Force 
    double m_ForceFac;   // factor to convert Force to Newton's

    public ComponentLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
      {
      m_obj = new ComponentLoadType();
      m_obj.Name=null;
      m_obj.PgmGen=false;
      m_obj.Selected=false;
      m_obj.SelectedSpecified=false;

      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Healthy;
      m_obj.ChangeLog = null;
      m_obj.Any = null;
      m_obj.OBMSyncID = null;

      m_obj.IntervalIn=null;
      m_obj.IntervalOut=null;
      m_obj.POIList=null;
      m_obj.XYZLocation=null;
      m_obj.ElementLoadItemList=null;

      m_pDAL = pDAL;

      m_LengthUnits = LengthUnits;
      m_LengthFac = Length.As(1.0, LengthUnits,Length.Type.Meter);
      m_ForceUnits = ForceUnits;
      m_ForceFac = Force.As(1.0, ForceUnits,Force.Type.Newton);

      }

    public virtual string Name()
      {
      string name = "";
      string namePtr = m_obj.Name;
      if (namePtr != null) { name = namePtr; }
      return name;
      }
    public virtual void Name(string name) { m_obj.Name = name; }
    public virtual int IntervalIn()
      {
      string intString;
      int i = 0;
      intString =m_obj.IntervalIn;
      if (intString != null  && intString.Length > 0)
        {
        // IntervalIn and IntervalOut read back as 0 when unset, so an unset interval cannot be
        // told apart from interval 0.
        i = Convert.ToInt32(m_obj.IntervalIn);
        }
      return i;
      }
    public virtual void IntervalIn(int interval)
      {
      int i = interval;
      m_obj.IntervalIn =i.ToString();
      }
    public virtual int IntervalOut()
      {
      string intString;
      int i=0;
      intString =m_obj.IntervalOut;
      if (intString != null  && intString.Length > 0)
        {
        i = Convert.ToInt32(m_obj.IntervalOut);
        }
      return i;
      }
    public virtual void IntervalOut(int interval)
      {
      int i = interval;
      m_obj.IntervalOut = i.ToString();
      }

    public virtual ICompPOIList  CompPOIList()
      {
      ICompPOIList pPOIList = null;
      if (m_obj.POIList != null)
        {
        pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
        // The getter returns a copy of the POI list, while RealCompPOIList wraps the stored list
        // for in-place edits.
        m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
        }
      return pPOIList;
      }
    public virtual void CompPOIList(ICompPOIList pPOIList)
      {
      // Passing null leaves the current POI list in place; DeleteAllPOIs is the way to clear it.
      if (pPOIList != null)
        {
        CompPOIListType pValPOI = new CompPOIListType();
        m_pDAL.CompPOIListTypeCopy(pValPOI, (CompPOIListType)pPOIList.ObjModelData());
        m_obj.POIList = pValPOI;
        }
      }
    public virtual ICoord XYZLocation()
      {
      ICoord pCoord = null;
      if (m_obj.XYZLocation != null)
        {
        pCoord = new Coord_Adapter(m_LengthUnits);
        pCoord.ObjModelData(m_obj.XYZLocation);
        }
      return pCoord;
      }
    public virtual void XYZLocation(ICoord pLoc)
      {
      // The location is cloned so later edits to the caller's coordinate do not change this load;
      // a null pLoc throws.
      m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
      }
  
    public virtual IElementLoadItemList ElementLoadItemList()
      {
      IElementLoadItemList pElementLoadItemList = null;
      if (m_obj.ElementLoadItemList != null)
        {
        pElementLoadItemList = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
        // The element list getter wraps the stored list, not a copy, so edits through it change
        // this load.
        pElementLoadItemList.ObjModelData(m_obj.ElementLoadItemList);
        }
      return pElementLoadItemList;
      }

    public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
      {
      
      ElementLoadItemListType pValElementLoadItemList = new ElementLoadItemListType();
      // Unlike the POI setter, a null list here throws instead of being ignored.
      m_pDAL.ElementLoadItemListTypeCopy(pValElementLoadItemList, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
      m_obj.ElementLoadItemList = pValElementLoadItemList;
      }

    /** Return the actual POI List associated with the component Load; return null on failure */
    public virtual ICompPOIList RealCompPOIList()
      {
      ICompPOIList pCompPOIList = null;
      if (m_obj.POIList != null)
        {
        pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
        pCompPOIList.ObjModelData(m_obj.POIList);
        }
      return pCompPOIList;
      }

    /** Access the point of interest in the Component Load (this is a composite)*/
    public ICompPOI GetPOI()
      {
      ICompPOI pPOI = null;
      if (m_obj.POIList != null)
        {
        CompPOIType[] POIArray= m_obj.POIList.POI; 
        // A POI is returned only when the list holds exactly one; zero or several give null.
        if (POIArray != null && POIArray.Length == 1)
          {
          pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
          m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
          }
        }
      return pPOI;
      }
      /** Access the actual point of interest in the Compnent Load (this is a composite)*/
    public ICompPOI GetRealPOI()
      {
      ICompPOI pPOI = null;
      if (m_obj.POIList != null)
        {
        CompPOIType[] POIArray = m_obj.POIList.POI;
        if (POIArray != null && POIArray.Length == 1)
          {
          pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
          // GetRealPOI wraps the stored POI, while GetPOI returns a copy.
          pPOI.ObjModelData(m_obj.POIList.POI[0]);
          }
        }
      return pPOI;
      }
      /** remove the POI, set it to null */
    public virtual void DeleteAllPOIs() { m_obj.POIList = null; }
    /** select or deselect all the sub components also */
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
      // Only the load itself is selected; its POIs and element items are left as they are.
      if (m_pDAL != null)
        {
        // select/deselect the component Load
        m_pDAL.Selected(this, TF);
        }
      }// function

    /**return the underlying OM object*/
    public virtual BaseType ObjModelData() { return m_obj; }

    /** set the underlying OM Object*/
    public virtual void ObjModelData(BaseType pObj) { m_obj = (ComponentLoadType)pObj; }

    }// class


    /// <summary>
    /// Mirrors ComponentLoad_Adapter for PermanentLoadType, with the same interval, POI, location
    /// and element list rules.
    /// </summary>
    public class PermanentLoad_Adapter : IPermanentLoad
    {
    PermanentLoadType m_obj;         // Permanent Load type
    IDAL              m_pDAL;        // Back pointer to DAL type
    // unit conversions
    Length.Type m_LengthUnits; // Units of length
    double m_LengthFac;  // factor to convert LengthUnits to meter's

    Force.Type m_ForceUnits; // Units of Force 
    double m_ForceFac;   // factor to convert Force to Newton's

    public PermanentLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
      {
      m_obj = new PermanentLoadType();
      m_obj.Name=null;
      m_obj.PgmGen=false;
      m_obj.Selected=false;
      m_obj.SelectedSpecified=false;

      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Healthy;
      m_obj.ChangeLog = null;
      m_obj.Any = null;
      m_obj.OBMSyncID = null;

      m_obj.IntervalIn=null;
      m_obj.IntervalOut=null;
      // ElementLoadItemList is not reset here, unlike in the component load constructor, so it
      // keeps the new type's default.
      m_obj.POIList=null;
      m_obj.XYZLocation=null;
      m_pDAL = pDAL;

      m_LengthUnits = LengthUnits;
      m_LengthFac = Length.As(1.0, LengthUnits,Length.Type.Meter);
      m_ForceUnits = ForceUnits;
      m_ForceFac = Force.As(1.0, ForceUnits,Force.Type.Newton);
      }

    public virtual string Name()
      {
      string name = "";
      string namePtr = m_obj.Name;
      if (namePtr != null) { name = namePtr; }
      return name;
      }
    public virtual void Name(string name) { m_obj.Name = name; }
    public virtual int IntervalIn()
      {
      string intString;
      int i = 0;
      intString =m_obj.IntervalIn;
      if (intString != null  && intString.Length > 0)
        {
        i = Convert.ToInt32(m_obj.IntervalIn);
        }
      return i;
      }
    public virtual void IntervalIn(int interval)
      {
      int i = interval;
      m_obj.IntervalIn =i.ToString();
      }
    public virtual int IntervalOut()
      {
      string intString;
      int i=0;
      intString =m_obj.IntervalOut;
      if (intString != null  && intString.Length > 0)
        {
        i = Convert.ToInt32(m_obj.IntervalOut);
        }
      return i;
      }
    public virtual void IntervalOut(int interval)
      {
      int i = interval;
      m_obj.IntervalOut = i.ToString();
      }
    public virtual ICompPOIList  CompPOIList()
      {
      ICompPOIList pPOIList = null;
      if (m_obj.POIList != null)
        {
        pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
        m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
        }
      return pPOIList;
      }
    public virtual void CompPOIList(ICompPOIList pPOIList)
      {
      if (pPOIList != null)
        {
        CompPOIListType pValPOI = new CompPOIListType();
        m_pDAL.CompPOIListTypeCopy(pValPOI, (CompPOIListType)pPOIList.ObjModelData());
        m_obj.POIList = pValPOI;
        }
      }
    public virtual ICoord XYZLocation()
      {
      ICoord pCoord = null;
      if (m_obj.XYZLocation != null)
        {
        pCoord = new Coord_Adapter(m_LengthUnits);
        pCoord.ObjModelData(m_obj.XYZLocation);
        }
      return pCoord;
      }
    public virtual void XYZLocation(ICoord pLoc)
      {
      m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
      }
  
    public virtual IElementLoadItemList ElementLoadItemList()
      {
      IElementLoadItemList pElementLoadItemList = null;
      if (m_obj.ElementLoadItemList != null)
        {
        pElementLoadItemList = new ElementLoadItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
        pElementLoadItemList.ObjModelData(m_obj.ElementLoadItemList);
        }
      return pElementLoadItemList;
      }

    public virtual void ElementLoadItemList(IElementLoadItemList pElementLoadItemList)
      {
      
      ElementLoadItemListType pValElementLoadItemList = new ElementLoadItemListType();
      m_pDAL.ElementLoadItemListTypeCopy(pValElementLoadItemList, (ElementLoadItemListType)pElementLoadItemList.ObjModelData());
      m_obj.ElementLoadItemList = pValElementLoadItemList;
      }

    /** Return the actual POI List associated with the component Load; return null on failure */
    public virtual ICompPOIList RealCompPOIList()
      {
      ICompPOIList pCompPOIList = null;
      if (m_obj.POIList != null)
        {
        pCompPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
        pCompPOIList.ObjModelData(m_obj.POIList);
        }
      return pCompPOIList;
      }

    /** Access the point of interest in the Component Load (this has a 1:1 composite)*/
    public virtual ICompPOI GetPOI()
      {
      ICompPOI pPOI = null;
      if (m_obj.POIList != null)
        {
        CompPOIType[] POIArray= m_obj.POIList.POI; 
        if (POIArray != null && POIArray.Length == 1)
          {
          pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
          m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
          }
        }
      return pPOI;
      }
    /** Access the actual point of interest in the Compnent Load (this is a composite)*/
    public virtual ICompPOI GetRealPOI()
      {
      ICompPOI pPOI = null;
      if (m_obj.POIList != null)
        {
        CompPOIType[] POIArray = m_obj.POIList.POI;
        if (POIArray != null && POIArray.Length == 1)
          {
          pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
          pPOI.ObjModelData(m_obj.POIList.POI[0]);
          }
        }
      return pPOI;
      }
    /** remove the POI, set it to null */
    public virtual void DeleteAllPOIs() { m_obj.POIList = null; }

    /** select or deselect all the sub components also */
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
      {
      if (m_pDAL != null)
        {
        // select/deselect the component Load
        m_pDAL.Selected(this, TF);
        }
      }// function

    /**return the underlying OM object*/
    public virtual BaseType ObjModelData() { return m_obj; }

    /** set the underlying OM Object*/
    public virtual void ObjModelData(BaseType pObj) { m_obj = (PermanentLoadType)pObj; }

    }// class

}
