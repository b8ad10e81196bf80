/*
 * Wraps one column-item record behind the IColumnItem getters and setters. Lengths are kept in the
 * record in meters, and each length accessor converts to or from the caller's unit through
 * m_LengthFac. Connections, materials, footings, shafts and well foundations are held as string
 * IDs and resolved through the IDAL on every read; the setters for materials and foundation parts
 * add the object to the IDAL when the real lookup for its ID returns null. Foundation elevation
 * and attachment point are flattened into space-separated invariant-culture strings and parsed
 * back on read. Most setters also set the matching Specified flag, which marks the optional value
 * as set.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using JalnoVio.EngrUnits;
using JalnoVio.DAL;

namespace JalnoVio.Comp_Imp
{
  public class ColumnItem_Adapter : IColumnItem
  {
    #region Data Members
    /// <summary>
    /// The wrapped record that every accessor reads and writes. ObjModelData(BaseType) replaces it
    /// outright, so any values set before that call are lost.
    /// </summary>
    private ColumnItemType m_obj;
    IDAL m_pDAL;
    Length.Type m_LengthUnits; // data is handled in m_LengthUnits units
    /// <summary>
    /// Meters per one caller unit. Stored values equal this factor times the caller's value, and
    /// getters divide by it.
    /// </summary>
    double m_LengthFac;
    #endregion

    #region Constructor
    public ColumnItem_Adapter(IDAL pDAL, Length.Type LengthUnits)
    {
      // Every optional value starts with its Specified flag false, so nothing counts as set until
      // a setter runs. FactMI starts at 1.0 rather than 0.
      m_obj = new ColumnItemType();
      m_obj.Name = null;
      m_obj.PgmGen = false;
      m_obj.Selected = false;
      m_obj.SelectedSpecified = false;
      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Uninitialized;
      m_obj.ChangeLog = null;
      m_obj.Any = null;
      m_obj.OBMSyncID = null;
      m_obj.RefName = null;
      m_obj.SpacingToNext = 0;
      m_obj.SpacingToNextSpecified = false;
      m_obj.Position = null;
      m_obj.Length = 0;
      m_obj.LengthSpecified = false;
      m_obj.TopFixity = null;
      m_obj.BotFixity = null;
      m_obj.Hdim = 0.0;
      m_obj.HdimSpecified = false;
      m_obj.Vdim = 0.0;
      m_obj.VdimSpecified = false;
      m_obj.ChamferX = 0.0;
      m_obj.ChamferXSpecified = false;
      m_obj.ChamferY = 0.0;
      m_obj.ChamferYSpecified = false;
      m_obj.MatRefID = null;
      m_obj.FdnInfo = null;
      m_obj.FactMI = 1.0;
      m_obj.FactMISpecified = false;
      m_obj.MatConcType = OM_MatConcType.Normal;
      m_obj.MatConcTypeSpecified = false;
      m_obj.HammerHeadWithVoid = false;
      m_obj.HammerHeadWithVoidSpecified = false;
      m_obj.RebarPattern = OM_RebarPattern.Rectangular;
      m_obj.RebarPatternSpecified = false;
      m_obj.RebarOrientation = OM_RebarOrientation.FaceParallel;
      m_obj.RebarOrientationSpecified = false;
      m_pDAL = pDAL;
      m_LengthUnits = LengthUnits;
      // Converts one caller unit to meters. For example, with feet the factor is 0.3048, and with
      // meters it is 1.0.
      m_LengthFac = JalnoVio.EngrUnits.Length.As(1.0, LengthUnits, JalnoVio.EngrUnits.Length.Type.Meter);
    }

    #endregion // Constructor

    #region Member functions
    //
    // IColumnItem interface
    //
    // Public access methods

    public virtual string Name()
    {
      // A null stored name comes back as an empty string, so callers can compare the result
      // without a null check.
      string strName = "";
      if (m_obj.Name != null)
        strName = m_obj.Name;
      return strName;
    }

    public virtual void Name(string name)
    {
      m_obj.Name = name;
    }

    public virtual string RefName()
    {
      string strName = "";
      if (m_obj.RefName != null)
        strName = m_obj.RefName;
      return strName;
    }

    public virtual void RefName(string name)
    {
      m_obj.RefName = name;
    }

    public virtual double SpacingToNext()
    {
      // Converts meters back to caller units. With feet, a stored 3.048 returns 10.
      return m_obj.SpacingToNext / m_LengthFac;
    }

    public virtual void SpacingToNext(double spacing)
    {
      // Stores the value in meters and marks it as specified. The same pattern is used by Length,
      // Hdim, Vdim, ChamferX and ChamferY.
      m_obj.SpacingToNext = m_LengthFac * spacing;
      m_obj.SpacingToNextSpecified = true;
    }

    public virtual int Position()
    {
      // Position is stored as text. A null or empty value reads as 0. Any text that
      // Convert.ToInt32 cannot parse throws FormatException, and nothing here catches it.
      string str; int pos = 0;
      str = m_obj.Position;
      if (str != null && str.Length > 0)
        pos = Convert.ToInt32(m_obj.Position);
      return pos;
    }

    public virtual void Position(int pos)
    {
      int posTmp = pos;
      // Written back as integer text, so that Position() and the sorter can parse it again.
      m_obj.Position = posTmp.ToString();
    }

    public virtual double Length()
    {
      return m_obj.Length / m_LengthFac;
    }

    public virtual void Length(double len)
    {
      m_obj.Length = m_LengthFac * len;
      m_obj.LengthSpecified = true;
    }

    public virtual IConnection TopFixity()
    {
      IConnection pConn = null;
      // Returns null when no fixity is stored. Otherwise each call builds a fresh adapter over the
      // stored record, passing the unit type as its int value.
      if (m_obj.TopFixity != null)
      {
        pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.TopFixity);
      }
      return pConn;
    }

    public virtual void TopFixity(IConnection conn)
    {
      // Fills a new ConnectionType through the IDAL from the argument's record and stores that,
      // rather than storing the argument's record itself. conn must not be null, because its
      // ObjModelData() is called without a check.
      ConnectionType connTmp = new ConnectionType();
      m_pDAL.ConnectionTypeCopy(connTmp, (ConnectionType)conn.ObjModelData());
      m_obj.TopFixity = connTmp;
    }

    public virtual IConnection BotFixity()
    {
      IConnection pConn = null;
      if (m_obj.BotFixity != null)
      {
        pConn = new Connection_Adapter(m_pDAL, (int)m_LengthUnits);
                pConn.ObjModelData(m_obj.BotFixity);
      }
      return pConn;
    }

    public virtual void BotFixity(IConnection conn)
    {
      // Same as TopFixity(IConnection), but for the bottom connection.
      ConnectionType connTmp = new ConnectionType();
      m_pDAL.ConnectionTypeCopy(connTmp, (ConnectionType)conn.ObjModelData());
      m_obj.BotFixity = connTmp;
    }

    public virtual double Hdim()
    {
      return m_obj.Hdim / m_LengthFac;
    }

    public virtual void Hdim(double hdim)
    {
      m_obj.Hdim = m_LengthFac * hdim;
      m_obj.HdimSpecified = true;
    }

    public virtual double Vdim()
    {
      return m_obj.Vdim / m_LengthFac;
    }

    public virtual void Vdim(double vdim)
    {
      m_obj.Vdim = m_LengthFac * vdim;
      m_obj.VdimSpecified = true;
    }

    public virtual double ChamferX()
    {
      return m_obj.ChamferX / m_LengthFac;
    }

    public virtual void ChamferX(double chX)
    {
      m_obj.ChamferX = m_LengthFac * chX;
      m_obj.ChamferXSpecified = true;
    }

    public virtual double ChamferY()
    {
      return m_obj.ChamferY / m_LengthFac;
    }

    public virtual void ChamferY(double chY)
    {
      m_obj.ChamferY = m_LengthFac * chY;
      m_obj.ChamferYSpecified = true;
    }

    /// <summary>
    /// Same parsing rule as Position(): null or empty text reads as 0, and non-numeric text throws.
    /// </summary>
    public virtual int MatRefID()
    {
      string str;
      int ID = 0;
      str = m_obj.MatRefID;
      if (str != null && str.Length > 0)
        ID = Convert.ToInt32(m_obj.MatRefID);
      return ID;
    }

    public virtual void MatRefID(int ID)
    {
      int IDtmp = ID;
      m_obj.MatRefID = IDtmp.ToString();
    }

    /// <summary>
    /// Returns null when no material ID is stored. Otherwise it resolves the ID with
    /// GetMaterialByID, whereas RealMaterial() uses GetRealMaterialByID.
    /// </summary>
    public virtual IMaterial Material()
    {
      string str;
      IMaterial pMat = null;
      str = m_obj.MatRefID;
      if (str != null && str.Length > 0)
      {
        int ID = Convert.ToInt32(m_obj.MatRefID);
        pMat = m_pDAL.GetMaterialByID(ID);
      }
      return pMat;
    }

    public virtual void Material(IMaterial pMaterial)
    {
      // The ID comes from the IDAL, not from the material itself. The material is added only when
      // GetRealMaterialByID finds nothing under that ID.
      int ID = m_pDAL.GetID(pMaterial);
      int IDtmp = ID;
      m_obj.MatRefID = IDtmp.ToString();
      // check that the item exists in the database; otherwise add it
      if (m_pDAL.GetRealMaterialByID(ID) == null)
        m_pDAL.Add(pMaterial);
    }

    /// <summary>
    /// Builds a new ItemFdnInfo from the stored foundation block, or returns null when there is
    /// none. Each non-empty reference ID is resolved through the IDAL's non-Real lookups. Elevation
    /// and attachment point are parsed from text, and the remaining fields are copied without
    /// conversion.
    /// </summary>
    public virtual ItemFdnInfo FoundationInfo()
    {
      ItemFdnInfo pFdnInfo;
      string[] pStr;
      char[] delimiters = " ".ToCharArray();
      System.Globalization.CultureInfo CurrentCulture;

      pFdnInfo = null;
      if (m_obj.FdnInfo != null)
      {
        pFdnInfo = new ItemFdnInfo();

        string str;
        str = m_obj.FdnInfo.FtgRefID;
        if (str != null && str.Length > 0)
        {
          int ID = Convert.ToInt32(m_obj.FdnInfo.FtgRefID);
          pFdnInfo.pFtg = m_pDAL.GetFootingByID(ID);
        }
        str = m_obj.FdnInfo.ShaftRefID;
        if (str != null && str.Length > 0)
        {
          int ID = Convert.ToInt32(m_obj.FdnInfo.ShaftRefID);
          pFdnInfo.pShaft = m_pDAL.GetShaftByID(ID);
        }
        str = m_obj.FdnInfo.WellFdtRefID;
        if (str != null && str.Length > 0)
        {
          int ID = Convert.ToInt32(m_obj.FdnInfo.WellFdtRefID);
          pFdnInfo.pWellFdt = m_pDAL.GetWellFoundationByID(ID);
        }
        // get string and extract attributes
        CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        str = m_obj.FdnInfo.ElevTop;
        if (str != null)
        {
          pStr = str.Split(delimiters);
          // The split uses single spaces, so the text must hold exactly two tokens or elevTop
          // keeps its defaults. For example, with feet, "12.5 Direct" gives an elevation of about
          // 41.01 and the kind Direct. Any non-empty second token other than "Direct" gives
          // ToBeComputed.
          if (pStr.Length == 2)
          {
            if (pStr[0].Length > 0)
            {
              pFdnInfo.elevTop.elevation = Convert.ToDouble(pStr[0], CurrentCulture) / m_LengthFac;
            }
            if (pStr[1].Length > 0)
            {
              if (pStr[1].Equals("Direct"))
                pFdnInfo.elevTop.howGiven = ElevationKindTypes.Direct;
              else
                pFdnInfo.elevTop.howGiven = ElevationKindTypes.ToBeComputed;
            }
          }
        }
        // Rotation angle and the fields copied below are not unit-converted; only the elevation
        // and attachment coordinates are divided by the length factor.
        pFdnInfo.rotAngle = m_obj.FdnInfo.RotationAngle;

        str = m_obj.FdnInfo.AttachmentPoint;
        if (str != null)
        {
          pStr = str.Split(delimiters);
          // Needs exactly three tokens, x, y and z in meters. An empty token leaves that
          // coordinate at its default.
          if (pStr.Length == 3)
          {
            if (pStr[0].Length > 0)
            {
              pFdnInfo.attachmentPoint.x = Convert.ToDouble(pStr[0], CurrentCulture) / m_LengthFac;
            }
            if (pStr[1].Length > 0)
            {
              pFdnInfo.attachmentPoint.y = Convert.ToDouble(pStr[1], CurrentCulture) / m_LengthFac;
            }
            if (pStr[2].Length > 0)
            {
              pFdnInfo.attachmentPoint.z = Convert.ToDouble(pStr[2], CurrentCulture) / m_LengthFac;
            }
          }
        }

        pFdnInfo.combineWithNext = m_obj.FdnInfo.CombineWithNext;
        pFdnInfo.matConcType = m_obj.FdnInfo.MatConcType;
        pFdnInfo.computeForcesAtBottom = m_obj.FdnInfo.ComputeForcesAtBottom;
        pFdnInfo.maxPileCapacityService = m_obj.FdnInfo.MaxPileCapacityService;
        pFdnInfo.maxPileCapacityFactored = m_obj.FdnInfo.MaxPileCapacityFactored;
        pFdnInfo.maxPileCapacityLateral = m_obj.FdnInfo.MaxPileCapacityLateral;
        pFdnInfo.maxPileInFooting = m_obj.FdnInfo.MaxPileInFooting;
        pFdnInfo.maxPileScourLevel = m_obj.FdnInfo.MaxPileScourLevel;
        pFdnInfo.rebarPattern = m_obj.FdnInfo.RebarPattern;
      }
      return pFdnInfo;
    }

    /// <summary>
    /// A null argument changes nothing. The foundation block is created on first use. A null
    /// footing, shaft or well foundation leaves any previously stored ID for it in place.
    /// </summary>
    public virtual void FoundationInfo(ItemFdnInfo pFdnInfo)
    {
      if (pFdnInfo != null)
      {
        if (m_obj.FdnInfo == null)
          m_obj.FdnInfo = new ColumnItemTypeFdnInfo();
        StringBuilder sstr;
        StringBuilder attPt;
        System.Globalization.CultureInfo CurrentCulture;

        if (pFdnInfo.pFtg != null)
        {
          // Stores the IDAL's ID for the footing and adds the footing only when the real lookup
          // finds nothing. The shaft and well foundation below follow the same steps.
          int ID = m_pDAL.GetID(pFdnInfo.pFtg);
          int IDtmp = ID;
          m_obj.FdnInfo.FtgRefID = IDtmp.ToString();
          // check that the item exists in the database; otherwise add it
          if (m_pDAL.GetRealFootingByID(ID) == null)
            m_pDAL.Add(pFdnInfo.pFtg);
        }
        if (pFdnInfo.pShaft != null)
        {
          int ID = m_pDAL.GetID(pFdnInfo.pShaft);
          int IDtmp = ID;
          m_obj.FdnInfo.ShaftRefID = IDtmp.ToString();
          // check that the item exists in the database; otherwise add it
          if (m_pDAL.GetRealShaftByID(ID) == null)
            m_pDAL.Add(pFdnInfo.pShaft);
        }
        if (pFdnInfo.pWellFdt != null)
        {
          int ID = m_pDAL.GetID(pFdnInfo.pWellFdt);
          int IDtmp = ID;
          m_obj.FdnInfo.WellFdtRefID = IDtmp.ToString();
          // check that the item exists in the database; otherwise add it
          if (m_pDAL.GetRealWellFoundationByID(ID) == null)
            m_pDAL.Add(pFdnInfo.pWellFdt);
        }
        CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        // Writes "elevation kind" in meters, the format FoundationInfo() parses back. For example,
        // 10 ft with Direct becomes "3.048 Direct". Any kind other than Direct is written as
        // ToBeComputed.
        sstr = new StringBuilder(Convert.ToString(pFdnInfo.elevTop.elevation * m_LengthFac, CurrentCulture));
        sstr.Append(" ");
        if (pFdnInfo.elevTop.howGiven == ElevationKindTypes.Direct)
          sstr.Append("Direct");
        else
          sstr.Append("ToBeComputed");
        m_obj.FdnInfo.ElevTop = sstr.ToString();
        m_obj.FdnInfo.RotationAngle = pFdnInfo.rotAngle;
        m_obj.FdnInfo.RotationAngleSpecified = true;

        // Writes "x y z" in meters, separated by single spaces, so the three-token parse on read
        // succeeds.
        attPt = new StringBuilder(Convert.ToString(pFdnInfo.attachmentPoint.x * m_LengthFac, CurrentCulture));
        attPt.Append(" ");
        attPt.Append(Convert.ToString(pFdnInfo.attachmentPoint.y * m_LengthFac, CurrentCulture));
        attPt.Append(" ");
        attPt.Append(Convert.ToString(pFdnInfo.attachmentPoint.z * m_LengthFac, CurrentCulture));
        m_obj.FdnInfo.AttachmentPoint = attPt.ToString();

        // The remaining values are copied as given and each is marked specified, even when it
        // equals the default.
        m_obj.FdnInfo.CombineWithNext = pFdnInfo.combineWithNext;
        m_obj.FdnInfo.CombineWithNextSpecified = true;
        m_obj.FdnInfo.MatConcType = pFdnInfo.matConcType;
        m_obj.FdnInfo.MatConcTypeSpecified = true;
        m_obj.FdnInfo.ComputeForcesAtBottom = pFdnInfo.computeForcesAtBottom;
        m_obj.FdnInfo.ComputeForcesAtBottomSpecified = true;
        m_obj.FdnInfo.MaxPileCapacityService = pFdnInfo.maxPileCapacityService;
        m_obj.FdnInfo.MaxPileCapacityServiceSpecified = true;
        m_obj.FdnInfo.MaxPileCapacityFactored = pFdnInfo.maxPileCapacityFactored;
        m_obj.FdnInfo.MaxPileCapacityFactoredSpecified = true;
        m_obj.FdnInfo.MaxPileCapacityLateral = pFdnInfo.maxPileCapacityLateral;
        m_obj.FdnInfo.MaxPileCapacityLateralSpecified = true;
        m_obj.FdnInfo.MaxPileInFooting = pFdnInfo.maxPileInFooting;
        m_obj.FdnInfo.MaxPileInFootingSpecified = true;
        m_obj.FdnInfo.MaxPileScourLevel = pFdnInfo.maxPileScourLevel;
        m_obj.FdnInfo.MaxPileScourLevelSpecified = true;
        m_obj.FdnInfo.RebarPattern = pFdnInfo.rebarPattern;
        m_obj.FdnInfo.RebarPatternSpecified = true;
      }//if (pFdnInfo != null)
    }

    public virtual double FactMI()
    {
      // A plain factor with no unit conversion.
      return m_obj.FactMI;
    }

    public virtual void FactMI(double factor)
    {
      m_obj.FactMI = factor;
      m_obj.FactMISpecified = true;
    }

    public virtual MatConcTypes MatConcType()
    {
      // Converts between the record's enum and the interface enum by numeric value, so both enums
      // must keep matching underlying values.
      return (MatConcTypes)m_obj.MatConcType;
    }

    public virtual void MatConcType(MatConcTypes type)
    {
      m_obj.MatConcType = (OM_MatConcType)type;
      m_obj.MatConcTypeSpecified = true;
    }

    /// <summary>
    /// The bool crosses interop as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool HammerHeadWithVoid()
    {
      return m_obj.HammerHeadWithVoid;
    }

    public virtual void HammerHeadWithVoid([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      m_obj.HammerHeadWithVoid = flag;
      m_obj.HammerHeadWithVoidSpecified = true;
    }

    public virtual RebarPatterns RebarPattern()
    {
      return (RebarPatterns)m_obj.RebarPattern;
    }

    public virtual void RebarPattern(RebarPatterns type)
    {
      m_obj.RebarPattern = (OM_RebarPattern)type;
      m_obj.RebarPatternSpecified = true;
    }

    public virtual RebarOrientations RebarOrientation()
    {
      return (RebarOrientations)m_obj.RebarOrientation;
    }

    public virtual void RebarOrientation(RebarOrientations type)
    {
      m_obj.RebarOrientation = (OM_RebarOrientation)type;
      m_obj.RebarOrientationSpecified = true;
    }

    public virtual IMaterial RealMaterial()
    {
      string str;
      IMaterial pMat = null;
      str = m_obj.MatRefID;
      if (str != null && str.Length > 0)
      {
        int ID = Convert.ToInt32(m_obj.MatRefID);
        pMat = m_pDAL.GetRealMaterialByID(ID);
      }
      return pMat;
    }

    /// <summary>
    /// Same parsing as FoundationInfo(), but the references are resolved with the GetReal...
    /// lookups, the same ones the setters use to decide whether an item must be added.
    /// </summary>
    public virtual ItemFdnInfo RealFoundationInfo()
    {
      ItemFdnInfo pFdnInfo;
      string[] pStr;
      char[] delimiters = " ".ToCharArray();
      System.Globalization.CultureInfo CurrentCulture;

      pFdnInfo = null;
      if (m_obj.FdnInfo != null)
      {
        pFdnInfo = new ItemFdnInfo();

        string str;
        str = m_obj.FdnInfo.FtgRefID;
        if (str != null && str.Length > 0)
        {
          int ID = Convert.ToInt32(m_obj.FdnInfo.FtgRefID);
          pFdnInfo.pFtg = m_pDAL.GetRealFootingByID(ID);
        }
        str = m_obj.FdnInfo.ShaftRefID;
        if (str != null && str.Length > 0)
        {
          int ID = Convert.ToInt32(m_obj.FdnInfo.ShaftRefID);
          pFdnInfo.pShaft = m_pDAL.GetRealShaftByID(ID);
        }
        str = m_obj.FdnInfo.WellFdtRefID;
        if (str != null && str.Length > 0)
        {
          int ID = Convert.ToInt32(m_obj.FdnInfo.WellFdtRefID);
          pFdnInfo.pWellFdt = m_pDAL.GetRealWellFoundationByID(ID);
        }
        // get string and extract attributes
        CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
        str = m_obj.FdnInfo.ElevTop;
        if (str != null)
        {
          pStr = str.Split(delimiters);
          if (pStr.Length == 2)
          {
            if (pStr[0].Length > 0)
            {
              pFdnInfo.elevTop.elevation = Convert.ToDouble(pStr[0], CurrentCulture) / m_LengthFac;
            }
            if (pStr[1].Length > 0)
            {
              if (pStr[1].Equals("Direct"))
                pFdnInfo.elevTop.howGiven = ElevationKindTypes.Direct;
              else
                pFdnInfo.elevTop.howGiven = ElevationKindTypes.ToBeComputed;
            }
          }
        }
        pFdnInfo.rotAngle = m_obj.FdnInfo.RotationAngle;

        str = m_obj.FdnInfo.AttachmentPoint;
        if (str != null)
        {
          pStr = str.Split(delimiters);
          if (pStr.Length == 3)
          {
            if (pStr[0].Length > 0)
            {
              pFdnInfo.attachmentPoint.x = Convert.ToDouble(pStr[0], CurrentCulture) / m_LengthFac;
            }
            if (pStr[1].Length > 0)
            {
              pFdnInfo.attachmentPoint.y = Convert.ToDouble(pStr[1], CurrentCulture) / m_LengthFac;
            }
            if (pStr[2].Length > 0)
            {
              pFdnInfo.attachmentPoint.z = Convert.ToDouble(pStr[2], CurrentCulture) / m_LengthFac;
            }
          }
        }

        pFdnInfo.combineWithNext = m_obj.FdnInfo.CombineWithNext;
        pFdnInfo.matConcType = m_obj.FdnInfo.MatConcType;
        pFdnInfo.computeForcesAtBottom = m_obj.FdnInfo.ComputeForcesAtBottom;
        pFdnInfo.maxPileCapacityService = m_obj.FdnInfo.MaxPileCapacityService;
        pFdnInfo.maxPileCapacityFactored = m_obj.FdnInfo.MaxPileCapacityFactored;
        pFdnInfo.maxPileCapacityLateral = m_obj.FdnInfo.MaxPileCapacityLateral;
        pFdnInfo.maxPileInFooting = m_obj.FdnInfo.MaxPileInFooting;
        pFdnInfo.maxPileScourLevel = m_obj.FdnInfo.MaxPileScourLevel;
        pFdnInfo.rebarPattern = m_obj.FdnInfo.RebarPattern;
      }
      return pFdnInfo;
    }

    public virtual void DeleteFoundationInfo()
    {
      // Afterwards, FoundationInfo() and RealFoundationInfo() return null until new foundation
      // info is set.
      m_obj.FdnInfo = null;
    }

    /// <summary>
    /// Does nothing when there is no IDAL. Otherwise it marks this item, then applies the same
    /// selection to the related column, material and foundation parts, each found through the Real
    /// lookups.
    /// </summary>
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
    {
      ItemFdnInfo pFdnInfo;
      int i, NumberOfColumns;
      IColumn pCol;
      IWellFoundation pWellFdn;
      IShaft pShaft;
      IFooting pFooting;
      IMaterial pMat;

      //
      // mark this component
      //
      if (m_pDAL != null)  // see that it is a database adapter
      {
        m_pDAL.Selected(this, TF);
        //
        // check if the component is in the component list
        //
        NumberOfColumns = m_pDAL.NumberOfColumns();
        // Column positions are scanned from 1 to the count. Only the first column whose name
        // equals RefName() is selected, and the loop stops there. An unset RefName reads as an
        // empty string, so it matches only a column with an empty name.
        for (i = 1; i <= NumberOfColumns; i++)
        {
          pCol = m_pDAL.GetRealColumnByPos(i);
          if (pCol != null)
          {
            if (this.RefName().Equals(pCol.Name()))
            {
              pCol.SelectAll(TF);
              break;
            }
          }
        }//for (i=1;i<=NumberOfColumns;i++)
        //
        // check other favors
        //
        pMat = this.RealMaterial();
        if (pMat != null)
          pMat.SelectAll(TF);
        pFdnInfo = this.RealFoundationInfo();
        if (pFdnInfo != null)
        {
          pFooting = pFdnInfo.pFtg;
          if (pFooting != null)
            pFooting.SelectAll(TF);
          pShaft = pFdnInfo.pShaft;
          if (pShaft != null)
            pShaft.SelectAll(TF);
          pWellFdn = pFdnInfo.pWellFdt;
          if (pWellFdn != null)
            pWellFdn.SelectAll(TF);
        }//if (pFdnInfo != null)
      }//if (m_pDAL != null)  // see that it is a database adapter
    }

    public virtual BaseType ObjModelData()
    {
      return m_obj;
    }

    public virtual void ObjModelData(BaseType pObj)
    {
      // The direct cast throws InvalidCastException for any BaseType that is not a ColumnItemType.
      m_obj = (ColumnItemType)pObj;
    }

    #endregion // Member functions
  } // class ColumnItem_Adapter
}
