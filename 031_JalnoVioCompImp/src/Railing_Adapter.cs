/*
 * Wraps a RailingType data object behind the IRailing interface and converts its dimensions
 * between the caller's length and force units and stored foot and kip values. The constructor
 * resets the data object's fields and their Specified flags, then derives two factors: length
 * setters multiply by the length factor and the matching getters divide by it. Weight uses both
 * factors. Nested POI, cross-section, reinforcement and connection data are returned wrapped in
 * new adapters built with the same DAL and units, and setters store new objects filled through the
 * DAL. SelectAll marks the railing through the DAL and then cascades to its cross-section and
 * reinforcement lists.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;
namespace JalnoVio.Comp_Imp
{

	/// <summary>
	/// Every accessor reads or writes m_obj, so ObjModelData(BaseType) swaps all state at once.
	/// </summary>
	public class Railing_Adapter : IRailing
	{

		//-----------Constructor-------------
		public Railing_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
		    // Each optional value below starts at zero or null with its Specified flag false; only
		    // the matching setter turns the flag on.
		    m_obj = new RailingType();
		    m_obj.Name = null;
		    m_obj.Tag  = null;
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
		    m_obj.XSectionList = null;
		    m_obj.BegFixity = null;
		    m_obj.EndFixity = null;
		    // AutoCalcFlag and LeftFlag default to true even though unspecified, and their getters
		    // return that true.
		    m_obj.AutoCalcFlag = true;
		    m_obj.AutoCalcFlagSpecified = false;
		    m_obj.LeftFlag = true;
		    m_obj.LeftFlagSpecified = false;
		    m_obj.d2 = 0.0;
		    m_obj.d2Specified = false;
		    m_obj.dp = 0.0;
		    m_obj.dpSpecified = false;
		    m_obj.N = 0;
		    m_obj.NSpecified = false;
		    m_obj.H2 = 0.0;
		    m_obj.H2Specified = false;
		    m_obj.Weight = 0.0;
		    m_obj.WeightSpecified = false;
		    m_obj.dr = 0.0;
		    m_obj.drSpecified = false;
		    m_obj.Spac = 0.0;
		    m_obj.SpacSpecified = false;
		    m_obj.plateTh = 0.0;
		    m_obj.plateThSpecified = false;
		    m_obj.plateDh = 0.0;
		    m_obj.plateDhSpecified = false;
            m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// With a factor f, Set_d2(x) stores f*x and Get_d2 returns stored/f. For example, with
			// f = 0.5, Set_d2(4) stores 2 and Get_d2 returns 2/0.5 = 4.
			m_LengthFac   =  Length.As(1.0, LengthUnits, Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			// Force factor is combined with the length factor to convert weight, a force per
			// unit length.
			m_ForceFac   =  Force.As(1.0, ForceUnits, Force.Type.Kip);
		}
		//----------Methods ---------------
		public virtual string Name()
		{
			// A null stored name reads back as an empty string, so callers never receive null
			// here.
			string retVal = "";
			string name;
			name = m_obj.Name;
			if (name != null)
			{
				retVal =name;
			}
			return retVal;
		}
		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}
		public virtual string Tag()
		{
			string retVal = "";
			string tag;
			tag = m_obj.Tag;
			if (tag != null)
			{
				retVal =tag;
			}
			return retVal;
		}
		public virtual void Tag(string tag)
		{
			m_obj.Tag = tag;
		}
		public virtual int IntervalIn()
		{
			string tempStr;
		    int retVal = 0;
		    tempStr = m_obj.IntervalIn;
		     if (tempStr != null && tempStr.Length>0) 
		     {
		        // IntervalIn is kept as text, and null or empty text reads as 0. Text that is not
		        // an integer makes Convert.ToInt32 throw.
		        retVal = System.Convert.ToInt32(m_obj.IntervalIn);
		     }
		    return retVal;

		}
		public virtual void IntervalIn(int interval)
		{
			var tempStr = interval;
		    // The interval is written back as its decimal string so the getter can parse it again.
		    m_obj.IntervalIn = tempStr.ToString();
		}
		public virtual int IntervalOut()
		{
			string tempStr;
		    int retVal = 0;
		    tempStr = m_obj.IntervalOut;
		     if (tempStr != null && tempStr.Length>0) 
		     {
		        // Same parsing as IntervalIn: missing text gives 0.
		        retVal = System.Convert.ToInt32(m_obj.IntervalOut);
		     }
		    return retVal;

		}
		public virtual void IntervalOut(int interval)
		{
			var tempStr = interval;
		    m_obj.IntervalOut = tempStr.ToString();
		}
		public virtual ICompPOIList CompPOIList()
		{
			CompPOIList_Adapter pIntObj = null;
		    ICompPOIList retVal = null;
		    if(m_obj.POIList != null )
		    {
		       // The new adapter's own data object is filled from the stored list through the DAL.
		       // RealCompPOIList, by contrast, hands the stored list itself to its adapter.
		       pIntObj = new CompPOIList_Adapter(this.m_pDAL,m_LengthUnits, m_ForceUnits);
		       this.m_pDAL.CompPOIListTypeCopy((CompPOIListType)pIntObj.ObjModelData(), m_obj.POIList);
		       retVal = pIntObj;
		    }
		    return retVal;

		}
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			var pgmObj = new CompPOIListType();
		    // pPOIList must be non-null and carry a CompPOIListType, or the cast throws
		    // InvalidCastException.
		    this.m_pDAL.CompPOIListTypeCopy(pgmObj, (CompPOIListType)pPOIList.ObjModelData());
		    m_obj.POIList = pgmObj;
		}
		public virtual IXSectionList XSectionList()
		{
			XSectionList_Adapter pIntObj = null;
		    IXSectionList retVal = null;
		    if(m_obj.XSectionList != null )
		    {
		       // The stored cross-section list is given directly to the adapter rather than filled
		       // through the DAL.
		       pIntObj = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
		       pIntObj.ObjModelData(m_obj.XSectionList);
		       retVal = pIntObj;
		    }
		    return retVal;

		}
		public virtual void XSectionList(IXSectionList pXSectionList)
		{
			var pgmObj = new XSectionListType();
		    this.m_pDAL.XSectionListTypeCopy(pgmObj, (XSectionListType)pXSectionList.ObjModelData());
		    m_obj.XSectionList = pgmObj;
		}
		public virtual IConnection BegFixity()
		{
			Connection_Adapter pIntObj = null;
		    IConnection retVal = null;
		    if(m_obj.BegFixity != null )
		    {
		       // Connection_Adapter takes the length unit as its integer value.
		       pIntObj = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
		       pIntObj.ObjModelData(m_obj.BegFixity);
		       retVal = pIntObj;
		    }
		    return retVal;

		}
		public virtual void BegFixity(IConnection conn)
		{
			var pgmObj = new ConnectionType();
		    this.m_pDAL.ConnectionTypeCopy(pgmObj, (ConnectionType)conn.ObjModelData());
		    m_obj.BegFixity = pgmObj;
		}
		public virtual IConnection EndFixity()
		{
			Connection_Adapter pIntObj = null;
		    IConnection retVal = null;
		    if(m_obj.EndFixity != null )
		    {
		       pIntObj = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
		       pIntObj.ObjModelData(m_obj.EndFixity);
		       retVal = pIntObj;
		    }
		    return retVal;

		}
		public virtual void EndFixity(IConnection conn)
		{
			var pgmObj = new ConnectionType();
		    this.m_pDAL.ConnectionTypeCopy(pgmObj, (ConnectionType)conn.ObjModelData());
		    m_obj.EndFixity = pgmObj;
		}
		public virtual IReinforcementItemList ReinforcementItemList()
		{
			ReinforcementItemList_Adapter pIntObj = null;
		    IReinforcementItemList retVal = null;
		    if(m_obj.ReinforcementItemList != null )
		    {
		       pIntObj = new ReinforcementItemList_Adapter(this.m_pDAL,m_LengthUnits, m_ForceUnits);
		       // As with CompPOIList, the adapter's data is filled through the DAL from the stored
		       // list.
		       this.m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pIntObj.ObjModelData(), m_obj.ReinforcementItemList);
		       retVal = pIntObj;
		    }
		    return retVal;

		}
		public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
		{
			var pgmObj = new ReinforcementItemListType();
		    this.m_pDAL.ReinforcementItemListTypeCopy(pgmObj, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
		    m_obj.ReinforcementItemList = pgmObj;
		}
		public virtual void SetAutoCalculate([MarshalAs(UnmanagedType.U1)] bool autoCalc)
		{
			m_obj.AutoCalcFlag = autoCalc;
			// Setting the Specified flag marks the value as supplied, unlike the constructor
			// defaults.
			m_obj.AutoCalcFlagSpecified = true;
		}
		public virtual void Set_d2(double d2)
		{
			m_obj.d2 = m_LengthFac*d2;
			m_obj.d2Specified = true;
		}
		public virtual void Set_dp(double dp)
		{
			m_obj.dp = m_LengthFac*dp;
			m_obj.dpSpecified = true;
		}
		public virtual void Set_N(int N)
		{
			// N is an int and is stored as given, with no unit factor.
			m_obj.N = (N);
			m_obj.NSpecified = true;
		}
		public virtual void Set_H2(double h2)
		{
			m_obj.H2 = m_LengthFac*h2;
			m_obj.H2Specified = true;
		}
		public virtual void SetWeight(double weight)
		{
			// Weight is a force per length, so it is scaled by the force factor over the length
			// factor; GetWeight reverses this, so the value round-trips in the caller's units.
			m_obj.Weight = m_ForceFac/m_LengthFac*weight;
			m_obj.WeightSpecified = true;
		}
		public virtual void SetLtFlag([MarshalAs(UnmanagedType.U1)] bool Lt)
		{
			m_obj.LeftFlag = Lt;
			m_obj.LeftFlagSpecified = true;
		}
		public virtual void Set_dr(double dr)
		{
			m_obj.dr = m_LengthFac*dr;
			m_obj.drSpecified = true;
		}
		public virtual void Set_Spac(double Spac)
		{
			m_obj.Spac = m_LengthFac*Spac;
			m_obj.SpacSpecified = true;
		}
		public virtual void Set_plateTh(double plateTh)
		{
			m_obj.plateTh = m_LengthFac*plateTh;
			m_obj.plateThSpecified = true;
		}
		public virtual void Set_plateDh(double plateDh)
		{
			m_obj.plateDh = m_LengthFac*plateDh;
			m_obj.plateDhSpecified = true;
		}
		public virtual ICompPOIList RealCompPOIList()
		{
			CompPOIList_Adapter pIntObj = null;
		    ICompPOIList retVal = null;
		    if(m_obj.POIList != null )
		    {
		       pIntObj = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
		       pIntObj.ObjModelData(m_obj.POIList);
		       retVal = pIntObj;
		    }
		    return retVal;

		}
		public virtual IReinforcementItemList RealReinforcementItemList()
		{
			ReinforcementItemList_Adapter pIntObj = null;
		    IReinforcementItemList retVal = null;
		    if(m_obj.ReinforcementItemList != null )
		    {
		       pIntObj = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
		       pIntObj.ObjModelData(m_obj.ReinforcementItemList);
		       retVal = pIntObj;
		    }
		    return retVal;

		}
		public virtual double Get_d2()
		{
			// Getters ignore the Specified flag, so a value never set reads as 0.
			return m_obj.d2/m_LengthFac;
		}
		public virtual double Get_dp()
		{
			return m_obj.dp/m_LengthFac;
		}
		public virtual int Get_N()
		{
			return m_obj.N;
		}
		public virtual double Get_H2()
		{
			return m_obj.H2/m_LengthFac;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetAutoCalculate()
		{
			// Returns the flag even when AutoCalcFlagSpecified is false.
			return m_obj.AutoCalcFlag;
		}
		public virtual double GetWeight()
		{
			// With length factor 0.5 and force factor 2, SetWeight(3) stores 2/0.5*3 = 12, and
			// this returns 12*0.5/2 = 3.
			return m_obj.Weight*m_LengthFac/m_ForceFac;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetLtFlag()
		{
			return m_obj.LeftFlag;
		}
		public virtual double Get_dr()
		{
			return m_obj.dr/m_LengthFac;
		}
		public virtual double Get_Spac()
		{
			return m_obj.Spac/m_LengthFac;
		}
		public virtual double Get_plateTh()
		{
			return m_obj.plateTh/m_LengthFac;
		}
		public virtual double Get_plateDh()
		{
			return m_obj.plateDh/m_LengthFac;
		}
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			IReinforcementItemList pRIList;// interface pointer    
		    IXSectionList pIXSList;// interface pointer    
		   // Without a DAL nothing is marked, neither this railing nor its child lists.
		   if(m_pDAL == null)
		   {
		   return;
		   }

		 //this comp
		   m_pDAL.Selected(this, TF);

		// XSectionList	     
		   pIXSList = XSectionList();
		   // XSectionList returns null when no cross-section list is stored, so the cascade is
		   // skipped.
		   if(pIXSList != null )
		   {
		       pIXSList.SelectAll(TF);// all crosssections
		   }

		//ReinforcementItemList	     
		   pRIList = this.RealReinforcementItemList();
		   if(pRIList != null )
		   {  //exists
		       pRIList.SelectAll(TF);
		   }

		}
		public virtual void DeleteAllPOIs()
		{
			// After this, CompPOIList and RealCompPOIList both return null.
			m_obj.POIList = null;
		}
		public virtual BaseType ObjModelData()
		{
			// Returns the held object itself, so changes the caller makes to it show through this
			// adapter.
			return m_obj;
		}
		public virtual void ObjModelData(BaseType pObj)
		{
			// The argument must be a RailingType or the cast throws. The unit factors are kept, so
			// the new object's stored values are read in this adapter's units.
			m_obj = (RailingType)pObj;
		}
		private RailingType m_obj;
		private IDAL m_pDAL;// pointer to this data access library
		private Length.Type m_LengthUnits;
		/// <summary>
		/// Feet per caller length unit. Length setters multiply by it and length getters divide by
		/// it.
		/// </summary>
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		/// <summary>
		/// Kips per caller force unit, used only for weight.
		/// </summary>
		private double m_ForceFac;
	}
}
