/*
 * Wraps one LRFRatingCombType record in m_obj and exposes it through ILRFRatingComb as pairs of
 * overloaded getters and setters. The constructor clears the record's fields and stores the DAL
 * and the length and force units, which it passes on to every child adapter it creates for POIs,
 * coordinates and load combination items. Value setters also turn on the matching Specified flag.
 * Child-object accessors either let the DAL fill a fresh record or wrap the stored record itself
 * (the Real* methods, XYZLocation and LoadCombItemList getters). ObjModelData hands out or swaps
 * the whole record, so every accessor works on whichever record was last assigned.
 */
using System;
using System.Runtime.InteropServices;

using JalnoVio.EngrUnits;
using JalnoVio.DAL;

// component: JalnoVio.LRFRatingComb_Adapter
namespace JalnoVio.Comp_Imp
{
  // component: JalnoVio.LRFRatingComb_Adapter
  // LRFRatingComb_Adapter  
  public class LRFRatingComb_Adapter : ILRFRatingComb
  {
    #region Member Variables
    /// <summary>
    /// The wrapped object-model record; every accessor reads or writes it, and ObjModelData can
    /// replace it with another instance.
    /// </summary>
    private LRFRatingCombType m_obj;
    /// <summary>
    /// Data access layer used to fill child records and to record selection; SelectAll checks it
    /// for null, but the POI-list, load-item and GetPOI paths call it without a check.
    /// </summary>
    private IDAL m_pDAL;
    /// <summary>
    /// Unit choices handed to each child adapter this class creates, so the children are built with
    /// the same length and force units.
    /// </summary>
    private Length.Type m_LengthUnits; // member data variables should always be prefixed with an m_ 
    /// <summary>
    /// Set once in the constructor from Length.As with a value of 1, i.e. the size of one
    /// LengthUnits unit in millimetres.
    /// </summary>
    private double m_LengthFac; //conversion factor to mm
    private EngrUnits.Force.Type m_ForceUnits;
    /// <summary>
    /// Set once in the constructor: one ForceUnits unit expressed in newtons.
    /// </summary>
    private double m_ForceFac; //conversion factor to N
    #endregion

    // Constructors 
    public LRFRatingComb_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
    {
      // Starts from a fresh record and clears each listed field, so each value-type Specified flag
      // stays false until its setter runs; CombinationType and CombinationTypeSpecified are not
      // set here.
      m_obj = new LRFRatingCombType();
      m_obj.Name = null;
      m_obj.PgmGen = false;
      m_obj.Selected = false;
      m_obj.SelectedSpecified = false;
      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Uninitialized;
      m_obj.ChangeLog = null;
      m_obj.Any = null;
      m_obj.OBMSyncID = null;
      m_obj.IntervalIn = null;
      m_obj.IntervalOut = null;
      m_obj.POIList = null;
      m_obj.XYZLocation = null;
      m_obj.LoadCombItemList = null;
      m_obj.LF1 = 0;
      m_obj.LF1Specified = false;
      m_obj.LF2 = 0;
      m_obj.LF2Specified = false;
      m_obj.LF3 = 0;
      m_obj.LF3Specified = false;
      m_obj.LF4 = 0;
      m_obj.LF4Specified = false;
      m_obj.LF5 = 0;
      m_obj.LF5Specified = false;
      m_obj.LF6 = 0;
      m_obj.LF6Specified = false;
      m_obj.LF7 = 0;
      m_obj.LF7Specified = false;
      m_obj.LF8 = 0;
      m_obj.LF8Specified = false;
      m_obj.LF9 = 0;
      m_obj.LF9Specified = false;
      m_obj.LF10 = 0;
      m_obj.LF10Specified = false;
      m_obj.LF11 = 0;
      m_obj.LF11Specified = false;
      m_obj.LF12 = 0;
      m_obj.LF12Specified = false;
      m_obj.LF13 = 0;
      m_obj.LF13Specified = false;
      m_obj.LF14 = 0;
      m_obj.LF14Specified = false;
      m_obj.Flag1 = false;
      m_obj.Flag1Specified = false;
      m_obj.Flag2 = false;
      m_obj.Flag2Specified = false;
      m_obj.Flag3 = false;
      m_obj.Flag3Specified = false;
      m_pDAL = pDAL;
      m_LengthUnits = LengthUnits;
      m_LengthFac = Length.As(1, LengthUnits, Length.Type.Millimeter);
      m_ForceUnits = ForceUnits;
      m_ForceFac = Force.As(1, ForceUnits, Force.Type.Newton);
    }

    #region Methods 
    /// <summary>
    /// Returns "" rather than null when no name is stored, so callers of this getter get a string
    /// in every case.
    /// </summary>
    public virtual string Name()
    {
      string tmpChar = "";

      string tmpString = m_obj.Name;

      if(tmpString != null)
      {
        tmpChar = tmpString;
      }

      return tmpChar;
    }
    public virtual void Name(string name)
    {
      m_obj.Name = name;
    }
    /// <summary>
    /// Parses the stored text: null or "" gives 0, "7" gives 7; text that is not an integer makes
    /// Convert.ToInt32 throw FormatException, and numbers outside int range throw
    /// OverflowException.
    /// </summary>
    public virtual int IntervalIn()
    {
      string tmpChar;

      int returnVal = 0;

      tmpChar = m_obj.IntervalIn;

      if (tmpChar != null && tmpChar.Length > 0)
      {
        returnVal = Convert.ToInt32(m_obj.IntervalIn);
      }

      return returnVal;
    }
    /// <summary>
    /// Stores the decimal text of the number, e.g. 12 becomes "12", which IntervalIn() parses back
    /// to 12.
    /// </summary>
    public virtual void IntervalIn(int interval)
    {
      int tmpValue = interval;
      m_obj.IntervalIn = tmpValue.ToString();
    }
    /// <summary>
    /// Same parsing as IntervalIn: null or empty text yields 0, otherwise Convert.ToInt32 of the
    /// text.
    /// </summary>
    public virtual int IntervalOut()
    {
      string tmpChar;

      int returnVal = 0;

      tmpChar = m_obj.IntervalOut;

      if (tmpChar != null && tmpChar.Length > 0)
      {
        returnVal = Convert.ToInt32(m_obj.IntervalOut);
      }

      return returnVal;
    }
    public virtual void IntervalOut(int interval)
    {
      int tmpValue = interval;
      m_obj.IntervalOut = tmpValue.ToString();
    }
    /// <summary>
    /// Returns null when no list is stored; otherwise a new adapter whose own record the DAL fills
    /// from m_obj.POIList, instead of the stored record that RealCompPOIList hands out.
    /// </summary>
    public virtual ICompPOIList CompPOIList()
    {
      ICompPOIList pPOIList = null;

      if (m_obj.POIList != null)
      {
        pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

        m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
      }

      return pPOIList;
    }
    /// <summary>
    /// A null argument is ignored and keeps the current list; otherwise the DAL fills a new record
    /// from the caller's data, and that new record replaces m_obj.POIList.
    /// </summary>
    public virtual void CompPOIList(ICompPOIList pPOIList)
    {
      if (pPOIList != null)
      {
        CompPOIListType POIList = new CompPOIListType();
        
        m_pDAL.CompPOIListTypeCopy(POIList, (CompPOIListType)pPOIList.ObjModelData());
        
        m_obj.POIList = POIList;
      }
    }
    /// <summary>
    /// The new Coord_Adapter is given m_obj.XYZLocation itself, not a DAL-filled record; null when
    /// no location is stored.
    /// </summary>
    public virtual ICoord XYZLocation()
    {
      ICoord pLoc = null;

      if (m_obj.XYZLocation != null)
      {
        pLoc = new Coord_Adapter(m_LengthUnits);

                pLoc.ObjModelData(m_obj.XYZLocation);
      }

      return pLoc;
    }
    /// <summary>
    /// Stores the result of Clone() rather than the caller's record; a null pLoc throws
    /// NullReferenceException.
    /// </summary>
    public virtual void XYZLocation(ICoord pLoc)
    {
      m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
    }
    /// <summary>
    /// Wraps the stored item list directly in a new adapter; returns null when none is stored.
    /// </summary>
    public virtual ILoadCombItemList LoadCombItemList()
    {
      ILoadCombItemList pLoadCombItemList = null;

      if (m_obj.LoadCombItemList != null)
      {
        pLoadCombItemList = new LoadCombItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pLoadCombItemList.ObjModelData(m_obj.LoadCombItemList);
      }

      return pLoadCombItemList;
    }
    /// <summary>
    /// Needs a non-null argument, since ObjModelData() is called on it without a check; the DAL
    /// fills a new record that then replaces the stored list.
    /// </summary>
    public virtual void LoadCombItemList(ILoadCombItemList pLoadCombItemList)
    {
      LoadCombItemListType LoadCombItemList = new LoadCombItemListType();
      
      m_pDAL.LoadCombItemListTypeCopy(LoadCombItemList, (LoadCombItemListType)pLoadCombItemList.ObjModelData());

      m_obj.LoadCombItemList = LoadCombItemList;
    }
    /// <summary>
    /// The cast keeps the numeric value, so each CmbTypes member maps to the OM_CombType member
    /// with the same underlying number; the Specified flag marks the type as set.
    /// </summary>
    public virtual void SetCombType(CmbTypes value)
    {
      m_obj.CombinationType = (OM_CombType)value;
      m_obj.CombinationTypeSpecified = true;
    }
    /// <summary>
    /// Returns the stored factor whether or not LF1Specified is set, so an unset factor reads as 0;
    /// LF2 to LF14 behave the same way.
    /// </summary>
    public virtual double LF1()
    {
      return m_obj.LF1;
    }
    /// <summary>
    /// Reads the double through the pointer, so the caller must pass a valid non-null address; each
    /// of the LF setters below does the same and sets its own Specified flag.
    /// </summary>
    public virtual unsafe void LF1(double* value)
    {
      m_obj.LF1 = *value;
      m_obj.LF1Specified = true;
    }
    public virtual double LF2()
    {
      return m_obj.LF2;
    }
    public virtual unsafe void LF2(double* value)
    {
      m_obj.LF2 = *value;
      m_obj.LF2Specified = true;
    }
    public virtual double LF3()
    {
      return m_obj.LF3;
    }
    public virtual unsafe void LF3(double* value)
    {
      m_obj.LF3 = *value;
      m_obj.LF3Specified = true;
    }
    public virtual double LF4()
    {
      return m_obj.LF4;
    }
    public virtual unsafe void LF4(double* value)
    {
      m_obj.LF4 = *value;
      m_obj.LF4Specified = true;
    }
    public virtual double LF5()
    {
      return m_obj.LF5;
    }
    public virtual unsafe void LF5(double* value)
    {
      m_obj.LF5 = *value;
      m_obj.LF5Specified = true;
    }
    public virtual double LF6()
    {
      return m_obj.LF6;
    }
    public virtual unsafe void LF6(double* value)
    {
      m_obj.LF6 = *value;
      m_obj.LF6Specified = true;
    }
    public virtual double LF7()
    {
      return m_obj.LF7;
    }
    public virtual unsafe void LF7(double* value)
    {
      m_obj.LF7 = *value;
      m_obj.LF7Specified = true;
    }
    public virtual double LF8()
    {
      return m_obj.LF8;
    }
    public virtual unsafe void LF8(double* value)
    {
      m_obj.LF8 = *value;
      m_obj.LF8Specified = true;
    }
    public virtual double LF9()
    {
      return m_obj.LF9;
    }
    public virtual unsafe void LF9(double* value)
    {
      m_obj.LF9 = *value;
      m_obj.LF9Specified = true;
    }
    public virtual double LF10()
    {
      return m_obj.LF10;
    }
    public virtual unsafe void LF10(double* value)
    {
      m_obj.LF10 = *value;
      m_obj.LF10Specified = true;
    }
    public virtual double LF11()
    {
      return m_obj.LF11;
    }
    public virtual unsafe void LF11(double* value)
    {
      m_obj.LF11 = *value;
      m_obj.LF11Specified = true;
    }
    public virtual double LF12()
    {
      return m_obj.LF12;
    }
    public virtual unsafe void LF12(double* value)
    {
      m_obj.LF12 = *value;
      m_obj.LF12Specified = true;
    }
    public virtual double LF13()
    {
      return m_obj.LF13;
    }
    public virtual unsafe void LF13(double* value)
    {
      m_obj.LF13 = *value;
      m_obj.LF13Specified = true;
    }
    public virtual double LF14()
    {
      return m_obj.LF14;
    }
    public virtual unsafe void LF14(double* value)
    {
      m_obj.LF14 = *value;
      m_obj.LF14Specified = true;
    }
    /// <summary>
    /// U1 marshals the bool as a single byte across the interop boundary; the other flag members
    /// use the same attribute.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Flag1()
    {
      return m_obj.Flag1;
    }
    /// <summary>
    /// Setting Flag1Specified lets a stored false be told apart from a flag that was never set.
    /// </summary>
    public virtual void Flag1([MarshalAs(UnmanagedType.U1)] bool value)
    {
      m_obj.Flag1 = value;
      m_obj.Flag1Specified = true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Flag2()
    {
      return m_obj.Flag2;
    }
    public virtual void Flag2([MarshalAs(UnmanagedType.U1)] bool value)
    {
      m_obj.Flag2 = value;
      m_obj.Flag2Specified = true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Flag3()
    {
      return m_obj.Flag3;
    }
    public virtual void Flag3([MarshalAs(UnmanagedType.U1)] bool value)
    {
      m_obj.Flag3 = value;
      m_obj.Flag3Specified = true;
    }
    // These are a few functions designed for internal use (not exported to the COM objects)
    public virtual ICompPOIList RealCompPOIList()
    {
      ICompPOIList pPOIList = null;

      if (m_obj.POIList != null)
      {
        pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
      }

      return pPOIList;
    }
    /// <summary>
    /// Casts back by numeric value; if SetCombType never ran, this reflects whatever
    /// CombinationType the record already holds.
    /// </summary>
    public virtual CmbTypes GetCombType()
    {
      return (CmbTypes)m_obj.CombinationType;
    }

    /// <summary>
    /// Yields an adapter only when the list holds exactly one POI; no list, a null array, zero POIs
    /// or two or more all give null. The DAL fills the adapter's own record from POI[0].
    /// </summary>
    public virtual ICompPOI GetPOI()
    {
      ICompPOI pPOI = null;

      if (m_obj.POIList != null)
      {
        if (m_obj.POIList.POI != null)
        {
          if (m_obj.POIList.POI.Length == 1)
          {
            pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);

            m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);  //Note POIList.POI is an array of all the intermediate POIs.
          }
        }
      }

      return pPOI;
    }
    /// <summary>
    /// Same exactly-one test as GetPOI, but the adapter wraps POI[0] itself instead of a DAL-filled
    /// record.
    /// </summary>
    public virtual ICompPOI GetRealPOI()
    {
      ICompPOI pPOI = null;

      if (m_obj.POIList != null)
      {
        if (m_obj.POIList.POI != null)
        {
          if (m_obj.POIList.POI.Length == 1)
          {
            pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        pPOI.ObjModelData(m_obj.POIList.POI[0]);
          }
        }
      }

      return pPOI;
    }
    /// <summary>
    /// Afterwards CompPOIList, RealCompPOIList, GetPOI and GetRealPOI all return null until a new
    /// list is set.
    /// </summary>
    public virtual void DeleteAllPOIs()
    {
      m_obj.POIList = null;
    }
    /// <summary>
    /// Does nothing without a DAL; otherwise passes this adapter and the flag to the DAL's Selected
    /// method.
    /// </summary>
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
    {
      if(m_pDAL != null)
      {
        m_pDAL.Selected(this, TF);
      }
    }
    /// <summary>
    /// Returns the live record held in m_obj, so changes made through it show up in this adapter's
    /// getters.
    /// </summary>
    public virtual BaseType ObjModelData()
    {
      return m_obj;
    }
    /// <summary>
    /// Replaces the record; an object of any other BaseType subtype makes the cast throw
    /// InvalidCastException. The unit fields keep their constructor values.
    /// </summary>
    public virtual void ObjModelData(BaseType pObj)
    {
      m_obj = (LRFRatingCombType)pObj;

    }
    #endregion
  }
}
