/*
 * Wraps one OpenGirderSuperstructureType data object and exposes its fields as get/set method
 * pairs, turning lengths between the caller's unit and feet. Nested lists are returned as newly
 * built adapters. The plain getters copy the stored list into the adapter through IDAL copy
 * routines, while the "Real" getters and XSectionList hand the stored object itself to the
 * adapter. Setters copy or clone the caller's data before storing it, and they mark the matching
 * "Specified" flag where one exists. SelectAll uses the Real getters and IDAL lookups to spread
 * one selection state over the superstructure, its lists and its barriers, footpaths, wearing
 * surfaces and railings.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
    public class OpenGirderSuperstructureType_Adapter : IOpenGirderSuperstructureType
    {
        /// <summary>
        /// The wrapped data object that every getter reads and every setter writes.
        /// ObjModelData(BaseType) can replace it wholesale.
        /// </summary>
        private OpenGirderSuperstructureType m_obj;
        /// <summary>
        /// Data-access object used for the list copy routines, the selection call and the barrier,
        /// footpath, wearing surface and railing lookups in SelectAll. Child adapters also receive
        /// it.
        /// </summary>
        private IDAL m_pDAL;
        /// <summary>
        /// The caller's length unit. It is passed on to every child adapter so they convert in the
        /// same unit.
        /// </summary>
        private Length.Type m_LengthUnits;
        /// <summary>
        /// Result of Length.As(1, LengthUnits, Foot), the factor from the caller's unit to the feet
        /// stored in m_obj. Barrier distance setters multiply by it and getters divide by it.
        /// </summary>
        private double m_LengthFac;
        /// <summary>
        /// The caller's force unit, passed on to the child adapters whose constructors take one.
        /// </summary>
        private Force.Type m_ForceUnits;
        /// <summary>
        /// Result of Force.As(1, ForceUnits, Kip), the factor from the caller's force unit to kips.
        /// </summary>
        private double m_ForceFac;

        public OpenGirderSuperstructureType_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
        {
            // Starts from a new data object. The region below then gives it a known default state
            // before the units are recorded.
            m_obj = new OpenGirderSuperstructureType();

            #region set to default state

            // Every optional list and reference starts as null, so the list getters return null
            // until the matching setter has run.
            m_obj.Name = null;
            m_obj.PgmGen = false;
            m_obj.Selected = false;
            m_obj.SelectedSpecified = false;
            m_obj.ObjectID = null;
            // A new object starts with a health state of Healthy.
            m_obj.Health = OM_HealthType.Healthy;
            m_obj.ChangeLog = null;
            m_obj.Any = null;
            m_obj.OBMSyncID = null;

            m_obj.IntervalIn = null;
            m_obj.IntervalOut = null;
            m_obj.POIList = null;

            m_obj.XSectionList = null;
            m_obj.BegFixity = null;
            m_obj.EndFixity = null;

            m_obj.GirderRangeList = null;
            // Barrier distances start at zero with Specified false, so the getters return 0 until
            // a setter runs.
            m_obj.LeftBarrierDist = 0.0;
            m_obj.LeftBarrierDistSpecified = false;
            m_obj.RiteBarrierDist = 0.0;
            m_obj.RiteBarrierDistSpecified = false;
            m_obj.PrestressItemList = null;
            m_obj.LLDistributionFactors = null;

            // Each feature flag defaults to true while its Specified flag stays false. The getters
            // therefore report true for a feature that was never set, and only a setter marks it
            // as specified.
            m_obj.hasLeftCrashBarrier = true;
            m_obj.hasLeftCrashBarrierSpecified = false;
            m_obj.hasRightCrashBarrier = true;
            m_obj.hasRightCrashBarrierSpecified = false;
            m_obj.hasLeftFootPath = true;
            m_obj.hasLeftFootPathSpecified = false;
            m_obj.hasRightFootPath = true;
            m_obj.hasRightFootPathSpecified = false;
            m_obj.hasWearingSurface = true;
            m_obj.hasWearingSurfaceSpecified = false;
            m_obj.hasLeftRailing = true;
            m_obj.hasLeftRailingSpecified = false;
            m_obj.hasRightRailing = true;
            m_obj.hasRightRailingSpecified = false;
            // Continuity is the one flag that defaults to false. IsContinuousSpecified reports
            // whether it was set explicitly.
            m_obj.isContinuous = false;
            m_obj.isContinuousSpecified = false;
            m_obj.OGSpanDefList = null;
            m_obj.OGDiaphragmList = null;

            #endregion set to default state

            m_pDAL = pDAL;
            m_LengthUnits = LengthUnits;
            // A worked example: if Length.As returns 0.5 for the given unit, setting a barrier
            // distance of 10 stores 5 feet, and reading it back gives 5 / 0.5 = 10.
            m_LengthFac = JalnoVio.EngrUnits.Length.As(1, LengthUnits, Length.Type.Foot);
            m_ForceUnits = ForceUnits;
            m_ForceFac = JalnoVio.EngrUnits.Force.As(1, ForceUnits, Force.Type.Kip);
        }

        #region CompWithName interface

        public virtual string Name()
        {
            // A null name is returned as an empty string, so callers never receive null from this
            // getter.
            string s = "";
            if (m_obj.Name != null)
                s = m_obj.Name;

            return s;
        }

        public virtual void Name(string name)
        {
            m_obj.Name = name;
        }

        #endregion CompWithName interface

        #region Component interface

        public virtual int IntervalIn()
        {
            // The interval is stored as text. Null or empty text reads as 0, and text such as "3"
            // reads as 3. Non-numeric text makes Convert.ToInt32 throw a FormatException.
            int i = 0;
            string s = m_obj.IntervalIn;
            if (s != null && s.Length > 0)
                i = Convert.ToInt32(m_obj.IntervalIn);
            return i;
        }

        public virtual void IntervalIn(int interval)
        {
            // Stored as the decimal string of the integer, which IntervalIn() reads back
            // unchanged.
            m_obj.IntervalIn = interval.ToString();
        }

        public virtual int IntervalOut()
        {
            // Same parsing as IntervalIn: null or empty reads as 0, otherwise the text is
            // converted with Convert.ToInt32.
            int i = 0;
            string s = m_obj.IntervalOut;
            if (s != null && s.Length > 0)
                i = Convert.ToInt32(m_obj.IntervalOut);
            return i;
        }

        public virtual void IntervalOut(int interval)
        {
            m_obj.IntervalOut = interval.ToString();
        }

        public virtual ICompPOIList CompPOIList()
        {
            // Returns null when no POI list is stored. Otherwise it copies the stored list into
            // the new adapter's own data object rather than sharing it; compare RealCompPOIList,
            // which shares it.
            ICompPOIList pPOIList = null;

            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pPOIList.ObjModelData(), m_obj.POIList);
            }

            return pPOIList;
        }

        public virtual void CompPOIList(ICompPOIList pPOIList)
        {
            // Copies the caller's list into a new CompPOIListType, so this object does not keep
            // the caller's instance. A null argument throws NullReferenceException at the
            // ObjModelData call.
            CompPOIListType POIList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(POIList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = POIList;
        }

        #endregion Component interface

        #region CompWithDim interface

        public virtual IXSectionList XSectionList()
        {
            // Unlike the other list getters without "Real", this one hands the stored
            // cross-section list itself to the adapter rather than a copy. SelectAll depends on
            // that through this getter.
            IXSectionList pXSectionList = null;

            if (m_obj.XSectionList != null)
            {
                pXSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
                pXSectionList.ObjModelData(m_obj.XSectionList);
            }

            return pXSectionList;
        }

        public virtual void XSectionList(IXSectionList pXSectionList)
        {
            // Copies the caller's cross-section data into a new list before storing it.
            XSectionListType xsL = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(xsL, (XSectionListType)pXSectionList.ObjModelData());
            m_obj.XSectionList = xsL;
        }

        public virtual IConnection BegFixity()
        {
            IConnection pConnection = null;

            if (m_obj.BegFixity != null)
            {
                // Connection_Adapter takes the length unit as an int, so the enum is cast here.
                pConnection = new Connection_Adapter(m_pDAL, ((int)m_LengthUnits));
                pConnection.ObjModelData(m_obj.BegFixity);
            }

            return pConnection;
        }

        public virtual void BegFixity(IConnection conn)
        {
            // Stores a clone of the caller's connection data instead of the caller's own instance.
            m_obj.BegFixity = (ConnectionType)conn.ObjModelData().Clone();
        }

        public virtual IConnection EndFixity()
        {
            IConnection pConnection = null;

            if (m_obj.EndFixity != null)
            {
                // Built the same way as BegFixity: the stored end connection is handed to the
                // adapter directly.
                pConnection = new Connection_Adapter(m_pDAL, ((int)m_LengthUnits));
                pConnection.ObjModelData(m_obj.EndFixity);
            }

            return pConnection;
        }

        public virtual void EndFixity(IConnection conn)
        {
            // Stores a clone, matching BegFixity.
            m_obj.EndFixity = (ConnectionType)conn.ObjModelData().Clone();
        }

        #endregion CompWithDim interface

        #region Superstructure Interface

        public virtual IGirderRangeList GirderRangeList()
        {
            // Copying getter: returns null when no list is stored, otherwise an adapter over a DAL
            // copy of the stored list. RealGirderRangeList shares the stored list instead.
            IGirderRangeList pGirderRangeList = null;

            if (m_obj.GirderRangeList != null)
            {
                pGirderRangeList = new GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.GirderRangeListTypeCopy((GirderRangeListType)pGirderRangeList.ObjModelData(), m_obj.GirderRangeList);
            }

            return pGirderRangeList;
        }

        public virtual void GirderRangeList(IGirderRangeList pGirderRangeList)
        {
            // Copies into a new list. The argument must be non-null.
            GirderRangeListType girderRangeList = new GirderRangeListType();
            m_pDAL.GirderRangeListTypeCopy(girderRangeList, (GirderRangeListType)pGirderRangeList.ObjModelData());
            m_obj.GirderRangeList = girderRangeList;
        }

        public virtual double LeftBarrierDist()
        {
            // The value is stored in feet; dividing by the factor returns it in the caller's
            // length unit.
            return m_obj.LeftBarrierDist / m_LengthFac;
        }

        /// <summary>
        /// Sets the left barrier distance to be used for live load transverse placement.
        /// </summary>
        /// <param name="dist">distance in units of Length::m_Type</param>
        public virtual void LeftBarrierDist(double dist)
        {
            // Converts to feet before storing and marks the value as specified.
            m_obj.LeftBarrierDist = m_LengthFac * dist;
            m_obj.LeftBarrierDistSpecified = true;
        }

        public virtual double RiteBarrierDist()
        {
            // Same conversion as LeftBarrierDist: feet in storage, caller's unit out.
            return m_obj.RiteBarrierDist / m_LengthFac;
        }

        /// <summary>
        /// Sets the right barrier distance to be used for live load transverse placement.
        /// </summary>
        /// <param name="dist">distance in units of Length::m_Type</param>
        public virtual void RiteBarrierDist(double dist)
        {
            // Converts to feet and marks the right distance as specified.
            m_obj.RiteBarrierDist = m_LengthFac * dist;
            m_obj.RiteBarrierDistSpecified = true;
        }

        public virtual IPrestressItemList PrestressItemList()
        {
            // Copying getter. It returns null when no prestress list is stored.
            IPrestressItemList pPrestressItemList = null;

            if (m_obj.PrestressItemList != null)
            {
                pPrestressItemList = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.PrestressItemListTypeCopy((PrestressItemListType)pPrestressItemList.ObjModelData(), m_obj.PrestressItemList);
            }

            return pPrestressItemList;
        }

        public virtual void PrestressItemList(IPrestressItemList pPrestressItemList)
        {
            // Copies the caller's prestress data into a new list before storing it.
            PrestressItemListType prestressItemList = new PrestressItemListType();
            m_pDAL.PrestressItemListTypeCopy(prestressItemList, (PrestressItemListType)pPrestressItemList.ObjModelData());
            m_obj.PrestressItemList = prestressItemList;
        }

        public virtual IReinforcementItemList ReinforcementItemList()
        {
            // Copying getter. It reads ReinforcementItemList, which the constructor's default
            // region leaves untouched.
            IReinforcementItemList pReinforcementItemList = null;

            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pReinforcementItemList.ObjModelData(), m_obj.ReinforcementItemList);
            }

            return pReinforcementItemList;
        }

        public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
        {
            // Copies the caller's reinforcement data into a new list before storing it.
            ReinforcementItemListType reinforcementItemList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(reinforcementItemList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = reinforcementItemList;
        }

        public virtual ILLDistributionFactors LLDistributionFactors()
        {
            // Hands the stored distribution factors to the adapter directly, like XSectionList.
            ILLDistributionFactors pLLDistributionFactors = null;

            if (m_obj.LLDistributionFactors != null)
            {
                pLLDistributionFactors = new LLDistributionFactors_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pLLDistributionFactors.ObjModelData(m_obj.LLDistributionFactors);
            }

            return pLLDistributionFactors;
        }

        public virtual void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors)
        {
            // Copies the caller's factors into a new object before storing it.
            LLDistributionFactorsType llDistFact = new LLDistributionFactorsType();
            m_pDAL.LLDistributionFactorsTypeCopy(llDistFact, (LLDistributionFactorsType)pLLDistributionFactors.ObjModelData());
            m_obj.LLDistributionFactors = llDistFact;
        }

        public virtual bool HasLeftCrashBarrier()
        {
            return m_obj.hasLeftCrashBarrier;
        }

        public virtual void HasLeftCrashBarrier(bool hasLeftCB)
        {
            // Each flag setter writes the value and sets its Specified flag. The getters return
            // the value alone, whether or not it was specified.
            m_obj.hasLeftCrashBarrier = hasLeftCB;
            m_obj.hasLeftCrashBarrierSpecified = true;
        }

        public virtual bool HasRightCrashBarrier()
        {
            return m_obj.hasRightCrashBarrier;
        }

        public virtual void HasRightCrashBarrier(bool hasRightCB)
        {
            m_obj.hasRightCrashBarrier = hasRightCB;
            m_obj.hasRightCrashBarrierSpecified = true;
        }

        public virtual bool HasLeftFootpath()
        {
            return m_obj.hasLeftFootPath;
        }

        public virtual void HasLeftFootpath(bool hasLeftFP)
        {
            m_obj.hasLeftFootPath = hasLeftFP;
            m_obj.hasLeftFootPathSpecified = true;
        }

        public virtual bool HasRightFootpath()
        {
            return m_obj.hasRightFootPath;
        }

        public virtual void HasRightFootpath(bool hasRightFP)
        {
            m_obj.hasRightFootPath = hasRightFP;
            m_obj.hasRightFootPathSpecified = true;
        }

        public virtual bool HasWearingSurface()
        {
            return m_obj.hasWearingSurface;
        }

        public virtual void HasWearingSurface(bool hasWS)
        {
            m_obj.hasWearingSurface = hasWS;
            m_obj.hasWearingSurfaceSpecified = true;
        }

        public virtual bool HasLeftRailing()
        {
            return m_obj.hasLeftRailing;
        }

        /// <summary>
        /// Sets the Left Railing flag
        /// </summary>
        /// <param name="hasLeftR">true if there is a left railing</param>
        public virtual void HasLeftRailing(bool hasLeftR)
        {
            m_obj.hasLeftRailing = hasLeftR;
            m_obj.hasLeftRailingSpecified = true;
        }

        public virtual bool HasRightRailing()
        {
            return m_obj.hasRightRailing;
        }

        public virtual void HasRightRailing(bool hasRightR)
        {
            m_obj.hasRightRailing = hasRightR;
            m_obj.hasRightRailingSpecified = true;
        }

        public virtual bool IsContinuous()
        {
            return m_obj.isContinuous;
        }

        public virtual void IsContinuous(bool isc)
        {
            // Setting continuity marks it specified. IsContinuousSpecified then reports true, even
            // when the value set is false.
            m_obj.isContinuous = isc;
            m_obj.isContinuousSpecified = true;
        }

        public virtual IOGSpanDefListType OGSpanDefList()
        {
            // Copying getter over the span definitions. The adapter gets both unit types.
            IOGSpanDefListType pOGSpanDefList = null;

            if (m_obj.OGSpanDefList != null)
            {
                pOGSpanDefList = new OGSpanDefListType_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.OGSpanDefListTypeCopy((OGSpanDefListType)pOGSpanDefList.ObjModelData(), m_obj.OGSpanDefList);
            }

            return pOGSpanDefList;
        }

        public virtual void OGSpanDefList(IOGSpanDefListType pOGSpan)
        {
            // Copies the caller's span definitions into a new list before storing it.
            OGSpanDefListType ogSpanD = new OGSpanDefListType();
            m_pDAL.OGSpanDefListTypeCopy(ogSpanD, (OGSpanDefListType)pOGSpan.ObjModelData());
            this.m_obj.OGSpanDefList = ogSpanD;
        }

        public virtual IOGDiaphragmListType OGDiaphragmList()
        {
            // Copying getter over the diaphragms. This adapter takes only the length unit.
            IOGDiaphragmListType pOGDiaphragmList = null;

            if (this.m_obj.OGDiaphragmList != null)
            {
                pOGDiaphragmList = new OGDiaphragmListType_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.OGDiaphragmListTypeCopy((OGDiaphragmListType)pOGDiaphragmList.ObjModelData(), this.m_obj.OGDiaphragmList);
            }

            return pOGDiaphragmList;
        }

        public virtual void OGDiaphragmList(IOGDiaphragmListType pOGDiap)
        {
            // Copies the caller's diaphragm data into a new list before storing it.
            OGDiaphragmListType ogDiap = new OGDiaphragmListType();
            m_pDAL.OGDiaphragmListTypeCopy(ogDiap, (OGDiaphragmListType)pOGDiap.ObjModelData());
            this.m_obj.OGDiaphragmList = ogDiap;
        }

        #endregion Superstructure Interface

        #region IOpenGirderSuperstructureType interface

        public virtual ICompPOIList RealCompPOIList()
        {
            // "Real" getter: the adapter is given the stored POI list itself rather than a DAL
            // copy. SelectAll uses these shared variants for the lists it walks.
            ICompPOIList pPOIList = null;

            if (m_obj.POIList != null)
            {
                pPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPOIList.ObjModelData(m_obj.POIList);
            }

            return pPOIList;
        }

        public virtual IGirderRangeList RealGirderRangeList()
        {
            // Shares the stored girder range list with the adapter rather than copying it.
            IGirderRangeList pGirderRangeList = null;

            if (m_obj.GirderRangeList != null)
            {
                pGirderRangeList = new GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
                pGirderRangeList.ObjModelData(m_obj.GirderRangeList);
            }

            return pGirderRangeList;
        }

        public virtual IPrestressItemList RealPrestressItemList()
        {
            // Shares the stored prestress list with the adapter rather than copying it.
            IPrestressItemList pPrestressItemList = null;

            if (m_obj.PrestressItemList != null)
            {
                pPrestressItemList = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pPrestressItemList.ObjModelData(m_obj.PrestressItemList);
            }

            return pPrestressItemList;
        }

        public virtual IReinforcementItemList RealReinforcementItemList()
        {
            // Shares the stored reinforcement list with the adapter rather than copying it.
            IReinforcementItemList pReinforcementItemList = null;

            if (m_obj.ReinforcementItemList != null)
            {
                pReinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pReinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
            }

            return pReinforcementItemList;
        }
        public virtual IOGSpanDefListType RealOGSpanDefList()
        {
            // Shares the stored span definition list with the adapter rather than copying it.
            IOGSpanDefListType pOGSpanDefList = null;

            if (m_obj.OGSpanDefList != null)
            {
                pOGSpanDefList = new OGSpanDefListType_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pOGSpanDefList.ObjModelData(m_obj.OGSpanDefList);
            }

            return pOGSpanDefList;
        }

        public virtual IOGDiaphragmListType RealOGDiaphragmList()
        {
            // Shares the stored diaphragm list with the adapter rather than copying it.
            IOGDiaphragmListType pOGDiaphragmList = null;

            if (m_obj.OGDiaphragmList != null)
            {
                pOGDiaphragmList = new OGDiaphragmListType_Adapter(m_pDAL, m_LengthUnits);
                pOGDiaphragmList.ObjModelData(m_obj.OGDiaphragmList);
            }

            return pOGDiaphragmList;
        }

        public virtual bool IsContinuousSpecified()
        {
            return m_obj.isContinuousSpecified;
        }

        public virtual void DeleteAllPOIs()
        {
            // Drops the whole POI list. Both CompPOIList and RealCompPOIList then return null
            // until a new list is set.
            m_obj.POIList = null;
        }

        public virtual void SelectAll(bool TF)
        {
            // Without a DAL there is nothing to select, so the method returns before touching any
            // child.
            if (m_pDAL == null)
                return;

            // Marks this component through the DAL first. The cross sections and the shared lists
            // follow, then the DAL-held features, then the prestress and reinforcement lists.
            m_pDAL.Selected(this, TF);

            IXSectionList XSectionL = this.XSectionList();
            if (XSectionL != null)
            {
                XSectionL.SelectAll(TF);
            }

            IGirderRangeList GRangeL = this.RealGirderRangeList();
            if (GRangeL != null)
            {
                GRangeL.SelectAll(TF);
            }

            IOGSpanDefListType spanDefL = this.RealOGSpanDefList();
            if (spanDefL != null)
            {
                spanDefL.SelectAll(TF);
            }

            IOGDiaphragmListType diaphL = this.RealOGDiaphragmList();
            if (diaphL != null)
            {
                diaphL.SelectAll(TF);
            }

            int s, S, j, f;
            int w, W;
            int n, N;
            ICrashBarrier CB;
            IWearingSurface WS;
            IFootPath FP;
            IRailing R;

            // Crash barriers are looked up by name, not by index. The first pass fetches the left
            // barrier and every later pass fetches the right one, so with 3 the right barrier is
            // visited twice. A name the DAL cannot find gives null and is skipped.
            n = m_pDAL.NumberOfCrashBarriers();
            for (j = 0; j < n; j++)
            {
                if (j == 0)
                    CB = m_pDAL.GetRealCrashBarrierByName("CrashBarrierLeft");
                else
                    CB = m_pDAL.GetRealCrashBarrierByName("CrashBarrierRight");
                if (CB != null)
                    CB.SelectAll(TF);
            }

            // Footpaths are fetched by position from 1 to N inclusive. The count comes from the
            // DAL, not from this object's data.
            N = m_pDAL.NumberOfFootPaths();
            for (f = 1; f <= N; f++)
            {
                FP = m_pDAL.GetRealFootPathByPos(f);
                if (FP != null)
                    FP.SelectAll(TF);
            }

            // Wearing surfaces are fetched by position from 1 to W inclusive. Null results are
            // skipped.
            W = m_pDAL.NumberOfWearingSurfaces();
            for (w = 1; w <= W; w++)
            {
                WS = m_pDAL.GetRealWearingSurfaceByPos(w);
                if (WS != null)
                    WS.SelectAll(TF);
            }

            // Railings follow the crash barrier pattern: the left one on the first pass and the
            // right one on every later pass.
            S = m_pDAL.NumberOfRailings();
            for (s = 0; s < S; s++)
            {
                if (s == 0)
                    R = m_pDAL.GetRealRailingByName("RailingLeft");
                else
                    R = m_pDAL.GetRealRailingByName("RailingRight");
                if (R != null)
                    R.SelectAll(TF);
            }

            IPrestressItemList prestressItemL = this.RealPrestressItemList();
            if (prestressItemL != null)
            {
                prestressItemL.SelectAll(TF);
            }

            IReinforcementItemList reinforcementItemL = this.RealReinforcementItemList();
            if (reinforcementItemL != null)
            {
                reinforcementItemL.SelectAll(TF);
            }
        }

        #endregion IOpenGirderSuperstructureType interface

        public virtual BaseType ObjModelData()
        {
            // Returns the wrapped object itself, not a copy. Other adapters' setters copy or clone
            // it when they store it.
            return m_obj;
        }

        public virtual void ObjModelData(BaseType pObj)
        {
            // Replaces the wrapped object by reference. The unit factors stay as set in the
            // constructor. An object of another BaseType subtype throws InvalidCastException.
            m_obj = (OpenGirderSuperstructureType)pObj;
        }
    }
}
