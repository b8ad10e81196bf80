/*
 * Manages the truck entities held in the Truck array of a TruckListType and hands them to callers
 * as Truck_Adapter objects. A delete nulls the array slot and does not shrink the array. Add
 * refills the first null slot before it grows the array by one. For this reason, the ByPos methods
 * count only non-null entries and start at 1. GetByPos and GetByID return adapters over detached
 * copies made with the data access layer's TruckTypeCopy. The GetReal methods wrap the stored
 * entity itself, so changes made through them reach the list. Update and SelectAll both work
 * through these real adapters.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	using entTruckList = TruckListType;
	using entTruck = TruckType;

	public class TruckList_Adapter : ITruckList
	{
		private TruckListType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;

		public TruckList_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new TruckListType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health =OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			// ---- Truck ----
			m_obj.Truck = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Millimeter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Newton);
		}
		public virtual String Name()
	{
		String s;
		if (m_obj.Name == null)
		{
				s = "";
			}
		else
		{
				s =m_obj.Name;
			}

		return s;
	}
	
	public virtual void Name( String name)
	{
		m_obj.Name = name;
	}
	
	public virtual int NumberOfTrucks()
	{
		// Counts only non-null slots: an array of [A, null, B] gives 2.
		int k;
		int c = 0;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 1; k <= m_obj.Truck.Length; k++)
			{
					if (m_obj.Truck[k - 1] != null)
				{
						c++;
				}
			}
		}
		return c;
	}
	
	public virtual int Add(ITruck pTruck)
	{
		entTruck ent = null;
		int k;
		int ID = 0;
		if (m_obj != null)
		{
				ent = new entTruck();
			// The list keeps a copy, not the caller's entity, so later edits to pTruck reach the
			// list only through Update.
			m_pDAL.TruckTypeCopy(ent, ((entTruck)pTruck.ObjModelData()));
			// Convert.ToInt32 turns a null ObjectID into 0 and throws FormatException on a
			// non-numeric one.
			ID = System.Convert.ToInt32(ent.ObjectID);
			if (m_obj.Truck == null)
			{
					// This is the first truck, so the array is created without a duplicate check.
					m_obj.Truck = new entTruck[1];
				m_obj.Truck[0] = ent;
			}
			else
			{
					// The duplicate check compares ObjectID strings, so "7" and "07" count as
					// different here, although GetByID treats both as 7.
					if (!TruckIDExists(pTruck))
				{
						entTruck[] l = m_obj.Truck;
					int u = m_obj.Truck.Length;
					bool placed = false;
					for (k = 1; k <= u; k++)
					{
							if (l[k - 1] == null)
						{
								l[k - 1] = ent;
								placed = true;
								break;
						}
					}
					// If no slot was free, the array is copied into one that is one element
					// longer. Example: [A, null, B] plus C gives [A, C, B]; [A, B] plus C gives
					// [A, B, C].
					if (!placed)
					{
							l = new entTruck[u + 1];
						m_obj.Truck.CopyTo(l, 0);
						l[u] = ent;
						m_obj.Truck = l;
					}
				}
				else
				{
						throw  new System.ApplicationException("Truck ID already exists");
				}
			}
		}
		// The change log entry is made only after the truck is placed; the duplicate exception
		// skips it.
		m_pDAL.DoCreateChangeLogEntry(ent);
		return ID;
	}
	
	public virtual ITruck GetByPos(int pos)
	{
		int k;
		int c = 0;
		ITruck t;
		t = null;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 1; k <= m_obj.Truck.Length; k++)
			{
					if (m_obj.Truck[k - 1] != null)
				{
						c++;
						// pos is 1-based over non-null entries, so 0, a negative value, or a value
						// past the count leaves t null.
						if (c == pos)
					{
								t = new Truck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
								m_pDAL.TruckTypeCopy(((entTruck)t.ObjModelData()), m_obj.Truck[k - 1]);
								break;
						}
					}
			}
		}
		return t;
	}
	
	public virtual ITruck GetByID(int ID)
	{
		int k;
		int i;
		ITruck t = null;
		entTruck ent;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 1; k <= m_obj.Truck.Length; k++)
			{
					i = k - 1;
				ent = m_obj.Truck[i];
				// IDs are compared after conversion to int, and the first matching entry wins.
				if (ent != null && System.Convert.ToInt32(ent.ObjectID) == ID)
				{
						t = new Truck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						m_pDAL.TruckTypeCopy(((entTruck)t.ObjModelData()), m_obj.Truck[k - 1]);
						break;
				}
			}
		}
		return t;
	}
	
	public virtual ITruck GetRealByPos(int pos)
	{
		ITruck t;
		int k;
		int c = 0;
		t = null;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 1; k <= m_obj.Truck.Length; k++)
			{
					if (m_obj.Truck[k - 1] != null)
				{
						c++;
						if (c == pos)
					{
								t = new Truck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
								// Wraps the stored entity directly, so edits made through the
								// returned adapter change the list.
								t.ObjModelData(m_obj.Truck[k - 1]);
								break;
						}
					}
			}
		}
		return t;
	}
	
	public virtual ITruck GetRealByID(int ID)
	{
		int k;
		int i;
		ITruck t = null;
		entTruck ent;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 1; k <= m_obj.Truck.Length; k++)
			{
					i = k - 1;
				ent = m_obj.Truck[i];
				if (ent != null && System.Convert.ToInt32(ent.ObjectID) == ID)
				{
						t = new Truck_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
						t.ObjModelData(m_obj.Truck[k - 1]);
						break;
				}
			}
		}
		return t;
	}
	
	public virtual void DeleteByPos(int pos)
	{
		int k;
		int i;
		int c = 0;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 1; k <= m_obj.Truck.Length; k++)
			{
					if (m_obj.Truck[k - 1] != null)
				{
						c++;
						if (c == pos)
					{
								i = k - 1;
								// The data access layer is told of the delete before the slot is
								// nulled; every later position then moves down by one.
								m_pDAL.ObjModelTypeDelete(m_obj.Truck[i]);
								m_obj.Truck[i] = null;
								break;
						}
					}
			}
		}
	}
	
	public virtual void DeleteByID(int ID)
	{
		int k;
		int i;
		int j;
		entTruck ent;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 1; k <= m_obj.Truck.Length; k++)
			{
					j = k - 1;
				ent = m_obj.Truck[j];
				if (ent != null && System.Convert.ToInt32(ent.ObjectID) == ID)
				{
						i = k - 1;
						m_pDAL.ObjModelTypeDelete(m_obj.Truck[i]);
						m_obj.Truck[i] = null;
						break;
				}
			}
		}
	}
	
	public virtual void Update(ITruck pTruck)
	{
		ITruck t;
		if (m_obj != null && pTruck != null)
		{
				// Looks up the stored entity by the ID the data access layer reports for pTruck.
				t = GetRealByID(m_pDAL.GetID(pTruck));
			if (t != null)
			{
					// Copies and logs only when the contents differ, so an unchanged truck makes
					// no change log entry; the copy lands in the stored entity because t wraps it.
					if (!m_pDAL.TruckType_op_Equality(((entTruck)t.ObjModelData()), ((entTruck)pTruck.ObjModelData())))
				{
						m_pDAL.TruckTypeCopy(((entTruck)t.ObjModelData()), ((entTruck)pTruck.ObjModelData()));
					m_pDAL.DoUpdateChangeLogEntry(t.ObjModelData());
				}
			}
			else
			{
					throw  new System.ApplicationException("Truck Item ID does not exist");
			}
		}
	}
	
	public virtual void SelectAll( bool TF)
	{
		int k;
		ITruck t;
		if (m_pDAL != null)
		{
				m_pDAL.Selected(this, TF);
			// The list itself is selected first, then each stored truck through its real adapter.
			for (k = 1; k <= NumberOfTrucks(); k++)
			{
					t = GetRealByPos(k);
				if (t != null)
				{
						t.SelectAll(TF);
				}
			}
		}
	}
	
	public virtual BaseType ObjModelData()
	{
		return m_obj;
	}
	
	public virtual void ObjModelData(BaseType pObj)
	{
		// The cast throws InvalidCastException if pObj is not a TruckListType.
		m_obj = ((entTruckList) pObj);
	}
	
		/// <summary>
		/// Compares ObjectID strings exactly. A stored entry with a null ObjectID never
		/// matches.
		/// </summary>
		protected bool TruckIDExists(ITruck obj)
	{
		int k;
		entTruck ent;
		string id = obj.ObjModelData().ObjectID;
		bool idExists = false;
		if (m_obj != null && m_obj.Truck != null)
		{
				for (k = 0; k <= m_obj.Truck.Length - 1; k++)
			{
					ent = m_obj.Truck[k];
				if (ent != null && ent.ObjectID != null && ent.ObjectID.Equals(id))
				{
						idExists = true;
						break;
				}
			}
		}
		return idExists;
	}
	}
}
