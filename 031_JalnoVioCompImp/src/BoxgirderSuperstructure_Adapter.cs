/*
 * Wraps a BoxgirderSuperstructureType record behind DAL.IBoxgirderSuperstructure, with overloaded
 * getter and setter pairs for its attributes and child elements. Some child getters fill a new
 * adapter's own record through m_pDAL's …TypeCopy methods, while others and every Real… function
 * point the new adapter at the stored record itself, so edits through it change this
 * superstructure. List setters always build a fresh record and fill it from the argument.
 * SelectAll uses m_pDAL to mark this object and then the related parts it can reach as selected.
 * Each child adapter is built with the length and force units given to the constructor.
 */
using System;
using System.Resources;

namespace JalnoVio.Comp_Imp
{
	using DAL = JalnoVio.DAL;
	using Comp = JalnoVio.Comp_Imp;

	public class BoxgirderSuperstructure_Adapter : DAL.IBoxgirderSuperstructure
	{
		/// <summary>
		/// The record every getter reads and every setter writes; ObjModelData(BaseType) can swap
		/// it for another instance.
		/// </summary>
		private BoxgirderSuperstructureType m_obj;
		/// <summary>
		/// Supplies the copy routines, the selection call and the barrier, footpath, wearing
		/// surface and railing lookups; SelectAll does nothing while it is null.
		/// </summary>
		private DAL.IDAL m_pDAL;

		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
		/// <summary>
		/// Set once in the constructor to what 1.0 in m_LengthUnits comes to in inches.
		/// </summary>
		private double m_LengthFac;

		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
		/// <summary>
		/// Set once in the constructor to what 1.0 in m_ForceUnits comes to in kips.
		/// </summary>
		private double m_ForceFac;

		#region constructors
        /// <summary>
        /// Starts with an empty record. Each optional child is null and each …Specified flag is
        /// false, so flags read back as their stored default (true for the has… and isContinuous
        /// members) until the matching setter sets both value and flag.
        /// </summary>
        public BoxgirderSuperstructure_Adapter(DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			m_obj = new BoxgirderSuperstructureType();

			m_obj.Name = null;
			m_obj.PgmGen = false;
			m_obj.Selected = false;
			m_obj.SelectedSpecified = false;

			m_obj.ObjectID = null;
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
			m_obj.LeftBarrierDist = 0.0;
			m_obj.LeftBarrierDistSpecified = false;
			m_obj.RiteBarrierDist = 0.0;
			m_obj.RiteBarrierDistSpecified = false;
			m_obj.PrestressItemList = null;
			m_obj.LLDistributionFactors = null;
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
			m_obj.isContinuous = true;
			m_obj.isContinuousSpecified = false;
			m_obj.BoxgirderSpanDefList = null;

			m_pDAL = pDAL;

			m_LengthUnits = LengthUnits;
			m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Inch);

			m_ForceUnits = ForceUnits;
			m_ForceFac = JalnoVio.EngrUnits.Force.As(1.0, ForceUnits, JalnoVio.EngrUnits.Force.Type.Kip);
		}
		#endregion

        #region attributes
        /// <summary>
        /// Returns an empty string rather than null when no name has been set.
        /// </summary>
        public virtual System.String Name()
        {
            String sTmp = "";
            var sName = m_obj.Name;
            if (sName != null)
            {
                sTmp = sName;
            }
            return sTmp;
        }

        public virtual void Name(String name)
        {
            m_obj.Name = name;
        }

        /// <summary>
        /// The interval is stored as text. Null or empty text reads as 0. Otherwise Convert.ToInt32
        /// parses it, so "3" gives 3, while text that is not an integer throws FormatException.
        /// </summary>
        public virtual int IntervalIn()
        {
            string intervalInAttribute;
            int interval = 0;

            intervalInAttribute = m_obj.IntervalIn;
            if (intervalInAttribute != null && intervalInAttribute.Length > 0)
            {
                interval = Convert.ToInt32(m_obj.IntervalIn);
            }
            return interval;
        }
        /// <summary>
        /// Stores the number as its decimal text, so 5 becomes "5" and IntervalIn() reads it back
        /// as 5.
        /// </summary>
        public virtual void IntervalIn(int interval)
        {
            int intervalIn = interval;
            m_obj.IntervalIn = intervalIn.ToString();
        }

        public virtual int IntervalOut()
        {
            string intervalOutAttribute;
            int interval = 0;

            intervalOutAttribute = m_obj.IntervalOut;
            if (intervalOutAttribute != null && intervalOutAttribute.Length > 0)
            {
                interval = Convert.ToInt32(m_obj.IntervalOut);
            }
            return interval;
        }
        public virtual void IntervalOut(int interval)
        {
            int intervalOut = interval;
            m_obj.IntervalOut = intervalOut.ToString();
        }
        #endregion

        #region elements
        /// <summary>
        /// Returns null when there is no POI list. Otherwise the new adapter's own record is filled
        /// from m_obj.POIList through CompPOIListTypeCopy, rather than being pointed at
        /// m_obj.POIList as RealCompPOIList does. The cast assumes the adapter's record is a
        /// CompPOIListType.
        /// </summary>
        public virtual DAL.ICompPOIList CompPOIList()
        {
            DAL.ICompPOIList pList = null;

            if (m_obj.POIList != null)
            {
                pList = new Comp.CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.CompPOIListTypeCopy((CompPOIListType)pList.ObjModelData(), m_obj.POIList);
            }
            return pList;
        }
        /// <summary>
        /// Fills a new CompPOIListType from the argument's record and stores that, so the caller's
        /// list object is not the one held here. A null argument throws at ObjModelData();
        /// DeleteAllPOIs is the way to clear the list.
        /// </summary>
        public virtual void CompPOIList(DAL.ICompPOIList pPOIList)
        {
            CompPOIListType poiList = new CompPOIListType();
            m_pDAL.CompPOIListTypeCopy(poiList, (CompPOIListType)pPOIList.ObjModelData());
            m_obj.POIList = poiList;
        }

        /// <summary>
        /// Unlike CompPOIList, this hands m_obj.XSectionList itself to the adapter, so changes made
        /// through the returned list reach this record. The adapter receives only the length units.
        /// </summary>
        public virtual DAL.IXSectionList XSectionList()
        {
            DAL.IXSectionList pList = null;
            if (m_obj.XSectionList != null)
            {
                pList = new Comp.XSectionList_Adapter(m_pDAL, m_LengthUnits);
                DAL.ILeapComp pComp = pList;
                pComp.ObjModelData(m_obj.XSectionList);
            }
            return pList;
        }
        /// <summary>
        /// Copies the argument's record into a fresh XSectionListType before storing it.
        /// </summary>
        public virtual void XSectionList(DAL.IXSectionList pXSectionList)
        {
            XSectionListType xsList = new XSectionListType();
            m_pDAL.XSectionListTypeCopy(xsList, (XSectionListType)pXSectionList.ObjModelData());
            m_obj.XSectionList = xsList;
        }

        /// <summary>
        /// Returns null when no start connection is stored. Otherwise the adapter wraps
        /// m_obj.BegFixity directly, and receives the length unit as its integer value.
        /// </summary>
        public virtual DAL.IConnection BegFixity()
        {
            DAL.IConnection pConn = null;
            if (m_obj.BegFixity != null)
            {
                pConn = new Comp.Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.BegFixity);
            }
            return pConn;
        }
        /// <summary>
        /// Stores a Clone of the argument's record; the cast throws InvalidCastException if that
        /// record is not a ConnectionType.
        /// </summary>
        public virtual void BegFixity(DAL.IConnection conn)
        {
            m_obj.BegFixity = (ConnectionType)conn.ObjModelData().Clone();
        }

        /// <summary>
        /// Same as BegFixity for the end connection: it shares m_obj.EndFixity and returns null
        /// when none is stored.
        /// </summary>
        public virtual DAL.IConnection EndFixity()
        {
            DAL.IConnection pConn = null;
            if (m_obj.EndFixity != null)
            {
                pConn = new Comp.Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.EndFixity);
            }
            return pConn;
        }
        /// <summary>
        /// Stores a clone rather than the argument's own record, as BegFixity does.
        /// </summary>
        public virtual void EndFixity(DAL.IConnection conn)
        {
            m_obj.EndFixity = (ConnectionType)conn.ObjModelData().Clone();
        }

        /// <summary>
        /// Fills a new adapter's record from m_obj.GirderRangeList through GirderRangeListTypeCopy.
        /// RealGirderRangeList shares the stored record instead.
        /// </summary>
        public virtual DAL.IGirderRangeList GirderRangeList()
        {
            DAL.IGirderRangeList pGRList = null;
            if (m_obj.GirderRangeList != null)
            {
                pGRList = new Comp.GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
                m_pDAL.GirderRangeListTypeCopy((GirderRangeListType)pGRList.ObjModelData(), m_obj.GirderRangeList);
            }
            return pGRList;
        }
        /// <summary>
        /// Builds a fresh GirderRangeListType from the argument and stores it.
        /// </summary>
        public virtual void GirderRangeList(DAL.IGirderRangeList pGirderRangeList)
        {
            GirderRangeListType grList = new GirderRangeListType();
            m_pDAL.GirderRangeListTypeCopy(grList, (GirderRangeListType)pGirderRangeList.ObjModelData());
            m_obj.GirderRangeList = grList;
        }

        /// <summary>
        /// Returns the stored value even if it was never set; after construction that value is 0.0.
        /// The Specified flag is not checked here.
        /// </summary>
        public virtual System.Double LeftBarrierDist()
        {
            return m_obj.LeftBarrierDist;
        }
        /// <summary>
        /// Also sets LeftBarrierDistSpecified, which nothing else in this class sets to true.
        /// </summary>
        public virtual void LeftBarrierDist(System.Double dist)
        {
            m_obj.LeftBarrierDist = dist;
            m_obj.LeftBarrierDistSpecified = true;
        }

        /// <summary>
        /// Like LeftBarrierDist, this returns 0.0 until the setter runs.
        /// </summary>
        public virtual System.Double RiteBarrierDist()
        {
            return m_obj.RiteBarrierDist;
        }
        public virtual void RiteBarrierDist(System.Double dist)
        {
            m_obj.RiteBarrierDist = dist;
            m_obj.RiteBarrierDistSpecified = true;
        }

        /// <summary>
        /// Fills a new adapter's record through PrestressItemListTypeCopy. RealPrestressItemList
        /// shares the stored record instead.
        /// </summary>
        public virtual DAL.IPrestressItemList PrestressItemList()
        {
            DAL.IPrestressItemList pList = null;
            if (m_obj.PrestressItemList != null)
            {
                pList = new Comp.PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.PrestressItemListTypeCopy((PrestressItemListType)pList.ObjModelData(), m_obj.PrestressItemList);
            }
            return pList;
        }
        /// <summary>
        /// Copies the argument's prestress items into a fresh record before storing it.
        /// </summary>
        public virtual void PrestressItemList(DAL.IPrestressItemList pPrestressItemList)
        {
            PrestressItemListType piList = new PrestressItemListType();
            m_pDAL.PrestressItemListTypeCopy(piList, (PrestressItemListType)pPrestressItemList.ObjModelData());
            m_obj.PrestressItemList = piList;
        }

        /// <summary>
        /// Unlike the other lists, this member is not assigned in the constructor. Otherwise it
        /// follows the same pattern: a null check, a new adapter, then a fill through
        /// ReinforcementItemListTypeCopy.
        /// </summary>
        public virtual DAL.IReinforcementItemList ReinforcementItemList()
        {
            DAL.IReinforcementItemList pList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pList = new Comp.ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)pList.ObjModelData(), m_obj.ReinforcementItemList);
            }
            return pList;
        }
        /// <summary>
        /// Copies the argument's reinforcement items into a fresh record before storing it.
        /// </summary>
        public virtual void ReinforcementItemList(DAL.IReinforcementItemList pReinforcementItemList)
        {
            ReinforcementItemListType riList = new ReinforcementItemListType();
            m_pDAL.ReinforcementItemListTypeCopy(riList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
            m_obj.ReinforcementItemList = riList;
        }

        /// <summary>
        /// Wraps m_obj.LLDistributionFactors directly, although the setter below stores a filled
        /// copy.
        /// </summary>
        public virtual DAL.ILLDistributionFactors LLDistributionFactors()
        {
            DAL.ILLDistributionFactors pFactors = null;
            if (m_obj.LLDistributionFactors != null)
            {
                pFactors = new Comp.LLDistributionFactors_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                pFactors.ObjModelData(m_obj.LLDistributionFactors);
            }
            return pFactors;
        }
        /// <summary>
        /// Builds a fresh LLDistributionFactorsType from the argument's record.
        /// </summary>
        public virtual void LLDistributionFactors(DAL.ILLDistributionFactors pLLDistributionFactors)
        {
            LLDistributionFactorsType lldfList = new LLDistributionFactorsType();
            m_pDAL.LLDistributionFactorsTypeCopy(lldfList, (LLDistributionFactorsType)pLLDistributionFactors.ObjModelData());
            m_obj.LLDistributionFactors = lldfList;
        }
        /// <summary>
        /// Reads true after construction. Only the setter changes the value or sets
        /// hasLeftCrashBarrierSpecified.
        /// </summary>
        public virtual System.Boolean HasLeftCrashBarrier()
        {
            return m_obj.hasLeftCrashBarrier;
        }
        public virtual void HasLeftCrashBarrier(System.Boolean hasLeftCB)
        {
            m_obj.hasLeftCrashBarrier = hasLeftCB;
            m_obj.hasLeftCrashBarrierSpecified = true;
        }

        public virtual System.Boolean HasRightCrashBarrier()
        {
            return m_obj.hasRightCrashBarrier;
        }
        public virtual void HasRightCrashBarrier(System.Boolean hasRightCB)
        {
            m_obj.hasRightCrashBarrier = hasRightCB;
            m_obj.hasRightCrashBarrierSpecified = true;
        }

        /// <summary>
        /// Follows the same default-true pattern as the barrier flags; the setter also sets
        /// hasLeftFootPathSpecified.
        /// </summary>
        public virtual System.Boolean HasLeftFootpath()
        {
            return m_obj.hasLeftFootPath;
        }
        public virtual void HasLeftFootpath(System.Boolean hasLeftFP)
        {
            m_obj.hasLeftFootPath = hasLeftFP;
            m_obj.hasLeftFootPathSpecified = true;
        }

        public virtual System.Boolean HasRightFootpath()
        {
            return m_obj.hasRightFootPath;
        }
        public virtual void HasRightFootpath(System.Boolean hasRightFP)
        {
            m_obj.hasRightFootPath = hasRightFP;
            m_obj.hasRightFootPathSpecified = true;
        }

        /// <summary>
        /// Reads true until HasWearingSurface(bool) runs, whatever value was passed.
        /// </summary>
        public virtual System.Boolean HasWearingSurface()
        {
            return m_obj.hasWearingSurface;
        }
        public virtual void HasWearingSurface(System.Boolean hasWS)
        {
            m_obj.hasWearingSurface = hasWS;
            m_obj.hasWearingSurfaceSpecified = true;
        }

        public virtual System.Boolean HasLeftRailing()
        {
            return m_obj.hasLeftRailing;
        }
        public virtual void HasLeftRailing(System.Boolean hasLeftR)
        {
            m_obj.hasLeftRailing = hasLeftR;
            m_obj.hasLeftRailingSpecified = true;
        }

        public virtual System.Boolean HasRightRailing()
        {
            return m_obj.hasRightRailing;
        }
        public virtual void HasRightRailing(System.Boolean hasRightR)
        {
            m_obj.hasRightRailing = hasRightR;
            m_obj.hasRightRailingSpecified = true;
        }

        /// <summary>
        /// Reads true after construction. Use IsContinuousSpecified to tell this default apart from
        /// a value that was set on purpose.
        /// </summary>
        public virtual System.Boolean IsContinuous()
        {
            return m_obj.isContinuous;
        }
        public virtual void IsContinuous(System.Boolean isc)
        {
            m_obj.isContinuous = isc;
            m_obj.isContinuousSpecified = true;
        }

		/// <summary>
		/// Fills a new adapter's record through BoxgirderSpanDefListTypeCopy, and returns null when
		/// no span definitions are stored.
		/// </summary>
		public virtual DAL.IBoxgirderSpanDefList BoxgirderSpanDefList()
		{
			DAL.IBoxgirderSpanDefList pSpan = null;
            if (m_obj.BoxgirderSpanDefList != null)
			{
				pSpan = new Comp.BoxgirderSpanDefList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                m_pDAL.BoxgirderSpanDefListTypeCopy((BoxgirderSpanDefListType)pSpan.ObjModelData(), m_obj.BoxgirderSpanDefList);
			}
			return pSpan;
		}
		/// <summary>
		/// Copies the argument's span definitions into a fresh record before storing it.
		/// </summary>
		public virtual void BoxgirderSpanDefList(DAL.IBoxgirderSpanDefList pOGSpan)
		{
            BoxgirderSpanDefListType spanDefList = new BoxgirderSpanDefListType();
			m_pDAL.BoxgirderSpanDefListTypeCopy(spanDefList, (BoxgirderSpanDefListType)pOGSpan.ObjModelData());
            m_obj.BoxgirderSpanDefList = spanDefList;
		}
        #endregion

        #region functions

        /// <summary>
        /// Unlike CompPOIList, this points the adapter at m_obj.POIList itself through
        /// ILeapComp.ObjModelData. Edits through the result therefore change this superstructure.
        /// </summary>
        public virtual DAL.ICompPOIList RealCompPOIList()
        {
            DAL.ICompPOIList pList = null;
            if (m_obj.POIList != null)
            {
                pList = new Comp.CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                DAL.ILeapComp pComp = pList;
                pComp.ObjModelData(m_obj.POIList);
            }
            return pList;
        }

        /// <summary>
        /// Shares m_obj.GirderRangeList with the new adapter. SelectAll relies on this so that
        /// selection flags land on the stored ranges.
        /// </summary>
        public virtual DAL.IGirderRangeList RealGirderRangeList()
        {
            DAL.IGirderRangeList pList = null;
            if (m_obj.GirderRangeList != null)
            {
                pList = new Comp.GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
                DAL.ILeapComp pComp = pList;
                pComp.ObjModelData(m_obj.GirderRangeList);
            }
            return pList;
        }

        /// <summary>
        /// Shares the stored prestress list rather than copying it, so SelectAll's changes persist.
        /// </summary>
        public virtual DAL.IPrestressItemList RealPrestressItemList()
        {
            DAL.IPrestressItemList pList = null;
            if (m_obj.PrestressItemList != null)
            {
                pList = new Comp.PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                DAL.ILeapComp pComp = pList;
                pComp.ObjModelData(m_obj.PrestressItemList);
            }
            return pList;
        }

        /// <summary>
        /// Shares the stored reinforcement list with the returned adapter.
        /// </summary>
        public virtual DAL.IReinforcementItemList RealReinforcementItemList()
        {
            DAL.IReinforcementItemList pList = null;
            if (m_obj.ReinforcementItemList != null)
            {
                pList = new Comp.ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                DAL.ILeapComp pComp = pList;
                pComp.ObjModelData(m_obj.ReinforcementItemList);
            }
            return pList;
        }


        /// <summary>
        /// Shares the stored span definition list with the returned adapter.
        /// </summary>
        public virtual DAL.IBoxgirderSpanDefList RealBoxgirderSpanDefList()
		{
			DAL.IBoxgirderSpanDefList pSpan = null;
			if (m_obj.BoxgirderSpanDefList != null)
			{
				pSpan = new Comp.BoxgirderSpanDefList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
                DAL.ILeapComp pComp = pSpan;
                pComp.ObjModelData(m_obj.BoxgirderSpanDefList);
			}
			return pSpan;
		}

        /// <summary>
        /// Is true only after IsContinuous(bool) has been called on this record.
        /// </summary>
        public virtual System.Boolean IsContinuousSpecified()
        {
            return m_obj.isContinuousSpecified;
        }

        /// <summary>
        /// After this call, CompPOIList and RealCompPOIList return null until a new list is set.
        /// </summary>
        public virtual void DeleteAllPOIs()
        {
            m_obj.POIList = null;
        }

        /// <summary>
        /// Marks this object through m_pDAL.Selected, then passes the same flag to each part it can
        /// reach, skipping any part that is absent (null). It writes through the shared-record
        /// getters so the flags stick.
        /// </summary>
        public virtual void SelectAll(System.Boolean TF)
        {
            if (m_pDAL != null)
            {
                m_pDAL.Selected(this, TF);

                // XSectionList already shares the stored record, so no Real variant is needed
                // here.
                DAL.IXSectionList pXSectionList = XSectionList();
                if (pXSectionList != null)
                {
                    pXSectionList.SelectAll(TF);
                }
                DAL.IGirderRangeList pList = RealGirderRangeList();
                if (pList != null)
                {
                    pList.SelectAll(TF);
                }
                int n, i;
                DAL.ICrashBarrier pCB;
                n = m_pDAL.NumberOfCrashBarriers();
                // Index 0 looks up the left barrier and every later index the right one. A count
                // of 2 visits left then right; a count of 1 visits only the left.
                for (i = 0; i < n; i++)
                {
                    if (i == 0)
                    {
                        pCB = m_pDAL.GetRealCrashBarrierByName("CrashBarrierLeft");
                    }
                    else
                    {
                        pCB = m_pDAL.GetRealCrashBarrierByName("CrashBarrierRight");
                    }
                    if (pCB != null)
                    {
                        pCB.SelectAll(TF);
                    }
                }

                int j;
                DAL.IFootPath pFP;
                n = m_pDAL.NumberOfFootPaths();
                // Footpaths are looked up by 1-based position, so a count of 3 visits positions 1,
                // 2 and 3.
                for (j = 1; j <= n; j++)
                {
                    pFP = m_pDAL.GetRealFootPathByPos(j);
                    if (pFP != null)
                    {
                        pFP.SelectAll(TF);
                    }
                }
                int k;
                DAL.IWearingSurface pWS;
                n = m_pDAL.NumberOfWearingSurfaces();
                // Wearing surfaces are also looked up by 1-based position.
                for (k = 1; k <= n; k++)
                {
                    pWS = m_pDAL.GetRealWearingSurfaceByPos(k);
                    if (pWS != null)
                    {
                        pWS.SelectAll(TF);
                    }
                }

                int m;
                DAL.IRailing pR;
                m = m_pDAL.NumberOfRailings();
                // Reuses i with the railing count m, mapping index 0 to the left railing and any
                // later index to the right one, as the barrier loop does.
                for (i = 0; i < m; i++)
                {
                    if (i == 0)
                    {
                        pR = m_pDAL.GetRealRailingByName("RailingLeft");
                    }
                    else
                    {
                        pR = m_pDAL.GetRealRailingByName("RailingRight");
                    }
                    if (pR != null)
                    {
                        pR.SelectAll(TF);
                    }
                }

                DAL.IPrestressItemList pPSList = RealPrestressItemList();
                if (pPSList != null)
                {
                    pPSList.SelectAll(TF);
                }
                DAL.IReinforcementItemList pRList = RealReinforcementItemList();
                if (pRList != null)
                {
                    pRList.SelectAll(TF);
                }

				// The span definitions are the last part selected; this call also needs the shared
				// record so the change persists.
				DAL.IBoxgirderSpanDefList pOGList = RealBoxgirderSpanDefList();
				if (pOGList != null)
				{
					pOGList.SelectAll(TF);
				}
            }
        }

        #endregion

        #region miscellaneous
        /// <summary>
        /// Returns the held record itself, not a copy. Other adapters' setters copy or clone it
        /// from here.
        /// </summary>
        public virtual BaseType ObjModelData()
        {
            return m_obj;
        }

        /// <summary>
        /// Replaces the held record. A BaseType that is not a BoxgirderSuperstructureType throws
        /// InvalidCastException. A null is accepted, but later member access then throws
        /// NullReferenceException.
        /// </summary>
        public virtual void ObjModelData(BaseType pObj)
        {
            m_obj = (BoxgirderSuperstructureType)pObj;
        }
		#endregion
    }
}
