/*
 * Wraps an XSectionCellularConcreteBoxType record and converts its section properties and box
 * dimensions between the caller's length unit and meters. Lengths are scaled by m_LengthFac, areas
 * by its square and inertias by its fourth power, so a value set and read back through the same
 * adapter comes back unchanged. Child lists come back in two ways: the plain getters copy the
 * stored list into a new adapter through the DAL, while the Real getters wrap the stored object
 * itself. The material reference is kept as a DAL ID string and resolved on each read. SelectAll
 * passes selection through the DAL to the material, the template item list and the part list.
 */
namespace JalnoVio.Comp_Imp
{
using System;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;

public class XSectionCellularConcreteBox_Adapter
    : IXSectionCellularConcreteBox
{
    /// <summary>
    /// Backing record; ObjModelData(BaseType) swaps it, after which every accessor works on the new
    /// object.
    /// </summary>
    private XSectionCellularConcreteBoxType m_obj;
    private IDAL m_pDAL;
    private Length.Type m_LengthUnits;
    private double m_LengthFac;
    private Force.Type m_ForceUnits;
    private double m_ForceFac;
    /// <summary>
    /// Square of m_LengthFac, applied to A, A22 and A33.
    /// </summary>
    private double m_AreaFac;
    /// <summary>
    /// Fourth power of m_LengthFac, applied to I11, I22 and I33.
    /// </summary>
    private double m_InertiaFac;

    public XSectionCellularConcreteBox_Adapter(
        IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits
    ) {
        this.m_obj = new XSectionCellularConcreteBoxType();
        this.m_obj.Name = null;
        this.m_obj.PgmGen = false;
        this.m_obj.Selected = false;
        this.m_obj.SelectedSpecified = false;
        this.m_obj.ObjectID = null;
        this.m_obj.Health = OM_HealthType.Broken;
        this.m_obj.ChangeLog = null;
        this.m_obj.Any = null;
        this.m_obj.OBMSyncID = null;
        this.m_obj.IntervalIn = null;
        this.m_obj.IntervalOut = null;
        this.m_obj.POIList = null;
        this.m_obj.SecLabel = null;
        this.m_obj.A = 0;
        this.m_obj.ASpecified = false;
        this.m_obj.A22 = 0;
        this.m_obj.A22Specified = false;
        this.m_obj.A33 = 0;
        this.m_obj.A33Specified = false;
        this.m_obj.I11 = 0;
        this.m_obj.I11Specified = false;
        this.m_obj.I22 = 0;
        this.m_obj.I22Specified = false;
        this.m_obj.I33 = 0;
        this.m_obj.I33Specified = false;
        this.m_obj.X2 = 0;
        this.m_obj.X2Specified = false;
        this.m_obj.X3 = 0;
        this.m_obj.X3Specified = false;
        this.m_obj.X2Min = 0;
        this.m_obj.X2MinSpecified = false;
        this.m_obj.X2Max = 0;
        this.m_obj.X2MaxSpecified = false;
        this.m_obj.X3Min = 0;
        this.m_obj.X3MinSpecified = false;
        this.m_obj.X3Max = 0;
        this.m_obj.X3MaxSpecified = false;
        this.m_obj.EquivRadius = 0;
        this.m_obj.EquivRadiusSpecified = false;
        this.m_obj.VSRatio = 0;
        this.m_obj.VSRatioSpecified = false;
        this.m_obj.PropsDefinedByUser = false;
        this.m_obj.PropsDefinedByUserSpecified = false;
        this.m_obj.ReferencePt = null;
        this.m_obj.MatRefID = null;
        this.m_obj.TemplateItemList = null;
        this.m_obj.XSectionPartList = null;
        this.m_obj.Depth = 0;
        this.m_obj.DepthSpecified = false;
        this.m_obj.SpacingTH = 0;
        this.m_obj.SpacingTHSpecified = false;
        this.m_obj.SpacingBH = 0;
        this.m_obj.SpacingBHSpecified = false;
        this.m_obj.SpacingW1 = 0;
        this.m_obj.SpacingW1Specified = false;
        this.m_obj.SpacingW2 = 0;
        this.m_obj.SpacingW2Specified = false;
        this.m_obj.SpacingW3 = 0;
        this.m_obj.SpacingW3Specified = false;
        this.m_obj.SpacingH3 = 0;
        this.m_obj.SpacingH3Specified = false;
        // HollowsCount itself is not assigned here; only its Specified flag is cleared, so it
        // keeps its type default.
        this.m_obj.HollowsCountSpecified = false;
        this.m_pDAL = pDAL;
        this.m_LengthUnits = LengthUnits;
        this.m_LengthFac = Length.As(1, LengthUnits, Length.Type.Meter);
        this.m_ForceUnits = ForceUnits;
        this.m_ForceFac = Force.As(1, ForceUnits, Force.Type.Newton);
        // Example: a length factor of 0.5 gives an area factor of 0.25 and an inertia factor of
        // 0.0625.
        double LengthFacSq = this.m_LengthFac * this.m_LengthFac;
        this.m_AreaFac = LengthFacSq;
        this.m_InertiaFac = LengthFacSq * LengthFacSq;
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
    /// IntervalIn is stored as a string. Null or empty reads as 0, and a non-numeric string throws
    /// FormatException.
    /// </summary>
    public virtual int IntervalIn()
    {
        string str;
        int v = 0;
        str = this.m_obj.IntervalIn;
        if (str != null && str.Length > 0)
        {
            v = Convert.ToInt32(this.m_obj.IntervalIn);
        }
        return v;
    }

    public virtual void IntervalIn(int interval)
    {
        this.m_obj.IntervalIn = interval.ToString();
    }

    public virtual int IntervalOut()
    {
        string str;
        int v = 0;
        str = this.m_obj.IntervalOut;
        if (str != null && str.Length > 0)
        {
            v = Convert.ToInt32(this.m_obj.IntervalOut);
        }
        return v;
    }

    public virtual void IntervalOut(int interval)
    {
        this.m_obj.IntervalOut = interval.ToString();
    }

    /// <summary>
    /// Returns a detached copy: a new adapter whose own list is filled from the stored list by
    /// CompPOIListTypeCopy, so edits to it do not reach this section. Returns null when no list is
    /// stored.
    /// </summary>
    public virtual ICompPOIList CompPOIList()
    {
        ICompPOIList val = null;
        if (this.m_obj.POIList != null)
        {
            // The force units given to the constructor are passed on only here and in
            // RealCompPOIList.
            val = new CompPOIList_Adapter(
                this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
            this.m_pDAL.CompPOIListTypeCopy(
                (CompPOIListType)(val.ObjModelData()),
                this.m_obj.POIList);
        }
        return val;
    }

    /// <summary>
    /// Copies into a new CompPOIListType rather than keeping the caller's object, so the caller's
    /// list stays independent of this section.
    /// </summary>
    public virtual void CompPOIList(ICompPOIList pPOIList)
    {
        CompPOIListType pDest;
        pDest = new CompPOIListType();
        this.m_pDAL.CompPOIListTypeCopy(
            pDest, (CompPOIListType)(pPOIList.ObjModelData()));
        this.m_obj.POIList = pDest;
    }

    public virtual string Label()
    {
        string val = "";
        string str = this.m_obj.SecLabel;
        if (str != null)
        {
            val = str;
        }
        return val;
    }

    public virtual void Label(string label)
    {
        this.m_obj.SecLabel = label;
    }

    /// <summary>
    /// Divides the stored metric value by the factor for its dimension. VSRatio is returned as
    /// stored, and a property without a case returns 0. Example: with a length factor of 0.5, a
    /// stored I33 of 1 reads as 1 / 0.0625 = 16.
    /// </summary>
    public virtual double XSProp(XSPropType prop)
    {
        double val = 0;
        switch (prop)
        {
            case XSPropType.Area:
                val = this.m_obj.A / this.m_AreaFac;
                break;
            case XSPropType.A22:
                val = this.m_obj.A22 / this.m_AreaFac;
                break;
            case XSPropType.A33:
                val = this.m_obj.A33 / this.m_AreaFac;
                break;
            case XSPropType.I11:
                val = this.m_obj.I11 / this.m_InertiaFac;
                break;
            case XSPropType.I22:
                val = this.m_obj.I22 / this.m_InertiaFac;
                break;
            case XSPropType.I33:
                val = this.m_obj.I33 / this.m_InertiaFac;
                break;
            case XSPropType.X2:
                val = this.m_obj.X2 / this.m_LengthFac;
                break;
            case XSPropType.X3:
                val = this.m_obj.X3 / this.m_LengthFac;
                break;
            case XSPropType.X2Min:
                val = this.m_obj.X2Min / this.m_LengthFac;
                break;
            case XSPropType.X2Max:
                val = this.m_obj.X2Max / this.m_LengthFac;
                break;
            case XSPropType.X3Min:
                val = this.m_obj.X3Min / this.m_LengthFac;
                break;
            case XSPropType.X3Max:
                val = this.m_obj.X3Max / this.m_LengthFac;
                break;
            case XSPropType.EquivRadius:
                val = this.m_obj.EquivRadius / this.m_LengthFac;
                break;
            case XSPropType.VSRatio:
                val = this.m_obj.VSRatio;
                break;
        }
        return val;
    }

    /// <summary>
    /// Multiplies by the same factor the getter divides by and sets the matching Specified flag. A
    /// property without a case is ignored without error.
    /// </summary>
    public virtual void XSProp(XSPropType prop, double val)
    {
        switch (prop)
        {
            case XSPropType.Area:
                this.m_obj.A = this.m_AreaFac * val;
                this.m_obj.ASpecified = true;
                break;
            case XSPropType.A22:
                this.m_obj.A22 = this.m_AreaFac * val;
                this.m_obj.A22Specified = true;
                break;
            case XSPropType.A33:
                this.m_obj.A33 = this.m_AreaFac * val;
                this.m_obj.A33Specified = true;
                break;
            case XSPropType.I11:
                this.m_obj.I11 = this.m_InertiaFac * val;
                this.m_obj.I11Specified = true;
                break;
            case XSPropType.I22:
                this.m_obj.I22 = this.m_InertiaFac * val;
                this.m_obj.I22Specified = true;
                break;
            case XSPropType.I33:
                this.m_obj.I33 = this.m_InertiaFac * val;
                this.m_obj.I33Specified = true;
                break;
            case XSPropType.X2:
                this.m_obj.X2 = this.m_LengthFac * val;
                this.m_obj.X2Specified = true;
                break;
            case XSPropType.X3:
                this.m_obj.X3 = this.m_LengthFac * val;
                this.m_obj.X3Specified = true;
                break;
            case XSPropType.X2Min:
                this.m_obj.X2Min = this.m_LengthFac * val;
                this.m_obj.X2MinSpecified = true;
                break;
            case XSPropType.X2Max:
                this.m_obj.X2Max = this.m_LengthFac * val;
                this.m_obj.X2MaxSpecified = true;
                break;
            case XSPropType.X3Min:
                this.m_obj.X3Min = this.m_LengthFac * val;
                this.m_obj.X3MinSpecified = true;
                break;
            case XSPropType.X3Max:
                this.m_obj.X3Max = this.m_LengthFac * val;
                this.m_obj.X3MaxSpecified = true;
                break;
            case XSPropType.EquivRadius:
                this.m_obj.EquivRadius = this.m_LengthFac * val;
                this.m_obj.EquivRadiusSpecified = true;
                break;
            // This is the only case without scaling, so VSRatio comes back exactly as given,
            // whatever the caller's units.
            case XSPropType.VSRatio:
                this.m_obj.VSRatio = val;
                this.m_obj.VSRatioSpecified = true;
                break;
        }
    }

    /// <summary>
    /// Returns the stored value even while PropsDefinedByUserSpecified is false, so an unset flag
    /// reads as false.
    /// </summary>
    public virtual bool PropsDefinedByUser()
    {
        return this.m_obj.PropsDefinedByUser;
    }

    public virtual void PropsDefinedByUser(bool propsDefinedByUser)
    {
        this.m_obj.PropsDefinedByUser = propsDefinedByUser;
        this.m_obj.PropsDefinedByUserSpecified = true;
    }

    public virtual ICoord ReferencePt()
    {
        ICoord val = null;
        if (this.m_obj.ReferencePt != null)
        {
            // Wraps the stored CoordType itself without copying, so edits through the returned
            // coordinate change this section. Coord_Adapter is given only the length units.
            val = new Coord_Adapter(this.m_LengthUnits);
            val.ObjModelData(this.m_obj.ReferencePt);
        }
        return val;
    }

    public virtual void ReferencePt(ICoord pt)
    {
        // Stores the object returned by Clone, so the caller's coordinate stays independent; a
        // null pt throws NullReferenceException.
        this.m_obj.ReferencePt = (CoordType)(
            (pt.ObjModelData()).Clone());
    }

    /// <summary>
    /// Looks up the stored ID with GetMaterialByID on each call. A null or empty ID gives null, and
    /// a non-numeric one throws FormatException.
    /// </summary>
    public virtual IMaterial Material()
    {
        string str;
        IMaterial val = null;
        str = this.m_obj.MatRefID;
        if (str != null && str.Length > 0)
        {
            int MatRefIdx = Convert.ToInt32(this.m_obj.MatRefID);
            val = this.m_pDAL.GetMaterialByID(MatRefIdx);
        }
        return val;
    }

    /// <summary>
    /// Records the DAL's ID for the material. The material is also added to the DAL when no real
    /// material is registered under that ID, so later lookups by ID succeed.
    /// </summary>
    public virtual void Material(IMaterial pMaterial)
    {
        int id = this.m_pDAL.GetID(pMaterial);
        this.m_obj.MatRefID = id.ToString();
        if (this.m_pDAL.GetRealMaterialByID(id) == null)
        {
            this.m_pDAL.Add(pMaterial);
        }
    }

    /// <summary>
    /// Every box dimension here is a length and is divided by m_LengthFac. HollowsCount, and any
    /// other property with no case, returns 0; the count is read through
    /// XSCellularConcreteBoxPropInt instead.
    /// </summary>
    public virtual double XSCellularConcreteBoxProp(
        XSCellularConcreteBoxPropType prop)
    {
        double val = 0;
        switch (prop)
        {
            case XSCellularConcreteBoxPropType.Depth:
                val = this.m_obj.Depth / this.m_LengthFac;
                break;
            case XSCellularConcreteBoxPropType.SpacingTH:
                val = this.m_obj.SpacingTH / this.m_LengthFac;
                break;
            case XSCellularConcreteBoxPropType.SpacingBH:
                val = this.m_obj.SpacingBH / this.m_LengthFac;
                break;
            case XSCellularConcreteBoxPropType.SpacingW1:
                val = this.m_obj.SpacingW1 / this.m_LengthFac;
                break;
            case XSCellularConcreteBoxPropType.SpacingW2:
                val = this.m_obj.SpacingW2 / this.m_LengthFac;
                break;
            case XSCellularConcreteBoxPropType.SpacingW3:
                val = this.m_obj.SpacingW3 / this.m_LengthFac;
                break;
            case XSCellularConcreteBoxPropType.SpacingH3:
                val = this.m_obj.SpacingH3 / this.m_LengthFac;
                break;
        }
        return val;
    }

    /// <summary>
    /// Stores the value in meters and marks it specified. A property with no case, including
    /// HollowsCount, is ignored.
    /// </summary>
    public virtual void XSCellularConcreteBoxProp(
        XSCellularConcreteBoxPropType prop, double val)
    {
        switch (prop)
        {
            case XSCellularConcreteBoxPropType.Depth:
                this.m_obj.Depth = this.m_LengthFac * val;
                this.m_obj.DepthSpecified = true;
                break;
            case XSCellularConcreteBoxPropType.SpacingTH:
                this.m_obj.SpacingTH = this.m_LengthFac * val;
                this.m_obj.SpacingTHSpecified = true;
                break;
            case XSCellularConcreteBoxPropType.SpacingBH:
                this.m_obj.SpacingBH = this.m_LengthFac * val;
                this.m_obj.SpacingBHSpecified = true;
                break;
            case XSCellularConcreteBoxPropType.SpacingW1:
                this.m_obj.SpacingW1 = this.m_LengthFac * val;
                this.m_obj.SpacingW1Specified = true;
                break;
            case XSCellularConcreteBoxPropType.SpacingW2:
                this.m_obj.SpacingW2 = this.m_LengthFac * val;
                this.m_obj.SpacingW2Specified = true;
                break;
            case XSCellularConcreteBoxPropType.SpacingW3:
                this.m_obj.SpacingW3 = this.m_LengthFac * val;
                this.m_obj.SpacingW3Specified = true;
                break;
            case XSCellularConcreteBoxPropType.SpacingH3:
                this.m_obj.SpacingH3 = this.m_LengthFac * val;
                this.m_obj.SpacingH3Specified = true;
                break;
        }
    }

    /// <summary>
    /// HollowsCount is the only property with a case here and is returned unscaled; every other
    /// property returns 0.
    /// </summary>
    public virtual int XSCellularConcreteBoxPropInt(
        XSCellularConcreteBoxPropType prop)
    {
        int val = 0;
        switch (prop)
        {
            case XSCellularConcreteBoxPropType.HollowsCount:
                val = this.m_obj.HollowsCount;
                break;
        }
        return val;
    }

    public virtual void XSCellularConcreteBoxPropInt(
        XSCellularConcreteBoxPropType prop, int val)
    {
        switch (prop)
        {
            case XSCellularConcreteBoxPropType.HollowsCount:
                this.m_obj.HollowsCount = val;
                this.m_obj.HollowsCountSpecified = true;
                break;
        }
    }

    /// <summary>
    /// Like CompPOIList(), this returns a detached copy made with TemplateItemListTypeCopy, or null
    /// when no list is stored.
    /// </summary>
    public virtual ITemplateItemList TemplateItemList()
    {
        ITemplateItemList val = null;
        if (this.m_obj.TemplateItemList != null)
        {
            val = new TemplateItemList_Adapter(
                this.m_pDAL, this.m_LengthUnits);
            this.m_pDAL.TemplateItemListTypeCopy(
                (TemplateItemListType)(val.ObjModelData()),
                this.m_obj.TemplateItemList);
        }
        return val;
    }

    /// <summary>
    /// Stores a DAL copy of the caller's list in a fresh object, not the caller's object itself.
    /// </summary>
    public virtual void TemplateItemList(ITemplateItemList pTemplate)
    {
        TemplateItemListType pDest;
        pDest = new TemplateItemListType();
        this.m_pDAL.TemplateItemListTypeCopy(
            pDest, (TemplateItemListType)(pTemplate.ObjModelData()));
        this.m_obj.TemplateItemList = pDest;
    }

    /// <summary>
    /// Returns a detached copy made with XSectionPartListTypeCopy, or null when no part list is
    /// stored.
    /// </summary>
    public virtual IXSectionPartList XSectionPartList()
    {
        IXSectionPartList val = null;
        if (this.m_obj.XSectionPartList != null)
        {
            val = new XSectionPartList_Adapter(
                this.m_pDAL, this.m_LengthUnits);
            this.m_pDAL.XSectionPartListTypeCopy(
                (XSectionPartListType)(val.ObjModelData()),
                this.m_obj.XSectionPartList);
        }
        return val;
    }

    /// <summary>
    /// Stores a DAL copy in a new XSectionPartListType, so later edits to the caller's list do not
    /// reach this section.
    /// </summary>
    public virtual void XSectionPartList(IXSectionPartList pXSectionPartList)
    {
        XSectionPartListType pDest;
        pDest = new XSectionPartListType();
        this.m_pDAL.XSectionPartListTypeCopy(
            pDest, (XSectionPartListType)(pXSectionPartList.ObjModelData()));
        this.m_obj.XSectionPartList = pDest;
    }

    /// <summary>
    /// Unlike CompPOIList(), this wraps the stored list itself, so changes through the returned
    /// adapter alter this section.
    /// </summary>
    public virtual ICompPOIList RealCompPOIList()
    {
        ICompPOIList val = null;
        if (this.m_obj.POIList != null)
        {
            val = new CompPOIList_Adapter(
                this.m_pDAL, this.m_LengthUnits, this.m_ForceUnits);
            val.ObjModelData(this.m_obj.POIList);
        }
        return val;
    }

    /// <summary>
    /// Same ID lookup as Material() but through GetRealMaterialByID; SelectAll uses this form.
    /// </summary>
    public virtual IMaterial RealMaterial()
    {
        string str;
        IMaterial val = null;
        str = this.m_obj.MatRefID;
        if (str != null && str.Length > 0)
        {
            int MatRefIdx = Convert.ToInt32(this.m_obj.MatRefID);
            val = this.m_pDAL.GetRealMaterialByID(MatRefIdx);
        }
        return val;
    }

    /// <summary>
    /// Wraps the stored template item list without copying; SelectAll uses it to reach the live
    /// items.
    /// </summary>
    public virtual ITemplateItemList RealTemplateItemList()
    {
        ITemplateItemList val = null;
        if (this.m_obj.TemplateItemList != null)
        {
            val = new TemplateItemList_Adapter(
                this.m_pDAL, this.m_LengthUnits);
            val.ObjModelData(this.m_obj.TemplateItemList);
        }
        return val;
    }

    /// <summary>
    /// Wraps the stored part list without copying, so selection set through it lands on this
    /// section's own parts.
    /// </summary>
    public virtual IXSectionPartList RealXSectionPartList()
    {
        IXSectionPartList val = null;
        if (this.m_obj.XSectionPartList != null)
        {
            val = new XSectionPartList_Adapter(
                this.m_pDAL, this.m_LengthUnits);
            val.ObjModelData(this.m_obj.XSectionPartList);
        }
        return val;
    }

    /// <summary>
    /// Drops the whole list, after which both POI getters return null until a new list is set.
    /// </summary>
    public virtual void DeleteAllPOIs()
    {
        this.m_obj.POIList = null;
    }

    /// <summary>
    /// Does nothing when no DAL is held. Otherwise it marks this section first, then passes the
    /// same flag to each of the three children that resolves to a non-null object.
    /// </summary>
    public virtual void SelectAll(bool TF)
    {
        IDAL Ader = this.m_pDAL;
        if (Ader != null)
        {
            Ader.Selected(this, TF);
            IMaterial SubMatRef = this.RealMaterial();
            if (SubMatRef != null)
            {
                SubMatRef.SelectAll(TF);
            }
            ITemplateItemList SubTemplateItemList = 
                this.RealTemplateItemList();
            if (SubTemplateItemList != null)
            {
                SubTemplateItemList.SelectAll(TF);
            }
            IXSectionPartList SubXSectionPartList = 
                this.RealXSectionPartList();
            if (SubXSectionPartList != null)
            {
                SubXSectionPartList.SelectAll(TF);
            }
        }
    }

    public virtual BaseType ObjModelData()
    {
        return this.m_obj;
    }

    public virtual void ObjModelData(BaseType pObj)
    {
        // Throws InvalidCastException if pObj is not an XSectionCellularConcreteBoxType; the
        // object is kept by reference, not copied.
        this.m_obj = (XSectionCellularConcreteBoxType)pObj;
    }

}

}
