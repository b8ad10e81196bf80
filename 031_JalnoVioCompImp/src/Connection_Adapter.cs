/*
 * Wraps a ConnectionType record behind IConnection, returning its name and type with null turned
 * into "" and its bearing layout and offset as new adapters over the stored child records. Setters
 * for those child records store what Clone returns for the caller's record, while the stiffness
 * array is stored and returned as the same reference. SelectAll marks the connection and then its
 * bearing layout through the DAL.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.Comp_Imp;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	public class Connection_Adapter: IConnection
	{
		private ConnectionType m_obj;
		private IDAL m_pDAL;
		/// <summary>
		/// Held as int and cast back to Length.Type for the factor and for each child adapter.
		/// </summary>
		private int m_LengthUnits;
		private double m_LengthFac;

		public Connection_Adapter(IDAL pDAL, int LengthUnits)
		{
			/* CreateConnection from Object Model */
			m_obj = new ConnectionType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;


			m_obj.ConnType = null;
			m_obj.stiffnesses = null;
			m_obj.BearingLayoutList = null;
			m_obj.ConnOffset = null;



			/* Initialize the private variables */
			m_pDAL = pDAL;
            m_LengthUnits= LengthUnits;
			m_LengthFac = Length.As(1.0, (Length.Type)LengthUnits, Length.Type.Foot);

		}

		#region IBaseComp Implementation

		// String Name
		public string Name()
		{
			string name = "";
			var tmpstr = m_obj.Name;
			if (tmpstr != null)
				name = tmpstr;
			return name;
		}
        public void Name(string name)
        {
            m_obj.Name = name;
        }
    
		#endregion

		#region IConnection Implementation

		// [string] ConnType() 
		public string ConnType()
		{
			string t;
			t = "";
			var tmpstr = m_obj.ConnType;
			if (tmpstr != null)
				t = tmpstr;
			return t;
		}

		// ConnType(string conn)
		public void ConnType(string conn)
		{
			m_obj.ConnType = conn;
		}

		// [double[]] Stiffness()
		public double[] Stiffness()
		{
			// Returns the stored array itself, possibly null; changing its elements changes the
			// record.
			return m_obj.stiffnesses;
		}

		// void Stiffness(double * stiff)
		public void Stiffness(double[] stiff)
		{
			// Keeps the caller's array reference, so later edits by the caller show up in the
			// record.
			m_obj.stiffnesses = stiff;
		}

	
		public IBearingLayoutList BearingLayoutList()
		{
			IBearingLayoutList b_layout = null;
			if (m_obj.BearingLayoutList != null)
			{
				// The stored layout list is passed to the new adapter's ObjModelData rather than
				// through a DAL copy routine.
				b_layout = new BearingLayoutList_Adapter(m_pDAL,
					(Length.Type)m_LengthUnits);
				b_layout.ObjModelData(m_obj.BearingLayoutList);
			}
			return b_layout;
		}

		public void BearingLayoutList(IBearingLayoutList pBearLayoutList)
		{
			m_obj.BearingLayoutList = (BearingLayoutListType)pBearLayoutList.ObjModelData().Clone();
		}

		// IOriginOffset ConnOffset()
		public IOriginOffset ConnOffset()
		{
			IOriginOffset pNewOrigOffset = null;
			if (m_obj.ConnOffset != null)
			{
				pNewOrigOffset = new OriginOffset_Adapter(m_pDAL,
					(Length.Type)m_LengthUnits);
			    pNewOrigOffset.ObjModelData(m_obj.ConnOffset);
			}
			return pNewOrigOffset;
		}

		// void ConnOffset(IOriginOffset pOrigOffset)
		public void ConnOffset(IOriginOffset pOrigOffset)
		{
			m_obj.ConnOffset = (OriginOffsetType)pOrigOffset.ObjModelData().Clone();
		}

		#endregion

		public void SelectAll(bool TF)
		{
		
			if (m_pDAL!=null)
			{
				// Marks this connection, then only the bearing layout list if one is stored; with
				// no DAL nothing happens.
				m_pDAL.Selected(this,TF);

				var pBrgLayout = this.BearingLayoutList();
				if (pBrgLayout != null)
				{
					pBrgLayout.SelectAll(TF);
				}
			}
		}

	    public BaseType ObjModelData() { return m_obj; }
		public void ObjModelData(BaseType pObj) { m_obj = (ConnectionType)pObj; }
	}

}
