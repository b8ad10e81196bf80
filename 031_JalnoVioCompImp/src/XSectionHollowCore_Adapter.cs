/*
 * Wraps an XSectionHollowCoreType data record behind IXSectionHollowCore. Callers work in their
 * own length and force units, while the record holds meters and newtons. The constructor fixes the
 * conversion factors once. After that, every numeric getter divides by a factor, and every setter
 * multiplies by it and sets the matching Specified flag. Nested lists come back either as adapters
 * over copies made by the IDAL copy routines or, through the Real* methods, as adapters handed the
 * stored objects. SelectAll marks this section through IDAL and then passes the selection on to
 * its material, template items and parts.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class XSectionHollowCore_Adapter : IXSectionHollowCore
	{
		/// <summary>
		/// The record that every accessor reads and writes; ObjModelData(BaseType) can replace it
		/// with another instance.
		/// </summary>
		private XSectionHollowCoreType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		/// <summary>
		/// Result of converting 1.0 caller length unit to meters; stored lengths are divided by it
		/// when read and multiplied by it when written.
		/// </summary>
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;
		private double m_AreaFac;
		private double m_InertiaFac;
	
		public XSectionHollowCore_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			// Every optional value starts cleared with its Specified flag false, so it counts as
			// absent until a setter marks it; HollowsCount keeps the int default of 0.
			m_obj = new XSectionHollowCoreType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.SecLabel = null;
			m_obj.A = 0.0;
			m_obj.ASpecified = false;
			m_obj.A22 = 0.0;
			m_obj.A22Specified = false;
			m_obj.A33 = 0.0;
			m_obj.A33Specified = false;
			m_obj.I11 = 0.0;
			m_obj.I11Specified = false;
			m_obj.I22 = 0.0;
			m_obj.I22Specified = false;
			m_obj.I33 = 0.0;
			m_obj.I33Specified = false;
			m_obj.X2 = 0.0;
			m_obj.X2Specified = false;
			m_obj.X3 = 0.0;
			m_obj.X3Specified = false;
			m_obj.X2Min = 0.0;
			m_obj.X2MinSpecified = false;
			m_obj.X2Max = 0.0;
			m_obj.X2MaxSpecified = false;
			m_obj.X3Min = 0.0;
			m_obj.X3MinSpecified = false;
			m_obj.X3Max = 0.0;
			m_obj.X3MaxSpecified = false;
			m_obj.EquivRadius = 0.0;
			m_obj.EquivRadiusSpecified = false;
			m_obj.VSRatio = 0.0;
			m_obj.VSRatioSpecified = false;
			m_obj.PropsDefinedByUser = false;
			m_obj.PropsDefinedByUserSpecified = false;
			m_obj.ReferencePt = null;
			m_obj.MatRefID = null;
			m_obj.TemplateItemList = null;
			m_obj.XSectionPartList = null;
			m_obj.Depth = 0.0;
			m_obj.DepthSpecified = false;
			m_obj.SpacingExt = 0.0;
			m_obj.SpacingExtSpecified = false;
			m_obj.SpacingInt = 0.0;
			m_obj.SpacingIntSpecified = false;
			m_obj.Diameter = 0.0;
			m_obj.DiameterSpecified = false;
			m_obj.HollowsCountSpecified = false;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// All factors depend on the units passed here, so one adapter converts in a single
			// unit system for its whole life.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);

			double fac;
			// Area scales with length squared and inertia with length to the fourth, e.g.
			// LengthFac 0.001 gives AreaFac 1e-6 and InertiaFac 1e-12.
			fac = m_LengthFac * m_LengthFac;
			m_AreaFac = fac;
			m_InertiaFac = fac * fac;
		}
		
		
		public virtual string Name()
		{
			// A null name is returned as an empty string, so callers never see null.
			string retVal = "";
			string name = m_obj.Name;
			if(name != null)
			{
				retVal = name;
			}
			return retVal;
		}
		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}
		  /// <summary>
		  /// The interval is held as text; null or empty gives 0, and text that is not an integer
		  /// makes Convert.ToInt32 throw FormatException.
		  /// </summary>
		  public virtual int IntervalIn()
		  {
			string interval;
			int retVal = 0;
			interval = m_obj.IntervalIn;
		    if (interval != null && interval.Length > 0)
		    {
				retVal = System.Convert.ToInt32(m_obj.IntervalIn);
		    }
		    return retVal;
		  }
		  public virtual void IntervalIn(int interval)
		  {
			  int IntervalInInt = interval;
			// Stored as decimal text, e.g. 7 becomes "7".
			m_obj.IntervalIn = IntervalInInt.ToString();
		  }
		  /// <summary>
		  /// Same rules as IntervalIn: null or empty text reads as 0.
		  /// </summary>
		  public virtual int IntervalOut()
		  {
			string interval;
			int retVal = 0;
			interval = m_obj.IntervalOut;
		    if (interval != null && interval.Length > 0)
		    {
				retVal = System.Convert.ToInt32(m_obj.IntervalOut);
		    }
		    return retVal;
		  }
		  public virtual void IntervalOut(int interval)
		  {
			  int IntervalOutInt = interval;
			m_obj.IntervalOut = IntervalOutInt.ToString();
		  }
		  public virtual ICompPOIList CompPOIList()
		  {
			// Returns null when no POI list is stored; otherwise fills a new adapter's data
			// through CompPOIListTypeCopy instead of passing it the stored list, which
			// RealCompPOIList does.
			ICompPOIList retVal = null;
			if(m_obj.POIList != null)
			{
			   retVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			   m_pDAL.CompPOIListTypeCopy((CompPOIListType) retVal.ObjModelData(), m_obj.POIList);
			}
			
			return retVal;
		  }

		  public virtual void CompPOIList(ICompPOIList pPOIList)
		  {	
			// Replaces the stored list with a new CompPOIListType filled by the copy routine; a
			// null argument or data that is not a CompPOIListType throws.
			CompPOIListType pTypePOIList = new CompPOIListType();
			m_pDAL.CompPOIListTypeCopy(pTypePOIList, (CompPOIListType) pPOIList.ObjModelData());
			m_obj.POIList = pTypePOIList;
		  }
		public virtual string Label()
		{
			// Backed by SecLabel; null reads as an empty string.
			string retVal = "";
			string label = m_obj.SecLabel;
			if(label != null)
			{
				retVal = label;
			}
			return retVal;		
		}
		public virtual void Label(string label)
		{
			m_obj.SecLabel = label;
		}
		public virtual double XSProp(XSPropType prop)
		{
			// The Specified flags are not checked, so an unset property reads as 0.0, and so does
			// any property type not listed here. Example: A stored as 0.02 m² with millimeter
			// units gives 0.02 / 1e-6 = 20000.
			double retVal = 0.0;
			if (prop == XSPropType.Area)
			{
				retVal = m_obj.A / m_AreaFac;
			}
			else if (prop == XSPropType.A22)
			{
				retVal = m_obj.A22 / m_AreaFac;
			}
			else if (prop == XSPropType.A33)
			{
				retVal = m_obj.A33 / m_AreaFac;
			}
			else if (prop == XSPropType.I11)
			{
				retVal = m_obj.I11 / m_InertiaFac;
			}
			else if (prop == XSPropType.I22)
			{
				retVal = m_obj.I22 / m_InertiaFac;
			}
			else if (prop == XSPropType.I33)
			{
				retVal = m_obj.I33 / m_InertiaFac;
			}
			else if (prop == XSPropType.X2)
			{
				retVal = m_obj.X2 / m_LengthFac;
			}
			else if (prop == XSPropType.X3)
			{
				retVal = m_obj.X3 / m_LengthFac;
			}
			else if (prop == XSPropType.X2Min)
			{
				retVal = m_obj.X2Min / m_LengthFac;
			}
			else if (prop == XSPropType.X2Max)
			{
				retVal = m_obj.X2Max / m_LengthFac;
			}
			else if (prop == XSPropType.X3Min)
			{
				retVal = m_obj.X3Min / m_LengthFac;
			}
			else if (prop == XSPropType.X3Max)
			{
				retVal = m_obj.X3Max / m_LengthFac;
			}
			else if (prop == XSPropType.EquivRadius)
			{
				retVal = m_obj.EquivRadius / m_LengthFac;
			}
			else if (prop == XSPropType.VSRatio)
			{
				// VSRatio passes through without unit conversion.
				retVal = m_obj.VSRatio;
			}
			return retVal;
		}
		public virtual void XSProp(XSPropType prop, double val)
		{
			// Converts to stored units and marks the value Specified; a property type not listed
			// here is silently ignored.
			if (prop == XSPropType.Area)
			{
				m_obj.A = m_AreaFac * val;
				m_obj.ASpecified = true;
			}
			else if (prop == XSPropType.A22)
			{
				m_obj.A22 = m_AreaFac * val;
				m_obj.A22Specified = true;
			}
			else if (prop == XSPropType.A33)
			{
				m_obj.A33 = m_AreaFac * val;
				m_obj.A33Specified = true;
			}
			else if (prop == XSPropType.I11)
			{
				m_obj.I11 = m_InertiaFac * val;
				m_obj.I11Specified = true;
			}
			else if (prop == XSPropType.I22)
			{
				m_obj.I22 = m_InertiaFac * val;
				m_obj.I22Specified = true;
			}
			else if (prop == XSPropType.I33)
			{
				m_obj.I33 = m_InertiaFac * val;
				m_obj.I33Specified = true;
			}
			else if (prop == XSPropType.X2)
			{
				m_obj.X2 = m_LengthFac * val;
				m_obj.X2Specified = true;
			}
			else if (prop == XSPropType.X3)
			{
				m_obj.X3 = m_LengthFac * val;
				m_obj.X3Specified = true;
			}
			else if (prop == XSPropType.X2Min)
			{
				m_obj.X2Min = m_LengthFac * val;
				m_obj.X2MinSpecified = true;
			}
			else if (prop == XSPropType.X2Max)
			{
				m_obj.X2Max = m_LengthFac * val;
				m_obj.X2MaxSpecified = true;
			}
			else if (prop == XSPropType.X3Min)
			{
				m_obj.X3Min = m_LengthFac * val;
				m_obj.X3MinSpecified = true;
			}
			else if (prop == XSPropType.X3Max)
			{
				m_obj.X3Max = m_LengthFac * val;
				m_obj.X3MaxSpecified = true;
			}
			else if (prop == XSPropType.EquivRadius)
			{
				m_obj.EquivRadius = m_LengthFac * val;
				m_obj.EquivRadiusSpecified = true;
			}
			else if (prop == XSPropType.VSRatio)
			{
				m_obj.VSRatio = val;
				m_obj.VSRatioSpecified = true;
			}
		}

		  public virtual bool PropsDefinedByUser()
		  {
			// Returns the raw flag whether or not PropsDefinedByUserSpecified has been set.
			return m_obj.PropsDefinedByUser;
		  }
		  public virtual void PropsDefinedByUser(bool propsDefinedByUser)
		  {
			m_obj.PropsDefinedByUser = propsDefinedByUser;
			m_obj.PropsDefinedByUserSpecified = true;
		  }
			

		public virtual ICoord ReferencePt()
		{
			// Null when no point is stored; otherwise the new Coord_Adapter is handed the stored
			// CoordType itself, not a copy.
			ICoord retVal = null;
			if(m_obj.ReferencePt != null)
			{
				retVal = new Coord_Adapter(m_LengthUnits);
				retVal.ObjModelData(m_obj.ReferencePt);
			}
			return retVal;
		}
		public virtual void ReferencePt(ICoord pt)
		{
			// Stores the result of Clone() on the caller's point data rather than that object; a
			// null point throws.
			m_obj.ReferencePt = (CoordType) pt.ObjModelData().Clone();
		}
		public virtual IMaterial Material()
		{
			string pMatRefID;
			IMaterial retVal = null;
			pMatRefID = m_obj.MatRefID;
			// The material is held only as a numeric ID string and resolved through IDAL each
			// call; an unset ID returns null.
			if(pMatRefID != null && pMatRefID.Length > 0)
			{				
				int matID = System.Convert.ToInt32(m_obj.MatRefID);
				retVal = m_pDAL.GetMaterialByID(matID);
			}
			return retVal;
		}
		public virtual void Material(IMaterial pMaterial)
		{
			// Records the ID first, then adds the material to IDAL if GetRealMaterialByID finds
			// nothing for it, so the stored ID can be resolved later.
			int matID = m_pDAL.GetID(pMaterial);
			int matIDInt = matID;
			m_obj.MatRefID = matIDInt.ToString();
			if(m_pDAL.GetRealMaterialByID(matID) == null)
			{
				m_pDAL.Add(pMaterial);
			}
		}
		// Subclass
		public virtual double XSHollowCoreProp(XSHollowCorePropType prop)
		{
			double retVal = 0.0;
			// Every hollow-core dimension here is a length; a type not listed reads as 0.0, and
			// HollowsCount has to be read through XSHollowCorePropInt.
			if (prop == XSHollowCorePropType.Depth)
			{
				retVal = m_obj.Depth / m_LengthFac;
			}
			else if (prop == XSHollowCorePropType.SpacingExt)
			{
				retVal = m_obj.SpacingExt / m_LengthFac;
			}
			else if (prop == XSHollowCorePropType.SpacingInt)
			{
				retVal = m_obj.SpacingInt / m_LengthFac;
			}
			else if (prop == XSHollowCorePropType.Diameter)
			{
				retVal = m_obj.Diameter / m_LengthFac;
			}
			return retVal;

		}
		public virtual void XSHollowCoreProp(XSHollowCorePropType prop, double val)
		{
			// Multiplies by the length factor and sets the matching Specified flag; a type not
			// listed is ignored.
			if (prop == XSHollowCorePropType.Depth)
			{
				m_obj.Depth = m_LengthFac * val;
				m_obj.DepthSpecified = true;
			}
			else if (prop == XSHollowCorePropType.SpacingExt)
			{
				m_obj.SpacingExt = m_LengthFac * val;
				m_obj.SpacingExtSpecified = true;
			}
			else if (prop == XSHollowCorePropType.SpacingInt)
			{
				m_obj.SpacingInt = m_LengthFac * val;
				m_obj.SpacingIntSpecified = true;
			}
			else if (prop == XSHollowCorePropType.Diameter)
			{
				m_obj.Diameter = m_LengthFac * val;
				m_obj.DiameterSpecified = true;
			}
		}
		public virtual int XSHollowCorePropInt(XSHollowCorePropType prop)
		{
			int retVal = 0;
			// HollowsCount is a plain count with no unit conversion; every other type returns 0.
			if (prop == XSHollowCorePropType.HollowsCount)
			{
				retVal = m_obj.HollowsCount;
			}
			return retVal;
		}
		public virtual void XSHollowCorePropInt(XSHollowCorePropType prop, int val)
		{
			if (prop == XSHollowCorePropType.HollowsCount)
			{
				// Only HollowsCount is accepted; any other type leaves the record unchanged.
				m_obj.HollowsCount = val;
				m_obj.HollowsCountSpecified = true;
			}
		}
	
		public virtual ITemplateItemList TemplateItemList()
		{
			// Null when no template list is stored; otherwise the data is filled through
			// TemplateItemListTypeCopy, unlike RealTemplateItemList.
			ITemplateItemList retVal = null;
			if(m_obj.TemplateItemList != null)
			{
			   retVal = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
			   m_pDAL.TemplateItemListTypeCopy((TemplateItemListType) retVal.ObjModelData(), m_obj.TemplateItemList);
			}
			return retVal;
		}
		public virtual void TemplateItemList(ITemplateItemList pTemplate )
		{
			// Replaces the stored template list with a new record filled from the argument; a null
			// argument throws.
			TemplateItemListType pTypeTemplate = new TemplateItemListType();
			m_pDAL.TemplateItemListTypeCopy(pTypeTemplate, (TemplateItemListType) pTemplate.ObjModelData());
			m_obj.TemplateItemList = pTypeTemplate;
		}

		public virtual IXSectionPartList XSectionPartList()
		{
			// Null when no part list is stored; otherwise the data is filled through
			// XSectionPartListTypeCopy instead of passing the stored list.
			IXSectionPartList retVal = null;
			if(m_obj.XSectionPartList != null)
			{
			   retVal = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
			   m_pDAL.XSectionPartListTypeCopy((XSectionPartListType) retVal.ObjModelData(), m_obj.XSectionPartList);
			}

			return retVal;
		}
		public virtual void XSectionPartList(IXSectionPartList pXSectionPartList )
		{
			// Replaces the stored part list with a new record filled from the argument.
			XSectionPartListType pTypeXSectionPartList = new XSectionPartListType();
			m_pDAL.XSectionPartListTypeCopy(pTypeXSectionPartList, (XSectionPartListType) pXSectionPartList.ObjModelData());
			m_obj.XSectionPartList = pTypeXSectionPartList;
		}
		public virtual ICompPOIList RealCompPOIList()
		{
			// Unlike CompPOIList, passes the stored POI list itself to the new adapter through
			// ObjModelData.
			ICompPOIList retVal = null;
			if(m_obj.POIList != null)
			{
				retVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				retVal.ObjModelData(m_obj.POIList);
			}

			return retVal;
		}
		public virtual IMaterial RealMaterial()
		{
			string pMatRefID;
			IMaterial retVal = null;
			// Same ID lookup as Material, but through GetRealMaterialByID.
			pMatRefID = m_obj.MatRefID;
			if(pMatRefID != null && pMatRefID.Length > 0)
			{				
				int matID = System.Convert.ToInt32(m_obj.MatRefID);
				retVal = m_pDAL.GetRealMaterialByID(matID);
			}
			return retVal;
		}
		public virtual ITemplateItemList RealTemplateItemList()
		{
			ITemplateItemList retVal = null;
			if(m_obj.TemplateItemList != null)
			{
				retVal = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
				retVal.ObjModelData(m_obj.TemplateItemList);
			}

			return retVal;
		}
		public virtual IXSectionPartList RealXSectionPartList()
		{
			IXSectionPartList retVal = null;
			if(m_obj.XSectionPartList != null)
			{
				retVal = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
				retVal.ObjModelData(m_obj.XSectionPartList);
			}
			return retVal;
		}
		public virtual void DeleteAllPOIs()
		{
			// After this, both CompPOIList and RealCompPOIList return null until a new list is
			// set.
			m_obj.POIList = null;
		}
		public virtual void SelectAll(bool TF)
		{
			// Marks this section through IDAL, then applies the same flag to each part that is
			// present; parts that are absent are skipped.
			m_pDAL.Selected(this, TF);
			// Uses the Real* lookups so the selection reaches the stored objects, not adapters
			// over copies.
			IMaterial material = RealMaterial();
			if(material != null)
			{
				material.SelectAll(TF);
			}

			ITemplateItemList list = RealTemplateItemList();
			if(list != null)
			{
				list.SelectAll(TF);
			}

			IXSectionPartList xlist = RealXSectionPartList();
			if(xlist != null)
			{
				xlist.SelectAll(TF);
			}

		}
		public virtual BaseType ObjModelData()
		{
			// Returns the live record, so changes made through the returned object act on this
			// adapter.
			return m_obj;
		}
		public virtual void ObjModelData(BaseType pObj)
		{
			// The cast throws InvalidCastException unless pObj is an XSectionHollowCoreType; null
			// is accepted, and later accessors then throw.
			m_obj = (XSectionHollowCoreType) pObj;
		}

	}

}
