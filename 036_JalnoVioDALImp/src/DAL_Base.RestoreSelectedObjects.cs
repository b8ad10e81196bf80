/*
 * Re-applies a selection state to model objects named by the entries of m_selectedObjectList.
 * RestoreSelectedObjects first reads the size of every top-level collection once. Then, when m_pDB
 * is not null, it walks the list and acts only on entries whose own TF flag is true. Each such
 * entry's pOMType picks one branch, which scans by 1-based position either a top-level collection
 * or the nested lists reached through their owners, compares GetID of each candidate with the
 * entry's ID, and passes a match to Selected along with the method's TF argument. Project info is
 * set directly through its Selected property, and an entry whose type matches no branch changes
 * nothing.
 */
using System;
using JalnoVio.Comp_Imp;
using JalnoVio.DAL;
using JalnoVio.ObjModel;
/**
 * This file defines the DAL_Base object class.
 * The DAL_Base class supports the requirements specified in the IDAL interface.
 */
namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : IDAL
    {
        /// <summary>
        /// Applies TF to every object recorded in m_selectedObjectList whose entry is flagged true,
        /// so one call can either re-mark or clear the whole recorded set depending on the
        /// argument. The entry's own TF only decides whether it takes part; the value handed to
        /// Selected is always this parameter. The method returns nothing and keeps no state of its
        /// own between calls beyond its locals.
        /// </summary>
        protected void RestoreSelectedObjects(bool TF)
        {
            // Loop counters and per-branch counts. The same counter names (ii, xx, bb, aa, ee, dd,
            // pp5) are reused by many branches, and every branch sets its counters to 1 before its
            // loop, so no value carries over from one list entry to the next.
            int k, ii, j, aa, bb, cc, kk, cc2, nn2;
            // SObj is the list entry being handled; its pOMType picks the branch below, while kk,
            // copied from the same entry, is the ID that every candidate's GetID result is
            // compared with.
            SelectedObject SObj;
            int xx, pp;
            // Interface references filled while walking owner chains, for example bridge to
            // connection list to connection to bearing layout. Each is null-tested before it is
            // used to reach the next level down, so a missing level only skips that owner instead
            // of ending the search.
            JalnoVio.DAL.IXSectionList pxsl;
            JalnoVio.DAL.IReinforcementItemList prit;
            JalnoVio.DAL.IXSecVarItem pxsvi;
            int kk7;
            JalnoVio.DAL.ISuperstructure psstr;
            int pp5;
            int pp7;
            // pBridge is the owner used by every branch whose objects hang off a bridge:
            // superstructure lists and items, connection lists and items, load combination groups,
            // and the bearing layout chain.
            JalnoVio.DAL.IBridge pBridge;
            JalnoVio.DAL.IReinforcementItem pri;
            // The two open girder references are the entry point for span definitions, girder
            // definitions, variation definitions and diaphragms. They are reached through a
            // separate by-position getter that is bounded by the total superstructure count.
            JalnoVio.DAL.IOGSpanDefListType powsdl;
            JalnoVio.DAL.IOpenGirderSuperstructureType powss;
            JalnoVio.DAL.ISSConnectionList pssconnlst;
            int dd;
            JalnoVio.DAL.IFooting pFooting;
            // cc1 is the bound of the deepest inner loops, over variation definition items and
            // bearing items, where four enclosing counters are already in use.
            int cc1;
            JalnoVio.DAL.IGirder pGirder;
            JalnoVio.DAL.IPrestressItemList ppsil;
            JalnoVio.DAL.IBearingLayoutList pblay;
            JalnoVio.DAL.IXSectionPartList pxspl;
            JalnoVio.DAL.IShaft pShaft;
            JalnoVio.DAL.IPile pPile;
            JalnoVio.DAL.IWellFoundation pWellFoundation;
            JalnoVio.DAL.IOGGirderDefinitionListType ppogdefl;
            JalnoVio.DAL.IOGSpanDefType pSpandef;
            JalnoVio.DAL.IGirderRangeList pgirderrange;
            JalnoVio.DAL.ISSConnItem psstconn;
            JalnoVio.DAL.IConnection pConnection;
            JalnoVio.DAL.IXSection pxsec;
            JalnoVio.DAL.IColumn pColumn;
            JalnoVio.DAL.ILoadCombGroupList plcbgl;
            int pp3;
            JalnoVio.DAL.IPrestress pprestress;
            JalnoVio.DAL.IBearingLayout pbl;
            JalnoVio.DAL.IRailing pRailing;
            JalnoVio.DAL.IWearingSurface pws;
            JalnoVio.DAL.IFootPath pfp;
            JalnoVio.DAL.ICrashBarrier pcb;
            JalnoVio.DAL.IOGGirderDefinitionItemType pogdefi;
            JalnoVio.DAL.IGirderRange pgr;
            JalnoVio.DAL.IPathPointList pppl;
            JalnoVio.DAL.IPrestressItem ppsi;
            JalnoVio.DAL.IPileItemList ppil;
            JalnoVio.DAL.IBearingItemList pbi;
            JalnoVio.DAL.IXSecPartItem pxspi;
            JalnoVio.DAL.IColumnItemList pcil;
            JalnoVio.DAL.IBoxgirderSpanDefList pbsdl;
            JalnoVio.DAL.IOGDiaphragmListType poginl;
            JalnoVio.DAL.IOGVariationDefinitionListType povardefl;
            JalnoVio.DAL.IGirderList pgirl;
            JalnoVio.DAL.ILoadCombGroupItem plcgai;
            JalnoVio.DAL.IElementLoadItemList pelil;
            JalnoVio.DAL.ISuperstructureList pssl;
            // In the element load item branch pp5 is the inner counter and ppll its bound, the
            // reverse of most other branches, where pp5 holds a count.
            int pp9, ppll;
            JalnoVio.DAL.IBent pBent;
            JalnoVio.DAL.IBoxgirderSuperstructure psblbs;
            JalnoVio.DAL.ILoadCombination plcs;
            JalnoVio.DAL.IComponentLoad pcpl;
            int ppuu;
            JalnoVio.DAL.IAbutment pAbutment;
            JalnoVio.DAL.IPathPoint ppp;
            JalnoVio.DAL.IPileItem ppi;
            JalnoVio.DAL.IBearing pbear;
            JalnoVio.DAL.IBearingItem pb;
            JalnoVio.DAL.IColumnItem pic;
            JalnoVio.DAL.IBoxgirderSpanDef pboxgirdspdef;
            JalnoVio.DAL.IOGDiaphragmType pogdit;
            JalnoVio.DAL.IOGVariationDefinitionItemType povardefi;
            JalnoVio.DAL.IGirderItem pgi;
            JalnoVio.DAL.ILoadCombItemList plcli;
            JalnoVio.DAL.ILoadCombItem plci;
            JalnoVio.DAL.IElementLoadItem pel;
            JalnoVio.DAL.ISuperstructureItem pssi;
            // Project info is a single object on m_pDB rather than a positional collection, so it
            // needs no count and no loop.
            ProjectInfoType ObjProInfor;

            // Top-level counts captured below. Each odd name is tied to its collection only by the
            // assignment that follows: ii9 bounds alignments, hh9 profiles, gg9 roadway cross
            // sections, ff9 roadways, and so on.
            int bb9, cc9, dd9, ee9, ff9, gg9, hh9, ii9;
            int uu, ll, ww, vv, uu9, gg, ss9, rr9, qq9, ee, jj;
            // Used by the branches that look through several owner kinds in turn: cross-section
            // lists, prestress item lists and items, and reinforcement item lists. Once it is
            // true, every remaining owner loop in that branch is skipped, so only the first match
            // found is passed to Selected.
            bool found;

            // k is read once before the walk, so exactly the entries present at this point are
            // visited. The list itself is 0-based, which is why every access below uses j - 1.
            k = m_selectedObjectList.Count;
            // Every top-level count is read here once, before the null test on m_pDB, and then
            // reused as a loop bound for every list entry. A count of zero makes the matching
            // loops run no times, so entries of that kind silently change nothing.
            NumberOfProjectInfo();
            ii9 = NumberOfAlignments();
            hh9 = NumberOfProfiles();
            gg9 = NumberOfRdwyCrossSects();
            ff9 = NumberOfRoadways();
            // uu bounds the bridge scan and also every branch that reaches its objects through
            // bridges: superstructure lists, connection lists, load combination groups and the
            // bearing layout chain.
            uu = NumberOfBridges();
            // cc2 bounds the plain superstructure scan and also the open girder and box girder
            // superstructure scans, which walk positions 1..cc2 through their own by-position
            // getters and skip null results.
            cc2 = NumberOfSuperstructures();
            // nn2 bounds girders. Girders are also one of the owner kinds searched for
            // cross-section lists, section parts, prestress item lists and reinforcement item
            // lists.
            nn2 = NumberOfGirders();
            ee9 = NumberOfAbutments();
            // ll bounds bents and also the column item list searches, which reach column items
            // only through bents.
            ll = NumberOfBents();
            // pp3 bounds columns. Columns are the first owner kind examined in the cross-section
            // and reinforcement list searches.
            pp3 = NumberOfColumns();
            dd9 = NumberOfMaterials();
            cc9 = NumberOfBearings();
            jj = 0;
            // jj is the footing count. It also bounds the pile item list searches, because pile
            // items are reached only through footings.
            jj = NumberOfFootings();
            ww = NumberOfPiles();
            vv = NumberOfShafts();
            uu9 = NumberOfWellFoundations();
            // pp bounds prestress objects and also the path point list searches made through them.
            pp = NumberOfPrestress();
            gg = NumberOfReinforcement();
            bb9 = NumberOfGrounds();
            ppuu = NumberOfElementLoads();
            // kk7 bounds component loads; the element load item list branches walk component loads
            // with it.
            kk7 = NumberOfComponentLoads();
            // pp7 bounds load combinations; the load combination item branches walk load
            // combinations with it.
            pp7 = NumberOfLoadCombinations();
            NumberOfDesignLLs();
            NumberOfDesignTrucks();
            NumberOfLanes();
            NumberOfAxles();
            plcbgl = null;
            // cc bounds the top-level cross-section scan, which is separate from the cross-section
            // lists owned by columns, girders and other members.
            cc = NumberOfXSections();
            psstr = null;
            // ss9, rr9, qq9 and pp9 count crash barriers, foot paths, wearing surfaces and
            // railings. These are the last four owner kinds searched, in that order, for
            // cross-section lists and section variation items.
            ss9 = NumberOfCrashBarriers();
            rr9 = NumberOfFootPaths();
            qq9 = NumberOfWearingSurfaces();
            pp9 = NumberOfRailings();

            // When m_pDB is null no entry is visited and nothing is selected, although the counts
            // above have already been read.
            if (m_pDB != null)
            {
                // j runs 1..k and indexes the list at j - 1. For example, with k = 3 the entries
                // at indexes 0, 1 and 2 are visited in that order, each exactly once.
                j = 1;
                while (j <= k)
                {
                    // Entries whose TF is false are skipped entirely. Because the method's own TF
                    // is what is passed on, an entry flagged true is cleared when the method is
                    // called with false.
                    if (((SelectedObject)m_selectedObjectList[j - 1]).TF == true)
                    {
                        // kk is the ID that each candidate object's GetID result must equal. The
                        // cast and index are repeated on the next line to keep the entry itself.
                        kk = ((SelectedObject)m_selectedObjectList[j - 1]).ID;
                        SObj = (SelectedObject)m_selectedObjectList[j - 1];
                        // Branches compare pOMType with typeof using ==, which matches the exact
                        // type only. A subtype not named in some branch's condition falls through
                        // every branch, and that entry then changes nothing.
                        if (SObj.pOMType == typeof(ProjectInfoType))
                        {
                            // Project info has no position loop; the one object on m_pDB is read
                            // and tested directly.
                            ObjProInfor = m_pDB.ProjectInfo;
                            if (ObjProInfor != null)
                            {
                                // ObjectID goes through Convert.ToInt32 before the compare; a
                                // value it cannot convert makes it throw, and the exception leaves
                                // this method with later entries unvisited. On a match the flag is
                                // written through the Selected property of m_pDB.ProjectInfo
                                // rather than through a Selected(...) call.
                                if ((Convert.ToInt32(ObjProInfor.ObjectID) == kk))
                                    m_pDB.ProjectInfo.Selected = TF;

                            }//   if (ObjProInfor != null)
                        }//   if (SObj.pOMType == typeof(ProjectInfoType)) 
                        else if (SObj.pOMType == typeof(AlignmentType))
                        {
                            // Single-level scan over alignments at positions 1..ii9. The object at
                            // a position is fetched once for GetID and again for Selected. For
                            // example, with ii9 = 4, IDs 10, 12, 17, 21 and kk = 17, positions 1
                            // and 2 fail, position 3 matches, and the loop ends there.
                            ii = 1;
                            while (ii <= ii9)
                            {
                                if (GetID(GetRealAlignmentByPos(ii)) == kk)
                                {
                                    // The break that follows means only the first alignment
                                    // carrying ID kk is passed to Selected; a later alignment with
                                    // the same ID is left as it is.
                                    Selected(GetRealAlignmentByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= ii9) 
                        }//   if (SObj.pOMType == typeof(AlignmentType))
                        else if (SObj.pOMType == typeof(ProfileType))
                        {
                            // Same single-level scan as for alignments, here over profiles at
                            // positions 1..hh9. With hh9 = 0 the loop body never runs and the
                            // entry is dropped without effect.
                            ii = 1;
                            while (ii <= hh9)
                            {
                                if (GetID(GetRealProfileByPos(ii)) == kk)
                                {
                                    // The profile is fetched a second time here for the call, then
                                    // break ends the scan at the first matching position.
                                    Selected(GetRealProfileByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= hh9) 

                        }//   if (SObj.pOMType == typeof(ProfileType)) 
                        else if (SObj.pOMType == typeof(RdwyCrossSectType))
                        {
                            // Scans roadway cross sections at positions 1..gg9 and stops at the
                            // first one whose ID equals kk.
                            ii = 1;
                            while (ii <= gg9)
                            {
                                if (GetID(GetRealRdwyCrossSectByPos(ii)) == kk)
                                {
                                    Selected(GetRealRdwyCrossSectByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= gg9) 
                        }//   if (SObj.pOMType == typeof(RdwyCrossSectType)) 
                        else if (SObj.pOMType == typeof(RoadwayType))
                        {
                            // Scans roadways at positions 1..ff9. Like the other top-level scans
                            // it compares and selects by refetching the object at the same
                            // position.
                            ii = 1;
                            while (ii <= ff9)
                            {
                                if (GetID(GetRealRoadwayByPos(ii)) == kk)
                                {
                                    Selected(GetRealRoadwayByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= ff9) 

                        }//   if (SObj.pOMType == typeof(RoadwayType)) 
                        else if (SObj.pOMType == typeof(GroundType))
                        {
                            // Scans grounds at positions 1..bb9. bb9 is read once above, so the
                            // bound does not follow any change to the ground collection during
                            // this walk.
                            ii = 1;
                            while (ii <= bb9)
                            {
                                if (GetID(GetRealGroundByPos(ii)) == kk)
                                {
                                    Selected(GetRealGroundByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= bb9) 

                        }//   if (SObj.pOMType == typeof(GroundType)) 
                        else if (SObj.pOMType == typeof(ElementLoadType))
                        {
                            // Scans the top-level element loads at positions 1..ppuu. Element load
                            // items held inside component loads are searched by a separate branch
                            // below, not here.
                            ii = 1;
                            while (ii <= ppuu)
                            {
                                if (GetID(GetRealElementLoadByPos(ii)) == kk)
                                {
                                    Selected(GetRealElementLoadByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= ppuu) 

                        }//   if (SObj.pOMType == typeof(ElementLoadType)) 
                        else if (SObj.pOMType == typeof(ComponentLoadType))
                        {
                            // Scans component loads at positions 1..kk7. The same bound is reused
                            // below to reach element load item lists through each component load.
                            ii = 1;
                            while (ii <= kk7)
                            {
                                if (GetID(GetRealComponentLoadByPos(ii)) == kk)
                                {
                                    Selected(GetRealComponentLoadByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= kk7) 

                        }//   if (SObj.pOMType == typeof(ComponentLoadType)) 
                        else if (SObj.pOMType == typeof(LoadCombinationType))
                        {
                            // Scans load combinations at positions 1..pp7. Their item lists are
                            // handled by the load combination item branches further down.
                            ii = 1;
                            while (ii <= pp7)
                            {
                                if (GetID(GetRealLoadCombinationByPos(ii)) == kk)
                                {
                                    Selected(GetRealLoadCombinationByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= pp7) 
                        }//   if (SObj.pOMType == typeof(LoadCombinationType))

                        else if (SObj.pOMType == typeof(BridgeType) || SObj.pOMType == typeof(BoxgirderBridgeType) || SObj.pOMType == typeof(OpenGirderBridgeType))
                        {
                            // Three bridge types share this branch because all bridges are fetched
                            // through GetRealBridgeByPos over positions 1..uu. The entry's
                            // concrete type does not narrow the search, so the first bridge of any
                            // kind with ID kk matches.
                            ii = 1;
                            while (ii <= uu)
                            {
                                if (GetID(GetRealBridgeByPos(ii)) == kk)
                                {
                                    Selected(GetRealBridgeByPos(ii), TF);
                                    break;
                                }
                                ii = ii + 1;
                            }//  while (ii <= uu) 
                        }//  if (SObj.pOMType == typeof(BridgeType) || SObj.pOMType == typeof(BoxgirderBridgeType) || SObj.pOMType == typeof(OpenGirderBridgeType)) 

                        else if (SObj.pOMType == typeof(SuperstructureListType))
                        {
                            // A superstructure list belongs to a bridge, so this walks bridges
                            // 1..uu and tests each bridge's list itself. A null bridge or a null
                            // list only moves the scan on to the next position.
                            ii = 1;
                            while (ii <= uu)
                            {
                                pBridge = GetRealBridgeByPos(ii);
                                if (pBridge != null)
                                {
                                    pssl = pBridge.SuperstructureList();
                                    if (pssl != null)
                                    {
                                        if (GetID(pssl) == kk)
                                        {
                                            Selected(pssl, TF);
                                            // break leaves the bridge loop before ii is advanced,
                                            // so only the first bridge whose list carries ID kk is
                                            // affected.
                                            break;
                                        }//  if (GetID(pssl) == kk) 
                                    }//   if (pssl != null) 
                                }//   if (pBridge != null) 
                                ii = ii + 1;
                            }//  while (ii <= uu) 

                        }//   if (SObj.pOMType == typeof(SuperstructureListType))
                        else if (SObj.pOMType == typeof(SuperstructureItemType))
                        {
                            // Two-level search: for each bridge 1..uu, its superstructure list is
                            // scanned at positions 1..NumberOfSuperstructures(). pp5 is read again
                            // for every bridge, so lists of different lengths are each scanned in
                            // full.
                            ii = 1;
                            while (ii <= uu)
                            {
                                pBridge = GetRealBridgeByPos(ii);
                                if (pBridge != null)
                                {
                                    pssl = pBridge.SuperstructureList();
                                    if (pssl != null)
                                    {
                                        pp5 = pssl.NumberOfSuperstructures();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            // Items are fetched by 1-based position within this
                                            // bridge's list. A null item is skipped and xx still
                                            // advances, so one empty slot does not end the inner
                                            // scan.
                                            pssi = pssl.GetRealByPos(xx);
                                            if (pssi != null)
                                            {
                                                if (GetID(pssi) == kk)
                                                {
                                                    Selected(pssi, TF);
                                                    // This break leaves only the inner item loop. The
                                                    // bridge loop carries on, so an item with the same
                                                    // ID under a later bridge is also passed to
                                                    // Selected.
                                                    break;
                                                }//  if (GetID(pssi) == kk) 
                                            }//   if (pssi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pssl != null) 
                                }//   if (pBridge != null) 
                                // Reached after the inner loop ends, either by running out of
                                // items or by a match.
                                ii = ii + 1;
                            }//  while (ii <= uu) 
                        }//   if (SObj.pOMType == typeof(SuperstructureItemType))

                        else if (SObj.pOMType == typeof(SSConnectionListType))
                        {
                            // Connection lists are reached through PhyConnectionList on each
                            // bridge. The counter here is xx rather than ii, with the same range
                            // 1..uu.
                            xx = 1;
                            while (xx <= uu)
                            {
                                pBridge = GetRealBridgeByPos(xx);
                                if (pBridge != null)
                                {
                                    pssconnlst = pBridge.PhyConnectionList();
                                    if (pssconnlst != null)
                                    {
                                        if (GetID(pssconnlst) == kk)
                                        {
                                            Selected(pssconnlst, TF);
                                            // Ends the bridge loop at the first list whose ID
                                            // equals kk; later bridges are not examined.
                                            break;
                                        }//  if (GetID(pssconnlst) == kk) 
                                    }//   if (pssconnlst != null) 
                                }//   if (pBridge != null) 
                                xx = xx + 1;
                            }//  while (xx <= uu) 
                        }//   if (SObj.pOMType == typeof(SSConnectionListType))

                        else if (SObj.pOMType == typeof(SSConnItemType))
                        {
                            // Two-level search over connection items: bridges 1..uu outside, and
                            // each bridge's connections 1..NumberOfConnections() inside, counted
                            // with ii.
                            xx = 1;
                            while (xx <= uu)
                            {
                                pBridge = GetRealBridgeByPos(xx);
                                if (pBridge != null)
                                {
                                    pssconnlst = pBridge.PhyConnectionList();
                                    if (pssconnlst != null)
                                    {
                                        pp5 = pssconnlst.NumberOfConnections();
                                        ii = 1;
                                        while (ii <= pp5)
                                        {
                                            // Each connection item is fetched by position within
                                            // its own bridge's list, so positions restart at 1 for
                                            // every bridge.
                                            psstconn = pssconnlst.GetRealByPos(ii);
                                            if (psstconn != null)
                                            {
                                                if (GetID(psstconn) == kk)
                                                {
                                                    Selected(psstconn, TF);
                                                    // Leaves only the connection loop; remaining bridges
                                                    // are still scanned, so duplicates of kk under other
                                                    // bridges are selected as well.
                                                    break;
                                                }//  if (GetID(psstconn) == kk) 
                                            }//   if (psstconn != null) 
                                            ii = ii + 1;
                                        }//  while (ii <= pp5) 
                                    }//   if (pssconnlst != null) 
                                }//   if (pBridge != null) 
                                xx = xx + 1;
                            }//  while (xx <= uu) 

                        }//   if (SObj.pOMType == typeof(SSConnItemType))

                        else if (SObj.pOMType == typeof(ElementLoadItemType))
                        {
                            // Element load items live inside component loads: xx walks component
                            // loads 1..kk7, and pp5 walks each one's item list from 1 to
                            // NumberOfElementLoadItems(), read again per component load.
                            xx = 1;
                            while (xx <= kk7)
                            {
                                pcpl = GetRealComponentLoadByPos(xx);
                                if (pcpl != null)
                                {
                                    pelil = pcpl.ElementLoadItemList();
                                    if (pelil != null)
                                    {
                                        ppll = pelil.NumberOfElementLoadItems();
                                        pp5 = 1;
                                        while (pp5 <= ppll)
                                        {
                                            // pp5 is the position inside the current component
                                            // load's list, not an ID. For example, with 3 items it
                                            // takes the values 1, 2 and 3.
                                            pel = pelil.GetRealByPos(pp5);
                                            if (pel != null)
                                            {
                                                if (GetID(pel) == kk)
                                                {
                                                    Selected(pel, TF);
                                                    // Stops the item scan of this component load only;
                                                    // xx still advances and the remaining component
                                                    // loads are searched.
                                                    break;
                                                }//  if (GetID(pel) == kk) 
                                            }//   if (pel != null) 
                                            pp5 = pp5 + 1;
                                        }//  while (pp5 <= ppll) 
                                    }//   if (pelil != null) 
                                }//   if (pcpl != null) 
                                xx = xx + 1;
                            }//  while (xx <= kk7) 

                        }//   if (SObj.pOMType == typeof(ElementLoadItemType))

                        else if (SObj.pOMType == typeof(ElementLoadItemListType))
                        {
                            // One-level search: tests the element load item list object owned by
                            // each component load 1..kk7, not the items inside it.
                            xx = 1;
                            while (xx <= kk7)
                            {
                                pcpl = GetRealComponentLoadByPos(xx);
                                if (pcpl != null)
                                {
                                    pelil = pcpl.ElementLoadItemList();
                                    if (pelil != null)
                                    {
                                        if (GetID(pelil) == kk)
                                        {
                                            Selected(pelil, TF);
                                            // Leaves the component load loop at the first list
                                            // with ID kk.
                                            break;
                                        }//  if (GetID(pelil) == kk) 
                                    }//   if (pelil != null) 
                                }//   if (pcpl != null) 
                                xx = xx + 1;
                            }//  while (xx <= kk7) 
                        }//   if (SObj.pOMType == typeof(ElementLoadItemListType))
                        else if (SObj.pOMType == typeof(LoadCombItemType))
                        {
                            // Walks load combinations by position and compares the items of each
                            // one's load combination item list.
                            xx = 1;
                            while (xx <= pp7)
                            {
                                // The combined test in the next line relies on &&
                                // short-circuiting, so LoadCombItemList() is never called on a
                                // null plcs.
                                plcs = GetRealLoadCombinationByPos(xx);
                                if ((plcs != null) && (plcs.LoadCombItemList() != null))
                                {
                                    // LoadCombItemList() is called again to get the count and
                                    // again for every item below, rather than being held in a
                                    // local as the list branch does.
                                    pp5 = plcs.LoadCombItemList().NumberOfLoadCombItems();
                                    ii = 1;
                                    while (ii <= pp5)
                                    {
                                        plci = plcs.LoadCombItemList().GetRealByPos(ii);
                                        if (plci != null)
                                        {
                                            if (GetID(plci) == kk)
                                            {
                                                Selected(plci, TF);
                                                // Leaves only the item loop; xx then advances, and
                                                // later load combinations are still searched.
                                                break;
                                            }//  if (GetID(plci) == kk) 
                                        }//   if (plci != null) 
                                        ii = ii + 1;
                                    }//  while (ii <= pp5) 
                                }//   if ((plcs != null) && (plcs.LoadCombItemList() != null)) 
                                xx = xx + 1;
                            }//  while (xx <= pp7) 

                        }//   if (SObj.pOMType == typeof(LoadCombItemType))

                        else if (SObj.pOMType == typeof(LoadCombItemListType))
                        {
                            // Tests the item list object of each load combination 1..pp7 and stops
                            // at the first whose ID equals kk.
                            xx = 1;
                            while (xx <= pp7)
                            {
                                plcs = GetRealLoadCombinationByPos(xx);
                                if (plcs != null)
                                {
                                    plcli = plcs.LoadCombItemList();
                                    if (plcli != null)
                                    {
                                        if (GetID(plcli) == kk)
                                        {
                                            Selected(plcli, TF);
                                            break;
                                        }//  if (GetID(plcli) == kk) 
                                    }//   if (plcli != null) 
                                }//   if (plcs != null) 
                                xx = xx + 1;
                            }//  while (xx <= pp7) 
                        }//   if (SObj.pOMType == typeof(LoadCombItemListType))

                        else if (SObj.pOMType == typeof(LoadCombGroupItemType))
                        {
                            // Load combination groups belong to bridges: for each bridge 1..uu,
                            // its LoadCombGroupList is scanned from 1 to NumberOfLoadCombGroups().
                            // plcbgl is shared with the group list branch and starts as null
                            // before the walk.
                            xx = 1;
                            while (xx <= uu)
                            {
                                pBridge = GetRealBridgeByPos(xx);
                                if (pBridge != null)
                                {
                                    plcbgl = pBridge.LoadCombGroupList();
                                    if (plcbgl != null)
                                    {
                                        pp5 = plcbgl.NumberOfLoadCombGroups();
                                        ii = 1;
                                        while (ii <= pp5)
                                        {
                                            // Groups are fetched by position in the current
                                            // bridge's list; a null group is skipped.
                                            plcgai = plcbgl.GetRealByPos(ii);
                                            if (plcgai != null)
                                            {
                                                if (GetID(plcgai) == kk)
                                                {
                                                    Selected(plcgai, TF);
                                                    // Leaves only the group loop, so groups with ID kk
                                                    // under later bridges are selected too.
                                                    break;
                                                }//  if (GetID(plcgai) == kk) 
                                            }//   if (plcgai != null) 
                                            ii = ii + 1;
                                        }//  while (ii <= pp5) 
                                    }//   if (plcbgl != null) 
                                }//   if (pBridge != null) 
                                xx = xx + 1;
                            }//  while (xx <= uu) 

                        }//   if (SObj.pOMType == typeof(LoadCombGroupItemType))
                        else if (SObj.pOMType == typeof(LoadCombGroupListType))
                        {
                            // Tests each bridge's load combination group list as a whole and stops
                            // at the first list with ID kk.
                            xx = 1;
                            while (xx <= uu)
                            {
                                pBridge = GetRealBridgeByPos(xx);
                                if (pBridge != null)
                                {
                                    plcbgl = pBridge.LoadCombGroupList();
                                    if (plcbgl != null)
                                    {
                                        if (GetID(plcbgl) == kk)
                                        {
                                            Selected(plcbgl, TF);
                                            break;
                                        }//  if (GetID(plcbgl) == kk) 
                                    }//   if (plcbgl != null) 
                                }//   if (pBridge != null) 
                                xx = xx + 1;
                            }//   while (xx <= uu) 

                        }//   if (SObj.pOMType == typeof(LoadCombGroupListType))
                        else if (SObj.pOMType == typeof(SuperstructureType) || SObj.pOMType == typeof(BoxgirderSuperstructureType) || SObj.pOMType == typeof(SlabSuperstructureType) || SObj.pOMType == typeof(OpenGirderSuperstructureType))
                        {
                            // Four superstructure types share one scan over
                            // GetRealSuperstructureByPos at positions 1..cc2. The concrete type of
                            // the entry does not restrict which superstructure may match.
                            xx = 1;
                            while (xx <= cc2)
                            {
                                if (GetID(GetRealSuperstructureByPos(xx)) == kk)
                                {
                                    Selected(GetRealSuperstructureByPos(xx), TF);
                                    break;
                                }
                                xx = xx + 1;
                            }//  while (xx <= cc2) 

                        }//   if (SObj.pOMType == typeof(SuperstructureType) || SObj.pOMType == typeof(BoxgirderSuperstructureType) || SObj.pOMType == typeof(SlabSuperstructureType) || SObj.pOMType == typeof(OpenGirderSuperstructureType))

                        else if (SObj.pOMType == typeof(GirderRangeListType))
                        {
                            // Girder range lists belong to superstructures: each superstructure
                            // 1..cc2 gives its RealGirderRangeList, which is tested as a whole.
                            xx = 1;
                            while (xx <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(xx);
                                if (psstr != null)
                                {
                                    pgirderrange = psstr.RealGirderRangeList();
                                    if (pgirderrange != null)
                                    {
                                        if (GetID(pgirderrange) == kk)
                                        {
                                            Selected(pgirderrange, TF);
                                            // Stops at the first superstructure whose girder range
                                            // list has ID kk.
                                            break;
                                        }//  if (GetID(pgirderrange) == kk) 
                                    }//   if (pgirderrange != null) 
                                }//   if (psstr != null) 
                                xx = xx + 1;
                            }//  while (xx <= cc2) 

                        }//   if (SObj.pOMType == typeof(GirderRangeListType))
                        else if (SObj.pOMType == typeof(GirderRangeType))
                        {
                            // Two-level search: superstructures 1..cc2, then each one's girder
                            // ranges 1..NumberOfGirderRanges().
                            xx = 1;
                            while (xx <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(xx);
                                if (psstr != null)
                                {
                                    pgirderrange = psstr.RealGirderRangeList();
                                    if (pgirderrange != null)
                                    {
                                        pp5 = pgirderrange.NumberOfGirderRanges();
                                        ii = 1;
                                        while (ii <= pp5)
                                        {
                                            pgr = pgirderrange.GetRealByPos(ii);
                                            if (pgr != null)
                                            {
                                                if (GetID(pgr) == kk)
                                                {
                                                    Selected(pgr, TF);
                                                    // Leaves only the range loop; remaining
                                                    // superstructures are still scanned.
                                                    break;
                                                }//  if (GetID(pgr) == kk) 
                                            }//   if (pgr != null) 
                                            ii = ii + 1;
                                        }//  while (ii <= pp5) 
                                    }//   if (pgirderrange != null) 
                                }//   if (psstr != null) 
                                xx = xx + 1;
                            }//  while (xx <= cc2) 

                        }//   if (SObj.pOMType == typeof(GirderRangeType))
                        else if (SObj.pOMType == typeof(GirderListType))
                        {
                            // Three levels down: superstructure, then girder range list, then
                            // girder range, and finally that range's RealGirderList, which is the
                            // object tested.
                            xx = 1;
                            while (xx <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(xx);
                                if (psstr != null)
                                {
                                    pgirderrange = psstr.RealGirderRangeList();
                                    if (pgirderrange != null)
                                    {
                                        pp5 = pgirderrange.NumberOfGirderRanges();
                                        ii = 1;
                                        while (ii <= pp5)
                                        {
                                            pgr = pgirderrange.GetRealByPos(ii);
                                            if (pgr != null)
                                            {
                                                pgirl = pgr.RealGirderList();
                                                if (pgirl != null)
                                                {
                                                    if (GetID(pgirl) == kk)
                                                    {
                                                        Selected(pgirl, TF);
                                                        // Leaves only the girder range loop; xx still
                                                        // advances and later superstructures are examined.
                                                        break;
                                                    }//  if (GetID(pgirl) == kk) 
                                                }//   if (pgirl != null) 
                                            }//   if (pgr != null) 
                                            ii = ii + 1;
                                        }//  while (ii <= pp5) 
                                    }//   if (pgirderrange != null) 
                                }//   if (psstr != null) 
                                xx = xx + 1;
                            }//   while (xx <= cc2) 

                        }//   if (SObj.pOMType == typeof(GirderListType))
                        else if (SObj.pOMType == typeof(GirderItemType))
                        {
                            // Four-level search ending at girder items. For example, with cc2 = 2
                            // and each superstructure holding 3 ranges of 4 girders, up to 2 × 3 ×
                            // 4 = 24 girder items are compared with kk.
                            xx = 1;
                            while (xx <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(xx);
                                if (psstr != null)
                                {
                                    pgirderrange = psstr.RealGirderRangeList();
                                    if (pgirderrange != null)
                                    {
                                        pp5 = pgirderrange.NumberOfGirderRanges();
                                        ii = 1;
                                        while (ii <= pp5)
                                        {
                                            pgr = pgirderrange.GetRealByPos(ii);
                                            if (pgr != null)
                                            {
                                                pgirl = pgr.RealGirderList();
                                                if (pgirl != null)
                                                {
                                                    // dd is read again for each girder list, so ranges
                                                    // with different girder counts are each scanned in
                                                    // full.
                                                    dd = pgirl.NumberOfGirders();
                                                    bb = 1;
                                                    while (bb <= dd)
                                                    {
                                                        pgi = pgirl.GetRealByPos(bb);
                                                        if (pgi != null)
                                                        {
                                                            if (GetID(pgi) == kk)
                                                            {
                                                                Selected(pgi, TF);
                                                                // This break leaves only the girder item loop. The
                                                                // range and superstructure loops continue, so every
                                                                // girder item with ID kk under other ranges is also
                                                                // passed to Selected.
                                                                break;
                                                            }//   if (GetID(pgi) == kk) 
                                                        }//   if (pgi != null) 
                                                        bb = bb + 1;
                                                    }//   while (bb <= dd) 
                                                }//   if (pgirl != null) 
                                            }//   if (pgr != null) 
                                            ii = ii + 1;
                                        }//  while (ii <= pp5) 
                                    }//   if (pgirderrange != null) 
                                }//   if (psstr != null) 
                                xx = xx + 1;
                            }//  while (xx <= cc2) 

                        }//   if (SObj.pOMType == typeof(GirderItemType))
                        else if (SObj.pOMType == typeof(OGSpanDefListType))
                        {
                            // Open girder parts are reached through
                            // GetRealOpenGirderSuperstructureTypeByPos over positions 1..cc2, the
                            // total superstructure count. Any null result is skipped and the scan
                            // moves on to the next position.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    powsdl = powss.RealOGSpanDefList();
                                    if (powsdl != null)
                                    {
                                        if (GetID(powsdl) == kk)
                                        {
                                            Selected(powsdl, TF);
                                            // Stops at the first open girder superstructure whose
                                            // span definition list has ID kk.
                                            break;
                                        }//  if (GetID(powsdl) == kk) 
                                    }//   if (powsdl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 
                        }//   if (SObj.pOMType == typeof(OGSpanDefListType))

                        else if (SObj.pOMType == typeof(OGSpanDefType))
                        {
                            // Two-level search: open girder superstructures, then each one's span
                            // definitions 1..NumberOfOGSpanDefTypes().
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    powsdl = powss.RealOGSpanDefList();
                                    if (powsdl != null)
                                    {
                                        pp5 = powsdl.NumberOfOGSpanDefTypes();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pSpandef = powsdl.GetRealByPos(xx);
                                            if (pSpandef != null)
                                            {
                                                if (GetID(pSpandef) == kk)
                                                {
                                                    Selected(pSpandef, TF);
                                                    // Leaves only the span definition loop; bb still
                                                    // advances to the next superstructure position.
                                                    break;
                                                }//  if (GetID(pSpandef) == kk) 
                                            }//   if (pSpandef != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (powsdl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 

                        }//   if (SObj.pOMType == typeof(OGSpanDefType))


                        else if (SObj.pOMType == typeof(OGGirderDefinitionListType))
                        {
                            // Girder definition lists hang off span definitions, so this walks
                            // superstructure, then span definition list, then span definition, and
                            // tests each span definition's RealOGGirderDefinitionList.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    powsdl = powss.RealOGSpanDefList();
                                    if (powsdl != null)
                                    {
                                        pp5 = powsdl.NumberOfOGSpanDefTypes();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pSpandef = powsdl.GetRealByPos(xx);
                                            if (pSpandef != null)
                                            {
                                                ppogdefl = pSpandef.RealOGGirderDefinitionList();
                                                if (ppogdefl != null)
                                                {
                                                    if (GetID(ppogdefl) == kk)
                                                    {
                                                        Selected(ppogdefl, TF);
                                                        // Leaves only the span definition loop; later
                                                        // superstructures are still searched.
                                                        break;
                                                    }//  if (GetID(ppogdefl) == kk) 
                                                }//   if (ppogdefl != null) 
                                            }//   if (pSpandef != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (powsdl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 

                        }//   if (SObj.pOMType == typeof(OGGirderDefinitionListType))
                        else if (SObj.pOMType == typeof(OGGirderDefinitionItemType))
                        {
                            // Four levels deep: superstructure, span definition list, span
                            // definition and girder definition list, whose items
                            // 1..NumberOfOGGirderDefinitionItemTypes() are compared with kk.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    powsdl = powss.RealOGSpanDefList();
                                    if (powsdl != null)
                                    {
                                        pp5 = powsdl.NumberOfOGSpanDefTypes();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pSpandef = powsdl.GetRealByPos(xx);
                                            if (pSpandef != null)
                                            {
                                                ppogdefl = pSpandef.RealOGGirderDefinitionList();
                                                if (ppogdefl != null)
                                                {
                                                    dd = ppogdefl.NumberOfOGGirderDefinitionItemTypes();
                                                    aa = 1;
                                                    while (aa <= dd)
                                                    {
                                                        pogdefi = ppogdefl.GetRealByPos(aa);
                                                        if (pogdefi != null)
                                                        {
                                                            if (GetID(pogdefi) == kk)
                                                            {
                                                                Selected(pogdefi, TF);
                                                                // Leaves only the girder definition loop; span
                                                                // definitions and superstructures are still walked.
                                                                break;
                                                            }//  if (GetID(pogdefi) == kk) 
                                                        }//   if (pogdefi != null) 
                                                        aa = aa + 1;
                                                    }//   while (aa <= dd) 
                                                }//   if (ppogdefl != null) 
                                            }//   if (pSpandef != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (powsdl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 

                        }//   if (SObj.pOMType == typeof(OGGirderDefinitionItemType))
                        else if (SObj.pOMType == typeof(OGVariationDefinitionListType))
                        {
                            // Variation definition lists hang off girder definition items, so this
                            // adds one more level to the girder definition walk and tests each
                            // item's RealOGVariationDefinitionList.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    powsdl = powss.RealOGSpanDefList();
                                    if (powsdl != null)
                                    {
                                        pp5 = powsdl.NumberOfOGSpanDefTypes();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pSpandef = powsdl.GetRealByPos(xx);
                                            if (pSpandef != null)
                                            {
                                                ppogdefl = pSpandef.RealOGGirderDefinitionList();
                                                if (ppogdefl != null)
                                                {
                                                    dd = ppogdefl.NumberOfOGGirderDefinitionItemTypes();
                                                    aa = 1;
                                                    while (aa <= dd)
                                                    {
                                                        pogdefi = ppogdefl.GetRealByPos(aa);
                                                        if (pogdefi != null)
                                                        {
                                                            povardefl = pogdefi.RealOGVariationDefinitionList();
                                                            if (povardefl != null)
                                                            {
                                                                if (GetID(povardefl) == kk)
                                                                {
                                                                    Selected(povardefl, TF);
                                                                    // Leaves only the girder definition item loop; outer
                                                                    // span and superstructure loops continue.
                                                                    break;
                                                                }//  if (GetID(povardefl) == kk) 
                                                            }//   if (povardefl != null) 
                                                        }//   if (pogdefi != null) 
                                                        aa = aa + 1;
                                                    }//   while (aa <= dd) 
                                                }//   if (ppogdefl != null) 
                                            }//   if (pSpandef != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (powsdl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 
                        }//   if (SObj.pOMType == typeof(OGVariationDefinitionListType))


                        else if (SObj.pOMType == typeof(OGVariationDefinitionItemType))
                        {
                            // The deepest open girder search, five levels from superstructure down
                            // to variation definition item. For example, 1 superstructure × 2
                            // spans × 3 girder definitions × 4 variations gives up to 24
                            // comparisons.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    powsdl = powss.RealOGSpanDefList();
                                    if (powsdl != null)
                                    {
                                        pp5 = powsdl.NumberOfOGSpanDefTypes();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pSpandef = powsdl.GetRealByPos(xx);
                                            if (pSpandef != null)
                                            {
                                                ppogdefl = pSpandef.RealOGGirderDefinitionList();
                                                if (ppogdefl != null)
                                                {
                                                    dd = ppogdefl.NumberOfOGGirderDefinitionItemTypes();
                                                    aa = 1;
                                                    while (aa <= dd)
                                                    {
                                                        pogdefi = ppogdefl.GetRealByPos(aa);
                                                        if (pogdefi != null)
                                                        {
                                                            povardefl = pogdefi.RealOGVariationDefinitionList();
                                                            if (povardefl != null)
                                                            {
                                                                // cc1 is read again for every variation list, so the
                                                                // innermost bound changes with each girder
                                                                // definition item.
                                                                cc1 = povardefl.NumberOfOGVariationDefinitionItemTypes();
                                                                ee = 1;
                                                                while (ee <= cc1)
                                                                {
                                                                    povardefi = povardefl.GetRealByPos(ee);
                                                                    if (povardefi != null)
                                                                    {
                                                                        if (GetID(povardefi) == kk)
                                                                        {
                                                                            Selected(povardefi, TF);
                                                                            // Leaves only the innermost loop; every enclosing
                                                                            // loop keeps going, so duplicates under other girder
                                                                            // definitions or spans are selected as well.
                                                                            break;
                                                                        }//  if (GetID(povardefi) == kk) 
                                                                    }//   if (povardefi != null) 
                                                                    ee = ee + 1;
                                                                }//  while (ee <= cc1) 
                                                            }//   if (povardefl != null) 
                                                        }//   if (pogdefi != null) 
                                                        aa = aa + 1;
                                                    }//  while (aa <= dd) 
                                                }//   if (ppogdefl != null) 
                                            }//   if (pSpandef != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (powsdl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 
                        }//   if (SObj.pOMType == typeof(OGVariationDefinitionItemType))

                        else if (SObj.pOMType == typeof(OGDiaphragmListType))
                        {
                            // Diaphragm lists are owned directly by the open girder superstructure
                            // through RealOGDiaphragmList, not through span definitions.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    poginl = powss.RealOGDiaphragmList();
                                    if (poginl != null)
                                    {
                                        if (GetID(poginl) == kk)
                                        {
                                            Selected(poginl, TF);
                                            // Stops at the first superstructure position whose
                                            // diaphragm list has ID kk.
                                            break;
                                        }//  if (GetID(poginl) == kk) 
                                    }//   if (poginl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 
                        }//   if (SObj.pOMType == typeof(OGDiaphragmListType))
                        else if (SObj.pOMType == typeof(OGDiaphragmType))
                        {
                            // Two-level search: open girder superstructures, then each one's
                            // diaphragms 1..NumberOfOGDiaphragmTypes().
                            bb = 1;
                            while (bb <= cc2)
                            {
                                powss = GetRealOpenGirderSuperstructureTypeByPos(bb);
                                if (powss != null)
                                {
                                    poginl = powss.RealOGDiaphragmList();
                                    if (poginl != null)
                                    {
                                        pp5 = poginl.NumberOfOGDiaphragmTypes();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pogdit = poginl.GetRealByPos(xx);
                                            if (pogdit != null)
                                            {
                                                if (GetID(pogdit) == kk)
                                                {
                                                    Selected(pogdit, TF);
                                                    // Leaves only the diaphragm loop; remaining
                                                    // superstructure positions are still scanned.
                                                    break;
                                                }//   if (GetID(pogdit) == kk) 
                                            }//   if (pogdit != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (poginl != null) 
                                }//   if (powss != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 

                        }//   if (SObj.pOMType == typeof(OGDiaphragmType))
                        else if (SObj.pOMType == typeof(BoxgirderSpanDefListType))
                        {
                            // Box girder span definition lists are reached through
                            // GetRealBoxgirderSuperstructureByPos over positions 1..cc2, with null
                            // results skipped.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                psblbs = GetRealBoxgirderSuperstructureByPos(bb);
                                if (psblbs != null)
                                {
                                    pbsdl = psblbs.RealBoxgirderSpanDefList();
                                    if (pbsdl != null)
                                    {
                                        if (GetID(pbsdl) == kk)
                                        {
                                            Selected(pbsdl, TF);
                                            // Stops at the first box girder superstructure whose
                                            // span definition list has ID kk.
                                            break;
                                        }//  if (GetID(pbsdl) == kk) 
                                    }//   if (pbsdl != null) 
                                }//   if (psblbs != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 
                        }//   if (SObj.pOMType == typeof(BoxgirderSpanDefListType))
                        else if (SObj.pOMType == typeof(BoxgirderSpanDefType))
                        {
                            // Two-level search: box girder superstructures, then each one's span
                            // definitions 1..NumberOfBoxgirderSpanDef().
                            bb = 1;
                            while (bb <= cc2)
                            {
                                psblbs = GetRealBoxgirderSuperstructureByPos(bb);
                                if (psblbs != null)
                                {
                                    pbsdl = psblbs.RealBoxgirderSpanDefList();
                                    if (pbsdl != null)
                                    {
                                        pp5 = pbsdl.NumberOfBoxgirderSpanDef();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pboxgirdspdef = pbsdl.GetRealByPos(xx);
                                            if (pboxgirdspdef != null)
                                            {
                                                if (GetID(pboxgirdspdef) == kk)
                                                {
                                                    Selected(pboxgirdspdef, TF);
                                                    // Leaves only the span definition loop; later box
                                                    // girder superstructures are still searched.
                                                    break;
                                                }//   if (GetID(pboxgirdspdef) == kk) 
                                            }//   if (pboxgirdspdef != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pbsdl != null) 
                                }//   if (psblbs != null) 
                                bb = bb + 1;
                            }//   while (bb <= cc2) 

                        }//   if (SObj.pOMType == typeof(BoxgirderSpanDefType))
                        else if (SObj.pOMType == typeof(GirderType) || SObj.pOMType == typeof(BoxgirderType) || SObj.pOMType == typeof(PSGirderType))
                        {
                            // Three girder types share one scan over GetRealGirderByPos at
                            // positions 1..nn2, stopping at the first girder with ID kk.
                            bb = 1;
                            while (bb <= nn2)
                            {
                                if (GetID(GetRealGirderByPos(bb)) == kk)
                                {
                                    Selected(GetRealGirderByPos(bb), TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= nn2) 

                        }//   if (SObj.pOMType == typeof(GirderType))

                        else if (SObj.pOMType == typeof(AbutmentType) || SObj.pOMType == typeof(DiaphragmAbutType))
                        {
                            // Abutment and diaphragm abutment entries share one scan over
                            // positions 1..ee9. Unlike the first top-level scans, the fetched
                            // abutment is null-tested and held in a local, so it is fetched only
                            // once per position.
                            bb = 1;
                            while (bb <= ee9)
                            {
                                pAbutment = GetRealAbutmentByPos(bb);
                                if (pAbutment != null)
                                {
                                    if (GetID(pAbutment) == kk)
                                    {
                                        Selected(pAbutment, TF);
                                        // Ends the abutment loop at the first match.
                                        break;
                                    }//  if (GetID(pAbutment) == kk) 
                                }//  if (pAbutment != null) 
                                bb = bb + 1;
                            }//   while (bb <= ee9) 
                        }//   if (SObj.pOMType == typeof(AbutmentType))


                        else if (SObj.pOMType == typeof(BentType) || SObj.pOMType == typeof(DropCapBentType) || SObj.pOMType == typeof(IntegralBentType) || SObj.pOMType == typeof(DropCapBentWallType) || SObj.pOMType == typeof(DropCapBentPileType))
                        {
                            // Five bent types share one scan over GetRealBentByPos at positions
                            // 1..ll, stopping at the first bent with ID kk.
                            bb = 1;
                            while (bb <= ll)
                            {
                                if (GetID(GetRealBentByPos(bb)) == kk)
                                {
                                    Selected(GetRealBentByPos(bb), TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= ll) 
                        }//   if (SObj.pOMType == typeof(BentType))

                        else if (SObj.pOMType == typeof(ColumnItemListType))
                        {
                            // Column item lists belong to bents, so each bent 1..ll provides its
                            // ColumnItemList, which is tested as a whole.
                            bb = 1;
                            while (bb <= ll)
                            {
                                pBent = GetRealBentByPos(bb);
                                if (pBent != null)
                                {
                                    pcil = pBent.ColumnItemList();
                                    if (pcil != null)
                                    {
                                        if (GetID(pcil) == kk)
                                        {
                                            Selected(pcil, TF);
                                            // Stops at the first bent whose column item list has
                                            // ID kk.
                                            break;
                                        }//  if (GetID(pcil) == kk) 
                                    }//   if (pcil != null) 
                                }//   if (pBent != null) 
                                bb = bb + 1;
                            }//  while (bb <= ll) 

                        }//   if (SObj.pOMType == typeof(ColumnItemListType))
                        else if (SObj.pOMType == typeof(ColumnItemType))
                        {
                            // Two-level search: bents 1..ll, then each bent's column items
                            // 1..NumberOfColumnItems().
                            bb = 1;
                            while (bb <= ll)
                            {
                                pBent = GetRealBentByPos(bb);
                                if (pBent != null)
                                {
                                    pcil = pBent.ColumnItemList();
                                    if (pcil != null)
                                    {
                                        pp5 = pcil.NumberOfColumnItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            // Column items are fetched with GetByPos, whereas the
                                            // other nested lists in this method use GetRealByPos.
                                            pic = pcil.GetByPos(xx);
                                            if (pic != null)
                                            {
                                                if (GetID(pic) == kk)
                                                {
                                                    Selected(pic, TF);
                                                    // Leaves only the column item loop; remaining bents
                                                    // are still scanned.
                                                    break;
                                                }//  if (GetID(pic) == kk) 
                                            }//   if (pic != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pcil != null) 
                                }//   if (pBent != null) 
                                bb = bb + 1;
                            }//  while (bb <= ll) 

                        }//   if (SObj.pOMType == typeof(ColumnItemType))

                        else if (SObj.pOMType == typeof(ColumnType) || SObj.pOMType == typeof(ConcreteColumnType) || SObj.pOMType == typeof(RectFilletConcColType) || SObj.pOMType == typeof(RectConcColType) || SObj.pOMType == typeof(RectChamferConcColType) || SObj.pOMType == typeof(RectBevelConcColType) || SObj.pOMType == typeof(CircConcColType) || SObj.pOMType == typeof(HammerheadConcColType))
                        {
                            // Eight column types share one scan over GetRealColumnByPos at
                            // positions 1..pp3, stopping at the first column with ID kk.
                            bb = 1;
                            while (bb <= pp3)
                            {
                                if (GetID(GetRealColumnByPos(bb)) == kk)
                                {
                                    Selected(GetRealColumnByPos(bb), TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= pp3) 
                        }//   if (SObj.pOMType == typeof(ColumnType)

                        else if (SObj.pOMType == typeof(XSectionListType))
                        {
                            // A cross-section list can belong to eleven owner kinds, searched in a
                            // fixed order: columns, superstructures, girders, footings, well
                            // foundations, piles, shafts, crash barriers, foot paths, wearing
                            // surfaces, railings. found is cleared first and every loop tests it,
                            // so a match on the second superstructure ends the search before any
                            // girder is looked at.
                            found = false;
                            bb = 1;
                            while (!found && bb <= pp3)
                            {
                                pColumn = GetRealColumnByPos(bb);
                                if (pColumn != null)
                                {
                                    pxsl = pColumn.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            // Setting found, rather than breaking, lets bb advance
                                            // once more, and then this loop and all later owner
                                            // loops fail their !found test.
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pColumn != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= pp3) 
                            // bb restarts at 1 for each owner kind, while found carries over from
                            // the loops before.
                            bb = 1;
                            while (!found && bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    pxsl = psstr.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (psstr != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= cc2) 
                            // Girders are searched third, and only if no column or superstructure
                            // list matched.
                            bb = 1;
                            while (!found && bb <= nn2)
                            {
                                pGirder = GetRealGirderByPos(bb);
                                if (pGirder != null)
                                {
                                    pxsl = pGirder.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pGirder != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= nn2) 
                            // Footings are searched next, bounded by jj.
                            bb = 1;
                            while (!found && bb <= jj)
                            {
                                pFooting = GetRealFootingByPos(bb);
                                if (pFooting != null)
                                {
                                    pxsl = pFooting.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//   if (GetID(pxsl) == kk)
                                    }//   if (pxsl != null) 
                                }//   if (pFooting != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= jj) 
                            // Well foundations come next, bounded by uu9.
                            bb = 1;
                            while (!found && bb <= uu9)
                            {
                                pWellFoundation = GetRealWellFoundationByPos(bb);
                                if (pWellFoundation != null)
                                {
                                    pxsl = pWellFoundation.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//   if (GetID(pxsl) == kk)
                                    }//   if (pxsl != null) 
                                }//   if (pWellFoundation != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= uu9) 
                            // Piles come next, bounded by ww.
                            bb = 1;
                            while (!found && bb <= ww)
                            {
                                pPile = GetRealPileByPos(bb);
                                if (pPile != null)
                                {
                                    pxsl = pPile.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pPile != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= ww) 
                            // Shafts come next, bounded by vv.
                            bb = 1;
                            while (!found && bb <= vv)
                            {
                                pShaft = GetRealShaftByPos(bb);
                                if (pShaft != null)
                                {
                                    pxsl = pShaft.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pShaft != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= vv) 
                            // Crash barriers come next, bounded by ss9.
                            bb = 1;
                            while (!found && bb <= ss9)
                            {
                                pcb = GetRealCrashBarrierByPos(bb);
                                if (pcb != null)
                                {
                                    pxsl = pcb.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pcb != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= ss9) 
                            // Foot paths come next, bounded by rr9.
                            bb = 1;
                            while (!found && bb <= rr9)
                            {
                                pfp = GetRealFootPathByPos(bb);
                                if (pfp != null)
                                {
                                    pxsl = pfp.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pfp != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= rr9) 
                            // Wearing surfaces come next, bounded by qq9.
                            bb = 1;
                            while (!found && bb <= qq9)
                            {
                                pws = GetRealWearingSurfaceByPos(bb);
                                if (pws != null)
                                {
                                    pxsl = pws.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pws != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= qq9) 
                            // Railings are the last owner kind. If no list matched by the end of
                            // this loop, the entry changes nothing.
                            bb = 1;
                            while (!found && bb <= pp9)
                            {
                                pRailing = GetRealRailingByPos(bb);
                                if (pRailing != null)
                                {
                                    pxsl = pRailing.XSectionList();
                                    if (pxsl != null)
                                    {
                                        if (GetID(pxsl) == kk)
                                        {
                                            Selected(pxsl, TF);
                                            found = true;
                                        }//  if (GetID(pxsl) == kk) 
                                    }//   if (pxsl != null) 
                                }//   if (pRailing != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= pp9) 
                        }//   if (SObj.pOMType == typeof(XSectionListType))
                        else if (SObj.pOMType == typeof(XSecVarItemType))
                        {
                            // Section variation items are looked for inside the cross-section
                            // lists of the same eleven owner kinds, but without the found flag.
                            // Every owner loop runs in full, and break leaves only the inner item
                            // loop, so every item with ID kk across all owners is passed to
                            // Selected.
                            bb = 1;
                            while (bb <= pp3)
                            {
                                pColumn = GetRealColumnByPos(bb);
                                if (pColumn != null)
                                {
                                    pxsl = pColumn.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            // Items are fetched with GetRealByID, called with each
                                            // value of xx from 1 to NumberOfSections().
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    // Leaves only this column's item loop; bb advances
                                                    // and the other columns, then every other owner
                                                    // kind, are still scanned.
                                                    break;
                                                }//   if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pColumn != null) 
                                bb = bb + 1;
                            }//  while (bb <= pp3) 

                            // Superstructures are scanned next in the same way, whether or not a
                            // column item already matched.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    pxsl = psstr.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//   if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (psstr != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 

                            // Girders are scanned next, each girder's section list again walked
                            // with GetRealByID.
                            bb = 1;
                            while (bb <= nn2)
                            {
                                pGirder = GetRealGirderByPos(bb);
                                if (pGirder != null)
                                {
                                    pxsl = pGirder.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//  if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pGirder != null) 
                                bb = bb + 1;
                            }//  while (bb <= nn2) 

                            // Footings are scanned next, bounded by jj.
                            bb = 1;
                            while (bb <= jj)
                            {
                                pFooting = GetRealFootingByPos(bb);
                                if (pFooting != null)
                                {
                                    pxsl = pFooting.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//  if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pFooting != null) 
                                bb = bb + 1;
                            }//  while (bb <= jj) 
                            // Well foundations are scanned next, bounded by uu9.
                            bb = 1;
                            while (bb <= uu9)
                            {
                                pWellFoundation = GetRealWellFoundationByPos(bb);
                                if (pWellFoundation != null)
                                {
                                    pxsl = pWellFoundation.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//  if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pWellFoundation != null) 
                                bb = bb + 1;
                            }//  while (bb <= uu9) 
                            // Piles are scanned next, bounded by ww.
                            bb = 1;
                            while (bb <= ww)
                            {
                                pPile = GetRealPileByPos(bb);
                                if (pPile != null)
                                {
                                    pxsl = pPile.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//  if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pPile != null) 
                                bb = bb + 1;
                            }//  while (bb <= ww) 
                            // Shafts are scanned next, bounded by vv.
                            bb = 1;
                            while (bb <= vv)
                            {
                                pShaft = GetRealShaftByPos(bb);
                                if (pShaft != null)
                                {
                                    pxsl = pShaft.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//  if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pShaft != null) 
                                bb = bb + 1;
                            }//  while (bb <= vv) 
                            // Crash barriers are scanned next, bounded by ss9.
                            bb = 1;
                            while (bb <= ss9)
                            {
                                pcb = GetRealCrashBarrierByPos(bb);
                                if (pcb != null)
                                {
                                    pxsl = pcb.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//  if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pcb != null) 
                                bb = bb + 1;
                            }//  while (bb <= ss9) 
                            // Foot paths are scanned next, bounded by rr9.
                            bb = 1;
                            while (bb <= rr9)
                            {
                                pfp = GetRealFootPathByPos(bb);
                                if (pfp != null)
                                {
                                    pxsl = pfp.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//   if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pfp != null) 
                                bb = bb + 1;
                            }//  while (bb <= rr9) 
                            // Wearing surfaces are scanned next, bounded by qq9.
                            bb = 1;
                            while (bb <= qq9)
                            {
                                pws = GetRealWearingSurfaceByPos(bb);
                                if (pws != null)
                                {
                                    pxsl = pws.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//  if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pws != null) 
                                bb = bb + 1;
                            }//  while (bb <= qq9) 
                            // Railings are the last owner kind scanned for section variation
                            // items.
                            bb = 1;
                            while (bb <= pp9)
                            {
                                pRailing = GetRealRailingByPos(bb);
                                if (pRailing != null)
                                {
                                    pxsl = pRailing.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                if (GetID(pxsvi) == kk)
                                                {
                                                    Selected(pxsvi, TF);
                                                    break;
                                                }//   if (GetID(pxsvi) == kk) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pRailing != null) 
                                bb = bb + 1;
                            }//  while (bb <= pp9) 
                        }//   if (SObj.pOMType == typeof(XSecVarItemType))
                        else if (SObj.pOMType == typeof(XSectionPartListType))
                        {
                            // Section part lists are looked for only through superstructures and
                            // girders, along the chain cross-section list, variation item through
                            // GetRealByID, RealXSection, then RealXSectionPartList. Each level is
                            // null-tested, and a null at any level skips to the next variation
                            // item.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    pxsl = psstr.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                pxsec = pxsvi.RealXSection();
                                                if (pxsec != null)
                                                {
                                                    pxspl = pxsec.RealXSectionPartList();
                                                    if (pxspl != null)
                                                    {
                                                        if (GetID(pxspl) == kk)
                                                        {
                                                            Selected(pxspl, TF);
                                                            // Leaves only the variation item loop; later
                                                            // superstructures, and then all girders, are still
                                                            // searched.
                                                            break;
                                                        }//  if (GetID(pxspl) == kk) 
                                                    }//  if (pxspl != null) 
                                                }//   if (pxsec != null) 
                                            }//   if (pxsvi != null)
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (psstr != null) 
                                bb = bb + 1;
                            }//   while (bb <= cc2) 

                            // Girders are scanned after superstructures with the same chain, and
                            // there is no found flag, so a match among superstructures does not
                            // stop this loop.
                            bb = 1;
                            while (bb <= nn2)
                            {
                                pGirder = GetRealGirderByPos(bb);
                                if (pGirder != null)
                                {
                                    pxsl = pGirder.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                pxsec = pxsvi.RealXSection();
                                                if (pxsec != null)
                                                {
                                                    pxspl = pxsec.RealXSectionPartList();
                                                    if (pxspl != null)
                                                    {
                                                        if (GetID(pxspl) == kk)
                                                        {
                                                            Selected(pxspl, TF);
                                                            break;
                                                        }//  if (GetID(pxspl) == kk) 
                                                    }//   if (pxspl != null) 
                                                }//   if (pxsec != null) 
                                            }//   if (pxsvi != null) 

                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//  if (pGirder != null) 
                                bb = bb + 1;
                            }//  while (bb <= nn2) 

                        }//   if (SObj.pOMType == typeof(XSectionPartListType)
                        else if (SObj.pOMType == typeof(XSecPartItemType))
                        {
                            // Section part items add a fifth level to the part list search,
                            // looping over parts 1..NumberOfParts() inside each cross-section's
                            // part list.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    pxsl = psstr.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                pxsec = pxsvi.RealXSection();
                                                if (pxsec != null)
                                                {
                                                    pxspl = pxsec.RealXSectionPartList();
                                                    if (pxspl != null)
                                                    {
                                                        // dd is read again for every part list, so sections
                                                        // with different part counts are each scanned in
                                                        // full.
                                                        dd = pxspl.NumberOfParts();
                                                        aa = 1;
                                                        while (aa <= dd)
                                                        {
                                                            pxspi = pxspl.GetRealByPos(aa);
                                                            if (pxspi != null)
                                                            {
                                                                if (GetID(pxspi) == kk)
                                                                {
                                                                    Selected(pxspi, TF);
                                                                    // Leaves only the part loop; every enclosing loop
                                                                    // continues, so duplicates elsewhere are also
                                                                    // selected.
                                                                    break;
                                                                }//  if (GetID(pxspi) == kk) 
                                                            }//   if (pxspi != null) 
                                                            aa = aa + 1;
                                                        }//  while (aa <= dd) 
                                                    }//   if (pxspl != null) 
                                                }//   if (pxsec != null) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (psstr != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 
                            // Girders are then scanned through the same five-level chain
                            // regardless of any match among superstructures.
                            bb = 1;
                            while (bb <= nn2)
                            {
                                pGirder = GetRealGirderByPos(bb);
                                if (pGirder != null)
                                {
                                    pxsl = pGirder.XSectionList();
                                    if (pxsl != null)
                                    {
                                        pp5 = pxsl.NumberOfSections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pxsvi = pxsl.GetRealByID(xx);
                                            if (pxsvi != null)
                                            {
                                                pxsec = pxsvi.RealXSection();
                                                if (pxsec != null)
                                                {
                                                    pxspl = pxsec.RealXSectionPartList();
                                                    if (pxspl != null)
                                                    {
                                                        dd = pxspl.NumberOfParts();
                                                        aa = 1;
                                                        while (aa <= dd)
                                                        {
                                                            pxspi = pxspl.GetRealByPos(aa);
                                                            if (pxspi != null)
                                                            {
                                                                if (GetID(pxspi) == kk)
                                                                {
                                                                    Selected(pxspi, TF);
                                                                    break;
                                                                }//   if (GetID(pxspi) == kk) 
                                                            }//   if (pxspi != null) 
                                                            aa = aa + 1;
                                                        }//  while (aa <= dd) 
                                                    }//   if (pxspl != null) 
                                                }//   if (pxsec != null) 
                                            }//   if (pxsvi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pxsl != null) 
                                }//   if (pGirder != null) 
                                bb = bb + 1;
                            }//  while (bb <= nn2) 

                        }//   if (SObj.pOMType == typeof(XSecPartItemType)

                        else if (SObj.pOMType == typeof(XSectionType) || SObj.pOMType == typeof(XSectionPolygonType) || SObj.pOMType == typeof(XSectionFlangeType) || SObj.pOMType == typeof(XSectionBoxType) || SObj.pOMType == typeof(XSectionMBCIPType) || SObj.pOMType == typeof(XSectionHollowCoreType) || SObj.pOMType == typeof(XSectionCellularConcreteBoxType))
                        {
                            // Seven cross-section types share one scan over GetRealXSectionByPos
                            // at positions 1..cc, stopping at the first with ID kk.
                            bb = 1;
                            while (bb <= cc)
                            {
                                if (GetID(GetRealXSectionByPos(bb)) == kk)
                                {
                                    Selected(GetRealXSectionByPos(bb), TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= cc) 
                        }//   if (SObj.pOMType == typeof(XSectionType))

                        else if (SObj.pOMType == typeof(MaterialType) || SObj.pOMType == typeof(ConcreteMaterialType) || SObj.pOMType == typeof(TDConcreteMaterialType) || SObj.pOMType == typeof(SteelMaterialType))
                        {
                            // Four material types share one scan over GetRealMaterialByPos at
                            // positions 1..dd9, stopping at the first material with ID kk.
                            bb = 1;
                            while (bb <= dd9)
                            {
                                if (GetID(GetRealMaterialByPos(bb)) == kk)
                                {
                                    Selected(GetRealMaterialByPos(bb), TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//   while (bb <= dd9) 
                        }//   if (SObj.pOMType == typeof(MaterialType))

                        else if (SObj.pOMType == typeof(BearingLayoutListType))
                        {
                            // Bearing layout lists sit four levels under a bridge: bridge,
                            // PhyConnectionList, connection item, Connection(), then
                            // BearingLayoutList. Each link is null-tested before it is followed.
                            bb = 1;
                            while (bb <= uu)
                            {
                                pBridge = GetRealBridgeByPos(bb);
                                if (pBridge != null)
                                {
                                    pssconnlst = pBridge.PhyConnectionList();
                                    if (pssconnlst != null)
                                    {
                                        pp5 = pssconnlst.NumberOfConnections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            psstconn = pssconnlst.GetRealByPos(xx);
                                            if (psstconn != null)
                                            {
                                                pConnection = psstconn.Connection();
                                                if (pConnection != null)
                                                {
                                                    pblay = pConnection.BearingLayoutList();
                                                    if (pblay != null)
                                                    {
                                                        if (GetID(pblay) == kk)
                                                        {
                                                            Selected(pblay, TF);
                                                            // Leaves only the connection loop; later bridges are
                                                            // still searched.
                                                            break;
                                                        }//  if (GetID(pblay) == kk) 
                                                    }//   if (pblay != null) 
                                                }//   if (pConnection != null) 
                                            }//   if (psstconn != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pssconnlst != null) 
                                }//   if (pBridge != null) 
                                bb = bb + 1;
                            }//  while (bb <= uu) 
                        }//   if (SObj.pOMType == typeof(BearingLayoutListType)

                        else if (SObj.pOMType == typeof(BearingLayoutType))
                        {
                            // Adds a loop over layouts 1..NumberOfBearingLayouts() to the bearing
                            // layout list chain.
                            bb = 1;
                            while (bb <= uu)
                            {
                                pBridge = GetRealBridgeByPos(bb);
                                if (pBridge != null)
                                {
                                    pssconnlst = pBridge.PhyConnectionList();
                                    if (pssconnlst != null)
                                    {
                                        pp5 = pssconnlst.NumberOfConnections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            psstconn = pssconnlst.GetRealByPos(xx);
                                            if (psstconn != null)
                                            {
                                                pConnection = psstconn.Connection();
                                                if (pConnection != null)
                                                {
                                                    pblay = pConnection.BearingLayoutList();
                                                    if (pblay != null)
                                                    {
                                                        dd = pblay.NumberOfBearingLayouts();
                                                        aa = 1;
                                                        while (aa <= dd)
                                                        {
                                                            pbl = pblay.GetRealByPos(aa);
                                                            if (pbl != null)
                                                            {
                                                                if (GetID(pbl) == kk)
                                                                {
                                                                    Selected(pbl, TF);
                                                                    // Leaves only the layout loop; the connection and
                                                                    // bridge loops continue.
                                                                    break;
                                                                }//  if (GetID(pbl) == kk) 
                                                            }//   if (pbl != null) 
                                                            aa = aa + 1;
                                                        }//  while (aa <= dd) 
                                                    }//   if (pblay != null) 
                                                }//   if (pConnection != null) 
                                            }//   if (psstconn != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pssconnlst != null) 
                                }//   if (pBridge != null) 
                                bb = bb + 1;
                            }//  while (bb <= uu) 

                        }//   if (SObj.pOMType == typeof(BearingLayoutType))
                        else if (SObj.pOMType == typeof(BearingItemListType))
                        {
                            // Bearing item lists belong to bearing layouts through
                            // RealBearingItemList, one level below the layout search.
                            bb = 1;
                            while (bb <= uu)
                            {
                                pBridge = GetRealBridgeByPos(bb);
                                if (pBridge != null)
                                {
                                    pssconnlst = pBridge.PhyConnectionList();
                                    if (pssconnlst != null)
                                    {
                                        pp5 = pssconnlst.NumberOfConnections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            psstconn = pssconnlst.GetRealByPos(xx);
                                            if (psstconn != null)
                                            {
                                                pConnection = psstconn.Connection();
                                                if (pConnection != null)
                                                {
                                                    pblay = pConnection.BearingLayoutList();
                                                    if (pblay != null)
                                                    {
                                                        dd = pblay.NumberOfBearingLayouts();
                                                        aa = 1;
                                                        while (aa <= dd)
                                                        {
                                                            pbl = pblay.GetRealByPos(aa);
                                                            if (pbl != null)
                                                            {
                                                                pbi = pbl.RealBearingItemList();
                                                                if (pbi != null)
                                                                {
                                                                    if (GetID(pbi) == kk)
                                                                    {
                                                                        Selected(pbi, TF);
                                                                        // Leaves only the layout loop; the search goes on
                                                                        // through the remaining connections and bridges.
                                                                        break;
                                                                    }//  if (GetID(pbi) == kk) 
                                                                }//   if (pbi != null) 
                                                            }//   if (pbl != null) 
                                                            aa = aa + 1;
                                                        }//  while (aa <= dd) 
                                                    }//   if (pblay != null) 
                                                }//   if (pConnection != null) 
                                            }//   if (psstconn != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pssconnlst != null) 
                                }//   if (pBridge != null) 
                                bb = bb + 1;
                            }//  while (bb <= uu) 

                        }//   if (SObj.pOMType == typeof(BearingItemListType)
                        else if (SObj.pOMType == typeof(BearingItemType))
                        {
                            // The deepest bearing search, six links from bridge to bearing item.
                            // For example, 2 bridges × 3 connections × 2 layouts × 4 bearings
                            // gives up to 48 comparisons with kk.
                            bb = 1;
                            while (bb <= uu)
                            {
                                pBridge = GetRealBridgeByPos(bb);
                                if (pBridge != null)
                                {
                                    pssconnlst = pBridge.PhyConnectionList();
                                    if (pssconnlst != null)
                                    {
                                        pp5 = pssconnlst.NumberOfConnections();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            psstconn = pssconnlst.GetRealByPos(xx);
                                            if (psstconn != null)
                                            {
                                                pConnection = psstconn.Connection();
                                                if (pConnection != null)
                                                {
                                                    pblay = pConnection.BearingLayoutList();
                                                    if (pblay != null)
                                                    {
                                                        dd = pblay.NumberOfBearingLayouts();
                                                        aa = 1;
                                                        while (aa <= dd)
                                                        {
                                                            pbl = pblay.GetRealByPos(aa);
                                                            if (pbl != null)
                                                            {
                                                                pbi = pbl.RealBearingItemList();
                                                                if (pbi != null)
                                                                {
                                                                    // cc1 is read again for each bearing item list, so
                                                                    // each layout's item count sets its own inner bound.
                                                                    cc1 = pbi.NumberOfBearings();
                                                                    ee = 1;
                                                                    while (ee <= cc1)
                                                                    {
                                                                        pb = pbi.GetRealByPos(ee);
                                                                        if (pb != null)
                                                                        {
                                                                            if (GetID(pb) == kk)
                                                                            {
                                                                                Selected(pb, TF);
                                                                                // Leaves only the bearing item loop; every outer
                                                                                // loop continues.
                                                                                break;
                                                                            }//  if (GetID(pb) == kk) 
                                                                        }//   if (pb != null) 
                                                                        ee = ee + 1;
                                                                    }//  while (ee <= cc1) 
                                                                }//   if (pbi != null) 
                                                            }//   if (pbl != null) 
                                                            aa = aa + 1;
                                                        }//  while (aa <= dd) 
                                                    }//   if (pblay != null) 
                                                }//   if (pConnection != null) 
                                            }//   if (psstconn != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (pssconnlst != null) 
                                }//   if (pBridge != null) 
                                bb = bb + 1;
                            }//  while (bb <= uu) 
                        }//   if (SObj.pOMType == typeof(BearingItemType))
                        else if (SObj.pOMType == typeof(BearingType))
                        {
                            // Scans bearings 1..cc9. The && in the test below short-circuits, so
                            // GetID runs only on a non-null bearing.
                            bb = 1;
                            while (bb <= cc9)
                            {
                                pbear = GetRealBearingByPos(bb);
                                if (pbear != null && GetID(pbear) == kk)
                                {
                                    Selected(pbear, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= cc9) 
                        }//   if (SObj.pOMType == typeof(BearingType))
                        else if (SObj.pOMType == typeof(FootingType))
                        {
                            // Scans footings 1..jj with the same null-then-ID test, stopping at
                            // the first match.
                            bb = 1;
                            while (bb <= jj)
                            {
                                pFooting = GetRealFootingByPos(bb);
                                if (pFooting != null && GetID(pFooting) == kk)
                                {
                                    Selected(pFooting, TF);
                                    break;
                                }//   if (pFooting != null && GetID(pFooting) == kk)
                                bb = bb + 1;
                            }//  while (bb <= jj) 
                        }//   if (SObj.pOMType == typeof(FootingType))

                        else if (SObj.pOMType == typeof(WellFoundationType))
                        {
                            // Scans well foundations 1..uu9, stopping at the first one whose ID
                            // equals kk.
                            bb = 1;
                            while (bb <= uu9)
                            {
                                pWellFoundation = GetRealWellFoundationByPos(bb);
                                if (pWellFoundation != null && GetID(pWellFoundation) == kk)
                                {
                                    Selected(pWellFoundation, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= uu9) 
                        }//   if (SObj.pOMType == typeof(WellFoundationType))
                        else if (SObj.pOMType == typeof(PileItemListType))
                        {
                            // Pile item lists are reached only through footings: each footing
                            // 1..jj gives its RealPileItemList, which is tested as a whole.
                            bb = 1;
                            while (bb <= jj)
                            {
                                pFooting = GetRealFootingByPos(bb);
                                if (pFooting != null)
                                {
                                    ppil = pFooting.RealPileItemList();
                                    if (ppil != null)
                                    {
                                        if (GetID(ppil) == kk)
                                        {
                                            Selected(ppil, TF);
                                            // Stops at the first footing whose pile item list has
                                            // ID kk.
                                            break;
                                        }//   if (GetID(ppil) == kk)
                                    }//   if (ppil != null)
                                }//   if (pFooting != null) 
                                bb = bb + 1;
                            }//  while (bb <= jj) 
                        }//   if (SObj.pOMType == typeof(PileItemListType))

                        else if (SObj.pOMType == typeof(PileItemType))
                        {
                            // Two-level search: footings 1..jj, then each footing's pile items
                            // 1..NumberOfPileItems().
                            bb = 1;
                            while (bb <= jj)
                            {
                                pFooting = GetRealFootingByPos(bb);
                                if (pFooting != null)
                                {
                                    ppil = pFooting.RealPileItemList();
                                    if (ppil != null)
                                    {
                                        pp5 = ppil.NumberOfPileItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            ppi = ppil.GetRealByPos(xx);
                                            if (ppi != null)
                                            {
                                                if (GetID(ppi) == kk)
                                                {
                                                    Selected(ppi, TF);
                                                    // Leaves only the pile item loop; later footings are
                                                    // still searched.
                                                    break;
                                                }//   if (GetID(ppi) == kk) 
                                            }//  if (ppi != null) 
                                            xx = xx + 1;
                                        }//   while (xx <= pp5) 
                                    }//   if (ppil != null) 
                                }//  if (pFooting != null)
                                bb = bb + 1;
                            }//  while (bb <= jj) 
                        }//   if (SObj.pOMType == typeof(PileItemType))
                        else if (SObj.pOMType == typeof(PileType) || SObj.pOMType == typeof(CircularPileType) || SObj.pOMType == typeof(RectangularPileType) || SObj.pOMType == typeof(ChamferPileType) || SObj.pOMType == typeof(HPileType))
                        {
                            // Five pile types share one scan over GetRealPileByPos at positions
                            // 1..ww.
                            bb = 1;
                            while (bb <= ww)
                            {
                                pPile = GetRealPileByPos(bb);
                                if (pPile != null && GetID(pPile) == kk)
                                {
                                    Selected(pPile, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= ww)

                        }//  if (SObj.pOMType == typeof(PileType)
                        else if (SObj.pOMType == typeof(ShaftType) || SObj.pOMType == typeof(CircularShaftType) || SObj.pOMType == typeof(RectangularShaftType))
                        {
                            // Three shaft types share one scan over GetRealShaftByPos at positions
                            // 1..vv.
                            bb = 1;
                            while (bb <= vv)
                            {
                                pShaft = GetRealShaftByPos(bb);
                                if (pShaft != null && GetID(pShaft) == kk)
                                {
                                    Selected(pShaft, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= vv) 
                        }//   if (SObj.pOMType == typeof(ShaftType)
                        else if (SObj.pOMType == typeof(CrashBarrierType))
                        {
                            // Scans crash barriers 1..ss9, stopping at the first match.
                            bb = 1;
                            while (bb <= ss9)
                            {
                                pcb = GetRealCrashBarrierByPos(bb);
                                if (pcb != null && GetID(pcb) == kk)
                                {
                                    Selected(pcb, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= ss9) 
                        }//   if (SObj.pOMType == typeof(CrashBarrierType))

                        else if (SObj.pOMType == typeof(FootPathType))
                        {
                            // Scans foot paths 1..rr9, stopping at the first match.
                            bb = 1;
                            while (bb <= rr9)
                            {
                                pfp = GetRealFootPathByPos(bb);
                                if (pfp != null && GetID(pfp) == kk)
                                {
                                    Selected(pfp, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= rr9) 
                        }//   if (SObj.pOMType == typeof(FootPathType))

                        else if (SObj.pOMType == typeof(WearingSurfaceType))
                        {
                            // Scans wearing surfaces 1..qq9, stopping at the first match.
                            bb = 1;
                            while (bb <= qq9)
                            {
                                pws = GetRealWearingSurfaceByPos(bb);
                                if (pws != null && GetID(pws) == kk)
                                {
                                    Selected(pws, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= qq9) 
                        }//   if (SObj.pOMType == typeof(WearingSurfaceType))

                        else if (SObj.pOMType == typeof(RailingType))
                        {
                            // Scans railings 1..pp9, stopping at the first match.
                            bb = 1;
                            while (bb <= pp9)
                            {
                                pRailing = GetRealRailingByPos(bb);
                                if (pRailing != null && GetID(pRailing) == kk)
                                {
                                    Selected(pRailing, TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= pp9) 
                        }//   if (SObj.pOMType == typeof(RailingType))
                        else if (SObj.pOMType == typeof(PrestressItemListType))
                        {
                            // Prestress item lists can belong to superstructures or girders.
                            // Superstructures are searched first, and found stops both loops after
                            // the first match.
                            found = false;
                            bb = 1;
                            while (!found && bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    ppsil = psstr.RealPrestressItemList();
                                    if (ppsil != null)
                                    {
                                        if (GetID(ppsil) == kk)
                                        {
                                            Selected(ppsil, TF);
                                            found = true;
                                        }//  if (GetID(ppsil) == kk) 
                                    }//   if (ppsil != null) 
                                }//   if (psstr != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= cc2) 

                            bb = 1;
                            while (!found && bb <= nn2)
                            {
                                // GetRealGirderByPos is called twice per position, once for the
                                // null test and once to read the list.
                                if (GetRealGirderByPos(bb) != null)
                                {
                                    ppsil = GetRealGirderByPos(bb).RealPrestressItemList();
                                    if (ppsil != null)
                                    {
                                        if (GetID(ppsil) == kk)
                                        {
                                            Selected(ppsil, TF);
                                            found = true;
                                        }//  if (GetID(ppsil) == kk) 
                                    }//   if (ppsil != null) 
                                }//  if (GetRealGirderByPos(bb) != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= nn2) 
                        }//   if (SObj.pOMType == typeof(PrestressItemListType))
                        else if (SObj.pOMType == typeof(PrestressItemType))
                        {
                            // Prestress items are searched in superstructures first, then girders.
                            // A match both sets found and breaks: the break ends the item loop,
                            // found ends the superstructure loop at its next test, and the girder
                            // loop is then skipped entirely.
                            found = false;
                            bb = 1;
                            while (!found && bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    ppsil = psstr.RealPrestressItemList();
                                    if (ppsil != null)
                                    {
                                        pp5 = ppsil.NumberOfPrestressItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            ppsi = ppsil.GetRealByPos(xx);
                                            if (ppsi != null)
                                            {
                                                if (GetID(ppsi) == kk)
                                                {
                                                    Selected(ppsi, TF);
                                                    found = true;
                                                    break;
                                                }//  if (GetID(ppsi) == kk) 
                                            }//   if (ppsi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (ppsil != null) 
                                }//   if (psstr != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= cc2) 

                            // Girders are reached only if no superstructure held a prestress item
                            // with ID kk.
                            bb = 1;
                            while (!found && bb <= nn2)
                            {
                                if (GetRealGirderByPos(bb) != null)
                                {
                                    ppsil = GetRealGirderByPos(bb).RealPrestressItemList();
                                    if (ppsil != null)
                                    {
                                        pp5 = ppsil.NumberOfPrestressItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            ppsi = ppsil.GetRealByPos(xx);
                                            if (ppsi != null)
                                            {
                                                if (GetID(ppsi) == kk)
                                                {
                                                    Selected(ppsi, TF);
                                                    // As above, found stops the girder loop once bb has
                                                    // advanced.
                                                    found = true;
                                                    break;
                                                }//  if (GetID(ppsi) == kk) 
                                            }//   if (ppsi != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (ppsil != null)
                                }//   if (GetRealGirderByPos(bb) != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= nn2) 
                        }//   if (SObj.pOMType == typeof(PrestressItemType)

                        else if (SObj.pOMType == typeof(PrestressType))
                        {
                            // Scans prestress objects 1..pp, testing for null before GetID, and
                            // stops at the first match.
                            bb = 1;
                            while (bb <= pp)
                            {
                                pprestress = GetRealPrestressByPos(bb);
                                if (pprestress != null && GetID(pprestress) == kk)
                                {
                                    Selected(pprestress, TF);
                                    break;
                                }//  if (pprestress != null && GetID(pprestress) == kk) 
                                bb = bb + 1;
                            }//  while (bb <= pp) 
                        }//   if (SObj.pOMType == typeof(PrestressType))

                        else if (SObj.pOMType == typeof(PathPointListType))
                        {
                            // Path point lists belong to prestress objects through
                            // RealPathPointList; each prestress 1..pp is tried in turn.
                            bb = 1;
                            while (bb <= pp)
                            {
                                pprestress = GetRealPrestressByPos(bb);
                                if (pprestress != null)
                                {
                                    pppl = pprestress.RealPathPointList();
                                    if (pppl != null)
                                    {
                                        if (GetID(pppl) == kk)
                                        {
                                            Selected(pppl, TF);
                                            // Stops at the first prestress whose path point list
                                            // has ID kk.
                                            break;
                                        }//  if (GetID(pppl) == kk) 
                                    }//   if (pppl != null) 
                                }//  if (pprestress != null) 
                                bb = bb + 1;
                            }//  while (bb <= pp) 
                        }//   if (SObj.pOMType == typeof(PathPointListType))

                        else if (SObj.pOMType == typeof(PathPointType))
                        {
                            // Two-level search: prestress objects 1..pp, then each one's path
                            // points 1..NumberOfPathPoints().
                            bb = 1;
                            while (bb <= pp)
                            {
                                pprestress = GetRealPrestressByPos(bb);
                                if (pprestress != null)
                                {
                                    pppl = pprestress.RealPathPointList();
                                    if (pppl != null)
                                    {
                                        pp5 = pppl.NumberOfPathPoints();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            ppp = pppl.GetRealByPos(xx);
                                            if (ppp != null)
                                            {
                                                if (GetID(ppp) == kk)
                                                {
                                                    Selected(ppp, TF);
                                                    // Leaves only the path point loop; later prestress
                                                    // objects are still searched.
                                                    break;
                                                }//   if (GetID(ppp) == kk) 
                                            }//  if (ppp != null) 
                                            xx = xx + 1;
                                        }//   while (xx <= pp5) 
                                    }//   if (pppl != null) 
                                }//  if (pprestress != null) 
                                bb = bb + 1;
                            }//  while (bb <= pp) 
                        }//   if (SObj.pOMType == typeof(PathPointType))

                        else if (SObj.pOMType == typeof(ReinforcementItemListType))
                        {
                            // Reinforcement item lists can belong to seven owner kinds, searched
                            // in order: columns, superstructures, girders, footings, well
                            // foundations, piles, shafts. found ends the whole search after the
                            // first match.
                            found = false;
                            bb = 1;
                            while (!found && bb <= pp3)
                            {
                                pColumn = GetRealColumnByPos(bb);
                                if (pColumn != null)
                                {
                                    prit = pColumn.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        if (GetID(prit) == kk)
                                        {
                                            Selected(prit, TF);
                                            found = true;
                                        }//  if (GetID(prit) == kk) 
                                    }//   if (prit != null) 
                                }//  if (pColumn != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= pp3) 

                            // Superstructures are searched only if no column list matched.
                            bb = 1;
                            while (!found && bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    prit = psstr.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        if (GetID(prit) == kk)
                                        {
                                            Selected(prit, TF);
                                            found = true;
                                        }//  if (GetID(prit) == kk) 
                                    }//   if (prit != null) 
                                }//   if (psstr != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= cc2) 
                            // Girders come next, bounded by nn2.
                            bb = 1;
                            while (!found && bb <= nn2)
                            {
                                pGirder = GetRealGirderByPos(bb);
                                if (pGirder != null)
                                {
                                    prit = pGirder.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        if (GetID(prit) == kk)
                                        {
                                            Selected(prit, TF);
                                            found = true;
                                        }//  if (GetID(prit) == kk) 
                                    }//   if (prit != null) 
                                }//  if (pGirder != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= nn2) 

                            // Footings come next, bounded by jj.
                            bb = 1;
                            while (!found && bb <= jj)
                            {
                                pFooting = GetRealFootingByPos(bb);
                                if (pFooting != null)
                                {
                                    prit = pFooting.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        if (GetID(prit) == kk)
                                        {
                                            Selected(prit, TF);
                                            found = true;
                                        }//  if (GetID(prit) == kk) 
                                    }//   if (prit != null) 
                                }//  if (pFooting != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= jj) 

                            // Well foundations come next, bounded by uu9.
                            bb = 1;
                            while (!found && bb <= uu9)
                            {
                                pWellFoundation = GetRealWellFoundationByPos(bb);
                                if (pWellFoundation != null)
                                {
                                    prit = pWellFoundation.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        if (GetID(prit) == kk)
                                        {
                                            Selected(prit, TF);
                                            found = true;
                                        }//  if (GetID(prit) == kk) 
                                    }//   if (prit != null) 
                                }//   if (pWellFoundation != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= uu9) 
                            // Piles come next, bounded by ww.
                            bb = 1;
                            while (!found && bb <= ww)
                            {
                                pPile = GetRealPileByPos(bb);
                                if (pPile != null)
                                {
                                    prit = pPile.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        if (GetID(prit) == kk)
                                        {
                                            Selected(prit, TF);
                                            found = true;
                                        }//  if (GetID(prit) == kk) 
                                    }//   if (prit != null) 
                                }//  if (pPile != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= ww) 
                            // Shafts are the last owner kind; if nothing matched by here, the
                            // entry has no effect.
                            bb = 1;
                            while (!found && bb <= vv)
                            {
                                pShaft = GetRealShaftByPos(bb);
                                if (pShaft != null)
                                {
                                    prit = pShaft.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        if (GetID(prit) == kk)
                                        {
                                            Selected(prit, TF);
                                            found = true;
                                        }//  if (GetID(prit) == kk) 
                                    }//   if (prit != null) 
                                }//  if (pShaft != null) 
                                bb = bb + 1;
                            }//  while (!found && bb <= vv) 
                        }//   if (SObj.pOMType == typeof(ReinforcementItemListType))

                        else if (SObj.pOMType == typeof(ReinforcementItemType))
                        {
                            // Reinforcement items are searched through the same seven owner kinds,
                            // but without found: every owner loop runs in full, and break leaves
                            // only the inner loop, so every item with ID kk is passed to Selected.
                            bb = 1;
                            while (bb <= pp3)
                            {
                                pColumn = GetRealColumnByPos(bb);
                                if (pColumn != null)
                                {
                                    prit = pColumn.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        pp5 = prit.NumberOfReinforcementItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            // Items are fetched with GetRealByID, called with each
                                            // value of xx from 1 to NumberOfReinforcementItems().
                                            pri = prit.GetRealByID(xx);
                                            if (pri != null)
                                            {
                                                if (GetID(pri) == kk)
                                                {
                                                    Selected(pri, TF);
                                                    break;
                                                }//   if (GetID(pri) == kk) 
                                            }//  if (pri != null) 
                                            xx = xx + 1;
                                        }//   while (xx <= pp5) 
                                    }//   if (prit != null) 
                                }//   if (pColumn != null) 
                                bb = bb + 1;
                            }//  while (bb <= pp3) 

                            // Superstructures are scanned next, whether or not a column item
                            // matched.
                            bb = 1;
                            while (bb <= cc2)
                            {
                                psstr = GetRealSuperstructureByPos(bb);
                                if (psstr != null)
                                {
                                    prit = psstr.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        pp5 = prit.NumberOfReinforcementItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pri = prit.GetRealByID(xx);
                                            if (pri != null)
                                            {
                                                if (GetID(pri) == kk)
                                                {
                                                    Selected(pri, TF);
                                                    break;
                                                }//   if (GetID(pri) == kk) 
                                            }//   if (pri != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (prit != null) 
                                }//  if (psstr != null) 
                                bb = bb + 1;
                            }//  while (bb <= cc2) 

                            // Girders are scanned next, bounded by nn2.
                            bb = 1;
                            while (bb <= nn2)
                            {
                                pGirder = GetRealGirderByPos(bb);
                                if (pGirder != null)
                                {
                                    prit = pGirder.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        pp5 = prit.NumberOfReinforcementItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pri = prit.GetRealByID(xx);
                                            if (pri != null)
                                            {
                                                if (GetID(pri) == kk)
                                                {
                                                    Selected(pri, TF);
                                                    break;
                                                }//  if (GetID(pri) == kk) 
                                            }//   if (pri != null) 
                                            xx = xx + 1;
                                        }//   while (xx <= pp5) 
                                    }//   if (prit != null) 
                                }//  if (pGirder != null) 
                                bb = bb + 1;
                            }//  while (bb <= nn2) 

                            // Footings are scanned next, bounded by jj.
                            bb = 1;
                            while (bb <= jj)
                            {
                                pFooting = GetRealFootingByPos(bb);
                                if (pFooting != null)
                                {
                                    prit = pFooting.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        pp5 = prit.NumberOfReinforcementItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pri = prit.GetRealByID(xx);
                                            if (pri != null)
                                            {
                                                if (GetID(pri) == kk)
                                                {
                                                    Selected(pri, TF);
                                                    break;
                                                }//  if (GetID(pri) == kk) 
                                            }//   if (pri != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (prit != null) 
                                }//  if (pFooting != null) 
                                bb = bb + 1;
                            }//  while (bb <= jj) 

                            // Well foundations are scanned next, bounded by uu9.
                            bb = 1;
                            while (bb <= uu9)
                            {
                                pWellFoundation = GetRealWellFoundationByPos(bb);
                                if (pWellFoundation != null)
                                {
                                    prit = pWellFoundation.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        pp5 = prit.NumberOfReinforcementItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pri = prit.GetRealByID(xx);
                                            if (pri != null)
                                            {
                                                if (GetID(pri) == kk)
                                                {
                                                    Selected(pri, TF);
                                                    break;
                                                }//  if (GetID(pri) == kk) 
                                            }//   if (pri != null) 
                                            xx = xx + 1;
                                        }//   while (xx <= pp5) 
                                    }//   if (prit != null) 
                                }//  if (pWellFoundation != null) 
                                bb = bb + 1;
                            }//  while (bb <= uu9) 
                            // Piles are scanned next, bounded by ww.
                            bb = 1;
                            while (bb <= ww)
                            {
                                pPile = GetRealPileByPos(bb);
                                if (pPile != null)
                                {
                                    prit = pPile.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        pp5 = prit.NumberOfReinforcementItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pri = prit.GetRealByID(xx);
                                            if (pri != null)
                                            {
                                                if (GetID(pri) == kk)
                                                {
                                                    Selected(pri, TF);
                                                    break;
                                                }//  if (GetID(pri) == kk) 
                                            }//   if (pri != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5) 
                                    }//   if (prit != null) 
                                }//  if (pPile != null) 
                                bb = bb + 1;
                            }//  while (bb <= ww) 
                            // Shafts are the last owner kind scanned for reinforcement items.
                            bb = 1;
                            while (bb <= vv)
                            {
                                pShaft = GetRealShaftByPos(bb);
                                if (pShaft != null)
                                {
                                    prit = pShaft.ReinforcementItemList();
                                    if (prit != null)
                                    {
                                        pp5 = prit.NumberOfReinforcementItems();
                                        xx = 1;
                                        while (xx <= pp5)
                                        {
                                            pri = prit.GetRealByID(xx);
                                            if (pri != null)
                                            {
                                                if (GetID(pri) == kk)
                                                {
                                                    Selected(pri, TF);
                                                    break;
                                                }//  if (GetID(pri) == kk) 
                                            }//   if (pri != null) 
                                            xx = xx + 1;
                                        }//  while (xx <= pp5)
                                    }//   if (prit != null) 
                                }//  if (pShaft != null) 
                                bb = bb + 1;
                            }//  while (bb <= vv) 
                        }//   if (SObj.pOMType == typeof(ReinforcementItemType))

                        else if (SObj.pOMType == typeof(ReinforcementType) || SObj.pOMType == typeof(RebarGroupType) || SObj.pOMType == typeof(WebRebarGroupType) || SObj.pOMType == typeof(StirrupGroupType))
                        {
                            // Four reinforcement types share one scan over
                            // GetRealReinforcementByPos at positions 1..gg, stopping at the first
                            // with ID kk.
                            bb = 1;
                            while (bb <= gg)
                            {
                                if (GetID(GetRealReinforcementByPos(bb)) == kk)
                                {
                                    Selected(GetRealReinforcementByPos(bb), TF);
                                    break;
                                }
                                bb = bb + 1;
                            }//  while (bb <= gg) 

                        }//   if (SObj.pOMType == typeof(ReinforcementType))
                    }//  if (((SelectedObject)m_selectedObjectList[j - 1]).TF == true)
                    // The increment sits outside the TF test, so skipped entries still advance j,
                    // and the walk ends after exactly k steps.
                    j = j + 1;
                }//  while (j <= k)
            }//  if (m_pDB != null)
        }

    }
}
