/*
 * Wraps one XSectionBoxType data object behind the IXSectionBox interface. Callers work in the
 * length and force units given to the constructor, while the stored object holds lengths in
 * meters, areas in square meters and inertias in meters to the fourth. Each numeric setter
 * multiplies by a conversion factor and sets the matching Specified flag; each getter divides by
 * the same factor. Child lists, the reference point and the material are reached through the
 * shared IDAL. Public getters and setters copy child lists, while the Real* methods wrap the
 * stored objects directly so that changes such as selection reach this section's data.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.EngrUnits;
using JalnoVio.DAL; 

namespace JalnoVio.Comp_Imp
{
	// ***********************************************************************************
	public class XSectionBox_Adapter : IXSectionBox
	{
		// The complete object is stored even if only a piece of it is needed.
		private XSectionBoxType m_obj = new XSectionBoxType();
		
		// We don't keep a member object of IModelData or IXSection because they are
		// defined by an interface rather than a virtual base class and multiple
		// inheritance of virtual functions doesn't work.

		// these components are required by OM
		private IDAL	m_pDAL;

        /// <summary>
        /// Kept so that child adapters created by the list and point getters use the same caller
        /// units.
        /// </summary>
        private EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Meters per caller length unit, from converting 1.0 of LengthUnits to meters; for feet
		/// this is 0.3048.
		/// </summary>
		private double m_LengthFac;

        /// <summary>
        /// Passed on to the POI list adapters, which take both length and force units.
        /// </summary>
        private EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;

		// work ccomponents that need to be kept
		private double m_AreaFac;
		/// <summary>
		/// Meters to the fourth per caller unit to the fourth, set by the constructor as the square
		/// of the area factor.
		/// </summary>
		private double m_InertiaFac;


		// ********************************************************************************
		public XSectionBox_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
		{
            // Defaults of the base type
            BaseType bt = m_obj;
            // bt, ct and xt below are the same m_obj seen through its base types, so each
            // assignment resets a field of the stored object to an unset state.
            bt.Name = null;
            bt.PgmGen = false;
            bt.Selected = false;
            bt.SelectedSpecified = false;
            bt.ObjectID = null;
            bt.Health = OM_HealthType.Healthy;
            bt.ChangeLog = null;
            bt.Any = null;
            bt.OBMSyncID = null;

            // Defaults of the component type
            ComponentType ct = m_obj;
            ct.IntervalIn = null;
            ct.IntervalOut = null;
            ct.POIList = null;

            // Defaults of the section base type
            XSectionType xt = m_obj;
            xt.SecLabel = null;
            xt.A = 0.0;
            xt.ASpecified = false;
            xt.A22 = 0.0;
            xt.A22Specified = false;
            xt.A33 = 0.0;
            xt.A33Specified = false;
            xt.I11 = 0.0;
            xt.I11Specified = false;
            xt.I22 = 0.0;
            xt.I22Specified = false;
            xt.I33 = 0.0;
            xt.I33Specified = false;
            xt.X2 = 0.0;
            xt.X2Specified = false;
            xt.X3 = 0.0;
            xt.X3Specified = false;
            xt.X2Min = 0.0;
            xt.X2MinSpecified = false;
            xt.X2Max = 0.0;
            xt.X2MaxSpecified = false;
            xt.X3Min = 0.0;
            xt.X3MinSpecified = false;
            xt.X3Max = 0.0;
            xt.X3MaxSpecified = false;
            xt.EquivRadius = 0.0;
            xt.EquivRadiusSpecified = false;
            xt.VSRatio = 0.0;
            xt.VSRatioSpecified = false;
            xt.PropsDefinedByUser = false;
            xt.PropsDefinedByUserSpecified = false;
            xt.ReferencePt = null;
            xt.MatRefID = null;
            xt.TemplateItemList = null;
            xt.XSectionPartList = null;

            // Defaults of the box section type
            m_obj.TopFlange_b = 0.0;
            m_obj.TopFlange_bSpecified = false;
            m_obj.TopFlange_bt = 0.0;
            m_obj.TopFlange_btSpecified = false;
            m_obj.TopFlange_bx = 0.0;
            m_obj.TopFlange_bxSpecified = false;
            m_obj.TopFlange_t = 0.0;
            m_obj.TopFlange_tSpecified = false;
            m_obj.TopFlange_ti = 0.0;
            m_obj.TopFlange_tiSpecified = false;
            m_obj.TopFlange_tv = 0.0;
            m_obj.TopFlange_tvSpecified = false;
            m_obj.Web_h = 0.0;
            m_obj.Web_hSpecified = false;
            m_obj.Web_t = 0.0;
            m_obj.Web_tSpecified = false;
            m_obj.Web_tt = 0.0;
            m_obj.Web_ttSpecified = false;
            m_obj.BotFlange_b = 0.0;
            m_obj.BotFlange_bSpecified = false;
            m_obj.BotFlange_t = 0.0;
            m_obj.BotFlange_tSpecified = false;
            m_obj.TopBotFillet_t = 0.0;
            m_obj.TopBotFillet_tSpecified = false;


            // Unit conversion factors
			m_pDAL  = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac   = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac   = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Newton);

			// Area has units of length squared; with feet, 0.3048 squared gives 0.09290304.
			double temp = m_LengthFac * m_LengthFac;

			m_AreaFac = temp;
			// Inertia has units of length to the fourth, so the area factor is squared; with feet
			// this gives about 0.0086309748.
			m_InertiaFac = temp * temp;
			return;
		}


		// *****************************************************
		// IBaseComp
		// *****************************************************
		public virtual string Name()
		{
			// A null stored name comes back as an empty string, so callers never receive null.
			string retVal = "";
			string temp = m_obj.Name;
			if(temp != null)
			{
				retVal = temp;
			}
			return retVal;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
			return;
		}

		// *****************************************************
		// IComponent
		// *****************************************************
		public virtual int IntervalIn()
		{
			// A null or empty stored interval reads as 0; a non-numeric string makes
			// Convert.ToInt32 throw a FormatException.
			int retVal = 0;

			string temp = m_obj.IntervalIn;
			if(temp != null && (temp.Length > 0))
			{
				retVal = Convert.ToInt32(m_obj.IntervalIn);
			}
			return retVal;

		}

		public virtual void IntervalIn(int interval)
		{
			// The model object holds intervals as strings, so the number is stored in its decimal
			// text form.
			m_obj.IntervalIn = interval.ToString();
			return;
		}

		/// <summary>
		/// Same rules as IntervalIn: null or empty gives 0, and non-numeric text throws.
		/// </summary>
		public virtual int IntervalOut()
		{
			int retVal = 0;

			string temp = m_obj.IntervalOut;
			if(temp != null && (temp.Length > 0))
			{
				retVal = Convert.ToInt32(m_obj.IntervalOut);
			}
			return retVal;
		}

		public virtual void IntervalOut(int interval)
		{
			m_obj.IntervalOut = interval.ToString();
			return;
		}

		public virtual ICompPOIList CompPOIList()
		{
			// Returns null when no POI list is stored, for example after DeleteAllPOIs.
			ICompPOIList pRetVal = null;

			if(!System.Object.ReferenceEquals(m_obj.POIList, null))
			{
				pRetVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				// Copies the stored list into the new adapter's own object, so edits made through
				// the returned adapter do not change this section; RealCompPOIList shares the
				// stored list instead.
				m_pDAL.CompPOIListTypeCopy(pRetVal.ObjModelData() as CompPOIListType, m_obj.POIList);
			}
			return pRetVal;
		}

		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			// Stores a DAL copy of the caller's list rather than its object, so later changes to
			// pPOIList do not reach this section. pPOIList must not be null; DeleteAllPOIs clears
			// the list.
			CompPOIListType pObj = new CompPOIListType();
			m_pDAL.CompPOIListTypeCopy(pObj, pPOIList.ObjModelData() as CompPOIListType);
			m_obj.POIList = pObj;
		}

		// *****************************************************
		// IXSection
		// *****************************************************
		public virtual string Label()
		{
			// A null label comes back as an empty string.
			string retVal = "";
			string temp = m_obj.SecLabel;
			if(temp != null)
			{
				retVal = temp;
			}
			return retVal;
		}

		public virtual void Label(string label)
		{
			m_obj.SecLabel = label;
			return;
		}

		public virtual double XSProp(XSPropType prop)
		{
			// Any property not matched below leaves the result at 0.0. A property that was never
			// set also reads as 0.0, because the constructor zeroes it and its Specified flag is
			// not checked here.
			double retVal = 0.0;

			if(prop == XSPropType.Area)
			{
				// Stored in square meters and divided back into caller units; 0.9290304 stored
				// with feet gives 10.
				retVal = m_obj.A / m_AreaFac;
			}
			else if(prop == XSPropType.A22)
			{
				retVal = m_obj.A22 / m_AreaFac;
			}
			else if(prop == XSPropType.A33)
			{
				retVal = m_obj.A33 / m_AreaFac;
			}
			else if(prop == XSPropType.I11)
			{
				retVal = m_obj.I11 / m_InertiaFac;
			}
			else if(prop == XSPropType.I22)
			{
				retVal = m_obj.I22 / m_InertiaFac;
			}
			else if(prop == XSPropType.I33)
			{
				retVal = m_obj.I33 / m_InertiaFac;
			}
			else if(prop == XSPropType.X2)
			{
				// Lengths are stored in meters; 0.6096 stored with feet returns 2.
				retVal = m_obj.X2 / m_LengthFac;
			}
			else if(prop == XSPropType.X3)
			{
				retVal = m_obj.X3 / m_LengthFac;
			}
			else if(prop == XSPropType.X2Min)
			{
				retVal = m_obj.X2Min / m_LengthFac;
			}
			else if(prop == XSPropType.X2Max)
			{
				retVal = m_obj.X2Max / m_LengthFac;
			}
			else if(prop == XSPropType.X3Min)
			{
				retVal = m_obj.X3Min / m_LengthFac;
			}
			else if(prop == XSPropType.X3Max)
			{
				retVal = m_obj.X3Max / m_LengthFac;
			}
			else if(prop == XSPropType.EquivRadius)
			{
				retVal = m_obj.EquivRadius / m_LengthFac;
			}
			else if(prop == XSPropType.VSRatio)
			{
				retVal = m_obj.VSRatio; // Treated as unitless
			}
			return retVal;
		}

		public virtual void XSProp(XSPropType prop, double val)
		{
			// Each branch converts to SI and marks the value as specified; an unmatched property
			// changes nothing.
			if(prop == XSPropType.Area)
			{
				// For example, 10 square feet is stored as 10 × 0.09290304 = 0.9290304.
				m_obj.A		= m_AreaFac * val;
				m_obj.ASpecified = true;
			}
			else if(prop == XSPropType.A22)
			{
				m_obj.A22	= m_AreaFac * val;
				m_obj.A22Specified = true;
			}
			else if(prop == XSPropType.A33)
			{
				m_obj.A33	= m_AreaFac * val;
				m_obj.A33Specified = true;
			}
			else if(prop == XSPropType.I11)
			{
				m_obj.I11	= m_InertiaFac * val;
				m_obj.I11Specified = true;
			}
			else if(prop == XSPropType.I22)
			{
				m_obj.I22	= m_InertiaFac * val;
				m_obj.I22Specified = true;
			}
			else if(prop == XSPropType.I33)
			{
				m_obj.I33	= m_InertiaFac * val;
				m_obj.I33Specified = true;
			}
			else if(prop == XSPropType.X2)
			{
				m_obj.X2	= m_LengthFac * val;
				m_obj.X2Specified = true;
			}
			else if(prop == XSPropType.X3)
			{
				m_obj.X3	= m_LengthFac * val;
				m_obj.X3Specified = true;
			}
			else if(prop == XSPropType.X2Min)
			{
				m_obj.X2Min	= m_LengthFac * val;
				m_obj.X2MinSpecified = true;
			}
			else if(prop == XSPropType.X2Max)
			{
				m_obj.X2Max	= m_LengthFac * val;
				m_obj.X2MaxSpecified = true;
			}
			else if(prop == XSPropType.X3Min)
			{
				m_obj.X3Min	= m_LengthFac * val;
				m_obj.X3MinSpecified = true;
			}
			else if(prop == XSPropType.X3Max)
			{
				m_obj.X3Max	= m_LengthFac * val;
				m_obj.X3MaxSpecified = true;
			}
			else if(prop == XSPropType.EquivRadius)
			{
				m_obj.EquivRadius	= m_LengthFac * val;
				m_obj.EquivRadiusSpecified = true;
			}
			else if(prop == XSPropType.VSRatio)
			{
				m_obj.VSRatio	= val; // Treated as unitless
				m_obj.VSRatioSpecified = true;
			}
			return;
		}

		/// <summary>
		/// The bool is marshalled as a single byte for callers across the interop boundary.
		/// </summary>
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool PropsDefinedByUser()
		{
			bool retVal = m_obj.PropsDefinedByUser;
			return retVal;
		}

		public virtual void PropsDefinedByUser([MarshalAs(UnmanagedType.U1)]bool propsDefinedByUser)
		{
			// Setting the Specified flag makes the stored value count as given, even when it is
			// false.
			m_obj.PropsDefinedByUser = propsDefinedByUser;
			m_obj.PropsDefinedByUserSpecified = true;
			return;
		}

		public virtual ICoord ReferencePt()
		{
			// Returns null when no reference point is stored; otherwise it returns a new adapter
			// in caller length units around the stored point.
			ICoord pRetVal = null;

			if(!System.Object.ReferenceEquals(m_obj.ReferencePt, null))
			{
				pRetVal = new Coord_Adapter(m_LengthUnits);
				pRetVal.ObjModelData(m_obj.ReferencePt);
			}
			return pRetVal;
		}

		/// <summary>
		/// Stores a clone of the given point.
		/// </summary>
		public virtual void ReferencePt(ICoord pt)
		{
			// Because a clone is stored, later changes to pt do not affect this section.
			m_obj.ReferencePt = pt.ObjModelData().Clone() as CoordType;
			return;
		}

		public virtual IMaterial Material()
		{
			string temp;
			IMaterial pRetVal = null;

			temp = m_obj.MatRefID;
			// A null or empty MatRefID means no material is assigned, and the result is null;
			// otherwise the text is parsed as an integer ID and looked up with GetMaterialByID.
			if(temp != null && (temp.Length > 0))
			{
				int id = System.Convert.ToInt32(m_obj.MatRefID);
				pRetVal = m_pDAL.GetMaterialByID(id);
			}
			return pRetVal;
		}

		public virtual void Material(IMaterial pMaterial)
		{
			// The DAL assigns or reports the ID for this material, and only that ID is kept on the
			// section object.
			int id = m_pDAL.GetID(pMaterial);
			// The material reference is stored as a string or pos_integer
			m_obj.MatRefID = id.ToString();

			// Did we add this one already?
			if(System.Object.ReferenceEquals(m_pDAL.GetRealMaterialByID(id), null))
			{
				// no, we better add it to DAL so the data file will be correct
				m_pDAL.Add(pMaterial);
			}
			return;
		}

		/// <summary>
		/// Every box dimension is a length, so each branch divides by the length factor; an
		/// unmatched property returns 0.0.
		/// </summary>
		public virtual double XSBoxProp(XSBoxPropType prop)
		{
			double retVal = 0.0;

			if(prop == XSBoxPropType.TopFlange_b)
			{
				retVal = m_obj.TopFlange_b / m_LengthFac;
			}
			else if (prop == XSBoxPropType.TopFlange_bt)
			{
				retVal = m_obj.TopFlange_bt / m_LengthFac;
			}
			else if (prop == XSBoxPropType.TopFlange_bx)
			{
				retVal = m_obj.TopFlange_bx / m_LengthFac;
			}
			else if(prop == XSBoxPropType.TopFlange_t)
			{
				retVal = m_obj.TopFlange_t / m_LengthFac;
			}
			else if (prop == XSBoxPropType.TopFlange_ti)
			{
				retVal = m_obj.TopFlange_ti / m_LengthFac;
			}
			else if (prop == XSBoxPropType.TopFlange_tv)
			{
				retVal = m_obj.TopFlange_tv / m_LengthFac;
			}
			else if (prop == XSBoxPropType.Web_h)
			{
				retVal = m_obj.Web_h / m_LengthFac;
			}
			else if (prop == XSBoxPropType.Web_t)
			{
				retVal = m_obj.Web_t / m_LengthFac;
			}
			else if (prop == XSBoxPropType.Web_tt)
			{
				retVal = m_obj.Web_tt / m_LengthFac;
			}
			else if(prop == XSBoxPropType.BotFlange_b)
			{
				retVal = m_obj.BotFlange_b / m_LengthFac;
			}
			else if(prop == XSBoxPropType.BotFlange_t)
			{
				retVal = m_obj.BotFlange_t / m_LengthFac;
			}
			else if (prop == XSBoxPropType.TopBotFillet_t)
			{
				retVal = m_obj.TopBotFillet_t / m_LengthFac;
			}
			return retVal;
		}

		public virtual void XSBoxProp(XSBoxPropType prop, double val)
		{
			// Each dimension is stored in meters and its Specified flag is set; for example, 1.5
			// feet is stored as 0.4572.
			if (prop == XSBoxPropType.TopFlange_b)
			{
				m_obj.TopFlange_b = m_LengthFac * val;
				m_obj.TopFlange_bSpecified = true;
			}
			else if (prop == XSBoxPropType.TopFlange_bt)
			{
				m_obj.TopFlange_bt = m_LengthFac * val;
				m_obj.TopFlange_btSpecified = true;
			}
			else if (prop == XSBoxPropType.TopFlange_bx)
			{
				m_obj.TopFlange_bx = m_LengthFac * val;
				m_obj.TopFlange_bxSpecified = true;
			}
			else if(prop == XSBoxPropType.TopFlange_t)
			{
				m_obj.TopFlange_t = m_LengthFac * val;
				m_obj.TopFlange_tSpecified = true;
			}
			else if (prop == XSBoxPropType.TopFlange_ti)
			{
				m_obj.TopFlange_ti = m_LengthFac * val;
				m_obj.TopFlange_tiSpecified = true;
			}
			else if (prop == XSBoxPropType.TopFlange_tv)
			{
				m_obj.TopFlange_tv = m_LengthFac * val;
				m_obj.TopFlange_tvSpecified = true;
			}
			else if (prop == XSBoxPropType.Web_h)
			{
				m_obj.Web_h = m_LengthFac * val;
				m_obj.Web_hSpecified = true;
			}
			else if (prop == XSBoxPropType.Web_t)
			{
				m_obj.Web_t = m_LengthFac * val;
				m_obj.Web_tSpecified = true;
			}
			else if (prop == XSBoxPropType.Web_tt)
			{
				m_obj.Web_tt = m_LengthFac * val;
				m_obj.Web_ttSpecified = true;
			}
			else if(prop == XSBoxPropType.BotFlange_b)
			{
				m_obj.BotFlange_b = m_LengthFac * val;
				m_obj.BotFlange_bSpecified = true;
			}
			else if(prop == XSBoxPropType.BotFlange_t)
			{
				m_obj.BotFlange_t = m_LengthFac * val;
				m_obj.BotFlange_tSpecified = true;
			}
			else if (prop == XSBoxPropType.TopBotFillet_t)
			{
				m_obj.TopBotFillet_t = m_LengthFac * val;
				m_obj.TopBotFillet_tSpecified = true;
			}

			return;
		}

		public virtual ITemplateItemList TemplateItemList()
		{
			ITemplateItemList pRetVal = null;

			// Returns null when no template list is stored; otherwise it returns a DAL copy held
			// by a new adapter, not the stored list.
			if(!System.Object.ReferenceEquals(m_obj.TemplateItemList, null))
			{
				pRetVal = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
				m_pDAL.TemplateItemListTypeCopy(pRetVal.ObjModelData() as TemplateItemListType, 
					m_obj.TemplateItemList);
			}
			return pRetVal;
		}

		public virtual void TemplateItemList(ITemplateItemList pTemplate)
		{
			// Stores a DAL copy of the given list, so the caller's object stays separate from this
			// section.
			TemplateItemListType pObj = new TemplateItemListType();
			m_pDAL.TemplateItemListTypeCopy(pObj, pTemplate.ObjModelData() as TemplateItemListType);
			m_obj.TemplateItemList = pObj;
			return;
		}

		public virtual IXSectionPartList XSectionPartList()
		{
			IXSectionPartList pRetVal = null;

			// Works like TemplateItemList: null when nothing is stored, otherwise a copy inside a
			// new adapter.
			if(!System.Object.ReferenceEquals(m_obj.XSectionPartList, null))
			{
				pRetVal = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
				m_pDAL.XSectionPartListTypeCopy(pRetVal.ObjModelData() as XSectionPartListType,
					m_obj.XSectionPartList);
			}
			return pRetVal;
		}

		public virtual void XSectionPartList(IXSectionPartList pXSectionPartList)
		{
			// The stored part list becomes a fresh copy; a null argument would throw when
			// ObjModelData is called on it.
			XSectionPartListType pObj = new XSectionPartListType();
			m_pDAL.XSectionPartListTypeCopy(pObj, pXSectionPartList.ObjModelData() as XSectionPartListType);
			m_obj.XSectionPartList = pObj;
			return;
		}




		// *****************************************************
		// Internal functions
		// *****************************************************

		// IXSection
		public virtual ICompPOIList RealCompPOIList()
		{
			// Unlike CompPOIList, this hands the stored list itself to the adapter, so changes
			// made through it change this section.
			ICompPOIList pRetVal = null;

			if (!System.Object.ReferenceEquals(m_obj.POIList, null))
			{
				pRetVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				pRetVal.ObjModelData(m_obj.POIList);
			}
			return pRetVal;
		}

		public virtual IMaterial RealMaterial()
		{
			string temp;
			IMaterial pRetVal = null;

			temp = m_obj.MatRefID;
			// Uses GetRealMaterialByID where Material uses GetMaterialByID; SelectAll relies on
			// this variant.
			if(temp != null && (temp.Length > 0))
			{
				int id = System.Convert.ToInt32(m_obj.MatRefID);
				pRetVal = m_pDAL.GetRealMaterialByID(id);
			}
			return pRetVal;
		}

		public virtual ITemplateItemList RealTemplateItemList()
		{
			ITemplateItemList pRetVal = null;

			if(!System.Object.ReferenceEquals(m_obj.TemplateItemList, null))
			{
				// Wraps the stored template list without copying it.
				pRetVal = new TemplateItemList_Adapter(m_pDAL,m_LengthUnits);
				pRetVal.ObjModelData(m_obj.TemplateItemList);
			}
			return(pRetVal);
		}

		public virtual IXSectionPartList RealXSectionPartList()
		{
			IXSectionPartList pRetVal = null;

			if(!System.Object.ReferenceEquals(m_obj.XSectionPartList, null))
			{
				// Wraps the stored part list without copying it.
				pRetVal = new XSectionPartList_Adapter(m_pDAL,m_LengthUnits);
				pRetVal.ObjModelData(m_obj.XSectionPartList);
			}
			return pRetVal;
		}

		public virtual void DeleteAllPOIs()
		{
			// After this call, CompPOIList and RealCompPOIList both return null until a new list
			// is set.
			m_obj.POIList = null;
			return;
		}

		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF)
		{
			// Without a DAL nothing is selected, not even this section.
			IDAL pDAL = m_pDAL;
			if(!System.Object.ReferenceEquals(pDAL, null))
			{
				// Marks this section first, then passes the same flag down to its material,
				// template list and part list; the POI list is not included.
				pDAL.Selected(this, TF);

				// The Real* getters are used so that selection reaches the stored children rather
				// than throwaway copies.
				IMaterial pMatl = RealMaterial();
				if(!System.Object.ReferenceEquals(pMatl, null))
				{
					pMatl.SelectAll(TF);
				}

				ITemplateItemList pTplate = RealTemplateItemList();
				if(!System.Object.ReferenceEquals(pTplate, null))
				{
					pTplate.SelectAll(TF);
				}

				IXSectionPartList pPartList = RealXSectionPartList();
				if(!System.Object.ReferenceEquals(pPartList, null))
				{
					pPartList.SelectAll(TF);
				}
			}
			return;
		}

		// *****************************************************
		// IModelData
		// *****************************************************
		public virtual BaseType ObjModelData()
		{
			// Returns the stored object itself, so a caller that changes it changes this section
			// directly.
			return m_obj;
		}

		public virtual void ObjModelData(BaseType pObj)
		{
			// Replaces the stored object by reference, which discards the constructor defaults; a
			// BaseType that is not an XSectionBoxType throws InvalidCastException.
			m_obj = (XSectionBoxType)pObj;
			return;
		}
	}
}
