/*
 * Adapts a crash barrier record to the ICrashBarrier interface and converts its numbers on every
 * call. Each scalar setter scales by a factor fixed at construction and marks the value as
 * specified, and each getter divides that factor back out. Nested POI, reinforcement,
 * cross-section and fixity records are exposed by building a new child adapter on demand. The
 * setters for these records pass the caller's record through a DAL copy routine into a new one.
 * The IDAL reference is handed to every child adapter that needs one, and it also drives selection
 * in SelectAll.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp {
	/// <summary>
	/// Wraps a CrashBarrierType record; dimensions are given in the caller's length units and held
	/// in inches, and weight is given in the caller's force units and held in pound-force.
	/// </summary>
	public class CrashBarrier_Adapter : ICrashBarrier {
		/// <summary>
		/// The record that every accessor reads and writes. It starts as a fresh CrashBarrierType
		/// and is replaced whole by ObjModelData(BaseType).
		/// </summary>
		private CrashBarrierType    m_obj;
		private IDAL                m_pDAL;
		private Length.Type         m_LengthUnits;
		/// <summary>
		/// This is the number of inches in one caller length unit, and it is fixed at construction.
		/// For example, with feet as the caller's unit the factor is 12, so SetW1(2.0) stores 24.0
		/// and GetW1 returns 24.0 / 12 = 2.0.
		/// </summary>
		private double              m_LengthFac;
		private Force.Type          m_ForceUnits;
		private double              m_ForceFac;

		public CrashBarrier_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits) {
			m_obj   = new CrashBarrierType();
			m_pDAL  = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac   = Length.As(1.0, LengthUnits, Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			// Converts weight between the caller's force units and pound-force.
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Pound);
		}

	public virtual string        Name()                                      {
		string o = "";
		string m = m_obj.Name;
		if(m != null) {
			o = m;
		}
		return o;
	}
	public virtual void          Name(string name)                           {m_obj.Name = name;}
	public virtual string        Tag()                                       {
		string o = "";
		string m = m_obj.Tag;
		if(m != null) {
			o = m;
		}
		return o;
	}
	public virtual void          Tag(string tag)                             {m_obj.Tag = tag;}

	/// <summary>
	/// The interval is held as text. Null or empty text yields 0. Any other text goes through
	/// Convert.ToInt32, which throws FormatException or OverflowException unless it is a valid
	/// 32-bit integer.
	/// </summary>
	public virtual System.Int32  IntervalIn()                                {
		string r;
		int rc = 0;
		r = m_obj.IntervalIn;
		if(r != null) {
			if(r.Length > 0) {
				rc = System.Convert.ToInt32(m_obj.IntervalIn);
			}
		}
		return rc;
	}
	public virtual void          IntervalIn(int interval)                    {
		int position = interval;
            m_obj.IntervalIn = position.ToString();
	}
	public virtual System.Int32  IntervalOut()                               {
		string r;
		int rc = 0;
		r = m_obj.IntervalOut;
		if(r != null) {
			if(r.Length > 0) {
				rc = System.Convert.ToInt32(m_obj.IntervalOut);
			}
		}
		return rc;
	}
	public virtual void          IntervalOut(int interval)                   {
		int position = interval;
            m_obj.IntervalOut = position.ToString();
	}
	/// <summary>
	/// Returns null when no POI list is stored. Otherwise a new adapter is built and the stored
	/// list goes through the DAL copy routine, with that adapter's own record as the target.
	/// RealCompPOIList instead hands over the stored list object itself.
	/// </summary>
	public virtual ICompPOIList  CompPOIList()                               {
		ICompPOIList rc = null;
		if(m_obj.POIList != null) {
			rc = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			m_pDAL.CompPOIListTypeCopy((CompPOIListType)rc.ObjModelData(), m_obj.POIList);
		}
		return rc;
	}
	/// <summary>
	/// The incoming list's record is copied by the DAL into a new CompPOIListType, which then
	/// replaces the stored list. A null argument throws when ObjModelData is called on it.
	/// </summary>
	public virtual void          CompPOIList(ICompPOIList pPOIList)          {
		CompPOIListType pList = new CompPOIListType();
		m_pDAL.CompPOIListTypeCopy(pList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = pList;
	}
	/// <summary>
	/// Unlike the POI and reinforcement getters, this one hands the stored cross-section record
	/// itself to the new adapter, with no DAL copy step. SelectAll uses it to reach the cross
	/// sections.
	/// </summary>
	public virtual IXSectionList XSectionList()                              {
		IXSectionList rc = null;
		if(m_obj.XSectionList != null) {
			rc = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
			rc.ObjModelData(m_obj.XSectionList);
		}
		return rc;
	}
	public virtual void          XSectionList(IXSectionList pXSectionList)   {
		XSectionListType xsects = new XSectionListType();
		m_pDAL.XSectionListTypeCopy(xsects, (XSectionListType)pXSectionList.ObjModelData());
            m_obj.XSectionList = xsects;
	}
	/// <summary>
	/// Returns null when no beginning connection is stored. The child adapter receives the length
	/// unit type cast to an integer, and it wraps the stored record itself.
	/// </summary>
	public virtual IConnection   BegFixity()                                 {
		IConnection rc = null;
		if(m_obj.BegFixity != null) {
			rc = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
			rc.ObjModelData(m_obj.BegFixity);
		}
		return rc;
	}
	public virtual void          BegFixity(IConnection conn)                 {
		ConnectionType cType = new ConnectionType();
		m_pDAL.ConnectionTypeCopy(cType, (ConnectionType)conn.ObjModelData());
            m_obj.BegFixity = cType;
	}
	public virtual IConnection   EndFixity()                                 {
		IConnection rc = null;
		if(m_obj.EndFixity != null) {
			rc = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
			rc.ObjModelData(m_obj.EndFixity);
		}
		return rc;
	}
	public virtual void          EndFixity(IConnection conn)                 {
		ConnectionType cType = new ConnectionType();
		m_pDAL.ConnectionTypeCopy(cType, (ConnectionType)conn.ObjModelData());
            m_obj.EndFixity = cType;
	}
	/// <summary>
	/// Follows the same pattern as CompPOIList: a new adapter whose record the DAL copy routine
	/// fills from the stored list. RealReinforcementItemList wraps the stored list instead.
	/// </summary>
	public virtual IReinforcementItemList ReinforcementItemList()            {
		IReinforcementItemList rc = null;
		if(m_obj.ReinforcementItemList != null) {
			rc = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)rc.ObjModelData(), m_obj.ReinforcementItemList);
		}
		return rc;
	}
	public virtual void          ReinforcementItemList(IReinforcementItemList pReinforcementItemList) {
		ReinforcementItemListType pRein = new ReinforcementItemListType();
		m_pDAL.ReinforcementItemListTypeCopy(pRein, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = pRein;
	}

	/// <summary>
	/// Each setter stores its value and sets the matching Specified flag to true. The getters below
	/// never read these flags; they return whatever the record holds.
	/// </summary>
	public virtual void          SetAutoCalculate(System.Boolean autoCalc) {
		m_obj.AutoCalcFlag = autoCalc;
		m_obj.AutoCalcFlagSpecified = true;
	}
	/// <summary>
	/// Converts from caller length units to inches before storing. W2 to W4, H1 to H3 and d1 follow
	/// the same rule.
	/// </summary>
	public virtual void          SetW1(double w1)                            {
		m_obj.W1          = m_LengthFac * w1;
		m_obj.W1Specified = true;
	}
	public virtual void          SetW2(double w2)                            {
		m_obj.W2          = m_LengthFac * w2;
		m_obj.W2Specified = true;
	}
	public virtual void          SetW3(double w3)                            {
		m_obj.W3          = m_LengthFac * w3;
		m_obj.W3Specified = true;
	}
	public virtual void          SetW4(double w4)                            {
		m_obj.W4          = m_LengthFac * w4;
		m_obj.W4Specified = true;
	}
	public virtual void          SetH1(double h1)                            {
		m_obj.H1          = m_LengthFac * h1;
		m_obj.H1Specified = true;
	}
	public virtual void          SetH2(double h2)                            {
		m_obj.H2          = m_LengthFac * h2;
		m_obj.H2Specified = true;
	}
	public virtual void          SetH3(double h3)                            {
		m_obj.H3          = m_LengthFac * h3;
		m_obj.H3Specified = true;
	}
	/// <summary>
	/// Weight goes through the force factor, and GetWeight divides it back
	/// out.
	/// </summary>
	public virtual void          SetWeight(double weight)                    {
		// For example, if the caller used kip-force the factor would be 1000, so SetWeight(1.5)
		// would store 1500 pound-force.
		m_obj.Weight          = m_ForceFac * weight;
		m_obj.WeightSpecified = true;
	}
	public virtual void          SetLtFlag(System.Boolean Lt)                {
		m_obj.LeftFlag          = Lt;
		m_obj.LeftFlagSpecified = true;
	}
	public virtual void          SetD1(double d1)                            {
		m_obj.d1          = m_LengthFac * d1;
		m_obj.d1Specified = true;
	}
	/// <summary>
	/// Returns null when no list is stored. Otherwise it gives the stored POI record itself to the
	/// new adapter, skipping the DAL copy routine that CompPOIList uses.
	/// </summary>
	public virtual ICompPOIList  RealCompPOIList()                           {
		ICompPOIList rc = null;
		if(m_obj.POIList != null) {
			rc = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			rc.ObjModelData(m_obj.POIList);
		}
		return rc;
	}

	public virtual IReinforcementItemList RealReinforcementItemList()        {
		IReinforcementItemList rc = null;
		if(m_obj.ReinforcementItemList != null) {
			rc = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			rc.ObjModelData(m_obj.ReinforcementItemList);
		}
		return rc;
	}

	public virtual double        GetW1()                                     {
		return m_obj.W1 / m_LengthFac;
	}
	public virtual double        GetW2()                                     {
		return m_obj.W2 / m_LengthFac;
	}
	public virtual double        GetW3()                                     {
		return m_obj.W3 / m_LengthFac;
	}
	public virtual double        GetW4()                                     {
		return m_obj.W4 / m_LengthFac;
	}
	public virtual double        GetH1()                                     {
		return m_obj.H1 / m_LengthFac;
	}
	public virtual double        GetH2()                                     {
		return m_obj.H2 / m_LengthFac;
	}
	public virtual double        GetH3()                                     {
		return m_obj.H3 / m_LengthFac;
	}
	public virtual System.Boolean GetAutoCalculate()                         {
		return m_obj.AutoCalcFlag;
	}

	public virtual double        GetWeight()                                 {
		return m_obj.Weight / m_ForceFac;
	}
	public virtual System.Boolean GetLtFlag()                                {
		return m_obj.LeftFlag;
	}

	public virtual double        GetD1()                                     {
		return m_obj.d1 / m_LengthFac;
	}

	/// <summary>
	/// Does nothing when no DAL is attached. Otherwise it marks this barrier and then cascades to
	/// the cross sections and the stored reinforcement list. The POI list and the fixity
	/// connections are not visited.
	/// </summary>
	public virtual void          SelectAll(System.Boolean TF) {
		IDAL dal = m_pDAL;
		if(dal != null) {
			dal.Selected(this, TF);
			IXSectionList xsects = XSectionList();
			if(xsects != null) {
				xsects.SelectAll(TF);
			}
			IReinforcementItemList reinforcement = RealReinforcementItemList();
			if(reinforcement != null) {
				reinforcement.SelectAll(TF);
			}
		}
	}

	/// <summary>
	/// Clears the reference instead of emptying the list, so both POI getters return null until a
	/// new list is set.
	/// </summary>
	public virtual void          DeleteAllPOIs()                             {
            m_obj.POIList = null;
	}

	public virtual BaseType      ObjModelData()        { return m_obj; }
	/// <summary>
	/// An argument of another record type throws InvalidCastException. A null argument is accepted,
	/// but later accessors then throw NullReferenceException.
	/// </summary>
	public virtual void          ObjModelData(BaseType pObj) {m_obj = (CrashBarrierType)pObj;}
}
}
