/*
 * Wraps one LLDistribFactorItemType record whose own data is a name and a string reference ID to
 * an LLDistribFactor, resolving that reference through the IDAL object on each read.
 */
using System;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public class LLDistribFactorItem_Adapter : JalnoVio.DAL.ILLDistribFactorItem
	{
		LLDistribFactorItemType m_obj = new LLDistribFactorItemType();
		IDAL m_pDAL;
		JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		double m_LengthFac;
		JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		double m_ForceFac;

	public LLDistribFactorItem_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
	{
		m_obj.Name = null;
		m_obj.PgmGen = false;
		m_obj.Selected = false;
		m_obj.SelectedSpecified = false;
		m_obj.ObjectID = null;
		m_obj.Health = OM_HealthType.Uninitialized;
		m_obj.ChangeLog = null;
		m_obj.Any = null;
		m_obj.OBMSyncID = null;
		m_obj.LLDistribFactorRefID = null;
		m_pDAL = pDAL;
	}


	public virtual string Name()
	{
		string state = "";

		string nm = m_obj.Name;
		if (nm != null)
		{
			state = nm;
		}
		return state;
	}


	public virtual void Name(string name)
	{
		m_obj.Name = name;
	}


	/// <summary>
	/// Returns null when no reference is set or it is empty; otherwise the ID string is converted
	/// to int, so a non-numeric ID throws FormatException.
	/// </summary>
	public virtual ILLDistribFactor LLDistribFactor()
	{
		string id;
		ILLDistribFactor state = null;

		id = m_obj.LLDistribFactorRefID;
		if (id != null && id.Length > 0)
		{
			int ID = Convert.ToInt32(m_obj.LLDistribFactorRefID);
			state = m_pDAL.GetLLDistribFactorByID(ID);
		}
		return state;
	}


	/// <summary>
	/// Stores the factor's ID as a decimal string, so 42 becomes "42", and adds the factor to the
	/// DAL only if GetRealLLDistribFactorByID cannot find that ID.
	/// </summary>
	public virtual void LLDistribFactor(ILLDistribFactor pLLDistribFactor)
	{

		int ID = m_pDAL.GetID(pLLDistribFactor);
		m_obj.LLDistribFactorRefID = Convert.ToString(ID);
		if (m_pDAL.GetRealLLDistribFactorByID(ID) == null)
		{
			m_pDAL.Add(pLLDistribFactor);
		}
	}


	/// <summary>
	/// Same lookup as LLDistribFactor() but through GetRealLLDistribFactorByID.
	/// </summary>
	public virtual ILLDistribFactor RealLLDistribFactor()
	{
		string id;
		ILLDistribFactor state = null;

		id = m_obj.LLDistribFactorRefID;
		if (id != null && id.Length > 0)
		{
			int ID = Convert.ToInt32(m_obj.LLDistribFactorRefID);
			state = m_pDAL.GetRealLLDistribFactorByID(ID);
		}
		return state;
	}


	/// <summary>
	/// Has no child objects, so only this item is marked.
	/// </summary>
	public virtual void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool TF)
	{
		if (m_pDAL != null)
		{
			m_pDAL.Selected(this, TF);

		}
	}


	public virtual BaseType ObjModelData()
	{
		return m_obj;
	}


	public virtual void ObjModelData(BaseType pObj)
	{
		m_obj = (LLDistribFactorItemType)pObj;
	}
	}
}
