/*
 * Wraps an ElementLoadType record behind getter and setter pairs, with the data access layer (DAL)
 * and the caller's length and force units passed on to every child adapter it creates. Setters for
 * value-type fields also raise the matching Specified flag, which the constructor clears, so a
 * stored 0 can be told apart from a value never set. Child objects are handed out two ways:
 * CompPOIList and GetPOI return adapters filled with copies made through the DAL, while
 * RealCompPOIList, GetRealPOI and XYZLocation pass the stored objects themselves to the new
 * adapter. ObjModelData exposes or replaces the whole record at once.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits; 

namespace JalnoVio.Comp_Imp
{
	public class ElementLoad_Adapter: IElementLoad
	{
		private ElementLoadType m_obj = new ElementLoadType();
		private IDAL m_pDAL; 
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		public ElementLoad_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits) 
		{
			m_obj.Name = null; 
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized; 
			m_obj.ChangeLog = null;
			m_obj.Any  = null;
			m_obj.OBMSyncID  = null;
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;
			m_obj.XYZLocation = null;
			m_obj.D1 = 0; 
			m_obj.D1Specified = false;
			m_obj.D2 = 0; 
			m_obj.D2Specified = false;
			m_obj.D3 = 0; 
			m_obj.D3Specified = false;
			m_obj.D4 = 0; 
			m_obj.D4Specified = false;
			m_obj.D5 = 0; 
			m_obj.D5Specified = false;
			m_obj.D6 = 0; 
			m_obj.D6Specified = false;
			m_obj.D7 = 0; 
			m_obj.D7Specified = false;
			m_obj.D8 = 0; 
			m_obj.D8Specified = false;
			m_obj.RefType = 0;
			m_obj.RefTypeSpecified = false;
			m_obj.RefNoSpecified = false;
			m_obj.RefNo2Specified = false;
			m_obj.LoadTypeSpecified = false;
			m_obj.Description = null;
			// massForRSA starts true, unlike the flags above, so a fresh load reports MassForRSA()
			// as true until it is set otherwise.
			m_obj.massForRSA = true;
			
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1, m_LengthUnits, Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1, m_ForceUnits, Force.Type.Kip);
		} 

		public virtual string Name() 
		{
			string ret = "";
			string tempName = m_obj.Name;
			if (tempName != null )
			{
				ret = tempName;
			}
			return ret;
		}

		public virtual void Name(string name) 
		{
			m_obj.Name = name; 
		}


		/// <summary>
		/// An unset or empty string reads as 0, so 0 and never-set look the same to callers; a
		/// stored "0012" returns 12, and a non-numeric string makes Convert.ToInt32 throw
		/// FormatException.
		/// </summary>
		public virtual int IntervalIn()
		{
			string iIn;
			int nxx = 0;

			iIn = m_obj.IntervalIn;
			if (iIn != null && iIn.Length > 0 ) 
			{
				nxx = Convert.ToInt32(m_obj.IntervalIn);
			}
			return nxx;
		}

		/// <summary>
		/// The interval is kept as its decimal string, so 5 is stored as "5".
		/// </summary>
		public virtual void IntervalIn(int interval)
		{
			int nxx = interval;
			m_obj.IntervalIn = nxx.ToString();
		}


		/// <summary>
		/// Follows the same rules as IntervalIn: null or empty gives 0, and a non-numeric string
		/// throws.
		/// </summary>
		public virtual int IntervalOut()
		{
			string iIn;
			int nxx = 0;

			iIn = m_obj.IntervalOut;
			if (iIn != null && iIn.Length > 0 ) 
			{
				nxx = Convert.ToInt32(m_obj.IntervalOut);
			}
			return nxx;
		}

		public virtual void IntervalOut(int interval)
		{
			int nxx = interval;
			m_obj.IntervalOut = nxx.ToString();
		}


		/// <summary>
		/// Returns null when no list is stored. Otherwise the new adapter is filled by
		/// CompPOIListTypeCopy, so edits to it reach this record only when passed back through the
		/// setter.
		/// </summary>
		public virtual ICompPOIList CompPOIList()
		{
			ICompPOIList retVal = null;
			if (m_obj.POIList != null)
			{
				retVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				this.m_pDAL.CompPOIListTypeCopy( (CompPOIListType)retVal.ObjModelData(), m_obj.POIList );
			}
			return retVal;
		}

		/// <summary>
		/// A null argument is ignored and keeps the current list, so clearing the list needs
		/// DeleteAllPOIs. The record receives a fresh copy, so later edits to the caller's list do
		/// not show up here.
		/// </summary>
		public virtual void	CompPOIList(ICompPOIList pPOIList)
		{
			if (pPOIList != null)
			{
				CompPOIListType xx = new CompPOIListType();
				this.m_pDAL.CompPOIListTypeCopy( xx, (CompPOIListType)pPOIList.ObjModelData() );
				m_obj.POIList = xx;
			}
		}

		/// <summary>
		/// Null when no location is set; otherwise the stored coordinate object is passed to the
		/// new Coord_Adapter instead of a copy.
		/// </summary>
		public virtual ICoord XYZLocation()
		{
			ICoord retVal = null;
			if (m_obj.XYZLocation != null)
			{
				retVal = new Coord_Adapter(m_LengthUnits);
				retVal.ObjModelData(m_obj.XYZLocation);
			}
			return retVal;
		}

		/// <summary>
		/// A clone is stored, so the caller's coordinate stays separate from this record; pLoc must
		/// not be null.
		/// </summary>
		public virtual void XYZLocation(ICoord pLoc)
		{
			m_obj.XYZLocation = (CoordType) pLoc.ObjModelData().Clone();
		}

		public virtual double D1() 
		{
			return m_obj.D1;
		}

		/// <summary>
		/// Value is read through the pointer, so it must point at a valid double. D2 to D8 follow
		/// the same pattern, each raising its own Specified flag.
		/// </summary>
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
		/// The cast maps one enum onto the other by underlying numeric value.
		/// </summary>
		public virtual void SetRefType(RefType type) 
		{
			m_obj.RefType = (OM_RefType)type;
			m_obj.RefTypeSpecified = true;
		}

		/// <summary>
		/// The constructor never assigns RefNo, so this returns 0 until the setter runs.
		/// </summary>
		public virtual int RefNo() 
		{
			return m_obj.RefNo;
		}

		public virtual void RefNo(int value) 
		{
			m_obj.RefNo = value;
			m_obj.RefNoSpecified = true;
		}

		public virtual int RefNo2() 
		{
			return m_obj.RefNo2;
		}

		public virtual void RefNo2(int value) 
		{
			m_obj.RefNo2 = value;
			m_obj.RefNo2Specified = true;
		}

		public virtual int LoadType() 
		{
			return m_obj.LoadType;
		}

		public virtual void LoadType(int value) 
		{
			m_obj.LoadType = value;
			m_obj.LoadTypeSpecified = true;
		}
		
		public virtual string Description()
		{
			string ret = "";
			string tempName = m_obj.Description;
			if (tempName != null )
			{
				ret = tempName;
			}
			return ret;
		}

		public virtual void Description(string value)
		{
			m_obj.Description = value;
		}
		
		[return:MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public virtual bool MassForRSA()
		{
			return m_obj.massForRSA;
		}

		public virtual void MassForRSA([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value )
		{
			m_obj.massForRSA = value;
		}


		public virtual ICompPOIList RealCompPOIList()
		{
			ICompPOIList retVal = null;
			if (m_obj.POIList != null)
			{
				retVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				retVal.ObjModelData(m_obj.POIList);
			}
			return retVal;
		}

		/// <summary>
		/// Reverses the cast in SetRefType; before that setter runs it yields the member whose
		/// value is 0, as set in the constructor.
		/// </summary>
		public virtual RefType GetRefType()
		{
			return (RefType)m_obj.RefType;
		}

		/// <summary>
		/// An adapter is returned only when the list holds exactly one POI; with zero or several
		/// POIs the result is null. The adapter holds a copy.
		/// </summary>
		public virtual ICompPOI GetPOI()
		{
			ICompPOI retVal = null;
			if( m_obj.POIList != null )
			{
				if( m_obj.POIList.POI != null )
				{
					if( m_obj.POIList.POI.Length == 1 )
					{
						retVal = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						this.m_pDAL.CompPOITypeCopy((CompPOIType)retVal.ObjModelData(), m_obj.POIList.POI[0]);
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Same exactly-one rule as GetPOI, but the stored POI object is passed instead of a copy.
		/// </summary>
		public virtual ICompPOI GetRealPOI()
		{
			ICompPOI retVal = null;
			if( m_obj.POIList != null )
			{
				if( m_obj.POIList.POI != null )
				{
					if( m_obj.POIList.POI.Length == 1 )
					{
						retVal = new CompPOI_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						retVal.ObjModelData(m_obj.POIList.POI[0]);
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// Dropping the list reference makes CompPOIList, RealCompPOIList, GetPOI and GetRealPOI
		/// all return null afterwards.
		/// </summary>
		public virtual void DeleteAllPOIs()
		{
			this.m_obj.POIList = null;
		}


		/// <summary>
		/// Reads m_pDAL into a local and does nothing when it is null; this record has no member
		/// list to walk.
		/// </summary>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			IDAL mDAL = m_pDAL; //alias to avoid possible NULL exception
			if (mDAL != null) 
			{
				//1) select the container that this list object it part of 
				mDAL.Selected(this, TF);
			}
		}


		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		/// <summary>
		/// Throws InvalidCastException unless pObj is an ElementLoadType. Adapters handed out
		/// earlier by the Real getters keep pointing at the old record's children.
		/// </summary>
		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (ElementLoadType) pObj;
		}


	}
}
