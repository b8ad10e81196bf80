/*
 * Wraps three truck records, a plain truck, a variable-axle truck and a truck with a distributed
 * load, behind ITruck, IVarAxleTruck and ITruckWithDistLoad. The three adapters share one layout:
 * each owns one data object and keeps the IDAL and the caller's length and force units. It passes
 * these on to the POI, axle list and coordinate adapters it creates. Getters return null, zero or
 * an empty string for unset fields. Some getters give the stored object to a new adapter directly,
 * while others copy it through the DAL first. Steps setters also mark the count as specified, and
 * the single-POI getters answer only when exactly one POI is stored.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;


namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Adapter for a truck record holding axle items, a step count and a POI list, from which
    /// GetPOI and GetRealPOI pick a lone entry.
    /// </summary>
    public class Truck_Adapter : ITruck
    {
        /// <summary>
        /// The wrapped record, which every member reads or writes. ObjModelData exposes it or swaps
        /// it out.
        /// </summary>
        TruckType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        double m_LengthFac;
        Force.Type m_ForceUnits;
        double m_ForceFac;

        /// <summary>
        /// Starts from an empty record with the optional fields cleared and StepsSpecified false,
        /// so the step count is not marked as given until Steps(int) is called.
        /// </summary>
        public Truck_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_obj = new TruckType();

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            m_obj.XYZLocation = null;

            m_obj.StepsSpecified = false;

            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Pound);
        }

        // Over-riden functions from ILeapComp
        public virtual ICompPOIList CompPOIList()
        {
            // Copies the stored list through the DAL into the new adapter's own object. It returns
            // null when no list is stored.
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
            // A null argument is ignored and leaves the current list. A non-null list is copied
            // into a new object before it replaces the stored one.
            if (pPOIList != null)
            {
                CompPOIListType pObj = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pObj, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pObj;
            }
        }

        public virtual ICoord XYZLocation()
        {
            ICoord pLoc = null;
            if (m_obj.XYZLocation != null)
            {
                // Gives the stored coordinate itself to the new adapter, along with the caller's
                // length units.
                pLoc = new Coord_Adapter(m_LengthUnits);
                pLoc.ObjModelData(m_obj.XYZLocation);
            }
            return pLoc;
        }
        public virtual void XYZLocation(ICoord pLoc)
        {
            // pLoc must be non-null. A clone is stored, not the caller's object.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        // Specialized functions for ITruck
        public virtual int Steps()
        {
            int u32Ret = 0;
            // The zero test and the conversion return the stored value unchanged, so 0 comes back
            // both when the count is unset and when it was set to 0. StepsSpecified is not
            // consulted.
            int iTest = m_obj.Steps;
            if (iTest != 0)
            {
                u32Ret = Convert.ToInt32(iTest);
            }
            return u32Ret;
        }
        public virtual void Steps(int Steps)
        {
            // The value is set and marked as specified, so the count is emitted.
            m_obj.Steps = Steps;
            m_obj.StepsSpecified = true;
        }

        public virtual string Name()
        {
            // A null name reads as an empty string.
            string strRet = "";
            string strTest = m_obj.Name;
            if (strTest != null)
            {
                strRet = strTest;
            }
            return strRet;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        // Truck Loads
        public virtual IAxleItemList AxleItemList()
        {
            // Hands the stored axle list to the new adapter directly, without a DAL copy. It
            // returns null when the record has none.
            IAxleItemList pLoadSegmentList = null;
            if (m_obj.AxleItemList != null)
            {
                pLoadSegmentList = new AxleItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pLoadSegmentList.ObjModelData(m_obj.AxleItemList);
            }
            return pLoadSegmentList;

        }
        public virtual void AxleItemList(IAxleItemList pAxleItemList)
        {
            // pAxleItemList must not be null, since nothing checks it. The DAL copies its data
            // into a new object, target first, and that object then replaces the stored list.
            AxleItemListType pTypeObj = new AxleItemListType();
            m_pDAL.AxleItemListTypeCopy(pTypeObj, (AxleItemListType)pAxleItemList.ObjModelData());
            m_obj.AxleItemList = pTypeObj;
        }




        // Specialized functions for ITruck
        public virtual int IntervalIn()
        {
            int u32Ret = 0;
            // Null or empty text reads as 0. Other text must parse as an int, or Convert.ToInt32
            // throws.
            string strTest = m_obj.IntervalIn;
            if (strTest != null)
            {
                if (strTest.Length > 0)
                    u32Ret = Convert.ToInt32(m_obj.IntervalIn);
            }
            return u32Ret;
        }
        public virtual void IntervalIn(int interval)
        {
            // Stored as text so that IntervalIn can parse it back.
            string strValue = interval.ToString();
            m_obj.IntervalIn = strValue;
        }

        public virtual int IntervalOut()
        {
            int u32Ret = 0;
            // Follows the same text rules as IntervalIn.
            string strTest = m_obj.IntervalOut;
            if (strTest != null)
            {
                if (strTest.Length > 0)
                    u32Ret = Convert.ToInt32(m_obj.IntervalOut);
            }
            return u32Ret;
        }
        public virtual void IntervalOut(int interval)
        {
            string strValue = interval.ToString();
            m_obj.IntervalOut = strValue;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            // Shares rather than copies: the stored list goes straight into the new adapter.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;
            // Returns a POI only when the list holds exactly one. A missing list, a null array, no
            // entries, or two or more entries all give null. The lone POI is copied through the
            // DAL into the new adapter's own object.
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] poiarray = pPOIList.POI;
                if (poiarray != null && poiarray.Length == 1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            // Follows the same one-entry rule as GetPOI, but gives POI[0] itself to the adapter
            // instead of a copy.
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] poiarray = pPOIList.POI;
                if (poiarray != null && poiarray.Length == 1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }

        public virtual void DeleteAllPOIs()
        {
            // Afterwards every POI getter, including GetPOI and GetRealPOI, returns null.
            m_obj.POIList = null;
        }

        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
           // Skipped when there is no DAL. Otherwise this adapter and the flag go to the DAL.
           if (m_pDAL != null)
            m_pDAL.Selected(this, TF);
        }

        // ILeapComp specific functions

        public virtual BaseType ObjModelData()
        {
            // Returns the live record, not a copy.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the record without copying it. Anything but a TruckType makes the cast
            // throw.
            m_obj = (TruckType)pObj;
        }
    }



    /// <summary>
    /// Adapter for a variable-axle truck. Its members behave as in Truck_Adapter, but over a
    /// VarAxleTruckType record.
    /// </summary>
    public class VarAxleTruck_Adapter : IVarAxleTruck
    {
        VarAxleTruckType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        double m_LengthFac;
        Force.Type m_ForceUnits;
        double m_ForceFac;

        /// <summary>
        /// Besides clearing the common optional fields, this sets Steps to 0 and StepsSpecified to
        /// false, so a new adapter reads 0 steps.
        /// </summary>
        public VarAxleTruck_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_obj = new VarAxleTruckType();

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            m_obj.XYZLocation = null;

            m_obj.Steps = 0;
            m_obj.StepsSpecified = false;

            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Pound);
        }

        // Over-riden functions from ILeapComp
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The DAL copy, target then source, fills the new adapter's object from the stored
                // list. Null comes back when there is no list.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null argument changes nothing. Otherwise a copy of the caller's list becomes the
            // stored list.
            if (pPOIList != null)
            {
                CompPOIListType pObj = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pObj, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pObj;
            }
        }

        public virtual ICoord XYZLocation()
        {
            ICoord pLoc = null;
            if (m_obj.XYZLocation != null)
            {
                // Wraps the stored coordinate directly, using the caller's length units.
                pLoc = new Coord_Adapter(m_LengthUnits);
                pLoc.ObjModelData(m_obj.XYZLocation);
            }
            return pLoc;
        }
        public virtual void XYZLocation(ICoord pLoc)
        {
            // Stores a clone of the caller's coordinate. A null pLoc is not allowed.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        // Specialized functions for IVarAxleTruck
        public virtual int Steps()
        {
            int u32Ret = 0;
            // Returns the stored count as is, so 0 covers both an unset count and an explicit 0.
            int iTest = m_obj.Steps;
            if (iTest != 0)
            {
                u32Ret = Convert.ToInt32(iTest);
            }
            return u32Ret;
        }
        public virtual void Steps(int steps)
        {
            // This also sets StepsSpecified, so the count is kept when stored.
            m_obj.Steps = steps;
            m_obj.StepsSpecified = true;
        }

        public virtual string Name()
        {
            // A missing name reads as "".
            string strRet = "";
            string strTest = m_obj.Name;
            if (strTest != null)
            {
                strRet = strTest;
            }
            return strRet;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        // Truck Loads
        public virtual IAxleItemList AxleItemList()
        {
            IAxleItemList pLoadSegmentList = null;
            // No copy is made: the new adapter wraps the stored axle list. Null comes back when
            // the record has no axle list.
            if (m_obj.AxleItemList != null)
            {
                pLoadSegmentList = new AxleItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pLoadSegmentList.ObjModelData(m_obj.AxleItemList);
            }
            return pLoadSegmentList;

        }
        public virtual void AxleItemList(IAxleItemList pAxleItemList)
        {
            // Needs a non-null list. The DAL copy, not the caller's object, becomes the stored
            // axle list.
            AxleItemListType pTypeObj = new AxleItemListType();
            m_pDAL.AxleItemListTypeCopy(pTypeObj, (AxleItemListType)pAxleItemList.ObjModelData());
            m_obj.AxleItemList = pTypeObj;
        }


        // Specialized functions for IVarAxleTruck
        public virtual int IntervalIn()
        {
            int u32Ret = 0;
            // For example, "3" gives 3, while null or "" gives 0. Non-numeric text throws.
            string strTest = m_obj.IntervalIn;
            if (strTest != null)
            {
                if (strTest.Length > 0)
                    u32Ret = Convert.ToInt32(m_obj.IntervalIn);
            }
            return u32Ret;
        }
        public virtual void IntervalIn(int interval)
        {
            string strValue = interval.ToString();
            m_obj.IntervalIn = strValue;
        }


        public virtual int IntervalOut()
        {
            int u32Ret = 0;
            // Null or empty text gives 0. Any other text must parse as an int.
            string strTest = m_obj.IntervalOut;
            if (strTest != null)
            {
                if (strTest.Length > 0)
                    u32Ret = Convert.ToInt32(m_obj.IntervalOut);
            }
            return u32Ret;
        }
        public virtual void IntervalOut(int interval)
        {
            string strValue = interval.ToString();
            m_obj.IntervalOut = strValue;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            // Wraps the stored list directly, without a DAL copy.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;
            // Exactly one POI yields an adapter holding a DAL copy of it. No list, no entries or
            // several entries give null.
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] poiarray = pPOIList.POI;
                if (poiarray != null && poiarray.Length == 1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            // Wraps POI[0] itself, under the same one-entry rule as GetPOI.
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] poiarray = pPOIList.POI;
                if (poiarray != null && poiarray.Length == 1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }

        public virtual void DeleteAllPOIs()
        {
            // Clears the list, so the POI getters then return null.
            m_obj.POIList = null;
        }

        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
           if (m_pDAL != null)
               m_pDAL.Selected(this, TF);
        }



        // ILeapComp specific functions
        public virtual BaseType ObjModelData()
        {
            // The live record, not a copy.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Must be a VarAxleTruckType, or the cast throws. The object is stored without a copy.
            m_obj = (VarAxleTruckType)pObj;
        }
    }




    /// <summary>
    /// Adapter for a truck with a distributed load. It has the same members and rules as
    /// Truck_Adapter, over a TruckWithDistLoadType record.
    /// </summary>
    public class TruckWithDistLoad_Adapter : ITruckWithDistLoad
    {
        TruckWithDistLoadType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        double m_LengthFac;
        Force.Type m_ForceUnits;
        double m_ForceFac;

        /// <summary>
        /// Clears the common optional fields and fixes the unit factors. Unlike the other two truck
        /// constructors, it does not touch Steps or StepsSpecified.
        /// </summary>
        public TruckWithDistLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_obj = new TruckWithDistLoadType();

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            m_obj.XYZLocation = null;

            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Pound);
        }

        // Over-riden functions from ILeapComp
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // Fills the new adapter's own object with a DAL copy of the stored list. It
                // returns null when there is no list.
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }
            return pPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // Ignores null. Otherwise it stores a DAL copy of the caller's list in place of the
            // current one.
            if (pPOIList != null)
            {
                CompPOIListType pObj = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pObj, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pObj;
            }
        }

        public virtual ICoord XYZLocation()
        {
            ICoord pLoc = null;
            if (m_obj.XYZLocation != null)
            {
                // The stored coordinate goes to the new adapter without a copy.
                pLoc = new Coord_Adapter(m_LengthUnits);
                pLoc.ObjModelData(m_obj.XYZLocation);
            }
            return pLoc;
        }
        public virtual void XYZLocation(ICoord pLoc)
        {
            // pLoc must not be null. Its clone replaces the stored coordinate.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        // Specialized functions for ITruckWithDistLoad
        public virtual int Steps()
        {
            int u32Ret = 0;
            // Gives back the stored count unchanged, with 0 for both unset and zero.
            // StepsSpecified plays no part.
            int iTest = m_obj.Steps;
            if (iTest != 0)
            {
                u32Ret = Convert.ToInt32(iTest);
            }
            return u32Ret;
        }
        public virtual void Steps(int Steps)
        {
            // StepsSpecified is set along with the value.
            m_obj.Steps = Steps;
            m_obj.StepsSpecified = true;
        }

        public virtual string Name()
        {
            // An unset name becomes an empty string.
            string strRet = "";
            string strTest = m_obj.Name;
            if (strTest != null)
            {
                strRet = strTest;
            }
            return strRet;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        // Truck Loads
        public virtual IAxleItemList AxleItemList()
        {
            // Wraps the stored axle list directly, or returns null when none is stored.
            IAxleItemList pLoadSegmentList = null;
            if (m_obj.AxleItemList != null)
            {
                pLoadSegmentList = new AxleItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pLoadSegmentList.ObjModelData(m_obj.AxleItemList);
            }
            return pLoadSegmentList;

        }
        public virtual void AxleItemList(IAxleItemList pAxleItemList)
        {
            // There is no null check on pAxleItemList. Its data is copied by the DAL into a new
            // object that replaces the stored list.
            AxleItemListType pTypeObj = new AxleItemListType();
            m_pDAL.AxleItemListTypeCopy(pTypeObj, (AxleItemListType)pAxleItemList.ObjModelData());
            m_obj.AxleItemList = pTypeObj;
        }


        // Specialized functions for ITruckWithDistLoad
        public virtual int IntervalIn()
        {
            int u32Ret = 0;
            // Empty or null text gives 0. Any other text must parse as an int.
            string strTest = m_obj.IntervalIn;
            if (strTest != null)
            {
                if (strTest.Length > 0)
                    u32Ret = Convert.ToInt32(m_obj.IntervalIn);
            }
            return u32Ret;
        }
        public virtual void IntervalIn(int interval)
        {
            // Keeps the value as text for IntervalIn to parse.
            string strValue = interval.ToString();
            m_obj.IntervalIn = strValue;
        }


        public virtual int IntervalOut()
        {
            int u32Ret = 0;
            // Follows the same parsing rules as IntervalIn.
            string strTest = m_obj.IntervalOut;
            if (strTest != null)
            {
                if (strTest.Length > 0)
                    u32Ret = Convert.ToInt32(m_obj.IntervalOut);
            }
            return u32Ret;
        }
        public virtual void IntervalOut(int interval)
        {
            string strValue = interval.ToString();
            m_obj.IntervalOut = strValue;
        }

        public virtual ICompPOIList RealCompPOIList()
        {
            // The stored list itself is handed to the new adapter.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;
            // A POI comes back only when exactly one is stored, as a DAL copy in the new adapter.
            // Otherwise the result is null.
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] poiarray = pPOIList.POI;
                if (poiarray != null && poiarray.Length == 1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType)pPOI.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            // Follows the same single-entry rule, but hands over POI[0] itself rather than a copy.
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
            {
                CompPOIType[] poiarray = pPOIList.POI;
                if (poiarray != null && poiarray.Length == 1)
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return pPOI;
        }

        public virtual void DeleteAllPOIs()
        {
            // After this, the list and single-POI getters return null until a list is set again.
            m_obj.POIList = null;
        }

        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
           // Does nothing without a DAL.
           if (m_pDAL != null)
               m_pDAL.Selected(this, TF);
        }


        // ILeapComp specific functions

        public virtual BaseType ObjModelData()
        {
            // Returns the record itself, so edits through it reach this adapter.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The object must be a TruckWithDistLoadType. It is stored as given, without a copy.
            m_obj = (TruckWithDistLoadType)pObj;
        }
    }
}
