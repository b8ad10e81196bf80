/*
 * Wraps one LaneType record, the per-lane data that LaneList_Adapter stores in its slots and hands
 * out through GetByPos, GetByID and their Real forms. Its accessors mirror the record's fields:
 * intervals kept as text and parsed on read, intensity and width with Specified flags, a
 * coordinate, and a POI list reached through CompPOIList_Adapter and CompPOI_Adapter. CompPOIList
 * and GetPOI give DAL copies, while RealCompPOIList, GetRealPOI and XYZLocation share the stored
 * data.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp {
	public class Lane_Adapter : ILane
	{
		/// <summary>
		/// The record that every accessor reads and writes. When LaneList_Adapter's GetReal methods
		/// set it, it is the list's own lane.
		/// </summary>
		private LaneType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		/// <summary>
		/// Only the DAL and the unit choices come from the caller. The record's fields start null,
		/// zero or false, with Health set to Healthy.
		/// </summary>
		public Lane_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits){
			this.m_obj = new LaneType();
			this.m_obj.Name = null;
			this.m_obj.PgmGen = false;
			this.m_obj.Selected = false;
			this.m_obj.SelectedSpecified = false;
			this.m_obj.ObjectID = null;
			this.m_obj.Health = OM_HealthType.Healthy;
			this.m_obj.ChangeLog = null;
			this.m_obj.Any = null;
			this.m_obj.OBMSyncID = null;
			this.m_obj.IntervalIn = null;
			this.m_obj.IntervalOut = null;
			this.m_obj.POIList = null;
			this.m_obj.XYZLocation = null;
			this.m_obj.Intensity = 0;
			this.m_obj.IntensitySpecified = false;
			this.m_obj.Width = 0;
			this.m_obj.WidthSpecified = false;
			this.m_pDAL = pDAL;
			this.m_LengthUnits = LengthUnits;
			this.m_LengthFac = Length.As(1,LengthUnits, Length.Type.Meter);
			this.m_ForceUnits = ForceUnits;
			this.m_ForceFac = Force.As(1,ForceUnits, Force.Type.Kilonewton);
		}
		#region ILaneObj Members

		#region ILeapComp Members

		/// <summary>
		/// A null name reads back as an empty string.
		/// </summary>
		public virtual string Name(){
			string name = "";
			string strBuf = null;

			strBuf = this.m_obj.Name;
			if (strBuf != null)
				name = strBuf;
			return name;
		}
		public virtual void Name(string name)
		{
			this.m_obj.Name = name;
		}

		#endregion

		#region ILeapComponent Members


		/// <summary>
		/// Empty or null text gives 0. For example, "7" gives 7, while text that is not numeric
		/// throws FormatException.
		/// </summary>
		public virtual int IntervalIn(){
			string buf;
			int interval = 0;

			buf = this.m_obj.IntervalIn;
			if ((buf != null) && buf.Length > 0)
				interval = Convert.ToInt32(this.m_obj.IntervalIn);
			return interval;
		}
		public virtual void IntervalIn(int interval){
			this.m_obj.IntervalIn = (interval).ToString();
		}
		public virtual int IntervalOut(){
			string buf = null;
			int interval = 0;

			buf = this.m_obj.IntervalOut;
			if ((buf != null) && (buf.Length > 0))
				interval = Convert.ToInt32(this.m_obj.IntervalOut);
			return interval;
		}
		public virtual void IntervalOut(int interval)
		{
			this.m_obj.IntervalOut = (interval).ToString();
		}

		/// <summary>
		/// Returns null when no list is set, and otherwise a detached DAL copy.
		/// </summary>
		public virtual ICompPOIList CompPOIList(){
			ICompPOIList pPOIList = null;

			if (this.m_obj.POIList != null){
				pPOIList = new CompPOIList_Adapter(this.m_pDAL,
                                                   this.m_LengthUnits,
                                                   this.m_ForceUnits);
				this.m_pDAL.CompPOIListTypeCopy((CompPOIListType)
                                                     pPOIList.ObjModelData(),
						                             this.m_obj.POIList);

			}
			return pPOIList;
		}

		/// <summary>
		/// Copies into a new CompPOIListType so the caller's list stays separate. A null argument
		/// is ignored rather than clearing the list, which is the job of DeleteAllPOIs.
		/// </summary>
		public virtual void CompPOIList(ICompPOIList pPOIList){
			if (pPOIList != null){
				CompPOIListType POIList = new CompPOIListType();
				this.m_pDAL.CompPOIListTypeCopy(POIList,
					                              (CompPOIListType)
                                                    pPOIList.ObjModelData());
				this.m_obj.POIList= POIList;
			}
		}

		#endregion

		#region ILeapCompWithoutDim Members

		/// <summary>
		/// The returned adapter shares the stored coordinate, so edits through it change this lane.
		/// </summary>
		public virtual ICoord XYZLocation()
		{
			ICoord pLoc = null;
			CoordType loc;

			loc = this.m_obj.XYZLocation;
			if (loc != null)
			{
				pLoc = new Coord_Adapter(m_LengthUnits);
				pLoc.ObjModelData(loc);
			}
			return pLoc;
		}

		/// <summary>
		/// Keeps a clone of the caller's coordinate; pLoc must not be null.
		/// </summary>
		public virtual void XYZLocation(ICoord pLoc)
		{
			this.m_obj.XYZLocation = (CoordType)
				                          pLoc.ObjModelData().Clone();
		}

		#endregion

		#region ILane Members

		public virtual double Intensity()
		{
			return this.m_obj.Intensity;
		}

		/// <summary>
		/// Reads through the pointer, which must be valid, and sets IntensitySpecified so an
		/// intensity of 0 still counts as set.
		/// </summary>
		public virtual unsafe void Intensity(double* value)
		{
			this.m_obj.Intensity = *value;
			this.m_obj.IntensitySpecified = true;
		}

		public virtual double Width()
		{
			return this.m_obj.Width;
		}

		/// <summary>
		/// As with Intensity, the pointer must be valid, and WidthSpecified is raised.
		/// </summary>
		public virtual unsafe void Width(double *value)
		{
			this.m_obj.Width = *value;
			this.m_obj.WidthSpecified = true;
		}

			/// <summary>
			/// Shares the stored POI list instead of copying it.
			/// </summary>
			public virtual ICompPOIList RealCompPOIList(){
				CompPOIList_Adapter pPOIList = null;

				if (this.m_obj.POIList != null){
					pPOIList = new CompPOIList_Adapter(this.m_pDAL, this.m_LengthUnits,
						                               this.m_ForceUnits);
					pPOIList.ObjModelData(this.m_obj.POIList);
				}
				return pPOIList;
			 }

			/// <summary>
			/// Exactly one POI is required; an empty list or two or more POIs return null.
			/// </summary>
			public virtual ICompPOI GetPOI(){
				ICompPOI pPOI = null;
				CompPOIListType pPOIList = this.m_obj.POIList;

				if (pPOIList != null){
					CompPOIType[] POI = pPOIList.POI;

					if (POI != null && POI.Length == 1){
						pPOI = new CompPOI_Adapter(this.m_pDAL,this.m_LengthUnits,
							                       this.m_ForceUnits);
						this.m_pDAL.CompPOITypeCopy((CompPOIType)
                                                    pPOI.ObjModelData(),
							                        this.m_obj.POIList.POI[0]);
					}
				}
				return pPOI;
			}
			public virtual ICompPOI GetRealPOI(){
				ICompPOI pPOI = null;
				CompPOIListType pPOIList = this.m_obj.POIList;

				if (pPOIList != null){
					CompPOIType[] POI = pPOIList.POI;

					if (POI != null && POI.Length == 1){
						pPOI = new CompPOI_Adapter(this.m_pDAL,this.m_LengthUnits,
							                       this.m_ForceUnits);
						pPOI.ObjModelData(this.m_obj.POIList.POI[0]);
					}
				}
				return pPOI;
			}
			/// <summary>
			/// After this call, CompPOIList, GetPOI and their Real forms all return null.
			/// </summary>
			public virtual void DeleteAllPOIs(){
			   this.m_obj.POIList = null;
			}
			#endregion

		#region IDAL Members

			/// <summary>
			/// Marks only this lane, and a missing DAL means no effect.
			/// </summary>
			public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
			{
				this.m_pDAL?.Selected(this, TF);
			}

		#endregion

		#region ILeapObj Members

		public virtual BaseType ObjModelData(){
			return this.m_obj;
		}
		/// <summary>
		/// Throws InvalidCastException for anything but a LaneType.
		/// </summary>
		public virtual void ObjModelData(BaseType pObj){
			this.m_obj = (LaneType) pObj;
		}

		#endregion

		#endregion
	}
}
