/*
 * Wraps an XSectionCrashBarrierType record behind the IXSectionCrashBarrier interface and
 * translates between the caller's units and the stored values. The constructor empties every
 * record field and derives length, force, area and inertia factors from the chosen units. Each
 * setter multiplies by the matching factor and marks its field specified, and each getter divides
 * by that factor again. Section properties go through one pair of XSProp methods driven by a
 * selector, while the barrier dimensions have their own Set and Get methods. Child lists are
 * copied through the DAL on set, the material is referenced by an ID that the DAL resolves, and
 * SelectAll passes selection on to the material and the template and part lists.
 */
using System;
using System.Runtime.InteropServices;

using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public class XSectionCrashBarrier_Adapter : JalnoVio.DAL.IXSectionCrashBarrier
	{
		public   XSectionCrashBarrier_Adapter(
			JalnoVio.DAL.IDAL pDAL,
			JalnoVio.EngrUnits.Length.Type LengthUnits, 
			JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			// Every value starts null, false or zero with its Specified flag false, and Health
			// starts as Uninitialized. LeftFlag defaults to true but stays unspecified until
			// SetLtFlag runs.
			m_obj = new XSectionCrashBarrierType();
			m_obj.Name = null;
			m_obj.PgmGen = 	false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = 	null;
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
			m_obj.TemplateItemList = 	null;
			m_obj.XSectionPartList = 	null;
			m_obj.LeftFlag = true;
			m_obj.LeftFlagSpecified = false;
			m_obj.W1 = 0.0;
			m_obj.W1Specified = false;
			m_obj.W2 = 0.0;
			m_obj.W2Specified = false;
			m_obj.W3 = 0.0;
			m_obj.W3Specified = false;
			m_obj.W4 = 0.0;
			m_obj.W4Specified = false;
			m_obj.H1 = 0.0;
			m_obj.H1Specified = false;
			m_obj.H2 = 0.0;
			m_obj.H2Specified = false;
			m_obj.H3 = 0.0;
			m_obj.H3Specified = false;
			m_obj.d1 = 0.0;
			m_obj.d1Specified = false;


			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// This is the factor Length.As gives for 1.0 of the caller's unit in Meter. All
			// length, area and inertia conversions below are built from it.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
			
			m_ForceUnits = ForceUnits;
			m_ForceFac =  Force.As(1.0, ForceUnits, Force.Type.Newton);

			// Area scales with the square of length and second moments with the fourth power. With
			// a length factor of 0.5, for example, the area factor is 0.25 and the inertia factor
			// is 0.0625.
			m_AreaFac = m_LengthFac*m_LengthFac;
			m_InertiaFac = m_AreaFac*m_AreaFac;
		
		}

        #region IXSectionCrashBarrier members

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

        /// <summary>
        /// The interval is stored as text. Null or empty reads as 0, while nonnumeric text makes
        /// Convert.ToInt32 throw FormatException.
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
        /// Returns null without a stored list. Otherwise the stored list is copied through the DAL
        /// into the record of a fresh adapter.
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
        /// The given list is copied into a new record, so the caller's record object is not the one
        /// kept. A null argument fails at ObjModelData.
        /// </summary>
        public virtual  void CompPOIList(ICompPOIList pPOIList)

        {
            CompPOIListType POIList = new  CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(  POIList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = POIList;
        }

        /// <summary>
        /// The label lives in the SecLabel field, and a missing one reads as an empty string.
        /// </summary>
        public virtual  string  Label()
        {
            string s = "";
            if ( m_obj.SecLabel != null ) s = m_obj.SecLabel;
            return s;
        }
        public virtual  void Label(string label)
        {
            m_obj.SecLabel = label;
        }

        /// <summary>
        /// Converts the selected stored property back to caller units. Areas are divided by
        /// m_AreaFac, moments I11 to I33 by m_InertiaFac, and coordinates, extents and EquivRadius
        /// by m_LengthFac. VSRatio is returned unchanged. A selector with no branch falls through
        /// and yields 0.0, as does any property that was never set.
        /// </summary>
        public virtual  double XSProp(XSPropType prop)

        {

            double ret = 0.0;

            if (prop == XSPropType.Area)
            {
                ret= m_obj.A / m_AreaFac;
		    }
            else if (prop == XSPropType.A22)
            {
                ret = m_obj.A22 / m_AreaFac;
            }
            else if (prop == XSPropType.A33)
            {
                ret = m_obj.A33 / m_AreaFac;
            }
            else if (prop == XSPropType.I11)
            {
                ret = m_obj.I11 / m_InertiaFac;
            }
            else if (prop == XSPropType.I22)
            {
                ret = m_obj.I22 / m_InertiaFac;
            }
            else if (prop == XSPropType.I33)
            {
                ret = m_obj.I33 / m_InertiaFac;
            }
            else if (prop == XSPropType.X2)
            {
                ret = m_obj.X2 / m_LengthFac;
            }
            else if (prop == XSPropType.X3)
            {
                ret = m_obj.X3 / m_LengthFac;
            }
            else if (prop == XSPropType.X2Min)
            {
                ret = m_obj.X2Min / m_LengthFac;
            }
            else if (prop == XSPropType.X2Max)
            {
                ret = m_obj.X2Max / m_LengthFac;
            }
            else if (prop == XSPropType.X3Min)
            {
                ret = m_obj.X3Min / m_LengthFac;
            }
            else if (prop == XSPropType.X3Max)
            {
                ret = m_obj.X3Max / m_LengthFac;
            }
            else if (prop == XSPropType.EquivRadius)
            {
                ret = m_obj.EquivRadius / m_LengthFac;
            }
            else if (prop == XSPropType.VSRatio)
            {
                ret = m_obj.VSRatio;
            }
             return ret;

        }
        /// <summary>
        /// This mirrors the getter: it multiplies by the same factor and sets the matching
        /// Specified flag. With an inertia factor of 0.0625, XSProp(I11, 16) stores 1.0, and
        /// XSProp(I11) then returns 16. A selector with no case changes nothing.
        /// </summary>
        public virtual  void  XSProp(XSPropType prop, double val)

        {

            switch (prop)
            {
                case XSPropType.Area:
                    m_obj.A = m_AreaFac * val;
                    m_obj.ASpecified = true;
                    break;

                case XSPropType.A22:
                    m_obj.A22 = m_AreaFac * val;
                    m_obj.A22Specified = true;
                    break;

                case XSPropType.A33:
                    m_obj.A33 = m_AreaFac * val;
                    m_obj.A33Specified= true;
                    break;

                case XSPropType.I11:
                    m_obj.I11 = m_InertiaFac * val;
                    m_obj.I11Specified= true;
                    break;

                case XSPropType.I22:
                    m_obj.I22 = m_InertiaFac * val;
                    m_obj.I22Specified = true;
                    break;

                case XSPropType.I33:
                    m_obj.I33 = m_InertiaFac * val;
                    m_obj.I33Specified = true;
                    break;

                case XSPropType.X2:
                    m_obj.X2 = m_LengthFac * val;
                    m_obj.X2Specified = true;
                    break;

                case XSPropType.X3:
                    m_obj.X3 = m_LengthFac * val;
                    m_obj.X3Specified = true;
                    break;

                case XSPropType.X2Min:
                    m_obj.X2Min = m_LengthFac * val;
                    m_obj.X2MinSpecified = true;
                    break;

                case XSPropType.X2Max:
                    m_obj.X2Max = m_LengthFac * val;
                    m_obj.X2MaxSpecified = true;
                    break;

                case XSPropType.X3Min:
                    m_obj.X3Min = m_LengthFac * val;
                    m_obj.X3MinSpecified = true;
                    break;

                case XSPropType.X3Max:
                    m_obj.X3Max = m_LengthFac * val;
                    m_obj.X3MaxSpecified = true;
                    break;

                case XSPropType.EquivRadius:
                    m_obj.EquivRadius = m_LengthFac * val;
                    m_obj.EquivRadiusSpecified = true;
                    break;

                // VSRatio is stored exactly as given, with no unit factor, matching the getter.
                case XSPropType.VSRatio:
                    m_obj.VSRatio = val;
                    m_obj.VSRatioSpecified = true;
                    break;
            }

        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual  bool PropsDefinedByUser()
        {
            return m_obj.PropsDefinedByUser;
        }
        /// <summary>
        /// Writing the flag also marks it specified; the getter returns the flag whether or not it
        /// was ever set.
        /// </summary>
        public virtual  void PropsDefinedByUser([MarshalAs(UnmanagedType.U1)] bool propsDefinedByUser)
        {
            m_obj.PropsDefinedByUser = propsDefinedByUser;
            m_obj.PropsDefinedByUserSpecified = true;


        }

        /// <summary>
        /// Returns null when no reference point is stored. The Coord adapter gets only the length
        /// unit and wraps the stored point without a copy.
        /// </summary>
        public virtual  ICoord  ReferencePt()
        {
            ICoord ret = null;
            if (m_obj.ReferencePt != null )
            {
                ret = new Coord_Adapter(m_LengthUnits);
                ret.ObjModelData(m_obj.ReferencePt);
            }
            return ret;       
        }
        /// <summary>
        /// Stores a clone of the caller's point record, so the record holds its own object. A null
        /// point fails at ObjModelData.
        /// </summary>
        public virtual  void ReferencePt(ICoord pt)
        {
            m_obj.ReferencePt = (CoordType)pt.ObjModelData().Clone();
        }

        /// <summary>
        /// The material is held only as a numeric ID in text. An absent or empty ID gives null, and
        /// a nonnumeric one throws FormatException. The lookup goes to GetMaterialByID, while
        /// RealMaterial uses GetRealMaterialByID.
        /// </summary>
        public virtual  IMaterial Material()
        {
            IMaterial ret = null;
            if (m_obj.MatRefID != null && m_obj.MatRefID.Length > 0 )
            {
                int id = Convert.ToInt32(m_obj.MatRefID);
                ret = m_pDAL.GetMaterialByID(id);

            }
            return ret;    
        }
        /// <summary>
        /// Stores the DAL's ID for the material as text. The material is then registered with the
        /// DAL only when GetRealMaterialByID finds nothing under that ID, so a later Material or
        /// RealMaterial call can resolve it.
        /// </summary>
        public virtual  void Material(IMaterial pMaterial)
        {
            int id = m_pDAL.GetID(pMaterial);
            int mid = id;
            m_obj.MatRefID = mid.ToString();

            if (m_pDAL.GetRealMaterialByID(id) == null)
            {
                m_pDAL.Add(pMaterial);
            }
        }

        /// <summary>
        /// Returns null without a stored template list. Otherwise the stored list is copied through
        /// the DAL into the new adapter's record.
        /// </summary>
        public virtual  ITemplateItemList TemplateItemList()
        {
            ITemplateItemList ret = null;
            if (m_obj.TemplateItemList != null )
            {
                ret = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.TemplateItemListTypeCopy((TemplateItemListType)ret.ObjModelData(), m_obj.TemplateItemList);
            }
            return ret;       
        }
        /// <summary>
        /// The template list is copied into a fresh record, so the caller's record object is not
        /// kept.
        /// </summary>
        public virtual  void TemplateItemList(ITemplateItemList pTemplate)
        {
            TemplateItemListType Template = new TemplateItemListType();
            m_pDAL.TemplateItemListTypeCopy(Template, (TemplateItemListType)pTemplate.ObjModelData());
            m_obj.TemplateItemList = Template;
        }

        /// <summary>
        /// Returns null without a part list. Otherwise the stored list is copied through the DAL
        /// into the new adapter's record; RealXSectionPartList skips that copy.
        /// </summary>
        public virtual  IXSectionPartList XSectionPartList()
        {
            IXSectionPartList ret = null;
            if (m_obj.XSectionPartList != null )
            {
                ret = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.XSectionPartListTypeCopy((XSectionPartListType)ret.ObjModelData(), m_obj.XSectionPartList);
            }
            return ret;       
        }
        public virtual  void XSectionPartList(IXSectionPartList pXSectionPartList)
        {
            XSectionPartListType aList = new XSectionPartListType();
            m_pDAL.XSectionPartListTypeCopy(aList, (XSectionPartListType)pXSectionPartList.ObjModelData());
            m_obj.XSectionPartList =  aList;
        }

        /// <summary>
        /// Each dimension setter scales by the length factor and marks its field specified. With a
        /// factor of 0.0254, for example, SetW1(36) stores 0.9144, and GetW1 returns 36.
        /// </summary>
        public virtual  void SetW1(double w1)
        {
            m_obj.W1 = m_LengthFac * w1;
            m_obj.W1Specified = true;
        }
        public virtual  void SetW2(double w2)
        {
            m_obj.W2 = m_LengthFac * w2;
            m_obj.W2Specified = true;
        }
        public virtual  void SetW3(double w3)
        {
            m_obj.W3 = m_LengthFac * w3;
            m_obj.W3Specified = true;
        }
        public virtual  void SetW4(double w4)
        {
            m_obj.W4 = m_LengthFac * w4;
            m_obj.W4Specified = true;
        }
        public virtual  void SetH1(double h1)
        {
            m_obj.H1    = m_LengthFac * h1;
            m_obj.H1Specified = true;
        }
        public virtual  void SetH2(double h2)
        {
            m_obj.H2  = m_LengthFac * h2;
            m_obj.H2Specified = true;
        }
        public virtual  void SetH3(double h3)
        {
            m_obj.H3 = m_LengthFac * h3;
            m_obj.H3Specified = true;
        }
        public virtual  void SetLtFlag([MarshalAs(UnmanagedType.U1)] bool Lt)
        {
            m_obj.LeftFlag = Lt;
            m_obj.LeftFlagSpecified = true;
        }
        /// <summary>
        /// The d1 dimension is scaled like the W and H values.
        /// </summary>
        public virtual  void SetD1(double d1)
        {
            m_obj.d1 = m_LengthFac*d1;
            m_obj.d1Specified = true;
        }


        /// <summary>
        /// Wraps the stored POI list directly, with no DAL copy, unlike CompPOIList.
        /// </summary>
        public virtual  ICompPOIList RealCompPOIList()
        {
            ICompPOIList ret = null;
            if ( m_obj.POIList != null)
            {
                ret = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                ret.ObjModelData(m_obj.POIList);
            }
            return ret;
        }
        /// <summary>
        /// Parses the stored ID the same way Material does, but resolves it through
        /// GetRealMaterialByID. Null comes back when no ID is stored.
        /// </summary>
        public virtual  IMaterial RealMaterial()
        {
            IMaterial ret = null;
            if (m_obj.MatRefID != null && m_obj.MatRefID.Length > 0 )
            {
                int id = Convert.ToInt32(m_obj.MatRefID);
                ret = m_pDAL.GetRealMaterialByID(id);

            }
            return ret;    
        }
        /// <summary>
        /// Gives the stored template list to the adapter through ObjModelData instead of copying
        /// it.
        /// </summary>
        public virtual  ITemplateItemList RealTemplateItemList()
        {
            ITemplateItemList ret = null;
            if (m_obj.TemplateItemList != null )
            {
                ret = new TemplateItemList_Adapter(m_pDAL, m_LengthUnits);
                ret.ObjModelData(m_obj.TemplateItemList);
            }
            return ret;       
        }
        public virtual  IXSectionPartList RealXSectionPartList()
        {
            IXSectionPartList ret = null;
            if (m_obj.XSectionPartList != null )
            {
                ret = new XSectionPartList_Adapter(m_pDAL, m_LengthUnits);
                ret.ObjModelData(m_obj.XSectionPartList);
            }
            return ret;       
        }

        /// <summary>
        /// The dimension getters ignore the Specified flags, so an unset dimension reads as 0.
        /// </summary>
        public virtual  double GetW1()
        {
            return m_obj.W1/m_LengthFac;
        }
        public virtual  double GetW2()
        {
            return m_obj.W2 / m_LengthFac;
        }
        public virtual  double GetW3()
        {
            return m_obj.W3 / m_LengthFac;
        }
        public virtual  double GetW4()
        {
            return m_obj.W4 / m_LengthFac;
        }
        public virtual  double GetH1()
        {
            return m_obj.H1 / m_LengthFac;
        }
        public virtual  double GetH2()
        {
            return m_obj.H2 / m_LengthFac;
        }
        public virtual  double GetH3()
        {
            return m_obj.H3 / m_LengthFac;
        }
        /// <summary>
        /// Returns true for a fresh record even though LeftFlagSpecified is still false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual  bool GetLtFlag()
        {
            return m_obj.LeftFlag;
        }
        public virtual  double GetD1()
        {
            return m_obj.d1/ m_LengthFac;
        }

        /// <summary>
        /// Does nothing without a DAL. Otherwise it marks this barrier through the DAL, then
        /// applies the same flag to the material, the template list and the part list when each
        /// exists. The POI list is not visited.
        /// </summary>
        public virtual  void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
        {
            IDAL dal = m_pDAL;
            if (dal != null )
            {
                dal.Selected( this, TF );
                IMaterial mat = RealMaterial();
                if (mat != null )
                    mat.SelectAll(TF);
                ITemplateItemList titemlist = RealTemplateItemList();
                if (titemlist != null) titemlist.SelectAll(TF);
                IXSectionPartList xscombolist = RealXSectionPartList();
                if (xscombolist != null) xscombolist.SelectAll(TF);
            }

        }
        /// <summary>
        /// After this, CompPOIList and RealCompPOIList return null until a list is set again.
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
        /// Replaces the wrapped record, so this adapter works on the given object from then on. An
        /// object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public virtual  void ObjModelData(BaseType pObj)
        {
            m_obj = (XSectionCrashBarrierType)pObj;

        }

        #endregion




        #region Member Variables

		private XSectionCrashBarrierType m_obj;
		private IDAL m_pDAL = 			null;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;
	    /// <summary>
	    /// Holds the square of m_LengthFac, used for A, A22 and A33.
	    /// </summary>
	    private double m_AreaFac;
		/// <summary>
		/// Holds the square of m_AreaFac, that is the fourth power of the length factor, used for
		/// I11, I22 and I33.
		/// </summary>
		private double m_InertiaFac;


        #endregion

	}
}
