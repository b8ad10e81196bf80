/*
 * Wraps one SuperstructureType data object and exposes its fields to ISuperstructure callers as
 * get/set method pairs, handing out nested parts as their own adapter objects. Scalar setters
 * write the field and then raise its matching Specified flag. List and connection setters store an
 * object built from the caller's data, not the caller's object. Nested lists have two kinds of
 * getter: the plain ones fill a fresh adapter through the IDAL copy routines, while the Real*
 * getters and XSectionList give the adapter the stored list itself. SelectAll uses these parts,
 * together with items looked up through the DAL, to flag a whole subtree, and ObjModelData reads
 * or replaces the wrapped object as a whole.
 */
using System;
using System.Runtime.InteropServices;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.Comp_Imp
{
public class Superstructure_Adapter :
	ISuperstructure
{
	/*CTOR*/
	public Superstructure_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
	{
		// Starts every optional member empty or unspecified. The has* flags start as true and the
		// two distances as 0, and their getters return these values until a setter runs, because
		// the getters never check the Specified flags.
		m_obj = new SuperstructureType()
		{
			Name = null,
			PgmGen = false,
			Selected = false, SelectedSpecified=false,
			ObjectID = null,
			Health = OM_HealthType.Healthy,
			ChangeLog = null,
			Any = null,
			OBMSyncID = null,
			IntervalIn = null,
			IntervalOut = null,
			POIList = null,
			XSectionList = null,
			BegFixity = null,
			EndFixity = null,
			GirderRangeList = null,
			LeftBarrierDist = 0,
			LeftBarrierDistSpecified=false,
			RiteBarrierDist = 0,
			RiteBarrierDistSpecified = false,
			PrestressItemList = null,
			LLDistributionFactors = null,
			hasLeftCrashBarrier = true,
			hasLeftCrashBarrierSpecified = false,
			hasRightCrashBarrier = true,
			hasRightCrashBarrierSpecified = false,
			hasLeftFootPath = true,
			hasLeftFootPathSpecified = false,
			hasRightFootPath = true,
			hasRightFootPathSpecified = false,
			hasWearingSurface = true,
			hasWearingSurfaceSpecified = false,
			hasLeftRailing = true,
			hasLeftRailingSpecified= false,
			hasRightRailing = true,
			hasRightRailingSpecified= false,
			isContinuous = false,
			isContinuousSpecified = false
		};


		m_pDAL = pDAL;
		m_LengthUnits = LengthUnits;
		// Stores what Length.As returns for one of the caller's length units expressed in inches;
		// the force factor below does the same against kips. Nothing else in this class reads
		// either factor.
		m_LengthFac = Length.As(1, LengthUnits, Length.Type.Inch);
		m_ForceUnits = ForceUnits;
		m_ForceFac = Force.As(1, ForceUnits, Force.Type.Kip);
	}

	/*- = StructDef_String Name = -*/ 
	public virtual string Name()
	{ 
		// A missing name comes back as an empty string, so this getter never returns null.
		string retVal = "";

		if (m_obj.Name != null)
			retVal = m_obj.Name;

		return retVal; 
	}
	/// <summary>
	/// Assigns the value as given, including null, which Name() then reports as an empty string.
	/// </summary>
	public virtual void Name(string name){ m_obj.Name = name; return; }

	/*- = IntervalIn = -*/ 
	public virtual int IntervalIn()
	{ 
		int retVal = 0;

		string interval = m_obj.IntervalIn;
		
		// The interval is kept as text in the data object. Null or empty text maps to 0, and "12"
		// maps to 12. Text that is not a whole number makes Convert.ToInt32 throw FormatException.
		if (interval != null && interval.Length > 0)
			retVal = System.Convert.ToInt32(m_obj.IntervalIn);

		return retVal; 
	}
	/// <summary>
	/// Stores the decimal text of the number, so 7 is stored as "7" and the getter reads it back as
	/// 7.
	/// </summary>
	public virtual void IntervalIn(int interval){ m_obj.IntervalIn=interval.ToString(); return; }

	/*- = IntervalOut = -*/ 
	public virtual int IntervalOut()
	{ 
		int retVal = 0;

		string interval = m_obj.IntervalOut;
		
		// Uses the same rule as IntervalIn: absent or empty text gives 0.
		if (interval != null && interval.Length > 0)
			retVal = System.Convert.ToInt32(m_obj.IntervalOut);

		return retVal; 
	}
	public virtual void IntervalOut(int interval) { m_obj.IntervalOut = interval.ToString(); return; }

	/*- = LeapComp CompPOIList = -*/ 
	public virtual ICompPOIList CompPOIList()
	{
		ICompPOIList retVal = null;

		// When no POI list is stored the caller gets null, not an empty adapter.
		if (m_obj.POIList != null)
		{
			retVal = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			// The DAL copy routine fills the new adapter's own data object from the stored list,
			// so this adapter holds its own object rather than m_obj.POIList. RealCompPOIList
			// returns the form that holds the stored list itself.
			m_pDAL.CompPOIListTypeCopy( (CompPOIListType) retVal.ObjModelData(), m_obj.POIList );
		}

		return retVal;
	}
	public virtual void CompPOIList(ICompPOIList pPOIList)
	{
		// Builds a new list and copies the caller's data into it, so this superstructure never
		// holds the caller's own list object. A null argument throws NullReferenceException, and
		// data of another type throws InvalidCastException.
		CompPOIListType pList = new CompPOIListType();
		m_pDAL.CompPOIListTypeCopy(pList,(CompPOIListType)pPOIList.ObjModelData());

		m_obj.POIList = pList;

		return;
	}

	/*- = LeapComp XSectionList = -*/ 
	public virtual IXSectionList XSectionList()
	{
		IXSectionList retVal = null;

		if (m_obj.XSectionList != null)
		{
			retVal = new XSectionList_Adapter(m_pDAL, m_LengthUnits);
			// Unlike CompPOIList, this gives the adapter the stored list object itself, which lets
			// SelectAll reach the real cross sections.
			retVal.ObjModelData(m_obj.XSectionList);
		}

		return retVal;
	}
	public virtual void XSectionList(IXSectionList pXSectionList)
	{
		XSectionListType pList = new XSectionListType();
		m_pDAL.XSectionListTypeCopy(pList,(XSectionListType)pXSectionList.ObjModelData());

		m_obj.XSectionList = pList;

		return;
	}

    /*- = LeapComp BegFixity = -*/ 
    public virtual IConnection BegFixity()
    {
        IConnection retVal = null;

        if (m_obj.BegFixity != null)
        {
            // Connection_Adapter takes the length unit as an int, so the enum is cast.
            retVal = new Connection_Adapter(m_pDAL,(int)m_LengthUnits);
            retVal.ObjModelData(m_obj.BegFixity);
        }

        return retVal;
    }
    public virtual void BegFixity(IConnection conn)
    { 
        // Stores a Clone of the caller's connection data rather than the caller's object.
        m_obj.BegFixity = (ConnectionType) conn.ObjModelData().Clone();
        return; 
    }

	/*- = LeapComp EndFixity = -*/ 
	public virtual IConnection EndFixity()
	{
		IConnection retVal = null;

		if (m_obj.EndFixity != null)
		{
			retVal = new Connection_Adapter(m_pDAL,(int)m_LengthUnits);
			retVal.ObjModelData(m_obj.EndFixity);
		}

		return retVal;
	}
	public virtual void EndFixity(IConnection conn)
	{ 
		m_obj.EndFixity = (ConnectionType) conn.ObjModelData().Clone(); 
		return; 
	}
	
	/*- = StructDef_GirderRangeList GirderRangeList = -*/ 
	public virtual IGirderRangeList GirderRangeList()
	{
		IGirderRangeList retVal = null;

		if (m_obj.GirderRangeList != null)
		{
			retVal = new GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
			// Follows the same filled-copy pattern as CompPOIList; RealGirderRangeList returns an
			// adapter over the stored list instead.
			m_pDAL.GirderRangeListTypeCopy( (GirderRangeListType) retVal.ObjModelData(), m_obj.GirderRangeList );
		}

		return retVal;
	}
	public virtual void GirderRangeList(IGirderRangeList pGirderRangeList)
	{
		GirderRangeListType pList = new GirderRangeListType();
		m_pDAL.GirderRangeListTypeCopy(pList,(GirderRangeListType)pGirderRangeList.ObjModelData());

		m_obj.GirderRangeList = pList;

		return;
	}
	
	/*- = StructDef_Double LeftBarrierDist = -*/ 
	public virtual double LeftBarrierDist()
    { 
        return m_obj.LeftBarrierDist; 
    }
	public virtual void LeftBarrierDist(double dist)
    { 
        m_obj.LeftBarrierDist = dist;
        // Raising the Specified flag marks the distance as set. The getter returns the value
        // whether or not the flag is raised.
        m_obj.LeftBarrierDistSpecified = true;
        return;
    }
    /*- = StructDef_Double RiteBarrierDist = -*/ 
	public virtual double RiteBarrierDist()
    { 
        return m_obj.RiteBarrierDist; 
    }
	public virtual void RiteBarrierDist(double dist)
    { 
        m_obj.RiteBarrierDist = dist;
        m_obj.RiteBarrierDistSpecified = true;
        return;
    }

	/*- = StructDef_PrestressItemList PrestressItemList = -*/ 
	public virtual IPrestressItemList PrestressItemList()
	{
		IPrestressItemList retVal = null;

		if (m_obj.PrestressItemList != null)
		{
			retVal = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			m_pDAL.PrestressItemListTypeCopy( (PrestressItemListType) retVal.ObjModelData(), m_obj.PrestressItemList );
		}

		return retVal;
	}
	public virtual void PrestressItemList(IPrestressItemList pPrestressItemList)
	{
		PrestressItemListType pList = new PrestressItemListType();
		m_pDAL.PrestressItemListTypeCopy(pList,(PrestressItemListType)pPrestressItemList.ObjModelData());

		m_obj.PrestressItemList = pList;

		return;
	}


	/*- = StructDef_ReinforcementItemList ReinforcementItemList = -*/ 
	public virtual IReinforcementItemList ReinforcementItemList()
	{
		IReinforcementItemList retVal = null;

		if (m_obj.ReinforcementItemList != null)
		{
			retVal = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			m_pDAL.ReinforcementItemListTypeCopy( (ReinforcementItemListType) retVal.ObjModelData(), m_obj.ReinforcementItemList );
		}

		return retVal;
	}
	public virtual void ReinforcementItemList(IReinforcementItemList pReinforcementItemList)
	{
		ReinforcementItemListType pList = new ReinforcementItemListType();
		m_pDAL.ReinforcementItemListTypeCopy(pList, (ReinforcementItemListType)pReinforcementItemList.ObjModelData());

		m_obj.ReinforcementItemList = pList;

		return;
	}

	/*- = StructDef_LLDistributionFactors LLDistributionFactors = -*/ 
	public virtual ILLDistributionFactors LLDistributionFactors()
	{
		ILLDistributionFactors retVal = null;

		if (m_obj.LLDistributionFactors != null)
		{
			retVal = new LLDistributionFactors_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
			// Gives the adapter the stored factors object directly, while the setter below stores
			// a DAL-made copy.
			retVal.ObjModelData(m_obj.LLDistributionFactors);
		}

		return retVal;
	}
	public virtual void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors)
	{
		LLDistributionFactorsType pList = new LLDistributionFactorsType();
		m_pDAL.LLDistributionFactorsTypeCopy(pList, (LLDistributionFactorsType) pLLDistributionFactors.ObjModelData());

		m_obj.LLDistributionFactors = pList;
		
		return;
	}

	/*- = StructDef_Boolean HasLeftCrashBarrier = -*/ 
	[return: MarshalAs (UnmanagedType.U1)]
	public virtual bool HasLeftCrashBarrier()
    { 
        // U1 marshalling passes the bool as a single byte across the interop boundary; each
        // boolean member here uses it.
        return m_obj.hasLeftCrashBarrier; 
    }
	public virtual void HasLeftCrashBarrier([MarshalAs (UnmanagedType.U1)]bool hasLeftCB)
    { 
        m_obj.hasLeftCrashBarrier = hasLeftCB; 
        // Every boolean setter raises its Specified flag in the same way.
        m_obj.hasLeftCrashBarrierSpecified=true;
        return;
    }
    /*- = StructDef_Boolean HasRightCrashBarrier = -*/ 
    [return: MarshalAs (UnmanagedType.U1)]
    public virtual bool HasRightCrashBarrier()
    { 
        return m_obj.hasRightCrashBarrier; }
	public virtual void HasRightCrashBarrier([MarshalAs (UnmanagedType.U1)]bool hasRightCB)
    { 
        m_obj.hasRightCrashBarrier = hasRightCB; 
        m_obj.hasRightCrashBarrierSpecified = true;
        return;
    }
	/*- = StructDef_Boolean HasLeftFootpath = -*/ 
    [return: MarshalAs (UnmanagedType.U1)]
    public virtual bool HasLeftFootpath()
    { 
        return m_obj.hasLeftFootPath; 
    }
	public virtual void HasLeftFootpath([MarshalAs (UnmanagedType.U1)]bool hasLeftFP)
    { 
        m_obj.hasLeftFootPath = hasLeftFP; 
        m_obj.hasLeftFootPathSpecified = true;
        return;
    }
    /*- = StructDef_Boolean HasRightFootpath = -*/ 
    [return: MarshalAs (UnmanagedType.U1)]
    public virtual bool HasRightFootpath()
    { 
        return m_obj.hasRightFootPath; 
    }
	public virtual void HasRightFootpath([MarshalAs (UnmanagedType.U1)]bool hasRightFP)
    { 
        m_obj.hasRightFootPath = hasRightFP; 
        m_obj.hasRightFootPathSpecified = true;
        return;
    }

	/*- = StructDef_Boolean HasWearingSurface = -*/ 
	[return: MarshalAs (UnmanagedType.U1)]
	public virtual bool HasWearingSurface()
    { 
        return m_obj.hasWearingSurface; 
    }
	public virtual void HasWearingSurface([MarshalAs (UnmanagedType.U1)]bool hasWS)
    { 
        m_obj.hasWearingSurface = hasWS; 
        m_obj.hasWearingSurfaceSpecified = true;
        return;
    }

	/*- = StructDef_Boolean HasLeftRailing = -*/ 
	[return: MarshalAs (UnmanagedType.U1)]
	public virtual bool HasLeftRailing()
    { 
        return m_obj.hasLeftRailing; 
    }
	public virtual void HasLeftRailing([MarshalAs (UnmanagedType.U1)]bool hasLeftR)
    { 
        m_obj.hasLeftRailing = hasLeftR; 
        m_obj.hasLeftRailingSpecified = true;
        return;
    }
	/*- = StructDef_Boolean HasRightRailing = -*/ 
	[return: MarshalAs (UnmanagedType.U1)]
	public virtual bool HasRightRailing()
    { 
        return m_obj.hasRightRailing; 
    }
	public virtual void HasRightRailing([MarshalAs (UnmanagedType.U1)]bool hasRightR)
    { 
        m_obj.hasRightRailing = hasRightR; 
        m_obj.hasRightRailingSpecified = true;
        return;
    }

	/*- = StructDef_Boolean IsContinuous = -*/ 
	[return: MarshalAs (UnmanagedType.U1)]
	public virtual bool IsContinuous()
    { 
        return m_obj.isContinuous; 
    }
	public virtual void IsContinuous([MarshalAs (UnmanagedType.U1)]bool isc)
    {
        m_obj.isContinuous = isc; 
        m_obj.isContinuousSpecified = true;
        return;
    }

    /* - = Functions For Adapter = - */
    public virtual ICompPOIList RealCompPOIList()
    {
        // These are shared-object counterparts of the plain list getters: each adapter receives
        // m_obj's own list, so selection changes made through it land in this superstructure.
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
        IGirderRangeList obj = null;

        if (m_obj.GirderRangeList != null)
        {
            obj = new GirderRangeList_Adapter(m_pDAL, m_LengthUnits);
            obj.ObjModelData(m_obj.GirderRangeList);
        }

        return obj;
    }

    public virtual IPrestressItemList RealPrestressItemList()
    {
        IPrestressItemList retVal = null;

        if (m_obj.PrestressItemList != null)
        {
            retVal = new PrestressItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            retVal.ObjModelData(m_obj.PrestressItemList);
        }

        return retVal;
    }

    public virtual IReinforcementItemList RealReinforcementItemList()
    {
        IReinforcementItemList retVal = null;

        if (m_obj.ReinforcementItemList != null)
        {
            retVal = new ReinforcementItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
            retVal.ObjModelData(m_obj.ReinforcementItemList);
        }

        return retVal;
    }


    [return: MarshalAs(UnmanagedType.U1)]
	public virtual bool IsContinuousSpecified()
	{ 
        // Only this Specified flag is exposed, so a caller can tell an explicitly stored false
        // from the unset default.
        return m_obj.isContinuousSpecified; 
    }

	/* - = virtual function for pier = - */ 
	public virtual void DeleteAllPOIs()
	{
		// After this, both CompPOIList and RealCompPOIList return null until a new list is set.
		m_obj.POIList = null;
	}

	//Sets the Selected flag on the object being referenced by this adapter,
	//and recursively sets the children of the object as well.
	public virtual void SelectAll([MarshalAs (UnmanagedType.U1)]bool TF)
	{
		IDAL pDAL = m_pDAL;
		// Without a DAL nothing is flagged, not even this object.
		if (pDAL != null)
		{
			// Flags this object first, then each child part that exists.
			pDAL.Selected(this, TF);

			// XSectionList() already wraps the stored list, so it is used here, while the other
			// lists need their Real form.
			IXSectionList xs = XSectionList();
			if( xs != null) 
				xs.SelectAll(TF);

			IGirderRangeList gir = RealGirderRangeList();
			if(gir != null)
				gir.SelectAll(TF); 

		    // Crash barriers, footpaths, wearing surfaces and railings come from the DAL's own
		    // counts and lookups, not from m_obj. Crash barriers are looked up at positions 0 to
		    // n-1 and the other three kinds at 1 to n. Any null result is skipped.
		    int numcrbarriers = m_pDAL.NumberOfCrashBarriers();

			for(int i=0; i< numcrbarriers;i++)
			{
                ICrashBarrier crb = m_pDAL.GetRealCrashBarrierByPos(i);
				if(crb != null)
					crb.SelectAll(TF);
			}

			int numfootpaths = m_pDAL.NumberOfFootPaths();

			for(int j=1; j<=numfootpaths;j++)
			{
                IFootPath fp = m_pDAL.GetRealFootPathByPos(j);
				if(fp != null)
					fp.SelectAll(TF);
			}

            int numwearingsurfaces = m_pDAL.NumberOfWearingSurfaces();

			for(int k=1; k<=numwearingsurfaces;k++)
			{
                IWearingSurface ws = m_pDAL.GetRealWearingSurfaceByPos(k);
				if(ws != null)
					ws.SelectAll(TF);
			}

            int numrailings = m_pDAL.NumberOfRailings();

			for(int l=1; l <= numrailings;l++)
			{
                IRailing r = m_pDAL.GetRealRailingByPos(l);
				if(r != null)
					r.SelectAll(TF);
			}


			IPrestressItemList pItmList =RealPrestressItemList();
			if(pItmList != null)
				pItmList.SelectAll(TF);

			IReinforcementItemList riList = RealReinforcementItemList();
			if(riList != null)
				riList.SelectAll(TF);

		}
	}

	/* - = Functions for all leap components = - */ 
	public virtual BaseType ObjModelData() 
	{ return m_obj; }
	/// <summary>
	/// Replaces the wrapped object; any other BaseType throws InvalidCastException. A null is
	/// accepted, but then every getter and setter that touches m_obj throws NullReferenceException.
	/// </summary>
	public virtual void ObjModelData(BaseType pObj) 
	{ m_obj = (SuperstructureType)pObj; return; }

	/*Member key data*/
	private SuperstructureType m_obj;
	/// <summary>
	/// Supplies the copy routines used by the getters and setters, and the selection and lookup
	/// calls used by SelectAll.
	/// </summary>
	private IDAL m_pDAL;
	private JalnoVio.EngrUnits.Length.Type m_LengthUnits;
	/// <summary>
	/// Set once in the constructor and not read anywhere in this class.
	/// </summary>
	private double m_LengthFac;
	private JalnoVio.EngrUnits.Force.Type m_ForceUnits;
	private double m_ForceFac;
}
}
