using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for Angle_Adapter.
	/// </summary>
	public class Angle_Adapter : JalnoVio.DAL.IAngle
	{
		#region local data

		/// <summary>
		/// Angles are passed through as stored, with no unit conversion.
		/// </summary>
		private AngleType m_Angle;

		#endregion

		#region Constructors

		/// <summary>
		/// Starts with no angle specified, so a zero angle is not serialized until Angle(double) is
		/// called.
		/// </summary>
		public Angle_Adapter()
		{
			m_Angle = new AngleType();

			m_Angle.Name = null;
			m_Angle.PgmGen = false;
			m_Angle.Selected = false;
			m_Angle.SelectedSpecified = false;
			m_Angle.ObjectID = null;

			m_Angle.Health = OM_HealthType.Uninitialized;
			m_Angle.ChangeLog = null;
			m_Angle.Any = null;
			m_Angle.OBMSyncID = null;

			m_Angle.angle = 0.0;
			m_Angle.angleSpecified = false;
		}

		#endregion

		#region JalnoVio.DAL.BaseComponent interface implementation

		// This just returns the Name value stored in the native Model data
		// structure.
		//
		public virtual string Name()
		{
			string name = "";
			if (m_Angle.Name != null)
				name = m_Angle.Name;
			return name;
		}

		// This just sets the Name value stored in the native Model data
		// structure.
		//
		public virtual void Name( string name )
		{
			m_Angle.Name = name;
		}

		public virtual double Angle()
		{
			return m_Angle.angle;
		}
		public virtual void Angle(double angle)
		{
			m_Angle.angle = angle;
			// Marks the value as present so that zero still serializes.
			m_Angle.angleSpecified = true;
		}

		#endregion

		#region miscellaneous functions

		public virtual BaseType ObjModelData()
		{
			return m_Angle;
		}
		public virtual void ObjModelData(BaseType pObj)
		{
			// Wraps the given record without copying, so edits go back to its owner.
			m_Angle = (AngleType)pObj;
		}

		#endregion
	}
}
