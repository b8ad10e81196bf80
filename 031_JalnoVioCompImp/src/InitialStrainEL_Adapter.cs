using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Wraps one InitialStrainELType record; every getter and setter reads or writes that record
	/// directly, so swapping it through ObjModelData changes what all members see.
	/// </summary>
	public class InitialStrainEL_Adapter : IInitialStrainEL
	{
		private InitialStrainELType m_obj;
		private IDAL m_pDAL;
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac;
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		private double m_ForceFac;

		public InitialStrainEL_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits
			, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			// Each field and its Specified flag are reset so a fresh record reports no value as
			// set; a setter turns the flag on.
			m_obj = new InitialStrainELType();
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
			m_obj.XYZLocation = null;

			m_obj.D1 = 0.0;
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

			m_obj.RefType = default(OM_RefType);
				m_obj.RefTypeSpecified = false;
			m_obj.RefNoSpecified = false;
			m_obj.RefNo2Specified = false;
			m_obj.LoadTypeSpecified = false;
			m_obj.Description = null;

			// data members that this class adds
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Factor from the caller's length unit to inches, for example 1.0 when the unit is
			// already inches.
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			// Factor from the caller's force unit to kips, for example 1.0 when the unit is
			// already kips.
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip);
		}

		public virtual string Name()
		{
			// A null name is returned as an empty string, so callers never get null here.
			string ret = "";
			string name = m_obj.Name;
			if (name != null)
			{
				ret = name;
			}
			return ret;
		}
		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}
		public virtual int IntervalIn()
		{
			string str;
			int ret = 0;
			str = m_obj.IntervalIn;
			// A null or empty interval reads as zero; any other text goes through Convert.ToInt32,
			// which throws on text that is not an integer.
			if (str != null && str.Length > 0)
			{
				ret = Convert.ToInt32(m_obj.IntervalIn);
			}
			return ret;
		}
		public virtual void IntervalIn(int interval)
		{
			int @out = interval;
			// The interval is kept as text, so 3 is stored as "3" and read back as 3.
			m_obj.IntervalIn = Convert.ToString(@out);
		}
		public virtual int IntervalOut()
		{
			string str;
			int ret = 0;
			str = m_obj.IntervalOut;
			if (str != null && str.Length > 0)
			{
				ret = Convert.ToInt32(m_obj.IntervalOut);
			}
			return ret;
		}
		public virtual void IntervalOut(int interval)
		{
			int @out = interval;
			m_obj.IntervalOut = Convert.ToString(@out);
		}
		/// <summary>
		/// if no data exist, return null pointer
		/// if POI list exit, use Adapter for POI list type
		/// POI list ID will changed
		/// </summary>
		/// <returns></returns>
		public virtual ICompPOIList CompPOIList()
		{
			ICompPOIList ptr = null;
			if (m_obj.POIList != null)
			{
				// The returned adapter holds a copy made by the data layer, so editing it leaves
				// this load's list unchanged.
				ptr = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)(ptr.ObjModelData())
					, m_obj.POIList);
			}
			return ptr;
		}
		/// <summary>
		/// set new POI list to the element load POI list 
		/// POI list pointer
		/// </summary>
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			// A null list is ignored and the current list stays; DeleteAllPOIs is the way to clear
			// it.
			if (pPOIList != null)
			{
				CompPOIListType p1 = new CompPOIListType();
				m_pDAL.CompPOIListTypeCopy(p1, (CompPOIListType)pPOIList.ObjModelData());
				m_obj.POIList = p1;
			}
		}
		/// <summary>
		/// if no data exist, return null pointer
		/// coord use engineer unit in input length different
		/// the length Units ID will changed
		/// </summary>
		/// <returns></returns>
		public virtual ICoord XYZLocation()
		{
			ICoord pLoc = null;
			if (m_obj.XYZLocation != null)
			{
				// The coordinate adapter shares the stored record rather than a copy, so changes
				// through it reach this load.
				pLoc = new Coord_Adapter(m_LengthUnits);
				pLoc.ObjModelData(m_obj.XYZLocation);
			}
			return pLoc;
		}
		/// <summary>
		/// stores a copy of the given location
		/// </summary>
		/// <param name="pLoc"></param>
		public virtual void XYZLocation(ICoord pLoc)
		{
			// Throws if pLoc is null, because ObjModelData is called on it directly.
			m_obj.XYZLocation = (CoordType)pLoc.ObjModelData().Clone();
		}
		public virtual double D1()
		{
			return m_obj.D1;
		}
		public virtual unsafe void D1(double* value)
		{
			m_obj.D1 = *value;
			m_obj.D1Specified = true;
		}
		public virtual double D2()
		{
			return m_obj.D2;
		}
		public virtual unsafe void D2(double* value)
		{
			m_obj.D2 = *value;
			m_obj.D2Specified = true;
		}
		public virtual double D3()
		{
			return m_obj.D3;
		}
		public virtual unsafe void D3(double* value)
		{
			m_obj.D3 = *value;
			m_obj.D3Specified = true;
		}
		public virtual double D4()
		{
			return m_obj.D4;
		}
		public virtual unsafe void D4(double* value)
		{
			m_obj.D4 = *value;
			m_obj.D4Specified = true;
		}
		public virtual double D5()
		{
			return m_obj.D5;
		}
		public virtual unsafe void D5(double* value)
		{
			m_obj.D5 = *value;
			m_obj.D5Specified = true;
		}
		public virtual double D6()
		{
			return m_obj.D6;
		}
		public virtual unsafe void D6(double* value)
		{
			m_obj.D6 = *value;
			m_obj.D6Specified = true;
		}
		public virtual double D7()
		{
			return m_obj.D7;
		}
		public virtual unsafe void D7(double* value)
		{
			m_obj.D7 = *value;
			m_obj.D7Specified = true;
		}
		public virtual double D8()
		{
			return m_obj.D8;
		}
		public virtual unsafe void D8(double* value)
		{
			m_obj.D8 = *value;
			m_obj.D8Specified = true;
		}
		/// <summary>
		/// Set refType of the element load
		/// </summary>
		public virtual void SetRefType(RefType type)
		{
			m_obj.RefType = (OM_RefType)type;
			m_obj.RefTypeSpecified = true;
		}
		/// <summary>
		/// RefNo
		/// return zero when not available
		/// </summary>
		/// <returns></returns>
		public virtual int RefNo()
		{
			// Zero is also what an unset value reads as, so RefNoSpecified is the only way to tell
			// the two apart.
			return m_obj.RefNo;
		}
		public virtual void RefNo(int value)
		{
			m_obj.RefNo = value;
			m_obj.RefNoSpecified = true;
		}
		/// <summary>
		/// RefNo2
		/// return zero when not available
		/// </summary>
		/// <returns></returns>
		public virtual int RefNo2()
		{
			return m_obj.RefNo2;
		}
		public virtual void RefNo2(int value)
		{
			m_obj.RefNo2 = value;
			m_obj.RefNo2Specified = true;
		}
		/// <summary>
		/// LoadType
		/// return zero when not available
		/// </summary>
		/// <returns></returns>
		public virtual int LoadType()
		{
			return m_obj.LoadType;
		}
		public virtual void LoadType(int value)
		{
			m_obj.LoadType = value;
			m_obj.LoadTypeSpecified = true;
		}
		/// <summary>
		/// Description
		/// return empty string when not available
		/// </summary>
		/// <returns></returns>
		public virtual string Description()
		{
			string ret = "";
			string name = m_obj.Description;
			if (name != null)
			{
				ret = name;
			}
			return ret;
		}
		public virtual void Description(string value)
		{
			m_obj.Description = value;
		}

		/// <returns>flag</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool MassForRSA()
		{
			return m_obj.massForRSA;
		}

		public virtual void MassForRSA([MarshalAs(UnmanagedType.U1)] bool value)
		{
			m_obj.massForRSA = value;
			m_obj.massForRSASpecified = true;
		}
		/// <summary>
		/// if no data exist, return null pointer
		/// if POI list exit, use Adapter for POI list type
		/// POI list ID same as parent element load
		/// </summary>
		/// <returns></returns>
		public virtual ICompPOIList RealCompPOIList()
		{
			ICompPOIList ptr = null;
			if (m_obj.POIList != null)
			{
				// Unlike CompPOIList, this adapter wraps the stored list itself, so edits through
				// it change this load.
				ptr = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				ptr.ObjModelData(m_obj.POIList);
			}
			return ptr;
		}
		public virtual RefType GetRefType()
		{
			return (RefType)m_obj.RefType;
		}

		public virtual ICompPOI GetPOI()
		{
			ICompPOI ret = null;
			CompPOIListType pPOIList = m_obj.POIList;
			if (pPOIList != null)
			{
				CompPOIType[] pPOI = pPOIList.POI;
				// A list with no points or with more than one point gives null, not its first
				// point.
				if (pPOI != null && pPOI.Length == 1)
				{
					ret = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
					// Copies the single point, so the returned adapter is detached from this load.
					m_pDAL.CompPOITypeCopy((CompPOIType)ret.ObjModelData(), m_obj.POIList.POI[0]);
				}
			}
			return ret;
		}
		public virtual ICompPOI GetRealPOI()
		{
			ICompPOI ret = null;
			CompPOIListType pPOIList = m_obj.POIList;
			if (pPOIList != null)
			{
				CompPOIType[] pPOI = pPOIList.POI;
				if (pPOI != null && pPOI.Length == 1)
				{
					ret = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
					// Wraps the stored point itself, so edits through it change this load.
					ret.ObjModelData(m_obj.POIList.POI[0]);
				}
			}
			return ret;
		}
		public virtual void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}
		/// <summary>
		/// TF: == 0 unselect; == 1 select;
		/// </summary>
		/// <param name="TF"></param>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			IDAL owner = m_pDAL;
			// With no data layer the call does nothing, so selection state is left as it was.
			if (owner != null)
			{
				owner.Selected(this, TF);
			}
		}
		/// <summary>
		/// return base class object pointer
		/// </summary>
		/// <returns>
		/// BaseType*: m_obj
		/// </returns>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		/// <summary>
		/// base class pointer assign ONLY
		/// </summary>
		/// <param name="pObj"></param>
		public virtual void ObjModelData(BaseType pObj)
		{
			// Throws InvalidCastException when pObj is not an InitialStrainELType; a null pObj is
			// stored as is.
			m_obj = (InitialStrainELType)pObj;
		}
	}
}
