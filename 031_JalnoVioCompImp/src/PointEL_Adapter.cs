/*
 * Exposes a PointELType model object through the IPointEL interface, keeping it in m_obj and
 * reading or writing its fields directly on every call. Child data is handed out by wrapping it in
 * new CompPOIList_Adapter, CompPOI_Adapter or Coord_Adapter objects that receive this adapter's
 * DAL and unit settings. The plain POI getters fill those adapters through an m_pDAL copy, while
 * the Real variants give them the stored objects themselves. Value setters also raise the matching
 * Specified flag, and ObjModelData swaps the whole backing object, so later accessors work on
 * whatever was last passed in.
 */
using System;

using JalnoVio;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class PointEL_Adapter : JalnoVio.DAL.IPointEL
    {
        #region member data accessor methods
        /// <summary>
        /// Returns an empty string instead of null when no name is stored.
        /// </summary>
        public virtual System.String Name()
        {
			System.String strRetVal = "";
			if( m_obj.Name != null )
				strRetVal = m_obj.Name;
			
			return strRetVal;
        }
        
        public virtual void Name(System.String name)
        {
			m_obj.Name = ( name );
        }
        
        /// <summary>
        /// IntervalIn is stored as text: null or empty yields 0, otherwise the text is parsed, so
        /// "12" gives 12 and text that is not an integer makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public virtual System.Int32 IntervalIn()
        {
			System.Int32 uRetVal = 0;
			if ( m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0 )
				uRetVal = Convert.ToInt32( m_obj.IntervalIn );
			
			return uRetVal;
        }
        
        /// <summary>
        /// Writes the number as decimal text, e.g. 7 becomes "7", which the getter parses back.
        /// </summary>
        public virtual void IntervalIn(System.Int32 interval)
        {
			Int32 uInterval = interval;
			m_obj.IntervalIn = ( uInterval.ToString() );
        }
        
        public virtual System.Int32 IntervalOut()
        {
			System.Int32 uRetVal = 0;
			
			if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
				uRetVal = Convert.ToInt32(m_obj.IntervalOut);
			
			return uRetVal;
        }
        
        public virtual void IntervalOut(System.Int32 interval)
        {
			Int32 uInterval = interval;
			m_obj.IntervalOut = ( uInterval.ToString() );
        }
        
        /// <summary>
        /// Null when no POI list is stored; otherwise a new adapter gets this adapter's DAL and
        /// units, and m_pDAL fills the adapter's own list object from m_obj.POIList.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOIList CompPOIList()
        {
			JalnoVio.DAL.ICompPOIList pRetVal = null;
			if(m_obj.POIList != null)
			{
				pRetVal = new CompPOIList_Adapter(
					m_pDAL, 
					m_LengthUnits, 
					m_ForceUnits );
				m_pDAL.CompPOIListTypeCopy( 
					(CompPOIListType)pRetVal.ObjModelData(),	
					m_obj.POIList );
			}
			
			return pRetVal;
        }
        
        /// <summary>
        /// A null argument leaves the current list in place; DeleteAllPOIs is the way to clear it.
        /// Otherwise m_pDAL copies the caller's list into a fresh CompPOIListType, and that new
        /// object replaces m_obj.POIList instead of the caller's.
        /// </summary>
        public virtual void CompPOIList(JalnoVio.DAL.ICompPOIList pPOIList)
        {
            if (pPOIList != null)
            {
                CompPOIListType pPOIListObj = new CompPOIListType();
                m_pDAL.CompPOIListTypeCopy( 
                    pPOIListObj, 
                    (CompPOIListType)pPOIList.ObjModelData() );
                m_obj.POIList = ( pPOIListObj );
            }
        }
        
        /// <summary>
        /// Wraps the stored coordinate in a Coord_Adapter carrying this adapter's length units;
        /// null when no location is set.
        /// </summary>
        public virtual JalnoVio.DAL.ICoord XYZLocation()
        {
			JalnoVio.DAL.ICoord pRetVal = null;
			
			if( m_obj.XYZLocation != null )
			{
				pRetVal = new Coord_Adapter( m_LengthUnits );
                pRetVal.ObjModelData( m_obj.XYZLocation );
			}
			
			return pRetVal;
        }
        
        /// <summary>
        /// Stores a Clone of the caller's coordinate object, not the object itself.
        /// </summary>
        public virtual void XYZLocation(JalnoVio.DAL.ICoord pLoc)
        {
			CoordType pCoordType = (CoordType)pLoc.ObjModelData().Clone();
			m_obj.XYZLocation = ( pCoordType );
        }
        
        /// <summary>
        /// Returns the stored value whether or not D1Specified is set, so before any set it gives
        /// the 0 assigned in the constructor.
        /// </summary>
        public virtual System.Double D1()
        {
			return m_obj.D1;
        }
        
        /// <summary>
        /// Reads the double through the pointer, hence unsafe, and marks D1 as specified; D2 to D8
        /// repeat this pattern.
        /// </summary>
        public virtual unsafe void D1(System.Double* value)
        {
			m_obj.D1 = *value;
			m_obj.D1Specified = true;
        }
        
        public virtual System.Double D2()
        {
			return m_obj.D2;
        }
        
        public virtual unsafe void D2(System.Double* value)
        {
			m_obj.D2 = *value;
			m_obj.D2Specified = true;
        }
        
        public virtual System.Double D3()
        {
			return m_obj.D3;
        }
        
        public virtual unsafe void D3(System.Double* value)
        {
			m_obj.D3 = *value;
			m_obj.D3Specified = true;
        }
        
        public virtual System.Double D4()
        {
			return m_obj.D4;
        }
        
        public virtual unsafe void D4(System.Double* value)
        {
			m_obj.D4 = *value;
			m_obj.D4Specified = true;
        }
        
        public virtual System.Double D5()
        {
			return m_obj.D5;
        }
        
        public virtual unsafe void D5(System.Double* value)
        {
			m_obj.D5 = *value;
			m_obj.D5Specified = true;
        }
        
        public virtual System.Double D6()
        {
			return m_obj.D6;
        }
        
        public virtual unsafe void D6(System.Double* value)
        {
			m_obj.D6 = *value;
			m_obj.D6Specified = true;
        }
        
        public virtual System.Double D7()
        {
			return m_obj.D7;
        }
        
        public virtual unsafe void D7(System.Double* value)
        {
			m_obj.D7 = *value;
			m_obj.D7Specified = true;
        }
        
        public virtual System.Double D8()
        {
			return m_obj.D8;
        }
        
        public virtual unsafe void D8(System.Double* value)
        {
			m_obj.D8 = *value;
			m_obj.D8Specified = true;
        }
        
        /// <summary>
        /// Casts by underlying value between the interface enum and the model enum, so the two must
        /// keep matching numbers.
        /// </summary>
        public virtual void SetRefType(JalnoVio.DAL.RefType type)
        {
			m_obj.RefType = (OM_RefType)type;
			m_obj.RefTypeSpecified = true;
        }
        
        /// <summary>
        /// The constructor does not assign RefNo, RefNo2 or LoadType, so until their setters run
        /// these getters return whatever PointELType starts with.
        /// </summary>
        public virtual System.Int32 RefNo()
        {
			return m_obj.RefNo;
        }
        
        public virtual void RefNo(System.Int32 value)
        {
			m_obj.RefNo = value;
			m_obj.RefNoSpecified = true;
        }
        
        public virtual System.Int32 RefNo2()
        {
			return m_obj.RefNo2;
        }
        
        public virtual void RefNo2(System.Int32 value)
        {
			m_obj.RefNo2 = value;
			m_obj.RefNo2Specified = true;
        }
        
        public virtual System.Int32 LoadType()
        {
			return m_obj.LoadType;
        }
        
        public virtual void LoadType(System.Int32 value)
        {
			m_obj.LoadType = value;
			m_obj.LoadTypeSpecified = true;
        }
        
        public virtual System.String Description()
        {
			System.String strRetVal = "";
			
			if (m_obj.Description != null)
				strRetVal = m_obj.Description;
			
			return strRetVal;
        }
        
        public virtual void Description(System.String value)
        {
			m_obj.Description = value;
        }
        
        public virtual System.Boolean MassForRSA()
        {
			return m_obj.massForRSA;
        }
        
        public virtual void MassForRSA(System.Boolean value)
        {
			m_obj.massForRSA = value;
			m_obj.massForRSASpecified = true;
        }
        #endregion
    
        #region public methods
        #region interface IPointEL
        /// <summary>
        /// Gives the stored list object itself to the new adapter's ObjModelData rather than
        /// filling it through m_pDAL.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOIList RealCompPOIList()
        {
			JalnoVio.DAL.ICompPOIList pRetVal = null;
			if(m_obj.POIList != null)
			{
				pRetVal = new CompPOIList_Adapter(
					m_pDAL, 
					m_LengthUnits, 
					m_ForceUnits );
                pRetVal.ObjModelData( m_obj.POIList );
			}
			return pRetVal;
        }
        
        /// <summary>
        /// Returns Span, set in the constructor, until SetRefType is called, even while
        /// RefTypeSpecified is false.
        /// </summary>
        public virtual JalnoVio.DAL.RefType GetRefType()
        {
			return (JalnoVio.DAL.RefType)(m_obj.RefType);
        }
        
        /// <summary>
        /// Yields a POI only when the list holds exactly one entry; no list, a null array, zero
        /// entries or two or more all give null. That entry is copied by m_pDAL into the new
        /// adapter's own object.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOI GetPOI()
        {
			JalnoVio.DAL.ICompPOI point = null;
			CompPOIListType poiList = m_obj.POIList;
			if( poiList != null )
			{
				CompPOIType[] poi = poiList.POI;
				if( poi != null && poi.Length == 1)
				{
					point = new CompPOI_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
					
					m_pDAL.CompPOITypeCopy( 
						(CompPOIType)point.ObjModelData(), 
						m_obj.POIList.POI[0] );
				}
			}
			return point;
        }
        
        /// <summary>
        /// Same single-entry rule as GetPOI, but the stored POI object itself is passed to the
        /// adapter's ObjModelData.
        /// </summary>
        public virtual JalnoVio.DAL.ICompPOI GetRealPOI()
        {
			JalnoVio.DAL.ICompPOI point = null;
			CompPOIListType poiList = m_obj.POIList;
			if( poiList != null )
			{
				CompPOIType[] poi = poiList.POI;
				if( poi != null && poi.Length == 1)
				{
					point = new CompPOI_Adapter( m_pDAL, m_LengthUnits, m_ForceUnits );
                    point.ObjModelData( m_obj.POIList.POI[0] );
				}
			}
			return point;
        }
        
        /// <summary>
        /// Every POI getter checks m_obj.POIList for null, so after this they all return null.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
			m_obj.POIList = null;
        }
        
        /// <summary>
        /// Hands selection to the DAL with this adapter as subject; does nothing if no DAL was
        /// supplied.
        /// </summary>
        public virtual void SelectAll(System.Boolean TF)
        {
			if( m_pDAL != null )
				m_pDAL.Selected( this, TF );
        }
        #endregion
        
        #region interface ILeapComp
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        
        /// <summary>
        /// The argument must be a PointELType or the cast throws InvalidCastException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = ((PointELType)pObj);
        }
        
        /// <summary>
        /// Starts from a fresh PointELType with optional fields cleared, Specified flags false,
        /// Health Healthy and RefType Span, then records the DAL and units given to child adapters.
        /// </summary>
        public PointEL_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
        {
			m_obj = new PointELType();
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
			m_obj.D1 = ( 0 );
			m_obj.D1Specified = false;
			m_obj.D2 = ( 0 );
			m_obj.D2Specified = false;
			m_obj.D3 = ( 0 );
			m_obj.D3Specified = false;
			m_obj.D4 = ( 0 );
			m_obj.D4Specified = false;
			m_obj.D5 = ( 0 );
			m_obj.D5Specified = false;
			m_obj.D6 = ( 0 );
			m_obj.D6Specified = false;
			m_obj.D7 = ( 0 );
			m_obj.D7Specified = false;
			m_obj.D8 = ( 0 );
			m_obj.D8Specified = false;
			m_obj.RefType = OM_RefType.Span;
			m_obj.RefTypeSpecified = false;
			m_obj.RefNoSpecified = false;
			m_obj.RefNo2Specified = false;
			m_obj.LoadTypeSpecified = false;
			m_obj.Description = null;
			m_pDAL = ( pDAL );
			m_LengthUnits = ( LengthUnits );
			// Factors from Length.As and Force.As for one given unit in inches and in kips,
			// computed once here.
			m_LengthFac = ( Length.As( 1.0, LengthUnits, Length.Type.Inch ) );
			m_ForceUnits = ( ForceUnits );
			m_ForceFac = ( Force.As( 1.0, ForceUnits, Force.Type.Kip ) );
        }
        #endregion
        #endregion
        #region private member data
		/// <summary>
		/// Backing model object behind every accessor; replaced wholesale by ObjModelData.
		/// </summary>
		private PointELType m_obj;
		/// <summary>
		/// Used for POI copies and selection; SelectAll checks it for null.
		/// </summary>
		private JalnoVio.DAL.IDAL m_pDAL;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;
        #endregion
    };
}
