using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits; 

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Wraps one ElementLoadItemType, which holds only a string reference ID for its ElementLoad
	/// rather than the load itself.
	/// </summary>
	public class ElementLoadItem_Adapter: IElementLoadItem
	{
		private ElementLoadItemType m_obj = new ElementLoadItemType();
		private IDAL m_pDAL; 
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		public ElementLoadItem_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits) 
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

			m_obj.ElementLoadRefID = null;

			m_pDAL = pDAL;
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
		/// An empty or null reference gives null. Otherwise the ID must parse as an int.
		/// </summary>
		public virtual IElementLoad ElementLoad()
		{
			IElementLoad ret = null;
			string id = m_obj.ElementLoadRefID;
			if( id != null && id.Length > 0 )
			{
				int idNum = Convert.ToInt32(m_obj.ElementLoadRefID); 
				ret = this.m_pDAL.GetElementLoadByID(idNum);
			}

			return ret;
		}

		/// <summary>
		/// The reference is stored first. Then the load is added to the model if no live load with
		/// that ID is found there yet.
		/// </summary>
		public virtual void ElementLoad(IElementLoad pElementLoad)
		{
			// automatically adds the load if its not already in the data model
			int loadID = this.m_pDAL.GetID(pElementLoad); 
			int nn = loadID;
			m_obj.ElementLoadRefID = nn.ToString(); 

			if( null == this.m_pDAL.GetRealElementLoadByID(loadID) )
			{
				this.m_pDAL.Add(pElementLoad);
			}

		}

		/// <summary>
		/// Returns the model's live load rather than a copy.
		/// </summary>
		public virtual IElementLoad RealElementLoad()
		{
			IElementLoad ret = null;
			string id = m_obj.ElementLoadRefID;
			if( id != null && id.Length > 0 )
			{
				int idNum = Convert.ToInt32(m_obj.ElementLoadRefID); 
				ret = this.m_pDAL.GetRealElementLoadByID(idNum);
			}

			return ret;
		}

		/* user action to select this list in the .NET client program
		 *  'select ALL' does not effect select state of the parent of this list */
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

		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (ElementLoadItemType) pObj;
		}


	}
}
