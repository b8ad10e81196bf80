/*
 * Converts a six-value response row, held in an NLLRspType object, between the caller's length and
 * force units and the stored form. The setter scales each value by factors built in the
 * constructor and joins them into a space-separated invariant-culture string. It also records the
 * response kind. The getter splits that string and divides by the factors chosen from the stored
 * kind. ObjModelData exposes or replaces the backing object, which is held by reference.
 */
namespace JalnoVio.Comp_Imp
{
using System;
using System.Text;
using System.Globalization;
using JalnoVio.DAL;
using JalnoVio.EngrUnits;
using JalnoVio.ObjModel;

public class NLLRsp_Adapter
    : INLLRsp
{
    /// <summary>
    /// Backing record; ObjModelData(BaseType) replaces it wholesale, so every accessor works on
    /// whatever object was last handed in.
    /// </summary>
    private NLLRspType m_obj;
    private IDAL m_pDAL;
    private Length.Type m_LengthUnits;
    /// <summary>
    /// Multiplier from Length.As for one caller length unit toward meters; the setter multiplies by
    /// it and the getter divides by it.
    /// </summary>
    private double m_LengthFac;
    private Force.Type m_ForceUnits;
    /// <summary>
    /// Multiplier from Force.As for one caller force unit toward newtons, used in the same way as
    /// the length factor.
    /// </summary>
    private double m_ForceFac;

    public NLLRsp_Adapter(
        IDAL pDAL, Length.Type LengthUnits, Force.Type ForceUnits
    ) {
        this.m_obj = new NLLRspType();
        this.m_obj.Name = null;
        this.m_obj.PgmGen = false;
        this.m_obj.Selected = false;
        this.m_obj.SelectedSpecified = false;
        this.m_obj.ObjectID = null;
        this.m_obj.Health = OM_HealthType.Broken;
        this.m_obj.ChangeLog = null;
        this.m_obj.Any = null;
        this.m_obj.OBMSyncID = null;
        this.m_obj.RspKind = OM_RspKind.Disp;
        this.m_obj.RspKindSpecified = false;
        this.m_obj.P_Row = "";
        this.m_pDAL = pDAL;
        this.m_LengthUnits = LengthUnits;
        this.m_LengthFac = Length.As(1, LengthUnits, Length.Type.Meter);
        this.m_ForceUnits = ForceUnits;
        this.m_ForceFac = Force.As(1, ForceUnits, Force.Type.Newton);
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
    /// Reads the stored row back in the caller's units, undoing the scaling of the setter. An empty
    /// row gives six zeros.
    /// </summary>
    public virtual double[] Rsp()
    {
        double[] rsp = new double[6];
        // The kind is read from the stored object, so the row is decoded with the kind it was
        // written with. A fresh object defaults to Disp, which gives the length factor for the
        // first three values and 1 for the last three.
        double rotFac = this.m_obj.RspKind == OM_RspKind.Force ? this.m_ForceFac : this.m_LengthFac;
        double denom = this.m_obj.RspKind == OM_RspKind.Force ? this.m_LengthFac * this.m_ForceFac : 1;
        string[] vals = (this.m_obj.P_Row ?? "").Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < vals.Length && i < 6; i++)
        {
            // Tokens beyond the sixth are ignored. With fewer than six tokens the remaining
            // entries stay 0. A non-numeric token throws FormatException.
            rsp[i] = Convert.ToDouble(vals[i], CultureInfo.InvariantCulture) / (i < 3 ? rotFac : denom);
        }
        return rsp;
    }

    /// <summary>
    /// Only a six-element array is stored; any other length leaves the row and kind untouched
    /// without error. Example: for the Force kind, with a force factor of 1000 and a length factor
    /// of 2, an entry 0 of 3 is written as 3000 and an entry 3 of 3 as 6000 (3 × 2 × 1000).
    /// </summary>
    public virtual void Rsp(double[] rsp, RspKinds rspKind)
    {
        StringBuilder Rsp;
        CultureInfo invariantCulture;
        double denom;
        double rotFac;
        if (rspKind == RspKinds.Force)
        {
            rotFac = this.m_ForceFac;
            denom = this.m_LengthFac * this.m_ForceFac;
        }
        else
        {
            rotFac = this.m_LengthFac;
            denom = 1;
        }
        invariantCulture = CultureInfo.InvariantCulture;
        if (rsp.Length == 6)
        {
            Rsp = new StringBuilder(
                Convert.ToString(rsp[0] * rotFac, invariantCulture));
            Rsp.Append(" ");
            Rsp.Append(Convert.ToString(rsp[1] * rotFac, invariantCulture));
            Rsp.Append(" ");
            Rsp.Append(Convert.ToString(rsp[2] * rotFac, invariantCulture));
            Rsp.Append(" ");
            Rsp.Append(Convert.ToString(rsp[3] * denom, invariantCulture));
            Rsp.Append(" ");
            Rsp.Append(Convert.ToString(rsp[4] * denom, invariantCulture));
            Rsp.Append(" ");
            Rsp.Append(Convert.ToString(rsp[5] * denom, invariantCulture));
            // The cast relies on RspKinds and OM_RspKind sharing underlying values. The Specified
            // flag is set so the kind counts as present.
            this.m_obj.RspKind = (OM_RspKind)rspKind;
            this.m_obj.RspKindSpecified = true;
            this.m_obj.P_Row = Rsp.ToString();
        }
    }

    public virtual BaseType ObjModelData()
    {
        return this.m_obj;
    }

    public virtual void ObjModelData(BaseType pObj)
    {
        // Throws InvalidCastException if pObj is not an NLLRspType; the object is kept by
        // reference, not copied.
        this.m_obj = (NLLRspType)pObj;
    }

}

}
