/*
 * Wraps an LLDistributionFactorsType object-model record behind the ILLDistributionFactors
 * interface, with a getter and setter overload for each field. The constructor builds an empty
 * record with every optional value marked unspecified, and each scalar setter stores its value and
 * raises the matching Specified flag. The nested item list crosses the boundary through
 * LLDistribFactorItemList_Adapter, which is handed this object's DAL and units.
 */
using System;
using JalnoVio.DAL;
using JalnoVio.ObjModel;
using JalnoVio.EngrUnits;
using System.Runtime.InteropServices;


namespace JalnoVio.Comp_Imp
{
  public class LLDistributionFactors_Adapter : ILLDistributionFactors 
  {
    /// <summary>
    /// Record that every accessor reads and writes; ObjModelData can swap in another record of the
    /// same type.
    /// </summary>
    protected LLDistributionFactorsType m_obj;  
    protected IDAL m_pDAL;
    protected Length.Type m_LengthUnits;
    protected double m_LengthFac;
    protected Force.Type m_ForceUnits;
    protected double m_ForceFac;

    public LLDistributionFactors_Adapter(IDAL pDAL, JalnoVio.EngrUnits.Length.Type LengthUnits, JalnoVio.EngrUnits.Force.Type ForceUnits)
    {
      m_obj = new LLDistributionFactorsType();
      m_obj.Name = null;
      m_obj.PgmGen = false;
      m_obj.Selected = false; m_obj.SelectedSpecified = false;
      m_obj.ObjectID = null;
      m_obj.Health = OM_HealthType.Uninitialized;
      m_obj.ChangeLog = null; 
      m_obj.Any = null;
      m_obj.OBMSyncID = null;
      m_obj.LLDistribFactorItemList = null;
      m_obj.UserInpact = false; m_obj.UserInpactSpecified = false;
      m_obj.InpactFactor = 0.0; m_obj.InpactFactorSpecified = false;
      m_obj.LeftCurbWidth = 0.0; m_obj.LeftCurbWidthSpecified = false;
      m_obj.RightCurbWidth = 0.0; m_obj.RightCurbWidthSpecified = false;

      m_pDAL = pDAL;
      m_LengthUnits = LengthUnits;
      m_ForceUnits = ForceUnits;
      // Factors from Length.As and Force.As for one unit of the caller's length and force,
      // expressed in inches and kips.
      m_LengthFac = Length.As(1.0, LengthUnits, Length.Type.Inch); 
      m_ForceFac = Force.As(1.0, ForceUnits, Force.Type.Kip); 
    }

    /// <summary>
    /// A null stored name comes back as an empty string, so callers never receive null.
    /// </summary>
    public virtual string Name()
    {
      string str = "";

      if (m_obj.Name != null) str = m_obj.Name;

      return str;
    }
    public virtual void Name(string Name)
    {
      m_obj.Name = Name;
    }
    public virtual ILLDistribFactorItemList LLDistribFactorItemList()
    {
      ILLDistribFactorItemList pLLDistribFactorItemList = null;

      // Returns null when no list is stored; otherwise a new adapter, built with this object's DAL
      // and units, is handed the stored list record.
      if (m_obj.LLDistribFactorItemList != null)
      {
        pLLDistribFactorItemList = new LLDistribFactorItemList_Adapter(m_pDAL, m_LengthUnits, m_ForceUnits);
        pLLDistribFactorItemList.ObjModelData(m_obj.LLDistribFactorItemList);
      }
      return pLLDistribFactorItemList;
    }
    public virtual void LLDistribFactorItemList(ILLDistribFactorItemList pLLDistribFactorItemList)
    {
      LLDistribFactorItemListType pLLDistribFactorItemListObj;

      pLLDistribFactorItemListObj = new LLDistribFactorItemListType();
      // The caller's list record is not kept; the DAL copy fills a fresh object that is stored
      // instead. A null argument throws when ObjModelData is called on it.
      m_pDAL.LLDistribFactorItemListTypeCopy(pLLDistribFactorItemListObj, (LLDistribFactorItemListType)pLLDistribFactorItemList.ObjModelData());
      m_obj.LLDistribFactorItemList = pLLDistribFactorItemListObj;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool UserInpact()
    {
      return m_obj.UserInpact;
    }
    public virtual void UserInpact([MarshalAs(UnmanagedType.U1)] bool value)
    {
      m_obj.UserInpact = value;
      m_obj.UserInpactSpecified = true;
    }
    /// <summary>
    /// Getters return the stored value even if it was never set, 0.0 here, so InpactFactorSpecified
    /// on the record tells unset from zero.
    /// </summary>
    public virtual double InpactFactor()
    {
      return m_obj.InpactFactor;
    }
    public virtual void InpactFactor(double value)
    {
      m_obj.InpactFactor = value;
      m_obj.InpactFactorSpecified = true;
    }
    public virtual double LeftCurbWidth()
    {
      return m_obj.LeftCurbWidth;
    }
    public virtual void LeftCurbWidth(double value)
    {
      m_obj.LeftCurbWidth = value;
      m_obj.LeftCurbWidthSpecified = true;
    }
    public virtual double RightCurbWidth()
    {
      return m_obj.RightCurbWidth;
    }
    public virtual void RightCurbWidth(double value)
    {
      m_obj.RightCurbWidth = value;
      m_obj.RightCurbWidthSpecified = true;
    }


    /// <summary>
    /// Only this object is marked through the DAL; the item list is not visited, and nothing
    /// happens when no DAL was given.
    /// </summary>
    public virtual void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF)
    {
      IDAL pDAL = m_pDAL;
      if (null != pDAL) pDAL.Selected(this, TF);
    }
    //******************************
    // UNIQUE
    //******************************

    public virtual BaseType ObjModelData()
    {
      return m_obj;
    }
    public virtual void ObjModelData(BaseType pObj)
    {
      // Throws InvalidCastException unless pObj is an LLDistributionFactorsType.
      m_obj = (LLDistributionFactorsType)pObj;
    }

  }
}
