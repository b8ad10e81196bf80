/*
 * Wraps one PrestressType record for IPrestress, translating between the caller's units and stored
 * values and reaching related data through the DAL. Lengths use m_LengthFac, areas its square and
 * jacking forces m_ForceFac, while the friction and wobble values pass through unchanged and
 * integer-valued fields are stored as text. Nested POI and path point lists come in two forms:
 * CompPOIList and PathPointList hand back adapters over separately filled records, while the Real
 * variants wrap the stored lists so edits through them change this record. The strand material is
 * kept only as an ID, resolved through the DAL on each read and registered with the DAL on write
 * if missing.
 */
using System;
using JalnoVio.DAL;
namespace JalnoVio.Comp_Imp
{
	/// <summary>
	/// Summary description for Prestress_Adapter.
	/// </summary>
	public class Prestress_Adapter:IPrestress
	{
		/// <summary>
		/// The record ObjModelData exposes and replaces; every accessor reads or writes it
		/// directly.
		/// </summary>
		PrestressType	m_obj;
		/// <summary>
		/// cached for speed
		/// </summary>
		IDAL			m_pDAL;
		EngrUnits.Length.Type m_LengthUnits;
		double			m_LengthFac;
		EngrUnits.Force.Type	m_ForceUnits;
		double			m_ForceFac;
		public Prestress_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new PrestressType();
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
			// Integer-valued fields such as the intervals start null and read back as 0 until set.
			m_obj.IntervalIn = null;
			m_obj.IntervalOut = null;
			m_obj.POIList = null;

			m_obj.StrandType = null;
			m_obj.StrandDiameter = 0.0;
			m_obj.StrandDiameterSpecified = false;
      
			m_obj.StrandArea = 0.0;
			m_obj.StrandAreaSpecified = false;
      
			m_obj.NumberOfStrands = null;
			m_obj.MatRefID = null;
      
			m_obj.FrictionCoef = 0.0;
			m_obj.FrictionCoefSpecified = false;
      
			m_obj.WobbleFac = 0.0;
			m_obj.WobbleFacSpecified = false;
      
			m_obj.JackingSide = OM_JackingSideType.Left;
			m_obj.JackingSideSpecified = false;
      
			m_obj.PJackLeft = 0.0;
			m_obj.PJackLeftSpecified = false;
      
			m_obj.PJackRite = 0.0;
			m_obj.PJackRiteSpecified = false;
      
			m_obj.LeftAnchorSet = 0.0;
			m_obj.LeftAnchorSetSpecified = false;
      
			m_obj.RiteAnchorSet = 0.0;
			m_obj.RiteAnchorSetSpecified = false;
      
			m_obj.DebondingLength = 0.0;
			m_obj.DebondingLengthSpecified = false;
      
			m_obj.DebondAt = OM_DebondType.End;
			m_obj.DebondAtSpecified = false;
      
			m_obj.Transform = false;
			m_obj.TransformSpecified = false;

			m_obj.PathPointList = null;

			m_obj.Type = OM_PrestressType.Prestressed;
			m_obj.TypeSpecified = false;
      
			m_obj.JackedBy = OM_JackingType.Force;
			m_obj.JackedBySpecified = false;
      
			m_obj.PathPointsLocatedBy = OM_LocationMethodType.Value;
			m_obj.PathPointsLocatedBySpecified = false;
      
			m_obj.StressType = OM_StressType.LowRelax;
			m_obj.StressTypeSpecified = false;
      
			m_obj.DuctType = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// Both factors express 1.0 of the caller's unit in the stored unit, inches or kips;
			// setters multiply by them and getters divide.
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
		/// <summary>
		/// Null or empty text reads as 0; text that is not an integer makes Convert.ToInt32 throw
		/// FormatException. The setter always writes the decimal text of the value.
		/// </summary>
		virtual public int IntervalIn()
		{
			int interval = 0;
			if (m_obj.IntervalIn != null && m_obj.IntervalIn.Length > 0)
				interval = System.Convert.ToInt32(m_obj.IntervalIn);
			return interval;
		}
		virtual public void IntervalIn(int interval)
		{
			m_obj.IntervalIn = interval.ToString();
		}
		virtual public int IntervalOut()
		{
			int interval = 0;
			if (m_obj.IntervalOut != null && m_obj.IntervalOut.Length > 0)
				interval = System.Convert.ToInt32(m_obj.IntervalOut);
			return interval;
		}
		virtual public void IntervalOut(int interval)
		{
			m_obj.IntervalOut = interval.ToString();
		}
		/// <summary>
		/// Returns null when no POI list is stored; otherwise a CompPOIList_Adapter holding its own
		/// new record filled from the stored one through the DAL, not the stored record itself.
		/// </summary>
		virtual public ICompPOIList CompPOIList()
		{
			ICompPOIList	Obj = null;
			if (m_obj.POIList != null)
			{
				Obj = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)Obj.ObjModelData(), m_obj.POIList);
			}
			return Obj;
		}
		/// <summary>
		/// Replaces any previous POI list with a new record filled from pPOIList's data; pPOIList
		/// must not be null, since its ObjModelData is called unchecked.
		/// </summary>
		virtual public void CompPOIList(ICompPOIList pPOIList)
		{
			CompPOIListType obj = new CompPOIListType();
			m_pDAL.CompPOIListTypeCopy(obj, (CompPOIListType)pPOIList.ObjModelData());
			m_obj.POIList = obj;
		}
		virtual public string StrandType()
		{
			string tmp = "";
			if (m_obj.StrandType != null)
				tmp = m_obj.StrandType;
			return tmp;
		}
		virtual public void StrandType(string strandType)
		{
			m_obj.StrandType = strandType;
		}
		virtual public double StrandDiameter()
		{
			return m_obj.StrandDiameter / m_LengthFac;
		}
		virtual public void StrandDiameter(double strandDiameter)
		{
			m_obj.StrandDiameter = m_LengthFac * strandDiameter;
			m_obj.StrandDiameterSpecified = true;
		}
		/// <summary>
		/// Areas scale by the square of the length factor: with a factor of 2, StrandArea(3.0)
		/// stores 12.0 and StrandArea() returns 3.0.
		/// </summary>
		virtual public double StrandArea()
		{
			double fac = m_LengthFac;
			return m_obj.StrandArea / (fac * fac);
		}
		virtual public void StrandArea(double strandArea)
		{
			double fac = m_LengthFac;
			m_obj.StrandArea = fac * strandArea * fac;
			m_obj.StrandAreaSpecified = true;
		}
		virtual public int NumberOfStrands()
		{
			int number = 0;
			if (m_obj.NumberOfStrands != null && m_obj.NumberOfStrands.Length > 0)
				number = System.Convert.ToInt32(m_obj.NumberOfStrands);
			return number;
		}
		virtual public void NumberOfStrands(int numberOfStrands)
		{
			m_obj.NumberOfStrands = numberOfStrands.ToString();
		}
		/// <summary>
		/// Resolves MatRefID through GetMaterialByID on every call, so the result follows the DAL's
		/// current material; an unset ID gives null.
		/// </summary>
		virtual public IMaterial StrandMaterial()
		{
			IMaterial pMat = null;
			if (m_obj.MatRefID != null && m_obj.MatRefID.Length > 0)
			{
				int id = System.Convert.ToInt32(m_obj.MatRefID);
				pMat = m_pDAL.GetMaterialByID(id);
			}
			return pMat;
		}
		/// <summary>
		/// Records the material's DAL ID, then adds pMat to the DAL only if GetRealMaterialByID
		/// finds no material under that ID, so a later StrandMaterial() lookup can resolve it; an
		/// existing material with that ID is not replaced.
		/// </summary>
		virtual public void StrandMaterial(IMaterial pMat)
		{

			int ID = m_pDAL.GetID(pMat);
			int x = ID;
			m_obj.MatRefID = x.ToString();
			if (m_pDAL.GetRealMaterialByID(ID) == null) // if it doesn't already exist then add it
				m_pDAL.Add(pMat);
		}
		/// <summary>
		/// Stored as given with no unit conversion, unlike the length and force values.
		/// </summary>
		virtual public double FrictionCoef()
		{
			return m_obj.FrictionCoef;
		}
		virtual public void FrictionCoef(double frictionCoef)
		{
			m_obj.FrictionCoef = frictionCoef;
			m_obj.FrictionCoefSpecified = true;
		}
		virtual public double WobbleFac()
		{
			return m_obj.WobbleFac;
		}
		virtual public void WobbleFac(double wobbleFac)
		{
			m_obj.WobbleFac = wobbleFac;
			m_obj.WobbleFacSpecified = true;
		}
		/// <summary>
		/// Cast by numeric value between JackingSideTypes and OM_JackingSideType, as for the other
		/// enum properties below, so each pair must keep matching values.
		/// </summary>
		virtual public JackingSideTypes JackingSide()
		{
			return (JackingSideTypes)m_obj.JackingSide;
		}
		virtual public void JackingSide(JackingSideTypes jackingSide)
		{
			m_obj.JackingSide = (OM_JackingSideType)jackingSide;
			m_obj.JackingSideSpecified = true;
		}
		/// <summary>
		/// Jacking forces scale by m_ForceFac: with a factor of 2, PJackLeft(50.0) stores 100.0 and
		/// PJackLeft() returns 50.0.
		/// </summary>
		virtual public double PJackLeft()
		{
			return m_obj.PJackLeft / m_ForceFac;
		}
		virtual public void PJackLeft(double pJackLeft)
		{
			m_obj.PJackLeft = m_ForceFac * pJackLeft;
			m_obj.PJackLeftSpecified = true;
		}
		virtual public double PJackRite()
		{
			return m_obj.PJackRite / m_ForceFac;
		}
		virtual public void PJackRite(double pJackRite)
		{
			m_obj.PJackRite = m_ForceFac * pJackRite;
			m_obj.PJackRiteSpecified = true;
		}
		virtual public double LeftAnchorSet()
		{
			return m_obj.LeftAnchorSet / m_LengthFac;
		}
		virtual public void LeftAnchorSet(double leftAnchorSet)
		{
			m_obj.LeftAnchorSet = m_LengthFac * leftAnchorSet;
			m_obj.LeftAnchorSetSpecified = true;
		}
		virtual public double RiteAnchorSet()
		{
			return m_obj.RiteAnchorSet / m_LengthFac;
		}
		virtual public void RiteAnchorSet(double riteAnchorSet)
		{
			m_obj.RiteAnchorSet = m_LengthFac * riteAnchorSet;
			m_obj.RiteAnchorSetSpecified = true;
		}
		virtual public double DebondingLength()
		{
			return m_obj.DebondingLength / m_LengthFac;
		}
		virtual public void DebondingLength(double debondingLength)
		{
			m_obj.DebondingLength = m_LengthFac * debondingLength;
			m_obj.DebondingLengthSpecified = true;
		}
		virtual public DebondTypes DebondAt()
		{
			return (DebondTypes)m_obj.DebondAt;
		}
		virtual public void DebondAt(DebondTypes debondAt)
		{
			m_obj.DebondAt = (OM_DebondType)debondAt;
			m_obj.DebondAtSpecified = true;
		}
		virtual public bool Transform()
		{
			return m_obj.Transform;
		}
		virtual public void Transform(bool TF)
		{
			m_obj.Transform = TF;
			m_obj.TransformSpecified = true;
		}
		/// <summary>
		/// Like CompPOIList: null when none is stored, else a PathPointList_Adapter holding its own
		/// new PathPointListType filled from the stored one rather than the stored record;
		/// RealPathPointList is the one that edits in place.
		/// </summary>
		virtual public IPathPointList PathPointList()
		{
			IPathPointList	Obj = null;
			if (m_obj.PathPointList != null)
			{
				Obj = new PathPointList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.PathPointListTypeCopy((PathPointListType)Obj.ObjModelData(), m_obj.PathPointList);
			}
			return Obj;
		}
		/// <summary>
		/// Replaces the stored path point list with a new record filled from pPathPointList's data.
		/// </summary>
		virtual public void PathPointList(IPathPointList pPathPointList)
		{
			PathPointListType obj = new PathPointListType();
			m_pDAL.PathPointListTypeCopy(obj, (PathPointListType)pPathPointList.ObjModelData());
			m_obj.PathPointList = obj;
		}
		virtual public PrestressTypes Type()
		{
			return (PrestressTypes)m_obj.Type;
		}
		virtual public void Type(PrestressTypes type)
		{
			m_obj.Type = (OM_PrestressType)type;
			m_obj.TypeSpecified = true;
		}
		virtual public JackingTypes JackedBy()
		{
			return (JackingTypes)m_obj.JackedBy;
		}
		virtual public void JackedBy(JackingTypes jackedBy)
		{
			m_obj.JackedBy = (OM_JackingType)jackedBy;
			m_obj.JackedBySpecified = true;
		}
		virtual public LocationMethodTypes PathPointsLocatedBy()
		{
			return (LocationMethodTypes)m_obj.PathPointsLocatedBy;
		}
		virtual public void PathPointsLocatedBy(LocationMethodTypes pathPointsLocatedBy)
		{
			m_obj.PathPointsLocatedBy = (OM_LocationMethodType)pathPointsLocatedBy;
			m_obj.PathPointsLocatedBySpecified = true;
		}
		virtual public StressTypes StressType()
		{
			return (StressTypes)m_obj.StressType;
		}
		virtual public void StressType(StressTypes stressType)
		{
			m_obj.StressType = (OM_StressType)stressType;
			m_obj.StressTypeSpecified = true;
		}
		/// <summary>
		/// Stored as text like the intervals; an unset duct type reads as 0.
		/// </summary>
		virtual public int DuctType()
		{
			int type = 0;
			if (m_obj.DuctType != null && m_obj.DuctType.Length > 0)
				type = System.Convert.ToInt32(m_obj.DuctType);
			return type;
		}
		virtual public void DuctType(int ductType)
		{
			m_obj.DuctType = ductType.ToString();
		}
		/// <summary>
		/// Wraps the stored POI list itself, so changes made through the result are changes to this
		/// record; null when none is stored.
		/// </summary>
		virtual public ICompPOIList RealCompPOIList()
		{
			ICompPOIList	Obj = null;
			if (m_obj.POIList != null)
			{
				Obj = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				Obj.ObjModelData(m_obj.POIList);
			}
			return Obj;
		}
		/// <summary>
		/// Live counterpart of PathPointList: Add, DeleteByPos and Update on the returned
		/// PathPointList_Adapter act on the stored path points of this prestress.
		/// </summary>
		virtual public IPathPointList RealPathPointList()
		{
			IPathPointList	Obj = null;
			if (m_obj.PathPointList != null)
			{
				Obj = new PathPointList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				Obj.ObjModelData(m_obj.PathPointList);
			}
			return Obj;
		}
		/// <summary>
		/// Drops the whole list, so CompPOIList and RealCompPOIList return null until a new one is
		/// set.
		/// </summary>
		virtual public void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}
		/// <summary>
		/// Same for path points: PathPointList and RealPathPointList return null afterwards.
		/// </summary>
		virtual public void DeleteAllPathPoints()
		{
			m_obj.PathPointList = null;
		}
		/// <summary>
		/// Passes this adapter and TF to the DAL's Selected; with no DAL nothing happens.
		/// </summary>
		virtual public void SelectAll(bool TF)
		{
			IDAL	pDAL = m_pDAL;
			if (pDAL != null)
			{
				pDAL.Selected(this, TF);
			}
		}
		virtual public BaseType ObjModelData()
		{
			return (m_obj);
		}
		/// <summary>
		/// The cast throws InvalidCastException for a BaseType that is not a PrestressType; an
		/// adapter returned earlier by a Real getter keeps wrapping the previous record's list.
		/// </summary>
		virtual public void ObjModelData(BaseType pObj)
		{
			m_obj = (PrestressType)pObj;
		}
	}
}
