/*
 * Keeps a list of lanes in one LaneListType record whose Lane array holds slots, with null marking
 * a hole left by a deletion. Positions count filled slots from 1, and IDs are each lane's ObjectID
 * text converted to an integer. The Get methods return Lane_Adapter objects that hold a DAL copy
 * of a stored lane. The GetReal methods share the stored LaneType, so edits through them change
 * the list. Add and Update copy lanes and write change log entries through the DAL.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp {
	public class LaneList_Adapter : ILaneList
	{
		/// <summary>
		/// The wrapped record, which ObjModelData returns directly; the list methods treat a null
		/// record as an empty list.
		/// </summary>
		private LaneListType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		public LaneList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits){
			this.m_obj = new LaneListType();
			this.m_obj.Name = null;
			this.m_obj.PgmGen = false;
			this.m_obj.Selected = false;
			this.m_obj.SelectedSpecified = false;
			this.m_obj.ObjectID = null;
			this.m_obj.Health = OM_HealthType.Healthy;
			this.m_obj.ChangeLog = null;
			this.m_obj.Any = null;
			this.m_obj.OBMSyncID = null;
			this.m_obj.Lane = null;
			this.m_pDAL = pDAL;
			this.m_LengthUnits = LengthUnits;
			this.m_LengthFac = Length.As(1,LengthUnits, Length.Type.Meter);
			this.m_ForceUnits = ForceUnits;
			this.m_ForceFac = Force.As(1,ForceUnits, Force.Type.Kilonewton);
		}
		#region ILaneObj Members

		#region ILeapComp Members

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

		#region ILaneList Members

		/// <summary>
		/// Counts only filled slots, so [A, null, B] gives 2; this count bounds the pos arguments
		/// of the ByPos methods.
		/// </summary>
		public virtual int NumberOfLanes(){

			int i;
			LaneType[] LaneList;

			int NumLanes = 0;
			if (this.m_obj != null)
			{
				LaneList = this.m_obj.Lane;
				if (LaneList != null)
				{
					for (i = 1; i <= LaneList.Length; i++)
				    	if (LaneList[i-1] != null)
							NumLanes = NumLanes+1;
				}
			}
			return NumLanes;
		}

		/// <summary>
		/// Stores a DAL copy of pLane's record and returns its ObjectID as an integer. ID text that
		/// is not numeric throws FormatException before anything is stored.
		/// </summary>
		public virtual int Add(ILane pLane){

			LaneType Lane = null;
			int i;

			LaneType [] temp;
			LaneType [] LaneType1;

			int ObjectID = 0;

			if (this.m_obj != null){
				Lane = new LaneType();
				this.m_pDAL.LaneTypeCopy(Lane,(LaneType) pLane.ObjModelData());
				ObjectID = Convert.ToInt32(Lane.ObjectID);


			    if (this.m_obj.Lane == null){
                    m_obj.Lane = new LaneType[1];
			        this.m_obj.Lane[0] = Lane;

				} else {
				    if (!LaneIDExists(pLane)){
					    temp = this.m_obj.Lane;
				        // When no hole exists the loop ends with i at Length+1. For [A, null, B],
				        // slot 1 is reused. For [A, B, C], i becomes 4 and the array grows to four
				        // slots.
				        for (i = 1; i <= temp.Length; i++)
						    if (temp[i-1] == null)
							    break;

					    if (i <= temp.Length){
						    temp[i-1] = Lane;
					    }
					    else {
						    LaneType1 = new LaneType[temp.Length+1];
						    temp.CopyTo(LaneType1,0);
						    LaneType1[i-1] = Lane;
						    this.m_obj.Lane = LaneType1;
					    }
				    } else {
						throw(new ApplicationException("Lane ID already exists"));
					}
				}
			}

			 this.m_pDAL.DoCreateChangeLogEntry(Lane);


			return ObjectID;
		}

		/// <summary>
		/// Counts filled slots until the count reaches pos. A pos below 1 or above NumberOfLanes
		/// leaves IDx at Length+1 and returns null. For [A, null, B], pos 2 is lane B. The result
		/// is a copy, so changes reach the list only through Update.
		/// </summary>
		public virtual ILane GetByPos(int pos){

			int IDx;
			LaneType[] Lane;

            ILane pObj = null;
			int counter = 0;

			if (this.m_obj != null){

				Lane = this.m_obj.Lane;
				if (Lane != null){
					for (IDx = 1; IDx <= Lane.Length; IDx++)
					{
						if (Lane[IDx-1] != null)
						{
							counter=counter+1;
							if (counter == pos)
								break;
						}
					}

					if (IDx <= Lane.Length){
						pObj = new Lane_Adapter(m_pDAL, m_LengthUnits,m_ForceUnits);
						m_pDAL.LaneTypeCopy((LaneType)pObj.ObjModelData(),
							this.m_obj.Lane[IDx-1]);
					}
				}
            }
			return pObj;
		}

		/// <summary>
		/// A lane whose ObjectID is null converts to 0 and so matches ID 0; when no lane matches,
		/// null is returned.
		/// </summary>
		public virtual ILane GetByID(int ID){

			int counter;
            ILane pObj = null;
			LaneType Lane;
			LaneType [] LaneList;

			if (this.m_obj != null){
				LaneList = this.m_obj.Lane;
				if (LaneList != null){
					for (counter = 1; counter <= LaneList.Length; counter++){
						Lane = this.m_obj.Lane[counter-1];
						if ((Lane != null) &&
							(Convert.ToInt32(Lane.ObjectID) == ID))
							break;
					}
					if (counter <= LaneList.Length){
						pObj = new Lane_Adapter(this.m_pDAL, this.m_LengthUnits,
							                    this.m_ForceUnits);
						this.m_pDAL.LaneTypeCopy((LaneType)pObj.ObjModelData(),
							                       this.m_obj.Lane[counter-1]);
					}

				}
			}
			return pObj;
		}
		/// <summary>
		/// Walks the slots the same way as GetByPos, but the adapter wraps the stored lane, so its
		/// setters change this list.
		/// </summary>
		public virtual ILane GetRealByPos(int pos){
			int IDx;
			LaneType[] Lane;

            ILane pObj = null;
			int counter = 0;

			if (this.m_obj != null){

				Lane = this.m_obj.Lane;
				if (Lane != null){
					for (IDx = 1; IDx <= Lane.Length; IDx++)
					{
						if (Lane[IDx-1] != null)
						{
							counter=counter+1;
							if (counter == pos)
								break;
						}
					}

					if (IDx <= Lane.Length){
						pObj = new Lane_Adapter(m_pDAL, m_LengthUnits,
							                    m_ForceUnits);
						pObj.ObjModelData(this.m_obj.Lane[IDx-1]);
					}
				}
            }
			return pObj;
		}
		public virtual ILane GetRealByID(int ID){
			int counter;
            ILane pObj = null;
			LaneType Lane;
			LaneType [] LaneList;

			if (this.m_obj != null){
				LaneList = this.m_obj.Lane;
				if (LaneList != null){
					for (counter = 1; counter <= LaneList.Length; counter++){
						Lane = this.m_obj.Lane[counter-1];
						if ((Lane != null) &&
							(Convert.ToInt32(Lane.ObjectID) == ID))
							break;
					}
					if (counter <= LaneList.Length){
						pObj = new Lane_Adapter(this.m_pDAL, this.m_LengthUnits,
							                    this.m_ForceUnits);
						pObj.ObjModelData(this.m_obj.Lane[counter-1]);
					}

				}
			}
			return pObj;
		}
		/// <summary>
		/// Blanks the slot without shrinking the array. Later lanes' positions drop by one while
		/// their IDs stay, and Add may refill the hole. A pos with no match does nothing.
		/// </summary>
		public virtual void DeleteByPos(int pos){
			int IDx, Index;

			int counter = 0;
			LaneType[] Lane;

			if (this.m_obj != null){

				Lane = this.m_obj.Lane;
				if (Lane != null){
					for (IDx = 1; IDx <= Lane.Length; IDx++)
					{
						if (Lane[IDx-1] != null)
						{
							counter=counter+1;
							if (counter == pos)
								break;
						}
					}
					if (IDx <= Lane.Length){
						Index = IDx-1;
						m_pDAL.ObjModelTypeDelete(Lane[Index]);
						this.m_obj.Lane[Index] = null;
					}
				}
			}
		}

		/// <summary>
		/// An unknown ID is ignored without error.
		/// </summary>
		public virtual void DeleteByID(int ID){
			int i, Index;
			LaneType Lane;
			LaneType [] LaneList;

			if (this.m_obj != null){
				LaneList = this.m_obj.Lane;
				if (LaneList != null){
					for (i = 1; i <= LaneList.Length; i++){
						Lane = this.m_obj.Lane[i-1];
						if ((Lane != null) &&
							(Convert.ToInt32(Lane.ObjectID) == ID))
							break;
					}
					if (i <= LaneList.Length){
						Index = i-1;
						m_pDAL.ObjModelTypeDelete(this.m_obj.Lane[Index]);
						this.m_obj.Lane[Index] = null;
					}

				}
			}
		}


		/// <summary>
		/// Copies pLane's data into the stored lane found by GetRealByID only when the DAL equality
		/// test says they differ, so an unchanged lane logs nothing. An ID not in the list throws.
		/// </summary>
		public virtual void Update(ILane pLane){
			ILane NewLane;

			if ((this.m_obj != null) && (pLane != null)){
				NewLane = GetRealByID(this.m_pDAL.GetID(pLane));

				if (NewLane != null){
					if (!m_pDAL.LaneType_op_Equality((LaneType)NewLane.ObjModelData(),
						                              (LaneType)pLane.ObjModelData())){
						m_pDAL.LaneTypeCopy((LaneType)NewLane.ObjModelData(),
					                        		(LaneType)pLane.ObjModelData());
					m_pDAL.DoUpdateChangeLogEntry(NewLane.ObjModelData());

					}

				} else {
					throw(new ApplicationException("Lane Item ID does not exist"));
				}
			}
		}
		#endregion

		#region IDAL Members

		/// <summary>
		/// Marks the list first, then each stored lane through a shared adapter rather than through
		/// a copy; nothing happens without a DAL.
		/// </summary>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			if (m_pDAL != null)
			{
				m_pDAL.Selected(this,TF);
				int NumObjs = NumberOfLanes();
				int pos;
	            ILane LanePtr;

				for (pos = 1; pos <= NumObjs; pos ++)
				{
					LanePtr = GetRealByPos(pos);
					if (LanePtr != null)
							LanePtr.SelectAll(TF);
				}
			}
			return;
		}

		#endregion

		#region ILeapObj Members

		public virtual BaseType ObjModelData(){
			return this.m_obj;
		}

		/// <summary>
		/// Anything but a LaneListType throws InvalidCastException.
		/// </summary>
		public virtual void ObjModelData(BaseType pObj){
			this.m_obj = (LaneListType) pObj;
		}

		#endregion

		/// <summary>
		/// Compares the ID text exactly, so "7" and "07" differ here although both convert to 7 in
		/// GetByID. Null IDs never match.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool LaneIDExists(ILane obj){
			int i;
			LaneType Lane;
			LaneType [] LaneList;

			bool IDExists = false;
			string ObjectID = obj.ObjModelData().ObjectID;

			if (m_obj != null){
				LaneList = m_obj.Lane;
				if (LaneList != null){
					for (i= 0; i < LaneList.Length; i++){
						Lane = this.m_obj.Lane[i];
						if ((Lane != null) &&
							(Lane.ObjectID != null && Lane.ObjectID.Equals(ObjectID))){
							IDExists = true; break;
						}
					}

				}
			}
			return IDExists;
		}

		#endregion
	}
}
