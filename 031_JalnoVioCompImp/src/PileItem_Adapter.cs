using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Adapter over a single PileItemType placement. Lengths are stored in meters and exchanged
	/// with callers in the units given to the constructor.
	/// </summary>
	public class PileItem_Adapter : IPileItem
	{
		public PileItem_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new PileItemType();
			m_obj.Name = null;
			m_obj.PgmGen = (false);
			m_obj.Selected = (false);
			m_obj.SelectedSpecified = (false);
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Healthy;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
			m_obj.PileRefID = null;
			m_obj.Length = (0.0);
			m_obj.LengthSpecified = (false);
			m_obj.UseLength = (false);
			m_obj.UseLengthSpecified = (false);
			m_obj.FixityLength = (0.0);
			m_obj.FixityLengthSpecified = (false);
			m_obj.TopLocation = null;
			m_obj.BotLocation = null;
			m_obj.Rotation = null;
			m_obj.BatterDegree = null;
			m_obj.BatterDegreeX = null;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Meters per caller length unit, used in both directions. For example, if the factor
			// is 0.3048, a value of 10 is stored as 3.048 and read back as 10.
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
		}
		/// <summary> recover the name of this component
		/// </summary>
		/// <returns> the name
		/// </returns>
		public virtual string Name()
		{
			string name = "";
			if (m_obj.Name != null)
				name = m_obj.Name;
			return name;
		}
		
		/// <summary> set the name of this component. The database caller doesn't have to
		/// worry about the ID. The database will figure out the right ID.
		/// </summary>
		public virtual void  Name(string name)
		{
			m_obj.Name = name;
		}

		/// <summary> get the referenced pile
		/// </summary>
		/// <returns> the pile, or null if none is referenced
		/// </returns>
		public virtual IPile Pile()
		{
			string strPileRef = m_obj.PileRefID;
			IPile pPile = null;
			
			if (strPileRef != null)
			{
				if (strPileRef.Length > 0)
				{
					// The reference ID is kept as a string; a non-numeric value throws here.
					int fileRef = System.Convert.ToInt32(m_obj.PileRefID);
					pPile = m_pDAL.GetPileByID(fileRef);
				}
			}
			return pPile;
		}


		/// <summary> set the referenced pile, adding it to the database if needed
		/// </summary>
		/// <param name="pPile">the pile
		/// </param>
		public virtual void  Pile(IPile pPile)
		{
			// Stores only the numeric ID as the reference and adds the pile to the database when
			// no stored pile has that ID yet, so the reference can be resolved.
			int id = m_pDAL.GetID(pPile);
			int TempAux1 = id;
			m_obj.PileRefID = TempAux1.ToString();
			if (m_pDAL.GetRealPileByID(id) == null)
				m_pDAL.Add(pPile);
		}
		
		/// <summary> get the length
		/// </summary>
		/// <returns> the length
		/// </returns>
		public virtual double Length()
		{
			// Converts from stored meters back to the caller's unit.
			return m_obj.Length / m_LengthFac;
		}

		/// <summary> set the length
		/// </summary>
		/// <param name="length">the length
		/// </param>
		public virtual void  Length(double length)
		{
			m_obj.Length = m_LengthFac * length;
			// The Specified flag marks the value as present in the record; without it the zero
			// default could not be told apart from an explicit zero.
			m_obj.LengthSpecified = (true);
		}

		/// <summary> get the flag for using the length
		/// </summary>
		/// <returns> the flag
		/// </returns>
		public virtual bool UseLength()
		{
			return m_obj.UseLength;
		}

		/// <summary> set the flag for using the length
		/// </summary>
		/// <param name="TF">the flag
		/// </param>
		public virtual void  UseLength(bool TF)
		{
			m_obj.UseLength = TF;
			m_obj.UseLengthSpecified = (true);
		}

		/// <summary> get the fixity length
		/// </summary>
		/// <returns> the fixity length
		/// </returns>
		public virtual double FixityLength()
		{
			return m_obj.FixityLength / m_LengthFac;
		}

		/// <summary> set the fixity length
		/// </summary>
		/// <param name="length">the fixity length
		/// </param>
		public virtual void  FixityLength(double length)
		{
			m_obj.FixityLength = m_LengthFac * length;
			m_obj.FixityLengthSpecified = (true);
		}

		/// <summary> get the top location
		/// </summary>
		/// <returns> the top location
		/// </returns>
		public virtual ICoord TopLocation()
		{
			ICoord pCoord = null;
			
			if (m_obj.TopLocation != null)
			{
				// The coordinate adapter wraps the stored record directly, so edits through it
				// change this placement.
				pCoord = new Coord_Adapter(m_LengthUnits);
				pCoord.ObjModelData(m_obj.TopLocation);
			}
			
			return pCoord;
		}


		/// <summary> set the top location
		/// </summary>
		/// <param name="pCoord">the top location
		/// </param>
		public virtual void  TopLocation(ICoord pCoord)
		{
			// The incoming coordinate is cloned so that the caller's object and this record do not
			// share state.
			m_obj.TopLocation = (CoordType)pCoord.ObjModelData().Clone();
		}

		/// <summary> get the bottom location
		/// </summary>
		/// <returns> the bottom location
		/// </returns>
		public virtual ICoord BotLocation()
		{
			ICoord pCoord = null;
			
			if (m_obj.BotLocation != null)
			{
				pCoord = new Coord_Adapter(m_LengthUnits);
				pCoord.ObjModelData(m_obj.BotLocation);
			}
			
			return pCoord;
		}


		/// <summary> set the bottom location
		/// </summary>
		/// <param name="pCoord">the bottom location
		/// </param>
		public virtual void  BotLocation(ICoord pCoord)
		{
			m_obj.BotLocation = (CoordType)pCoord.ObjModelData().Clone();
		}

		/// <summary> get the rotation
		/// </summary>
		/// <returns> the rotation
		/// </returns>
		public virtual IAngle Rotation()
		{
			IAngle pAngle = null;
			
			if (m_obj.Rotation != null)
			{
				pAngle = new Angle_Adapter();
				pAngle.ObjModelData(m_obj.Rotation);
			}
			
			return pAngle;
		}

		
		/// <summary> set the rotation
		/// </summary>
		/// <param name="pAngle">the rotation
		/// </param>
		public virtual void  Rotation(IAngle pAngle)
		{
			// Angles are cloned on set but shared on get, the same as the locations.
			m_obj.Rotation = (AngleType)pAngle.ObjModelData().Clone();
		}

		
		/// <summary> get the batter angle
		/// </summary>
		/// <returns> the batter angle
		/// </returns>
		public virtual IAngle BatterDegree()
		{
			IAngle pAngle = null;
			
			if (m_obj.BatterDegree != null)
			{
				pAngle = new Angle_Adapter();
				pAngle.ObjModelData(m_obj.BatterDegree);
			}
			
			return pAngle;
		}


		/// <summary> set the batter angle
		/// </summary>
		/// <param name="pAngle">the batter angle
		/// </param>
		public virtual void  BatterDegree(IAngle pAngle)
		{
			m_obj.BatterDegree = (AngleType)pAngle.ObjModelData().Clone();
		}

		/// <summary> get the batter angle in X
		/// </summary>
		/// <returns> the batter angle in X
		/// </returns>
		public virtual IAngle BatterDegreeX()
		{
			IAngle pAngle = null;
			
			if (m_obj.BatterDegreeX != null)
			{
				pAngle = new Angle_Adapter();
				pAngle.ObjModelData(m_obj.BatterDegreeX);
			}
			
			return pAngle;
		}


		/// <summary> set the batter angle in X
		/// </summary>
		/// <param name="pAngle">the batter angle in X
		/// </param>
		public virtual void  BatterDegreeX(IAngle pAngle)
		{
			m_obj.BatterDegreeX = (AngleType)pAngle.ObjModelData().Clone();
		}

		/// <summary> get the referenced pile as the actual record
		/// </summary>
		/// <returns> the pile, or null if none is referenced
		/// </returns>
		public virtual IPile RealPile()
		{
			string strPileRef = m_obj.PileRefID;
			IPile pPile = null;
			
			if (strPileRef != null && strPileRef.Length > 0)
			{
				int fileRef = System.Convert.ToInt32(m_obj.PileRefID);
				pPile = m_pDAL.GetRealPileByID(fileRef);
			}
			return pPile;
		}


		/// <summary> set the flag for Selected
		/// </summary>
		/// <param name="TF">the flag
		/// </param>
		public virtual void  SelectAll(bool TF)
		{
			if (m_pDAL != null)
			{
			    m_pDAL.Selected(this, TF);

				// Uses the stored pile, not a copy, so the selection flag reaches the actual pile
				// and its sub-lists.
				IPile pPile = RealPile();
				if (pPile != null)
					pPile.SelectAll(TF);
			}
		}

		/// <summary> The Comps need to make a copy of the data model data
		/// </summary>
		/// <returns> the BaseType of data model Component data
		/// </returns>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}
		
		/// <summary> The Comps need to make a copy of the data model data
		/// </summary>
		/// <returns> the BaseType of data model Component data
		/// </returns>
		public virtual void  ObjModelData(BaseType pObj)
		{
			m_obj = (PileItemType) pObj;
		}
		
		private PileItemType m_obj;
		private IDAL m_pDAL;
		private Length.Type m_LengthUnits;
		private double m_LengthFac;
		private Force.Type m_ForceUnits;
		private double m_ForceFac;
	}
}
