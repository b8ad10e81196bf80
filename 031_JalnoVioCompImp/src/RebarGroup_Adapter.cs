//-----------------------------------------------------------------------------
namespace JalnoVio.Comp_Imp
{
  using System;
  using JalnoVio.DAL;
  using JalnoVio.EngrUnits;

  //*************************************************************************
  // RebarGroup_Adapter

  public class RebarGroup_Adapter : IRebarGroup
  {
    //-------------------------------------------------------------------------
    // private member variables

    RebarGroupType m_obj;
    /// <summary>
    /// Supplies material lookup and registration, the list copy calls and selection handling, and
    /// is handed on to every child list adapter built below. SelectAll tests it for null, but every
    /// other method calls it directly.
    /// </summary>
    IDAL m_pDAL;
    /// <summary>
    /// Kept only so that child list adapters can be built with the same unit pair as this group.
    /// </summary>
    Length.Type m_LengthUnits;
    /// <summary>
    /// Equals Length.As of one m_LengthUnits unit against Meter. Each scaled length setter
    /// multiplies by it and the matching getter divides by it, so the stored value and the caller's
    /// value differ by exactly this factor. Example: with a factor of 0.001, RefStart(2500) stores
    /// 2.5 and RefStart() returns 2.5 / 0.001 = 2500.
    /// </summary>
    double m_LengthFac;
    Force.Type m_ForceUnits;
    double m_ForceFac;



    public RebarGroup_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
    {
      // Sets every field of a new RebarGroupType by hand. The string-held numbers start null, so
      // their getters report 0, and each Specified flag stays false until its setter runs.
      RebarGroupType temp = new RebarGroupType();
      m_obj = temp;
	  m_obj.Name = null;
	  m_obj.PgmGen = false;
	  m_obj.Selected = false;
	  m_obj.SelectedSpecified = false;
	  m_obj.ObjectID = null;
	  m_obj.Health = OM_HealthType.Uninitialized;
	  m_obj.ChangeLog = null;
	  m_obj.Any = null;
	  m_obj.OBMSyncID = null;
	  m_obj.UsageCount = 0;
	  m_obj.UsageCountSpecified = false;
	  m_obj.IntervalIn = null;
	  m_obj.IntervalOut = null;
	  m_obj.POIList = null;
	  m_obj.ReinfType = null;
	  m_obj.ReinfDiameter = 0.0;
	  m_obj.ReinfDiameterSpecified = false;
	  m_obj.ReinfArea = 0.0;
	  m_obj.ReinfAreaSpecified = false;
	  m_obj.MatRefID = null;
	  m_obj.RefType = OM_RefType.Span;
	  m_obj.RefTypeSpecified = false;
	  m_obj.RefNum = null;
	  m_obj.RefStart = 0.0;
	  m_obj.RefStartSpecified = false;
	  m_obj.RefEnd = 0.0;
	  m_obj.RefEndSpecified = false;
	  m_obj.RefLocatedBy = OM_LocationMethodType.Value;
	  m_obj.StartLoc = 0.0;
	  m_obj.StartLocSpecified = false;
	  m_obj.EndLoc = 0.0;
	  m_obj.EndLocSpecified = false;
      m_obj.LocatedFrom = OM_RebarRefType.NotLocatedBySpreadOrINC;
      m_obj.LocatedFromOffset = 0.0;
      m_obj.LocatedFromOffsetSpecified = false;
      m_obj.LateralOffset = 0.0;
      m_obj.LateralOffsetSpecified = false;
      m_obj.NumberOfBars = null;
      m_obj.Hook = OM_HookSideType.None;
	  m_obj.PathList = null;
      m_obj.LayerNumber = null;
      m_obj.Direction = OM_RebarDirection.X;
      m_obj.LocationX = 0;
      m_obj.LocationXSpecified = false;
      m_obj.LocationZ = 0;
	  m_obj.LocationZSpecified = false;
      m_obj.PartNumber = null;
      m_obj.StrapHeadNumber = null;
      m_obj.IsInStrap = false;
      m_obj.IsInStrapSpecified = false;
	  m_obj.LedgeType = OM_LedgeType.LedgeN;
      m_pDAL = pDAL;
      m_LengthUnits = LengthUnits;
      // Computed once, so the unit pair chosen here holds for the adapter's whole life, including
      // after ObjModelData swaps in another object.
      m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
      m_ForceUnits = ForceUnits;
      m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
    } // constructor
    
    
	//-------------------------------------------------------------------------
	// IEngrSectionComp functions
	// 
    public virtual string/*char**/ Name()
	{
	  // A stored null is reported as an empty string, so callers never get null back, although
	  // Name(null) stores null again.
	  string Out = "";
	  string str = m_obj.Name;
	  if (str != null)
	    Out = str;
      return Out;
    } // Name

    
    //-----------------------------------------------------------------------------
    
    public virtual void Name(string/*const char**/ name)
	{
	  m_obj.Name = name;
	}
    
    
	//-------------------------------------------------------------------------
	public virtual int IntervalIn()
	{
      // The interval is held as text. Null or empty gives 0; otherwise Convert.ToInt32 parses it,
      // which throws FormatException on non-numeric text and OverflowException beyond the Int32
      // range. Example: "3" gives 3.
      string str = m_obj.IntervalIn;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.IntervalIn);
	  return Out;
    } // IntervalIn
    
    
	//-------------------------------------------------------------------------
	public virtual void IntervalIn(int/*int*/interval)
	{
      int temp1 = interval;
      // Stored as decimal text, so IntervalIn(-1) stores "-1" and reads back -1. A stored "0"
      // reads the same as an unset value.
      m_obj.IntervalIn = temp1.ToString();
	} // IntervalIn
	
    
	//-------------------------------------------------------------------------
	public virtual int IntervalOut()
	{
      // Same parsing rule as IntervalIn: null or empty reads as 0, and other text goes through
      // Convert.ToInt32.
      string str = m_obj.IntervalOut;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.IntervalOut);
      return Out;
	} // IntervalOut
	
    
    public virtual void IntervalOut(int interval)
	{
      int temp1 = interval;
      m_obj.IntervalOut = temp1.ToString();
	} // IntervalOut
	
    
	//-------------------------------------------------------------------------
	public virtual ICompPOIList CompPOIList()
	{
      // Returns null when no list is stored. Otherwise a fresh adapter is built with this group's
      // DAL and units, and its own object is filled through CompPOIListTypeCopy from the stored
      // list instead of being handed that list; RealCompPOIList is the variant that hands it over.
      ICompPOIList pList = null;
	  if (m_obj.POIList != null)
	  {
         pList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
         m_pDAL.CompPOIListTypeCopy((CompPOIListType)pList.ObjModelData(), m_obj.POIList);
	  }
      return pList;
    } // CompPOIList
	
    
    public virtual void CompPOIList(ICompPOIList pPOIList)
	{
	  // A new CompPOIListType is filled through CompPOIListTypeCopy from the argument's object and
	  // then stored, so the argument's object itself is not the one kept.
	  CompPOIListType pList = new CompPOIListType();
	  m_pDAL.CompPOIListTypeCopy(pList, (CompPOIListType)pPOIList.ObjModelData());
	  m_obj.POIList = pList;
	}

	
	//-------------------------------------------------------------------------
	// IRebarGroup specific functions
	// 
    public virtual string/*char**/ ReinfType()
	{
	  // Null reads back as an empty string, as in Name.
	  string Out = "";
	  string str = m_obj.ReinfType;
	  if (str != null)
	    Out = str;
      return Out;
    } // ReinfType

    
    //-----------------------------------------------------------------------------
    
    public virtual void ReinfType(string/*const char**/ reinfType)
	{
	  m_obj.ReinfType = reinfType;
	}
    
    
	//-------------------------------------------------------------------------
	public virtual double ReinfDiameter()
	{
      // Divides the stored value by the factor; with a factor of 0.01, a stored 0.016 reads as
      // 1.6.
      return m_obj.ReinfDiameter / m_LengthFac;
    } // ReinfDiameter
    
    
	//-------------------------------------------------------------------------
	public virtual void ReinfDiameter(double/*double*/reinfDiameter)
	{
      // Converts into stored form and marks the diameter as present. With a factor of 0.01,
      // ReinfDiameter(1.6) stores 0.016.
      m_obj.ReinfDiameter = m_LengthFac * reinfDiameter;
      m_obj.ReinfDiameterSpecified = true;
	} // ReinfDiameter
	
    
	//-------------------------------------------------------------------------
	public virtual double ReinfArea()
	{
      double lf=m_LengthFac;
      // Area scales by the square of the length factor. With a factor of 0.001, a stored 0.0005
      // divides by 0.000001 to give 500.
      return m_obj.ReinfArea / (lf * lf);
	} // ReinfArea
	
    
    public virtual void ReinfArea(double reinfArea)
	{
      double lf=m_LengthFac;
      // With a factor of 0.001, ReinfArea(500) stores 500 * 0.001 * 0.001 = 0.0005.
      m_obj.ReinfArea = lf * reinfArea * lf;
      m_obj.ReinfAreaSpecified = true;
	} // ReinfArea
	
    
	//-------------------------------------------------------------------------
	public virtual IMaterial ReinfMaterial()
	{
      // With no MatRefID the result is null without any DAL call. Otherwise the text is parsed by
      // Convert.ToInt32, which can throw on bad text, and the ID is passed to GetMaterialByID.
      string str = m_obj.MatRefID;
      IMaterial pMat = null;
      if (str != null && (str.Length > 0))
      {
        int id = Convert.ToInt32(m_obj.MatRefID);
        pMat = m_pDAL.GetMaterialByID(id);
      }
      return pMat;
    } // ReinfMaterial
	
    
    public virtual void ReinfMaterial(IMaterial pMat)
	{
      // The ID comes from the DAL and is stored as text before the existence check, so the group
      // refers to this ID whether or not Add runs afterwards.
      int RawMat = m_pDAL.GetID(pMat);
      int temp1 = RawMat;
      m_obj.MatRefID = temp1.ToString();
      // if the object doesn't exist then we need to add it
      if (m_pDAL.GetRealMaterialByID(RawMat) == null)
        m_pDAL.Add(pMat);
	} // ReinfMaterial
	
    
	//-------------------------------------------------------------------------
	public virtual JalnoVio.DAL.RefTypes RefType()
	{
	  // The enum conversion goes by underlying numeric value, not by member name.
	  return (RefTypes)m_obj.RefType;
    } // RefType

    
    //-----------------------------------------------------------------------------
    
    public virtual void RefType(JalnoVio.DAL.RefTypes refType)
	{
	  // Converted by numeric value, and the Specified flag is raised so the reference type counts
	  // as set.
	  m_obj.RefType = (OM_RefType)refType;
	  m_obj.RefTypeSpecified = true;
	}
    
    
	//-------------------------------------------------------------------------
	public virtual int RefNum()
	{
      // Null or empty text reads as 0; otherwise Convert.ToInt32 parses it.
      string str = m_obj.RefNum;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.RefNum);
	  return Out;
    } // RefNum
    
    
	//-------------------------------------------------------------------------
	public virtual void RefNum(int/*int*/refNum)
	{
      int temp1 = refNum;
      m_obj.RefNum = temp1.ToString();
	} // RefNum
	
    
	//-------------------------------------------------------------------------
	public virtual double RefStart()
	{
      // Divided by the length factor, as every scaled length getter here does.
      return m_obj.RefStart / m_LengthFac;
    } // RefStart
    
    
	//-------------------------------------------------------------------------
	public virtual void RefStart(double/*double*/refStart)
	{
      m_obj.RefStart = m_LengthFac * refStart;
      m_obj.RefStartSpecified = true;
	} // RefStart
	
    
	//-------------------------------------------------------------------------
	public virtual double RefEnd()
	{
      // Divided by the length factor, like RefStart.
      return m_obj.RefEnd / m_LengthFac;
	} // RefEnd
	
    
    public virtual void RefEnd(double refEnd)
	{
      m_obj.RefEnd = m_LengthFac * refEnd;
      m_obj.RefEndSpecified = true;
	} // RefEnd
	
    
	//-------------------------------------------------------------------------
	public virtual JalnoVio.DAL.LocationMethodTypes RefLocatedBy()
	{
	  // Converted by numeric value; the setter below writes no Specified flag.
	  return (LocationMethodTypes)m_obj.RefLocatedBy;
    } // RefLocatedBy

    
    //-----------------------------------------------------------------------------
    
    public virtual void RefLocatedBy(JalnoVio.DAL.LocationMethodTypes refLocatedBy)
	{
	  m_obj.RefLocatedBy = (OM_LocationMethodType)refLocatedBy;
	}
    
    
	//-------------------------------------------------------------------------
	public virtual double StartLoc()
	{
      // Start location, divided by the length factor.
      return m_obj.StartLoc / m_LengthFac;
    } // StartLoc
    
    
	//-------------------------------------------------------------------------
	public virtual void StartLoc(double/*double*/startLoc)
	{
      m_obj.StartLoc = m_LengthFac * startLoc;
      m_obj.StartLocSpecified = true;
	} // StartLoc
	
    
	//-------------------------------------------------------------------------
	public virtual double EndLoc()
	{
      // End location, divided by the length factor.
      return m_obj.EndLoc / m_LengthFac;
	} // EndLoc
	
    
    public virtual void EndLoc(double endLoc)
	{
      m_obj.EndLoc = m_LengthFac * endLoc;
      m_obj.EndLocSpecified = true;
	} // EndLoc
	
    
	//-------------------------------------------------------------------------
	public virtual RebarRefTypes LocatedFrom()
	{
	  // The default label shares the first branch, so any stored value other than Left or Rite
	  // reads back as NotLocatedBySpreadOrINC.
	  switch (m_obj.LocatedFrom)
	  {
	  default:
	  case OM_RebarRefType.NotLocatedBySpreadOrINC:
		return RebarRefTypes.NotLocatedBySpreadOrINC;
	  case OM_RebarRefType.Left:
		return RebarRefTypes.Left;
	  case OM_RebarRefType.Rite:
		return RebarRefTypes.Rite;
	  } // switch
    } // LocatedFrom

    
    //-----------------------------------------------------------------------------
    
    public virtual void LocatedFrom(RebarRefTypes refType)
	{
	  // Any value outside the three known ones is stored as NotLocatedBySpreadOrINC.
	  switch (refType)
	  {
	  default:
	  case RebarRefTypes.NotLocatedBySpreadOrINC:
		m_obj.LocatedFrom = OM_RebarRefType.NotLocatedBySpreadOrINC;
        break;
	  case RebarRefTypes.Left:
		m_obj.LocatedFrom = OM_RebarRefType.Left;
		break;
	  case RebarRefTypes.Rite:
		m_obj.LocatedFrom = OM_RebarRefType.Rite;
		break;
	  } // switch
	}
    
    
	//-------------------------------------------------------------------------
	public virtual double LocatedFromOffset()
	{
      // Offset, divided by the length factor.
      return m_obj.LocatedFromOffset / m_LengthFac;
    } // LocatedFromOffset
    
    
	//-------------------------------------------------------------------------
	public virtual void LocatedFromOffset(double/*double*/offset)
	{
      m_obj.LocatedFromOffset = m_LengthFac * offset;
      m_obj.LocatedFromOffsetSpecified = true;
	} // LocatedFromOffset
	
    
	//-------------------------------------------------------------------------
	public virtual double LateralOffset()
	{
      // Lateral offset, divided by the length factor.
      return m_obj.LateralOffset / m_LengthFac;
	} // LateralOffset
	
    
    public virtual void LateralOffset(double offset)
	{
      m_obj.LateralOffset = m_LengthFac * offset;
      m_obj.LateralOffsetSpecified = true;
	} // LateralOffset
	
    
	//-------------------------------------------------------------------------
	public virtual int NumberOfBars()
	{
      // Bar count is held as text. Null or empty gives 0, so an unset count and a count of zero
      // read alike.
      string str = m_obj.NumberOfBars;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.NumberOfBars);
	  return Out;
    } // NumberOfBars
    
    
	//-------------------------------------------------------------------------
	public virtual void NumberOfBars(int/*int*/bars)
	{
      int temp1 = bars;
      m_obj.NumberOfBars = temp1.ToString();
	} // NumberOfBars
	
    
	//-------------------------------------------------------------------------
	public virtual HookSideTypes Hook()
	{
	  // Out starts at None, and the switch has no default, so a stored value matching none of the
	  // seven cases reads back as None.
	  HookSideTypes Out = HookSideTypes.None;
      switch (m_obj.Hook)
      {
      case OM_HookSideType.None:
        Out = HookSideTypes.None;
	    break;
      case OM_HookSideType.Top:
        Out = HookSideTypes.Top;
	    break;
      case OM_HookSideType.Front:
        Out = HookSideTypes.Front;
	    break;
      case OM_HookSideType.Both:
        Out = HookSideTypes.Both;
	    break;
      case OM_HookSideType.Bottom:
        Out = HookSideTypes.Bottom;
	    break;
      case OM_HookSideType.Rear:
        Out = HookSideTypes.Rear;
	    break;
      case OM_HookSideType.Custom:
        Out = HookSideTypes.Custom;
	    break;
      } // switch
      return Out;
    } // Hook

    
    //-----------------------------------------------------------------------------
    
    public virtual void Hook(HookSideTypes hook)
	{
      // With no default case, a value outside the seven listed leaves the stored hook unchanged.
      switch (hook)
      {
      case HookSideTypes.None:
        m_obj.Hook = OM_HookSideType.None;
        break;
      case HookSideTypes.Top:
        m_obj.Hook = OM_HookSideType.Top;
        break;
      case HookSideTypes.Bottom:
        m_obj.Hook = OM_HookSideType.Bottom;
        break;
      case HookSideTypes.Front:
        m_obj.Hook = OM_HookSideType.Front;
        break;
      case HookSideTypes.Rear:
        m_obj.Hook = OM_HookSideType.Rear;
        break;
      case HookSideTypes.Both:
        m_obj.Hook = OM_HookSideType.Both;
        break;
      case HookSideTypes.Custom:
        m_obj.Hook = OM_HookSideType.Custom;
        break;
      } // switch
    } // Hook
    
    
	//-------------------------------------------------------------------------
	public virtual IPathList PathList()
	{
      // Returns null when no path list is stored. Otherwise a new PathList_Adapter's own object is
      // filled through PathListTypeCopy rather than being given the stored list; RealPathList
      // gives the stored list.
      IPathList pList = null;
	  if (m_obj.PathList != null)
	  {
         pList = new PathList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
         m_pDAL.PathListTypeCopy((PathListType)pList.ObjModelData(), m_obj.PathList);
	  }
      return pList;
    } // PathList
	
    
    public virtual void PathList(IPathList pPathList)
	{
	  // A new PathListType is filled through PathListTypeCopy from the argument's object and
	  // stored in its place.
	  PathListType pList = new PathListType();
	  m_pDAL.PathListTypeCopy(pList, (PathListType)pPathList.ObjModelData());
	  m_obj.PathList = pList;
	}

	
	public virtual int LayerNumber() 
	{
      // Layer number is held as text; null or empty gives 0.
      string str = m_obj.LayerNumber;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.LayerNumber);
      return Out;
    }
    
    
	public virtual void LayerNumber(int/*int*/ num) 
	{
      int temp1 = num;
      m_obj.LayerNumber = temp1.ToString();
    }
    

	public virtual JalnoVio.DAL.RebarDirections Direction()
	{
      // Converted by numeric value between the two direction enums.
      return (RebarDirections)m_obj.Direction;
    }
    
    
	public virtual void Direction(JalnoVio.DAL.RebarDirections dir) 
	{
	  m_obj.Direction = (OM_RebarDirection)dir;
    }
    

	public virtual double LocationX()
	{
      // Returned as stored, with no length factor applied, unlike the other lengths. The setter
      // likewise stores the value unscaled.
      return m_obj.LocationX;
    }
    
    
	public virtual void LocationX(double/*double*/ loc)
	{
      m_obj.LocationX = loc;
      m_obj.LocationXSpecified = true;
    }

    
	public virtual double LocationZ()
	{
      return m_obj.LocationZ;
    }
    
    
	public virtual void LocationZ(double/*double*/ loc)
	{
      m_obj.LocationZ = loc;
      m_obj.LocationZSpecified = true;
    }

    
	public virtual int PartNumber()
	{
      // Part number is held as text; null or empty gives 0.
      string str = m_obj.PartNumber;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.PartNumber);
      return Out;
    }
    
    
	public virtual void PartNumber(int/*int*/ num)
	{
      int temp1 = num;
      m_obj.PartNumber = temp1.ToString();
    }

    
	public virtual int StrapHeadNumber()
	{
      // Held as text; null or empty gives 0.
      string str = m_obj.StrapHeadNumber;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.StrapHeadNumber);
      return Out;
    }
    
    
	public virtual void StrapHeadNumber(int/*int*/ num)
	{
      int temp1 = num;
      m_obj.StrapHeadNumber = temp1.ToString();
    }

    
	public virtual bool IsInStrap()
	{
      // Reports false until the setter runs, which also raises IsInStrapSpecified.
      return m_obj.IsInStrap;
    }
    
    
	public virtual void IsInStrap(bool/*bool*/ flag)
	{
      m_obj.IsInStrap = flag;
      m_obj.IsInStrapSpecified = true;
    }


	public virtual JalnoVio.DAL.LedgeTypes LedgeType()
	{
      // Converted by numeric value; the setter writes no Specified flag.
      return (LedgeTypes)m_obj.LedgeType;
    }
    
    
	public virtual void LedgeType(JalnoVio.DAL.LedgeTypes type) 
	{
	  m_obj.LedgeType = (OM_LedgeType)type;
    }
    

    public virtual ICompPOIList RealCompPOIList()
	{
      // Hands the stored list itself to the new adapter's ObjModelData, with no copy call, in
      // contrast to CompPOIList.
      ICompPOIList pList = null;
	  if (m_obj.POIList != null)
	  {
         pList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
         pList.ObjModelData(m_obj.POIList);
	  }
      return pList;
    } // RealCompPOIList

    public virtual IPathList RealPathList()
	{
      // Hands the stored path list itself to the new adapter, with no PathListTypeCopy call.
      IPathList pList = null;
	  if (m_obj.PathList != null)
	  {
         pList = new PathList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
         pList.ObjModelData(m_obj.PathList);
	  }
      return pList;
    } // RealPathList

    public virtual void DeleteAllPOIs()
    {
      // Afterwards CompPOIList and RealCompPOIList both return null.
      m_obj.POIList = null;
    }
    
    public virtual void SelectAll(bool TF)
    {
        // Passes this adapter and the flag on to the DAL, and writes nothing to m_obj here.
        // Without a DAL the call does nothing.
        if (m_pDAL != null)
            m_pDAL.Selected(this, TF);
    }

    public virtual void DeleteAllPaths()
    {
      // Afterwards PathList and RealPathList both return null.
      m_obj.PathList = null;
    }

    public virtual BaseType ObjModelData() // returns pointer to the actual OM object
    {
      // Returns the wrapped object itself, so writes made through it and through this adapter's
      // setters reach the same object.
      return m_obj;
    }
    
    public virtual void ObjModelData(BaseType pObj) // wraps the given OM object
    {
      // The cast throws InvalidCastException for any other BaseType. A null passes and leaves
      // m_obj null, so later accessors throw NullReferenceException. The unit factors are not
      // recomputed, so the new object's stored lengths are read with this adapter's factor.
      m_obj = ((RebarGroupType)pObj);
    }
  } // RebarGroup_Adapter
} // namespace JalnoVio.Comp_Imp
