/*
 * Adapts a footpath record to the IFootPath interface. Width, depth and weight are scaled by unit
 * factors fixed at construction, and each setter marks its value as specified. Nested POI,
 * reinforcement, cross-section and fixity records are wrapped in child adapters built on each
 * call, and every child that takes a DAL shares this adapter's DAL. SelectAll walks the same parts
 * that the barrier adapter walks.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp {
	/// <summary>
	/// Wraps a FootPathType record; width and depth are given in the caller's length units and held
	/// in inches, and weight is given in the caller's force units and held in pound-force.
	/// </summary>
	public class FootPath_Adapter : IFootPath {
		/// <summary>
		/// The record behind every accessor. It starts as a fresh FootPathType and is replaced
		/// whole through ObjModelData(BaseType).
		/// </summary>
		private FootPathType        m_obj;
		private IDAL                m_pDAL;
		private Length.Type         m_LengthUnits;
		/// <summary>
		/// This is the number of inches in one caller length unit. With feet as the unit the factor
		/// is 12, so SetWidth(5.0) stores 60.0 and GetWidth returns 60.0 / 12 = 5.0.
		/// </summary>
		private double              m_LengthFac;
		private Force.Type          m_ForceUnits;
		private double              m_ForceFac;

		public FootPath_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits) {
			m_obj   = new FootPathType();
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
	/// Null or empty interval text reads as 0. Any other text is parsed by Convert.ToInt32, which
	/// throws if it is not a 32-bit integer.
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
	/// <summary>
	/// The interval is stored as decimal text, which IntervalIn() parses back.
	/// </summary>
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
	/// Returns null when no list is stored. Otherwise the stored list is passed to the DAL copy
	/// routine with the new adapter's record as the target. RealCompPOIList hands over the stored
	/// record itself.
	/// </summary>
	public virtual ICompPOIList  CompPOIList()                               {
		ICompPOIList rc = null;
		if(m_obj.POIList != null) {
			rc = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			m_pDAL.CompPOIListTypeCopy((CompPOIListType)rc.ObjModelData(), m_obj.POIList);
		}
		return rc;
	}
	public virtual void          CompPOIList(ICompPOIList pPOIList)          {
		CompPOIListType pList = new CompPOIListType();
		m_pDAL.CompPOIListTypeCopy(pList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = pList;
	}
	/// <summary>
	/// Gives the stored cross-section record directly to the new adapter, with no DAL copy step.
	/// SelectAll depends on this getter.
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
	/// Returns null when absent. The child receives the length unit type cast to an integer and
	/// wraps the stored connection record.
	/// </summary>
	public virtual IConnection   BegFixity()                                 {
		IConnection rc = null;
		if(m_obj.BegFixity != null) {
			rc = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
			rc.ObjModelData(m_obj.BegFixity);
		}
		return rc;
	}
	/// <summary>
	/// The caller's connection record goes through the DAL copy routine into a new ConnectionType,
	/// and that new object is the one stored.
	/// </summary>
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
	/// Builds the adapter's record through the DAL copy routine from the stored list.
	/// RealReinforcementItemList wraps the stored list instead.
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
	/// Every setter here raises its Specified flag. The getters ignore those flags and return the
	/// raw stored values, converted where units apply.
	/// </summary>
	public virtual void          SetAutoCalculate(System.Boolean autoCalc)   {
		m_obj.AutoCalcFlag = autoCalc;
		m_obj.AutoCalcFlagSpecified = true;
	}
	public virtual void          SetWeight(double weight)                    {
		m_obj.Weight          = m_ForceFac * weight;
		m_obj.WeightSpecified = true;
	}
	public virtual void          SetLtFlag(System.Boolean Lt)                {
		m_obj.LeftFlag          = Lt;
		m_obj.LeftFlagSpecified = true;
	}
	/// <summary>
	/// Scales caller length units to inches. SetDepth applies the same factor.
	/// </summary>
	public virtual void          SetWidth(double width)                      {
		m_obj.Width          = m_LengthFac * width;
		m_obj.WidthSpecified = true;
	}
	public virtual void          SetDepth(double depth)                      {
		m_obj.Depth          = m_LengthFac * depth;
		m_obj.DepthSpecified = true;
	}
	/// <summary>
	/// Returns null when no list is stored. Otherwise the new adapter receives the stored record
	/// itself instead of a DAL copy.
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

	public virtual System.Boolean GetAutoCalculate()                         {
		return m_obj.AutoCalcFlag;
	}

	public virtual double        GetWeight()                                 {
		return m_obj.Weight / m_ForceFac;
	}
	public virtual double        GetDepth()                                  {
		return m_obj.Depth / m_LengthFac;
	}
	public virtual double        GetWidth()                                  {
		return m_obj.Width / m_LengthFac;
	}
	public virtual System.Boolean GetLtFlag()                                {
		return m_obj.LeftFlag;
	}

	/// <summary>
	/// Does nothing without a DAL. Otherwise it marks this footpath, then the cross sections, then
	/// the stored reinforcement list. POIs and fixities are not visited.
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
	/// Drops the list reference, so both POI getters return null afterwards.
	/// </summary>
	public virtual void          DeleteAllPOIs()                             {
            m_obj.POIList = null;
	}

	public virtual BaseType      ObjModelData()        { return m_obj; }
	/// <summary>
	/// A record of any other type throws InvalidCastException.
	/// </summary>
	public virtual void          ObjModelData(BaseType pObj) {m_obj = (FootPathType)pObj;}
}
}
