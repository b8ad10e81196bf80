/*
 * Wraps a single SlabSuperstructureType object-model record behind the ISlabSuperstructure
 * interface, so callers can work in their own length units and with adapter objects instead of raw
 * records. Length values are scaled by a factor fixed at construction: setters multiply and raise
 * the matching Specified flag, and getters divide. Nested records are handed out inside new
 * adapters built with the same DAL and units. The plain getters route the stored record through a
 * DAL copy routine, while the Real getters and XSectionList pass the stored record straight to the
 * adapter's ObjModelData setter. SelectAll spreads a selection flag from this object to its nested
 * lists and to the barriers, footpaths, wearing surfaces and railings the DAL holds.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.Comp_Imp
{
	public class SlabSuperstructure_Adapter : JalnoVio.DAL.ISlabSuperstructure
	{
		/// <summary>
		/// The wrapped record; every getter and setter reads or writes it, and ObjModelData exposes
		/// or replaces it.
		/// </summary>
		private SlabSuperstructureType m_obj;

		/// <summary>
		/// DAL handed to every nested adapter and used for the record copy routines and for
		/// selection; SelectAll does nothing when it is null.
		/// </summary>
		private JalnoVio.DAL.IDAL m_pDAL;

		/// <summary>
		/// Caller's length unit, passed on to nested adapters so they are built with the same unit.
		/// </summary>
		private JalnoVio.EngrUnits.Length.Type m_LengthUnits;

		/// <summary>
		/// Stored length equals m_LengthFac times the caller's value. With a factor of 0.3048, a
		/// caller value of 10 is stored as 3.048 and read back as 3.048 / 0.3048 = 10.
		/// </summary>
		private double m_LengthFac;

		/// <summary>
		/// Caller's force unit, passed on to the nested adapters that take one.
		/// </summary>
		private JalnoVio.EngrUnits.Force.Type m_ForceUnits;

		/// <summary>
		/// Result of Force.As for one unit of ForceUnits against Kip, set in the constructor
		/// alongside the length factor.
		/// </summary>
		private double m_ForceFac;

		/// <summary>
		/// Builds a fresh record with every reference member null and every Specified flag false,
		/// then keeps the DAL and units and works out the length and force factors.
		/// </summary>
		public SlabSuperstructure_Adapter(JalnoVio.DAL.IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
		{
			SlabSuperstructureType superstructureType = new SlabSuperstructureType();
			m_obj = superstructureType;
			superstructureType.Name = null;
			superstructureType.PgmGen = false;
			superstructureType.Selected = false;
			superstructureType.SelectedSpecified = false;
			superstructureType.ObjectID = null;
			// A new record starts with Health set to Broken.
			superstructureType.Health = OM_HealthType.Broken;
			superstructureType.ChangeLog = null;
			superstructureType.Any = null;
			superstructureType.OBMSyncID = null;
			superstructureType.IntervalIn = null;
			superstructureType.IntervalOut = null;
			superstructureType.POIList = null;
			superstructureType.XSectionList = null;
			superstructureType.BegFixity = null;
			superstructureType.EndFixity = null;
			superstructureType.GirderRangeList = null;
			superstructureType.LeftBarrierDist = 0;
			superstructureType.LeftBarrierDistSpecified = false;
			superstructureType.RiteBarrierDist = 0;
			superstructureType.RiteBarrierDistSpecified = false;
			superstructureType.PrestressItemList = null;
			superstructureType.LLDistributionFactors = null;
			superstructureType.SupplementalThickness = 0;
			superstructureType.SupplementalThicknessSpecified = false;
			superstructureType.SacrificialThickness = 0;
			superstructureType.SacrificialThicknessSpecified = false;
			// The has... flags start as true with their Specified flags false, so the matching
			// getters report true until a setter runs; isContinuous starts false.
			superstructureType.hasLeftCrashBarrier = true;
			superstructureType.hasLeftCrashBarrierSpecified = false;
			superstructureType.hasRightCrashBarrier = true;
			superstructureType.hasRightCrashBarrierSpecified = false;
			superstructureType.hasLeftFootPath = true;
			superstructureType.hasLeftFootPathSpecified = false;
			superstructureType.hasRightFootPath = true;
			superstructureType.hasRightFootPathSpecified = false;
			superstructureType.hasWearingSurface = true;
			superstructureType.hasWearingSurfaceSpecified = false;
			superstructureType.hasLeftRailing = true;
			superstructureType.hasLeftRailingSpecified = false;
			superstructureType.hasRightRailing = true;
			superstructureType.hasRightRailingSpecified = false;
			superstructureType.isContinuous = false;
			superstructureType.isContinuousSpecified = false;
			m_pDAL = pDAL;
			m_LengthUnits = LengthUnits;
			// The factor is computed once here, so a different length unit needs a new adapter.
			m_LengthFac = Length.As(1, LengthUnits, Length.Type.Meter);
			m_ForceUnits = ForceUnits;
			m_ForceFac = Force.As(1, ForceUnits, Force.Type.Kip);
		}

		/// <summary>
		/// Returns an empty string rather than null when no name is stored.
		/// </summary>
		public virtual string Name()
		{
			string result = "";
			string obj = m_obj.Name;
			if (obj != null)
			{
				result = obj;
			}
			return result;
		}

		public virtual void Name(string name)
		{
			m_obj.Name = name;
		}

		/// <summary>
		/// The interval is kept as text, and null or empty text reads as 0. Convert.ToInt32 throws
		/// FormatException on non-numeric text and OverflowException outside the int range.
		/// </summary>
		public virtual int IntervalIn()
		{
			string intervalIn = m_obj.IntervalIn;
			int result = 0;
			if (intervalIn != null && intervalIn.Length > 0)
			{
				result = Convert.ToInt32(m_obj.IntervalIn);
			}
			return result;
		}

		/// <summary>
		/// Writes the number as text, e.g. 7 becomes "7", which IntervalIn reads back as 7.
		/// </summary>
		public virtual void IntervalIn(int interval)
		{
			int num = interval;
			m_obj.IntervalIn = num.ToString();
		}

		public virtual int IntervalOut()
		{
			string intervalOut = m_obj.IntervalOut;
			int result = 0;
			if (intervalOut != null && intervalOut.Length > 0)
			{
				result = Convert.ToInt32(m_obj.IntervalOut);
			}
			return result;
		}

		public virtual void IntervalOut(int interval)
		{
			int num = interval;
			m_obj.IntervalOut = num.ToString();
		}

		/// <summary>
		/// Returns null when no POI list is stored. Otherwise a new adapter is built, and its
		/// record is passed with the stored list to the DAL copy routine, rather than being handed
		/// the stored list itself as RealCompPOIList does.
		/// </summary>
		public virtual ICompPOIList CompPOIList()
		{
			ICompPOIList compPOIList = null;
			if (m_obj.POIList != null)
			{
				compPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.CompPOIListTypeCopy((CompPOIListType)compPOIList.ObjModelData(), m_obj.POIList);
			}
			return compPOIList;
		}

		/// <summary>
		/// Fills a new CompPOIListType from the caller's record through the DAL copy routine and
		/// stores that new instance, not the caller's object. A null argument fails on the
		/// ObjModelData call, and a record of another type fails the cast.
		/// </summary>
		public virtual void CompPOIList(ICompPOIList pPOIList)
		{
			CompPOIListType compPOIListType = new CompPOIListType();
			m_pDAL.CompPOIListTypeCopy(compPOIListType, (CompPOIListType)pPOIList.ObjModelData());
			m_obj.POIList = compPOIListType;
		}

		/// <summary>
		/// Unlike the other list getters, hands the stored record straight to the adapter's
		/// ObjModelData setter, the same path the Real getters take; SelectAll uses this getter for
		/// cross-sections.
		/// </summary>
		public virtual IXSectionList XSectionList()
		{
			IXSectionList xSectionList = null;
			if (m_obj.XSectionList != null)
			{
				xSectionList = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
				xSectionList.ObjModelData(m_obj.XSectionList);
			}
			return xSectionList;
		}

		public virtual void XSectionList(IXSectionList pXSectionList)
		{
			XSectionListType xSectionListType = new XSectionListType();
			m_pDAL.XSectionListTypeCopy(xSectionListType, (XSectionListType)pXSectionList.ObjModelData());
			m_obj.XSectionList = xSectionListType;
		}

		/// <summary>
		/// Null when no beginning connection is stored. The length unit goes to Connection_Adapter
		/// as an int; EndFixity works the same way.
		/// </summary>
		public virtual IConnection BegFixity()
		{
			IConnection connection = null;
			if (m_obj.BegFixity != null)
			{
				connection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
				connection.ObjModelData(m_obj.BegFixity);
			}
			return connection;
		}

		/// <summary>
		/// Stores the result of Clone on the caller's record, cast to ConnectionType, rather than
		/// the caller's record itself.
		/// </summary>
		public virtual void BegFixity(IConnection conn)
		{
			m_obj.BegFixity = (ConnectionType)conn.ObjModelData().Clone();
		}

		public virtual IConnection EndFixity()
		{
			IConnection connection = null;
			if (m_obj.EndFixity != null)
			{
				connection = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
				connection.ObjModelData(m_obj.EndFixity);
			}
			return connection;
		}

		public virtual void EndFixity(IConnection conn)
		{
			m_obj.EndFixity = (ConnectionType)conn.ObjModelData().Clone();
		}

		/// <summary>
		/// Same pattern as CompPOIList: null when nothing is stored, otherwise a new adapter passed
		/// through GirderRangeListTypeCopy.
		/// </summary>
		public virtual IGirderRangeList GirderRangeList()
		{
			IGirderRangeList girderRangeList = null;
			if (m_obj.GirderRangeList != null)
			{
				girderRangeList = new GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
				m_pDAL.GirderRangeListTypeCopy((GirderRangeListType)girderRangeList.ObjModelData(), m_obj.GirderRangeList);
			}
			return girderRangeList;
		}

		public virtual void GirderRangeList(IGirderRangeList pGirderRangeList)
		{
			GirderRangeListType girderRangeListType = new GirderRangeListType();
			m_pDAL.GirderRangeListTypeCopy(girderRangeListType, (GirderRangeListType)pGirderRangeList.ObjModelData());
			m_obj.GirderRangeList = girderRangeListType;
		}

		/// <summary>
		/// Stored value divided by the length factor; an unset distance reads as 0 because the
		/// constructor stores 0.
		/// </summary>
		public virtual double LeftBarrierDist()
		{
			return m_obj.LeftBarrierDist / m_LengthFac;
		}

		/// <summary>
		/// Multiplies by the length factor and marks the distance as specified; the right-hand pair
		/// below follows the same rule.
		/// </summary>
		public virtual void LeftBarrierDist(double dist)
		{
			m_obj.LeftBarrierDist = m_LengthFac * dist;
			m_obj.LeftBarrierDistSpecified = true;
		}

		public virtual double RiteBarrierDist()
		{
			return m_obj.RiteBarrierDist / m_LengthFac;
		}

		public virtual void RiteBarrierDist(double dist)
		{
			m_obj.RiteBarrierDist = m_LengthFac * dist;
			m_obj.RiteBarrierDistSpecified = true;
		}

		/// <summary>
		/// Null when nothing is stored; otherwise a new adapter, given both unit types, passed
		/// through PrestressItemListTypeCopy.
		/// </summary>
		public virtual IPrestressItemList PrestressItemList()
		{
			IPrestressItemList prestressItemList = null;
			if (m_obj.PrestressItemList != null)
			{
				prestressItemList = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.PrestressItemListTypeCopy((PrestressItemListType)prestressItemList.ObjModelData(), m_obj.PrestressItemList);
			}
			return prestressItemList;
		}

		public virtual void PrestressItemList(IPrestressItemList pPrestressItemList)
		{
			PrestressItemListType prestressItemListType = new PrestressItemListType();
			m_pDAL.PrestressItemListTypeCopy(prestressItemListType, (PrestressItemListType)pPrestressItemList.ObjModelData());
			m_obj.PrestressItemList = prestressItemListType;
		}

		/// <summary>
		/// The thickness getters and setters convert exactly as the barrier distances do, and each
		/// setter raises its own Specified flag.
		/// </summary>
		public virtual double SupplementalThickness()
		{
			return m_obj.SupplementalThickness / m_LengthFac;
		}

		public virtual void SupplementalThickness(double t)
		{
			m_obj.SupplementalThickness = m_LengthFac * t;
			m_obj.SupplementalThicknessSpecified = true;
		}

		public virtual double SacrificialThickness()
		{
			return m_obj.SacrificialThickness / m_LengthFac;
		}

		public virtual void SacrificialThickness(double t)
		{
			m_obj.SacrificialThickness = m_LengthFac * t;
			m_obj.SacrificialThicknessSpecified = true;
		}

		/// <summary>
		/// Null when nothing is stored. The constructor gives the reinforcement list no value, so
		/// it comes only from a setter or from a record passed to ObjModelData.
		/// </summary>
		public virtual IReinforcementItemList ReinforcementItemList()
		{
			IReinforcementItemList reinforcementItemList = null;
			if (m_obj.ReinforcementItemList != null)
			{
				reinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				m_pDAL.ReinforcementItemListTypeCopy((ReinforcementItemListType)reinforcementItemList.ObjModelData(), m_obj.ReinforcementItemList);
			}
			return reinforcementItemList;
		}

		public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
		{
			ReinforcementItemListType reinforcementItemListType = new ReinforcementItemListType();
			m_pDAL.ReinforcementItemListTypeCopy(reinforcementItemListType, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());
			m_obj.ReinforcementItemList = reinforcementItemListType;
		}

		/// <summary>
		/// Like XSectionList, passes the stored record to the adapter's ObjModelData setter instead
		/// of using a DAL copy routine.
		/// </summary>
		public virtual ILLDistributionFactors LLDistributionFactors()
		{
			ILLDistributionFactors lLDistributionFactors = null;
			if (m_obj.LLDistributionFactors != null)
			{
				lLDistributionFactors = new LLDistributionFactors_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				lLDistributionFactors.ObjModelData(m_obj.LLDistributionFactors);
			}
			return lLDistributionFactors;
		}

		/// <summary>
		/// The setter, by contrast, fills a new record through LLDistributionFactorsTypeCopy and
		/// stores that.
		/// </summary>
		public virtual void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors)
		{
			LLDistributionFactorsType lLDistributionFactorsType = new LLDistributionFactorsType();
			m_pDAL.LLDistributionFactorsTypeCopy(lLDistributionFactorsType, (LLDistributionFactorsType)pLLDistributionFactors.ObjModelData());
			m_obj.LLDistributionFactors = lLDistributionFactorsType;
		}

		/// <summary>
		/// MarshalAs U1 makes each bool cross to unmanaged callers as a single byte. Each of these
		/// getters returns the stored flag whether or not it was ever set, and each setter also
		/// raises the matching Specified flag.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasLeftCrashBarrier()
		{
			return m_obj.hasLeftCrashBarrier;
		}

		public virtual void HasLeftCrashBarrier([MarshalAs(UnmanagedType.U1)] bool hasLeftCB)
		{
			m_obj.hasLeftCrashBarrier = hasLeftCB;
			m_obj.hasLeftCrashBarrierSpecified = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasRightCrashBarrier()
		{
			return m_obj.hasRightCrashBarrier;
		}

		public virtual void HasRightCrashBarrier([MarshalAs(UnmanagedType.U1)] bool hasRightCB)
		{
			m_obj.hasRightCrashBarrier = hasRightCB;
			m_obj.hasRightCrashBarrierSpecified = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasLeftFootpath()
		{
			return m_obj.hasLeftFootPath;
		}

		public virtual void HasLeftFootpath([MarshalAs(UnmanagedType.U1)] bool hasLeftFP)
		{
			m_obj.hasLeftFootPath = hasLeftFP;
			m_obj.hasLeftFootPathSpecified = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasRightFootpath()
		{
			return m_obj.hasRightFootPath;
		}

		public virtual void HasRightFootpath([MarshalAs(UnmanagedType.U1)] bool hasRightFP)
		{
			m_obj.hasRightFootPath = hasRightFP;
			m_obj.hasRightFootPathSpecified = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasWearingSurface()
		{
			return m_obj.hasWearingSurface;
		}

		public virtual void HasWearingSurface([MarshalAs(UnmanagedType.U1)] bool hasWS)
		{
			m_obj.hasWearingSurface = hasWS;
			m_obj.hasWearingSurfaceSpecified = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasLeftRailing()
		{
			return m_obj.hasLeftRailing;
		}

		public virtual void HasLeftRailing([MarshalAs(UnmanagedType.U1)] bool hasLeftR)
		{
			m_obj.hasLeftRailing = hasLeftR;
			m_obj.hasLeftRailingSpecified = true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool HasRightRailing()
		{
			return m_obj.hasRightRailing;
		}

		public virtual void HasRightRailing([MarshalAs(UnmanagedType.U1)] bool hasRightR)
		{
			m_obj.hasRightRailing = hasRightR;
			m_obj.hasRightRailingSpecified = true;
		}

		/// <summary>
		/// Reads false until set; IsContinuousSpecified tells an unset false from one a caller
		/// chose.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsContinuous()
		{
			return m_obj.isContinuous;
		}

		public virtual void IsContinuous([MarshalAs(UnmanagedType.U1)] bool isc)
		{
			m_obj.isContinuous = isc;
			m_obj.isContinuousSpecified = true;
		}

		/// <summary>
		/// The Real getters return null when nothing is stored, and otherwise give a new adapter
		/// the stored record itself through ObjModelData instead of a DAL copy routine.
		/// </summary>
		public virtual ICompPOIList RealCompPOIList()
		{
			ICompPOIList compPOIList = null;
			if (m_obj.POIList != null)
			{
				compPOIList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				compPOIList.ObjModelData(m_obj.POIList);
			}
			return compPOIList;
		}

		public virtual IGirderRangeList RealGirderRangeList()
		{
			IGirderRangeList girderRangeList = null;
			if (m_obj.GirderRangeList != null)
			{
				girderRangeList = new GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
				girderRangeList.ObjModelData(m_obj.GirderRangeList);
			}
			return girderRangeList;
		}

		public virtual IPrestressItemList RealPrestressItemList()
		{
			IPrestressItemList prestressItemList = null;
			if (m_obj.PrestressItemList != null)
			{
				prestressItemList = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				prestressItemList.ObjModelData(m_obj.PrestressItemList);
			}
			return prestressItemList;
		}

		public virtual IReinforcementItemList RealReinforcementItemList()
		{
			IReinforcementItemList reinforcementItemList = null;
			if (m_obj.ReinforcementItemList != null)
			{
				reinforcementItemList = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
				reinforcementItemList.ObjModelData(m_obj.ReinforcementItemList);
			}
			return reinforcementItemList;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsContinuousSpecified()
		{
			return m_obj.isContinuousSpecified;
		}

		/// <summary>
		/// Drops the POI list; afterwards CompPOIList and RealCompPOIList return null until a new
		/// list is set.
		/// </summary>
		public virtual void DeleteAllPOIs()
		{
			m_obj.POIList = null;
		}

		/// <summary>
		/// Does nothing without a DAL. Otherwise marks this object through the DAL, then passes TF
		/// to each nested list that is present and to each related object the DAL returns.
		/// </summary>
		public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
		{
			if (m_pDAL != null)
			{
				m_pDAL.Selected(this, TF);
				IXSectionList xSectionList = XSectionList();
				if (xSectionList != null)
				{
					xSectionList.SelectAll(TF);
				}
				// Girder ranges, prestress items and reinforcement items are reached through the
				// Real getters rather than the copying ones.
				IGirderRangeList girderRangeList = RealGirderRangeList();
				if (girderRangeList != null)
				{
					girderRangeList.SelectAll(TF);
				}
				int num = m_pDAL.NumberOfCrashBarriers();
				for (int i = 0; i < num; i++)
				{
					// Index 0 looks up the left barrier by name and every later index the right
					// one; a null result is skipped.
					ICrashBarrier crashBarrier = ((i != 0) ? m_pDAL.GetRealCrashBarrierByName("CrashBarrierRight") : m_pDAL.GetRealCrashBarrierByName("CrashBarrierLeft"));
					if (crashBarrier != null)
					{
						crashBarrier.SelectAll(TF);
					}
				}
				int num2 = m_pDAL.NumberOfFootPaths();
				// Footpaths and wearing surfaces are fetched by position, counted from 1 up to and
				// including the DAL's count.
				for (int j = 1; j <= num2; j++)
				{
					IFootPath realFootPathByPos = m_pDAL.GetRealFootPathByPos(j);
					if (realFootPathByPos != null)
					{
						realFootPathByPos.SelectAll(TF);
					}
				}
				int num3 = m_pDAL.NumberOfWearingSurfaces();
				for (int k = 1; k <= num3; k++)
				{
					IWearingSurface realWearingSurfaceByPos = m_pDAL.GetRealWearingSurfaceByPos(k);
					if (realWearingSurfaceByPos != null)
					{
						realWearingSurfaceByPos.SelectAll(TF);
					}
				}
				int num4 = m_pDAL.NumberOfRailings();
				for (int l = 0; l < num4; l++)
				{
					// Railings follow the barrier scheme: index 0 is the left railing, and every
					// later index the right one.
					IRailing railing = ((l != 0) ? m_pDAL.GetRealRailingByName("RailingRight") : m_pDAL.GetRealRailingByName("RailingLeft"));
					if (railing != null)
					{
						railing.SelectAll(TF);
					}
				}
				IPrestressItemList prestressItemList = RealPrestressItemList();
				if (prestressItemList != null)
				{
					prestressItemList.SelectAll(TF);
				}
				IReinforcementItemList reinforcementItemList = RealReinforcementItemList();
				if (reinforcementItemList != null)
				{
					reinforcementItemList.SelectAll(TF);
				}
			}
		}

		/// <summary>
		/// Returns the wrapped record itself, not a copy, so changes made through it reach this
		/// adapter.
		/// </summary>
		public virtual BaseType ObjModelData()
		{
			return m_obj;
		}

		/// <summary>
		/// Replaces the wrapped record, and later calls read the new one. An object of another type
		/// fails the cast with InvalidCastException.
		/// </summary>
		public virtual void ObjModelData(BaseType pObj)
		{
			m_obj = (SlabSuperstructureType)pObj;
		}
	}
}
