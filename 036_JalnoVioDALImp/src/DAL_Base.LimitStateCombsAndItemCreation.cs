/*
 * Manages the combination entries kept in the shared m_pDB.LoadCombinationList array, and creates
 * the many small model objects the data layer hands out. The lookup, count and delete methods for
 * LRF rating combinations and limit-state combinations walk that array in order and skip null
 * slots. They count only entries whose runtime type is exactly the wanted class, so a 1-based
 * position means "the nth entry of that type", not an array index. Deletion calls
 * ObjModelTypeDelete on the entry and then sets its slot to null, which leaves the array length
 * unchanged and shifts later entries of the same type down one position. The Create methods get
 * each object from pCompFac with m_LengthUnits and, for some types, m_ForceUnits, and most pass
 * the new object to ID before returning it.
 */
using System;
using System.Windows.Forms;

using JalnoVio.DAL;
using JalnoVio.EngrUnits;


namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
        /// <summary>
        /// Walks the list in array order, adding one to TempPos for each non-null entry whose exact
        /// type is LRFRatingCombType, and returns the count reached when that entry's ObjectID,
        /// converted with Convert.ToInt32, equals ID. Example: for entries [LRFRatingComb ID 5,
        /// null, LimitStateLFComb ID 5, LRFRatingComb ID 8], asking for 8 gives 2, because neither
        /// the null slot nor the limit-state entry is counted. With duplicate IDs the first match
        /// wins.
        /// </summary>
        public virtual int LRFRatingCombPositionByID(int ID)
        {
            int i, TempPos = 0;

            if (m_pDB != null)
            {

                if (m_pDB.LoadCombinationList != null)
                {

                    int tempUbound = (m_pDB.LoadCombinationList.Length);

                    for (i = 0; i < tempUbound; ++i)
                    {
                        // The exact GetType comparison means an object of a class derived from
                        // LRFRatingCombType is neither counted nor matched, which keeps positions
                        // here consistent with the delete methods below.
                        if (m_pDB.LoadCombinationList[i] != null && m_pDB.LoadCombinationList[i].GetType() == typeof(LRFRatingCombType))
                        {
                            TempPos += 1;
                            if (Convert.ToInt32(m_pDB.LoadCombinationList[i].ObjectID) == ID)
                                return TempPos;
                        }
                    }
                }
            }

            // If no rating combination has this ID, the loop runs to the end and the result is 0,
            // as it is for an empty or missing list.
            return 0;
        }

        /// <summary>
        /// Removes the pos-th LRFRatingCombType entry, counting from 1 just as
        /// LRFRatingCombPositionByID does, so a position taken from that method names the same
        /// entry here. A pos of zero, a negative pos, or one beyond the number of rating
        /// combinations matches nothing and leaves the list as it was.
        /// </summary>
        public virtual void DeleteLRFRatingCombByPos(int pos)
        {
            int i, j;
            int TempPos = 0;
            int loopTo;

            if (m_pDB != null)
            {
                if (m_pDB.LoadCombinationList != null)
                {
                    loopTo = Convert.ToInt32(m_pDB.LoadCombinationList.Length);
                    // The counter runs from 1 to the length and indexes with i - 1, so it covers
                    // the same slots as a zero-based loop.
                    for (i = 1; i <= loopTo; ++i)
                    {
                        if (m_pDB.LoadCombinationList[i - 1] != null && m_pDB.LoadCombinationList[i - 1].GetType() == typeof(LRFRatingCombType))
                        {
                            TempPos += 1;
                            if (TempPos == pos)
                            {
                                j = i - 1;
                                // ObjModelTypeDelete is given the entry before its slot is
                                // cleared, since after the next assignment the list no longer
                                // refers to it.
                                ObjModelTypeDelete(m_pDB.LoadCombinationList[j]);
                                // Setting the slot to null instead of shrinking the array keeps
                                // every other entry at its index. Because the scans skip null
                                // slots, each later rating combination moves down one position;
                                // the old position 3 becomes 2.
                                m_pDB.LoadCombinationList[j] = null;

                                // Only one entry is removed per call.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first LRFRatingCombType entry whose ObjectID, converted with
        /// Convert.ToInt32, equals ID; entries of other combination types with the same ID are left
        /// alone. Unlike deletion by position, the result does not depend on how many entries come
        /// before the match, and an ID that is not present leaves the list unchanged.
        /// </summary>
        public virtual void DeleteLRFRatingCombByID(int ID)
        {
            int i;
            int j, UBND;
            int loopTo;

            if (m_pDB != null)
            {
                if (m_pDB.LoadCombinationList != null)
                {
                    UBND = Convert.ToInt32(m_pDB.LoadCombinationList.Length);

                    loopTo = UBND;
                    for (j = 1; j <= loopTo; ++j)
                    {
                        // The null test comes first so GetType is never called on a slot cleared
                        // by an earlier delete.
                        if (m_pDB.LoadCombinationList[j - 1] != null)
                        {
                            if (m_pDB.LoadCombinationList[j - 1].GetType() == typeof(LRFRatingCombType))
                            {
                                if (Convert.ToInt32(m_pDB.LoadCombinationList[j - 1].ObjectID) == ID)
                                {
                                    i = j - 1;
                                    ObjModelTypeDelete(m_pDB.LoadCombinationList[i]);
                                    m_pDB.LoadCombinationList[i] = null;

                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }


        //---------------------------------------Start LimitStateLFComb ------------------------//


        public virtual ILimitStateLFComb CreateLimitStateLFComb()
        {
            // Gets a new limit-state combination from pCompFac with this DAL and the current
            // length and force units, and passes it to ID before returning it; this method does
            // not place the item in LoadCombinationList.
            DAL.ILimitStateLFComb pItem = pCompFac.CreateLimitStateLFComb(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }
        /// <summary>
        /// Counts non-null entries whose exact type is LimitStateLFCombType, ignoring other
        /// combination types and cleared slots. The count is the highest position that
        /// GetLimitStateLFCombByPos and DeleteLimitStateLFCombByPos accept, so positions 1 through
        /// this count are valid. With m_pDB or its list null the result is 0.
        /// </summary>
        public virtual int NumberOfLimitStateLFCombs()
        {
            int i, tempUbound;
            int TempCount = 0;

            if (m_pDB != null)
            {
                if (m_pDB.LoadCombinationList != null)
                {
                    tempUbound = m_pDB.LoadCombinationList.Length;
                    for (i = 0; i < tempUbound; ++i)
                    {
                        // Exact type match, so derived classes and LRFRatingCombType entries are
                        // not counted.
                        if (m_pDB.LoadCombinationList[i] != null && m_pDB.LoadCombinationList[i].GetType() == typeof(LimitStateLFCombType))
                        {
                            TempCount += 1;
                        }
                    }
                }
            }
            return TempCount;
        }
        /// <summary>
        /// Finds the pos-th LimitStateLFCombType entry with the same 1-based counting as
        /// NumberOfLimitStateLFCombs and returns a newly created wrapper built from it. It returns
        /// null when pos is out of range, when no entry of that type exists, or when there is no
        /// list.
        /// </summary>
        public virtual DAL.ILimitStateLFComb GetLimitStateLFCombByPos(int pos)
        {
            int i, j;
            int TempPos = 0;
            DAL.ILimitStateLFComb pItem = null;
            if (m_pDB != null)
            {

                if (m_pDB.LoadCombinationList != null)
                {

                    int tempUbound = Convert.ToInt32(m_pDB.LoadCombinationList.Length);

                    for (i = 1; i <= tempUbound; ++i)
                    {
                        // The counting must match NumberOfLimitStateLFCombs exactly, including
                        // skipping nulls, or a position from one method would name a different
                        // entry in another.
                        if (m_pDB.LoadCombinationList[i - 1] != null && m_pDB.LoadCombinationList[i - 1].GetType() == typeof(LimitStateLFCombType))
                        {
                            TempPos = TempPos + 1;
                            if (TempPos == pos)
                            {
                                j = i - 1;
                                // A new wrapper is created on every call, so two calls with the
                                // same pos return distinct wrapper objects.
                                pItem = pCompFac.CreateLimitStateLFComb(this, m_LengthUnits, m_ForceUnits);
                                // The wrapper's own data object and the stored entry are both
                                // handed to LimitStateLFCombTypeCopy, whereas
                                // GetRealLimitStateLFCombByPos gives the stored entry straight to
                                // the wrapper. The cast of pItem.ObjModelData() requires the
                                // factory's wrapper data to be a LimitStateLFCombType; any other
                                // type throws InvalidCastException.
                                LimitStateLFCombTypeCopy((LimitStateLFCombType)pItem.ObjModelData(), (LimitStateLFCombType)m_pDB.LoadCombinationList[j]);
                                break;
                            }

                        }
                    }

                }

            }



            return pItem;
        }

        /// <summary>
        /// Works like GetLimitStateLFCombByPos but selects by ObjectID. Only LimitStateLFCombType
        /// entries are compared, the first match is used, and null is returned when no entry has
        /// that ID.
        /// </summary>
        public virtual ILimitStateLFComb GetLimitStateLFCombByID(int ID)
        {
            int i, j;
            ILimitStateLFComb pItem = null;
            if (m_pDB != null)
            {

                if (m_pDB.LoadCombinationList != null)
                {

                    int tempUbound = Convert.ToInt32(m_pDB.LoadCombinationList.Length);

                    for (i = 1; i <= tempUbound; ++i)
                    {
                        if (m_pDB.LoadCombinationList[i - 1] != null)
                        {
                            if (m_pDB.LoadCombinationList[i - 1].GetType() == typeof(LimitStateLFCombType))
                            {
                                if (Convert.ToInt32(m_pDB.LoadCombinationList[i - 1].ObjectID) == ID)
                                {
                                    j = i - 1;

                                    pItem = pCompFac.CreateLimitStateLFComb(this, m_LengthUnits, m_ForceUnits);
                                    // This is the same copy step as the position lookup, so both
                                    // plain Get methods build their result the same way.
                                    LimitStateLFCombTypeCopy((LimitStateLFCombType)pItem.ObjModelData(), (LimitStateLFCombType)m_pDB.LoadCombinationList[j]);
                                    break;
                                }
                            }
                        }

                    }

                }

            }

            return pItem;
        }

        /// <summary>
        /// Locates the entry exactly as GetLimitStateLFCombByPos does, but passes the stored entry
        /// itself to the new wrapper's ObjModelData instead of going through
        /// LimitStateLFCombTypeCopy.
        /// </summary>
        public virtual ILimitStateLFComb GetRealLimitStateLFCombByPos(int pos)
        {
            int i, j;
            int TempPos = 0;
            DAL.ILimitStateLFComb pItem = null;
            if (m_pDB != null)
            {

                if (m_pDB.LoadCombinationList != null)
                {

                    int tempUbound = Convert.ToInt32(m_pDB.LoadCombinationList.Length);

                    for (i = 1; i <= tempUbound; ++i)
                    {
                        if (m_pDB.LoadCombinationList[i - 1] != null && m_pDB.LoadCombinationList[i - 1].GetType() == typeof(LimitStateLFCombType))
                        {
                            TempPos = TempPos + 1;
                            if (TempPos == pos)
                            {
                                j = i - 1;
                                pItem = pCompFac.CreateLimitStateLFComb(this, m_LengthUnits, m_ForceUnits);
                                // The argument is the very instance held in the list slot; no copy
                                // is made here.
                                pItem.ObjModelData((LimitStateLFCombType)m_pDB.LoadCombinationList[j]);
                                break;
                            }

                        }
                    }

                }

            }
            return pItem;
        }

        /// <summary>
        /// ID-based counterpart of GetRealLimitStateLFCombByPos: only LimitStateLFCombType entries
        /// are compared, the first matching ObjectID wins, and null comes back if none matches.
        /// </summary>
        public virtual ILimitStateLFComb GetRealLimitStateLFCombByID(int ID)
        {
            int i, j;
            ILimitStateLFComb pItem = null;
            if (m_pDB != null)
            {

                if (m_pDB.LoadCombinationList != null)
                {

                    int tempUbound = Convert.ToInt32(m_pDB.LoadCombinationList.Length);

                    for (i = 1; i <= tempUbound; ++i)
                    {
                        if (m_pDB.LoadCombinationList[i - 1] != null)
                        {
                            if (m_pDB.LoadCombinationList[i - 1].GetType() == typeof(LimitStateLFCombType))
                            {
                                if (Convert.ToInt32(m_pDB.LoadCombinationList[i - 1].ObjectID) == ID)
                                {
                                    j = i - 1;

                                    pItem = pCompFac.CreateLimitStateLFComb(this, m_LengthUnits, m_ForceUnits);
                                    pItem.ObjModelData((LimitStateLFCombType)m_pDB.LoadCombinationList[j]);
                                    break;
                                }
                            }
                        }

                    }

                }

            }
            return pItem;
        }

        /// <summary>
        /// Returns the 1-based position of the limit-state combination with the given ID, counted
        /// among LimitStateLFCombType entries only. As with the rating version, a missing ID yields
        /// 0.
        /// </summary>
        public virtual int LimitStateLFCombPositionByID(int ID)
        {
            // Example: for entries [LimitStateLFComb ID 4, LRFRatingComb ID 9, null,
            // LimitStateLFComb ID 9], asking for 9 returns 2. Only the two limit-state entries are
            // counted, and the rating entry with the same ID is skipped.
            int i, TempPos = 0;

            if (m_pDB != null)
            {

                if (m_pDB.LoadCombinationList != null)
                {

                    int tempUbound = (m_pDB.LoadCombinationList.Length);

                    for (i = 0; i < (tempUbound); ++i)
                    {
                        if (m_pDB.LoadCombinationList[i] != null && m_pDB.LoadCombinationList[i].GetType() == typeof(LimitStateLFCombType))
                        {
                            TempPos += 1;
                            // Returning inside the loop means a duplicate ID later in the list is
                            // never reached.
                            if (Convert.ToInt32(m_pDB.LoadCombinationList[i].ObjectID) == ID)
                                return TempPos;
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Deletes the pos-th LimitStateLFCombType entry, counted from 1 as in
        /// LimitStateLFCombPositionByID. After a delete, positions obtained earlier for later
        /// entries are one too high. For example, deleting positions 2 and then 3 removes what were
        /// positions 2 and 4, so several deletions by position should go from the highest position
        /// down.
        /// </summary>
        public virtual void DeleteLimitStateLFCombByPos(int pos)
        {
            int i, j;
            int TempPos = 0;

            if (m_pDB != null)
            {
                if (m_pDB.LoadCombinationList != null)
                {

                    var loopTo = Convert.ToInt32(m_pDB.LoadCombinationList.Length);
                    for (i = 1; i <= loopTo; ++i)
                    {
                        if (m_pDB.LoadCombinationList[i - 1] != null && m_pDB.LoadCombinationList[i - 1].GetType() == typeof(LimitStateLFCombType))
                        {
                            TempPos += 1;

                            if (TempPos == pos)
                            {
                                j = i - 1;
                                ObjModelTypeDelete(m_pDB.LoadCombinationList[j]);
                                // Clearing the slot keeps the array length the same, but
                                // NumberOfLimitStateLFCombs drops by one because cleared slots are
                                // not counted.
                                m_pDB.LoadCombinationList[j] = null;

                                break;
                            }
                        }

                    }

                }
            }

        }

        /// <summary>
        /// Deletes the first LimitStateLFCombType entry whose ObjectID equals ID, calling
        /// ObjModelTypeDelete before clearing the slot. An LRFRatingCombType with the same ID is
        /// not touched, and an absent ID changes nothing.
        /// </summary>
        public virtual void DeleteLimitStateLFCombByID(int ID)
        {
            int i;
            int j, UBND;

            if (m_pDB != null)
            {
                if (m_pDB.LoadCombinationList != null)
                {

                    UBND = Convert.ToInt32(m_pDB.LoadCombinationList.Length);

                    var loopTo = UBND;
                    for (j = 1; j <= loopTo; ++j)
                    {

                        if (m_pDB.LoadCombinationList[j - 1] != null)
                        {
                            if (m_pDB.LoadCombinationList[j - 1].GetType() == typeof(LimitStateLFCombType))
                            {
                                if (Convert.ToInt32(m_pDB.LoadCombinationList[j - 1].ObjectID) == ID)
                                {
                                    i = j - 1;
                                    ObjModelTypeDelete(m_pDB.LoadCombinationList[i]);
                                    m_pDB.LoadCombinationList[i] = null;

                                    break;
                                }
                            }
                        }
                    }
                }
            }

        }
        //---------------------------------------End LimitStateLFComb ------------------------//


        // Small classes.
        // CoordList
        public virtual DAL.ICoordList CreateCoordList()
        {
            // The list gets this DAL and the length units and is passed to ID. By contrast, Coord,
            // Vector, Arc, CurveNode, BCtoECSegment, Angle and Station below come straight back
            // from the factory without an ID call.
            DAL.ICoordList pItem = pCompFac.CreateCoordList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }
        // Coord
        public virtual DAL.ICoord CreateCoord()
        {
            // Only the length units go to the factory; no reference to this DAL is passed and ID
            // is not called, so no ID is assigned here.
            return pCompFac.CreateCoord(m_LengthUnits);
        }
        // Vector
        public virtual DAL.IVector CreateVector()
        {
            return pCompFac.CreateVector(m_LengthUnits);
        }
        // Arc
        public virtual DAL.IArc CreateArc()
        {
            return pCompFac.CreateArc(m_LengthUnits);
        }
        // CurveNode
        public virtual DAL.ICurveNode CreateCurveNode()
        {
            return pCompFac.CreateCurveNode(m_LengthUnits);
        }

        // BCtoECSegment
        public virtual DAL.IBCtoECSegment CreateBCtoECSegment()
        {
            return pCompFac.CreateBCtoECSegment(m_LengthUnits);
        }

        // VPINodeList
        public virtual DAL.IVPINodeList CreateVPINodeList()
        {
            DAL.IVPINodeList pItem = pCompFac.CreateVPINodeList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // VPINode
        public virtual DAL.IVPINode CreateVPINode()
        {
            // The node list gets this DAL, but the node is created with length units only; it is
            // still passed to ID.
            DAL.IVPINode pItem = pCompFac.CreateVPINode(m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // RdwyXSectionList
        public virtual DAL.IRdwyXSectionList CreateRdwyXSectionList()
        {
            DAL.IRdwyXSectionList pItem = pCompFac.CreateRdwyXSectionList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // RdwyXSection
        public virtual DAL.IRdwyXSection CreateRdwyXSection()
        {
            DAL.IRdwyXSection pItem = pCompFac.CreateRdwyXSection(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // RdwyPlaneList
        public virtual DAL.IRdwyPlaneList CreateRdwyPlaneList()
        {
            DAL.IRdwyPlaneList pItem = pCompFac.CreateRdwyPlaneList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // RdwyPlane
        public virtual DAL.IRdwyPlane CreateRdwyPlane()
        {
            // Like CreateVPINode, the plane is created without a reference to this DAL and is
            // still passed to ID, unlike its list and the cross-section objects above.
            DAL.IRdwyPlane pItem = pCompFac.CreateRdwyPlane(m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // Angle
        public virtual DAL.IAngle CreateAngle()
        {
            // The factory call for an angle takes no arguments at all, not even units.
            return pCompFac.CreateAngle();
        }
        // Station
        public virtual DAL.IStation CreateStation()
        {
            // Station uses only length units and is not passed to ID.
            return pCompFac.CreateStation(m_LengthUnits);
        }

        // Connection
        public virtual DAL.IConnection CreateConnection()
        {
            DAL.IConnection pItem = pCompFac.CreateConnection(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // ElevationSpecification
        public virtual DAL.IElevationSpecification CreateElevationSpecification()
        {
            DAL.IElevationSpecification pItem = pCompFac.CreateElevationSpecification(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // CompPOIList
        public virtual DAL.ICompPOIList CreateCompPOIList()
        {
            DAL.ICompPOIList pItem = pCompFac.CreateCompPOIList(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // CompPOI
        public virtual DAL.ICompPOI CreateCompPOI()
        {
            DAL.ICompPOI pItem = pCompFac.CreateCompPOI(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // New Lateral/NLLRsp
        public virtual DAL.INLLRsp CreateNLLRsp()
        {
            // NLLRsp and LLRsp receive this DAL and both unit systems, but unlike most objects
            // here they are returned without a call to ID.
            return pCompFac.CreateNLLRsp(this, m_LengthUnits, m_ForceUnits);
        }

        // Lateral/LLRsp
        public virtual DAL.ILLRsp CreateLLRsp()
        {
            return pCompFac.CreateLLRsp(this, m_LengthUnits, m_ForceUnits);
        }

        // SuperstructureList
        public virtual DAL.ISuperstructureList CreateSuperstructureList()
        {
            DAL.ISuperstructureList pItem = pCompFac.CreateSuperstructureList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // SuperstructureItem
        public virtual DAL.ISuperstructureItem CreateSuperstructureItem()
        {
            DAL.ISuperstructureItem pItem = pCompFac.CreateSuperstructureItem(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // GirderRangeList
        public virtual DAL.IGirderRangeList CreateGirderRangeList()
        {
            DAL.IGirderRangeList pItem = pCompFac.CreateGirderRangeList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // GirderRange
        public virtual DAL.IGirderRange CreateGirderRange()
        {
            DAL.IGirderRange pItem = pCompFac.CreateGirderRange(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }
        // GirderList
        public virtual DAL.IGirderList CreateGirderList()
        {
            DAL.IGirderList pItem = pCompFac.CreateGirderList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // GirderItem
        public virtual DAL.IGirderItem CreateGirderItem()
        {
            DAL.IGirderItem pItem = pCompFac.CreateGirderItem(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGSpanDefListType
        public virtual DAL.IOGSpanDefListType CreateOGSpanDefListType()
        {
            // The open-girder span definitions take force units as well as length units, while the
            // open-girder girder, variation and diaphragm objects below take length units only.
            DAL.IOGSpanDefListType pItem = pCompFac.CreateOGSpanDefListType(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGSpanDefType
        public virtual DAL.IOGSpanDefType CreateOGSpanDefType()
        {
            DAL.IOGSpanDefType pItem = pCompFac.CreateOGSpanDefType(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGGirderDefinitionListType
        public virtual DAL.IOGGirderDefinitionListType CreateOGGirderDefinitionListType()
        {
            DAL.IOGGirderDefinitionListType pItem = pCompFac.CreateOGGirderDefinitionListType(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGGirderDefinitionItemType
        public virtual DAL.IOGGirderDefinitionItemType CreateOGGirderDefinitionItemType()
        {
            DAL.IOGGirderDefinitionItemType pItem = pCompFac.CreateOGGirderDefinitionItemType(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGVariationDefinitionListType
        public virtual DAL.IOGVariationDefinitionListType CreateOGVariationDefinitionListType()
        {
            DAL.IOGVariationDefinitionListType pItem = pCompFac.CreateOGVariationDefinitionListType(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGVariationDefinitionItemType
        public virtual DAL.IOGVariationDefinitionItemType CreateOGVariationDefinitionItemType()
        {
            DAL.IOGVariationDefinitionItemType pItem = pCompFac.CreateOGVariationDefinitionItemType(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGDiaphragmListType
        public virtual DAL.IOGDiaphragmListType CreateOGDiaphragmListType()
        {
            DAL.IOGDiaphragmListType pItem = pCompFac.CreateOGDiaphragmListType(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // Open Girder OGDiaphragmType
        public virtual DAL.IOGDiaphragmType CreateOGDiaphragmType()
        {
            DAL.IOGDiaphragmType pItem = pCompFac.CreateOGDiaphragmType(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // BoxgirderSpanDefList
        public virtual DAL.IBoxgirderSpanDefList CreateBoxgirderSpanDefList()
        {
            DAL.IBoxgirderSpanDefList pItem = pCompFac.CreateBoxgirderSpanDefList(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // BoxgirderSpanDef
        public virtual DAL.IBoxgirderSpanDef CreateBoxgirderSpanDef()
        {
            DAL.IBoxgirderSpanDef pItem = pCompFac.CreateBoxgirderSpanDef(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // SSConnectionList
        public virtual DAL.ISSConnectionList CreateSSConnectionList()
        {
            DAL.ISSConnectionList pItem = pCompFac.CreateSSConnectionList(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // SSConnItem
        public virtual DAL.ISSConnItem CreateSSConnItem()
        {
            DAL.ISSConnItem pItem = pCompFac.CreateSSConnItem(this, m_LengthUnits, m_ForceUnits);

            ID(pItem);

            return pItem;
        }

        // RefCompItem
        public virtual DAL.IRefCompItem CreateRefCompItem()
        {
            // RefCompItem is created with no DAL reference and no units, yet it is still passed to
            // ID.
            DAL.IRefCompItem pItem = pCompFac.CreateRefCompItem();

            ID(pItem);

            return pItem;
        }

        // ColumnItem
        public virtual DAL.IColumnItem CreateColumnItem()
        {
            DAL.IColumnItem pItem = pCompFac.CreateColumnItem(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        public virtual DAL.IColumnItemList CreateColumnItemList()
        {
            DAL.IColumnItemList pItem = pCompFac.CreateColumnItemList(this, m_LengthUnits);

            ID(pItem);

            return pItem;
        }

        // ComponentWithDim
        public virtual DAL.ICompWithDim CreateCompWithDim()
        {
            // The component with dimensions gets both length and force units along with this DAL,
            // then ID.
            DAL.ICompWithDim pItem = pCompFac.CreateCompWithDim(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LoadCombGrpList
        public virtual DAL.ILoadCombGroupList CreateLoadCombGroupList()
        {
            // From here to the end, each load-combination, load, distribution-factor, design live
            // load, truck and lane object is created with this DAL and both unit systems and is
            // passed to ID before it is returned.
            DAL.ILoadCombGroupList pItem = pCompFac.CreateLoadCombGroupList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LoadCombGroupItem
        public virtual DAL.ILoadCombGroupItem CreateLoadCombGroupItem()
        {
            DAL.ILoadCombGroupItem pItem = pCompFac.CreateLoadCombGroupItem(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LoadCombList
        public virtual DAL.ILoadCombinationList CreateLoadCombinationList()
        {
            // This returns a fresh list object from the factory; it does not read or change
            // m_pDB.LoadCombinationList, the array that the lookup and delete methods above scan.
            DAL.ILoadCombinationList pItem = pCompFac.CreateLoadCombinationList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }
        // LoadCombItemList
        public virtual DAL.ILoadCombItemList CreateLoadCombItemList()
        {
            DAL.ILoadCombItemList pItem = pCompFac.CreateLoadCombItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LoadCombItem
        public virtual DAL.ILoadCombItem CreateLoadCombItem()
        {
            DAL.ILoadCombItem pItem = pCompFac.CreateLoadCombItem(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // ComponentLoadList
        public virtual DAL.IComponentLoadList CreateComponentLoadList()
        {
            DAL.IComponentLoadList pItem = pCompFac.CreateComponentLoadList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // ElementLoadItemList
        public virtual DAL.IElementLoadItemList CreateElementLoadItemList()
        {
            DAL.IElementLoadItemList pItem = pCompFac.CreateElementLoadItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // ElementLoadItem
        public virtual DAL.IElementLoadItem CreateElementLoadItem()
        {
            DAL.IElementLoadItem pItem = pCompFac.CreateElementLoadItem(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // ElementLoadList
        public virtual DAL.IElementLoadList CreateElementLoadList()
        {
            DAL.IElementLoadList pItem = pCompFac.CreateElementLoadList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LLDistributionFactors
        public virtual DAL.ILLDistributionFactors CreateLLDistributionFactors()
        {
            DAL.ILLDistributionFactors pItem = pCompFac.CreateLLDistributionFactors(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LLDistribFactorItemList
        public virtual DAL.ILLDistribFactorItemList CreateLLDistribFactorItemList()
        {
            DAL.ILLDistribFactorItemList pItem = pCompFac.CreateLLDistribFactorItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LLDistribFactorItem
        public virtual DAL.ILLDistribFactorItem CreateLLDistribFactorItem()
        {
            // Each distribution-factor item is passed to ID like its list, so items and lists both
            // come back with ID applied.
            DAL.ILLDistribFactorItem pItem = pCompFac.CreateLLDistribFactorItem(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LLDistribFactorList
        public virtual DAL.ILLDistribFactorList CreateLLDistribFactorList()
        {
            DAL.ILLDistribFactorList pItem = pCompFac.CreateLLDistribFactorList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // DesignLLItemList
        public virtual DAL.IDesignLLItemList CreateDesignLLItemList()
        {
            DAL.IDesignLLItemList pItem = pCompFac.CreateDesignLLItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // DesignLLItem
        public virtual DAL.IDesignLLItem CreateDesignLLItem()
        {
            DAL.IDesignLLItem pItem = pCompFac.CreateDesignLLItem(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // DesignLLList
        public virtual DAL.IDesignLLList CreateDesignLLList()
        {
            DAL.IDesignLLList pItem = pCompFac.CreateDesignLLList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // DesignTruckItemList
        public virtual DAL.IDesignTruckItemList CreateDesignTruckItemList()
        {
            DAL.IDesignTruckItemList pItem = pCompFac.CreateDesignTruckItemList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // DesignTruckItem
        public virtual DAL.IDesignTruckItem CreateDesignTruckItem()
        {
            DAL.IDesignTruckItem pItem = pCompFac.CreateDesignTruckItem(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // DesignTruckList
        public virtual DAL.IDesignTruckList CreateDesignTruckList()
        {
            DAL.IDesignTruckList pItem = pCompFac.CreateDesignTruckList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }

        // LaneList
        public virtual DAL.ILaneList CreateLaneList()
        {
            // The lane list follows the same pattern: a factory object with this DAL and both unit
            // systems, then ID.
            DAL.ILaneList pItem = pCompFac.CreateLaneList(this, m_LengthUnits, m_ForceUnits);
            ID(pItem);
            return pItem;
        }
    }
}
