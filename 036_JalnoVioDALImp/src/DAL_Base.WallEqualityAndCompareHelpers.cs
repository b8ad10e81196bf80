/*
 * Field-by-field equality checks for section paths, template items, barriers, railings, walls and
 * their foundation data, plus small numeric helpers. Each *_op_Equality method compares fields in
 * a fixed order and stops at the first mismatch. Most of them first delegate to a shared
 * comparison (BaseType_op_Equality, CompWithDimType_op_Equality or XSectionType_op_Equality)
 * before checking their own fields. Doubles go through DoubleCompare with an absolute 1e-06
 * tolerance, strings through the null-aware StringCompare, and enum-like fields are compared with
 * != directly. Nested objects are handed to other methods here, so WingWallItemType_op_Equality
 * relies on WingWallItemTypeFndInfo_op_Equality, and overriding one virtual comparer changes every
 * caller. DoubleBounded and DoubleVarIntp reuse the same 1e-06 tolerance for range tests and
 * interpolation along a length.
 */
using System;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
public abstract partial class DAL_Base : IDAL
{
/// <summary>
/// Compares two section paths: base fields, then Location within 1e-06, the IsLocFromEnd flag, the
/// point list via PathPointListType_op_Equality, and finally RecallSectPathPos as a string.
/// </summary>
public virtual bool SectPathType_op_Equality(SectPathType pLeft, SectPathType pRite)
    {
    bool b = true;
    // If the != test does not report the arguments as different, true is returned without reading
    // any field. Otherwise BaseType_op_Equality runs first, so a null argument reaches it before
    // any field here is read.
    if ((pLeft != pRite))
        {
        if (!BaseType_op_Equality(pLeft, pRite))
            b = false;
        else if (!DoubleCompare(pLeft.Location, pRite.Location))
            b = false;
        else if (!BoolCompare(pLeft.IsLocFromEnd, pRite.IsLocFromEnd))
            b = false;
        else if (!PathPointListType_op_Equality(pLeft.SectPath, pRite.SectPath))
            b = false;
        else 
            b = (StringCompare(pLeft.RecallSectPathPos, pRite.RecallSectPathPos)
                && b);
        }
    return b;
    }
/// <summary>
/// Two template item lists match when their base fields match and their TemplateItem arrays are
/// both null, or have the same length and match position by position.
/// </summary>
public virtual bool TenplateItemListType_op_Equality(TemplateItemListType pLeft, TemplateItemListType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        // If the base comparison fails, the arrays are never examined.
        if (!BaseType_op_Equality(pLeft, pRite))
            b = false;
        else 
            {
            // When both arrays are null, b stays true. The case where exactly one is null is
            // caught by the check after this block.
            TemplateItemType[] LeftList = pLeft.TemplateItem;
            if (LeftList != null)
                {
                TemplateItemType[] RiteList = pRite.TemplateItem;
                if (RiteList != null)
                    {
                    int cnt = LeftList.Length;
                    // Arrays of different length are unequal without inspecting any element; for
                    // example, 3 items against 2 gives false.
                    if (cnt == RiteList.Length)
                        {
                        for (int i = 0;	i <= cnt - 1; i++)
                            {
                            TemplateItemType l = pLeft.TemplateItem[i];
                            // TemplateItemType_op_Equality is called only when both elements are
                            // non-null. Two null elements at the same index count as equal.
                            if ((l != null))
                                {
                                TemplateItemType r = pRite.TemplateItem[i];
                                if ((r != null))
                                    {
                                    if (!TemplateItemType_op_Equality(l, r))
                                        {
                                        b = false;
                                        break;
                                        }
                                    }
                                }
                            // A null on one side only at index i fails the whole list. Example:
                            // left [A, null] against right [A', B], with A matching A', passes
                            // index 0, then index 1 has left null and right non-null, so b becomes
                            // false.
                            if (((l == null) && (pRite.TemplateItem[i] != null)) || ((l != null) && (pRite.TemplateItem[i] == null)))
                                {
                                b = false;
                                break;
                                }
                            }
                        }
                    else
                        b = false;
                    }
                }
            // Handles the case the nested ifs skip: one array null and the other not. Two null
            // arrays fall through with b still true.
            if (((LeftList == null) && (pRite.TemplateItem != null)) || ((LeftList != null) && (pRite.TemplateItem == null)))
                b = false;
            }
        }
    return b;
    }


/// <summary>
/// Item equality: base fields first, then NrStrands as an exact integer, then DistFromBottom and
/// Spacing within 1e-06.
/// </summary>
public virtual bool TemplateItemType_op_Equality(TemplateItemType pLeft, TemplateItemType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!BaseType_op_Equality(pLeft, pRite))
            b = false;
        else if (!IntCompare(pLeft.NrStrands, pRite.NrStrands))
            b = false;
        else if (!DoubleCompare(pLeft.DistFromBottom, pRite.DistFromBottom))
            b = false;
        else 
            b = (DoubleCompare(pLeft.Spacing, pRite.Spacing) 
                && b);
        }
    return b;
    }


/// <summary>
/// Unlike the base-delegating comparers, this one handles nulls itself. Both null or the same
/// reference gives true; exactly one null gives false.
/// </summary>
public virtual bool ColumnItemTypeFdnInfo_op_Equality(ColumnItemTypeFdnInfo pLeft, ColumnItemTypeFdnInfo pRite)
    {
    bool b = true;
    if (((pLeft == null)
                && (pRite == null))
                || (pLeft == pRite))
        return b;
    else if ((pLeft != null) 
            && (pRite != null))
        {
        // The chain stops at the first mismatch. ElevTop is compared as a plain string here,
        // MatConcType and RebarPattern with != directly, and the five pile limits within 1e-06.
        if (!((StringCompare(pLeft.FtgRefID, pRite.FtgRefID))))
            b = false;
        else if (!(StringCompare(pLeft.ShaftRefID, pRite.ShaftRefID)))
            b = false;
        else if (!(StringCompare(pLeft.WellFdtRefID, pRite.WellFdtRefID)))
            b = false;
        else if (!(StringCompare(pLeft.ElevTop, pRite.ElevTop)))
            b = false;
        else if (!(DoubleCompare(pLeft.RotationAngle, pRite.RotationAngle)))
            b = false;
        else if (!(StringCompare(pLeft.AttachmentPoint, pRite.AttachmentPoint)))
            b = false;
        else if (!(BoolCompare(pLeft.CombineWithNext, pRite.CombineWithNext)))
            b = false;
        else if ((pLeft.MatConcType != pRite.MatConcType))
            b = false;
        else if (!(BoolCompare(pLeft.ComputeForcesAtBottom, pRite.ComputeForcesAtBottom)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityService, pRite.MaxPileCapacityService)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityFactored, pRite.MaxPileCapacityFactored)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityLateral, pRite.MaxPileCapacityLateral)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileInFooting, pRite.MaxPileInFooting)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileScourLevel, pRite.MaxPileScourLevel)))
            b = false;
        else if ((pLeft.RebarPattern != pRite.RebarPattern))
            b = false;

        }
    else
        b = false;
    return b;
    }


/// <summary>
/// Same null rules and field order as ColumnItemTypeFdnInfo_op_Equality, except that ShaftRefID and
/// CombineWithNext are not read.
/// </summary>
public virtual bool AbutmentTypeFdnInfo_op_Equality(AbutmentTypeFdnInfo pLeft, AbutmentTypeFdnInfo pRite)
    {
    bool b = true;
    if (((pLeft == null)
                && (pRite == null))
                || (pLeft == pRite))
        return b;
    else if ((pLeft != null) 
            && (pRite != null))
        {
        if (!((StringCompare(pLeft.FtgRefID, pRite.FtgRefID))))
            b = false;
        else if (!(StringCompare(pLeft.WellFdtRefID, pRite.WellFdtRefID)))
            b = false;
        else if (!(StringCompare(pLeft.ElevTop, pRite.ElevTop)))
            b = false;
        else if (!(DoubleCompare(pLeft.RotationAngle, pRite.RotationAngle)))
            b = false;
        else if (!(StringCompare(pLeft.AttachmentPoint, pRite.AttachmentPoint)))
            b = false;
        else if ((pLeft.MatConcType != pRite.MatConcType))
            b = false;
        else if (!(BoolCompare(pLeft.ComputeForcesAtBottom, pRite.ComputeForcesAtBottom)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityService, pRite.MaxPileCapacityService)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityFactored, pRite.MaxPileCapacityFactored)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityLateral, pRite.MaxPileCapacityLateral)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileInFooting, pRite.MaxPileInFooting)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileScourLevel, pRite.MaxPileScourLevel)))
            b = false;
        else if ((pLeft.RebarPattern != pRite.RebarPattern))
            b = false;

        }
    else
        b = false;
    return b;
    }
/// <summary>
/// Null-aware comparison: RefID as a string, then StartElev, EndElev, Height and Depth within
/// 1e-06. Both null is equal; one null is unequal.
/// </summary>
public virtual bool BentTypeStrut1Info_op_Equality(BentTypeStrut1Info pLeft, BentTypeStrut1Info pRite)
    {
    bool b = true;
    if (((pLeft == null)
                && (pRite == null))
                || (pLeft == pRite))
        return b;
    else if ((pLeft != null) 
            && (pRite != null))
        {
        if (!((StringCompare(pLeft.RefID, pRite.RefID))))
            b = false;
        else if (!(DoubleCompare(pLeft.StartElev, pRite.StartElev)))
            b = false;
        else if (!(DoubleCompare(pLeft.EndElev, pRite.EndElev)))
            b = false;
        else if (!(DoubleCompare(pLeft.Height, pRite.Height)))
            b = false;
        else 
            b = (DoubleCompare(pLeft.Depth, pRite.Depth) 
                && b);
        }
    else
        b = false;
    return b;
    }
/// <summary>
/// Same checks as BentTypeStrut1Info_op_Equality, applied to the Strut2 type.
/// </summary>
public virtual bool BentTypeStrut2Info_op_Equality(BentTypeStrut2Info pLeft, BentTypeStrut2Info pRite)
    {
    bool b = true;
    if (((pLeft == null)
                && (pRite == null))
                || (pLeft == pRite))
        return b;
    else if ((pLeft != null) 
            && (pRite != null))
        {
        if (!((StringCompare(pLeft.RefID, pRite.RefID))))
            b = false;
        else if (!(DoubleCompare(pLeft.StartElev, pRite.StartElev)))
            b = false;
        else if (!(DoubleCompare(pLeft.EndElev, pRite.EndElev)))
            b = false;
        else if (!(DoubleCompare(pLeft.Height, pRite.Height)))
            b = false;
        else 
            b = (DoubleCompare(pLeft.Depth, pRite.Depth) 
                && b);
        }
    else
        b = false;
    return b;
    }

/// <summary>
/// Starts from CompWithDimType_op_Equality for the shared dimensional fields. It then compares
/// AutoCalcFlag and LeftFlag with !=, the W, H and Weight values within 1e-06, Tag as a string, and
/// finally d1.
/// </summary>
public virtual bool CrashBarrierType_op_Equality(CrashBarrierType pLeft, CrashBarrierType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!CompWithDimType_op_Equality(pLeft, pRite))
            b = false;
        else if ((pLeft.AutoCalcFlag != pRite.AutoCalcFlag))
            b = false;
        else if ((pLeft.LeftFlag != pRite.LeftFlag))
            b = false;
        else if (!DoubleCompare(pLeft.W1, pRite.W1))
            b = false;
        else if (!DoubleCompare(pLeft.W2, pRite.W2))
            b = false;
        else if (!DoubleCompare(pLeft.W3, pRite.W3))
            b = false;
        else if (!DoubleCompare(pLeft.W4, pRite.W4))
            b = false;
        else if (!DoubleCompare(pLeft.H1, pRite.H1))
            b = false;
        else if (!DoubleCompare(pLeft.H2, pRite.H2))
            b = false;
        else if (!DoubleCompare(pLeft.H3, pRite.H3))
            b = false;
        else if (!DoubleCompare(pLeft.Weight, pRite.Weight))
            b = false;
        else if (!StringCompare(pLeft.Tag, pRite.Tag))
            b = false;
        else 
            b = (DoubleCompare(pLeft.d1, pRite.d1) 
                && b);
        }
    return b;
    }
/// <summary>
/// Same pattern as the crash barrier check, with Width, Depth, Weight and Tag as this type's own
/// fields.
/// </summary>
public virtual bool FootPathType_op_Equality(FootPathType pLeft, FootPathType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!CompWithDimType_op_Equality(pLeft, pRite))
            b = false;
        else if ((pLeft.AutoCalcFlag != pRite.AutoCalcFlag))
            b = false;
        else if ((pLeft.LeftFlag != pRite.LeftFlag))
            b = false;
        else if (!DoubleCompare(pLeft.Width, pRite.Width))
            b = false;
        else if (!DoubleCompare(pLeft.Depth, pRite.Depth))
            b = false;
        else if (!DoubleCompare(pLeft.Weight, pRite.Weight))
            b = false;
        else 
            b = (StringCompare(pLeft.Tag, pRite.Tag) 
                && b);
        }
    return b;
    }

/// <summary>
/// Compares AutoCalcFlag, Width, Tw, Weight and Tag after the dimensional base check. This type has
/// no LeftFlag test.
/// </summary>
public virtual bool WearingSurfaceType_op_Equality(WearingSurfaceType pLeft, WearingSurfaceType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!CompWithDimType_op_Equality(pLeft, pRite))
            b = false;
        else if ((pLeft.AutoCalcFlag != pRite.AutoCalcFlag))
            b = false;
        else if (!DoubleCompare(pLeft.Width, pRite.Width))
            b = false;
        else if (!DoubleCompare(pLeft.Tw, pRite.Tw))
            b = false;
        else if (!DoubleCompare(pLeft.Weight, pRite.Weight))
            b = false;
        else 
            b = (StringCompare(pLeft.Tag, pRite.Tag) 
                && b);
        }
    return b;
    }

/// <summary>
/// N is compared as an exact integer, while every other numeric field uses the 1e-06 tolerance.
/// </summary>
public virtual bool RailingType_op_Equality(RailingType pLeft, RailingType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!CompWithDimType_op_Equality(pLeft, pRite))
            b = false;
        else if ((pLeft.AutoCalcFlag != pRite.AutoCalcFlag))
            b = false;
        else if (!DoubleCompare(pLeft.d2, pRite.d2))
            b = false;
        else if (!DoubleCompare(pLeft.dp, pRite.dp))
            b = false;
        else if (!IntCompare(pLeft.N, pRite.N))
            b = false;
        else if (!DoubleCompare(pLeft.H2, pRite.H2))
            b = false;
        else if (!DoubleCompare(pLeft.Weight, pRite.Weight))
            b = false;
        else if (!StringCompare(pLeft.Tag, pRite.Tag))
            b = false;
        else if (!DoubleCompare(pLeft.dr, pRite.dr))
            b = false;
        else if (!DoubleCompare(pLeft.Spac, pRite.Spac))
            b = false;
        else if (!DoubleCompare(pLeft.plateTh, pRite.plateTh))
            b = false;
        else 
            b = (DoubleCompare(pLeft.plateDh, pRite.plateDh) 
                && b);
        }
    return b;
    }

/// <summary>
/// The cross-section barrier starts from XSectionType_op_Equality and checks the same geometry as
/// CrashBarrierType_op_Equality, but not AutoCalcFlag, Weight or Tag.
/// </summary>
public virtual bool XSectionCrashBarrierType_op_Equality(XSectionCrashBarrierType pLeft, XSectionCrashBarrierType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!XSectionType_op_Equality(pLeft, pRite))
            b = false;
        else if ((pLeft.LeftFlag != pRite.LeftFlag))
            b = false;
        else if (!DoubleCompare(pLeft.W1, pRite.W1))
            b = false;
        else if (!DoubleCompare(pLeft.W2, pRite.W2))
            b = false;
        else if (!DoubleCompare(pLeft.W3, pRite.W3))
            b = false;
        else if (!DoubleCompare(pLeft.W4, pRite.W4))
            b = false;
        else if (!DoubleCompare(pLeft.H1, pRite.H1))
            b = false;
        else if (!DoubleCompare(pLeft.H2, pRite.H2))
            b = false;
        else if (!DoubleCompare(pLeft.H3, pRite.H3))
            b = false;
        else 
            b = (DoubleCompare(pLeft.d1, pRite.d1) 
                && b);
        }
    return b;
    }

/// <summary>
/// Checks the railing geometry and N like RailingType_op_Equality, but after
/// XSectionType_op_Equality, adding LeftFlag and leaving out AutoCalcFlag, Weight and Tag.
/// </summary>
public virtual bool XSectionRailingType_op_Equality(XSectionRailingType pLeft, XSectionRailingType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!XSectionType_op_Equality(pLeft, pRite))
            b = false;
        else if ((pLeft.LeftFlag != pRite.LeftFlag))
            b = false;
        else if (!DoubleCompare(pLeft.d2, pRite.d2))
            b = false;
        else if (!DoubleCompare(pLeft.dp, pRite.dp))
            b = false;
        else if (!IntCompare(pLeft.N, pRite.N))
            b = false;
        else if (!DoubleCompare(pLeft.H2, pRite.H2))
            b = false;
        else if (!DoubleCompare(pLeft.dr, pRite.dr))
            b = false;
        else if (!DoubleCompare(pLeft.Spac, pRite.Spac))
            b = false;
        else if (!DoubleCompare(pLeft.plateTh, pRite.plateTh))
            b = false;
        else 
            b = (DoubleCompare(pLeft.plateDh, pRite.plateDh) 
                && b);
        }
    return b;
    }

/// <summary>
/// PartCode, Quad and PartType are compared with !=, Gir as a string, and V, H, Area and Inertia
/// within 1e-06.
/// </summary>
public virtual bool XSectionMiscType_op_Equality(XSectionMiscType pLeft, XSectionMiscType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!XSectionType_op_Equality(pLeft, pRite))
            b = false;
        else if ((pLeft.PartCode != pRite.PartCode))
            b = false;
        else if ((pLeft.Quad != pRite.Quad))
            b = false;
        else if ((pLeft.PartType != pRite.PartType))
            b = false;
        else if (!StringCompare(pLeft.Gir, pRite.Gir))
            b = false;
        else if (!DoubleCompare(pLeft.V, pRite.V))
            b = false;
        else if (!DoubleCompare(pLeft.H, pRite.H))
            b = false;
        else if (!DoubleCompare(pLeft.Area, pRite.Area))
            b = false;
        else 
            b = (DoubleCompare(pLeft.Inertia, pRite.Inertia) 
                && b);
        }
    return b;
    }

/// <summary>
/// After the dimensional base check, this type's thirteen own fields are all doubles compared
/// within 1e-06, from Length through DPlug.
/// </summary>
public virtual bool WingWallType_op_Equality(WingWallType pLeft, WingWallType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!CompWithDimType_op_Equality(pLeft, pRite))
            b = false;
        else if (!DoubleCompare(pLeft.Length, pRite.Length))
            b = false;
        else if (!DoubleCompare(pLeft.Width, pRite.Width))
            b = false;
        else if (!DoubleCompare(pLeft.Thickness, pRite.Thickness))
            b = false;
        else if (!DoubleCompare(pLeft.Radius, pRite.Radius))
            b = false;
        else if (!DoubleCompare(pLeft.HWell1, pRite.HWell1))
            b = false;
        else if (!DoubleCompare(pLeft.HWell2, pRite.HWell2))
            b = false;
        else if (!DoubleCompare(pLeft.HCurb, pRite.HCurb))
            b = false;
        else if (!DoubleCompare(pLeft.TInplug, pRite.TInplug))
            b = false;
        else if (!DoubleCompare(pLeft.TSteining, pRite.TSteining))
            b = false;
        else if (!DoubleCompare(pLeft.DInplug, pRite.DInplug))
            b = false;
        else if (!DoubleCompare(pLeft.OffCurb, pRite.OffCurb))
            b = false;
        else if (!DoubleCompare(pLeft.OffsetX, pRite.OffsetX))
            b = false;
        else 
            b = (DoubleCompare(pLeft.DPlug, pRite.DPlug) 
                && b);
        }
    return b;
    }

/// <summary>
/// Null rules are the same as in the foundation-info comparers. ElevTop is a nested object compared
/// by ElevationSpecificationType_op_Equality. The last step hands FndInfo to
/// WingWallItemTypeFndInfo_op_Equality, so items whose FndInfo is null on both sides still match.
/// </summary>
public virtual bool WingWallItemType_op_Equality(WingWallItemType pLeft, WingWallItemType pRite)
    {
    bool b = true;
    if (((pLeft == null)
                && (pRite == null))
                || (pLeft == pRite))
        return b;
    else if ((pLeft != null) 
            && (pRite != null))
        {
        if (!((StringCompare(pLeft.WingWallRefID, pRite.WingWallRefID))))
            b = false;
        else if (!(ElevationSpecificationType_op_Equality(pLeft.ElevTop, pRite.ElevTop)))
            b = false;
        else if (!(DoubleCompare(pLeft.RotationAngle, pRite.RotationAngle)))
            b = false;
        else if (!(StringCompare(pLeft.AttachmentPoint, pRite.AttachmentPoint)))
            b = false;
        else if (!(BoolCompare(pLeft.Cantilevered, pRite.Cantilevered)))
            b = false;
        else if (!(StringCompare(pLeft.PileID, pRite.PileID)))
            b = false;
        else if (!(BoolCompare(pLeft.HasFoundation, pRite.HasFoundation)))
            b = false;
        else if (!(BoolCompare(pLeft.AdjustSkew, pRite.AdjustSkew)))
            b = false;
        else 
            b = (WingWallItemTypeFndInfo_op_Equality(pLeft.FndInfo, pRite.FndInfo) 
                && b);
        }
    else
        b = false;
    return b;
    }
/// <summary>
/// Same field set and order as AbutmentTypeFdnInfo_op_Equality, except that WellFdtRefID is not
/// read.
/// </summary>
public virtual bool WingWallItemTypeFndInfo_op_Equality(WingWallItemTypeFndInfo pLeft, WingWallItemTypeFndInfo pRite)
    {
    bool b = true;
    if (((pLeft == null)
                && (pRite == null))
                || (pLeft == pRite))
        return b;
    else if ((pLeft != null) 
            && (pRite != null))
        {
        if (!((StringCompare(pLeft.FtgRefID, pRite.FtgRefID))))
            b = false;
        else if (!(StringCompare(pLeft.ElevTop, pRite.ElevTop)))
            b = false;
        else if (!(DoubleCompare(pLeft.RotationAngle, pRite.RotationAngle)))
            b = false;
        else if (!(StringCompare(pLeft.AttachmentPoint, pRite.AttachmentPoint)))
            b = false;
        else if ((pLeft.MatConcType != pRite.MatConcType))
            b = false;
        else if (!(BoolCompare(pLeft.ComputeForcesAtBottom, pRite.ComputeForcesAtBottom)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityService, pRite.MaxPileCapacityService)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityFactored, pRite.MaxPileCapacityFactored)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileCapacityLateral, pRite.MaxPileCapacityLateral)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileInFooting, pRite.MaxPileInFooting)))
            b = false;
        else if (!(DoubleCompare(pLeft.MaxPileScourLevel, pRite.MaxPileScourLevel)))
            b = false;
        else if ((pLeft.RebarPattern != pRite.RebarPattern))
            b = false;

        }
    else
        b = false;
    return b;
    }

/// <summary>
/// Length, Width, Thickness and Radius are compared within 1e-06 after the dimensional base check.
/// </summary>
public virtual bool CrashWallType_op_Equality(CrashWallType pLeft, CrashWallType pRite)
    {
    bool b = true;
    if ((pLeft != pRite))
        {
        if (!CompWithDimType_op_Equality(pLeft, pRite))
            b = false;
        else if (!DoubleCompare(pLeft.Length, pRite.Length))
            b = false;
        else if (!DoubleCompare(pLeft.Width, pRite.Width))
            b = false;
        else if (!DoubleCompare(pLeft.Thickness, pRite.Thickness))
            b = false;
        else 
            b = (DoubleCompare(pLeft.Radius, pRite.Radius) 
                && b);
        }
    return b;
    }
/// <summary>
/// Null-aware like the wing wall item check, with ElevTop going through
/// ElevationSpecificationType_op_Equality.
/// </summary>
public virtual bool CrashWallItemType_op_Equality(CrashWallItemType pLeft, CrashWallItemType pRite)
    {
    bool b = true;
    if (((pLeft == null)
                && (pRite == null))
                || (pLeft == pRite))
        return b;
    else if ((pLeft != null) 
            && (pRite != null))
        {
        // RebarOrientation, the last field, is compared with == directly instead of through a
        // helper, and that result becomes the return value.
        if (!((StringCompare(pLeft.CrashWallRefID, pRite.CrashWallRefID))))
            b = false;
        else if (!(ElevationSpecificationType_op_Equality(pLeft.ElevTop, pRite.ElevTop)))
            b = false;
        else if (!(DoubleCompare(pLeft.RotationAngle, pRite.RotationAngle)))
            b = false;
        else if (!(StringCompare(pLeft.AttachmentPoint, pRite.AttachmentPoint)))
            b = false;
        else if ((pLeft.RebarPattern != pRite.RebarPattern))
            b = false;
        else 
            b = (pLeft.RebarOrientation == pRite.RebarOrientation);
        }
    else
        b = false;
    return b;
    }

/// <summary>
/// Uses an absolute tolerance of 1e-06 regardless of magnitude: 1.0000005 and 1.0 differ by 5e-07
/// and match, while 1.00001 and 1.0 do not. A NaN on either side makes the difference NaN, and NaN
/// &lt;= 1e-06 is false, so NaN never matches, not even itself. Two equal infinities also fail,
/// because their difference is NaN.
/// </summary>
public virtual bool DoubleCompare(double d1, double d2)
	{
    return (Math.Abs(d1 - d2) <= 1e-06);
	}

/// <summary>
/// Two nulls match and exactly one null does not. Otherwise string.Equals decides, which is ordinal
/// and case-sensitive, so "Abc" and "abc" differ.
/// </summary>
public virtual bool StringCompare(string str1, string str2)
{
    bool b = true;
    if ((str1 != null))
        {
        if ((str2 != null))
            b = (str1.Equals(str2) 
                && b);
        else
            b = false;
        }
    else if ((str2 != null))
        b = false;
    return b;
}

public virtual bool BoolCompare(bool b1, bool b2)
	{
			return (b1 == b2);
    }

public virtual bool IntCompare(int i1, int i2)
	{
	    return (i1 == i2);
    }

/// <summary>
/// Inclusive range test widened by 1e-06 at both ends, with the limits given in either order.
/// Example: val 5, lim1 10, lim2 0 takes the second branch and checks -1e-06 &lt;= 5 &lt;=
/// 10.000001, which is true. val 10.0000005 with limits 0 and 10 also passes.
/// </summary>
public virtual bool DoubleBounded(double val, double lim1, double lim2)
    {
    return (lim1 <= lim2 ? 
        (lim1 - 1e-06 <= val) && (val <= lim2 + 1e-06) : 
        (lim2 - 1e-06 <= val) && (val <= lim1 + 1e-06));
	}

public virtual int MinInt(int i1, int i2)
	{
			// Ties return i1, which has the same value as i2.
			return (i1 > i2 ? i2 : i1);
    }

/// <summary>
/// Interpolates between Left at distance 0 and Right at distance Length, using the curve shape
/// chosen by VarType.
/// </summary>
public virtual double DoubleVarIntp(double Left, double Right, double Length, double Dist, XSecVarType VarType)
    {
    // A zero Length would make Dist/Length divide by zero, so it is answered first: Jump yields
    // Right, and any other type yields Left.
    if (Length == 0)
        return (VarType == XSecVarType.Jump) ? Right : Left;
    if (VarType == XSecVarType.Jump)
        return (Zeroish(Dist) ? Left : Right);
    // Percent is not clamped, so a Dist outside 0..Length extrapolates along the chosen curve.
    double Percent = Dist/Length;
    switch (VarType)
        {
        case XSecVarType.Linear:
            // Example: Left 10, Right 20, Length 4, Dist 1 gives Percent 0.25 and 0.75*10 +
            // 0.25*20 = 12.5.
            return ((1 - Percent) * Left + Percent * Right);
        case XSecVarType.Par_S:
            // Parabola that is flat at the start. With the same inputs, (20-10)*0.0625 + 10 =
            // 10.625, and the value rises faster toward the end.
            return (((Right - Left)  * Percent * Percent) + Left);
        case XSecVarType.Par_E:
            double TempDouble = 1 - Percent;
            // Parabola that is flat at the end. With the same inputs, TempDouble is 0.75, giving
            // (10-20)*0.5625 + 20 = 14.375.
            return (((Left - Right)  * TempDouble * TempDouble) + Right);
        default:
            // Any other VarType value returns Left unchanged.
            return Left;
        }
    }

}

}
