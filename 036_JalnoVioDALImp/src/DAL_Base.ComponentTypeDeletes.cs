/*
 * Provides the object-model deletion cascade for DAL_Base, plus a small tolerance test for
 * doubles. Every ObjModelTypeDelete overload first casts its argument to a base type, which picks
 * that base overload at compile time, so each call climbs a chain such as TDConcreteMaterialType →
 * ConcreteMaterialType → MaterialType → BaseType. After that step, list overloads walk their
 * arrays, skipping null slots, and hand each entry to the item overload. Item overloads parse
 * string reference IDs to int and call the matching Delete...ByID method. The shared field
 * m_deleteRelatedObjs gates most, but not all, of these reference deletions.
 */
using JalnoVio.DAL;
using System;

namespace JalnoVio.DAL_Imp
{
    /// <summary>
    /// Derive from this base class and implement the second-level abstract methods.
    /// </summary>
    public abstract partial class DAL_Base : IDAL
    {
        #region General Methods
        /// <summary>
        /// Returns true when val lies within 1e-6 of zero, bounds included. For example, 5e-7 and
        /// -1e-6 give true and 2e-6 gives false. NaN gives false because both comparisons fail. It
        /// is virtual, so a subclass can change the tolerance.
        /// </summary>
        public virtual bool Zeroish(double val)
        {
            const double eps = 1e-6;
            return (val >= -eps && val <= +eps) ? true : false;
        }

        #endregion General Methods

        #region ObjModel
        /// <summary>
        /// The cast makes the compiler pick the XSectionType overload instead of recursing into
        /// this one. A misc cross-section therefore gets the shared material-reference handling and
        /// nothing of its own. The other XSection shape overloads in this file follow the same
        /// pattern.
        /// </summary>
        public virtual void ObjModelTypeDelete(XSectionMiscType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionRailingType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionCrashBarrierType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        /// <summary>
        /// Forwarding to the single-argument CompWithDimType overload means deleting a railing type
        /// also cascades into its XSectionList and ReinforcementItemList. The wearing surface, foot
        /// path, crash barrier, shaft and pile overloads below reuse that path.
        /// </summary>
        public virtual void ObjModelTypeDelete(RailingType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
        }

        public virtual void ObjModelTypeDelete(WearingSurfaceType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
        }

        public virtual void ObjModelTypeDelete(FootPathType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
        }

        public virtual void ObjModelTypeDelete(CrashBarrierType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
        }

        public virtual void ObjModelTypeDelete(ShaftType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
        }

        public virtual void ObjModelTypeDelete(PileType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
        }

        /// <summary>
        /// Deletes a pile item and, when m_deleteRelatedObjs is set, the pile it refers to. The
        /// reference is held as a string, and a null or empty string means there is no reference.
        /// </summary>
        public virtual void ObjModelTypeDelete(PileItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName = pObj.PileRefID;
                if (szName != null && szName.Length > 0)
                {
                    // Convert.ToInt32 parses decimal text, so "12" becomes pile 12. Non-numeric
                    // text raises FormatException and out-of-range text raises OverflowException.
                    // Either exception stops the cascade after the base-type step has already run.
                    int PileID = Convert.ToInt32(pObj.PileRefID);
                    DeletePileByID(PileID);
                }
            }
        }

        /// <summary>
        /// The whole item loop sits inside the flag check. With m_deleteRelatedObjs false, only the
        /// list itself goes through the BaseType overload and its items are not visited. Most other
        /// list overloads here walk their items regardless and leave the flag to each item.
        /// </summary>
        public virtual void ObjModelTypeDelete(PileItemListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                PileItemType[] PileItem = pObj.PileItem;
                if (PileItem != null)
                {
                    // Length is taken once from the local array, and null entries are skipped, so
                    // a sparse array is handled.
                    int n = PileItem.Length;
                    for (int i = 0; i < n; i++)
                    {
                        PileItemType pPileItem = pObj.PileItem[i];
                        if (pPileItem != null)
                        {
                            ObjModelTypeDelete(pPileItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A footing always gets the dimensioned-component cascade (cross-section and reinforcement
        /// lists). Only with the flag set does it go on to its pile list and referenced crash wall.
        /// The pile list overload tests the flag again itself.
        /// </summary>
        public virtual void ObjModelTypeDelete(FootingType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
            if (m_deleteRelatedObjs)
            {
                PileItemListType pPileItemList = pObj.PileItemList;
                if (pPileItemList != null)
                {
                    ObjModelTypeDelete(pPileItemList);
                }
                CrashWallItemType pCrashWallInfo = pObj.CrashWallInfo;
                if (pCrashWallInfo != null)
                {
                    string szName = pCrashWallInfo.CrashWallRefID;
                    if (szName != null && szName.Length > 0)
                    {
                        // The ID is read again through pObj.CrashWallInfo rather than the checked
                        // local; both refer to the same object at this point.
                        int CrashWallID = Convert.ToInt32(pObj.CrashWallInfo.CrashWallRefID);
                        DeleteCrashWallByID(CrashWallID);
                    }
                }
            }
        }

        /// <summary>
        /// Steel, concrete and time-dependent concrete materials all end at the MaterialType
        /// overload, which just forwards to BaseType. Anything added to MaterialType therefore
        /// reaches every material kind.
        /// </summary>
        public virtual void ObjModelTypeDelete(SteelMaterialType pObj)
        {
            ObjModelTypeDelete((MaterialType)pObj);
        }

        public virtual void ObjModelTypeDelete(TDConcreteMaterialType pObj)
        {
            ObjModelTypeDelete((ConcreteMaterialType)pObj);
        }

        public virtual void ObjModelTypeDelete(ConcreteMaterialType pObj)
        {
            ObjModelTypeDelete((MaterialType)pObj);
        }

        public virtual void ObjModelTypeDelete(MaterialType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionCellularConcreteBoxType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionHollowCoreType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionMBCIPType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionBoxType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionFlangeType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(XSectionPolygonType pObj)
        {
            ObjModelTypeDelete((XSectionType)pObj);
        }
        
        /// <summary>
        /// Shared handling for every cross-section shape: the ComponentType chain runs first, then,
        /// under the flag, the material named by MatRefID. For example, MatRefID "7" leads to
        /// DeleteMaterialByID(7).
        /// </summary>
        public virtual void ObjModelTypeDelete(XSectionType pObj)
        {
            ObjModelTypeDelete((ComponentType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName = pObj.MatRefID;
                if (szName != null && szName.Length > 0)
                {
                    int MatID = Convert.ToInt32(pObj.MatRefID);
                    DeleteMaterialByID(MatID);
                }
            }
        }

        /// <summary>
        /// A part item points at a cross-section through XSecRefID. Under the flag, that
        /// cross-section is deleted by its parsed ID.
        /// </summary>
        public virtual void ObjModelTypeDelete(XSecPartItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName = pObj.XSecRefID;
                if (szName != null && szName.Length > 0)
                {
                    int MatID = Convert.ToInt32(pObj.XSecRefID);
                    DeleteXSectionByID(MatID);
                }
            }
        }

        /// <summary>
        /// The part list walks its items whatever the flag says. Each item applies the
        /// m_deleteRelatedObjs check itself, so with the flag off the items still pass through the
        /// BaseType overload but no cross-section is deleted.
        /// </summary>
        public virtual void ObjModelTypeDelete(XSectionPartListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            XSecPartItemType[] XSecPartItem = pObj.XSecPartItem;
            if (XSecPartItem != null)
            {
                int n = XSecPartItem.Length;
                for (int i = 0; i < n; i++)
                {
                    XSecPartItemType pXSection = pObj.XSecPartItem[i];
                    if (pXSection != null)
                    {
                        ObjModelTypeDelete(pXSection);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the part item above: the variation item's XSecRefID names a cross-section
        /// that is deleted only when the flag is set.
        /// </summary>
        public virtual void ObjModelTypeDelete(XSecVarItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName = pObj.XSecRefID;
                if (szName != null && szName.Length > 0)
                {
                    int MatID = Convert.ToInt32(pObj.XSecRefID);
                    DeleteXSectionByID(MatID);
                }
            }
        }

        /// <summary>
        /// This list is reached from the CompWithDimType overloads, so removing any dimensioned
        /// component sends each of its variation items here.
        /// </summary>
        public virtual void ObjModelTypeDelete(XSectionListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            XSecVarItemType[] XSecVarItem = pObj.XSecVarItem;
            if (XSecVarItem != null)
            {
                int n = XSecVarItem.Length;
                for (int i = 0; i < n; i++)
                {
                    XSecVarItemType pXSection = pObj.XSecVarItem[i];
                    if (pXSection != null)
                    {
                        ObjModelTypeDelete(pXSection);
                    }
                }
            }
        }

        /// <summary>
        /// Box girder span definitions carry no references handled here; each one only gets the
        /// base-type step.
        /// </summary>
        public virtual void ObjModelTypeDelete(BoxgirderSpanDefType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }

        public virtual void ObjModelTypeDelete(BoxgirderSpanDefListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            BoxgirderSpanDefType[] BoxgirderSpanDef = pObj.BoxgirderSpanDef;
            if (BoxgirderSpanDef != null)
            {
                int n = BoxgirderSpanDef.Length;
                for (int i = 0; i < n; i++)
                {
                    BoxgirderSpanDefType pBoxgirderSpanDef = pObj.BoxgirderSpanDef[i];
                    if (pBoxgirderSpanDef != null)
                    {
                        ObjModelTypeDelete(pBoxgirderSpanDef);
                    }
                }
            }
        }

        /// <summary>
        /// Diaphragms, like span definitions above, have no references to follow; their list
        /// overload just applies the base-type step to each entry.
        /// </summary>
        public virtual void ObjModelTypeDelete(OGDiaphragmType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }

        public virtual void ObjModelTypeDelete(OGDiaphragmListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            OGDiaphragmType[] OGDiaphragm = pObj.OGDiaphragm;
            if (OGDiaphragm != null)
            {
                int n = OGDiaphragm.Length;
                for (int i = 0; i < n; i++)
                {
                    OGDiaphragmType pOGDiaphragm = pObj.OGDiaphragm[i];
                    if (pOGDiaphragm != null)
                    {
                        ObjModelTypeDelete(pOGDiaphragm);
                    }
                }
            }
        }

        public virtual void ObjModelTypeDelete(OGVariationDefinitionItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }

        public virtual void ObjModelTypeDelete(OGVariationDefinitionListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            OGVariationDefinitionItemType[] OGVarDefItem = pObj.OGVariationDefinitionItem;
            if (OGVarDefItem != null)
            {
                int n = OGVarDefItem.Length;
                for (int i = 0; i < n; i++)
                {
                    OGVariationDefinitionItemType pOGVarDefItem = pObj.OGVariationDefinitionItem[i];
                    if (pOGVarDefItem != null)
                    {
                        ObjModelTypeDelete(pOGVarDefItem);
                    }
                }
            }
        }

        /// <summary>
        /// The variation list is deleted whatever the flag says. Together with the list overloads
        /// around it, this forms the chain span list → span → girder definition list → girder
        /// definition → variation list → variation item.
        /// </summary>
        public virtual void ObjModelTypeDelete(OGGirderDefinitionItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            OGVariationDefinitionListType pOGVariationDefinitionList = pObj.OGVariationDefinitionList;
            if (pOGVariationDefinitionList != null)
            {
                ObjModelTypeDelete(pOGVariationDefinitionList);
            }
        }

        public virtual void ObjModelTypeDelete(OGGirderDefinitionListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            OGGirderDefinitionItemType[] OGGdrDefItem = pObj.OGGirderDefinitionItem;
            if (OGGdrDefItem != null)
            {
                int n = OGGdrDefItem.Length;
                for (int i = 0; i < n; i++)
                {
                    OGGirderDefinitionItemType pOGGdrDefItem = pObj.OGGirderDefinitionItem[i];
                    if (pOGGdrDefItem != null)
                    {
                        ObjModelTypeDelete(pOGGdrDefItem);
                    }
                }
            }
        }

        /// <summary>
        /// Under the flag, deletes the deck material, the haunch material and the cross-section, in
        /// that order, each only when its string is non-empty. For example, deck "3", haunch empty
        /// and section "5" deletes material 3 and cross-section 5. If deck and haunch name the same
        /// material, DeleteMaterialByID receives that ID twice.
        /// </summary>
        public virtual void ObjModelTypeDelete(OGSpanDefType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName;
                szName = pObj.MatDeckRefID;
                if (szName != null && szName.Length > 0)
                {
                    int MatID = Convert.ToInt32(pObj.MatDeckRefID);
                    DeleteMaterialByID(MatID);
                }
                szName = pObj.MatHaunchRefID;
                if (szName != null && szName.Length > 0)
                {
                    int MatID = Convert.ToInt32(pObj.MatHaunchRefID);
                    DeleteMaterialByID(MatID);
                }
                szName = pObj.XSecRefID;
                if (szName != null && szName.Length > 0)
                {
                    int XSecID = Convert.ToInt32(pObj.XSecRefID);
                    DeleteXSectionByID(XSecID);
                }
            }
            // The girder definition list sits outside the flag block, so it is processed even when
            // related objects are kept.
            OGGirderDefinitionListType pOGGirderDefinitionList = pObj.OGGirderDefinitionList;
            if (pOGGirderDefinitionList != null)
            {
                ObjModelTypeDelete(pOGGirderDefinitionList);
            }
        }

        public virtual void ObjModelTypeDelete(OGSpanDefListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            OGSpanDefType[] OGSpanDef = pObj.OGSpanDef;
            if (OGSpanDef != null)
            {
                int n = OGSpanDef.Length;
                for (int i = 0; i < n; i++)
                {
                    OGSpanDefType pOGSpanDef = pObj.OGSpanDef[i];
                    if (pOGSpanDef != null)
                    {
                        ObjModelTypeDelete(pOGSpanDef);
                    }
                }
            }
        }

        /// <summary>
        /// Under the flag, removes the reinforcement named by ReinforcementRefID after the
        /// base-type step.
        /// </summary>
        public virtual void ObjModelTypeDelete(ReinforcementItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName = pObj.ReinforcementRefID;
                if (szName != null && szName.Length > 0)
                {
                    int PrestressID = Convert.ToInt32(pObj.ReinforcementRefID);
                    DeleteReinforcementByID(PrestressID);
                }
            }
        }

        public virtual void ObjModelTypeDelete(ReinforcementItemListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            ReinforcementItemType[] ReinforcementItem = pObj.ReinforcementItem;
            if (ReinforcementItem != null)
            {
                int n = ReinforcementItem.Length;
                for (int i = 0; i < n; i++)
                {
                    ReinforcementItemType pReinforcementItem = pObj.ReinforcementItem[i];
                    if (pReinforcementItem != null)
                    {
                        ObjModelTypeDelete(pReinforcementItem);
                    }
                }
            }
        }

        /// <summary>
        /// Under the flag, removes the prestress object named by PrestressRefID after the base-type
        /// step.
        /// </summary>
        public virtual void ObjModelTypeDelete(PrestressItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName = pObj.PrestressRefID;
                if (szName != null && szName.Length > 0)
                {
                    int PrestressID = Convert.ToInt32(pObj.PrestressRefID);
                    DeletePrestressByID(PrestressID);
                }
            }
        }

        public virtual void ObjModelTypeDelete(PrestressItemListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            PrestressItemType[] PrestressItem = pObj.PrestressItem;
            if (PrestressItem != null)
            {
                int n = PrestressItem.Length;
                for (int i = 0; i < n; i++)
                {
                    PrestressItemType pPrestressItem = pObj.PrestressItem[i];
                    if (pPrestressItem != null)
                    {
                        ObjModelTypeDelete(pPrestressItem);
                    }
                }
            }
        }

        /// <summary>
        /// Passes bDelXSects through to the CompWithDimType overload. false keeps the cross-section
        /// list, but the reinforcement list is still deleted. The prestress list is handled
        /// afterwards in either case.
        /// </summary>
        public virtual void ObjModelTypeDelete(GirderType pObj, bool bDelXSects)
        {
            ObjModelTypeDelete((CompWithDimType)pObj, bDelXSects);
            PrestressItemListType pPrestressItemList = pObj.PrestressItemList;
            if (pPrestressItemList != null)
            {
                ObjModelTypeDelete(pPrestressItemList);
            }
        }


        /// <summary>
        /// Behaves like the two-argument overload with bDelXSects true, because the single-argument
        /// CompWithDimType overload deletes any XSectionList present.
        /// </summary>
        public virtual void ObjModelTypeDelete(GirderType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
            PrestressItemListType pPrestressItemList = pObj.PrestressItemList;
            if (pPrestressItemList != null)
            {
                ObjModelTypeDelete(pPrestressItemList);
            }
        }

        /// <summary>
        /// Under the flag, deletes the girder named by GirderRefID. The item itself only gets the
        /// base-type step.
        /// </summary>
        public virtual void ObjModelTypeDelete(GirderItemType pObj)
        {
            ObjModelTypeDelete( (BaseType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName = pObj.GirderRefID;
                if (szName != null && szName.Length > 0)
                {
                    int GirderID = Convert.ToInt32(pObj.GirderRefID);
                    DeleteGirderByID(GirderID);
                }
            }
        }

        public virtual void ObjModelTypeDelete(GirderListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            GirderItemType[] GirderItem = pObj.GirderItem;
            if (GirderItem != null)
            {
                int n = GirderItem.Length;
                for (int i = 0; i < n; i++)
                {
                    GirderItemType pGirderItem = pObj.GirderItem[i];
                    if (pGirderItem != null)
                    {
                        ObjModelTypeDelete(pGirderItem);
                    }
                }
            }
        }

        /// <summary>
        /// The range list and the range forward without consulting the flag, so the only gated step
        /// on this path is the girder deletion in each item.
        /// </summary>
        public virtual void ObjModelTypeDelete(GirderRangeType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            GirderListType pGirderItemList = pObj.GirderItemList;
            if (pGirderItemList != null)
            {
                ObjModelTypeDelete(pGirderItemList);
            }
        }

        public virtual void ObjModelTypeDelete(GirderRangeListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            GirderRangeType[] GirderRange = pObj.GirderRange;
            if (GirderRange != null)
            {
                int n = GirderRange.Length;
                for (int i = 0; i < n; i++)
                {
                    GirderRangeType pGirderRange = pObj.GirderRange[i];
                    if (pGirderRange != null)
                    {
                        ObjModelTypeDelete(pGirderRange);
                    }
                }
            }
        }

        /// <summary>
        /// A column type gets only the dimensioned-component cascade, with no references of its
        /// own.
        /// </summary>
        public virtual void ObjModelTypeDelete(ColumnType pObj)
        {
            ObjModelTypeDelete((CompWithDimType)pObj);
        }

        /// <summary>
        /// The call goes through RefCompItemType, which forwards straight to BaseType and skips the
        /// ComponentType chain. Under the flag, up to five deletions follow: the column by name,
        /// the material, then the footing, shaft and well foundation.
        /// </summary>
        public virtual void ObjModelTypeDelete(ColumnItemType pObj)
        {
            ObjModelTypeDelete((RefCompItemType)pObj);
            if (m_deleteRelatedObjs)
            {
                string szName;
                szName = pObj.RefName;
                // Only null is skipped here, unlike the ID checks below, so an empty RefName is
                // still passed to DeleteColumnByName.
                if (szName != null)
                {
                    DeleteColumnByName(szName);
                }
                szName = pObj.MatRefID;
                if (szName != null && szName.Length > 0)
                {
                    int MatID = Convert.ToInt32(pObj.MatRefID);
                    DeleteMaterialByID(MatID);
                }
                // Each foundation reference is tested on its own. A column with footing "4" and
                // shaft "9" deletes footing 4 and then shaft 9.
                ColumnItemTypeFdnInfo info = pObj.FdnInfo;
                if (info != null)
                {
                    szName = info.FtgRefID;
                    if (szName != null && szName.Length > 0)
                    {
                        int FtgID = Convert.ToInt32(pObj.FdnInfo.FtgRefID);
                        DeleteFootingByID(FtgID);
                    }
                    szName = info.ShaftRefID;
                    if (szName != null && szName.Length > 0)
                    {
                        int ShaftID = Convert.ToInt32(pObj.FdnInfo.ShaftRefID);
                        DeleteShaftByID(ShaftID);
                    }
                    szName = info.WellFdtRefID;
                    if (szName != null && szName.Length > 0)
                    {
                        int WellFdtID = Convert.ToInt32(pObj.FdnInfo.WellFdtRefID);
                        DeleteWellFoundationByID(WellFdtID);
                    }
                }
            }
        }

        public virtual void ObjModelTypeDelete(ColumnItemListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            ColumnItemType[] ColumnItem = pObj.ColumnItem;
            if (ColumnItem != null)
            {
                int n = ColumnItem.Length;
                for (int i = 0; i < n; i++)
                {
                    ColumnItemType pColumnItem = pObj.ColumnItem[i];
                    if (pColumnItem != null)
                    {
                        ObjModelTypeDelete(pColumnItem);
                    }
                }
            }
        }

        /// <summary>
        /// bDelXSects only controls the cross-section list. For example, with false a component
        /// still loses its reinforcement list, but its XSectionList is left untouched.
        /// </summary>
        public virtual void ObjModelTypeDelete(CompWithDimType pObj, bool bDelXSects)
        {
            ObjModelTypeDelete((ComponentType)pObj);
            if (bDelXSects)
            {
                XSectionListType pXSectionList = pObj.XSectionList;
                if (pXSectionList != null)
                {
                    ObjModelTypeDelete(pXSectionList);
                }
            }
            ReinforcementItemListType pReinforcementItemList = pObj.ReinforcementItemList;
            if (pReinforcementItemList != null)
            {
                ObjModelTypeDelete(pReinforcementItemList);
            }
        }

        /// <summary>
        /// Unconditional form used by every dimensioned component type in this file: the
        /// cross-section list first, then the reinforcement list.
        /// </summary>
        public virtual void ObjModelTypeDelete(CompWithDimType pObj)
        {
            ObjModelTypeDelete((ComponentType)pObj);
            XSectionListType pXSectionList = pObj.XSectionList;
            if (pXSectionList != null)
            {
                ObjModelTypeDelete(pXSectionList);
            }
            ReinforcementItemListType pReinforcementItemList = pObj.ReinforcementItemList;
            if (pReinforcementItemList != null)
            {
                ObjModelTypeDelete(pReinforcementItemList);
            }
        }

        /// <summary>
        /// A bent climbs SubstructureType → SSConnectionType → ComponentType → BaseType, then
        /// deletes its column list, reinforcement list, strut girders, any drop-cap pile list and
        /// any cap girder. Column items check the flag themselves.
        /// </summary>
        public virtual void ObjModelTypeDelete(BentType pObj)
        {
            ObjModelTypeDelete((SubstructureType)pObj);
            ColumnItemListType pColumnItemList = pObj.ColumnItemList;
            if (pColumnItemList != null)
            {
                ObjModelTypeDelete(pColumnItemList);
            }
            ReinforcementItemListType pReinforcementItemList = pObj.ReinforcementItemList;
            if (pReinforcementItemList != null)
            {
                ObjModelTypeDelete(pReinforcementItemList);
            }
            // Strut references are deleted whenever they are non-empty, without consulting
            // m_deleteRelatedObjs, unlike the cap reference further down.
            BentTypeStrut1Info pStrut1Info = pObj.Strut1Info;
            if (pStrut1Info != null)
            {
                string szName = pStrut1Info.RefID;
                if (szName != null && szName.Length > 0)
                {
                    int GdrID = Convert.ToInt32(pObj.Strut1Info.RefID);
                    DeleteGirderByID(GdrID);
                }
            }
            BentTypeStrut2Info pStrut2Info = pObj.Strut2Info;
            if (pStrut2Info != null)
            {
                string szName = pStrut2Info.RefID;
                if (szName != null && szName.Length > 0)
                {
                    int GdrID = Convert.ToInt32(pObj.Strut2Info.RefID);
                    DeleteGirderByID(GdrID);
                }
            }

            // The two as casts are tested independently. An object that matches both gets its pile
            // list handled and its cap reference deleted. The pile list overload applies the flag
            // itself.
            DropCapBentPileType pDropCapBentPile = pObj as DropCapBentPileType;
            if (pDropCapBentPile != null)
            {
                PileItemListType pPileItemList = pDropCapBentPile.PileItemList;
                if (pPileItemList != null)
                {
                    ObjModelTypeDelete(pPileItemList);
                }
            }
            DropCapBentType pPier = pObj as DropCapBentType;
            if (pPier != null 
                && m_deleteRelatedObjs
                )
            {
                string szName = pPier.CapRefID;
                if (szName != null && szName.Length > 0)
                {
                    int GdrID = Convert.ToInt32(pPier.CapRefID);
                    DeleteGirderByID(GdrID);
                }
            }
        }

        /// <summary>
        /// The reinforcement list and the footing and well foundation references are deleted
        /// without testing the flag. Only the diaphragm-abutment references further down depend on
        /// m_deleteRelatedObjs.
        /// </summary>
        public virtual void ObjModelTypeDelete(AbutmentType pObj)
        {
            ObjModelTypeDelete((SubstructureType)pObj);
            ReinforcementItemListType pReinforcementItemList = pObj.ReinforcementItemList;
            if (pReinforcementItemList != null)
            {
                ObjModelTypeDelete(pReinforcementItemList);
            }
            AbutmentTypeFdnInfo info = pObj.FdnInfo;
            if (info != null)
            {
                string szName;
                szName = info.FtgRefID;
                if (szName != null && szName.Length > 0)
                {
                    int id = Convert.ToInt32(pObj.FdnInfo.FtgRefID);
                    DeleteFootingByID(id);
                }
                szName = info.WellFdtRefID;
                if (szName != null && szName.Length > 0)
                {
                    int id = Convert.ToInt32(pObj.FdnInfo.WellFdtRefID);
                    DeleteWellFoundationByID(id);
                }
            }

            // For a diaphragm abutment, the flag-gated block deletes the diaphragm girder, then
            // the left wing wall and its footing, then the right wing wall and its footing.
            DiaphragmAbutType pDiaphragmAbut = pObj as DiaphragmAbutType;
            if (pDiaphragmAbut != null 
                && m_deleteRelatedObjs
                )
            {
                string szName;
                szName = pDiaphragmAbut.DiaphragmRefID;
                if (szName != null && szName.Length > 0)
                {
                    int GdrID = Convert.ToInt32(pDiaphragmAbut.DiaphragmRefID);
                    DeleteGirderByID(GdrID);
                }
                WingWallItemType pLeftWingWallInfo = pDiaphragmAbut.LeftWingWallInfo;
                if (pLeftWingWallInfo != null)
                {
                    szName = pLeftWingWallInfo.WingWallRefID;
                    if (szName != null && szName.Length > 0)
                    {
                        int id = Convert.ToInt32(pDiaphragmAbut.LeftWingWallInfo.WingWallRefID);
                        DeleteWingWallByID(id);
                    }
                    // FndInfo may be null. The conditional then yields null, so the empty check
                    // skips the footing instead of dereferencing it.
                    szName = pLeftWingWallInfo.FndInfo != null ? pLeftWingWallInfo.FndInfo.FtgRefID : null;
                    if (szName != null && szName.Length > 0)
                    {
                        int id = Convert.ToInt32(pDiaphragmAbut.LeftWingWallInfo.FndInfo.FtgRefID);
                        DeleteFootingByID(id);
                    }
                }
                WingWallItemType pRightWingWallInfo = pDiaphragmAbut.RightWingWallInfo;
                if (pRightWingWallInfo != null)
                {
                    szName = pRightWingWallInfo.WingWallRefID;
                    if (szName != null && szName.Length > 0)
                    {
                        int id = Convert.ToInt32(pDiaphragmAbut.RightWingWallInfo.WingWallRefID);
                        DeleteWingWallByID(id);
                    }
                    szName = pRightWingWallInfo.FndInfo != null ? pRightWingWallInfo.FndInfo.FtgRefID : null;
                    if (szName != null && szName.Length > 0)
                    {
                        int id = Convert.ToInt32(pDiaphragmAbut.RightWingWallInfo.FndInfo.FtgRefID);
                        DeleteFootingByID(id);
                    }
                }
            }
        }

        /// <summary>
        /// A pure forwarding chain shared by bents and abutments, ending at the ComponentType and
        /// then BaseType overloads.
        /// </summary>
        public virtual void ObjModelTypeDelete(SubstructureType pObj)
        {
            ObjModelTypeDelete((SSConnectionType)pObj);
        }

        public virtual void ObjModelTypeDelete(SSConnectionType pObj)
        {
            ObjModelTypeDelete((ComponentType)pObj);
        }

        public virtual void ObjModelTypeDelete(ComponentType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }

        /// <summary>
        /// Unlike components, a referenced-component item goes straight to BaseType.
        /// </summary>
        public virtual void ObjModelTypeDelete(RefCompItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }

        /// <summary>
        /// Load definitions (axles, trucks, lanes, design trucks and design live loads) carry no
        /// references here. Their list overloads skip null entries and give each item only the
        /// base-type step.
        /// </summary>
        public virtual void ObjModelTypeDelete(AxleListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            AxleType[] Axle = pObj.Axle;
            if (Axle != null)
            {
                int n = Axle.Length;
                for (int i = 0; i < n; i++)
                {
                    AxleType pAxle = pObj.Axle[i];
                    if (pAxle != null)
                    {
                        ObjModelTypeDelete(pAxle);
                    }
                }
            }
        }
        public virtual void ObjModelTypeDelete(AxleType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(AxleItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(AxleItemListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            AxleItemType[] AxleItem = pObj.AxleItem;
            if (AxleItem != null)
            {
                int n = AxleItem.Length;
                for (int i = 0; i < n; i++)
                {
                    AxleItemType pAxleItem = pObj.AxleItem[i];
                    if (pAxleItem != null)
                    {
                        ObjModelTypeDelete(pAxleItem);
                    }
                }
            }
        }
        /// <summary>
        /// Overloads resolve on the declared type, so every entry here goes to the TruckType
        /// overload whatever its runtime class. The distributed-load and variable-axle truck
        /// overloads are reached only by callers holding those static types.
        /// </summary>
        public virtual void ObjModelTypeDelete(TruckListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            TruckType[] Truck = pObj.Truck;
            if (Truck != null)
            {
                int n = Truck.Length;
                for (int i = 0; i < n; i++)
                {
                    TruckType pTruck = pObj.Truck[i];
                    if (pTruck != null)
                    {
                        ObjModelTypeDelete(pTruck);
                    }
                }
            }
        }
        public virtual void ObjModelTypeDelete(TruckWithDistLoadType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(VarAxleTruckType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(TruckType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        /// <summary>
        /// Each entry is declared LaneType, so the LaneWithRiderType overload is never chosen from
        /// this loop.
        /// </summary>
        public virtual void ObjModelTypeDelete(LaneListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            LaneType[] Lane = pObj.Lane;
            if (Lane != null)
            {
                int n = Lane.Length;
                for (int i = 0; i < n; i++)
                {
                    LaneType pLane = pObj.Lane[i];
                    if (pLane != null)
                    {
                        ObjModelTypeDelete(pLane);
                    }
                }
            }
        }
        public virtual void ObjModelTypeDelete(LaneWithRiderType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(LaneType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        /// <summary>
        /// Entries are declared DesignTruckType, so CooperDTType's own overload is reached only
        /// when a caller holds that static type.
        /// </summary>
        public virtual void ObjModelTypeDelete(DesignTruckListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            DesignTruckType[] DesignTruck = pObj.DesignTruck;
            if (DesignTruck != null)
            {
                int n = DesignTruck.Length;
                for (int i = 0; i < n; i++)
                {
                    DesignTruckType pDesignTruck = pObj.DesignTruck[i];
                    if (pDesignTruck != null)
                    {
                        ObjModelTypeDelete(pDesignTruck);
                    }
                }
            }
        }
        public virtual void ObjModelTypeDelete(CooperDTType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(DesignTruckType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(DesignTruckItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        /// <summary>
        /// Each design truck item only gets the base-type step.
        /// </summary>
        public virtual void ObjModelTypeDelete(DesignTruckItemListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            DesignTruckItemType[] DesignTruckItem = pObj.DesignTruckItem;
            if (DesignTruckItem != null)
            {
                int n = DesignTruckItem.Length;
                for (int i = 0; i < n; i++)
                {
                    DesignTruckItemType pDesignTruck = pObj.DesignTruckItem[i];
                    if (pDesignTruck != null)
                    {
                        ObjModelTypeDelete(pDesignTruck);
                    }
                }
            }
        }
        /// <summary>
        /// Each design live load entry goes to the DesignLLType overload; the DesignLLItemType
        /// overload below is reached only by direct callers.
        /// </summary>
        public virtual void ObjModelTypeDelete(DesignLLListType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
            DesignLLType[] DesignLL = pObj.DesignLL;
            if (DesignLL != null)
            {
                int n = DesignLL.Length;
                for (int i = 0; i < n; i++)
                {
                    DesignLLType pDesignLL = pObj.DesignLL[i];
                    if (pDesignLL != null)
                    {
                        ObjModelTypeDelete(pDesignLL);
                    }
                }
            }
        }
        public virtual void ObjModelTypeDelete(DesignLLType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        }
        public virtual void ObjModelTypeDelete(DesignLLItemType pObj)
        {
            ObjModelTypeDelete((BaseType)pObj);
        } 
        #endregion // ObjModel
    } // class DAL_Base
} // namespace JalnoVio.DAL_Imp
