//-----------------------------------------------------------------------------
namespace JalnoVio.Comp_Imp
{
  using System;
  using JalnoVio.DAL;
  using JalnoVio.EngrUnits;

  //*************************************************************************
  // WebRebarGroup_Adapter

  public class WebRebarGroup_Adapter : IWebRebarGroup
  {
    //-------------------------------------------------------------------------
    // private member variables

    WebRebarGroupType m_obj;
    /// <summary>
    /// Used for material lookup and registration, the list copy calls and selection, and handed to
    /// child list adapters.
    /// </summary>
    IDAL m_pDAL;
    /// <summary>
    /// Passed on unchanged to every child list adapter built below.
    /// </summary>
    Length.Type m_LengthUnits;
    /// <summary>
    /// Each scaled length setter multiplies by this factor and each getter divides by it. With a
    /// factor of 0.001, Spacing(150) stores 0.15 and Spacing() returns 0.15 / 0.001 = 150.
    /// </summary>
    double m_LengthFac;
    Force.Type m_ForceUnits;
    double m_ForceFac;



    public WebRebarGroup_Adapter(IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits)
    {
      // Fills a new WebRebarGroupType field by field. The text-held numbers start null, so their
      // getters give 0, and the Specified flags set false here stay false until the matching
      // setter runs.
      WebRebarGroupType temp = new WebRebarGroupType();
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
      m_obj.RebarType = OM_WebRebarGroupType.Transverse;
      m_obj.Spacing = 0.0;
      m_obj.TopCover = 0.0;
      m_obj.EndCover = 0.0;
	  m_obj.PartNumber = null;
	  m_obj.LedgeType = OM_LedgeType.LedgeN;
      m_pDAL = pDAL;
      m_LengthUnits = LengthUnits;
      // Fixed at construction. Replacing the wrapped object through ObjModelData keeps this
      // factor.
      m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Meter);
      m_ForceUnits = ForceUnits;
      m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kilonewton);
    } // constructor
    
    
	//-------------------------------------------------------------------------
	// IEngrSectionComp functions
	// 
    public virtual string/*char**/ Name()
	{
	  // A stored null reads back as an empty string.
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
      // Null or empty text gives 0; other text goes through Convert.ToInt32, which throws on
      // non-numeric or out-of-range text.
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
      // Held as decimal text, so a stored "0" reads the same as an unset interval.
      m_obj.IntervalIn = temp1.ToString();
	} // IntervalIn
	
    
	//-------------------------------------------------------------------------
	public virtual int IntervalOut()
	{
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
      // Null when no list is stored. Otherwise a new adapter's own object is filled through
      // CompPOIListTypeCopy from the stored list, unlike RealCompPOIList, which hands over the
      // stored list.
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
	  // Stores a new CompPOIListType filled from the argument's object rather than that object
	  // itself.
	  CompPOIListType pList = new CompPOIListType();
	  m_pDAL.CompPOIListTypeCopy(pList, (CompPOIListType)pPOIList.ObjModelData());
	  m_obj.POIList = pList;
	}

	
	//-------------------------------------------------------------------------
	// IRebarGroup specific functions
	// 
    public virtual string/*char**/ ReinfType()
	{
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
      // Divided by the length factor; with a factor of 0.01, a stored 0.012 reads as 1.2.
      return m_obj.ReinfDiameter / m_LengthFac;
    } // ReinfDiameter
    
    
	//-------------------------------------------------------------------------
	public virtual void ReinfDiameter(double/*double*/reinfDiameter)
	{
      m_obj.ReinfDiameter = m_LengthFac * reinfDiameter;
      m_obj.ReinfDiameterSpecified = true;
	} // ReinfDiameter
	
    
	//-------------------------------------------------------------------------
	public virtual double ReinfArea()
	{
      double lf=m_LengthFac;
      // Area uses the squared factor. With a factor of 0.001, a stored 0.0002 divides by 0.000001
      // to give 200.
      return m_obj.ReinfArea / (lf * lf);
	} // ReinfArea
	
    
    public virtual void ReinfArea(double reinfArea)
	{
      double lf=m_LengthFac;
      // With a factor of 0.001, ReinfArea(200) stores 200 * 0.001 * 0.001 = 0.0002.
      m_obj.ReinfArea = lf * reinfArea * lf;
      m_obj.ReinfAreaSpecified = true;
	} // ReinfArea
	
    
	//-------------------------------------------------------------------------
	public virtual IMaterial ReinfMaterial()
	{
      // Returns null without asking the DAL when MatRefID is null or empty. Otherwise the parsed
      // ID goes to GetMaterialByID.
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
      // The ID is stored as text first; Add runs only when GetRealMaterialByID finds nothing for
      // that ID.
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
	  // Converted by underlying numeric value.
	  return (RefTypes)m_obj.RefType;
    } // RefType

    
    //-----------------------------------------------------------------------------
    
    public virtual void RefType(JalnoVio.DAL.RefTypes refType)
	{
	  m_obj.RefType = (OM_RefType)refType;
	  m_obj.RefTypeSpecified = true;
	}
    
    
	//-------------------------------------------------------------------------
	public virtual int RefNum()
	{
      // Null or empty text reads as 0.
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
	  // Converted by numeric value; the setter below raises no Specified flag.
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
      return m_obj.EndLoc / m_LengthFac;
	} // EndLoc
	
    
    public virtual void EndLoc(double endLoc)
	{
      m_obj.EndLoc = m_LengthFac * endLoc;
      m_obj.EndLocSpecified = true;
	} // EndLoc
	
    
	//-------------------------------------------------------------------------
	public virtual WebRebarGroupTypes RebarType()
	{
      // Converted by numeric value between the two group-type enums.
      return (WebRebarGroupTypes)m_obj.RebarType;
    } // RebarType

    
    //-----------------------------------------------------------------------------
    
    public virtual void RebarType(WebRebarGroupTypes type)
	{
	  m_obj.RebarType = (OM_WebRebarGroupType)type;
	  // Unlike LedgeType, this setter raises its Specified flag.
	  m_obj.RebarTypeSpecified = true;
	}
    
    
	//-------------------------------------------------------------------------
	public virtual double Spacing()
	{
      // Divided by the length factor.
      return m_obj.Spacing / m_LengthFac;
    } // Spacing
    
    
	//-------------------------------------------------------------------------
	public virtual void Spacing(double/*double*/spacing)
	{
      // With a factor of 0.001, Spacing(150) stores 0.15 and marks spacing as present.
      m_obj.Spacing = m_LengthFac * spacing;
      m_obj.SpacingSpecified = true;
	} // Spacing
	
    
	//-------------------------------------------------------------------------
	public virtual double TopCover()
	{
      // Cover values are scaled like every other length except none; both covers use m_LengthFac.
      return m_obj.TopCover / m_LengthFac;
	} // TopCover
	
    
    public virtual void TopCover(double topCover)
	{
      // With a factor of 0.01, TopCover(5) stores 0.05.
      m_obj.TopCover = m_LengthFac * topCover;
      m_obj.TopCoverSpecified = true;
	} // TopCover
	
    
	//-------------------------------------------------------------------------
	public virtual double EndCover()
	{
      return m_obj.EndCover / m_LengthFac;
	} // EndCover
	
    
    public virtual void EndCover(double endCover)
	{
      m_obj.EndCover = m_LengthFac * endCover;
      m_obj.EndCoverSpecified = true;
	} // EndCover
	
    
	//-------------------------------------------------------------------------
	public virtual IPathList PathList()
	{
      // Null when no path list is stored; otherwise the new adapter's own object is filled through
      // PathListTypeCopy.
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
	  // Stores a new PathListType filled from the argument's object.
	  PathListType pList = new PathListType();
	  m_pDAL.PathListTypeCopy(pList, (PathListType)pPathList.ObjModelData());
	  m_obj.PathList = pList;
	}

    public virtual int PartNumber()
	{
      // Part number is held as text; null or empty gives 0, and other text goes through
      // Convert.ToInt32.
      string str = m_obj.PartNumber;
      int Out = 0;
      if (str != null && (str.Length > 0))
        Out = Convert.ToInt32(m_obj.PartNumber);
      return Out;
    }

	public virtual void PartNumber(int num)
	{
	  int temp1 = num;
      m_obj.PartNumber = temp1.ToString();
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
      ICompPOIList pList = null;
	  if (m_obj.POIList != null)
	  {
         // The stored list is handed to the new adapter's ObjModelData directly, with no copy
         // call.
         pList = new CompPOIList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
         pList.ObjModelData(m_obj.POIList);
	  }
      return pList;
    } // RealCompPOIList

    public virtual IPathList RealPathList()
	{
      IPathList pList = null;
	  if (m_obj.PathList != null)
	  {
         // The stored path list is handed to the new adapter directly.
         pList = new PathList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
         pList.ObjModelData(m_obj.PathList);
	  }
      return pList;
    } // RealPathList

    public virtual void DeleteAllPOIs()
    {
      // Afterwards both POI list getters return null.
      m_obj.POIList = null;
    }
    
    public virtual void SelectAll(bool TF)
    {
        // Selection goes through the DAL with this adapter as the object; without a DAL nothing
        // happens.
        if (m_pDAL != null)
            m_pDAL.Selected(this, TF);
    }

    public virtual void DeleteAllPaths()
    {
      // Afterwards both path list getters return null.
      m_obj.PathList = null;
    }

    public virtual BaseType ObjModelData() // returns pointer to the actual OM object
    {
      // The wrapped object itself, not a copy, so changes through it show in this adapter.
      return m_obj;
    }
    
    public virtual void ObjModelData(BaseType pObj) // wraps the given OM object
    {
      // Throws InvalidCastException unless pObj is a WebRebarGroupType. A null is accepted and
      // makes later accessors throw, and the existing unit factors keep applying.
      m_obj = ((WebRebarGroupType)pObj);
    }
  } // WebRebarGroup_Adapter
} // namespace JalnoVio.Comp_Imp
