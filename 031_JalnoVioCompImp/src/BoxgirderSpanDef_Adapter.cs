/*
 * Wraps one BoxgirderSpanDefType and converts its girder clearance lengths between the caller's
 * unit and the stored unit through a factor built in the constructor. Each clearance setter also
 * raises the matching Specified flag, and the girder count is kept as text.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;

namespace JalnoVio.Comp_Imp
{
	public class BoxgirderSpanDef_Adapter :  IBoxgirderSpanDef
	{
		/// <summary>
		/// Clearances start at 0 with Specified false, and NumGirders starts null, so NumGirders()
		/// reads 0 until it is set.
		/// </summary>
		public BoxgirderSpanDef_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
		{
			m_obj = new BoxgirderSpanDefType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;

			m_obj.GirderClrBegin = 0;
			m_obj.GirderClrBeginSpecified = false;
			m_obj.GirderClrEnd = 0;
			m_obj.GirderClrEndSpecified = false;
			m_obj.NumGirders = null;

			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = Length.As(1,LengthUnits,Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1,ForceUnits,Force.Type.Kip);

		}

		virtual public String Name()
		{
			string retStr = "";
			if (m_obj.Name != null)
				retStr = m_obj.Name;

			return retStr;
		}
		virtual public void Name(String name)
		{
			m_obj.Name = name;
		}
		virtual public double GirderClrBegin()
		{
			// The getter divides by m_LengthFac and the setter multiplies by it, so with a factor
			// of 12, setting 2.0 stores 24.0 and reading gives 2.0 back.
			return m_obj.GirderClrBegin/m_LengthFac;
		}
		virtual public void GirderClrBegin(double valueD)
		{
			m_obj.GirderClrBegin = m_LengthFac*valueD;
			m_obj.GirderClrBeginSpecified = true;
		}
		virtual public double GirderClrEnd()
		{
			return m_obj.GirderClrEnd/m_LengthFac;
		}
		virtual public void GirderClrEnd(double valueD)
		{
			m_obj.GirderClrEnd = m_LengthFac*valueD;
			m_obj.GirderClrEndSpecified = true;
		}
		/// <summary>
		/// Null or empty text reads as 0; any other text goes through Convert.ToInt32, which throws
		/// FormatException if the text is not a whole number.
		/// </summary>
		virtual public int NumGirders()
		{
			string NumGirdersStr;
			int NumGirdersInt = 0;
			NumGirdersStr = m_obj.NumGirders;
			if ((NumGirdersStr != null) && (NumGirdersStr.Length > 0))
				NumGirdersInt = Convert.ToInt32(m_obj.NumGirders);
			return NumGirdersInt;
		}
		virtual public void NumGirders(int num)
		{
			int inum = num;
			m_obj.NumGirders = inum.ToString();
		}
		/// <summary>
		/// Marks only this span, since it holds no child items.
		/// </summary>
		virtual public void SelectAll([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] 
                                       bool TF)
		{
			IDAL pDAL = m_pDAL;
			
			if (pDAL != null)
				pDAL.Selected(this,TF);
		}

		virtual public BaseType ObjModelData()
		{
			return m_obj;
		}
		virtual public void ObjModelData(BaseType pObj)
		{
			m_obj = (BoxgirderSpanDefType)pObj;
		}

		BoxgirderSpanDefType m_obj;
		IDAL m_pDAL;
		Length.Type m_LengthUnits;
		double m_LengthFac;
		Force.Type m_ForceUnits;
		double m_ForceFac;
	}
}
