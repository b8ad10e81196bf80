/*
 * Wraps a POIRspType model object behind IPOIRsp. Its Force and Disp slots each hold either an
 * NLLRspType or an LLRspType. The two response getters pick by exact runtime type and return a new
 * adapter whose data is filled by the matching DAL copy method. The enum getters cast stored model
 * values to the interface enums.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public class POIRsp_Adapter : IPOIRsp
    {
       POIRspType m_obj;
       IDAL m_pDAL;
	   JalnoVio.EngrUnits.Length.Type m_LengthUnits;
	   double m_LengthFac;
	   JalnoVio.EngrUnits.Force.Type m_ForceUnits;
       double m_ForceFac;

       public POIRsp_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits,
           JalnoVio.EngrUnits.Force.Type ForceUnits) 
		{
            m_obj = new POIRspType();

            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Uninitialized;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            // The defaults set response, load and combination types with their Specified flags
            // cleared, and leave both response slots empty.
            m_obj.RspType = OM_RspType.NLL;
            m_obj.RspTypeSpecified = false;
            m_obj.NLL_LoadType = OM_LoadType.DC;
            m_obj.NLL_LoadTypeSpecified = false;
            m_obj.CombType = OM_CombType.CT_Invalid;
            m_obj.CombTypeSpecified = false;
            m_obj.Force = null;
            m_obj.Disp = null;
            m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
        }

		#region IPOIRsp Members

        public string Name()
        {
            string sReturn = "";
            string sTemp;
            sTemp = m_obj.Name;
            if (sTemp != null) sReturn = sTemp;
            return sReturn;
        }

        public void Name(string name)
        {
            m_obj.Name = name;
        }

        #endregion

        #region ILeapComp Members

        public BaseType ObjModelData()
        {
            return m_obj;
        }

        public void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object. Anything that is not a POIRspType throws
            // InvalidCastException.
            m_obj = (POIRspType)pObj;
        }

        #endregion

        #region IPOIRsp Members

        public RspTypes RspType()
        {
            // Casts by underlying value without checking RspTypeSpecified, so a fresh object
            // reports the RspTypes member whose value equals NLL.
            return (RspTypes)m_obj.RspType;
        }

        public LoadTypes GetNLL_LoadType()
        {
            return (LoadTypes)m_obj.NLL_LoadType;
        }

        public CmbTypes GetCombType()
        {
            return (CmbTypes)m_obj.CombType;
        }

        public INLLRsp GetNLLRsp(RspKinds rspKind)
        {
            INLLRsp pNLLRsp = null;            
            if (rspKind == RspKinds.Force)
            {
                // GetType() equality matches only an exact NLLRspType. For example, when Force
                // holds an LLRspType, this returns null and GetLLRsp(RspKinds.Force) returns an
                // adapter.
                if (m_obj.Force != null && m_obj.Force.GetType() == typeof(NLLRspType))
                {
                    pNLLRsp = new NLLRsp_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.NLLRspTypeCopy((NLLRspType)pNLLRsp.ObjModelData(), (NLLRspType)m_obj.Force);
                }
            }
            else if (rspKind == RspKinds.Disp)
            {
                if (m_obj.Disp != null && m_obj.Disp.GetType() == typeof(NLLRspType))
                {
                    pNLLRsp = new NLLRsp_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.NLLRspTypeCopy((NLLRspType)pNLLRsp.ObjModelData(), (NLLRspType)m_obj.Disp);
                }
            }      
            // An empty or mismatched slot, or any rspKind other than Force or Disp, returns null.
            return pNLLRsp;            
        }

        public ILLRsp GetLLRsp(RspKinds rspKind)
        {
            ILLRsp pLLRsp = null;
            if (rspKind == RspKinds.Force)
            {
                if (m_obj.Force != null && m_obj.Force.GetType() == typeof(LLRspType))
                {
                    pLLRsp = new LLRsp_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.LLRspTypeCopy((LLRspType)pLLRsp.ObjModelData(), (LLRspType)m_obj.Force);
                }
            }
            if (rspKind == RspKinds.Disp)
            {
                if (m_obj.Disp != null && m_obj.Disp.GetType() == typeof(LLRspType))
                {
                    pLLRsp = new LLRsp_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.LLRspTypeCopy((LLRspType)pLLRsp.ObjModelData(), (LLRspType)m_obj.Disp);
                }
            }
            return pLLRsp;            
        }

        #endregion
    }
}
