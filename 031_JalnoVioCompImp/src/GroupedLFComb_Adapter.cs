/*
 * Wraps one GroupedLFCombType data object so that callers read and write a grouped load-factor
 * combination through the IGroupedLFComb interface. The constructor builds a fresh object with
 * every field cleared. Each setter writes one field and, where the data type has one, sets its
 * matching Specified flag. Child data such as POI lists, coordinates and load-combination items is
 * handed out in new adapters that get this adapter's DAL and units, either filled by a DAL copy or
 * given the stored object. ObjModelData exposes or replaces the wrapped object, and every member
 * reads it at call time.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class GroupedLFComb_Adapter : IGroupedLFComb
    {
        #region LeapComp
        /// <summary>
        /// The data object that every member reads and writes; ObjModelData() returns it by
        /// reference and ObjModelData(BaseType) replaces it.
        /// </summary>
        private GroupedLFCombType m_obj;
        /// <summary>
        /// Data access layer used for the POI and load-combination copies and for selection;
        /// SelectAll does nothing while it is null.
        /// </summary>
        private IDAL m_pDAL = null;
        /// <summary>
        /// Passed to each child adapter this class creates, so children are built with the same
        /// length and force units as this one.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Holds Length.As(1.0, LengthUnits, Inch), computed once in the constructor; m_ForceFac
        /// does the same with Force.As and pounds.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        /// <summary>
        /// Every field is set explicitly, even where it already holds the default, so a new adapter
        /// starts with no Specified flag set, Health Uninitialized and every reference null.
        /// </summary>
        public GroupedLFComb_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            var pObj = new GroupedLFCombType();

            pObj.Name = null;
            pObj.PgmGen = false;
            pObj.Selected = false;
            pObj.SelectedSpecified = false;
            pObj.ObjectID = null;
            pObj.Health = OM_HealthType.Uninitialized;
            pObj.ChangeLog = null;
            pObj.Any = null;
            pObj.OBMSyncID = null;
            pObj.IntervalIn = null;
            pObj.IntervalOut = null;
            pObj.POIList = null;
            pObj.XYZLocation = null;
            pObj.LoadCombItemList = null;
            // CombinationType starts at LFD_GRP_I with its flag false, so GetCombType reports
            // LFD_GRP_I until SetCombType is called.
            pObj.CombinationType = OM_CombType.LFD_GRP_I;
            pObj.CombinationTypeSpecified = false;
            // Each of the fourteen factors starts at 0 with its flag cleared; the LF getters
            // return that 0 as is, so a getter alone cannot tell an unset factor from one set to
            // 0.
            pObj.LF1 = 0;
            pObj.LF1Specified = false;
            pObj.LF2 = 0;
            pObj.LF2Specified = false;
            pObj.LF3 = 0;
            pObj.LF3Specified = false;
            pObj.LF4 = 0;
            pObj.LF4Specified = false;
            pObj.LF5 = 0;
            pObj.LF5Specified = false;
            pObj.LF6 = 0;
            pObj.LF6Specified = false;
            pObj.LF7 = 0;
            pObj.LF7Specified = false;
            pObj.LF8 = 0;
            pObj.LF8Specified = false;
            pObj.LF9 = 0;
            pObj.LF9Specified = false;
            pObj.LF10 = 0;
            pObj.LF10Specified = false;
            pObj.LF11 = 0;
            pObj.LF11Specified = false;
            pObj.LF12 = 0;
            pObj.LF12Specified = false;
            pObj.LF13 = 0;
            pObj.LF13Specified = false;
            pObj.LF14 = 0;
            pObj.LF14Specified = false;
            pObj.Flag1 = false;
            pObj.Flag1Specified = false;
            pObj.Flag2 = false;
            pObj.Flag2Specified = false;
            pObj.Flag3 = false;
            pObj.Flag3Specified = false;

            m_obj = pObj;

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
            m_ForceUnits = ForceUnits;
            m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Pound);
        }

        /// <summary>
        /// A null stored name comes back as an empty string, so this getter never returns null.
        /// </summary>
        public virtual string Name()
        {
            string rn = "";
            var s = m_obj.Name;
            if (s != null)
                rn = s;
            return rn;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// The interval is kept as text. Null or empty text gives 0. Otherwise Convert.ToInt32
        /// parses it, so "12" gives 12, and text that is not a whole number raises FormatException.
        /// </summary>
        public virtual int IntervalIn()
        {
            var rn = 0;
            var s = m_obj.IntervalIn;
            if (s != null && s.Length > 0)
                rn = Convert.ToInt32(m_obj.IntervalIn);
            return rn;
        }

        /// <summary>
        /// Stores the decimal text of the number, so 5 becomes "5", which IntervalIn() parses back
        /// to 5.
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            var i = interval;
            m_obj.IntervalIn = i.ToString();
        }

        public virtual int IntervalOut()
        {
            var rn = 0;
            var s = m_obj.IntervalOut;
            if (s != null && s.Length > 0)
                rn = Convert.ToInt32(m_obj.IntervalOut);
            return rn;
        }

        public virtual void IntervalOut(int interval)
        {
            var i = interval;
            m_obj.IntervalOut = i.ToString();
        }

        /// <summary>
        /// Returns null when no list is stored. Otherwise the new adapter's own data object is
        /// filled from the stored list by m_pDAL.CompPOIListTypeCopy; RealCompPOIList is the member
        /// that passes the stored list itself.
        /// </summary>
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList rn = null;
            if (m_obj.POIList != null)
            {
                rn = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)rn.ObjModelData(), m_obj.POIList);
            }
            return rn;
        }

        /// <summary>
        /// A null argument is ignored and leaves any stored list in place; DeleteAllPOIs clears it.
        /// Otherwise the caller's list is DAL-copied into a new CompPOIListType, and that copy is
        /// stored instead of the caller's object.
        /// </summary>
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                var pPOIListData = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(pPOIListData, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pPOIListData;
            }
        }

        /// <summary>
        /// Null when no location is set; otherwise a Coord_Adapter in this adapter's length units
        /// gets the stored CoordType through ObjModelData, with no Clone call as in the setter.
        /// </summary>
        public virtual ICoord XYZLocation()
        {
            ICoord rn = null;
            if (m_obj.XYZLocation != null)
            {
                rn = new Coord_Adapter(m_LengthUnits);
                rn.ObjModelData(m_obj.XYZLocation);
            }
            return rn;
        }

        /// <summary>
        /// Stores the result of Clone on the caller's data object, not the object itself.
        /// </summary>
        public virtual void XYZLocation(ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        /// <summary>
        /// Null when no list is stored; otherwise the stored list goes to the new adapter through
        /// ObjModelData, with no DAL copy.
        /// </summary>
        public virtual ILoadCombItemList LoadCombItemList()
        {
            ILoadCombItemList rn = null;
            if (m_obj.LoadCombItemList != null)
            {
                rn = new LoadCombItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                rn.ObjModelData(m_obj.LoadCombItemList);
            }
            return rn;
        }

        /// <summary>
        /// The argument's data object is cast to LoadCombItemListType and DAL-copied into a new
        /// instance, which becomes the stored list.
        /// </summary>
        public virtual void LoadCombItemList(ILoadCombItemList pLoadCombItemList)
        {
            var pLoadCombItemListData = new LoadCombItemListType();
            m_pDAL.LoadCombItemListTypeCopy(pLoadCombItemListData, (LoadCombItemListType)pLoadCombItemList.ObjModelData());
            m_obj.LoadCombItemList = pLoadCombItemListData;
        }

        /// <summary>
        /// Converts CmbTypes to OM_CombType by underlying integer value and marks the type as
        /// specified.
        /// </summary>
        public virtual void SetCombType(CmbTypes value)
        {
            m_obj.CombinationType = (OM_CombType)value;
            m_obj.CombinationTypeSpecified = true;
        }

        public virtual double LF1()
        {
            return m_obj.LF1;
        }

        /// <summary>
        /// The factor arrives by pointer, so the method is unsafe and reads *value once; the caller
        /// must pass a valid address. LF2 to LF14 follow the same steps: dereference, store, set
        /// the flag.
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
        /// MarshalAs U1 makes the bool cross an interop boundary as a single byte rather than the
        /// default four-byte form.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool Flag1()
        {
            return m_obj.Flag1;
        }

        /// <summary>
        /// The Specified flag is set even when value is false, so an explicit false differs from
        /// the constructor's unset false.
        /// </summary>
        public virtual void Flag1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            m_obj.Flag1 = value;
            m_obj.Flag1Specified = true;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool Flag2()
        {
            return m_obj.Flag2;
        }

        public virtual void Flag2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            m_obj.Flag2 = value;
            m_obj.Flag2Specified = true;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool Flag3()
        {
            return m_obj.Flag3;
        }

        public virtual void Flag3([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
        {
            m_obj.Flag3 = value;
            m_obj.Flag3Specified = true;
        }

        /// <summary>
        /// Unlike CompPOIList, this gives the stored list to the new adapter through ObjModelData
        /// instead of a DAL copy.
        /// </summary>
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList rn = null;
            if (m_obj.POIList != null)
            {
                rn = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                rn.ObjModelData(m_obj.POIList);
            }
            return rn;
        }

        /// <summary>
        /// Casts the stored OM_CombType back to CmbTypes whether or not CombinationTypeSpecified is
        /// set.
        /// </summary>
        public virtual CmbTypes GetCombType()
        {
            return (CmbTypes)m_obj.CombinationType;
        }

        /// <summary>
        /// Returns a POI only when the list holds exactly one entry; no list, a null array, zero
        /// entries or several all give null. That entry is DAL-copied into the new adapter's data
        /// object.
        /// </summary>
        public virtual ICompPOI GetPOI()
        {
            ICompPOI rn = null;
            var p = m_obj.POIList;
            if (p != null)
            {
                var arr = p.POI;
                if (arr != null && arr.Length == 1)
                {
                    rn = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy((CompPOIType)rn.ObjModelData(), m_obj.POIList.POI[0]);
                }
            }
            return rn;
        }

        /// <summary>
        /// Same single-entry rule as GetPOI, but POI[0] itself goes to the adapter through
        /// ObjModelData.
        /// </summary>
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI rn = null;
            var p = m_obj.POIList;
            if (p != null)
            {
                var arr = p.POI;
                if (arr != null && arr.Length == 1)
                {
                    rn = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    rn.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return rn;
        }

        /// <summary>
        /// After this, CompPOIList, RealCompPOIList, GetPOI and GetRealPOI all return null until a
        /// list is set again.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// Passes this adapter and the flag to m_pDAL.Selected; with no DAL the call has no effect.
        /// </summary>
        public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
        {
            if (m_pDAL != null)
                m_pDAL.Selected(this, TF);
        }

        /// <summary>
        /// Returns the wrapped object itself, so writes to it change what this adapter reports.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// The argument is cast to GroupedLFCombType, so an object of another BaseType subtype
        /// throws InvalidCastException. The adapter then holds the caller's instance.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (GroupedLFCombType)pObj;
        }
        #endregion
    }
}
