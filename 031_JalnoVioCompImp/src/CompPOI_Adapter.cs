/*
 * Wraps a CompPOIType model object behind ICompPOI. It holds a location, a POI type, composite
 * area and moment of inertia, and a list of stage results indexed by 1-based interval number.
 * Location, area and inertia are scaled by the first, second and fourth powers of a meter factor.
 * Each Add...Rsp method builds a POIRspType tagged with its response type, copies the caller's
 * response through the DAL, and passes it to AddRsp. AddRsp creates or grows the stage array and
 * appends to that interval's response list. GetRspsByInterval returns a DAL-made copy of one
 * stage, and ClearStageResults removes one stage or all of them.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
    public class CompPOI_Adapter : ICompPOI
    {
        // Private data
        private CompPOIType m_obj;

        private IDAL m_pDAL;

        private EngrUnits.Length.Type m_LengthUnits;
        private double m_LengthFac;
        private EngrUnits.Force.Type m_ForceUnits;
        private double m_ForceFac;
        /// <summary>
        /// Area factor is the length factor squared; with a length factor of 0.3048, an area of 1
        /// is stored as about 0.0929.
        /// </summary>
        private double m_AreaFac;
        /// <summary>
        /// Inertia factor is the area factor squared, which is the length factor to the fourth
        /// power, about 0.00863 for a length factor of 0.3048.
        /// </summary>
        private double m_InertiaFac;
        //
        public CompPOI_Adapter(IDAL pDAL, EngrUnits.Length.Type LengthUnits, EngrUnits.Force.Type ForceUnits)
        {
            // instantiate obj
            m_obj = new CompPOIType();
            // initialize obj
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false; m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            m_obj.Health = OM_HealthType.Broken;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;
            // local data
            m_obj.Location = 0; m_obj.LocationSpecified = false;
            m_obj.TypeOfPOI = OM_POIType.BasicPOI;
            // TypeOfPOI is marked specified here, which is why the Type setter does not set the
            // flag.
            m_obj.TypeOfPOISpecified = true;
            m_obj.StageResultList = null;
            m_obj.CompA = 0; m_obj.CompASpecified = false;
            m_obj.CompI = 0; m_obj.CompISpecified = false;
            // save data
            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            m_LengthFac = EngrUnits.Length.As(1, LengthUnits, EngrUnits.Length.Type.Meter);
            m_ForceUnits = ForceUnits;
            m_ForceFac = EngrUnits.Force.As(1, ForceUnits, EngrUnits.Force.Type.Newton);
            m_AreaFac = m_LengthFac * m_LengthFac;
            m_InertiaFac = m_AreaFac * m_AreaFac;
        }

        // local data methods
        public virtual string Name()
        {
            string ret = "";
            string obmret = m_obj.Name;
            if (obmret != null) { ret = obmret; }
            return ret;
        }
        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }
        public virtual double Location()
        {
            // Location is divided by the length factor; a stored 30.48 reads back as 100 when the
            // factor is 0.3048.
            return m_obj.Location / m_LengthFac;
        }
        public virtual void Location(double locn)
        {
            m_obj.Location = m_LengthFac * locn;
            m_obj.LocationSpecified = true;
        }
        public virtual POITypes Type()
        {
            return (POITypes)m_obj.TypeOfPOI;
        }
        public virtual void Type(POITypes type)
        {
            // The public and model POI enums are converted by a plain cast, so their numeric
            // values must match.
            m_obj.TypeOfPOI = (OM_POIType)type;
        }
        // Stage results
        public virtual void AddNLLRsp(int intnum, string name, LoadTypes loadType, INLLRsp pRsp)
        {
            POIRspType rsp = new POIRspType();
            rsp.Name = name;
            rsp.RspType = OM_RspType.NLL; rsp.RspTypeSpecified = true;
            rsp.NLL_LoadType = (OM_LoadType)loadType; rsp.NLL_LoadTypeSpecified = true;
            NLLRspType pom = new NLLRspType();
            // The response is copied by the DAL into a new object, so the stored result does not
            // change when the caller's response changes; the NLL load type is recorded only on
            // this path.
            m_pDAL.NLLRspTypeCopy(pom, (NLLRspType)(pRsp.ObjModelData()));
            // Force kinds go in the Force slot and all other kinds go in Disp; the same rule
            // holds for every Add...Rsp method.
            if (((NLLRspType)(pRsp.ObjModelData())).RspKind == OM_RspKind.Force)
            {
                rsp.Force = pom;
            }
            else
            {
                rsp.Disp = pom;
            }
            // Response objects are created inside this method, so two calls with the same data add
            // two separate entries.
            AddRsp(intnum, rsp);
        }
        public virtual void AddTrkRsp(int intnum, string name, ILLRsp pRsp)
        {
            POIRspType rsp = new POIRspType();
            rsp.Name = name;
            rsp.RspType = OM_RspType.Trk; rsp.RspTypeSpecified = true;
            LLRspType pom = new LLRspType();
            m_pDAL.LLRspTypeCopy(pom, (LLRspType)(pRsp.ObjModelData()));
            if (((LLRspType)(pRsp.ObjModelData())).RspKind == OM_RspKind.Force )
            {
                rsp.Force = pom;
            }
            else
            {
                rsp.Disp = pom;
            }
            AddRsp(intnum, rsp);
        }
        public virtual void AddLneRsp(int intnum, string name, ILLRsp pRsp)
        {
            POIRspType rsp = new POIRspType();
            rsp.Name = name;
            rsp.RspType = OM_RspType.Lne; rsp.RspTypeSpecified = true;
            LLRspType pom = new LLRspType();
            m_pDAL.LLRspTypeCopy(pom, (LLRspType)(pRsp.ObjModelData()));
            if (((LLRspType)(pRsp.ObjModelData())).RspKind == OM_RspKind.Force )
            {
                rsp.Force = pom;
            }
            else
            {
                rsp.Disp = pom;
            }
            AddRsp(intnum, rsp);
        }
        public virtual void AddLLRsp(int intnum, string name, ILLRsp pRsp)
        {
            POIRspType rsp = new POIRspType();
            rsp.Name = name;
            rsp.RspType = OM_RspType.Env; rsp.RspTypeSpecified = true;
            LLRspType pom = new LLRspType();
            m_pDAL.LLRspTypeCopy(pom, (LLRspType)(pRsp.ObjModelData()));
            if (((LLRspType)(pRsp.ObjModelData())).RspKind == OM_RspKind.Force)
            {
                rsp.Force = pom;
            }
            else
            {
                rsp.Disp = pom;
            }
            AddRsp(intnum, rsp);
        }
        public virtual void AddCmbRsp(int intnum, string name, ILLRsp pRsp)
        {
            POIRspType rsp = new POIRspType();
            rsp.Name = name;
            rsp.RspType = OM_RspType.Cmb; rsp.RspTypeSpecified = true;
            LLRspType pom = new LLRspType();
            m_pDAL.LLRspTypeCopy(pom, (LLRspType)(pRsp.ObjModelData()));
            if (((LLRspType)(pRsp.ObjModelData())).RspKind == OM_RspKind.Force)
            {
                rsp.Force = pom;
            }
            else
            {
                rsp.Disp = pom;
            }
            AddRsp(intnum, rsp);
        }
        // composite
        public virtual double CompA()
        {
            // Uses the area factor, not the length factor, so area converts with the square of the
            // unit ratio.
            return m_obj.CompA / m_AreaFac;
        }
        public virtual void CompA(double A)
        {
            m_obj.CompA = m_AreaFac * A;
            m_obj.CompASpecified = true;
        }
        public virtual double CompI()
        {
            // Uses the fourth-power factor, so a stored inertia reads back only after dividing by
            // m_InertiaFac.
            return m_obj.CompI / m_InertiaFac;
        }
        public virtual void CompI(double I)
        {
            m_obj.CompI = m_InertiaFac * I;
            m_obj.CompISpecified = true;
        }
        // Intervals
        public virtual int NumberOfIntervalRsps()
        {
            int ret = 0;
            StageResultListType pImpRslts = m_obj.StageResultList;
            if (pImpRslts != null)
            {
                StageResultType[] pImp = pImpRslts.Stage;
                if (pImp != null)
                {
                    // Reports the stage array length, which counts null slots left by AddRsp gaps
                    // or by ClearStageResults.
                    ret = pImp.Length;
                }
            }
            return ret;
        }
        public virtual IStageResult GetRspsByInterval(int intnum)
        {
            IStageResult pSltResult = null;
            StageResultListType pImpRslts = m_obj.StageResultList;
            if (pImpRslts != null)
            {
                StageResultType[] pImp = pImpRslts.Stage;
                // intnum is 1-based; a result of null means there is no list or the number is
                // out of range.
                if (pImp != null && intnum > 0 && intnum <= pImp.Length)
                {
                    // The stage is copied by the DAL into the new adapter's own object, so changes
                    // to the returned result do not alter this POI, unlike the shared node getters
                    // on the alignment.
                    pSltResult = new StageResult_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                    m_pDAL.StageResultTypeCopy((StageResultType)(pSltResult.ObjModelData()), m_obj.StageResultList.Stage[intnum - 1]);
                }
            }
            return pSltResult;
        }
        public virtual void ClearStageResults(int intnum)
        {
            // An intnum of 0 drops every stage, and NumberOfIntervalRsps then returns 0.
            if (intnum == 0)
            {
                m_obj.StageResultList = null;
            }
            else
            {
                StageResultListType pImpRslts = m_obj.StageResultList;
                if (pImpRslts != null)
                {
                    StageResultType[] pImp = pImpRslts.Stage;
                    if (pImp != null && intnum <= pImp.Length)
                    {
                        // A single interval is set to null without shrinking the array, so the
                        // interval count stays the same and later intervals keep their numbers.
                        pImp[intnum - 1] = null;
                    }
                }
            }
        }
        // ObjModel Data
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (CompPOIType)pObj;
        }
        // private methods
        private void AddRsp(int intnum, POIRspType pPOIRsp)
        {
            // An intnum of zero or less adds nothing.
            if (intnum > 0)
            {
                // allocate array for rsps and add new rsp
                POIRspListType ptpBCRspList = new POIRspListType();
                ptpBCRspList.Rsp = new POIRspType[1];
                ptpBCRspList.Rsp[0] = pPOIRsp;
                // allocate a new stage for rsps
                StageResultType ptpBCStageResult = new StageResultType();
                ptpBCStageResult.TypeOfStage = OM_StageType.General; ptpBCStageResult.TypeOfStageSpecified = true;
                ptpBCStageResult.RspList = ptpBCRspList;
                // With no list yet, the stage array is sized to intnum and only its last slot is
                // filled. For intnum 3, slots 1 and 2 stay null and slot 3 holds the new stage.
                if (m_obj.StageResultList == null) // Add to empty vector
                {
                    // allocate and initialize rsp type for all intervals
                    m_obj.StageResultList = new StageResultListType();
                    m_obj.StageResultList.Stage = new StageResultType[intnum];
                    //
                    m_obj.StageResultList.Stage[intnum - 1] = ptpBCStageResult;
                }
                else
                {
                    StageResultType[] ptpBCStageList = m_obj.StageResultList.Stage;
                    // An interval inside the current array either gets a new stage, if its slot is
                    // empty, or has the response appended to the stage that is already there.
                    if (intnum <= ptpBCStageList.Length)
                    {
                        StageResultType t_st = ptpBCStageList[intnum - 1];
                        if (t_st == null)
                        {
                            // Want to avoid duplicate rsps so if null then there's none
                            // allocate array for rsps and add new rsp
                            POIRspListType newptpBCRspList = new POIRspListType();
                            newptpBCRspList.Rsp = new POIRspType[1];
                            newptpBCRspList.Rsp[0] = pPOIRsp;
                            // allocate a new stage for rsps
                            StageResultType newptpBCStageResult = new StageResultType();
                            newptpBCStageResult.TypeOfStage = OM_StageType.General; newptpBCStageResult.TypeOfStageSpecified = true;
                            newptpBCStageResult.RspList = newptpBCRspList;
                            m_obj.StageResultList.Stage[intnum - 1] = newptpBCStageResult;
                        }
                        else
                        {
                            // allocate array for exising rsps plus space for new rsp and copy existing into new
                            POIRspType[] t_rspList = t_st.RspList.Rsp;
                            // This branch relies on a non-null stage having a RspList with a Rsp
                            // array, as every stage built in this method does.
                            int n_orig = t_rspList.Length;
                            POIRspType[] newptpBCRspList = new POIRspType[n_orig + 1];
                            // Existing responses keep their order and the new one goes last; a
                            // stage holding 2 responses ends with 3.
                            t_rspList.CopyTo(newptpBCRspList, 0);
                            // add new element to array
                            newptpBCRspList[n_orig] = pPOIRsp;
                            // update local
                            m_obj.StageResultList.Stage[intnum - 1].RspList.Rsp = newptpBCRspList;
                        }
                    }
                    else
                    {
                        // allocate array for rsps and add new rsp
                        POIRspListType newptpBCRspList = new POIRspListType();
                        newptpBCRspList.Rsp = new POIRspType[1];
                        newptpBCRspList.Rsp[0] = pPOIRsp;
                        // allocate a new stage for rsps
                        StageResultType newptpBCStageResult = new StageResultType();
                        newptpBCStageResult.TypeOfStage = OM_StageType.General; newptpBCStageResult.TypeOfStageSpecified = true;
                        newptpBCStageResult.RspList = newptpBCRspList;

                        // allocate array for existing stages plus space for new one and copy existing into
                        StageResultType[] newptpBCStageList = new StageResultType[intnum];
                        // The array grows to exactly intnum and the slots in between stay null. A
                        // 2-slot array given intnum 5 becomes 5 slots, with slots 3 and 4 empty
                        // and slot 5 holding the new stage.
                        m_obj.StageResultList.Stage.CopyTo(newptpBCStageList, 0);
                        // add new element to array
                        newptpBCStageList[intnum - 1] = newptpBCStageResult;
                        // update local
                        m_obj.StageResultList.Stage = newptpBCStageList;
                    }
                }
            }
        }
    }
}
