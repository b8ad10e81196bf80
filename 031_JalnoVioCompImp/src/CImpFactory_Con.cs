using System;
using JalnoVio.DAL;  // For data access layer objects
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    /// <summary>
    /// Wraps one TrapELType data object for the data layer. Getters read the wrapped object, and
    /// setters write to it and mark the matching Specified flag. Lengths and forces are tagged with
    /// the units chosen at construction.
    /// </summary>
    public class TrapEL_Adapter : ITrapEL
    {
        private TrapELType m_obj;
        private IDAL m_pDAL;
        private EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;
        private EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;

        /// <summary>
        /// Every field of the new data object is reset, so a fresh wrapper never carries values
        /// from elsewhere. The DAL and units given here are passed on to every child adapter this
        /// wrapper creates.
        /// </summary>
        public TrapEL_Adapter(IDAL pDAL,
                                 EngrUnits.Length.Type LengthUnits,
                                 EngrUnits.Force.Type ForceUnits)
        {
			#region CONSTRUCTOR
			///construct the underlying element to an empty values.

			TrapELType comp = new TrapELType();
			m_obj = comp;
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			// A new load starts as INCOMPLETE, so it reads as not yet filled in until other code
			// changes its health.
			m_obj.Health = OM_HealthType.Broken;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;
		    m_obj.D1 = 0.0;
		    // Each DnSpecified flag stays false until its setter runs. With the usual
		    // XmlSerializer "Specified" pattern, an unset value is left out of the output, so a
		    // stored 0.0 is not taken as a real load.
		    m_obj.D1Specified = false;
		    m_obj.D2 = 0.0;
		    m_obj.D2Specified = false;
		    m_obj.D3 = 0.0;
		    m_obj.D3Specified = false;
		    m_obj.D4 = 0.0;
		    m_obj.D4Specified = false;
		    m_obj.D5 = 0.0;
		    m_obj.D5Specified = false;
		    m_obj.D6 = 0.0;
		    m_obj.D6Specified = false;
		    m_obj.D7 = 0.0;
		    m_obj.D7Specified = false;
		    m_obj.D8 = 0.0;
		    m_obj.D8Specified = false;
		    // LAT is only a placeholder value. RefTypeSpecified stays false, so the reference type
		    // counts as unset until SetRefType is called.
		    m_obj.RefType = OM_RefType.Span;
		    m_obj.RefTypeSpecified = false;
		    m_obj.RefNo = 0;
		    m_obj.RefNoSpecified = false;
		    m_obj.RefNo2 = 0;
		    m_obj.RefNo2Specified = false;
		    m_obj.LoadType = 0;
		    m_obj.LoadTypeSpecified = false;
		    m_obj.Description = null;
			
			// save pointer to DAL, so its not recreated everytime...
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Holds the value that Length.As gives for one chosen length unit in metres. It is
			// worked out once here so it is not recomputed on each access.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			// Holds the value that Force.As gives for one chosen force unit in newtons. Like the
			// length factor, it is fixed for the life of this wrapper.
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
			
            #endregion
        }
        /// Provides the name attribute which is the ID of the current object.
        public virtual String Name()
        {
            // A null name is returned as an empty string, so callers never receive null.
            String returnMe = "";
            String strTemp;
            strTemp = m_obj.Name;
            if (strTemp != null) returnMe = strTemp ;

            return returnMe;
        }
        /// Sets the Name of the current object. A name should be a valid string identifier, 
        /// meaning that it cannot be null, but should only contain alphanumeric characters 
        /// and underscore, it should be unique for type of current object (can duplicate a 
        /// name of a component object, but cannot duplicate a name of a another TrapEL object).
        public virtual void Name(String name)
        {
            // No check is made here. A null name is stored as given and reads back as an empty
            // string.
            m_obj.Name = name;
        }
        /// The IntervalIn of the current object.
        public virtual int IntervalIn()
        {
            // Null or empty text reads as 0, so an unset interval and an interval of 0 look the
            // same. Text that is not a valid Int32, for example "abc" or "99999999999", makes
            // Convert.ToInt32 throw.
            String str;
            int valueToReturn = 0;
            str = m_obj.IntervalIn;
            if (str != null)
            {
                if (str.Length > 0)
                {
                    valueToReturn = Convert.ToInt32(m_obj.IntervalIn);
                }
            }
            return valueToReturn;
        }
        /// Set the intervalIn of the current object.
        public virtual void IntervalIn(int interval)
        {
            int pt = interval;
            // The interval is stored as text. For example, 12 is stored as "12" and reads back as
            // 12.
            m_obj.IntervalIn = pt.ToString();

        }
        /// The intervalOut of the current object.
        public virtual int IntervalOut()
        {
            String str;
            int valueToReturn = 0;
            str = m_obj.IntervalOut;
            if (str != null)
            {
                if (str.Length > 0)
                {
                    valueToReturn = Convert.ToInt32(m_obj.IntervalOut);
                }
            }
            return valueToReturn;
        }
        /// Set the intervalOut of the current object.
        public virtual void IntervalOut(int interval)
        {
            int pt = interval;
            m_obj.IntervalOut = pt.ToString();

        }
        /// Points of interest list of the current object. The points of 
        /// interest of a component are nominally the left and right ends 
        /// of the component. A element that points of interest will add 
        /// extra points of interest useful for some transient analysis.
        public virtual ICompPOIList CompPOIList()
        {
            // Returns null when no list is stored. Otherwise the result is a copy made through the
            // DAL, so changing it leaves this element's list as it is.
            ICompPOIList pOIList = null;

            if (m_obj.POIList != null)
            {
                pOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)(pOIList.ObjModelData()), m_obj.POIList);
            }
            return pOIList;
        }
        /// Sets the points of interest list of the current object.
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null argument is ignored and does not clear the stored list; use DeleteAllPOIs to
            // clear it. The incoming list is copied, so later changes by the caller do not reach
            // this element.
            if (pPOIList != null)
            {
                CompPOIListType copy = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(copy, (CompPOIListType)(pPOIList.ObjModelData()));
                m_obj.POIList = copy;
            }
        }
        /// The location in X, Y and Z of the current object. Children of all components that 
        /// have a dependent location have a property that provides the location in the U, V 
        /// and W directions using the same units as the length dimension, always starting at 
        /// the beginning of the length, which is defined as point (0,0,0) from the perspective 
        /// of the component.
        public virtual  ICoord XYZLocation()
        {
            // Returns null when no location is set. The wrapper is handed the stored coordinate
            // object itself, not a clone.
            ICoord com = null;
            if ( m_obj.XYZLocation != null)
            {
                com = new Coord_Adapter(m_LengthUnits);
	            com.ObjModelData(m_obj.XYZLocation);
			}
            return com;
        }
        /// Sets the location in X, Y and Z of the current object.
        public virtual void XYZLocation(ICoord pLoc)
        {
            // The location is cloned so the caller's coordinate and this element's location stay
            // separate. A null pLoc is not accepted, because it is dereferenced here.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }
        /// Load value of the current object.
        public virtual double D1()
        {
            // Returns the stored value even when D1Specified is false; in that case it is 0.0 from
            // construction.
            return (m_obj.D1 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D1(double* value)
        {
            // The pointer must be valid when the call is made. The value is read once and stored,
            // and the pointer is not kept. Setting the flag marks D1 as given, even when the value
            // is 0.0.
            m_obj.D1 = *value;
            m_obj.D1Specified = true;
        }
        /// Load value of the current object.
        public virtual double D2()
        {
            return (m_obj.D2 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D2(double* value)
        {
            m_obj.D2 = *value;
            m_obj.D2Specified = true;
        }
        /// Load value of the current object.
        public virtual double D3()
        {
            return (m_obj.D3);
        }
        /// Sets the load value of the current object.
       public virtual unsafe void D3(double* value)
        {
            m_obj.D3 = *value;
            m_obj.D3Specified = true;
        }
        /// Load value of the current object.
        public virtual double D4()
        {
            return (m_obj.D4 );
        }
        /// Sets the load value of the current object.
       public virtual unsafe void D4(double* value)
        {
            m_obj.D4 = *value;
            m_obj.D4Specified = true;
        }
        /// Load value of the current object.
        public virtual double D5()
        {
            return (m_obj.D5 );
        }
        /// Sets the load value of the current object.
       public virtual unsafe void D5(double* value)
        {
            m_obj.D5 = *value;
            m_obj.D5Specified = true;
        }
        /// Load value of the current object.
        public virtual double D6()
        {
            return (m_obj.D6 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D6(double* value)
        {
            m_obj.D6 = *value;
            m_obj.D6Specified = true;
        }
        /// Load value of the current object.
        public virtual double D7()
        {
            return (m_obj.D7);
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D7(double* value)
        {
            m_obj.D7 = *value;
            m_obj.D7Specified = true;
        }
        /// Load value of the current object.
        public virtual double D8()
        {
            return (m_obj.D8 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D8(double* value)
        {
            m_obj.D8 = *value;
            m_obj.D8Specified = true;
        }
        /// Set the reference type that specifies what a element is applied to
        public virtual void SetRefType(RefType type)
        {
            // Casting between the two enums assumes they share underlying values. Setting the flag
            // makes the reference type count as given.
            m_obj.RefType = (OM_RefType)type;
            m_obj.RefTypeSpecified = true;
        }
        /// Returns the reference number of the current elements load.
        public virtual int RefNo()
        {
            return (m_obj.RefNo);
        }
        /// Sets the reference number of the current elements load.
        public virtual void RefNo(int value)
        {
            m_obj.RefNo = value;
            m_obj.RefNoSpecified = true;
        }
        /// Returns the 2nd reference number of the current elements load.
        public virtual int RefNo2()
        {
            return (m_obj.RefNo2);
        }
        /// Sets the 2nd reference number of the current elements load.
        public virtual void RefNo2(int value)
        {
            m_obj.RefNo2 = value;
            m_obj.RefNo2Specified = true;
        }
        /// Returns the load type of the current element.
        public virtual int LoadType()
        {
            return (m_obj.LoadType);
        }
        /// Sets the load type of the current element.
        public virtual void LoadType(int value)
        {
            m_obj.LoadType = value;
            m_obj.LoadTypeSpecified = true;
        }
        /// Returns the loads description of the current element.
        public virtual String Description()
        {
            String returnMe = "";
            String strTemp;
            strTemp = m_obj.Description;
            if (strTemp != null) returnMe = strTemp;
            return returnMe;
        }
        /// Sets the loads description of the current element.
        public virtual void Description(String value)
        {
            m_obj.Description = value;
        }
        /// Include the load in the RSA mass
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual Boolean MassForRSA()
        {
            // The MarshalAs U1 attribute passes this bool as a single byte across interop.
            return (m_obj.massForRSA);
        }
        /// Sets wether or not to include the load in the RSA mass
        public virtual void MassForRSA([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean value)
        {
            m_obj.massForRSA = value;
            m_obj.massForRSASpecified = true;
        }
        /// Real Points of into list of the current object.
        public virtual ICompPOIList RealCompPOIList()
        {
            // Unlike CompPOIList, this wraps the stored list itself rather than a copy, so changes
            // made through the result change this element.
            ICompPOIList pOIList = null;

            if (m_obj.POIList != null)
            {
                pOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pOIList.ObjModelData(m_obj.POIList);
            }
            return pOIList;
        }
        /// Returns the reference type of the current element.
        public virtual RefType GetRefType()
        {
            return (RefType)m_obj.RefType;
        }
        /// Returns the first point of interest of the element.
        public virtual ICompPOI GetPOI()
        {
            // Returns null unless the list holds exactly one point; zero points or two or more
            // both give null. The single point is copied through the DAL, so the result does not
            // share this element's data.
            ICompPOI pOI = null;
            CompPOIType[] poi;
            CompPOIListType POIl = m_obj.POIList;

            if (POIl != null)
            {

                poi = POIl.POI;

                if (poi != null)
                    if (poi.Length == 1)
                    {
                        pOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        m_pDAL.CompPOITypeCopy((CompPOIType)(pOI.ObjModelData()), m_obj.POIList.POI[0]);

                    }
            }
            return pOI;
        }
        /// "Real" Points of interest of the current object.
        public virtual ICompPOI GetRealPOI()
        {
            // Has the same exactly-one rule as GetPOI, but wraps the stored point itself, so
            // changes made through the result change this element.
            ICompPOI pOI = null;
            CompPOIType[] poi;
            CompPOIListType POIl = m_obj.POIList;

            if (POIl != null)
            {

                poi = POIl.POI;

                if (poi != null)
                    if (poi.Length == 1)
                    {
                        pOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        pOI.ObjModelData(m_obj.POIList.POI[0]);
                    }
            }
            return pOI;
       }
        /// Delete all points of intrest in the current object.
        public virtual void DeleteAllPOIs()
        {
            // Drops the whole list. The getters then return null, not an empty list.
            m_obj.POIList = null;
        }
        /// Select or unselect all of the current object
        public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean TF)
        {
            // Selection is handled by the DAL. Without a DAL this call does nothing.
            IDAL del = m_pDAL;
            if (del != null)
                del.Selected(this, TF);
        }
        /// Direct access to the data object model of the current object.
        public virtual  BaseType ObjModelData()
        {
            // Returns the live data object, not a copy.
            return m_obj;
        }
        /// Sets the current object to the values in pObj.
        public virtual void ObjModelData(BaseType pObj)
        {
            // Takes the given object by reference and does not copy it. An object of another type
            // makes the cast throw InvalidCastException.
            m_obj = (TrapELType)pObj;
        }
        
    }
    /// <summary>
    /// Wraps one DiaphragmELType data object in the same way as TrapEL_Adapter. Getters read the
    /// wrapped object, and setters write to it and mark the matching Specified flag.
    /// </summary>
    public class DiaphragmEL_Adapter : IDiaphragmEL 
    {
        private DiaphragmELType m_obj;
        private IDAL m_pDAL;
        private EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;
        private EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;

        public DiaphragmEL_Adapter(IDAL pDAL,
                                 EngrUnits.Length.Type LengthUnits,
                                 EngrUnits.Force.Type ForceUnits)
        {
			#region CONSTRUCTOR
			///construct the underlying element to an empty values.

			DiaphragmELType comp = new DiaphragmELType(); 
			m_obj = comp;
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			// A new load starts as INCOMPLETE until other code updates its health.
			m_obj.Health = OM_HealthType.Broken;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;
		    m_obj.D1 = 0.0;
		    // Each flag stays false until its setter runs, so an unset value is told apart from a
		    // real 0.0.
		    m_obj.D1Specified = false;
		    m_obj.D2 = 0.0;
		    m_obj.D2Specified = false;
		    m_obj.D3 = 0.0;
		    m_obj.D3Specified = false;
		    m_obj.D4 = 0.0;
		    m_obj.D4Specified = false;
		    m_obj.D5 = 0.0;
		    m_obj.D5Specified = false;
		    m_obj.D6 = 0.0;
		    m_obj.D6Specified = false;
		    m_obj.D7 = 0.0;
		    m_obj.D7Specified = false;
		    m_obj.D8 = 0.0;
		    m_obj.D8Specified = false;
		    // LAT is only a placeholder value. RefTypeSpecified stays false until SetRefType is
		    // called.
		    m_obj.RefType = OM_RefType.Span;
		    m_obj.RefTypeSpecified = false;
		    m_obj.RefNoSpecified = false;
		    m_obj.RefNo2Specified = false;
		    m_obj.LoadTypeSpecified = false;
		    m_obj.Description = null;
			
			// save pointer to DAL, so its not recreated everytime...
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Holds the value that Length.As gives for one chosen length unit in metres. It is
			// computed once per wrapper.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			// Holds the value that Force.As gives for one chosen force unit in newtons. It is
			// computed once per wrapper.
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
			
            #endregion
        }
        /// Provides the name attribute which is the ID of the current object.
        public virtual String Name()
        {
            // A null name is returned as an empty string.
            String returnMe = "";
            String strTemp;
            strTemp = m_obj.Name;
            if (strTemp != null) returnMe = strTemp ;

            return returnMe;
        }
        /// Sets the Name of the current object. A name should be a valid string identifier, 
        /// meaning that it cannot be null, but should only contain alphanumeric characters 
        /// and underscore, it should be unique for type of current object (can duplicate a 
        /// name of a component object, but cannot duplicate a name of a another DiaphragmEL object).
        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }
        /// The IntervalIn of the current object.
        public virtual int IntervalIn()
        {
            // Null or empty text reads as 0. Text that is not a valid Int32 makes Convert.ToInt32
            // throw.
            String str;
            int valueToReturn = 0;
            str = m_obj.IntervalIn;
            if (str != null)
            {
                if (str.Length > 0)
                {
                    valueToReturn = Convert.ToInt32(m_obj.IntervalIn);
                }
            }
            return valueToReturn;
        }
        /// Set the intervalIn of the current object.
        public virtual void IntervalIn(int interval)
        {
            int pt = interval;
            // The interval is stored as text. For example, 7 is stored as "7" and reads back as 7.
            m_obj.IntervalIn = pt.ToString();

        }
        /// The intervalOut of the current object.
        public virtual int IntervalOut()
        {
            String str;
            int valueToReturn = 0;
            str = m_obj.IntervalOut;
            if (str != null)
            {
                if (str.Length > 0)
                {
                    valueToReturn = Convert.ToInt32(m_obj.IntervalOut);
                }
            }
            return valueToReturn;
        }
        /// Set the intervalOut of the current object.
        public virtual void IntervalOut(int interval)
        {
            int pt = interval;
            m_obj.IntervalOut = pt.ToString();

        }
        /// Points of interest list of the current object. The points of 
        /// interest of a component are nominally the left and right ends 
        /// of the component. A element that points of interest will add 
        /// extra points of interest useful for some transient analysis.
        public virtual ICompPOIList CompPOIList()
        {
            // Returns null when no list is stored. Otherwise the result is a copy made through the
            // DAL and is separate from this element.
            ICompPOIList pOIList = null;

            if (m_obj.POIList != null)
            {
                pOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)(pOIList.ObjModelData()), m_obj.POIList);
            }
            return pOIList;
        }
        /// Sets the points of interest list of the current object.
        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // A null argument leaves the stored list as it is. The incoming list is copied before
            // it is stored.
            if (pPOIList != null)
            {
                CompPOIListType copy = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(copy, (CompPOIListType)(pPOIList.ObjModelData()));
                m_obj.POIList = copy;
            }
        }
        /// The location in X, Y and Z of the current object. Children of all components that 
        /// have a dependent location have a property that provides the location in the U, V 
        /// and W directions using the same units as the length dimension, always starting at 
        /// the beginning of the length, which is defined as point (0,0,0) from the perspective 
        /// of the component.
        public virtual  ICoord XYZLocation()
        {
            // Returns null when no location is set. The wrapper shares the stored coordinate
            // object.
            ICoord com = null;
            if ( m_obj.XYZLocation != null)
            {
                com = new Coord_Adapter(m_LengthUnits);
	            com.ObjModelData(m_obj.XYZLocation);
			}
            return com;
        }
        /// Sets the location in X, Y and Z of the current object.
        public virtual void XYZLocation(ICoord pLoc)
        {
            // The location is cloned so later changes by the caller do not reach this element. A
            // null pLoc is not accepted, because it is dereferenced.
            m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
        }
        /// Load value of the current object.
        public virtual double D1()
        {
            return (m_obj.D1 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D1(double* value)
        {
            // The pointer must be valid during the call, and only the value it points to is kept.
            // Setting the flag marks the value as given.
            m_obj.D1 = *value;
            m_obj.D1Specified = true;
        }
        /// Load value of the current object.
        public virtual double D2()
        {
            return (m_obj.D2 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D2(double* value)
        {
            m_obj.D2 = *value;
            m_obj.D2Specified = true;
        }
        /// Load value of the current object.
        public virtual double D3()
        {
            return (m_obj.D3);
        }
        /// Sets the load value of the current object.
       public virtual unsafe void D3(double* value)
        {
            m_obj.D3 = *value;
            m_obj.D3Specified = true;
        }
        /// Load value of the current object.
        public virtual double D4()
        {
            return (m_obj.D4 );
        }
        /// Sets the load value of the current object.
       public virtual unsafe void D4(double* value)
        {
            m_obj.D4 = *value;
            m_obj.D4Specified = true;
        }
        /// Load value of the current object.
        public virtual double D5()
        {
            return (m_obj.D5 );
        }
        /// Sets the load value of the current object.
       public virtual unsafe void D5(double* value)
        {
            m_obj.D5 = *value;
            m_obj.D5Specified = true;
        }
        /// Load value of the current object.
        public virtual double D6()
        {
            return (m_obj.D6 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D6(double* value)
        {
            m_obj.D6 = *value;
            m_obj.D6Specified = true;
        }
        /// Load value of the current object.
        public virtual double D7()
        {
            return (m_obj.D7);
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D7(double* value)
        {
            m_obj.D7 = *value;
            m_obj.D7Specified = true;
        }
        /// Load value of the current object.
        public virtual double D8()
        {
            return (m_obj.D8 );
        }
        /// Sets the load value of the current object.
        public virtual unsafe void D8(double* value)
        {
            m_obj.D8 = *value;
            m_obj.D8Specified = true;
        }
        /// Set the reference type that specifies what a element is applied to
        public virtual void SetRefType(RefType type)
        {
            // The enum cast assumes both enums share underlying values. Setting the flag marks the
            // reference type as given.
            m_obj.RefType = (OM_RefType)type;
            m_obj.RefTypeSpecified = true;
        }
        /// Returns the reference number of the current elements load.
        public virtual int RefNo()
        {
            return (m_obj.RefNo);
        }
        /// Sets the reference number of the current elements load.
        public virtual void RefNo(int refNo)
        {
            m_obj.RefNo = refNo;
            m_obj.RefNoSpecified = true;
        }
        /// Returns the 2nd reference number of the current elements load.
        public virtual int RefNo2()
        {
            return (m_obj.RefNo2);
        }
        /// Sets the 2nd reference number of the current elements load.
        public virtual void RefNo2(int value)
        {
            m_obj.RefNo2 = value;
            m_obj.RefNo2Specified = true;
        }
        /// Returns the load type of the current element.
        public virtual int LoadType()
        {
            return (m_obj.LoadType);
        }
        /// Sets the load type of the current element.
        public virtual void LoadType(int value)
        {
            m_obj.LoadType = value;
            m_obj.LoadTypeSpecified = true;
        }
        /// Returns the loads description of the current element.
        public virtual String Description()
        {
            String returnMe = "";
            String strTemp;
            strTemp = m_obj.Description;
            if (strTemp != null) returnMe = strTemp;
            return returnMe;
        }
        /// Sets the loads description of the current element.
        public virtual void Description(String value)
        {
            m_obj.Description = value;
        }
        /// Include the load in the RSA mass
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual Boolean MassForRSA()
        {
            // The MarshalAs U1 attribute passes this bool as a single byte across interop.
            return (m_obj.massForRSA);
        }
        /// Sets wether or not to include the load in the RSA mass
        public virtual void MassForRSA([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean value)
        {
            m_obj.massForRSA = value;
            m_obj.massForRSASpecified = true;
        }
        /// Real Points of into list of the current object.
        public virtual ICompPOIList RealCompPOIList()
        {
            // Wraps the stored list itself, so changes made through the result change this
            // element.
            ICompPOIList pOIList = null;

            if (m_obj.POIList != null)
            {
                pOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pOIList.ObjModelData(m_obj.POIList);
            }
            return pOIList;
        }
        /// Returns the reference type of the current element.
        public virtual RefType GetRefType()
        {
            return (RefType)m_obj.RefType;
        }
        /// Returns the first point of interest of the element.
        public virtual ICompPOI GetPOI()
        {
            // Returns null unless there is exactly one point. That point is copied through the DAL
            // before it is returned.
            ICompPOI pOI = null;
            CompPOIType[] poi;
            CompPOIListType POIl = m_obj.POIList;

            if (POIl != null)
            {

                poi = POIl.POI;

                if (poi != null)
                    if (poi.Length == 1)
                    {
                        pOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        m_pDAL.CompPOITypeCopy((CompPOIType)(pOI.ObjModelData()), m_obj.POIList.POI[0]);

                    }
            }
            return pOI;
        }
        /// "Real" Points of interest of the current object.
        public virtual ICompPOI GetRealPOI()
        {
            // Has the same exactly-one rule as GetPOI, but shares the stored point instead of
            // copying it.
            ICompPOI pOI = null;
            CompPOIType[] poi;
            CompPOIListType POIl = m_obj.POIList;

            if (POIl != null)
            {

                poi = POIl.POI;

                if (poi != null)
                    if (poi.Length == 1)
                    {
                        pOI = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                        pOI.ObjModelData(m_obj.POIList.POI[0]);
                    }
            }
            return pOI;
       }
        /// Delete all points of intrest in the current object.
        public virtual void DeleteAllPOIs()
        {
            // After this call the POI getters return null.
            m_obj.POIList = null;
        }
        /// Select or unselect all of the current object
        public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean TF)
        {
            // Selection is handled by the DAL. Without a DAL this call does nothing.
            IDAL del = m_pDAL;
            if (del != null)
                del.Selected(this, TF);
        }
        /// Direct access to the data object model of the current object.
        public virtual  BaseType ObjModelData()
        {
            // Returns the live data object, not a copy.
            return m_obj;
        }
        /// Sets the current object to the values in pObj.
        public virtual void ObjModelData(BaseType pObj)
        {
            // Takes the given object by reference. An object of another type makes the cast throw
            // InvalidCastException.
            m_obj = (DiaphragmELType)pObj;
        }
        
    }
}
