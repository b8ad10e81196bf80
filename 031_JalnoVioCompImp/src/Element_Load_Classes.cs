/*
 * Two adapter classes put an interface in front of element-load records, one for the cubic-spline
 * kind and one for the distributed kind, with the same logic in each. Each adapter owns one record
 * object, created with blank defaults by its constructor. Getters read from that record. Setters
 * write to it and set the matching Specified flag, so a value that was set can be told apart from
 * a default. POI lists and coordinates cross the interface as separate adapter objects, either
 * copied through the IDAL or wrapped directly. ObjModelData lets callers read the record or swap
 * in a different one.
 */
#region Using Headers
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
#endregion
namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Wraps a CubicSplineELType record, and every getter and setter acts on whatever record m_obj
    /// holds at the time of the call.
    /// </summary>
    public class CubicSplineEL_Adapter : ICubicSplineEL
    {
        #region Definition
        /// <summary>
        /// The wrapped record; it is replaced wholesale by ObjModelData(BaseType).
        /// </summary>
        CubicSplineELType m_obj;
        /// <summary>
        /// Data-access object used to copy POI lists and to report selection; it is passed on to
        /// every POI adapter this class creates.
        /// </summary>
        IDAL m_pDAL;
        /// <summary>
        /// The units given at construction are passed unchanged to each Coord and POI adapter built
        /// here, so the child adapters work in the same units as this element.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Result of Length.As on 1.0 from the element's length units to feet, computed once when
        /// the object is built.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;
        #endregion
        #region Constructor
        /// <summary>
        /// Builds a fresh record with every optional value cleared and every Specified flag false,
        /// and stores the DAL and the unit choices for later child adapters.
        /// </summary>
        public CubicSplineEL_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            CubicSplineELType obj = new CubicSplineELType();
            m_obj = obj;

            m_obj.Name = null;
            m_obj.PgmGen = false;

            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;

            m_obj.ObjectID = null;

            // A new record starts in the Uninitialized health state until something else changes
            // it.
            m_obj.Health = OM_HealthType.Uninitialized;

            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            m_obj.XYZLocation = null;

            // Each D value starts at 0 and is unspecified; only the pointer setters below mark one
            // as specified.
            m_obj.D1 = 0;
            m_obj.D1Specified = false;
            m_obj.D2 = 0;
            m_obj.D2Specified = false;
            m_obj.D3 = 0;
            m_obj.D3Specified = false;
            m_obj.D4 = 0;
            m_obj.D4Specified = false;
            m_obj.D5 = 0;
            m_obj.D5Specified = false;
            m_obj.D6 = 0;
            m_obj.D6Specified = false;
            m_obj.D7 = 0;
            m_obj.D7Specified = false;
            m_obj.D8 = 0;
            m_obj.D8Specified = false;

            // RefType defaults to Span but is not marked specified; RefNo, RefNo2 and LoadType
            // keep the record's own defaults and have only their flags cleared here.
            m_obj.RefType = OM_RefType.Span;
            m_obj.RefTypeSpecified = false;
            m_obj.RefNoSpecified = false;
            m_obj.RefNo2Specified = false;
            m_obj.LoadTypeSpecified = false;

            m_obj.Description = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length.As is called on 1.0, so the stored factor is the size of one unit of the
            // element's length units, expressed in feet.
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1, ForceUnits, Force.Type.Pound);
        }
        #endregion
        #region Getters
        /// <summary>
        /// Maps a null name to the empty string, so callers never receive null.
        /// </summary>
        public virtual string Name()
        {
            string str = "";
            if (m_obj.Name != null)
            {
                str = m_obj.Name;
            }

            return str;
        }
        /// <summary>
        /// IntervalIn is stored as text, so this parses it. A null or empty value gives 0, "5"
        /// gives 5, and text that is not a number makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public virtual int IntervalIn()
        {
            int intr = 0;
            if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
            {
                intr = Convert.ToInt32(m_obj.IntervalIn);
            }

            return intr;
        }
        /// <summary>
        /// Same parsing rule as IntervalIn: null or empty gives 0, and text that is not a number
        /// throws.
        /// </summary>
        public virtual int IntervalOut()
        {
            int intr = 0;
            if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
            {
                intr = Convert.ToInt32(m_obj.IntervalOut);
            }
            return intr;
        }
        /// <summary>
        /// Returns a copy of the POI list. A new adapter is created and IDAL.CompPOIListTypeCopy
        /// fills its own record from the stored list. Returns null when no list is stored.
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
        /// Wraps the stored coordinate record in a new Coord_Adapter by handing it over through
        /// ObjModelData rather than cloning it; returns null when no location is set.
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
        public virtual double D1() { return m_obj.D1; }
        /// <summary>
        /// Reads the value through a pointer, so the caller must pass a valid address to a double;
        /// the same holds for D2 through D8 below.
        /// </summary>
        public virtual unsafe void D1(Double* value)
        {
            m_obj.D1 = *value;
            m_obj.D1Specified = true;
        }
        public virtual double D2() { return m_obj.D2; }
        public virtual unsafe void D2(Double* value)
        {
            m_obj.D2 = *value;
            m_obj.D2Specified = true;
        }
        public virtual double D3() { return m_obj.D3; }
        public virtual unsafe void D3(Double* value)
        {
            m_obj.D3 = *value;
            m_obj.D3Specified = true;
        }
        public virtual double D4() { return m_obj.D4; }
        public virtual unsafe void D4(Double* value)
        {
            m_obj.D4 = *value;
            m_obj.D4Specified = true;
        }
        public virtual double D5() { return m_obj.D5; }
        public virtual unsafe void D5(Double* value)
        {
            m_obj.D5 = *value;
            m_obj.D5Specified = true;
        }
        public virtual double D6() { return m_obj.D6; }
        public virtual unsafe void D6(Double* value)
        {
            m_obj.D6 = *value;
            m_obj.D6Specified = true;
        }
        public virtual double D7() { return m_obj.D7; }
        public virtual unsafe void D7(Double* value)
        {
            m_obj.D7 = *value;
            m_obj.D7Specified = true;
        }
        public virtual double D8() { return m_obj.D8; }
        public virtual unsafe void D8(Double* value)
        {
            m_obj.D8 = *value;
            m_obj.D8Specified = true;
        }
        /// <summary>
        /// Converts between the interface RefType and the record's OM_RefType by their numeric
        /// value, so the two enums must keep matching numbers.
        /// </summary>
        public virtual void SetRefType(RefType type)
        {
            m_obj.RefType = (OM_RefType)type;
            m_obj.RefTypeSpecified = true;
        }
        /// <summary>
        /// Returns the stored number whether or not RefNoSpecified is set, so an unset value looks
        /// the same as a default.
        /// </summary>
        public virtual int RefNo() { return m_obj.RefNo; }
        public virtual void RefNo(int value)
        {
            m_obj.RefNo = value;
            m_obj.RefNoSpecified = true;
        }
        public virtual int RefNo2() { return m_obj.RefNo2; }
        public virtual void RefNo2(int value)
        {
            m_obj.RefNo2 = value;
            m_obj.RefNo2Specified = true;
        }
        public virtual int LoadType() { return m_obj.LoadType; }
        public virtual void LoadType(int value)
        {
            m_obj.LoadType = value;
            m_obj.LoadTypeSpecified = true;
        }
        public virtual System.String Description()
        {
            string str = "";
            if (m_obj.Description != null)
            {
                str = m_obj.Description;
            }

            return str;
        }

        /// <summary>
        /// Returns the stored flag even when massForRSASpecified is false.
        /// </summary>
        public virtual System.Boolean MassForRSA()
        {
            return m_obj.massForRSA;
        }
        /// <summary>
        /// Unlike CompPOIList, this passes the stored list record straight to the new adapter
        /// through ObjModelData and does not call the DAL copy.
        /// </summary>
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
        public virtual RefType GetRefType()
        {
            return (RefType)m_obj.RefType;
        }

        /// <summary>
        /// Returns a copied POI only when the list holds exactly one entry. A missing list, a null
        /// array, an empty array or two or more entries all give null.
        /// </summary>
        public virtual ICompPOI GetPOI()
        {
            ICompPOI  pPOI = null;
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] arr = pPOIList.POI;
                if (arr != null)
                {
                    if (arr.Length == 1)
                    {
                        pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        // The new adapter's own record is filled by IDAL.CompPOITypeCopy from the
                        // single stored entry.
                        m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                    }
                }
            }

            return pPOI;
        }

        /// <summary>
        /// Uses the same one-entry rule as GetPOI, but hands the stored POI record to the adapter
        /// through ObjModelData instead of copying it.
        /// </summary>
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] arr = pPOIList.POI;
                if (arr != null)
                {
                    if (arr.Length == 1)
                    {
                        pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        pPOI.ObjModelData(m_obj.POIList.POI[0]);
                    }
                }
            }
            return pPOI;
        }
        #endregion
        #region Setters
        /// <summary>
        /// Stores the name as given; a null here makes Name() return the empty string.
        /// </summary>
        public virtual void Name(System.String name)
        {
            m_obj.Name = name;
        }
        /// <summary>
        /// Stores the number as its decimal text, for example 12 becomes "12", which IntervalIn()
        /// then parses back.
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            m_obj.IntervalIn = interval.ToString();
        }
        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }
        /// <summary>
        /// A null argument leaves the current list in place; DeleteAllPOIs is the call that clears
        /// it. Otherwise the incoming list is copied into a new record through the DAL before it is
        /// stored.
        /// </summary>
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                CompPOIListType obj = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(obj, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = obj;
            }
        }
        /// <summary>
        /// Stores a clone of the coordinate record, so later changes to pLoc do not reach this
        /// element. A null pLoc throws NullReferenceException.
        /// </summary>
        public virtual void XYZLocation(ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }
        public virtual void Description(System.String value)
        {
            m_obj.Description = value;
        }

        /// <summary>
        /// Sets the flag and marks it specified in one step.
        /// </summary>
        public virtual void MassForRSA(System.Boolean value)
        {
            m_obj.massForRSA = value;
            m_obj.massForRSASpecified = true;
        }
        /// <summary>
        /// Drops the whole POI list, so afterwards CompPOIList, RealCompPOIList, GetPOI and
        /// GetRealPOI all return null.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }
        #endregion
        #region Misc functions
        /// <summary>
        /// Passes this adapter and the flag to the DAL's Selected method; nothing happens when no
        /// DAL was supplied.
        /// </summary>
        public virtual void SelectAll(System.Boolean TF)
        {
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);
            }
        }
        #endregion
        #region Interface to ObjModel
        /// <summary>
        /// Returns the wrapped record itself, not a copy, so changes made through the result show
        /// up in this adapter.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
       
        /// <summary>
        /// Replaces the wrapped record. A BaseType that is not a CubicSplineELType throws
        /// InvalidCastException. Getters read from the new record from then on.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
       
     {
            m_obj = (CubicSplineELType)pObj;
        }
        #endregion
    }
    /// <summary>
    /// Wraps a DistributedELType record, with the same getter, setter, copy and wrap behaviour as
    /// the cubic-spline adapter above.
    /// </summary>
    public class DistributedEL_Adapter : IDistributedEL
    {
        #region Definition
        DistributedELType m_obj;
        IDAL m_pDAL;
        private Length.Type m_LengthUnits;
        /// <summary>
        /// One unit of the element's length units expressed in feet, from Length.As on 1.0 in the
        /// constructor.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;
        #endregion
        #region Constructor
        /// <summary>
        /// Clears every optional value and Specified flag. Unlike the cubic-spline constructor, it
        /// also sets RefNo, RefNo2 and LoadType to 0 explicitly.
        /// </summary>
        public DistributedEL_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            DistributedELType obj = new DistributedELType();
            m_obj = obj;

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

            m_obj.D1 = 0;
            m_obj.D1Specified = false;
            m_obj.D2 = 0;
            m_obj.D2Specified = false;
            m_obj.D3 = 0;
            m_obj.D3Specified = false;
            m_obj.D4 = 0;
            m_obj.D4Specified = false;
            m_obj.D5 = 0;
            m_obj.D5Specified = false;
            m_obj.D6 = 0;
            m_obj.D6Specified = false;
            m_obj.D7 = 0;
            m_obj.D7Specified = false;
            m_obj.D8 = 0;
            m_obj.D8Specified = false;

            m_obj.RefType = OM_RefType.Span;
            m_obj.RefTypeSpecified = false;
            m_obj.RefNo = 0;
            m_obj.RefNoSpecified = false;
            m_obj.RefNo2 = 0;
            m_obj.RefNo2Specified = false;
            m_obj.LoadType = 0;
            m_obj.LoadTypeSpecified = false;

            m_obj.Description = null;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1, ForceUnits, Force.Type.Pound);
        }
        #endregion
        #region Getters
        public virtual string Name()
        {
            string str = "";
            if (m_obj.Name != null)
            {
                str = m_obj.Name;
            }

            return str;
        }
        /// <summary>
        /// Parses the stored text: null or empty gives 0, and text that is not a number throws
        /// FormatException.
        /// </summary>
        public virtual int IntervalIn()
        {
            int intr = 0;
            if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
            {
                intr = Convert.ToInt32(m_obj.IntervalIn);
            }

            return intr;
        }
        public virtual int IntervalOut()
        {
            int intr = 0;
            if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
            {
                intr = Convert.ToInt32(m_obj.IntervalOut);
            }
            return intr;
        }
        /// <summary>
        /// Copies the stored list into a new adapter's record through the DAL; returns null when no
        /// list is stored.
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
        /// Wraps the stored coordinate without cloning it; returns null when no location is set.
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
        public virtual double D1() { return m_obj.D1; }
        /// <summary>
        /// Dereferences the caller's pointer, which must point to a valid double. It sets
        /// D1Specified, and D2 through D8 follow the same pattern.
        /// </summary>
        public virtual unsafe void D1(Double* value)
        {
            m_obj.D1 = *value;
            m_obj.D1Specified = true;
        }
        public virtual double D2() { return m_obj.D2; }
        public virtual unsafe void D2(Double* value)
        {
            m_obj.D2 = *value;
            m_obj.D2Specified = true;
        }
        public virtual double D3() { return m_obj.D3; }
        public virtual unsafe void D3(Double* value)
        {
            m_obj.D3 = *value;
            m_obj.D3Specified = true;
        }
        public virtual double D4() { return m_obj.D4; }
        public virtual unsafe void D4(Double* value)
        {
            m_obj.D4 = *value;
            m_obj.D4Specified = true;
        }
        public virtual double D5() { return m_obj.D5; }
        public virtual unsafe void D5(Double* value)
        {
            m_obj.D5 = *value;
            m_obj.D5Specified = true;
        }
        public virtual double D6() { return m_obj.D6; }
        public virtual unsafe void D6(Double* value)
        {
            m_obj.D6 = *value;
            m_obj.D6Specified = true;
        }
        public virtual double D7() { return m_obj.D7; }
        public virtual unsafe void D7(Double* value)
        {
            m_obj.D7 = *value;
            m_obj.D7Specified = true;
        }
        public virtual double D8() { return m_obj.D8; }
        public virtual unsafe void D8(Double* value)
        {
            m_obj.D8 = *value;
            m_obj.D8Specified = true;
        }
        /// <summary>
        /// The cast keeps the numeric value, so RefType and OM_RefType must stay aligned.
        /// </summary>
        public virtual void SetRefType(RefType type)
        {
            m_obj.RefType = (OM_RefType)type;
            m_obj.RefTypeSpecified = true;
        }
        public virtual int RefNo() { return m_obj.RefNo; }
        public virtual void RefNo(int value)
        {
            m_obj.RefNo = value;
            m_obj.RefNoSpecified = true;
        }
        public virtual int RefNo2() { return m_obj.RefNo2; }
        public virtual void RefNo2(int value)
        {
            m_obj.RefNo2 = value;
            m_obj.RefNo2Specified = true;
        }
        public virtual int LoadType() { return m_obj.LoadType; }
        public virtual void LoadType(int value)
        {
            m_obj.LoadType = value;
            m_obj.LoadTypeSpecified = true;
        }
        public virtual System.String Description()
        {
            string str = "";
            if (m_obj.Description != null)
            {
                str = m_obj.Description;
            }

            return str;
        }

        public virtual System.Boolean MassForRSA()
        {
            return m_obj.massForRSA;
        }
        /// <summary>
        /// Gives the new adapter the stored list record directly, without the DAL copy used by
        /// CompPOIList.
        /// </summary>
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
        public virtual RefType GetRefType()
        {
            return (RefType)m_obj.RefType;
        }

        /// <summary>
        /// Yields a copy only when the list holds exactly one POI; otherwise, including when the
        /// list is empty or missing, it returns null.
        /// </summary>
        public virtual ICompPOI GetPOI()
        {
            ICompPOI  pPOI = null;
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] arr = pPOIList.POI;
                if (arr != null)
                {
                    if (arr.Length == 1)
                    {
                        pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                    }
                }
            }

            return pPOI;
        }

        /// <summary>
        /// Same one-entry rule, but the stored POI record is wrapped rather than copied.
        /// </summary>
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] arr = pPOIList.POI;
                if (arr != null)
                {
                    if (arr.Length == 1)
                    {
                        pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        pPOI.ObjModelData(m_obj.POIList.POI[0]);
                    }
                }
            }
            return pPOI;
        }
        #endregion
        #region Setters
        public virtual void Name(System.String name)
        {
            m_obj.Name = name;
        }
        /// <summary>
        /// Stores the interval as its decimal text, for example 3 becomes "3".
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            m_obj.IntervalIn = interval.ToString();
        }
        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }
        /// <summary>
        /// A null argument keeps the existing list; otherwise a DAL copy of the incoming list
        /// replaces it.
        /// </summary>
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                CompPOIListType obj = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(obj, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = obj;
            }
        }
        /// <summary>
        /// Clones the incoming coordinate record, so the element keeps its own copy; a null
        /// argument throws.
        /// </summary>
        public virtual void XYZLocation(ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }
        public virtual void Description(System.String value)
        {
            m_obj.Description = value;
        }

        public virtual void MassForRSA(System.Boolean value)
        {
            m_obj.massForRSA = value;
            m_obj.massForRSASpecified = true;
        }
        /// <summary>
        /// Clearing the list makes every POI getter return null.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }
        #endregion
        #region Misc functions
        /// <summary>
        /// Selection is forwarded to the DAL together with this adapter, and only when a DAL
        /// exists.
        /// </summary>
        public virtual void SelectAll(System.Boolean TF)
        {
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);
            }
        }
        #endregion
        #region Interface to ObjModel
        /// <summary>
        /// The live record is returned, not a copy.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
       
        /// <summary>
        /// Swaps in another record, which must be a DistributedELType or the cast throws
        /// InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
       
     {
            m_obj = (DistributedELType)pObj;
        }
        #endregion
    }
}
