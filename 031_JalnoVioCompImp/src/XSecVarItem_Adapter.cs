/*
 * Wraps an XSecVarItemType record that ties together a cross-section reference, a location, a span
 * number and section and variation settings. The cross-section reference is held as a string ID
 * from the DAL and is resolved back through it on every read. Integer fields are also kept as
 * strings and parsed on demand, and a null or empty string reads as 0. The location is copied on
 * write but handed out wrapped around the live stored object. SelectAll marks this item in the DAL
 * and passes the flag on to the referenced section.
 */
namespace JalnoVio.Comp_Imp
{
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;

public class XSecVarItem_Adapter
    : IXSecVarItem
{
    private XSecVarItemType m_obj;
    private IDAL m_pDAL;
    private Length.Type m_LengthUnits;
    private double m_LengthFac;

    public XSecVarItem_Adapter(
        IDAL pDAL, Length.Type LengthUnits
    ) {
        this.m_obj = new XSecVarItemType();
        this.m_obj.Name = null;
        this.m_obj.PgmGen = false;
        this.m_obj.Selected = false;
        this.m_obj.SelectedSpecified = false;
        this.m_obj.ObjectID = null;
        this.m_obj.Health = OM_HealthType.Broken;
        this.m_obj.ChangeLog = null;
        this.m_obj.Any = null;
        this.m_obj.OBMSyncID = null;
        this.m_obj.XSecRefID = null;
        this.m_obj.Along = null;
        this.m_obj.SpanNumber = null;
        this.m_obj.SectionType = OM_SecType.Full;
        this.m_obj.SectionTypeSpecified = false;
        this.m_obj.VarType = OM_SecVarType.Jump;
        this.m_obj.VarTypeSpecified = false;
        this.m_obj.RecallXSecVarID = null;
        this.m_pDAL = pDAL;
        this.m_LengthUnits = LengthUnits;
        this.m_LengthFac = Length.As(1, LengthUnits, Length.Type.Meter);
    }

    public virtual string Name()
    {
        string val = "";
        string str = this.m_obj.Name;
        if (str != null)
        {
            val = str;
        }
        return val;
    }

    public virtual void Name(string name)
    {
        this.m_obj.Name = name;
    }

    /// <summary>
    /// Looks up the stored ID with GetXSectionByID on each call. A null or empty ID gives null, and
    /// a non-numeric one throws FormatException.
    /// </summary>
    public virtual IXSection XSection()
    {
        string str;
        IXSection val = null;
        str = this.m_obj.XSecRefID;
        if (str != null && str.Length > 0)
        {
            int XSecRefIdx = Convert.ToInt32(this.m_obj.XSecRefID);
            val = this.m_pDAL.GetXSectionByID(XSecRefIdx);
        }
        return val;
    }

    /// <summary>
    /// Stores the DAL's ID for the section. The section is also added to the DAL when no real
    /// section exists under that ID yet, so the reference can be resolved later.
    /// </summary>
    public virtual void XSection(IXSection pXSection)
    {
        int id = this.m_pDAL.GetID(pXSection);
        this.m_obj.XSecRefID = id.ToString();
        if (this.m_pDAL.GetRealXSectionByID(id) == null)
        {
            this.m_pDAL.Add(pXSection);
        }
    }

    /// <summary>
    /// Wraps the stored CLocType itself, so changes made through the returned adapter change this
    /// item.
    /// </summary>
    public virtual ICLoc Location()
    {
        ICLoc val = null;
        if (this.m_obj.Along != null)
        {
            val = new CLoc_Adapter(this.m_pDAL, this.m_LengthUnits);
            val.ObjModelData(this.m_obj.Along);
        }
        return val;
    }

    public virtual void Location(ICLoc pLoc)
    {
        // Stores the object returned by Clone, so later edits to pLoc do not reach this item; a
        // null pLoc throws NullReferenceException.
        this.m_obj.Along = (CLocType)(
            (pLoc.ObjModelData()).Clone());
    }

    /// <summary>
    /// A null or empty string reads as 0, so an unset span and span 0 look the same to callers.
    /// </summary>
    public virtual int SpanNumber()
    {
        string str;
        int v = 0;
        str = this.m_obj.SpanNumber;
        if (str != null && str.Length > 0)
        {
            v = Convert.ToInt32(this.m_obj.SpanNumber);
        }
        return v;
    }

    public virtual void SpanNumber(int spanNum)
    {
        this.m_obj.SpanNumber = spanNum.ToString();
    }

    public virtual XSecType SectionType()
    {
        // The enum casts rely on matching underlying values. The getter returns the constructor
        // default Full even while SectionTypeSpecified is false.
        return (XSecType)this.m_obj.SectionType;
    }

    public virtual void SectionType(XSecType type)
    {
        this.m_obj.SectionType = (OM_SecType)type;
        this.m_obj.SectionTypeSpecified = true;
    }

    public virtual XSecVarType Variation()
    {
        // As with SectionType, an unset variation reads as the constructor default Jump.
        return (XSecVarType)this.m_obj.VarType;
    }

    public virtual void Variation(XSecVarType varType)
    {
        this.m_obj.VarType = (OM_SecVarType)varType;
        this.m_obj.VarTypeSpecified = true;
    }

    public virtual int RecallXSecVarID()
    {
        string str;
        int v = 0;
        str = this.m_obj.RecallXSecVarID;
        if (str != null && str.Length > 0)
        {
            v = Convert.ToInt32(this.m_obj.RecallXSecVarID);
        }
        return v;
    }

    public virtual void RecallXSecVarID(int recallID)
    {
        this.m_obj.RecallXSecVarID = recallID.ToString();
    }

    /// <summary>
    /// Same lookup as XSection() but through GetRealXSectionByID; SelectAll uses this form.
    /// </summary>
    public virtual IXSection RealXSection()
    {
        string str;
        IXSection val = null;
        str = this.m_obj.XSecRefID;
        if (str != null && str.Length > 0)
        {
            int XSecRefIdx = Convert.ToInt32(this.m_obj.XSecRefID);
            val = this.m_pDAL.GetRealXSectionByID(XSecRefIdx);
        }
        return val;
    }

    public virtual void SelectAll(bool TF)
    {
        // With no DAL nothing is marked, not even the referenced section.
        IDAL Ader = this.m_pDAL;
        if (Ader != null)
        {
            Ader.Selected(this, TF);
            IXSection SubXSecRef = this.RealXSection();
            if (SubXSecRef != null)
            {
                SubXSecRef.SelectAll(TF);
            }
        }
    }

    public virtual BaseType ObjModelData()
    {
        return this.m_obj;
    }

    public virtual void ObjModelData(BaseType pObj)
    {
        this.m_obj = (XSecVarItemType)pObj;
    }

}

}
