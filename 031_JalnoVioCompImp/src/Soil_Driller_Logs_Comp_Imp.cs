/*
 * Wraps a bulk water record and a bulk solids record behind the IBulkWater and IBulkSolids
 * interfaces. Callers work in their own length and force units, while the record keeps values in
 * feet and pounds. Each adapter owns one data object, reached through ObjModelData. It passes the
 * IDAL it was built with to the POI list adapters it creates and to selection calls. The unit
 * factors are fixed in the constructor, so an adapter stays in one unit set for its whole life.
 * Getters return an empty string, zero or null when a field is unset, and some setters copy the
 * caller's object before storing it.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;


namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Adapter for bulk water. Its unit weight comes from a stored density, or from the water
    /// temperature when no positive density is stored.
    /// </summary>
    public class BulkWater_Adapter : IBulkWater
    {
        /// <summary>
        /// The wrapped record. Every getter and setter reads or writes it, and ObjModelData hands
        /// it out or replaces it.
        /// </summary>
        BulkWaterType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        /// <summary>
        /// Value of one caller length unit in feet, so 1.0 when the caller works in feet. It is
        /// cubed in both unit weight conversions.
        /// </summary>
        double m_LengthFac;
        Force.Type m_ForceUnits;
        /// <summary>
        /// Value of one caller force unit in pounds. It divides the unit weight on read and
        /// multiplies it on write.
        /// </summary>
        double m_ForceFac;

        /// <summary>
        /// Builds an empty record with every optional field cleared and Health set to Healthy, then
        /// fixes the unit factors from the caller's units.
        /// </summary>
        public BulkWater_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_obj = new BulkWaterType();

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
        public virtual string Name()
        {
            // An unset name reads back as an empty string, never null.
            string name = "";
            if (m_obj.Name != null)
            {
                name = m_obj.Name;
            }
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual ICompPOIList RealCompPOIList()
        {
            // Unlike CompPOIList, this hands the stored list to the new adapter directly instead
            // of copying it through the DAL. It returns null when the record has no list.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
        public virtual ICompPOIList CompPOIList()
        {
            // Builds a fresh adapter and has the DAL copy the stored list into that adapter's own
            // data object, target first and source second. It returns null when no list is stored.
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
            // A null argument leaves the stored list as it is. DeleteAllPOIs is the way to clear
            // it.
            if (pPOIList != null)
            {
                // The caller's list is copied into a new object, so the record holds its own list
                // object rather than the caller's.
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
                // The coordinate adapter gets only the length units and wraps the stored
                // coordinate itself.
                pLoc = new Coord_Adapter(m_LengthUnits);
                pLoc.ObjModelData(m_obj.XYZLocation);
            }
            return pLoc;
        }
        public virtual void XYZLocation(ICoord pLoc)
        {
            // pLoc must not be null. A clone of the caller's coordinate is stored, not the
            // caller's object.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        public virtual int IntervalIn()
        {
            // The interval is kept as text. Null or empty text reads as 0 and "12" reads as 12.
            // Text that is not an integer makes Convert.ToInt32 throw.
            int u32Ret = 0;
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
            // Writes the integer back as text, the form that IntervalIn parses.
            string strValue = interval.ToString();
            m_obj.IntervalIn = strValue;
        }


        public virtual int IntervalOut()
        {
            // Follows the same text rules as IntervalIn: null or empty gives 0, and any other text
            // must parse as an int.
            int u32Ret = 0;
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

        // Specialized functions for IBulkWater
        public virtual double UnitWeight()
        {
            // A stored density of 0 counts as unset and leaves Ret at 0, which sends the read to
            // the temperature branch.
            double Ret = 0.0;
            {
                decimal test = m_obj.WaterDensity;
                if (test != 0.0M)
                {
                    Ret = Convert.ToDouble(test);
                }
            }
            // Only a positive density is used. A zero or negative stored value falls through to
            // the temperature estimate.
            if (Ret > 0.0) 
            {
                // The stored density is held as force per cubic length (lb/ft3). It is scaled by
                // one force factor and three length factors into the user's units. For example, in
                // feet and kips (force factor 1000, length factor 1), 62.4 becomes 0.0624.
                Ret *= m_LengthFac * m_LengthFac * m_LengthFac / m_ForceFac;
            }
            else
            {
                //Calculate from Temp
                double DegF = 32.0; //degF
                {
                    // A stored temperature of 0 counts as unset, so the default of 32°F stays.
                    // That is 0°C, where the polynomial gives 999.85308 kg/m3.
                    decimal test = m_obj.Temperature;
                    if (test != 0.0M)
                    {
                        DegF = Convert.ToDouble(test);
                    }
                }
                //compute Density(degC) = 999.85308 + DegC*[6.32693*10E-2 + DegC*[-8.523829*10E-3 + DegC*[6.943248E-5 + DegC*(-3.821216E-7)]]]
                double DegC = (DegF - 32.0) * 5.0 / 9.0;
                // Worked at 68°F: DegC is 20, and the polynomial gives about 998.20 kg/m3, which
                // the next step turns into about 62.32 lb/ft3.
                Ret = 999.85308 + DegC*(6.32693*0.01 + DegC*(-8.523829*0.001 + DegC*(6.943248E-5 + DegC*(-3.821216E-7))));
                // The factor turns kg/m3 into lb/ft3: 2.20462262185 lb per kg, divided three times
                // by 3.2808399 ft per m. 999.85308 kg/m3 becomes about 62.42 lb/ft3. This value is
                // then scaled into the user's units as in the stored-density branch.
                Ret *= 2.20462262185 / 3.2808399 / 3.2808399 / 3.2808399; //kg/m3 to lb/ft3
                Ret *= m_LengthFac * m_LengthFac * m_LengthFac / m_ForceFac;
            }
            return Ret;
        }
        
        public virtual void UnitWeight(double UW)
        {
            // This is the inverse of the getter: it multiplies by the force factor and divides by
            // the length factor three times, so 0.0624 in kips and feet is stored as 62.4. Storing
            // 0 makes later reads fall back to the temperature estimate. NaN, infinity or an
            // out-of-range value makes Convert.ToDecimal throw.
            m_obj.WaterDensity = Convert.ToDecimal(UW * m_ForceFac / m_LengthFac / m_LengthFac / m_LengthFac);
        }
    
        public virtual void DeleteAllPOIs()
        {
            // Afterwards RealCompPOIList and CompPOIList return null until a new list is set.
            m_obj.POIList = null;
        }

        public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
           // Without a DAL the call does nothing. Otherwise the DAL receives this adapter and the
           // flag.
           if (m_pDAL != null)
               m_pDAL.Selected(this, TF);
        }



        // ILeapComp specific functions

        public virtual BaseType ObjModelData()
        {
            // Returns the live record, not a copy, so changes made through it act on this
            // adapter's data.
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // The object is taken as is, without a copy, and must be a BulkWaterType or the cast
            // throws InvalidCastException. The unit factors stay as the constructor set them.
            m_obj = (BulkWaterType)pObj;
        }
    }



    /// <summary>
    /// Adapter for bulk solids. Its name, POI list, location and interval handling match
    /// BulkWater_Adapter, but its unit weight comes only from the stored value.
    /// </summary>
    public class BulkSolids_Adapter : IBulkSolids
    {
        BulkSolidsType m_obj;
        IDAL m_pDAL;
        Length.Type m_LengthUnits;
        double m_LengthFac;
        Force.Type m_ForceUnits;
        double m_ForceFac;

        /// <summary>
        /// Builds the same cleared record and unit factors as the bulk water constructor.
        /// </summary>
        public BulkSolids_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            m_pDAL = pDAL;
            m_obj = new BulkSolidsType();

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
        public virtual string Name()
        {
            string name = "";
            if (m_obj.Name != null)
            {
                name = m_obj.Name;
            }
            return name;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual ICompPOIList RealCompPOIList()
        {
            // Passes the stored list itself to the new adapter, with no DAL copy. It returns null
            // without a list.
            ICompPOIList pPOIList = null;
            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }
            return pPOIList;
        }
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
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                CompPOIListType pObj = new CompPOIListType();
                // The DAL copies the caller's list into a new object, which then replaces the
                // stored list. A null argument is ignored.
                m_pDAL.CompPOIListTypeCopy(pObj, (CompPOIListType)pPOIList.ObjModelData());
                m_obj.POIList = pObj;
            }
        }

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
        public virtual void XYZLocation(ICoord pLoc)
        {
            // A null pLoc is not allowed. A clone replaces the stored coordinate.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }

        public virtual int IntervalIn()
        {
            // Null or empty text gives 0, and any other text must parse as an int.
            int u32Ret = 0;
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


        // Specialized functions for IBulkSolids
        public virtual double UnitWeight()
        {
            double Ret = 0.0;
            {
                // An unset unit weight, held as 0, reads as 0. No fallback value is computed.
                decimal test = m_obj.UnitWeight;
                if (test != 0.0M)
                {
                    Ret = Convert.ToDouble(test);
                }
            }

            // Scaled from lb/ft3 as for water. Unlike the water getter, this one passes a negative
            // stored value through unchanged.
            Ret *= m_LengthFac * m_LengthFac * m_LengthFac / m_ForceFac;
            return Ret;
        }

        public virtual void UnitWeight(double UW)
        {
            // Stores UW times the force factor divided by the length factor cubed. In pounds and
            // feet both factors are 1, so UW is stored unchanged.
            m_obj.UnitWeight = Convert.ToDecimal(UW * m_ForceFac / m_LengthFac / m_LengthFac / m_LengthFac);
        }

        public virtual void DeleteAllPOIs()
        {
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
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            // Must be a BulkSolidsType. The object replaces the record without a copy.
            m_obj = (BulkSolidsType)pObj;
        }
    }
}
