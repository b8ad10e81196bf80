/*
 * Wraps a WearingSurfaceType record behind the IWearingSurface interface and converts between the
 * caller's length and force units and the stored values. The constructor gives every record field
 * an empty default and computes the conversion factors once. Setters multiply by a factor and
 * getters divide by the same one, so a value read back equals the value written. Child lists and
 * fixities are copied into fresh records through the DAL when set; getters either copy them into
 * new adapters or, in the Real variants, hand the stored object straight to the adapter. SelectAll
 * marks this surface through the DAL and then passes the flag on to its cross-section and
 * reinforcement lists.
 */
using System;
using System.Runtime.InteropServices;

using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public  class WearingSurface_Adapter : JalnoVio.DAL.IWearingSurface
	{
		public   WearingSurface_Adapter(
			JalnoVio.DAL.IDAL pDAL,
			JalnoVio.EngrUnits.Length.Type LengthUnits, 
			JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
            // Every field starts as null, false or zero, and each Specified flag starts false, so
            // a fresh record carries no values until a setter runs. AutoCalcFlag is the exception:
            // it defaults to true but stays unspecified.
            m_obj = new WearingSurfaceType();
			m_obj.Name = null;
			m_obj.Tag = null;
			m_obj.PgmGen = 	false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = 	null;
			m_obj.POIList = null;
			m_obj.XSectionList = null;
			m_obj.BegFixity = 	null;
			m_obj.EndFixity = 	null;
			m_obj.OBMSyncID = null;
			m_obj.AutoCalcFlag = true;
			m_obj.AutoCalcFlagSpecified = false;
			m_obj.Width = 0.0;
			m_obj.WidthSpecified = false;
			m_obj.Tw = 0.0;
			m_obj.TwSpecified = false;
			m_obj.Weight = 0.0;
			m_obj.WeightSpecified = false;

	

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// This is the factor Length.As returns when converting 1.0 from the caller's unit to
			// Meter. Stored lengths are multiplied by it on write and divided by it on read.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			
			m_ForceUnits = ForceUnits;
			// Newtons per user force unit, used to scale the weight.
			m_ForceFac =  Force.As(1.0, ForceUnits, Force.Type.Newton);
		}

        #region IWearingSurface Members

        /// <summary>
        /// A missing name is returned as an empty string rather than null; Tag behaves the same
        /// way.
        /// </summary>
        public virtual  string  Name()
        {
            string s = "";
            if ( m_obj.Name != null ) s = m_obj.Name;
            return s;
        }
        public virtual  void Name(string name)
        {
            m_obj.Name = name;
        }

        public virtual  string  Tag()
        {
            string s = "";
            if ( m_obj.Tag != null ) s = m_obj.Tag;
            return s;
        }
        public virtual  void Tag(string tag)
        {
            m_obj.Tag = tag;
        }

        /// <summary>
        /// The interval is kept as text. Null or empty text reads as 0, and text that is not a
        /// whole number makes Convert.ToInt32 throw FormatException. For example, IntervalIn(5)
        /// stores "5", and this getter then returns 5.
        /// </summary>
        public virtual  int  IntervalIn()
        {
            int i = 0;
            if ( m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0 ) i = Convert.ToInt32(m_obj.IntervalIn);
            return i;
        }
        public virtual  void IntervalIn(int interval)
        {
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual  int  IntervalOut()
        {
            int i = 0;
            if ( m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0 ) i = Convert.ToInt32(m_obj.IntervalOut);
            return i;
        }
        public virtual  void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        /// <summary>
        /// Returns null when no POI list is stored. Otherwise it builds an adapter and copies the
        /// stored list through the DAL into the record that adapter holds.
        /// </summary>
        public virtual  ICompPOIList CompPOIList()
        {
            ICompPOIList ret = null;
            if ( m_obj.POIList != null)
            {
                ret = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)ret.ObjModelData(), m_obj.POIList);
            }
            return ret;
        }
        /// <summary>
        /// Copies the given list into a new record before storing it, so this surface never keeps
        /// the caller's record object. A null argument fails at the ObjModelData call.
        /// </summary>
        public virtual  void CompPOIList(ICompPOIList pPOIList)

        {
            CompPOIListType POIList = new  CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(  POIList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = POIList;
        }

        /// <summary>
        /// Unlike the other list getters, this one gives the stored list to the new adapter through
        /// ObjModelData, with no DAL copy.
        /// </summary>
        public virtual  IXSectionList XSectionList()
        {
            IXSectionList ret = null;
            if (m_obj.XSectionList != null )
            {
                ret = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                ret.ObjModelData(m_obj.XSectionList);
            }
            return ret;       
        }
        public virtual  void XSectionList(IXSectionList pXSectionList)
        {
            XSectionListType slist = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(slist, ((XSectionListType)pXSectionList.ObjModelData()));
            m_obj.XSectionList = slist;
        }

        /// <summary>
        /// Connection_Adapter takes the length unit as an int, hence the cast. The method returns
        /// null when no beginning fixity is stored.
        /// </summary>
        public virtual  IConnection BegFixity()
        {
            IConnection ret = null;
            if (m_obj.BegFixity != null )
            {
                ret = new Connection_Adapter(m_pDAL, (int )m_LengthUnits);
                ret.ObjModelData(m_obj.BegFixity);
            } 
            return ret;       
        }
        /// <summary>
        /// The fixity is copied through the DAL into a new ConnectionType, so the caller's
        /// connection record is not the one stored here.
        /// </summary>
        public virtual  void BegFixity(IConnection conn)
        {
            ConnectionType ct = new ConnectionType();
            m_pDAL.ConnectionTypeCopy(ct, ((ConnectionType)conn.ObjModelData()));
            m_obj.BegFixity = ct;
           
        }

        public virtual  IConnection EndFixity()
        {
            IConnection ret = null;
            if (m_obj.EndFixity != null )
            {
                ret = new Connection_Adapter(m_pDAL, ( int)m_LengthUnits);
                ret.ObjModelData(m_obj.EndFixity);
            }
            return ret;       
        }
        public virtual  void EndFixity(IConnection conn)
        {

            
            ConnectionType ct = new ConnectionType();
            m_pDAL.ConnectionTypeCopy( ct, ((ConnectionType)conn.ObjModelData()));
     	    m_obj.EndFixity = ct;
           
        }

        public virtual  IReinforcementItemList ReinforcementItemList()
        {
            IReinforcementItemList ret = null;
            if (m_obj.ReinforcementItemList != null )
            {
                ret = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)ret.ObjModelData(), m_obj.ReinforcementItemList);
            }
            return ret;       
        }
        public virtual  void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType reiList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(reiList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = reiList;
        }

        /// <summary>
        /// Setting the flag also marks it specified, which the constructor left false. U1 marshals
        /// the bool as a single byte for unmanaged callers.
        /// </summary>
        public virtual  void SetAutoCalculate([MarshalAs(UnmanagedType.U1)] bool autoCalc)
        {
            m_obj.AutoCalcFlag = autoCalc;
            m_obj.AutoCalcFlagSpecified = true;
        }
        public virtual  void SetWeight(double weight)
        {
            // Weight is scaled by the force factor, so its stored value is in newtons.
            m_obj.Weight = m_ForceFac * weight;
            m_obj.WeightSpecified = true;
        }
        /// <summary>
        /// With a length factor of 0.3048, SetWidth(10) stores 3.048, and GetWidth then returns 10.
        /// SetDepth writes the Tw field the same way.
        /// </summary>
        public virtual  void SetWidth(double width)
        {
            m_obj.Width = m_LengthFac * width;
            m_obj.WidthSpecified = true;
        }
        public virtual  void SetDepth(double depth)
        {
            m_obj.Tw = m_LengthFac * depth;
            m_obj.TwSpecified = true;
        }

        /// <summary>
        /// Wraps the stored POI list in a new adapter without the DAL copy that CompPOIList makes.
        /// </summary>
        public virtual  ICompPOIList RealCompPOIList()
        {
            ICompPOIList ret = null;
            if (m_obj.POIList != null)
            {
                ret = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                ret.ObjModelData(m_obj.POIList);
            }
            return ret;
        }
        public virtual  IReinforcementItemList RealReinforcementItemList()
        {
            IReinforcementItemList ret = null;
            if (m_obj.ReinforcementItemList != null )
            {
                ret = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                ret.ObjModelData(m_obj.ReinforcementItemList);
            }
            return ret;       
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual  bool GetAutoCalculate()
        {
            return m_obj.AutoCalcFlag;
        }
        /// <summary>
        /// The getters ignore the Specified flags, so an unset weight, width or depth reads as 0.
        /// </summary>
        public virtual  double GetWeight()
        {
            return m_obj.Weight / m_ForceFac;
        }
        public virtual  double GetDepth()
        {
            return m_obj.Tw / m_LengthFac;
        }
        public virtual  double GetWidth()
        {
            return m_obj.Width / m_LengthFac;
        }

        /// <summary>
        /// Does nothing when there is no DAL. Otherwise it marks this surface through the DAL, then
        /// applies the same flag to the cross-section list and the stored reinforcement list when
        /// they exist. The POI list is not visited.
        /// </summary>
        public virtual  void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IDAL dal = m_pDAL;
            if (dal != null )
            {
                dal.Selected( this, TF);
                IXSectionList xslist = XSectionList();
                if (xslist != null) xslist.SelectAll(TF);
                IReinforcementItemList reitemlist = RealReinforcementItemList();
                if (reitemlist != null) reitemlist.SelectAll(TF);
            }

        }

        /// <summary>
        /// After this, both POI getters return null until a new list is set.
        /// </summary>
        public virtual  void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        #endregion

        #region ILeapComp members

        public virtual  BaseType ObjModelData()
        {
            return m_obj;

        }

        /// <summary>
        /// Replaces the wrapped record with the given one. An object of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public virtual  void ObjModelData(BaseType pObj)
        {
            m_obj = (WearingSurfaceType)pObj;

        }

        #endregion

        #region Member Variables

		private WearingSurfaceType	     m_obj;
    	private IDAL m_pDAL = 			null;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Holds the caller-to-meter length factor. It is set once in the constructor and is the
		/// divisor every length getter uses.
		/// </summary>
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;


        #endregion
    }
}
