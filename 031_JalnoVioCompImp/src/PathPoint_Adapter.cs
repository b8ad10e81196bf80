/*
 * Wraps one PathPointType record for IPathPoint, converting between the caller's units and the
 * record's stored values. Length values are multiplied by m_LengthFac on the way in and divided by
 * it on the way out. Every setter other than Name and LocationRefNum also sets the matching
 * Specified flag, while getters return the stored value whether or not it was set.
 */
using System;
using JalnoVio.DAL;
namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for PathPoint_Adapter.
	/// </summary>
	public class PathPoint_Adapter:IPathPoint
	{
		/// <summary>
		/// The record ObjModelData exposes; PathPointList_Adapter's GetRealByPos and GetRealByID
		/// set it to a record held in a list, in which case the setters here write into that list.
		/// </summary>
		PathPointType m_obj;
		/// <summary>
		/// cached for speed
		/// </summary>
		IDAL			m_pDAL;
		EngrUnits.Length.Type m_LengthUnits;
		double			m_LengthFac;
		EngrUnits.Force.Type	m_ForceUnits;
		double			m_ForceFac;
		public PathPoint_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new PathPointType();
			//	decide which properties are to default to null, and which ones to constants:
			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			// Defaults are stored with their Specified flag false, so an unset value can be told
			// apart from one set to the same number.
			m_obj.Location = 0.0;
			m_obj.LocationSpecified = false;
      
			m_obj.LocationRefNum = null;
      
			m_obj.Eccentricity = 0.0;
			m_obj.EccentricitySpecified = false;
      
			m_obj.EccentricityRef = OM_EccenRefType.Bottom;
			m_obj.EccentricityRefSpecified = false;
      
			m_obj.Variation = OM_PathVariationType.Linear;
			m_obj.VariationSpecified = false;
      
			m_obj.HorizLocation = 0.0;
			m_obj.HorizLocationSpecified = false;
      
			m_obj.IsEndingPt = false;
			m_obj.IsEndingPtSpecified = false;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// The factor for 1.0 of LengthUnits converted to inches, so stored lengths are in
			// inches: with a factor of 12, Location(2.0) stores 24.0 and Location() returns 2.0.
			m_LengthFac = EngrUnits.Length.As(1.0, LengthUnits, EngrUnits.Length.Type.Inch);
			m_ForceUnits = ForceUnits;
			m_ForceFac = EngrUnits.Force.As(1.0, ForceUnits, EngrUnits.Force.Type.Kip);
		}
		//	Basic interface
		virtual public string Name()
		{
			string name = "";
			if (m_obj.Name != null)
				name = m_obj.Name;
			return name;
		}
		virtual public void Name(string name)
		{
			m_obj.Name = name;
		}

		virtual public double Location()
		{
			return m_obj.Location / m_LengthFac;
		}
		virtual public void Location(double location)
		{
			m_obj.Location = m_LengthFac * location;
			m_obj.LocationSpecified = true;
		}
		/// <summary>
		/// Stored as text; null or empty reads as 0, and text that is not an integer makes
		/// Convert.ToInt32 throw FormatException.
		/// </summary>
		virtual public int LocationRefNum()
		{
			int refnum = 0;
			if (m_obj.LocationRefNum != null && m_obj.LocationRefNum.Length > 0)
				refnum = System.Convert.ToInt32(m_obj.LocationRefNum);
			return refnum;
		}
		virtual public void LocationRefNum(int refNum)
		{
			m_obj.LocationRefNum = refNum.ToString();
		}

		virtual public double Eccentricity()
		{
			return m_obj.Eccentricity / m_LengthFac;
		}
		virtual public void Eccentricity(double ecc)
		{
			m_obj.Eccentricity = m_LengthFac * ecc;
			m_obj.EccentricitySpecified = true;
		}
		/// <summary>
		/// Enum casts convert by numeric value, so EccenRefTypes and OM_EccenRefType, and likewise
		/// the path variation enums, must keep matching values member for member.
		/// </summary>
		virtual public EccenRefTypes EccentricityRef()
		{
			return (EccenRefTypes)m_obj.EccentricityRef;
		}
		virtual public void EccentricityRef(EccenRefTypes @ref)
		{
			m_obj.EccentricityRef = (OM_EccenRefType)@ref;
			m_obj.EccentricityRefSpecified = true;
		}
		virtual public PathVariationTypes Variation()
		{
			return (PathVariationTypes)m_obj.Variation;
		}
		virtual public void Variation(PathVariationTypes @var)
		{
			m_obj.Variation = (OM_PathVariationType)@var;
			m_obj.VariationSpecified = true;
		}
		virtual public double HorizontalLocation()
		{
			return m_obj.HorizLocation / m_LengthFac;
		}
		virtual public void HorizontalLocation(double horizLoc)
		{
			m_obj.HorizLocation = m_LengthFac * horizLoc;
			m_obj.HorizLocationSpecified = true;
		}
		virtual public bool IsEndingPt()
		{
			return m_obj.IsEndingPt;
		}
		virtual public void IsEndingPt(bool flag)
		{
			m_obj.IsEndingPt = flag;
			m_obj.IsEndingPtSpecified = true;
		}
		virtual public BaseType ObjModelData()
		{
			return (m_obj);
		}
		virtual public void ObjModelData(BaseType pObj)
		{
			m_obj = (PathPointType)pObj;
		}
	}
}
