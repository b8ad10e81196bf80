/*
 * Wraps one LLEnhDistribFactorType record behind the ILLEnhDistribFactor interface. It turns the
 * record's string intervals into ints, its nested POI list, coordinate and location records into
 * adapter objects, and its 138 numbered doubles into getter and setter pairs. The constructor
 * builds a blank record and keeps the DAL and the caller's length and force units, which it passes
 * to the child adapters it creates. Some child-returning getters copy stored data through m_pDAL,
 * while RealCompPOIList, GetRealPOI, XYZLocation() and LocItem() hand the stored object to the new
 * adapter. Value setters also raise the matching Specified flag, and ObjModelData reads or
 * replaces the whole record.
 */
using System;
using System.Xml.Schema;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;

// JalnoVio.Comp_Imp
namespace JalnoVio.Comp_Imp
{
    /// <summary> LLEnhDistribFactor Adapter.
    /// 
    /// </summary> 
    public class LLEnhDistribFactor_Adapter : ILLEnhDistribFactor
    {
        /// <summary>
        /// The wrapped record that every accessor reads or writes directly. ObjModelData(BaseType)
        /// can replace it. If that call receives an object of another type, the field becomes null
        /// and the accessors that dereference it then throw NullReferenceException.
        /// </summary>
        private LLEnhDistribFactorType m_obj;
        /// <summary>
        /// Data-access layer used to copy POI lists and single POIs and to report selection, and
        /// passed on to the POI and CLoc adapters. SelectAll checks it for null, but CompPOIList(),
        /// CompPOIList(ICompPOIList) and GetPOI call it without a check, so a null DAL fails there.
        /// </summary>
        private IDAL m_pDAL;
        /// <summary>
        /// The caller's length unit, stored unchanged and given to the Coord, CLoc and POI adapters
        /// this class creates, so child objects share the parent's unit.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Set once in the constructor from Length.As for one unit of m_LengthUnits and feet. The
        /// accessors in this class store and return Location and the D values exactly as given,
        /// with no scaling.
        /// </summary>
        private double m_LengthFac;
        /// <summary>
        /// The caller's force unit, given with the length unit to the POI list and POI adapters.
        /// </summary>
        private Force.Type m_ForceUnits;
        /// <summary>
        /// Set once in the constructor from Force.As for one unit of m_ForceUnits and kips.
        /// </summary>
        private double m_ForceFac;


        /// <summary>
        /// Builds a blank record and captures the DAL and units before any accessor can run. A new
        /// adapter reports Name() as an empty string, both intervals as 0, no POI list, location or
        /// LocItem, RefType Girder, and each D value as 0 with its Specified flag false. pDAL is
        /// stored without a null check, so a null DAL only shows up when a method that uses it
        /// runs.
        /// </summary>
        public LLEnhDistribFactor_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Members are set explicitly so the starting state is visible here. Null reference
            // members mean absent to the getters below, which return null adapters for them. The
            // false Specified flags mark the zero numbers as not yet given rather than as real
            // zeros.
            m_obj = new LLEnhDistribFactorType
            {                
                // BaseType fields
                Name = null,
                PgmGen = false,
                Selected = false,
                SelectedSpecified = false,
                ObjectID = null,
                Health = OM_HealthType.Healthy,
                ChangeLog = null,
                Any = null,
                OBMSyncID = null,

                // ComponentType fields				
                IntervalIn = null,
                IntervalOut = null,
                POIList = null,

                // CompWithoutDim fields
                XYZLocation = null,
                
                // LLDistribFactorType fields				
                Location = 0,
                LocationSpecified = false,
                LocItem = null,
                RefType = OM_RefType.Girder,
                RefNoSpecified = false,
                RefNo = 0,
                RefNo2 = 0,
                RefNo2Specified = false,
                D1 = 0,
                D1Specified = false,
                D2 = 0,
                D2Specified = false,
                D3 = 0,
                D4 = 0,
                D4Specified = false,
                D5 = 0,
                D5Specified = false,
                D6 = 0,
                D6Specified = false,
                D7 = 0,
                D7Specified = false,
                D8 = 0,
                D8Specified = false,
                D9 = 0,
                D9Specified = false,
                D10 = 0,
                D10Specified = false,
                D11 = 0,
                D11Specified = false,
                D12 = 0,
                D12Specified = false,
                D13 = 0,
                D13Specified = false,
                D14 = 0,
                D14Specified = false,
                D15 = 0,
                D15Specified = false,
                D16 = 0,
                D16Specified = false,
                D17 = 0,
                D17Specified = false,
                D18 = 0,
                D18Specified = false,
                D19 = 0,
                D19Specified = false,
                D20 = 0,
                D20Specified = false,
                D21 = 0,
                D21Specified = false,
                D22 = 0,
                D22Specified = false,
                D23 = 0,
                D23Specified = false,
                D24 = 0,
                D24Specified = false,
                D25 = 0,
                D25Specified = false,
                D26 = 0,
                D26Specified = false,
                D27 = 0,
                D27Specified = false,
                D28 = 0,
                D28Specified = false,
                D29 = 0,
                D29Specified = false,
                D30 = 0,
                D30Specified = false,
                D31 = 0,
                D31Specified = false,
                D32 = 0,
                D32Specified = false,
                D33 = 0,
                D33Specified = false,
                D34 = 0,
                D34Specified = false,
                D35 = 0,
                D35Specified = false,
                D36 = 0,
                D36Specified = false,
                D37 = 0,
                D37Specified = false,
                D38 = 0,
                D38Specified = false,
                D39 = 0,
                D39Specified = false,
                D40 = 0,
                D40Specified = false,
                D41 = 0,
                D41Specified = false,
                D42 = 0,
                D42Specified = false,
                D43 = 0,
                D43Specified = false,
                D44 = 0,
                D44Specified = false,
                D45 = 0,
                D45Specified = false,
                D46 = 0,
                D46Specified = false,
                D47 = 0,
                D47Specified = false,
                D48 = 0,
                D48Specified = false,
                D49 = 0,
                D49Specified = false,
                D50 = 0,
                D50Specified = false,
                D51 = 0,
                D51Specified = false,
                D52 = 0,
                D52Specified = false,
                D53 = 0,
                D53Specified = false,
                D54 = 0,
                D54Specified = false,
                D55 = 0,
                D55Specified = false,
                D56 = 0,
                D56Specified = false,
                D57 = 0,
                D57Specified = false,
                D58 = 0,
                D58Specified = false,
                D59 = 0,
                D59Specified = false,
                D60 = 0,
                D60Specified = false,
                D61 = 0,
                D61Specified = false,
                D62 = 0,
                D62Specified = false,
                D63 = 0,
                D63Specified = false,
                D64 = 0,
                D64Specified = false,
                D65 = 0,
                D65Specified = false,
                D66 = 0,
                D66Specified = false,
                D67 = 0,
                D67Specified = false,
                D68 = 0,
                D68Specified = false,
                D69 = 0,
                D69Specified = false,
                D70 = 0,
                D70Specified = false,
                D71 = 0,
                D71Specified = false,
                D72 = 0,
                D72Specified = false,
                D73 = 0,
                D3Specified = false,
                D74 = 0,
                D74Specified = false,
                D75 = 0,
                D75Specified = false,
                D76 = 0,
                D76Specified = false,
                D77 = 0,
                D77Specified = false,
                D78 = 0,
                D78Specified = false,
                D79 = 0,
                D79Specified = false,
                D80 = 0,
                D80Specified = false,
                D81 = 0,
                D81Specified = false,
                D82 = 0,
                D82Specified = false,
                D83 = 0,
                D83Specified = false,
                D84 = 0,
                D84Specified = false,
                D85 = 0,
                D85Specified = false,
                D86 = 0,
                D86Specified = false,
                D87 = 0,
                D87Specified = false,
                D88 = 0,
                D88Specified = false,
                D89 = 0,
                D89Specified = false,
                D90 = 0,
                D90Specified = false,
                D91 = 0,
                D91Specified = false,
                D92 = 0,
                D92Specified = false,
                D93 = 0,
                D93Specified = false,
                D94 = 0,
                D94Specified = false,
                D95 = 0,
                D95Specified = false,
                D96 = 0,
                D96Specified = false,
                D97 = 0,
                D97Specified = false,
                D98 = 0,
                D98Specified = false,
                D99 = 0,
                D99Specified = false,
                D100 = 0,
                D100Specified = false,
                D101 = 0,
                D101Specified = false,
                D102 = 0,
                D102Specified = false,
                D103 = 0,
                D103Specified = false,
                D104 = 0,
                D104Specified = false,
                D105 = 0,
                D105Specified = false,
                D106 = 0,
                D106Specified = false,
                D107 = 0,
                D107Specified = false,
                D108 = 0,
                D108Specified = false,
                D109 = 0,
                D109Specified = false,
                D110 = 0,
                D110Specified = false,
                D111 = 0,
                D111Specified = false,
                D112 = 0,
                D112Specified = false,
                D113 = 0,
                D113Specified = false,
                D114 = 0,
                D114Specified = false,
                D115 = 0,
                D115Specified = false,
                D116 = 0,
                D116Specified = false,
                D117 = 0,
                D117Specified = false,
                D118 = 0,
                D118Specified = false,
                D119 = 0,
                D119Specified = false,
                D120 = 0,
                D120Specified = false,
                D121 = 0,
                D121Specified = false,
                D122 = 0,
                D122Specified = false,
                D123 = 0,
                D123Specified = false,
                D124 = 0,
                D124Specified = false,
                D125 = 0,
                D125Specified = false,
                D126 = 0,
                D126Specified = false,
                D127 = 0,
                D127Specified = false,
                D128 = 0,
                D128Specified = false,
                D129 = 0,
                D129Specified = false,
                D130 = 0,
                D130Specified = false,
                D131 = 0,
                D131Specified = false,
                D132 = 0,
                D132Specified = false,
                D133 = 0,
                D133Specified = false,
                D134 = 0,
                D134Specified = false,
                D135 = 0,
                D135Specified = false,
                D136 = 0,
                D136Specified = false,
                D137 = 0,
                D137Specified = false,
                D138 = 0,
                D138Specified = false,

            };
            // Kept for the DAL copies in CompPOIList and GetPOI, for SelectAll, and for the POI
            // and CLoc adapters.
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // Length.As is called with the value 1, so the result depends only on the two units.
            // It is worked out once per adapter instead of on each call.
            m_LengthFac = Length.As(1, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            // Same one-unit conversion for force, between the caller's force unit and kips.
            m_ForceFac = Force.As(1, ForceUnits, Force.Type.Kip);
        }

        /// <summary>
        /// Maps a null stored name to an empty string, so this getter returns either "" or the
        /// stored text and never null. Example: a fresh adapter, whose constructor set Name to
        /// null, returns "".
        /// </summary>
        public virtual string Name()
        {
            string name = "";
            string tmp = m_obj.Name;
            if (tmp != null)
                name = tmp;
            return name;
        }

        /// <summary>
        /// Stores the reference as given, including null, which Name() then reads back as an empty
        /// string.
        /// </summary>
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }


        /// <summary>
        /// The record holds the interval as a string. A null or empty string reads as 0; any other
        /// text goes to Convert.ToInt32. Example: "4" gives 4 and null gives 0. Text such as "4a"
        /// throws FormatException, and a number beyond the int range throws OverflowException.
        /// </summary>
        public virtual int IntervalIn()
        {
            string s;
            int interval = 0;
            s = m_obj.IntervalIn;
            // The null test must come first, because the && short-circuit is what keeps s.Length
            // from running on a null string.
            if ((s != null) && (s.Length > 0))
                interval = Convert.ToInt32(m_obj.IntervalIn);
            return interval;
        }

        /// <summary>
        /// Writes the decimal text of the int. Example: 7 is stored as "7" and read back as 7.
        /// Writing 0 stores "0" rather than clearing the field, though both read back as 0.
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            m_obj.IntervalIn = interval.ToString();
        }


        /// <summary>
        /// Same parsing rule as IntervalIn. Null and "" both give 0, so a getter result of 0 does
        /// not show whether an interval was ever set.
        /// </summary>
        public virtual int IntervalOut()
        {
            string s;
            int interval = 0;
            s = m_obj.IntervalOut;
            // Short-circuit order guards the Length test against a null string, as in IntervalIn.
            if ((s != null) && (s.Length > 0))
                interval = Convert.ToInt32(m_obj.IntervalOut);
            return interval;
        }

        /// <summary>
        /// Stores the int's text, so the getter parses it back unchanged. Example: 12 becomes "12"
        /// and then 12 again.
        /// </summary>
        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }


        /// <summary>
        /// Returns null when the record has no POI list. Otherwise it creates a new adapter and
        /// fills that adapter's own data object through m_pDAL.CompPOIListTypeCopy, so the caller
        /// gets the DAL's copy rather than the stored list. RealCompPOIList returns an adapter over
        /// the stored list instead.
        /// </summary>
        public virtual ICompPOIList CompPOIList()
        {
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                // The as cast assumes the new adapter's data object is a CompPOIListType. The copy
                // writes into it from the stored list, with the destination as the first argument,
                // as in the setter below.
                m_pDAL.CompPOIListTypeCopy(pPOIList.ObjModelData() as CompPOIListType, m_obj.POIList);
            }
            return pPOIList;
        }

        /// <summary>
        /// A null argument is ignored and leaves any existing list in place; DeleteAllPOIs is the
        /// way to clear it. Otherwise the argument's data is copied through the DAL into a new
        /// CompPOIListType, which then replaces the stored list. The record therefore keeps the
        /// copy, not the caller's object.
        /// </summary>
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                // Copying into a fresh object before the assignment means the old list stays in
                // the record if the copy throws.
                CompPOIListType obj = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(obj, pPOIList.ObjModelData() as CompPOIListType);
                m_obj.POIList = obj;
            }
        }


        /// <summary>
        /// Returns null when no coordinate is stored. Otherwise a new Coord_Adapter built with the
        /// length unit is given the stored CoordType itself, without the Clone that the setter
        /// uses.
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
        /// Stores a clone of the argument's data, so the record holds its own object rather than
        /// pLoc's. A null pLoc throws NullReferenceException. If Clone returns something other than
        /// a CoordType, the as cast stores null, which the getter then reports as no location.
        /// </summary>
        public virtual void XYZLocation(ICoord pLoc)
        {
            m_obj.XYZLocation = pLoc.ObjModelData().Clone() as CoordType;
        }


        /// <summary>
        /// Returns the stored number whether or not LocationSpecified is set, so a location that
        /// was never given reads as 0, the constructor's value.
        /// </summary>
        public virtual double Location()
        {
            return m_obj.Location;
        }

        /// <summary>
        /// Takes the value through a pointer, so callers need an unsafe context and a pointer to a
        /// readable double. A null pointer fails at the dereference before either field changes.
        /// Raising LocationSpecified marks a 0.0 written here as a real value, unlike the
        /// constructor's 0.
        /// </summary>
        public unsafe virtual void Location(double* value)
        {
            m_obj.Location = *value;
            m_obj.LocationSpecified = true;
        }

        /// <summary>
        /// Returns null when no LocItem is stored. Otherwise a CLoc_Adapter built with the DAL and
        /// length unit is given the stored CLocType itself, with no copy.
        /// </summary>
        public virtual ICLoc LocItem()
        {
            ICLoc pValue = null;
            if (m_obj.LocItem != null)
            {
                pValue = new CLoc_Adapter(m_pDAL, m_LengthUnits);
                pValue.ObjModelData(m_obj.LocItem);
            }
            return pValue;
        }

        /// <summary>
        /// Stores a clone of the argument's data. A null pValue throws NullReferenceException, and
        /// a Clone result that is not a CLocType leaves LocItem null.
        /// </summary>
        public virtual void LocItem(ICLoc pValue)
        {
            m_obj.LocItem = pValue.ObjModelData().Clone() as CLocType;
        }


        /// <summary>
        /// Casts between the interface enum and the record enum by numeric value, so the two enums
        /// must keep matching member values; GetRefType does the reverse cast. RefTypeSpecified is
        /// raised here, while the constructor writes its Girder default without touching that flag.
        /// </summary>
        public virtual void SetRefType(RefType value)
        {
            m_obj.RefType = (OM_RefType)value;
            m_obj.RefTypeSpecified = true;
        }

        /// <summary>
        /// Returns the stored number even when RefNoSpecified is false, so an unset reference reads
        /// as 0.
        /// </summary>
        public virtual int RefNo()
        {
            return m_obj.RefNo;
        }

        /// <summary>
        /// Raises RefNoSpecified with the value, so a 0 written here differs from the constructor's
        /// unset 0.
        /// </summary>
        public virtual void RefNo(int value)
        {
            m_obj.RefNo = value;
            m_obj.RefNoSpecified = true;
        }

        /// <summary>
        /// Second reference number; it reads as 0 until set, with no check of RefNo2Specified.
        /// </summary>
        public virtual int RefNo2()
        {
            return m_obj.RefNo2;
        }

        /// <summary>
        /// Writes the value and marks it as given. Nothing here checks its range or its relation to
        /// RefNo.
        /// </summary>
        public virtual void RefNo2(int value)
        {
            m_obj.RefNo2 = value;
            m_obj.RefNo2Specified = true;
        }

        /// <summary>
        /// The D getters return the raw stored double with no unit scaling and no look at the
        /// Specified flag. On a fresh adapter D1() returns 0.
        /// </summary>
        public virtual double D1()
        {
            return m_obj.D1;
        }

        /// <summary>
        /// Like Location, the D setters read the value through a pointer and then raise the
        /// matching Specified flag. Example: with double x = 0.85, D1(&amp;x) stores 0.85 and sets
        /// D1Specified, and D1() then returns 0.85. The value is copied during the call, so
        /// changing x later has no effect.
        /// </summary>
        public virtual unsafe void D1(double* value)
        {
            m_obj.D1 = *value;
            m_obj.D1Specified = true;
        }

        /// <summary>
        /// A 0 from this getter can mean either unset or set to 0. Only D2Specified on the record
        /// from ObjModelData() tells the two apart.
        /// </summary>
        public virtual double D2()
        {
            return m_obj.D2;
        }

        /// <summary>
        /// No range check is made, so NaN, infinities and negative numbers are stored as given.
        /// </summary>
        public virtual unsafe void D2(double* value)
        {
            m_obj.D2 = *value;
            m_obj.D2Specified = true;
        }

        /// <summary>
        /// Reads D3 from the record as stored, with no conversion by the length or force factor.
        /// </summary>
        public virtual double D3()
        {
            return m_obj.D3;
        }

        /// <summary>
        /// The pointed-to double must stay valid for the whole call. Only that single value is
        /// read, never an array of values.
        /// </summary>
        public virtual unsafe void D3(double* value)
        {
            m_obj.D3 = *value;
            m_obj.D3Specified = true;
        }

        public virtual double D4()
        {
            return m_obj.D4;
        }

        public virtual unsafe void D4(double* value)
        {
            m_obj.D4 = *value;
            m_obj.D4Specified = true;
        }

        public virtual double D5()
        {
            return m_obj.D5;
        }

        public virtual unsafe void D5(double* value)
        {
            m_obj.D5 = *value;
            m_obj.D5Specified = true;
        }

        public virtual double D6()
        {
            return m_obj.D6;
        }

        public virtual unsafe void D6(double* value)
        {
            m_obj.D6 = *value;
            m_obj.D6Specified = true;
        }

        public virtual double D7()
        {
            return m_obj.D7;
        }

        public virtual unsafe void D7(double* value)
        {
            m_obj.D7 = *value;
            m_obj.D7Specified = true;
        }

        public virtual double D8()
        {
            return m_obj.D8;
        }

        public virtual unsafe void D8(double* value)
        {
            m_obj.D8 = *value;
            m_obj.D8Specified = true;
        }

        public virtual double D9()
        {
            return m_obj.D9;
        }

        public virtual unsafe void D9(double* value)
        {
            m_obj.D9 = *value;
            m_obj.D9Specified = true;
        }

        /// <summary>
        /// Same pass-through getter for D10; all D getters read the record's field directly.
        /// </summary>
        public virtual double D10()
        {
            return m_obj.D10;
        }

        /// <summary>
        /// Writes D10 and D10Specified together, so D10Specified is true whenever D10 came from
        /// this setter.
        /// </summary>
        public virtual unsafe void D10(double* value)
        {
            m_obj.D10 = *value;
            m_obj.D10Specified = true;
        }

        public virtual double D11()
        {
            return m_obj.D11;
        }

        public virtual unsafe void D11(double* value)
        {
            m_obj.D11 = *value;
            m_obj.D11Specified = true;
        }

        public virtual double D12()
        {
            return m_obj.D12;
        }

        public virtual unsafe void D12(double* value)
        {
            m_obj.D12 = *value;
            m_obj.D12Specified = true;
        }

        public virtual double D13()
        {
            return m_obj.D13;
        }

        public virtual unsafe void D13(double* value)
        {
            m_obj.D13 = *value;
            m_obj.D13Specified = true;
        }

        public virtual double D14()
        {
            return m_obj.D14;
        }

        public virtual unsafe void D14(double* value)
        {
            m_obj.D14 = *value;
            m_obj.D14Specified = true;
        }

        public virtual double D15()
        {
            return m_obj.D15;
        }

        public virtual unsafe void D15(double* value)
        {
            m_obj.D15 = *value;
            m_obj.D15Specified = true;
        }

        public virtual double D16()
        {
            return m_obj.D16;
        }

        public virtual unsafe void D16(double* value)
        {
            m_obj.D16 = *value;
            m_obj.D16Specified = true;
        }

        public virtual double D17()
        {
            return m_obj.D17;
        }

        public virtual unsafe void D17(double* value)
        {
            m_obj.D17 = *value;
            m_obj.D17Specified = true;
        }

        public virtual double D18()
        {
            return m_obj.D18;
        }

        public virtual unsafe void D18(double* value)
        {
            m_obj.D18 = *value;
            m_obj.D18Specified = true;
        }

        public virtual double D19()
        {
            return m_obj.D19;
        }

        public virtual unsafe void D19(double* value)
        {
            m_obj.D19 = *value;
            m_obj.D19Specified = true;
        }

        public virtual double D20()
        {
            return m_obj.D20;
        }

        public virtual unsafe void D20(double* value)
        {
            m_obj.D20 = *value;
            m_obj.D20Specified = true;
        }

        public virtual double D21()
        {
            return m_obj.D21;
        }

        public virtual unsafe void D21(double* value)
        {
            m_obj.D21 = *value;
            m_obj.D21Specified = true;
        }

        public virtual double D22()
        {
            return m_obj.D22;
        }

        public virtual unsafe void D22(double* value)
        {
            m_obj.D22 = *value;
            m_obj.D22Specified = true;
        }

        public virtual double D23()
        {
            return m_obj.D23;
        }

        public virtual unsafe void D23(double* value)
        {
            m_obj.D23 = *value;
            m_obj.D23Specified = true;
        }

        public virtual double D24()
        {
            return m_obj.D24;
        }

        public virtual unsafe void D24(double* value)
        {
            m_obj.D24 = *value;
            m_obj.D24Specified = true;
        }

        public virtual double D25()
        {
            return m_obj.D25;
        }

        public virtual unsafe void D25(double* value)
        {
            m_obj.D25 = *value;
            m_obj.D25Specified = true;
        }

        public virtual double D26()
        {
            return m_obj.D26;
        }

        public virtual unsafe void D26(double* value)
        {
            m_obj.D26 = *value;
            m_obj.D26Specified = true;
        }

        public virtual double D27()
        {
            return m_obj.D27;
        }

        public virtual unsafe void D27(double* value)
        {
            m_obj.D27 = *value;
            m_obj.D27Specified = true;
        }

        public virtual double D28()
        {
            return m_obj.D28;
        }

        public virtual unsafe void D28(double* value)
        {
            m_obj.D28 = *value;
            m_obj.D28Specified = true;
        }

        public virtual double D29()
        {
            return m_obj.D29;
        }

        public virtual unsafe void D29(double* value)
        {
            m_obj.D29 = *value;
            m_obj.D29Specified = true;
        }

        public virtual double D30()
        {
            return m_obj.D30;
        }

        public virtual unsafe void D30(double* value)
        {
            m_obj.D30 = *value;
            m_obj.D30Specified = true;
        }

        public virtual double D31()
        {
            return m_obj.D31;
        }

        public virtual unsafe void D31(double* value)
        {
            m_obj.D31 = *value;
            m_obj.D31Specified = true;
        }

        public virtual double D32()
        {
            return m_obj.D32;
        }

        public virtual unsafe void D32(double* value)
        {
            m_obj.D32 = *value;
            m_obj.D32Specified = true;
        }

        public virtual double D33()
        {
            return m_obj.D33;
        }

        public virtual unsafe void D33(double* value)
        {
            m_obj.D33 = *value;
            m_obj.D33Specified = true;
        }

        public virtual double D34()
        {
            return m_obj.D34;
        }

        public virtual unsafe void D34(double* value)
        {
            m_obj.D34 = *value;
            m_obj.D34Specified = true;
        }

        public virtual double D35()
        {
            return m_obj.D35;
        }

        public virtual unsafe void D35(double* value)
        {
            m_obj.D35 = *value;
            m_obj.D35Specified = true;
        }

        public virtual double D36()
        {
            return m_obj.D36;
        }

        public virtual unsafe void D36(double* value)
        {
            m_obj.D36 = *value;
            m_obj.D36Specified = true;
        }

        public virtual double D37()
        {
            return m_obj.D37;
        }

        public virtual unsafe void D37(double* value)
        {
            m_obj.D37 = *value;
            m_obj.D37Specified = true;
        }

        public virtual double D38()
        {
            return m_obj.D38;
        }

        public virtual unsafe void D38(double* value)
        {
            m_obj.D38 = *value;
            m_obj.D38Specified = true;
        }

        public virtual double D39()
        {
            return m_obj.D39;
        }

        public virtual unsafe void D39(double* value)
        {
            m_obj.D39 = *value;
            m_obj.D39Specified = true;
        }

        public virtual double D40()
        {
            return m_obj.D40;
        }

        public virtual unsafe void D40(double* value)
        {
            m_obj.D40 = *value;
            m_obj.D40Specified = true;
        }

        public virtual double D41()
        {
            return m_obj.D41;
        }

        public virtual unsafe void D41(double* value)
        {
            m_obj.D41 = *value;
            m_obj.D41Specified = true;
        }

        public virtual double D42()
        {
            return m_obj.D42;
        }

        public virtual unsafe void D42(double* value)
        {
            m_obj.D42 = *value;
            m_obj.D42Specified = true;
        }

        public virtual double D43()
        {
            return m_obj.D43;
        }

        public virtual unsafe void D43(double* value)
        {
            m_obj.D43 = *value;
            m_obj.D43Specified = true;
        }

        public virtual double D44()
        {
            return m_obj.D44;
        }

        public virtual unsafe void D44(double* value)
        {
            m_obj.D44 = *value;
            m_obj.D44Specified = true;
        }

        public virtual double D45()
        {
            return m_obj.D45;
        }

        public virtual unsafe void D45(double* value)
        {
            m_obj.D45 = *value;
            m_obj.D45Specified = true;
        }

        public virtual double D46()
        {
            return m_obj.D46;
        }

        public virtual unsafe void D46(double* value)
        {
            m_obj.D46 = *value;
            m_obj.D46Specified = true;
        }

        public virtual double D47()
        {
            return m_obj.D47;
        }

        public virtual unsafe void D47(double* value)
        {
            m_obj.D47 = *value;
            m_obj.D47Specified = true;
        }

        public virtual double D48()
        {
            return m_obj.D48;
        }

        public virtual unsafe void D48(double* value)
        {
            m_obj.D48 = *value;
            m_obj.D48Specified = true;
        }

        public virtual double D49()
        {
            return m_obj.D49;
        }

        public virtual unsafe void D49(double* value)
        {
            m_obj.D49 = *value;
            m_obj.D49Specified = true;
        }

        /// <summary>
        /// Returns D50 exactly as last stored by D50(double*), by ObjModelData(BaseType), or by the
        /// constructor's 0.
        /// </summary>
        public virtual double D50()
        {
            return m_obj.D50;
        }

        /// <summary>
        /// Replacing the record through ObjModelData(BaseType) discards values set here, because
        /// this writes into the current m_obj only.
        /// </summary>
        public virtual unsafe void D50(double* value)
        {
            m_obj.D50 = *value;
            m_obj.D50Specified = true;
        }

        public virtual double D51()
        {
            return m_obj.D51;
        }

        public virtual unsafe void D51(double* value)
        {
            m_obj.D51 = *value;
            m_obj.D51Specified = true;
        }

        public virtual double D52()
        {
            return m_obj.D52;
        }

        public virtual unsafe void D52(double* value)
        {
            m_obj.D52 = *value;
            m_obj.D52Specified = true;
        }

        public virtual double D53()
        {
            return m_obj.D53;
        }

        public virtual unsafe void D53(double* value)
        {
            m_obj.D53 = *value;
            m_obj.D53Specified = true;
        }

        public virtual double D54()
        {
            return m_obj.D54;
        }

        public virtual unsafe void D54(double* value)
        {
            m_obj.D54 = *value;
            m_obj.D54Specified = true;
        }

        public virtual double D55()
        {
            return m_obj.D55;
        }

        public virtual unsafe void D55(double* value)
        {
            m_obj.D55 = *value;
            m_obj.D55Specified = true;
        }

        public virtual double D56()
        {
            return m_obj.D56;
        }

        public virtual unsafe void D56(double* value)
        {
            m_obj.D56 = *value;
            m_obj.D56Specified = true;
        }

        public virtual double D57()
        {
            return m_obj.D57;
        }

        public virtual unsafe void D57(double* value)
        {
            m_obj.D57 = *value;
            m_obj.D57Specified = true;
        }

        public virtual double D58()
        {
            return m_obj.D58;
        }

        public virtual unsafe void D58(double* value)
        {
            m_obj.D58 = *value;
            m_obj.D58Specified = true;
        }

        public virtual double D59()
        {
            return m_obj.D59;
        }

        public virtual unsafe void D59(double* value)
        {
            m_obj.D59 = *value;
            m_obj.D59Specified = true;
        }

        public virtual double D60()
        {
            return m_obj.D60;
        }

        public virtual unsafe void D60(double* value)
        {
            m_obj.D60 = *value;
            m_obj.D60Specified = true;
        }

        public virtual double D61()
        {
            return m_obj.D61;
        }

        public virtual unsafe void D61(double* value)
        {
            m_obj.D61 = *value;
            m_obj.D61Specified = true;
        }

        public virtual double D62()
        {
            return m_obj.D62;
        }

        public virtual unsafe void D62(double* value)
        {
            m_obj.D62 = *value;
            m_obj.D62Specified = true;
        }

        public virtual double D63()
        {
            return m_obj.D63;
        }

        public virtual unsafe void D63(double* value)
        {
            m_obj.D63 = *value;
            m_obj.D63Specified = true;
        }

        public virtual double D64()
        {
            return m_obj.D64;
        }

        public virtual unsafe void D64(double* value)
        {
            m_obj.D64 = *value;
            m_obj.D64Specified = true;
        }

        public virtual double D65()
        {
            return m_obj.D65;
        }

        public virtual unsafe void D65(double* value)
        {
            m_obj.D65 = *value;
            m_obj.D65Specified = true;
        }

        public virtual double D66()
        {
            return m_obj.D66;
        }

        public virtual unsafe void D66(double* value)
        {
            m_obj.D66 = *value;
            m_obj.D66Specified = true;
        }

        public virtual double D67()
        {
            return m_obj.D67;
        }

        public virtual unsafe void D67(double* value)
        {
            m_obj.D67 = *value;
            m_obj.D67Specified = true;
        }

        public virtual double D68()
        {
            return m_obj.D68;
        }

        public virtual unsafe void D68(double* value)
        {
            m_obj.D68 = *value;
            m_obj.D68Specified = true;
        }

        public virtual double D69()
        {
            return m_obj.D69;
        }

        public virtual unsafe void D69(double* value)
        {
            m_obj.D69 = *value;
            m_obj.D69Specified = true;
        }

        public virtual double D70()
        {
            return m_obj.D70;
        }

        public virtual unsafe void D70(double* value)
        {
            m_obj.D70 = *value;
            m_obj.D70Specified = true;
        }

        public virtual double D71()
        {
            return m_obj.D71;
        }

        public virtual unsafe void D71(double* value)
        {
            m_obj.D71 = *value;
            m_obj.D71Specified = true;
        }

        public virtual double D72()
        {
            return m_obj.D72;
        }

        public virtual unsafe void D72(double* value)
        {
            m_obj.D72 = *value;
            m_obj.D72Specified = true;
        }

        /// <summary>
        /// Getter for D73, read like the others with no Specified check.
        /// </summary>
        public virtual double D73()
        {
            return m_obj.D73;
        }

        /// <summary>
        /// Raises D73Specified once the value is written. Nothing here resets a flag, so once set
        /// it stays true until the record is replaced.
        /// </summary>
        public virtual unsafe void D73(double* value)
        {
            m_obj.D73 = *value;
            m_obj.D73Specified = true;
        }

        public virtual double D74()
        {
            return m_obj.D74;
        }

        public virtual unsafe void D74(double* value)
        {
            m_obj.D74 = *value;
            m_obj.D74Specified = true;
        }

        public virtual double D75()
        {
            return m_obj.D75;
        }

        public virtual unsafe void D75(double* value)
        {
            m_obj.D75 = *value;
            m_obj.D75Specified = true;
        }

        public virtual double D76()
        {
            return m_obj.D76;
        }

        public virtual unsafe void D76(double* value)
        {
            m_obj.D76 = *value;
            m_obj.D76Specified = true;
        }

        public virtual double D77()
        {
            return m_obj.D77;
        }

        public virtual unsafe void D77(double* value)
        {
            m_obj.D77 = *value;
            m_obj.D77Specified = true;
        }

        public virtual double D78()
        {
            return m_obj.D78;
        }

        public virtual unsafe void D78(double* value)
        {
            m_obj.D78 = *value;
            m_obj.D78Specified = true;
        }

        public virtual double D79()
        {
            return m_obj.D79;
        }

        public virtual unsafe void D79(double* value)
        {
            m_obj.D79 = *value;
            m_obj.D79Specified = true;
        }

        public virtual double D80()
        {
            return m_obj.D80;
        }

        public virtual unsafe void D80(double* value)
        {
            m_obj.D80 = *value;
            m_obj.D80Specified = true;
        }

        public virtual double D81()
        {
            return m_obj.D81;
        }

        public virtual unsafe void D81(double* value)
        {
            m_obj.D81 = *value;
            m_obj.D81Specified = true;
        }

        public virtual double D82()
        {
            return m_obj.D82;
        }

        public virtual unsafe void D82(double* value)
        {
            m_obj.D82 = *value;
            m_obj.D82Specified = true;
        }

        public virtual double D83()
        {
            return m_obj.D83;
        }

        public virtual unsafe void D83(double* value)
        {
            m_obj.D83 = *value;
            m_obj.D83Specified = true;
        }

        public virtual double D84()
        {
            return m_obj.D84;
        }

        public virtual unsafe void D84(double* value)
        {
            m_obj.D84 = *value;
            m_obj.D84Specified = true;
        }

        public virtual double D85()
        {
            return m_obj.D85;
        }

        public virtual unsafe void D85(double* value)
        {
            m_obj.D85 = *value;
            m_obj.D85Specified = true;
        }

        public virtual double D86()
        {
            return m_obj.D86;
        }

        public virtual unsafe void D86(double* value)
        {
            m_obj.D86 = *value;
            m_obj.D86Specified = true;
        }

        public virtual double D87()
        {
            return m_obj.D87;
        }

        public virtual unsafe void D87(double* value)
        {
            m_obj.D87 = *value;
            m_obj.D87Specified = true;
        }

        public virtual double D88()
        {
            return m_obj.D88;
        }

        public virtual unsafe void D88(double* value)
        {
            m_obj.D88 = *value;
            m_obj.D88Specified = true;
        }

        public virtual double D89()
        {
            return m_obj.D89;
        }

        public virtual unsafe void D89(double* value)
        {
            m_obj.D89 = *value;
            m_obj.D89Specified = true;
        }

        public virtual double D90()
        {
            return m_obj.D90;
        }

        public virtual unsafe void D90(double* value)
        {
            m_obj.D90 = *value;
            m_obj.D90Specified = true;
        }

        public virtual double D91()
        {
            return m_obj.D91;
        }

        public virtual unsafe void D91(double* value)
        {
            m_obj.D91 = *value;
            m_obj.D91Specified = true;
        }

        public virtual double D92()
        {
            return m_obj.D92;
        }

        public virtual unsafe void D92(double* value)
        {
            m_obj.D92 = *value;
            m_obj.D92Specified = true;
        }

        public virtual double D93()
        {
            return m_obj.D93;
        }

        public virtual unsafe void D93(double* value)
        {
            m_obj.D93 = *value;
            m_obj.D93Specified = true;
        }

        public virtual double D94()
        {
            return m_obj.D94;
        }

        public virtual unsafe void D94(double* value)
        {
            m_obj.D94 = *value;
            m_obj.D94Specified = true;
        }

        public virtual double D95()
        {
            return m_obj.D95;
        }

        public virtual unsafe void D95(double* value)
        {
            m_obj.D95 = *value;
            m_obj.D95Specified = true;
        }

        public virtual double D96()
        {
            return m_obj.D96;
        }

        public virtual unsafe void D96(double* value)
        {
            m_obj.D96 = *value;
            m_obj.D96Specified = true;
        }

        public virtual double D97()
        {
            return m_obj.D97;
        }

        public virtual unsafe void D97(double* value)
        {
            m_obj.D97 = *value;
            m_obj.D97Specified = true;
        }

        public virtual double D98()
        {
            return m_obj.D98;
        }

        public virtual unsafe void D98(double* value)
        {
            m_obj.D98 = *value;
            m_obj.D98Specified = true;
        }

        public virtual double D99()
        {
            return m_obj.D99;
        }

        public virtual unsafe void D99(double* value)
        {
            m_obj.D99 = *value;
            m_obj.D99Specified = true;
        }

        /// <summary>
        /// D100 follows the same plain read of the stored double.
        /// </summary>
        public virtual double D100()
        {
            return m_obj.D100;
        }

        /// <summary>
        /// Stores D100 and marks it given. A repeated call overwrites the value and leaves the flag
        /// true.
        /// </summary>
        public virtual unsafe void D100(double* value)
        {
            m_obj.D100 = *value;
            m_obj.D100Specified = true;
        }

        public virtual double D101()
        {
            return m_obj.D101;
        }

        public virtual unsafe void D101(double* value)
        {
            m_obj.D101 = *value;
            m_obj.D101Specified = true;
        }

        public virtual double D102()
        {
            return m_obj.D102;
        }

        public virtual unsafe void D102(double* value)
        {
            m_obj.D102 = *value;
            m_obj.D102Specified = true;
        }

        public virtual double D103()
        {
            return m_obj.D103;
        }

        public virtual unsafe void D103(double* value)
        {
            m_obj.D103 = *value;
            m_obj.D103Specified = true;
        }

        public virtual double D104()
        {
            return m_obj.D104;
        }

        public virtual unsafe void D104(double* value)
        {
            m_obj.D104 = *value;
            m_obj.D104Specified = true;
        }

        public virtual double D105()
        {
            return m_obj.D105;
        }

        public virtual unsafe void D105(double* value)
        {
            m_obj.D105 = *value;
            m_obj.D105Specified = true;
        }

        public virtual double D106()
        {
            return m_obj.D106;
        }

        public virtual unsafe void D106(double* value)
        {
            m_obj.D106 = *value;
            m_obj.D106Specified = true;
        }

        public virtual double D107()
        {
            return m_obj.D107;
        }

        public virtual unsafe void D107(double* value)
        {
            m_obj.D107 = *value;
            m_obj.D107Specified = true;
        }

        public virtual double D108()
        {
            return m_obj.D108;
        }

        public virtual unsafe void D108(double* value)
        {
            m_obj.D108 = *value;
            m_obj.D108Specified = true;
        }

        public virtual double D109()
        {
            return m_obj.D109;
        }

        public virtual unsafe void D109(double* value)
        {
            m_obj.D109 = *value;
            m_obj.D109Specified = true;
        }

        public virtual double D110()
        {
            return m_obj.D110;
        }

        public virtual unsafe void D110(double* value)
        {
            m_obj.D110 = *value;
            m_obj.D110Specified = true;
        }

        public virtual double D111()
        {
            return m_obj.D111;
        }

        public virtual unsafe void D111(double* value)
        {
            m_obj.D111 = *value;
            m_obj.D111Specified = true;
        }

        public virtual double D112()
        {
            return m_obj.D112;
        }

        public virtual unsafe void D112(double* value)
        {
            m_obj.D112 = *value;
            m_obj.D112Specified = true;
        }

        public virtual double D113()
        {
            return m_obj.D113;
        }

        public virtual unsafe void D113(double* value)
        {
            m_obj.D113 = *value;
            m_obj.D113Specified = true;
        }

        public virtual double D114()
        {
            return m_obj.D114;
        }

        public virtual unsafe void D114(double* value)
        {
            m_obj.D114 = *value;
            m_obj.D114Specified = true;
        }

        public virtual double D115()
        {
            return m_obj.D115;
        }

        public virtual unsafe void D115(double* value)
        {
            m_obj.D115 = *value;
            m_obj.D115Specified = true;
        }

        public virtual double D116()
        {
            return m_obj.D116;
        }

        public virtual unsafe void D116(double* value)
        {
            m_obj.D116 = *value;
            m_obj.D116Specified = true;
        }

        public virtual double D117()
        {
            return m_obj.D117;
        }

        public virtual unsafe void D117(double* value)
        {
            m_obj.D117 = *value;
            m_obj.D117Specified = true;
        }

        public virtual double D118()
        {
            return m_obj.D118;
        }

        public virtual unsafe void D118(double* value)
        {
            m_obj.D118 = *value;
            m_obj.D118Specified = true;
        }

        public virtual double D119()
        {
            return m_obj.D119;
        }

        public virtual unsafe void D119(double* value)
        {
            m_obj.D119 = *value;
            m_obj.D119Specified = true;
        }

        public virtual double D120()
        {
            return m_obj.D120;
        }

        public virtual unsafe void D120(double* value)
        {
            m_obj.D120 = *value;
            m_obj.D120Specified = true;
        }

        public virtual double D121()
        {
            return m_obj.D121;
        }

        public virtual unsafe void D121(double* value)
        {
            m_obj.D121 = *value;
            m_obj.D121Specified = true;
        }

        public virtual double D122()
        {
            return m_obj.D122;
        }

        public virtual unsafe void D122(double* value)
        {
            m_obj.D122 = *value;
            m_obj.D122Specified = true;
        }

        public virtual double D123()
        {
            return m_obj.D123;
        }

        public virtual unsafe void D123(double* value)
        {
            m_obj.D123 = *value;
            m_obj.D123Specified = true;
        }

        public virtual double D124()
        {
            return m_obj.D124;
        }

        public virtual unsafe void D124(double* value)
        {
            m_obj.D124 = *value;
            m_obj.D124Specified = true;
        }

        public virtual double D125()
        {
            return m_obj.D125;
        }

        public virtual unsafe void D125(double* value)
        {
            m_obj.D125 = *value;
            m_obj.D125Specified = true;
        }

        public virtual double D126()
        {
            return m_obj.D126;
        }

        public virtual unsafe void D126(double* value)
        {
            m_obj.D126 = *value;
            m_obj.D126Specified = true;
        }

        public virtual double D127()
        {
            return m_obj.D127;
        }

        public virtual unsafe void D127(double* value)
        {
            m_obj.D127 = *value;
            m_obj.D127Specified = true;
        }

        public virtual double D128()
        {
            return m_obj.D128;
        }

        public virtual unsafe void D128(double* value)
        {
            m_obj.D128 = *value;
            m_obj.D128Specified = true;
        }

        public virtual double D129()
        {
            return m_obj.D129;
        }

        public virtual unsafe void D129(double* value)
        {
            m_obj.D129 = *value;
            m_obj.D129Specified = true;
        }

        public virtual double D130()
        {
            return m_obj.D130;
        }

        public virtual unsafe void D130(double* value)
        {
            m_obj.D130 = *value;
            m_obj.D130Specified = true;
        }

        public virtual double D131()
        {
            return m_obj.D131;
        }

        public virtual unsafe void D131(double* value)
        {
            m_obj.D131 = *value;
            m_obj.D131Specified = true;
        }

        public virtual double D132()
        {
            return m_obj.D132;
        }

        public virtual unsafe void D132(double* value)
        {
            m_obj.D132 = *value;
            m_obj.D132Specified = true;
        }

        public virtual double D133()
        {
            return m_obj.D133;
        }

        public virtual unsafe void D133(double* value)
        {
            m_obj.D133 = *value;
            m_obj.D133Specified = true;
        }

        public virtual double D134()
        {
            return m_obj.D134;
        }

        public virtual unsafe void D134(double* value)
        {
            m_obj.D134 = *value;
            m_obj.D134Specified = true;
        }

        public virtual double D135()
        {
            return m_obj.D135;
        }

        public virtual unsafe void D135(double* value)
        {
            m_obj.D135 = *value;
            m_obj.D135Specified = true;
        }

        public virtual double D136()
        {
            return m_obj.D136;
        }

        public virtual unsafe void D136(double* value)
        {
            m_obj.D136 = *value;
            m_obj.D136Specified = true;
        }

        public virtual double D137()
        {
            return m_obj.D137;
        }

        public virtual unsafe void D137(double* value)
        {
            m_obj.D137 = *value;
            m_obj.D137Specified = true;
        }

        /// <summary>
        /// Last numbered value. The D accessors run from D1 to D138 with no gaps.
        /// </summary>
        public virtual double D138()
        {
            return m_obj.D138;
        }

        /// <summary>
        /// Final pointer-based setter, writing D138 and D138Specified in the same order as the
        /// others.
        /// </summary>
        public virtual unsafe void D138(double* value)
        {
            m_obj.D138 = *value;
            m_obj.D138Specified = true;
        }

        /// <summary>
        /// Unlike CompPOIList(), no DAL copy is made: the new adapter is given the stored
        /// CompPOIListType through ObjModelData. It returns null when there is no list. m_pDAL is
        /// only passed to the adapter's constructor, so a null DAL does not fail here the way it
        /// does in CompPOIList().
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

        /// <summary>
        /// Reverse of SetRefType's numeric cast. On a fresh adapter it yields the RefType member
        /// whose value matches OM_RefType.Girder.
        /// </summary>
        public virtual RefType GetRefType()
        {
            return (RefType)m_obj.RefType;
        }

        /// <summary>
        /// Returns a POI only when the list holds exactly one. With no list, a null POI array, zero
        /// entries, or two or more entries, it returns null; for example, a POI array of length 2
        /// gives null. The single POI is copied through the DAL into a new adapter's data object.
        /// </summary>
        public virtual ICompPOI GetPOI()
        {
            ICompPOI pPOI = null;
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
                if ((pPOIList.POI != null) && (pPOIList.POI.Length == 1))
                {
                    // The adapter is built with the parent's DAL and units, so the copied POI is
                    // read in the same length and force units as this component.
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.CompPOITypeCopy(pPOI.ObjModelData() as CompPOIType,
                        m_obj.POIList.POI[0]);
                }
            return pPOI;
        }

        /// <summary>
        /// Same single-POI rule as GetPOI, but the new adapter is given the stored POI[0] itself
        /// instead of a DAL copy, and m_pDAL is only passed to its constructor.
        /// </summary>
        public virtual ICompPOI GetRealPOI()
        {
            ICompPOI pPOI = null;
            CompPOIListType pPOIList = m_obj.POIList;
            if (pPOIList != null)
                if ((pPOIList.POI != null) && (pPOIList.POI.Length == 1))
                {
                    pPOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    pPOI.ObjModelData(m_obj.POIList.POI[0]);
                }
            return pPOI;
        }

        /// <summary>
        /// Drops the whole list reference. Afterwards CompPOIList, RealCompPOIList, GetPOI and
        /// GetRealPOI return null until CompPOIList(ICompPOIList) stores a new list. Adapters
        /// obtained earlier keep whatever objects they already held.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// The MarshalAs U1 attribute makes the bool cross an interop boundary as a single byte.
        /// Selection is reported to the DAL with this adapter as the subject, and with no DAL the
        /// call does nothing. The record's own Selected field is not changed here.
        /// </summary>
        public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
        {
            if (m_pDAL != null)
                m_pDAL.Selected(this, TF);
        }

        /// <summary>
        /// Returns the wrapped record itself, not a copy, so changes made through the result change
        /// this adapter's state. Other adapters and DAL copy calls read data through this method.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Replaces the wrapped record by reference, so the adapter and the caller share that
        /// object from then on. The as cast yields null for a null argument or for another BaseType
        /// subclass, after which the accessors that read m_obj throw NullReferenceException. The
        /// DAL and units captured at construction stay as they were.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = pObj as LLEnhDistribFactorType;
        }

    }

} // end of namespace JalnoVio.Comp_Imp
