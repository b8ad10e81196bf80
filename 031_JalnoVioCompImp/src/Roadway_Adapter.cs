/*
 * Adapts a roadway record whose alignment, profile and roadway cross-section are stored only as ID
 * text that the DAL resolves. Each reference setter asks the DAL for the object's ID, records it,
 * and registers the object with the DAL when the DAL cannot yet find it by that ID. The beginning
 * and end stations are held inline, and SelectAll cascades through the resolved references.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp {
	public class Roadway_Adapter : IRoadway {
		private RoadwayType             m_obj;
		private IDAL                    m_pDAL;
		private Length.Type             m_LengthUnits;
		private double                  m_LengthFac;

		public Roadway_Adapter(IDAL pDAL, Length.Type LengthUnits) {
			m_obj   = new RoadwayType();
			m_pDAL  = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac   = Length.As(1.0, LengthUnits, Length.Type.Inch);
		}

	public virtual string        Name()                                      {
		string o = "";
		string m = m_obj.Name;
		if(m != null) {
			o = m;
		}
		return o;
	}
	public virtual void          Name(string name)                           {m_obj.Name = name;}
	/// <summary>
	/// Returns null when the ID text is null or empty. Otherwise it parses the text with
	/// Convert.ToInt32, which throws on text that is not an integer, and asks the DAL for the
	/// alignment with that ID.
	/// </summary>
	public virtual IAlignment    Alignment()                                 {
		string r;
		IAlignment alignment = null;
		r = m_obj.AlignmentRefID;
		if(r != null) {
			if(r.Length > 0) {
				int it = System.Convert.ToInt32(m_obj.AlignmentRefID);
				alignment = m_pDAL.GetAlignmentByID(it);
			}
		}
		return alignment;
	}
	/// <summary>
	/// The ID is written before the lookup. When GetRealAlignmentByID finds nothing for that ID,
	/// the alignment is added to the DAL.
	/// </summary>
	public virtual void          Alignment(IAlignment pAlignment)            {
		int iter = m_pDAL.GetID(pAlignment);
		int position = iter;
		m_obj.AlignmentRefID = position.ToString();
		var r = m_pDAL.GetRealAlignmentByID(iter);
		if(r == null) {m_pDAL.Add(pAlignment);}
	}
	public virtual IProfile      Profile()                                   {
		string r;
		IProfile profile = null;
		r = m_obj.ProfileRefID;
		if(r != null) {
			if(r.Length > 0) {
				int it = System.Convert.ToInt32(m_obj.ProfileRefID);
				profile = m_pDAL.GetProfileByID(it);
			}
		}
		return profile;
	}
	/// <summary>
	/// Follows the same pattern as Alignment(IAlignment): store the ID, then add the profile if the
	/// DAL cannot find it by that ID.
	/// </summary>
	public virtual void          Profile(IProfile pProfile)                  {
		int iter = m_pDAL.GetID(pProfile);
		int position = iter;
		m_obj.ProfileRefID = position.ToString();
		var r = m_pDAL.GetRealProfileByID(iter);
		if(r == null) {m_pDAL.Add(pProfile);}
	}
	public virtual IRdwyCrossSect  RdwyCrossSect()                           {
		string r;
		IRdwyCrossSect rdwycrosssect = null;
		r = m_obj.RdwyCrossSectRefID;
		if(r != null) {
			if(r.Length > 0) {
				int it = System.Convert.ToInt32(m_obj.RdwyCrossSectRefID);
				rdwycrosssect = m_pDAL.GetRdwyCrossSectByID(it);
			}
		}
		return rdwycrosssect;
	}
	public virtual void           RdwyCrossSect(IRdwyCrossSect pRdwyCrossSect) {
		int iter = m_pDAL.GetID(pRdwyCrossSect);
		int position = iter;
		m_obj.RdwyCrossSectRefID = position.ToString();
		var r = m_pDAL.GetRealRdwyCrossSectByID(iter);
		if(r == null) {m_pDAL.Add(pRdwyCrossSect);}
	}
	/// <summary>
	/// Returns null when no station is stored. The Station_Adapter takes only the length units, and
	/// it wraps the stored record itself.
	/// </summary>
	public virtual IStation      BegStation()                                {
		IStation rc = null;
		if(m_obj.BegStation != null) {
			rc = new Station_Adapter(m_LengthUnits);
			rc.ObjModelData(m_obj.BegStation);
		}
		return rc;
	}
	/// <summary>
	/// Stores the result of Clone() on the caller's station record, not that record itself. A null
	/// station throws NullReferenceException.
	/// </summary>
	public virtual void          BegStation(IStation pSta)                   {
		m_obj.BegStation = (StationType)pSta.ObjModelData().Clone();
	}
	public virtual IStation      EndStation()                                {
		IStation rc = null;
		if(m_obj.EndStation != null) {
			rc = new Station_Adapter(m_LengthUnits);
			rc.ObjModelData(m_obj.EndStation);
		}
		return rc;
	}
	public virtual void          EndStation(IStation pSta)                   {
		m_obj.EndStation = (StationType)pSta.ObjModelData().Clone();
	}

	/// <summary>
	/// Parses the same ID text as Alignment() but resolves it with GetRealAlignmentByID. SelectAll
	/// uses this lookup.
	/// </summary>
	public virtual IAlignment    RealAlignment()                             {
		string r;
		IAlignment alignment = null;
		r = m_obj.AlignmentRefID;
		if(r != null) {
			if(r.Length > 0) {
				int it = System.Convert.ToInt32(m_obj.AlignmentRefID);
				alignment = m_pDAL.GetRealAlignmentByID(it);
			}
		}
		return alignment;
	}
	public virtual IProfile      RealProfile()                               {
		string r;
		IProfile profile = null;
		r = m_obj.ProfileRefID;
		if(r != null) {
			if(r.Length > 0) {
				int it = System.Convert.ToInt32(m_obj.ProfileRefID);
				profile = m_pDAL.GetRealProfileByID(it);
			}
		}
		return profile;
	}
	public virtual IRdwyCrossSect  RealRdwyCrossSect()                       {
		string r;
		IRdwyCrossSect rdwycrosssect = null;
		r = m_obj.RdwyCrossSectRefID;
		if(r != null) {
			if(r.Length > 0) {
				int it = System.Convert.ToInt32(m_obj.RdwyCrossSectRefID);
				rdwycrosssect = m_pDAL.GetRealRdwyCrossSectByID(it);
			}
		}
		return rdwycrosssect;
	}

	/// <summary>
	/// Does nothing without a DAL. Otherwise it marks the roadway, then the alignment, profile and
	/// cross-section, skipping any reference that resolves to null. The stations are not visited.
	/// </summary>
	public virtual void          SelectAll(System.Boolean TF) {
		IDAL dal = m_pDAL;
		if(dal != null) {
			dal.Selected(this, TF);
			IAlignment alignment = RealAlignment();
			if(alignment != null) {
				alignment.SelectAll(TF);
			}
			IProfile profile = RealProfile();
			if(profile != null) {
				profile.SelectAll(TF);
			}
			IRdwyCrossSect rdwycrosssect = RealRdwyCrossSect();
			if(rdwycrosssect != null) {
				rdwycrosssect.SelectAll(TF);
			}
		}
	}

	public virtual BaseType      ObjModelData()        { return m_obj; }
	/// <summary>
	/// A record of any other type throws InvalidCastException.
	/// </summary>
	public virtual void          ObjModelData(BaseType pObj) { m_obj = (RoadwayType)pObj; }
}
}
