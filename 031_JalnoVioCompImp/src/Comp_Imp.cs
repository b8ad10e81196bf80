/*
 * Two adapter classes wrap an element-load data record, a PSTendonELType in one and a LineELType
 * in the other, and expose its fields through paired getter and setter methods. Each adapter keeps
 * its record in m_obj, which ObjModelData can return or replace. Each also keeps the DAL and the
 * length and force units it was built with, and passes them to the POI and coordinate adapters it
 * creates. Setters of optional values also raise the matching Specified flag, and POI access comes
 * in copying and wrapping forms. The two classes differ only in the record type they cast to.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
 // ElementLoad COM classes
 public class PSTendonEL_Adapter : IPSTendonEL
 {
  /// <summary>
  /// Starts with an empty record so the getters work before any setter runs. The DAL and units
  /// given here go to every child adapter this object builds.
  /// </summary>
  public PSTendonEL_Adapter(IDAL pDAL, 
                            Length.Type LengthUnits, 
                            Force.Type ForceUnits)
  {
   m_obj = new PSTendonELType();
   m_pDAL=pDAL;
   m_LengthUnits = LengthUnits;
   // Both factors come from Length.As and Force.As applied to 1.0, with meters and kilonewtons as
   // targets. They are set only here, so a different unit choice needs a new adapter.
   m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
   m_ForceUnits = ForceUnits;
   m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
  }

  #region Interface Methods

  public virtual string Name()
  {
   // A null name is reported as an empty string, so this getter never returns null.
   string s="";
   if (null != m_obj.Name) s=m_obj.Name;
   return s;
  }
  public virtual void Name(string name)
  {
   m_obj.Name = name;
  }
  public virtual int IntervalIn()
  {
   // The interval is stored as text in the record. Null or empty text reads as 0; any other text
   // goes through Convert.ToInt32, which throws on text that is not a whole number within int
   // range.
   string s;
   int interv=0;
   s= m_obj.IntervalIn;
   if (s != null && s.Length>0)
   {
    interv=Convert.ToInt32(m_obj.IntervalIn);
   }
   return interv;
  }
  public virtual void IntervalIn(int interval)
  {
   // Stores the decimal text of the int, so writing 12 saves "12" and IntervalIn() reads 12 back.
   int i = interval;
   m_obj.IntervalIn=i.ToString();
  }
  public virtual int IntervalOut()
  {
   string s;
   int interv=0;
   s= m_obj.IntervalOut;
   if (s != null && s.Length>0)
   {
    interv=Convert.ToInt32(m_obj.IntervalOut);
   }
   return interv;
  }
  public virtual void IntervalOut(int interval)
  {
   int i = interval;
   m_obj.IntervalOut=i.ToString();
  }
  public virtual ICompPOIList CompPOIList()
  {
   // The new list adapter's record is filled by m_pDAL.CompPOIListTypeCopy from the stored list
   // rather than given the list itself (compare RealCompPOIList). Without a stored list the result
   // is null.
   ICompPOIList pPOIList=null;
   if (m_obj.POIList != null)
   {
    pPOIList = new CompPOIList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
    m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(),m_obj.POIList);
   }
   return pPOIList;
  }
  public virtual void CompPOIList(ICompPOIList pPOIList)
  {
   // A null argument leaves the current list in place; clearing needs DeleteAllPOIs. Otherwise a
   // fresh CompPOIListType is filled from the argument's record and stored, so the load never
   // holds the caller's list object.
   if (pPOIList != null)
   {
    CompPOIListType list = new CompPOIListType();
    m_pDAL.CompPOIListTypeCopy(list,(CompPOIListType)pPOIList.ObjModelData());
    m_obj.POIList=list;
   }
  }
  public virtual ICoord XYZLocation()
  {
   // Hands the stored coordinate record straight to a new Coord_Adapter with this load's length
   // units; with no location it returns null.
   ICoord pLoc=null;
   if (m_obj.XYZLocation != null)
   {
    pLoc = new Coord_Adapter(m_LengthUnits);
    pLoc.ObjModelData(m_obj.XYZLocation);
   }
   return pLoc;
  }
  public virtual void XYZLocation(ICoord pLoc)
  {
   // Stores a clone of the caller's coordinate record, so the load keeps its own object. A null
   // pLoc throws here.
   m_obj.XYZLocation = (CoordType)(pLoc.ObjModelData().Clone());
  }
  public virtual double D1()
  {
   return m_obj.D1;
  }
  public unsafe virtual void D1(double* value)
  {
   // The pointer is read once and its value copied into the record, so it only has to be valid
   // during the call. The Specified flag marks D1 as given, while the getter returns the field
   // whether or not it was set. D2 through D8 follow the same pattern.
   m_obj.D1=*value;
   m_obj.D1Specified=true;
  }
  public virtual double D2()
  {
   return m_obj.D2;
  }
  public unsafe virtual void D2(double* value)
  {
   m_obj.D2=*value;
   m_obj.D2Specified=true;
  }
  public virtual double D3()
  {
   return m_obj.D3;
  }
  public unsafe virtual void D3(double* value)
  {
   m_obj.D3=*value;
   m_obj.D3Specified=true;
  }
  public virtual double D4()
  {
   return m_obj.D4;
  }
  public unsafe virtual void D4(double* value)
  {
   m_obj.D4=*value;
   m_obj.D4Specified=true;
  }
  public virtual double D5()
  {
   return m_obj.D5;
  }
  public unsafe virtual void D5(double* value)
  {
   m_obj.D5=*value;
   m_obj.D5Specified=true;
  }
  public virtual double D6()
  {
   return m_obj.D6;
  }
  public unsafe virtual void D6(double* value)
  {
   m_obj.D6=*value;
   m_obj.D6Specified=true;
  }
  public virtual double D7()
  {
   return m_obj.D7;
  }
  public unsafe virtual void D7(double* value)
  {
   m_obj.D7=*value;
   m_obj.D7Specified=true;
  }
  public virtual double D8()
  {
   return m_obj.D8;
  }
  public unsafe virtual void D8(double* value)
  {
   m_obj.D8=*value;
   m_obj.D8Specified=true;
  }
  public virtual void SetRefType(RefType type)
  {
   // The cast depends on RefType and OM_RefType sharing underlying values; GetRefType casts back
   // the same way.
   m_obj.RefType=(OM_RefType)type;
   m_obj.RefTypeSpecified=true;
  }
  public virtual int RefNo()
  {
   return m_obj.RefNo;
  }
  public virtual void RefNo(int value)
  {
   m_obj.RefNo=value;
   m_obj.RefNoSpecified=true;
  }
  public virtual int RefNo2()
  {
   return m_obj.RefNo2;
  }
  public virtual void RefNo2(int value)
  {
   m_obj.RefNo2=value;
   m_obj.RefNo2Specified=true;
  }
  public virtual int LoadType()
  {
   return m_obj.LoadType;
  }
  public virtual void LoadType(int value)
  {
   m_obj.LoadType=value;
   m_obj.LoadTypeSpecified=true;
  }
  public virtual string Description()
  {
   string s="";
   if (null != m_obj.Description) s=m_obj.Description;
   return s;
  }
  public virtual void Description(string value)
  {
   m_obj.Description = value;
  }
  /// <summary>
  /// The bool crosses interop as a single byte, both here and in the setter below.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool MassForRSA()
  {
   return m_obj.massForRSA;
  }
  public virtual void MassForRSA([MarshalAs(UnmanagedType.U1)] bool value)
  {
   m_obj.massForRSA=value;
   m_obj.massForRSASpecified=true;
  }
  
  public virtual ICompPOIList RealCompPOIList()
  {
   // Unlike CompPOIList(), this passes the stored list object itself to the adapter instead of
   // copying it through the DAL.
   ICompPOIList pPOIList=null;
   if (m_obj.POIList != null)
   {
    pPOIList = new CompPOIList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
    pPOIList.ObjModelData(m_obj.POIList);
   }
   return pPOIList;
  }
  public virtual RefType GetRefType() { return (RefType)m_obj.RefType; }
  public virtual ICompPOI GetPOI()
  {
   // Yields a POI only when the list holds exactly one. With none, or with several (say three), it
   // returns null. The adapter's record is filled by m_pDAL.CompPOITypeCopy from that single POI.
   ICompPOI pPOI=null;
   if (m_obj.POIList != null)
   {
    if (m_obj.POIList.POI != null &&
        m_obj.POIList.POI.Length == 1)
    {
     pPOI = new CompPOI_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
     m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(),
                            m_obj.POIList.POI[0]);
    }
   }
   return pPOI;
  }
  public virtual ICompPOI GetRealPOI()
  {
   // Same single-POI rule as GetPOI, but wraps the stored POI record itself rather than a DAL
   // copy.
   ICompPOI pPOI=null;
   if (m_obj.POIList != null)
   {
    if (m_obj.POIList.POI != null &&
        m_obj.POIList.POI.Length == 1)
    {
     pPOI = new CompPOI_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
     pPOI.ObjModelData(m_obj.POIList.POI[0]);
    }
   }
   return pPOI;
  }
  public virtual void DeleteAllPOIs()
  {
   // Afterwards CompPOIList, RealCompPOIList, GetPOI and GetRealPOI all return null until a list
   // is set again.
   m_obj.POIList=null;
  }
  public virtual void SelectAll([ MarshalAs( UnmanagedType.U1 ) ]bool TF)
  {
   // Passes this adapter and the flag to the DAL; with no DAL the call does nothing.
   if (m_pDAL != null) m_pDAL.Selected(this,TF);
  }
  public virtual BaseType ObjModelData()
  {
   return m_obj;
  }
  public virtual void ObjModelData(BaseType pObj)
  {
   // Any BaseType that is not a PSTendonELType makes the cast throw InvalidCastException. The
   // record passed in becomes this adapter's state as is, with no copy.
   m_obj = (PSTendonELType)pObj;
  }
  #endregion
  #region Class Members
  /// <summary>
  /// The record every interface method reads and writes; ObjModelData(BaseType) replaces it
  /// wholesale.
  /// </summary>
  private PSTendonELType m_obj;
  private IDAL m_pDAL;
  private Length.Type m_LengthUnits;
  private double m_LengthFac;
  private Force.Type m_ForceUnits;
  private double m_ForceFac;
  #endregion  
 }
 /// <summary>
 /// The same wrapper over a LineELType record; each method behaves like its counterpart in
 /// PSTendonEL_Adapter.
 /// </summary>
 public class LineEL_Adapter : ILineEL
 {
  public LineEL_Adapter(IDAL pDAL, 
                        Length.Type LengthUnits, 
                        Force.Type ForceUnits)
  {
   m_obj = new LineELType();
   m_pDAL=pDAL;
   m_LengthUnits = LengthUnits;
   // As in the tendon adapter, the factors are fixed at construction from conversions of 1.0 to
   // meters and kilonewtons.
   m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
   m_ForceUnits = ForceUnits;
   m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
  }

  #region Interface Methods

  public virtual string Name()
  {
   string s="";
   if (null != m_obj.Name) s=m_obj.Name;
   return s;
  }
  public virtual void Name(string name)
  {
   m_obj.Name = name;
  }
  public virtual int IntervalIn()
  {
   string s;
   int interv=0;
   s= m_obj.IntervalIn;
   // Null or empty text reads as 0; other text must parse as an int or Convert.ToInt32 throws.
   if (s != null && s.Length>0)
   {
    interv=Convert.ToInt32(m_obj.IntervalIn);
   }
   return interv;
  }
  public virtual void IntervalIn(int interval)
  {
   int i = interval;
   m_obj.IntervalIn=i.ToString();
  }
  public virtual int IntervalOut()
  {
   string s;
   int interv=0;
   s= m_obj.IntervalOut;
   if (s != null && s.Length>0)
   {
    interv=Convert.ToInt32(m_obj.IntervalOut);
   }
   return interv;
  }
  public virtual void IntervalOut(int interval)
  {
   int i = interval;
   m_obj.IntervalOut=i.ToString();
  }
  public virtual ICompPOIList CompPOIList()
  {
   ICompPOIList pPOIList=null;
   if (m_obj.POIList != null)
   {
    // Fills a new adapter's record through the DAL copy, not with the stored list itself.
    pPOIList = new CompPOIList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
    m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(),m_obj.POIList);
   }
   return pPOIList;
  }
  public virtual void CompPOIList(ICompPOIList pPOIList)
  {
   // A null argument keeps the existing list; only a non-null list replaces it, with a fresh copy.
   if (pPOIList != null)
   {
    CompPOIListType list = new CompPOIListType();
    m_pDAL.CompPOIListTypeCopy(list,(CompPOIListType)pPOIList.ObjModelData());
    m_obj.POIList=list;
   }
  }
  public virtual ICoord XYZLocation()
  {
   ICoord pLoc=null;
   if (m_obj.XYZLocation != null)
   {
    pLoc = new Coord_Adapter(m_LengthUnits);
    pLoc.ObjModelData(m_obj.XYZLocation);
   }
   return pLoc;
  }
  public virtual void XYZLocation(ICoord pLoc)
  {
   // A clone is stored, so later changes to the caller's coordinate do not reach this load.
   m_obj.XYZLocation = (CoordType)(pLoc.ObjModelData().Clone());
  }
  public virtual double D1()
  {
   return m_obj.D1;
  }
  public unsafe virtual void D1(double* value)
  {
   // The value is copied out of the pointer at once, and the flag records that D1 was given. D2
   // through D8 do the same.
   m_obj.D1=*value;
   m_obj.D1Specified=true;
  }
  public virtual double D2()
  {
   return m_obj.D2;
  }
  public unsafe virtual void D2(double* value)
  {
   m_obj.D2=*value;
   m_obj.D2Specified=true;
  }
  public virtual double D3()
  {
   return m_obj.D3;
  }
  public unsafe virtual void D3(double* value)
  {
   m_obj.D3=*value;
   m_obj.D3Specified=true;
  }
  public virtual double D4()
  {
   return m_obj.D4;
  }
  public unsafe virtual void D4(double* value)
  {
   m_obj.D4=*value;
   m_obj.D4Specified=true;
  }
  public virtual double D5()
  {
   return m_obj.D5;
  }
  public unsafe virtual void D5(double* value)
  {
   m_obj.D5=*value;
   m_obj.D5Specified=true;
  }
  public virtual double D6()
  {
   return m_obj.D6;
  }
  public unsafe virtual void D6(double* value)
  {
   m_obj.D6=*value;
   m_obj.D6Specified=true;
  }
  public virtual double D7()
  {
   return m_obj.D7;
  }
  public unsafe virtual void D7(double* value)
  {
   m_obj.D7=*value;
   m_obj.D7Specified=true;
  }
  public virtual double D8()
  {
   return m_obj.D8;
  }
  public unsafe virtual void D8(double* value)
  {
   m_obj.D8=*value;
   m_obj.D8Specified=true;
  }
  public virtual void SetRefType(RefType type)
  {
   // Depends on RefType and OM_RefType having matching underlying values.
   m_obj.RefType=(OM_RefType)type;
   m_obj.RefTypeSpecified=true;
  }
  public virtual int RefNo()
  {
   return m_obj.RefNo;
  }
  public virtual void RefNo(int value)
  {
   m_obj.RefNo=value;
   m_obj.RefNoSpecified=true;
  }
  public virtual int RefNo2()
  {
   return m_obj.RefNo2;
  }
  public virtual void RefNo2(int value)
  {
   m_obj.RefNo2=value;
   m_obj.RefNo2Specified=true;
  }
  public virtual int LoadType()
  {
   return m_obj.LoadType;
  }
  public virtual void LoadType(int value)
  {
   m_obj.LoadType=value;
   m_obj.LoadTypeSpecified=true;
  }
  public virtual string Description()
  {
   string s="";
   if (null != m_obj.Description) s=m_obj.Description;
   return s;
  }
  public virtual void Description(string value)
  {
   m_obj.Description = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public virtual bool MassForRSA()
  {
   return m_obj.massForRSA;
  }
  public virtual void MassForRSA([MarshalAs(UnmanagedType.U1)] bool value)
  {
   m_obj.massForRSA=value;
   m_obj.massForRSASpecified=true;
  }
  
  public virtual ICompPOIList RealCompPOIList()
  {
   ICompPOIList pPOIList=null;
   if (m_obj.POIList != null)
   {
    pPOIList = new CompPOIList_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
    // Wraps the stored list object directly, unlike CompPOIList().
    pPOIList.ObjModelData(m_obj.POIList);
   }
   return pPOIList;
  }
  public virtual RefType GetRefType() { return (RefType)m_obj.RefType; }
  public virtual ICompPOI GetPOI()
  {
   ICompPOI pPOI=null;
   if (m_obj.POIList != null)
   {
    // Exactly one POI is required; an empty list or two or more POIs give null.
    if (m_obj.POIList.POI != null &&
        m_obj.POIList.POI.Length == 1)
    {
     pPOI = new CompPOI_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
     m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(),
                            m_obj.POIList.POI[0]);
    }
   }
   return pPOI;
  }
  public virtual ICompPOI GetRealPOI()
  {
   ICompPOI pPOI=null;
   if (m_obj.POIList != null)
   {
    if (m_obj.POIList.POI != null &&
        m_obj.POIList.POI.Length == 1)
    {
     pPOI = new CompPOI_Adapter(m_pDAL,m_LengthUnits,m_ForceUnits);
     // Wraps the stored POI record itself instead of a DAL copy.
     pPOI.ObjModelData(m_obj.POIList.POI[0]);
    }
   }
   return pPOI;
  }
  public virtual void DeleteAllPOIs()
  {
   // Nulling the list makes all four POI accessors return null.
   m_obj.POIList=null;
  }
  public virtual void SelectAll([ MarshalAs( UnmanagedType.U1 ) ]bool TF)
  {
   // Skipped when no DAL was supplied.
   if (m_pDAL != null) m_pDAL.Selected(this,TF);
  }
  public virtual BaseType ObjModelData()
  {
   return m_obj;
  }
  public virtual void ObjModelData(BaseType pObj)
  {
   // Throws InvalidCastException unless the record is a LineELType.
   m_obj = (LineELType)pObj;
  }
  #endregion
  #region Class Members
  private LineELType m_obj;
  private IDAL m_pDAL;
  private Length.Type m_LengthUnits;
  private double m_LengthFac;
  private Force.Type m_ForceUnits;
  private double m_ForceFac;
  #endregion  
 }
}
