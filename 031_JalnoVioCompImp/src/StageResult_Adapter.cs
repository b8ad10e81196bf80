/*
 * Wraps a StageResultType model object behind IStageResult and reads its list of POI responses.
 * NumberOfRsp reports the array size. GetPOIRspByPos returns a POIRsp_Adapter whose data is filled
 * by a DAL copy of one array entry.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
	public class StageResult_Adapter : IStageResult
    {
        StageResultType m_obj;
        IDAL m_pDAL;
		JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		double m_LengthFac;
		JalnoVio.EngrUnits.Force.Type m_ForceUnits;
        double m_ForceFac;
        
		public StageResult_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits,
			JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
            m_obj = new StageResultType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;
			m_obj.ObjectID = null;
			m_obj.Health = OM_HealthType.Uninitialized;
			m_obj.ChangeLog = null;
			m_obj.Any = null;
			m_obj.OBMSyncID = null;
            m_obj.TypeOfStage = OM_StageType.Initial;
            // Unlike the other fields, the stage type starts as Initial with its Specified flag
            // already set.
            m_obj.TypeOfStageSpecified = true;
            m_obj.RspList = null;
            m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Foot);
			m_ForceUnits = ForceUnits;
			m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
            
		}

		#region IStageResult Members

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

        public int NumberOfRsp()
        {
            int iCount = 0;
            POIRspListType rspList = m_obj.RspList;
            if ( rspList != null)
            {
                POIRspType[] rspArray = rspList.Rsp;
                if( rspArray != null)
                    iCount = rspArray.Length;
            }
            return iCount;
        }
        
        public IPOIRsp GetPOIRspByPos(int pos)
        {
            IPOIRsp pPOIRsp = null;
            int iCount = 0;
            POIRspListType rspList = m_obj.RspList;
            if (rspList != null)
            {
                POIRspType[] rspArray = rspList.Rsp;
                if (rspArray != null)
                {
                    int iValMax = rspArray.Length;
                    // Positions are 1-based and count only non-null entries. For example, with
                    // entries [A, null, B], NumberOfRsp is 3, pos 2 returns a copy of B, and pos
                    // 3, 0 or a negative value returns null.
                    for (int count = 1; count <= iValMax; count++)
                    {
                        if (rspArray[count - 1] != null)
                        {
                            iCount++;
                            if (iCount == pos)
                            {
                                pPOIRsp = new POIRsp_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                                object obj;
                                obj = pPOIRsp.ObjModelData();
                                // The new adapter's own data object is filled through
                                // POIRspTypeCopy, so the result does not share the stored entry's
                                // object.
                                m_pDAL.POIRspTypeCopy((POIRspType)obj, m_obj.RspList.Rsp[count - 1]);
                                break;
                            }
                        }
                    }
                }
            }
            return pPOIRsp;
        }

        #endregion

        #region ILeapComp Members

        public BaseType ObjModelData()
        {
            return m_obj;
        }

        public void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object. Anything that is not a StageResultType throws
            // InvalidCastException.
            m_obj = (StageResultType)pObj;           
        }

        #endregion
    }
}
