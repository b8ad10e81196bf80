/*
 * Gives access through the ILFDRatingComb interface to one LFDRatingCombType object that holds a
 * load-factor rating combination. Its fields and defaults match the grouped combination's.
 * Construction resets every field and stores the DAL and units for later use. Getters read the
 * wrapped object directly. Setters store values and set Specified flags. List and POI members
 * either DAL-copy child data into new adapters or give those adapters the stored objects.
 * ObjModelData swaps the wrapped object, and later calls see the new one.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class LFDRatingComb_Adapter : ILFDRatingComb
    {
        #region LeapComp
        /// <summary>
        /// The one data object behind every accessor; it is returned live and can be replaced
        /// through ObjModelData.
        /// </summary>
        private LFDRatingCombType m_obj;
        /// <summary>
        /// Used to copy POI and load-combination data and to report selection; it may be null, and
        /// SelectAll checks for that.
        /// </summary>
        private IDAL m_pDAL = null;
        /// <summary>
        /// Kept so that POI, coordinate and load-combination adapters made here get the same length
        /// and force units.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Holds Length.As(1.0, LengthUnits, Inch) from the constructor; m_ForceFac holds the
        /// matching Force.As value in pounds.
        /// </summary>
        private double m_LengthFac;
        private Force.Type m_ForceUnits;
        private double m_ForceFac;

        /// <summary>
        /// Sets each field explicitly, so the adapter begins with every Specified flag false,
        /// Health Uninitialized, no name, no lists and no location.
        /// </summary>
        public LFDRatingComb_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            var pObj = new LFDRatingCombType();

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
            // GetCombType reports this LFD_GRP_I default until SetCombType stores another type.
            pObj.CombinationType = OM_CombType.LFD_GRP_I;
            pObj.CombinationTypeSpecified = false;
            // Factors start at 0 with flags false, and the getters do not consult the flags, so a
            // returned 0 may mean the factor was never set.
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
        /// Maps a null name to an empty string.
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
        /// IntervalIn is stored as a string: null or "" yields 0, "3" yields 3, and non-numeric
        /// text makes Convert.ToInt32 throw FormatException.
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
        /// Writes the integer as text, so -1 becomes "-1".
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
        /// No stored list gives null. Otherwise a new adapter's data object receives a DAL copy of
        /// the stored list; compare RealCompPOIList.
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
        /// Ignores null, so it cannot clear the list; use DeleteAllPOIs. A non-null list is
        /// DAL-copied into a new CompPOIListType before being stored.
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
        /// Gives the stored CoordType to a new Coord_Adapter without cloning it, unlike the setter.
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
        /// Keeps the result of Clone on the caller's data object.
        /// </summary>
        public virtual void XYZLocation(ICoord pLoc)
        {
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        /// <summary>
        /// The stored list is passed to the new adapter through ObjModelData; null if none is
        /// stored.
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
        /// Stores a DAL copy of the caller's list, which must be a LoadCombItemListType.
        /// </summary>
        public virtual void LoadCombItemList(ILoadCombItemList pLoadCombItemList)
        {
            var pLoadCombItemListData = new LoadCombItemListType();
            m_pDAL.LoadCombItemListTypeCopy(pLoadCombItemListData, (LoadCombItemListType)pLoadCombItemList.ObjModelData());
            m_obj.LoadCombItemList = pLoadCombItemListData;
        }

        /// <summary>
        /// The enum cast maps values by their underlying integers; the flag marks the type as set.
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
        /// Dereferences the pointer once, stores the value and sets LF1Specified; LF2 to LF14
        /// repeat this.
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
        /// U1 marshalling passes the bool as one byte across interop.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool Flag1()
        {
            return m_obj.Flag1;
        }

        /// <summary>
        /// Sets Flag1Specified even for false, so an explicit false differs from the constructor's
        /// false.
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
        /// The stored list itself goes to the adapter through ObjModelData instead of a DAL copy.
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

        public virtual CmbTypes GetCombType()
        {
            return (CmbTypes)m_obj.CombinationType;
        }

        /// <summary>
        /// Only a list with exactly one POI yields a result, and that POI is DAL-copied into the
        /// new adapter's data; every other case returns null.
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
        /// Same one-entry rule, but POI[0] itself goes to the adapter through ObjModelData.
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
        /// Afterwards all four POI getters return null.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// Passes this adapter and the flag to the DAL; does nothing when the DAL is null.
        /// </summary>
        public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
        {
            if (m_pDAL != null)
                m_pDAL.Selected(this, TF);
        }

        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Casts to LFDRatingCombType, so another subtype throws InvalidCastException; the caller's
        /// instance then becomes the wrapped object.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (LFDRatingCombType)pObj;
        }
        #endregion
    }
}
