/*
 * Wraps one LimitStateLFCombType record in m_obj and exposes it through ILimitStateLFComb as
 * overloaded getter and setter pairs. The constructor clears the record, sets the combination type
 * to STR_I but leaves it marked unspecified, and stores the DAL and the units that every child
 * adapter it builds receives. Each value setter stores its value and turns on the paired Specified
 * flag. POI, coordinate and load-item accessors either have the DAL fill a fresh record or wrap
 * the stored one directly. ObjModelData exposes or swaps the whole record that all other members
 * read and write.
 */
using System;
using System.Runtime.InteropServices;

using JalnoVio.EngrUnits;
using JalnoVio.DAL;

// component: JalnoVio_LSLFComb_Adapter
namespace JalnoVio.Comp_Imp
{
  // component: JalnoVio_LSLFComb_Adapter
  // LSLFComb_Adapter  
  public class LimitStateLFComb_Adapter : ILimitStateLFComb
  {
    #region Member Variables
    /// <summary>
    /// The object-model record every accessor works on; ObjModelData can swap in a different
    /// instance.
    /// </summary>
    private LimitStateLFCombType m_obj;
    /// <summary>
    /// Data access layer that fills child records and records selection; only SelectAll guards
    /// against it being null.
    /// </summary>
    private IDAL m_pDAL;
    /// <summary>
    /// Length and force unit choices passed to every POI, coordinate and load-item adapter built
    /// here.
    /// </summary>
    private Length.Type m_LengthUnits; // member data variables should always be prefixed with an m_ 
    /// <summary>
    /// Set once in the constructor from Length.As(1, LengthUnits, Millimeter): one LengthUnits unit
    /// in millimetres.
    /// </summary>
    private double m_LengthFac; //conversion factor to mm
    private EngrUnits.Force.Type m_ForceUnits;
    /// <summary>
    /// Set once in the constructor: one ForceUnits unit in newtons.
    /// </summary>
    private double m_ForceFac; //conversion factor to N
    #endregion

    // Constructors 
    public LimitStateLFComb_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
    {
      // Begins with a new record and clears each field listed, so every value-type Specified flag
      // starts false.
      m_obj = new LimitStateLFCombType();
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
      // STR_I is stored as a starting value, but with CombinationTypeSpecified false it is marked
      // as not set until SetCombType runs; GetCombType still returns STR_I meanwhile.
      m_obj.CombinationType = OM_CombType.STR_I;
      m_obj.CombinationTypeSpecified = false;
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
    /// A missing name comes back as "" instead of null.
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
    /// Null or empty text gives 0; "3" gives 3. Non-integer text throws FormatException and numbers
    /// beyond int range throw OverflowException from Convert.ToInt32.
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
    /// Saved as decimal text, e.g. 40 becomes "40", which the getter parses back to 40.
    /// </summary>
    public virtual void IntervalIn(int interval)
    {
      int tmpValue = interval;
      m_obj.IntervalIn = tmpValue.ToString();
    }
    /// <summary>
    /// Parsed exactly as IntervalIn: null or empty yields 0.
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
    /// Null when no list is stored; otherwise a new adapter whose own record the DAL fills from
    /// m_obj.POIList, rather than the stored record itself.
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
    /// Passing null leaves the current list in place; otherwise a new record is filled by the DAL
    /// from the caller's data and stored.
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
    /// Hands the stored coordinate record itself to a new Coord_Adapter; null when none is stored.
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
    /// Stores Clone() of the caller's record; a null pLoc throws NullReferenceException.
    /// </summary>
    public virtual void XYZLocation(ICoord pLoc)
    {
      m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
    }
    /// <summary>
    /// Wraps the stored item list itself in a new adapter, or returns null if none is stored.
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
    /// The argument must not be null because ObjModelData() is called on it without a check; the
    /// DAL fills a new record that replaces the stored list.
    /// </summary>
    public virtual void LoadCombItemList(ILoadCombItemList pLoadCombItemList)
    {
      LoadCombItemListType LoadCombItemList = new LoadCombItemListType();
      
      m_pDAL.LoadCombItemListTypeCopy(LoadCombItemList, (LoadCombItemListType)pLoadCombItemList.ObjModelData());

      m_obj.LoadCombItemList = LoadCombItemList;
    }
    /// <summary>
    /// Conversion is by underlying number, so CmbTypes and OM_CombType must line up value for
    /// value; the Specified flag turns on here.
    /// </summary>
    public virtual void SetCombType(CmbTypes value)
    {
      m_obj.CombinationType = (OM_CombType)value;
      m_obj.CombinationTypeSpecified = true;
    }
    /// <summary>
    /// Gives the stored factor regardless of LF1Specified, so an unset factor reads as 0; the same
    /// holds for LF2 through LF14.
    /// </summary>
    public virtual double LF1()
    {
      return m_obj.LF1;
    }
    /// <summary>
    /// Dereferences the pointer, so it must point to a valid double; LF2 to LF14 follow the same
    /// pattern, each setting its own Specified flag.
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
    /// U1 makes the bool cross the interop boundary as one byte, for the getter's result and for
    /// the setter's argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Flag1()
    {
      return m_obj.Flag1;
    }
    /// <summary>
    /// Flag1Specified records that a value was given, so false set on purpose differs from never
    /// set.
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
    /// Converts by numeric value; STR_I from the constructor is returned if SetCombType was never
    /// called.
    /// </summary>
    public virtual CmbTypes GetCombType()
    {
      return (CmbTypes)m_obj.CombinationType;
    }

    /// <summary>
    /// Only a list with exactly one POI yields an adapter; a missing list, a null array, or zero or
    /// several POIs return null. The adapter's record is filled by the DAL from POI[0].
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
    /// Same exactly-one check as GetPOI, but the adapter wraps POI[0] directly.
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
    /// Clearing the list makes every POI accessor above return null until a list is set again.
    /// </summary>
    public virtual void DeleteAllPOIs()
    {
      m_obj.POIList = null;
    }
    /// <summary>
    /// No-op when the DAL is null; otherwise reports this adapter and the flag through the DAL's
    /// Selected method.
    /// </summary>
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
    {
      if(m_pDAL != null)
      {
        m_pDAL.Selected(this, TF);
      }
    }
    /// <summary>
    /// Hands out the live record in m_obj, so edits made through it are seen by this adapter's
    /// getters.
    /// </summary>
    public virtual BaseType ObjModelData()
    {
      return m_obj;
    }
    /// <summary>
    /// A record of any other type throws InvalidCastException; the unit fields are not changed by
    /// the swap.
    /// </summary>
    public virtual void ObjModelData(BaseType pObj)
    {
      m_obj = (LimitStateLFCombType)pObj;

    }
    #endregion
  }
}
