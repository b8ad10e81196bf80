/*
 * Wraps a CoordType model record and exposes its x, y and z in the length units given at
 * construction, converting each value on every get and set. Setters also mark the matching
 * Specified flag, and ObjModelData lets callers read or replace the wrapped record itself.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for Coord_Adapter.
	/// </summary>
	public class Coord_Adapter : JalnoVio.DAL.ICoord
	{
		#region local data

		private CoordType m_obj;

		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		private double m_LengthFac; // from NativeData units to this units.

		#endregion

		#region Constructors

		public Coord_Adapter(JalnoVio.EngrUnits.Length.Type LengthUnits)
		{
			m_obj = new CoordType();
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;

			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.OBMSyncID = null;
			m_obj.Any = null;

			m_obj.x = 0.0;
			m_obj.xSpecified = false;
			m_obj.y = 0.0;
			m_obj.ySpecified = false;
			m_obj.z = 0.0;
			m_obj.zSpecified = false;

			m_LengthUnits = LengthUnits;
			// Setters multiply by this factor and getters divide by it, so with a factor of 2,
			// X(5) stores 10 and X() returns 5.
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);

		}

		#endregion

		#region JalnoVio.DAL.BaseComponent interface implementation

		// This just returns the Name value stored in the native Model data
		// structure.
		//
		public virtual string Name()
		{
			string name = "";
			if (m_obj.Name != null)
				name = m_obj.Name;
			return name;
		}

		// This just sets the Name value stored in the native Model data
		// structure.
		//
		public virtual void Name( string name )
		{
			m_obj.Name = name;
		}




		public virtual double X()
		{
			return m_obj.x/m_LengthFac;
		}
		public virtual void X(double x)
		{
			m_obj.x = m_LengthFac * x;
			// The flag is set only by this setter, so a fresh record keeps it false and reads back
			// 0.
			m_obj.xSpecified = true;
		}

		public virtual double Y()
		{
			return m_obj.y/m_LengthFac;
		}
		public virtual void Y(double y)
		{
			m_obj.y = m_LengthFac * y;
			m_obj.ySpecified = true;
		}

		public virtual double Z()
		{
			return m_obj.z/m_LengthFac;
		}
		public virtual void Z(double z)
		{
			m_obj.z = m_LengthFac * z;
			m_obj.zSpecified = true;
		}

		public virtual string ID()
		{
			string id = "";
			// A null ObjectID reads as an empty string, never null.
			if (m_obj.ObjectID != null)
				id = m_obj.ObjectID;
			return id;
		}

		public virtual void ID(string id)
		{
			m_obj.ObjectID = id;
		}

		#endregion

		#region miscellaneous functions

		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		public virtual void ObjModelData(BaseType pObj)
		{
			// The cast throws InvalidCastException for any other BaseType, and the new record is
			// read with the units chosen at construction.
			m_obj = (CoordType)pObj;
		}

		#endregion
	}

}
