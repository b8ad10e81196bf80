using JalnoVio.DAL;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Implementaion of the Cooper "E" vehicle.
	/// </summary>
	public class CooperDT_Adapter : ICooperDT
	{
		/// <summary>
		/// Stores the unit types used when creating child adapters. The factors are one unit
		/// expressed in meters or newtons, so with feet, m_LengthFac is 0.3048, and with
		/// kilonewtons, m_ForceFac is 1000. No getter or setter here applies them, so stored values
		/// keep whatever units the caller used.
		/// </summary>
		public CooperDT_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = JalnoVio.EngrUnits.Force.As(1, ForceUnits, JalnoVio.EngrUnits.Force.Type.Newton);
		}

		/// <summary>
		/// Name of the object
		/// </summary>
		/// <returns>Name of the object</returns>
		/// <remarks>Name must be unique </remarks>
		public virtual string Name()
		{
			// An unset name comes back as an empty string rather than null, so callers can compare
			// or concatenate without a null check.
			string retVal = "";
			if( m_obj.Name != null )
				retVal = m_obj.Name;
			return retVal;
		}

		/// <summary>
		/// Name of the object
		/// </summary>
		/// <param name="name">The name</param>
		/// <remarks>Name must be unique </remarks>
		public virtual void Name( string name )
		{
			m_obj.Name = name;
		}


		/// <summary>
		/// Starts with an empty data object, so getters work before ObjModelData(BaseType) supplies
		/// the model's own instance.
		/// </summary>
		private CooperDTType m_obj = new CooperDTType();
		private IDAL m_pDAL;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;

        /// <summary>
		/// Interval number in the Bottom flange of the girder this design type corresponds to.
		/// </summary>
		/// <returns>Interval</returns>
        public virtual int IntervalIn()
		{
            string strTemp;
            int iRetVal = 0;

            // The interval is stored as text. Null or empty reads as 0, and text that is not an
            // integer makes Convert.ToInt32 throw a FormatException.
            strTemp = m_obj.IntervalIn;
            if (strTemp != null && strTemp.Length > 0)
                iRetVal = Convert.ToInt32(m_obj.IntervalIn);

            return iRetVal;
		}

		/// <summary>
		/// Interval number in the Bottom flange of the girder this design type corresponds to.
		/// </summary>
		/// <param name="interval">Interval</param>
		public virtual void IntervalIn(int interval)
		{
            int tempVal = interval;
            m_obj.IntervalIn = tempVal.ToString();
		}

		/// <summary>
		/// Interval number in the Bottom flange of the girder this design type corresponds to.
		/// </summary>
		/// <returns>Interval</returns>
        public virtual int IntervalOut()
		{
            string strTemp;
            int iRetVal = 0;

            // Same text storage and rules as IntervalIn. A missing value reads as 0, which callers
            // cannot tell apart from a stored 0.
            strTemp = m_obj.IntervalOut;
            if (strTemp != null && strTemp.Length > 0)
                iRetVal = Convert.ToInt32(m_obj.IntervalOut);

            return iRetVal;
		}

		/// <summary>
		/// Interval number in the Bottom flange of the girder this design type corresponds to.
		/// </summary>
		/// <param name="interval">Interval</param>
		public virtual void IntervalOut(int interval)
		{
            int tempVal = interval;
            m_obj.IntervalOut = tempVal.ToString();
		}

		/// <summary>
		/// Get a new interface for the POI list.
		/// </summary>
		/// <returns>List of POIs for this component with implementation specific data.</returns>
		/// <remarks>You are responsible for deleting the returned interface.</remarks>
        public virtual ICompPOIList CompPOIList()
		{
            // Returns null when no POI list is set. Otherwise the adapter gets a deep copy through
            // the DAL, so edits to the result do not reach this vehicle unless they are passed
            // back through the setter.
            ICompPOIList retVal = null;
            if (m_obj.POIList != null)
            {
                retVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)(retVal.ObjModelData()), m_obj.POIList);
            }
            return retVal;
		}
		
		/// <summary>
		/// The component POI list.
		/// </summary>
		/// <param name="pPOIList">pointer to POI list implementation</param>
		/// <remarks>This method does not take ownership of the passed value. 
		/// The caller should delete the passed value.</remarks>
        public virtual void CompPOIList( ICompPOIList pPOIList )
		{
            // A null list is ignored rather than clearing the POIs; DeleteAllPOIs is the way to
            // clear them. The list is copied, so the caller keeps ownership of its own object.
            if (pPOIList != null)
            {
                CompPOIListType tempVal = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy(tempVal, (CompPOIListType)(pPOIList.ObjModelData()));
                m_obj.POIList = tempVal;
            }
		}

		/// <summary>
		/// X Location in 3D (Global Coordinates)
		/// </summary>
		/// <returns>X Location in 3D</returns>
		public virtual ICoord XYZLocation()
		{
            ICoord retVal = null;
            if (m_obj.XYZLocation != null)
            {
                // The adapter wraps the stored coordinate object directly rather than a copy, so
                // changes made through the returned ICoord change this vehicle's location.
                retVal = new Coord_Adapter(m_LengthUnits);
                retVal.ObjModelData(m_obj.XYZLocation);
            }
            return retVal;
		}

		/// <summary>
		/// The location.
		/// </summary>
		/// <param name="pLoc">The location</param>
		/// <remarks>This member changes the state of the object.  BE SURE TO CALL THE
		/// ReSynchronize() Method of the TGMComponent to see these changes reflected in
		/// associated pontis elements.</remarks>
		public virtual void XYZLocation(ICoord pLoc)
		{
            // Clones the caller's coordinate so that later edits to pLoc do not change this
            // vehicle. A null pLoc throws here.
            m_obj.XYZLocation = (CoordType) pLoc.ObjModelData().Clone();
		}


		/// <summary>
		/// Truck referenced by this design type.
		/// </summary>
		/// <returns>Truck referenced by this design type</returns>
		public virtual ITruck Truck()
		{
            string strTemp;
            ITruck retVal = null;
            // The truck is held only as an ID string. Truck returns what GetTruckByID gives for
            // it, while RealTruck uses GetRealTruckByID. A non-numeric ID makes Convert.ToInt32
            // throw.
            strTemp = m_obj.TruckRefID;
            if (strTemp != null && strTemp.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.TruckRefID);
                retVal = m_pDAL.GetTruckByID(id);
            }
            return (retVal);
		}

		/// <summary>
		/// The truck
		/// </summary>
		/// <param name="pTruck">The truck</param>
		/// <remarks>The truck must be defined.  This initializes the TruckRefId for a valid truck.</remarks>
		public virtual void Truck(ITruck pTruck)
		{
            // The reference ID is recorded first. The truck is then added to the DAL only when no
            // truck with that ID is registered yet, so calling this twice with the same truck adds
            // it once.
            int id = m_pDAL.GetID(pTruck);
            int tempVal = id;
            m_obj.TruckRefID = tempVal.ToString();

            if (m_pDAL.GetRealTruckByID(id) == null)
            {
            	m_pDAL.Add(pTruck);
            }
		}

        /// <summary>
        /// This indicates that the design truck is to be applied to all lanes on the 
		/// bridge.  Input is yes or no only 
        /// </summary>
        /// <returns>True if is applied to all lanes else false</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LaneFlag()
        {
            return m_obj.LaneFlag;
        }

        /// <summary>
        /// This indicates that the design truck is to be applied to all lanes on the 
		/// bridge.  Input is yes or no only 
        /// </summary>
        /// <param name="value">True if is applied to all lanes else false</param>
        public virtual void LaneFlag([MarshalAs(UnmanagedType.U1)] bool value)
        {
            m_obj.LaneFlag = value;
            // Every setter also sets its matching Specified flag. Without it the value would count
            // as unset, even when it equals the default. Getters return the raw field whether or
            // not the flag is set.
            m_obj.LaneFlagSpecified = true;
        }

        /// <summary>
        /// Get the Number of design lanes to be considered on the bridge.
        /// </summary>
        /// <returns>The number of design lanes</returns>
        public int NumDesLanes()
        {
            return m_obj.NumDesLanes;
        }

        /// <summary>
        /// Set the Number of design lanes to be considered on the bridge.
        /// </summary>
        /// <param name="value">The number of design lanes</param>
        public virtual void NumDesLanes(int value)
        {
            m_obj.NumDesLanes = value;
            m_obj.NumDesLanesSpecified = true;
        }
        /// <summary>
        /// Get the Multiple presence factors and wheel fractions.
        /// </summary>
        /// <returns>ScaleFactor for design truck</returns>
        public double ScaleFactor()
        {
            return m_obj.ScaleFactor;
        }

        /// <summary>
        /// Set the Multiple presence factors and wheel fractions.
        /// </summary>
        /// <param name="value">ScaleFactor for design truck</param>
        public virtual unsafe void ScaleFactor(double* value)
        {
			// The value is read through a pointer supplied by the caller, so the pointer must be
			// valid and non-null. A null pointer faults instead of being treated as "no value".
			m_obj.ScaleFactor = *value;
            m_obj.ScaleFactorSpecified = true;
        }

        /// <summary>
        /// Contains a "Y" if a notional rating is being computed, 
		/// "N" if a resulting member capacity is being computed
        /// </summary>
        /// <returns>True or False</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool NotionalFlag()
        {
            return m_obj.NotionalFlag;
        }

        /// <summary>
        /// Contains a "Y" if a notional rating is being computed, 
		/// "N" if a resulting member capacity is being computed
        /// </summary>
        /// <param name="value">True or False</param>
        public virtual void NotionalFlag([MarshalAs(UnmanagedType.U1)] bool value)
        {
            m_obj.NotionalFlag = value;
            m_obj.NotionalFlagSpecified = true;
        }

        /// <summary>
        /// This is intended to provide an approach for implementing a truck derived directly from 
		/// a legal limit defined by state regulations.  Contains a "Y" if a special 
		/// load environment should be applied.
        /// </summary>
        /// <returns>True or False</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SpecialEnv()
        {
            return m_obj.SpecialEnv;
        }

        /// <summary>
        /// This is intended to provide an approach for implementing a turck derived directly from 
		/// a legal limit defined by state regulations.  This is for applying a Special load 
		/// Environment.
        /// </summary>
        /// <param name="value">True or False</param>
        public virtual void SpecialEnv([MarshalAs(UnmanagedType.U1)] bool value)
        {
            m_obj.SpecialEnv = value;
            m_obj.SpecialEnvSpecified = true;
        }

        /// <summary>
        /// Specify a factor for a special loading environment.
        /// </summary>
        /// <returns>Factor</returns>
        public double SpecialEnvFac()
        {
            return m_obj.SpecialEnvFac;
        }

        /// <summary>
        /// Specify a factor for a special loading environment.
        /// </summary>
        /// <param name="value">Factor</param>
        public virtual unsafe void SpecialEnvFac(double* value)
        {
            m_obj.SpecialEnvFac = *value;
            m_obj.SpecialEnvFacSpecified = true;
        }

        /// <summary>
        /// Indicates the Cooper type to be modeled.  E, EL, or CSXT
        /// </summary>
        /// <param name="value">CooperType enumeration</param>
        public virtual void SetCooperType(CooperType value)
        {
            // CooperType is read back through GetCooperType, because the property name is taken by
            // the enum type.
            m_obj.CooperType = (OM_CooperType)value;
            m_obj.CooperTypeSpecified = true;
        }

        /// <summary>
        /// The load for the first axle of the truck.
        /// </summary>
        /// <returns>The value of the AxleLoad1</returns>
        public virtual double E40AxleLoad1()
        {
            return m_obj.E40AxleLoad1;
        }

        /// <summary>
        /// The load for the first axle of the truck.
        /// </summary>
        /// <param name="value">The value to set the AxleLoad1</param>
        public virtual unsafe void E40AxleLoad1(double* value)
        {
            // The E40 axle loads and spacings are stored as given. No unit conversion is applied,
            // even though m_ForceFac and m_LengthFac are available.
            m_obj.E40AxleLoad1 = *value;
            m_obj.E40AxleLoad1Specified = true;
        }

        /// <summary>
        /// The load for the second axle of the truck.
        /// </summary>
        /// <returns>The value of the AxleLoad2</returns>
        public virtual double E40AxleLoad2()
        {
            return m_obj.E40AxleLoad2;
        }

        /// <summary>
        /// The load for the second axle of the truck.
        /// </summary>
        /// <param name="value">The value to set the AxleLoad2</param>
        public virtual unsafe void E40AxleLoad2(double* value)
        {
            m_obj.E40AxleLoad2 = *value;
            m_obj.E40AxleLoad2Specified = true;
        }

        /// <summary>
        /// The load for the third axle of the truck.
        /// </summary>
        /// <returns>The value of the AxleLoad3</returns>
        public virtual double E40AxleLoad3()
        {
            return m_obj.E40AxleLoad3;
        }

        /// <summary>
        /// The load for the third axle of the truck.
        /// </summary>
        /// <param name="value">The value to set the AxleLoad3</param>
        public virtual unsafe void E40AxleLoad3(double* value)
        {
            m_obj.E40AxleLoad3 = *value;
            m_obj.E40AxleLoad3Specified = true;
        }

        /// <summary>
        /// Get the Freight load.
        /// </summary>
        /// <returns>The value of the E40FreightLoad</returns>
        public virtual double E40FreightLoad()
        {
            return m_obj.E40FreightLoad;
        }

        /// <summary>
        /// Set the Freight load.
        /// </summary>
        /// <param name="value">The value to set the E40FreightLoad</param>
        public virtual unsafe void E40FreightLoad(double* value)
        {
            m_obj.E40FreightLoad = *value;
            m_obj.E40FreightLoadSpecified = true;
        }

        /// <summary>
        /// Get the Variable axle spacing.
        /// </summary>
        /// <returns>The value of the AxleSpacing1</returns>
        public virtual double AxleSpacing1()
        {
            return m_obj.AxleSpacing1;
        }

        /// <summary>
        /// Set the Variable axle spacing.
        /// </summary>
        /// <param name="value">The value to set the AxleSpacing1</param>
        public virtual unsafe void AxleSpacing1(double* value)
        {
            m_obj.AxleSpacing1 = *value;
            m_obj.AxleSpacing1Specified = true;
        }

        /// <summary>
        /// Get the Variable axle spacing.
        /// </summary>
        /// <returns>The value of the AxleSpacing2</returns>
        public virtual double AxleSpacing2()
        {
            return m_obj.AxleSpacing2;
        }

        /// <summary>
        /// Set the Variable axle spacing.
        /// </summary>
        /// <param name="value">The value to set the AxleSpacing2</param>
        public virtual unsafe void AxleSpacing2(double* value)
        {
            m_obj.AxleSpacing2 = *value;
            m_obj.AxleSpacing2Specified = true;
        }

        /// <summary>
        /// Get the Variable axle spacing.
        /// </summary>
        /// <returns>The value of the AxleSpacing3</returns>
        public virtual double AxleSpacing3()
        {
            return m_obj.AxleSpacing3;
        }

        /// <summary>
        /// Set the Variable axle spacing.
        /// </summary>
        /// <param name="value">The value to set the AxleSpacing3</param>
        public virtual unsafe void AxleSpacing3(double* value)
        {
            m_obj.AxleSpacing3 = *value;
            m_obj.AxleSpacing3Specified = true;
        }

        /// <summary>
        /// Get the Variable axle spacing.
        /// </summary>
        /// <returns>The value of the AxleSpacing4</returns>
        public virtual double AxleSpacing4()
        {
            return m_obj.AxleSpacing4;
        }

        /// <summary>
        /// Set the Variable axle spacing.
        /// </summary>
        /// <param name="value">The value to set the AxleSpacing4</param>
        public virtual unsafe void AxleSpacing4(double* value)
        {
            m_obj.AxleSpacing4 = *value;
            m_obj.AxleSpacing4Specified = true;
        }

        /// <summary>
        /// Get the Freight load.
        /// </summary>
        /// <returns>The value of the FreightLoad</returns>
        public virtual double FreightLoad()
        {
            return m_obj.FreightLoad;
        }

        /// <summary>
        /// Set the Freight load.
        /// </summary>
        /// <param name="value">The value to set the FreightLoad</param>
        public virtual unsafe void FreightLoad(double* value)
        {
            m_obj.FreightLoad = *value;
            m_obj.FreightLoadSpecified = true;
        }

        /// <summary>
        /// Get the Distance between Axle 2 and Freieght Load that is placed.
        /// </summary>
        /// <returns>The value of the DistToFreightLoad</returns>
        public virtual double DistToFreightLoad()
        {
            return m_obj.DistToFreightLoad;
        }

        /// <summary>
        /// Set the Distance between Axle 2 and Freieght Load that is placed.
        /// </summary>
        /// <param name="value">The value to set the DistToFreightLoad</param>
        public virtual unsafe void DistToFreightLoad(double* value)
        {
            m_obj.DistToFreightLoad = *value;
            m_obj.DistToFreightLoadSpecified = true;
        }

		/// <summary>
		/// Get the Component POI List.  Useful if you do not want to create the
		/// CompPOIList object just to retrieve it.
		/// </summary>
		/// <returns>The Real Component POI list (not a copy)</returns>
        public virtual ICompPOIList RealCompPOIList()
        {
            ICompPOIList retVal = null;
            if (m_obj.POIList != null)
            {
                // Unlike CompPOIList, this wraps the stored list itself, so changes made through
                // the result change this vehicle directly.
                retVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                retVal.ObjModelData(m_obj.POIList);
            }
            return retVal;
        }

		/// <summary>
		/// Get the actual truck (the real one--not a copy)
		/// </summary>
		/// <returns>The truck</returns>
        public virtual ITruck RealTruck()
        {
            string strTemp;
            ITruck retVal = null;
            strTemp = m_obj.TruckRefID;
            if (strTemp != null && strTemp.Length > 0)
            {
                int id = Convert.ToInt32(m_obj.TruckRefID);
                retVal = m_pDAL.GetRealTruckByID(id);
            }
            return (retVal);
		}

		/// <summary>
		/// Get the Cooper Type
		/// </summary>
		/// <returns>The Cooper Type</returns>
		public virtual CooperType GetCooperType()
        {
            return (CooperType)m_obj.CooperType;
        }

        /// <summary>
        /// Get the POI for Cooper Design Trucks
        /// </summary>
		/// <returns>Reference to the POI that is a copy</returns>
        public ICompPOI GetPOI()
        {
            ICompPOI retVal = null;
            // Only a list holding exactly one POI produces a result. An empty list, a null array,
            // or two or more POIs all return null.
            CompPOIListType posList = m_obj.POIList;
            if (posList != null)
            {
                CompPOIType[] posArray = posList.POI;
                // only allow 1 POI
                if (posArray != null && posArray.Length == 1)
                {
                    retVal = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    // Deep copy through the DAL. Edits to the returned POI do not affect the
                    // stored one.
                    m_pDAL.CompPOITypeCopy((CompPOIType)(retVal.ObjModelData()), m_obj.POIList.POI[0]);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Get the real POI for Cooper Design Trucks
        /// </summary>
		/// <returns>Reference to the real POI</returns>
        public ICompPOI GetRealPOI()
        {
            ICompPOI retVal = null;
            CompPOIListType posList = m_obj.POIList;
            if (posList != null)
            {
                CompPOIType[] posArray = posList.POI;
                // only allow 1 POI
                if (posArray != null && posArray.Length == 1)
                {
                    retVal = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    // Wraps the stored POI itself; edits through the result change this vehicle.
                    retVal.ObjModelData(m_obj.POIList.POI[0]);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Delete all POIs 
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            // Drops the whole list, so CompPOIList, RealCompPOIList, GetPOI and GetRealPOI all
            // return null afterwards.
            m_obj.POIList = null;
        }

		/// <summary>
		/// Select Super structure Element true or false
		/// This sets the selected flag to true/false for 
		/// an element in the object model.
		/// </summary>
		/// <param name="TF">The TF.</param>
		/// <remarks>Used by the GUI.  May or may not have meaning to your implementation.</remarks>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			// With no DAL, selection is silently skipped.
			IDAL idal = m_pDAL;
			if( idal != null )
				idal.Selected(this,TF);
		}

        /// <summary>
        /// Get Data
        /// </summary>
        /// <returns>Reference to data, NOTE: DO NOT DELETE.</returns>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Put implementation object
        /// </summary>
        /// <param name="pObj">Implementation object.</param>
        /// <remarks>DO NOT DELETE POINTER</remarks>
        public virtual void ObjModelData(BaseType pObj)
        {
            // Keeps the caller's instance by reference; later changes through this adapter alter
            // that object. A different BaseType subclass makes the cast throw
            // InvalidCastException.
            m_obj = (CooperDTType)pObj;
        }
	}
}
