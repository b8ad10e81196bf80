using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for Station_Adapter.
	/// </summary>
	public class Station_Adapter : JalnoVio.DAL.IStation
	{
		#region local data

		private StationType m_obj;

		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Station is stored in meters; a 100 ft station is stored as 30.48.
		/// </summary>
		private double m_LengthFac; // from NativeData units to this units.

		#endregion

		#region Constructors

		public Station_Adapter(JalnoVio.EngrUnits.Length.Type LengthUnits)
		{
			m_obj = new StationType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;

			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			m_obj.station = 0.0;
			m_obj.stationSpecified = false;

			m_LengthUnits = LengthUnits;
			// The multiplier from the caller's length unit to meters.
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

		public virtual double Station()
		{
			// Divides to return the caller's units.
			return m_obj.station/m_LengthFac;
		}
		public virtual void Station(double sta)
		{
			m_obj.station = m_LengthFac*sta;
			m_obj.stationSpecified = true;
		}

		#endregion

		#region miscellaneous functions

		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		public virtual void ObjModelData(BaseType pObj)
		{
			// Wraps the given record without copying, so edits go back to its owner.
			m_obj = (StationType)pObj;
		}

		#endregion
	}
}
