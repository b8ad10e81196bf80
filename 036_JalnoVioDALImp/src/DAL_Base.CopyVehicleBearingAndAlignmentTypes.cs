/*
 * Copies a tree of truck, lane, axle, connection, bearing, alignment, profile and roadway
 * cross-section objects from a source instance into a destination the caller has already
 * allocated. Each XxxTypeCopy method does nothing unless both arguments are non-null and not
 * equal. It then hands the inherited part to BaseTypeCopy (CompWithoutDimTypeCopy for bearings),
 * assigns its own fields, and for each child object or array element allocates a fresh destination
 * instance and calls the matching copy method on it. Every method is virtual and nested calls go
 * through this, so an override in a derived class changes how that type is copied wherever it sits
 * in the tree.
 */
namespace JalnoVio.DAL_Imp {
	using System;
	using System.Data.Common;
	using JalnoVio.DAL;



	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL {

        

        /// <summary>
        /// Builds a new DesignTruck array of the source's length and fills each slot with a fresh
        /// DesignTruckType through DesignTruckTypeCopy. If the source array is null or has zero
        /// length, the destination's DesignTruck is left as it was, so a reused destination keeps
        /// its old entries in that case.
        /// </summary>
        public virtual void DesignTruckListTypeCopy(DesignTruckListType pDst, DesignTruckListType pSrc)
        {
            // A null on either side makes the call a silent no-op rather than an exception. Every
            // copy method in this class starts with the same guard, so nested calls with a missing
            // child also do nothing.
            if ((pDst != null && pSrc != null))
            {
                // Without this check, copying an object onto itself would assign the new, all-null
                // array to pDst and so also to pSrc. The loop would then read only null slots and
                // empty the list. The same guard protects every other method here.
                if ((pDst != pSrc))
                {
                    // The inherited part is handed over first, and only then does this method fill
                    // in its own array.
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.DesignTruck != null))
                    {
                        int i;
                        int sz = pSrc.DesignTruck.Length;
                        // A zero-length array is handled like null: no destination array is
                        // created and the existing one is not replaced.
                        if ((sz > 0))
                        {
                            pDst.DesignTruck = new DesignTruckType[sz];
                            // Example: a source of three trucks with a null middle entry gives a
                            // destination array of length 3 holding [copy, null, copy]. Indexes
                            // stay aligned with the source.
                            for (i = 0; (i < sz); i++)
                            {
                                // A null source slot is skipped, so the matching destination slot
                                // keeps the default null of the freshly created array.
                                if ((pSrc.DesignTruck[i] != null))
                                {
                                    // Each element gets its own new instance, so the destination
                                    // never shares a truck object with the source.
                                    pDst.DesignTruck[i] = new DesignTruckType();
                                    this.DesignTruckTypeCopy(pDst.DesignTruck[i], pSrc.DesignTruck[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the inherited part, then Intensity and Width. Each value travels together with
        /// its Specified flag, so the destination records whether a value was set and not only the
        /// value itself.
        /// </summary>
        public virtual void LaneTypeCopy(LaneType pDst, LaneType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.Intensity = pSrc.Intensity;
                    pDst.IntensitySpecified = pSrc.IntensitySpecified;
                    pDst.Width = pSrc.Width;
                    pDst.WidthSpecified = pSrc.WidthSpecified;
                }
            }
        }

        /// <summary>
        /// Delegates entirely to LaneTypeCopy after its own guards. This method copies only the
        /// inherited part plus Intensity and Width with their flags.
        /// </summary>
        public virtual void LaneWithRiderTypeCopy(LaneWithRiderType pDst, LaneWithRiderType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    LaneTypeCopy(pDst, pSrc);
                }
            }
        }

        /// <summary>
        /// Rebuilds the Lane array slot by slot. Each destination slot is created as a plain
        /// LaneType, so an element whose runtime type is LaneWithRiderType comes out as a LaneType
        /// carrying only what LaneTypeCopy copies. Null or empty source arrays leave the
        /// destination's array unchanged.
        /// </summary>
        public virtual void LaneListTypeCopy(LaneListType pDst, LaneListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.Lane != null))
                    {
                        int i;
                        int sz = pSrc.Lane.Length;
                        if ((sz > 0))
                        {
                            pDst.Lane = new LaneType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.Lane[i] != null))
                                {
                                    pDst.Lane[i] = new LaneType();
                                    this.LaneTypeCopy(pDst.Lane[i], pSrc.Lane[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies Steps directly, then gives the destination its own AxleItemList filled by
        /// AxleItemListTypeCopy. When the source has no AxleItemList, the destination's existing
        /// value is kept rather than cleared.
        /// </summary>
        public virtual void TruckTypeCopy(TruckType pDst, TruckType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.Steps = pSrc.Steps;
                    // A new list object is created only when the source has one;
                    // AxleItemListTypeCopy would do nothing for a null destination.
                    if ((pSrc.AxleItemList != null))
                    {
                        pDst.AxleItemList = new AxleItemListType();
                        this.AxleItemListTypeCopy(pDst.AxleItemList, pSrc.AxleItemList);
                    }
                }
            }
        }

        /// <summary>
        /// Only forwards to TruckTypeCopy, so the result holds exactly what TruckTypeCopy copies.
        /// </summary>
        public virtual void VarAxleTruckTypeCopy(VarAxleTruckType pDst, VarAxleTruckType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    TruckTypeCopy(pDst, pSrc);
                }
            }
        }

        /// <summary>
        /// Same as VarAxleTruckTypeCopy: the copy is whatever TruckTypeCopy copies for the shared
        /// TruckType part.
        /// </summary>
        public virtual void TruckWithDistLoadTypeCopy(TruckWithDistLoadType pDst, TruckWithDistLoadType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    TruckTypeCopy(pDst, pSrc);

                }
            }
        }

        /// <summary>
        /// Rebuilds the Truck array, creating each slot as a plain TruckType. An element whose
        /// runtime type is VarAxleTruckType or TruckWithDistLoadType therefore comes out as a
        /// TruckType in the copy. Null source slots stay null at the same index.
        /// </summary>
        public virtual void TruckListTypeCopy(TruckListType pDst, TruckListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.Truck != null))
                    {
                        int i;
                        int sz = pSrc.Truck.Length;
                        if ((sz > 0))
                        {
                            pDst.Truck = new TruckType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.Truck[i] != null))
                                {
                                    pDst.Truck[i] = new TruckType();
                                    this.TruckTypeCopy(pDst.Truck[i], pSrc.Truck[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the AxleItem array with one fresh AxleItemType per non-null source entry. Null
        /// or empty source arrays leave the destination's array as it was.
        /// </summary>
        public virtual void AxleItemListTypeCopy(AxleItemListType pDst, AxleItemListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.AxleItem != null))
                    {
                        int i;
                        int sz = pSrc.AxleItem.Length;
                        if ((sz > 0))
                        {
                            pDst.AxleItem = new AxleItemType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.AxleItem[i] != null))
                                {
                                    pDst.AxleItem[i] = new AxleItemType();
                                    this.AxleItemTypeCopy(pDst.AxleItem[i], pSrc.AxleItem[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the inherited part and AxleRefID by plain assignment; nothing is looked up or
        /// resolved here.
        /// </summary>
        public virtual void AxleItemTypeCopy(AxleItemType pDst, AxleItemType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.AxleRefID = pSrc.AxleRefID;
                }
            }
        }

        /// <summary>
        /// Copies Weight, Spacing, Spacing2 and Increment, each paired with its Specified flag,
        /// after the inherited part.
        /// </summary>
        public virtual void AxleTypeCopy(AxleType pDst, AxleType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.Weight = pSrc.Weight;
                    pDst.WeightSpecified = pSrc.WeightSpecified;
                    pDst.Spacing = pSrc.Spacing;
                    pDst.SpacingSpecified = pSrc.SpacingSpecified;
                    pDst.Spacing2 = pSrc.Spacing2;
                    pDst.Spacing2Specified = pSrc.Spacing2Specified;
                    pDst.Increment = pSrc.Increment;
                    pDst.IncrementSpecified = pSrc.IncrementSpecified;
                }
            }
        }

        /// <summary>
        /// Rebuilds the Axle array element by element through AxleTypeCopy, using the same null and
        /// empty rules as the other list copies.
        /// </summary>
        public virtual void AxleListTypeCopy(AxleListType pDst, AxleListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.Axle != null))
                    {
                        int i;
                        int sz = pSrc.Axle.Length;
                        if ((sz > 0))
                        {
                            pDst.Axle = new AxleType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.Axle[i] != null))
                                {
                                    pDst.Axle[i] = new AxleType();
                                    this.AxleTypeCopy(pDst.Axle[i], pSrc.Axle[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the inherited part, then angle and its Specified flag.
        /// </summary>
        public virtual void AngleTypeCopy(AngleType pDst, AngleType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.angle = pSrc.angle;
                    pDst.angleSpecified = pSrc.angleSpecified;
                }
            }
        }

        /// <summary>
        /// Copies the inherited part, then station and its Specified flag. RoadwayTypeCopy uses
        /// this method for both of its station ends.
        /// </summary>
        public virtual void StationTypeCopy(StationType pDst, StationType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.station = pSrc.station;
                    pDst.stationSpecified = pSrc.stationSpecified;
                }
            }
        }

        /// <summary>
        /// Copies ConnType, a fixed-size stiffness array, and deep copies of BearingLayoutList and
        /// ConnOffset. Each child the source lacks is left untouched on the destination rather than
        /// set to null.
        /// </summary>
        public virtual void ConnectionTypeCopy(ConnectionType pDst, ConnectionType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.ConnType = pSrc.ConnType;
                    if ((pSrc.stiffnesses != null))
                    {
                        uint i;
                        // Exactly 21 values are read from the source into a fresh array. A shorter
                        // source array would make the indexing throw, and any values past the 21st
                        // are not carried over.
                        uint sz = 21;
                        double[] dArray = new Double[21];
                        for (i = 0; (i < sz); i++)
                        {
                            dArray[i] = pSrc.stiffnesses[i];
                        }
                        // The destination gets the new array, not the source's array, so later
                        // edits to one do not show in the other.
                        pDst.stiffnesses = dArray;
                    }
                    if ((pSrc.BearingLayoutList != null))
                    {
                        pDst.BearingLayoutList = new BearingLayoutListType();
                        this.BearingLayoutListTypeCopy(pDst.BearingLayoutList, pSrc.BearingLayoutList);
                    }
                    // The offset is copied through OriginOffsetTypeCopy into a new
                    // OriginOffsetType owned by the destination.
                    if ((pSrc.ConnOffset != null))
                    {
                        pDst.ConnOffset = new OriginOffsetType();
                        this.OriginOffsetTypeCopy(pDst.ConnOffset, pSrc.ConnOffset);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the inherited part, then HowGiven and Elevation, each with its Specified flag.
        /// </summary>
        public virtual void ElevationSpecificationTypeCopy(ElevationSpecificationType pDst, ElevationSpecificationType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.HowGiven = pSrc.HowGiven;
                    pDst.HowGivenSpecified = pSrc.HowGivenSpecified;
                    pDst.Elevation = pSrc.Elevation;
                    pDst.ElevationSpecified = pSrc.ElevationSpecified;
                }
            }
        }

        /// <summary>
        /// Rebuilds the BearingLayout array through BearingLayoutTypeCopy. A zero-length source
        /// array leaves the destination's array unchanged, while a null one clears it.
        /// </summary>
        public virtual void BearingLayoutListTypeCopy(BearingLayoutListType pDst, BearingLayoutListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if (pSrc.BearingLayout != null)
                    {
                        int i;
                        int sz = pSrc.BearingLayout.Length;
                        if (sz > 0)
                        {
                            pDst.BearingLayout = new BearingLayoutType[sz];
                            for (i = 0; i < sz; i++)
                            {
                                if (pSrc.BearingLayout[i] != null)
                                {
                                    pDst.BearingLayout[i] = new BearingLayoutType();
                                    this.BearingLayoutTypeCopy(pDst.BearingLayout[i], pSrc.BearingLayout[i]);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Unlike the other list copies in this class, a null source array
                        // explicitly clears the destination's array. The destination then mirrors
                        // the source's absence instead of keeping stale layouts.
                        pDst.BearingLayout = null;
                    }
                }
            }
        }

        /// <summary>
        /// Deep-copies BearingItemList into a new BearingItemListType, then copies Offset,
        /// OffsetCoordSystem and SpacingToNext together with their Specified flags.
        /// </summary>
        public virtual void BearingLayoutTypeCopy(BearingLayoutType pDst, BearingLayoutType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    // The nested list is created only when the source has one. Otherwise the
                    // destination's current BearingItemList is kept.
                    if ((pSrc.BearingItemList != null))
                    {
                        pDst.BearingItemList = new BearingItemListType();
                        this.BearingItemListTypeCopy(pDst.BearingItemList, pSrc.BearingItemList);
                    }
                    pDst.Offset = pSrc.Offset;
                    pDst.OffsetSpecified = pSrc.OffsetSpecified;
                    pDst.OffsetCoordSystem = pSrc.OffsetCoordSystem;
                    pDst.OffsetCoordSystemSpecified = pSrc.OffsetCoordSystemSpecified;
                    pDst.SpacingToNext = pSrc.SpacingToNext;
                    pDst.SpacingToNextSpecified = pSrc.SpacingToNextSpecified;
                }
            }
        }

        /// <summary>
        /// Rebuilds the BearingItem array, creating a new BearingItemType for every non-null source
        /// slot and keeping null slots null.
        /// </summary>
        public virtual void BearingItemListTypeCopy(BearingItemListType pDst, BearingItemListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.BearingItem != null))
                    {
                        int i;
                        int sz = pSrc.BearingItem.Length;
                        if ((sz > 0))
                        {
                            pDst.BearingItem = new BearingItemType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.BearingItem[i] != null))
                                {
                                    pDst.BearingItem[i] = new BearingItemType();
                                    this.BearingItemTypeCopy(pDst.BearingItem[i], pSrc.BearingItem[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the inherited part, then RefName and SpacingToNext with its flag by direct
        /// assignment.
        /// </summary>
        public virtual void RefCompItemTypeCopy(RefCompItemType pDst, RefCompItemType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    pDst.RefName = pSrc.RefName;
                    pDst.SpacingToNext = pSrc.SpacingToNext;
                    pDst.SpacingToNextSpecified = pSrc.SpacingToNextSpecified;
                }
            }
        }

        /// <summary>
        /// Copies BearingRefID, Rotation, SpacingToNext and its flag, and Position by direct
        /// assignment. Rotation and Position have no Specified flag copied alongside them.
        /// </summary>
        public virtual void BearingItemTypeCopy(BearingItemType pDst, BearingItemType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.BearingRefID = pSrc.BearingRefID;
                    pDst.Rotation = pSrc.Rotation;
                    pDst.SpacingToNext = pSrc.SpacingToNext;
                    pDst.SpacingToNextSpecified = pSrc.SpacingToNextSpecified;
                    pDst.Position = pSrc.Position;
                }
            }
        }

        /// <summary>
        /// Starts from CompWithoutDimTypeCopy instead of BaseTypeCopy, then copies Type, a 21-entry
        /// stiffness array, Dimensions, MatRefID and the beam-seat values together with their
        /// Specified flags.
        /// </summary>
        public virtual void BearingTypeCopy(BearingType pDst, BearingType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    CompWithoutDimTypeCopy(pDst, pSrc);

                    pDst.Type = pSrc.Type;
                    pDst.TypeSpecified = pSrc.TypeSpecified;
                    if ((pSrc.Stiffnesses != null))
                    {
                        uint i;
                        // Same fixed length as the connection stiffness copy: the source needs at
                        // least 21 entries, and only the first 21 are kept, in a new array.
                        uint sz = 21;
                        double[] dArray = new Double[21];
                        for (i = 0; (i < sz); i++)
                        {
                            dArray[i] = pSrc.Stiffnesses[i];
                        }
                        pDst.Stiffnesses = dArray;
                    }
                    // Dimensions is copied into a new CoordType through CoordTypeCopy, so the
                    // destination does not share the source's coordinate object.
                    if ((pSrc.Dimensions != null))
                    {
                        pDst.Dimensions = new CoordType();
                        this.CoordTypeCopy(pDst.Dimensions, pSrc.Dimensions);
                    }
                    // From here on, every value is assigned directly, and each beam-seat value is
                    // followed by its Specified flag.
                    pDst.MatRefID = pSrc.MatRefID;
                    pDst.HasBeamSeat = pSrc.HasBeamSeat;
                    pDst.HasBeamSeatSpecified = pSrc.HasBeamSeatSpecified;
                    pDst.BeamSeatW1 = pSrc.BeamSeatW1;
                    pDst.BeamSeatW1Specified = pSrc.BeamSeatW1Specified;
                    pDst.BeamSeatW2 = pSrc.BeamSeatW2;
                    pDst.BeamSeatW2Specified = pSrc.BeamSeatW2Specified;
                    pDst.BeamSeatD1 = pSrc.BeamSeatD1;
                    pDst.BeamSeatD1Specified = pSrc.BeamSeatD1Specified;
                    pDst.BeamSeatD2 = pSrc.BeamSeatD2;
                    pDst.BeamSeatD2Specified = pSrc.BeamSeatD2Specified;
                    pDst.BeamSeatRefThick = pSrc.BeamSeatRefThick;
                    pDst.BeamSeatRefThickSpecified = pSrc.BeamSeatRefThickSpecified;
                    pDst.BeamSeatOrientation = pSrc.BeamSeatOrientation;
                    pDst.BeamSeatOrientationSpecified = pSrc.BeamSeatOrientationSpecified;
                    pDst.BeamSeatRefThickStepUserInput = pSrc.BeamSeatRefThickStepUserInput;
                    pDst.BeamSeatRefThickStepUserInputSpecified = pSrc.BeamSeatRefThickStepUserInputSpecified;
                    pDst.BeamSeatW1StepUserInput = pSrc.BeamSeatW1StepUserInput;
                    pDst.BeamSeatW1StepUserInputSpecified = pSrc.BeamSeatW1StepUserInputSpecified;
                    pDst.BeamSeatW2StepUserInput = pSrc.BeamSeatW2StepUserInput;
                    pDst.BeamSeatW2StepUserInputSpecified = pSrc.BeamSeatW2StepUserInputSpecified;
                }
            }
        }

        /// <summary>
        /// Copies StaPOB with its flag and then two independent arrays: curve nodes and curve
        /// segments. Each array is rebuilt separately, so one of them can be copied while the other
        /// is left as it was.
        /// </summary>
        public virtual void AlignmentTypeCopy(AlignmentType pDst, AlignmentType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.StaPOB = pSrc.StaPOB;
                    pDst.StaPOBSpecified = pSrc.StaPOBSpecified;

                    // Each loop declares its own i and sz inside its block, which lets the
                    // SegmentList loop below reuse the same names.
                    if ((pSrc.NodeList != null))
                    {
                        int i;
                        int sz = pSrc.NodeList.Length;
                        if ((sz > 0))
                        {
                            pDst.NodeList = new CurveNodeType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.NodeList[i] != null))
                                {
                                    pDst.NodeList[i] = new CurveNodeType();
                                    this.CurveNodeTypeCopy(pDst.NodeList[i], pSrc.NodeList[i]);
                                }
                            }
                        }
                    }
                    // Same slot-by-slot rebuild for segments. A null or empty SegmentList leaves
                    // the destination's segments unchanged even when the nodes were replaced.
                    if ((pSrc.SegmentList != null))
                    {
                        int i;
                        int sz = pSrc.SegmentList.Length;
                        if ((sz > 0))
                        {
                            pDst.SegmentList = new BCtoECSegmentType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.SegmentList[i] != null))
                                {
                                    pDst.SegmentList[i] = new BCtoECSegmentType();
                                    this.BCtoECSegmentTypeCopy(pDst.SegmentList[i], pSrc.SegmentList[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the bcAlg, ecAlg and reqRad values with their flags, then gives pi, bc and ec
        /// their own CoordType instances and arc its own ArcType. Any of these four the source
        /// lacks keeps the destination's current value.
        /// </summary>
        public virtual void CurveNodeTypeCopy(CurveNodeType pDst, CurveNodeType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.bcAlg = pSrc.bcAlg;
                    pDst.bcAlgSpecified = pSrc.bcAlgSpecified;
                    pDst.ecAlg = pSrc.ecAlg;
                    pDst.ecAlgSpecified = pSrc.ecAlgSpecified;
                    pDst.reqRad = pSrc.reqRad;
                    pDst.reqRadSpecified = pSrc.reqRadSpecified;

                    // Each point gets a separate new CoordType, so the destination's pi, bc and ec
                    // never alias one another or the source.
                    if ((pSrc.pi != null))
                    {
                        pDst.pi = new CoordType();
                        this.CoordTypeCopy(pDst.pi, pSrc.pi);
                    }
                    if ((pSrc.bc != null))
                    {
                        pDst.bc = new CoordType();
                        this.CoordTypeCopy(pDst.bc, pSrc.bc);
                    }
                    if ((pSrc.ec != null))
                    {
                        pDst.ec = new CoordType();
                        this.CoordTypeCopy(pDst.ec, pSrc.ec);
                    }
                    if ((pSrc.arc != null))
                    {
                        pDst.arc = new ArcType();
                        this.ArcTypeCopy(pDst.arc, pSrc.arc);
                    }
                }
            }
        }

        /// <summary>
        /// Deep-copies the four points start, end, pi and center into new CoordType objects. It
        /// then copies length, radStart, radEnd, dirStart, dirEnd and clockwise with their
        /// Specified flags.
        /// </summary>
        public virtual void BCtoECSegmentTypeCopy(BCtoECSegmentType pDst, BCtoECSegmentType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.shape = pSrc.shape;
                    pDst.shapeSpecified = pSrc.shapeSpecified;
                    if ((pSrc.start != null))
                    {
                        pDst.start = new CoordType();
                        this.CoordTypeCopy(pDst.start, pSrc.start);
                    }
                    if ((pSrc.end != null))
                    {
                        pDst.end = new CoordType();
                        this.CoordTypeCopy(pDst.end, pSrc.end);
                    }
                    if ((pSrc.pi != null))
                    {
                        pDst.pi = new CoordType();
                        this.CoordTypeCopy(pDst.pi, pSrc.pi);
                    }
                    if ((pSrc.center != null))
                    {
                        pDst.center = new CoordType();
                        this.CoordTypeCopy(pDst.center, pSrc.center);
                    }
                    pDst.length = pSrc.length;
                    pDst.lengthSpecified = pSrc.lengthSpecified;
                    pDst.radStart = pSrc.radStart;
                    pDst.radStartSpecified = pSrc.radStartSpecified;
                    pDst.radEnd = pSrc.radEnd;
                    pDst.radEndSpecified = pSrc.radEndSpecified;
                    pDst.dirStart = pSrc.dirStart;
                    pDst.dirStartSpecified = pSrc.dirStartSpecified;
                    pDst.dirEnd = pSrc.dirEnd;
                    pDst.dirEndSpecified = pSrc.dirEndSpecified;
                    pDst.clockwise = pSrc.clockwise;
                    pDst.clockwiseSpecified = pSrc.clockwiseSpecified;
                }
            }
        }

        /// <summary>
        /// Copies the coordinates cc, bc, ec, bs and es and the vector CCtoBC into fresh objects,
        /// interleaved with plain value and flag pairs. The order of steps does not matter because
        /// no step reads what an earlier one wrote.
        /// </summary>
        public virtual void ArcTypeCopy(ArcType pDst, ArcType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    if ((pSrc.cc != null))
                    {
                        pDst.cc = new CoordType();
                        this.CoordTypeCopy(pDst.cc, pSrc.cc);
                    }
                    if ((pSrc.bc != null))
                    {
                        pDst.bc = new CoordType();
                        this.CoordTypeCopy(pDst.bc, pSrc.bc);
                    }
                    if ((pSrc.ec != null))
                    {
                        pDst.ec = new CoordType();
                        this.CoordTypeCopy(pDst.ec, pSrc.ec);
                    }
                    // CCtoBC is a VectorType, so it goes through VectorTypeCopy rather than
                    // CoordTypeCopy.
                    if ((pSrc.CCtoBC != null))
                    {
                        pDst.CCtoBC = new VectorType();
                        this.VectorTypeCopy(pDst.CCtoBC, pSrc.CCtoBC);
                    }
                    pDst.delta = pSrc.delta;
                    pDst.deltaSpecified = pSrc.deltaSpecified;
                    pDst.leftCC = pSrc.leftCC;
                    pDst.leftCCSpecified = pSrc.leftCCSpecified;
                    pDst.clockwise = pSrc.clockwise;
                    pDst.clockwiseSpecified = pSrc.clockwiseSpecified;
                    pDst.lengthIn = pSrc.lengthIn;
                    pDst.lengthInSpecified = pSrc.lengthInSpecified;
                    if ((pSrc.bs != null))
                    {
                        pDst.bs = new CoordType();
                        this.CoordTypeCopy(pDst.bs, pSrc.bs);
                    }
                    pDst.dirIn1 = pSrc.dirIn1;
                    pDst.dirIn1Specified = pSrc.dirIn1Specified;
                    pDst.dirIn2 = pSrc.dirIn2;
                    pDst.dirIn2Specified = pSrc.dirIn2Specified;
                    pDst.lengthOut = pSrc.lengthOut;
                    pDst.lengthOutSpecified = pSrc.lengthOutSpecified;
                    if ((pSrc.es != null))
                    {
                        pDst.es = new CoordType();
                        this.CoordTypeCopy(pDst.es, pSrc.es);
                    }
                    pDst.dirOut1 = pSrc.dirOut1;
                    pDst.dirOut1Specified = pSrc.dirOut1Specified;
                    pDst.dirOut2 = pSrc.dirOut2;
                    pDst.dirOut2Specified = pSrc.dirOut2Specified;
                }
            }
        }

        /// <summary>
        /// Copies the inherited part and AlignmentRefName, then fills the node list. A new
        /// VPINodeListType is created only when the source has one; the call below runs either way.
        /// </summary>
        public virtual void ProfileTypeCopy(ProfileType pDst, ProfileType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    if ((pSrc.VPINodeList != null))
                    {
                        // This allocation must come before the call below, because
                        // VPINodeListTypeCopy ignores a null destination.
                        pDst.VPINodeList = new VPINodeListType();
                    }
                    pDst.AlignmentRefName = pSrc.AlignmentRefName;
                    // If the source list is null, the callee's guard makes this a no-op and the
                    // destination keeps whatever list it already had. If the source list exists,
                    // this fills the object created above.
                    this.VPINodeListTypeCopy(pDst.VPINodeList, pSrc.VPINodeList);
                }
            }
        }

        /// <summary>
        /// Rebuilds the VPINode array with a fresh VPINodeType per non-null source slot, following
        /// the same null and empty rules as the other list copies.
        /// </summary>
        public virtual void VPINodeListTypeCopy(VPINodeListType pDst, VPINodeListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.VPINode != null))
                    {
                        int i;
                        int sz = pSrc.VPINode.Length;
                        if ((sz > 0))
                        {
                            pDst.VPINode = new VPINodeType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.VPINode[i] != null))
                                {
                                    pDst.VPINode[i] = new VPINodeType();
                                    this.VPINodeTypeCopy(pDst.VPINode[i], pSrc.VPINode[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies Station, Elevation, LengthIn and LengthOut, each with its Specified flag, after
        /// the inherited part.
        /// </summary>
        public virtual void VPINodeTypeCopy(VPINodeType pDst, VPINodeType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.Station = pSrc.Station;
                    pDst.StationSpecified = pSrc.StationSpecified;
                    pDst.Elevation = pSrc.Elevation;
                    pDst.ElevationSpecified = pSrc.ElevationSpecified;
                    pDst.LengthIn = pSrc.LengthIn;
                    pDst.LengthInSpecified = pSrc.LengthInSpecified;
                    pDst.LengthOut = pSrc.LengthOut;
                    pDst.LengthOutSpecified = pSrc.LengthOutSpecified;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as ProfileTypeCopy: the nested list object is created only when
        /// the source has one, AlignmentRefName is copied, and then the list copy is called
        /// regardless.
        /// </summary>
        public virtual void RdwyCrossSectTypeCopy(RdwyCrossSectType pDst, RdwyCrossSectType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    if ((pSrc.RdwyXSectionList != null))
                    {
                        pDst.RdwyXSectionList = new RdwyXSectionListType();
                    }
                    pDst.AlignmentRefName = pSrc.AlignmentRefName;
                    // When the source list is null, this call does nothing and the destination's
                    // existing RdwyXSectionList is kept.
                    this.RdwyXSectionListTypeCopy(pDst.RdwyXSectionList, pSrc.RdwyXSectionList);
                }
            }
        }

        /// <summary>
        /// Rebuilds the RdwyXSection array element by element. Null source slots stay null and a
        /// null or empty source leaves the destination's array as it was.
        /// </summary>
        public virtual void RdwyXSectionListTypeCopy(RdwyXSectionListType pDst, RdwyXSectionListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.RdwyXSection != null))
                    {
                        int i;
                        int sz = pSrc.RdwyXSection.Length;
                        if ((sz > 0))
                        {
                            pDst.RdwyXSection = new RdwyXSectionType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.RdwyXSection[i] != null))
                                {
                                    pDst.RdwyXSection[i] = new RdwyXSectionType();
                                    this.RdwyXSectionTypeCopy(pDst.RdwyXSection[i], pSrc.RdwyXSection[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies BegSta and the PGNode, PGOff and PGElev values with their flags, then the plane
        /// list. It uses the same create-then-always-call pattern as the profile and cross-section
        /// copies.
        /// </summary>
        public virtual void RdwyXSectionTypeCopy(RdwyXSectionType pDst, RdwyXSectionType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.BegSta = pSrc.BegSta;
                    pDst.BegStaSpecified = pSrc.BegStaSpecified;
                    pDst.PGNode = pSrc.PGNode;
                    pDst.PGNodeSpecified = pSrc.PGNodeSpecified;
                    pDst.PGOff = pSrc.PGOff;
                    pDst.PGOffSpecified = pSrc.PGOffSpecified;
                    pDst.PGElev = pSrc.PGElev;
                    pDst.PGElevSpecified = pSrc.PGElevSpecified;
                    if ((pSrc.RdwyPlaneList != null))
                    {
                        pDst.RdwyPlaneList = new RdwyPlaneListType();
                    }
                    // Runs even when no new list was created above. The callee's null guard makes
                    // it a no-op in that case, which leaves any existing destination list in
                    // place.
                    this.RdwyPlaneListTypeCopy(pDst.RdwyPlaneList, pSrc.RdwyPlaneList);
                }
            }
        }

        /// <summary>
        /// Rebuilds the RdwyPlane array with one new RdwyPlaneType per non-null source entry,
        /// keeping source indexes.
        /// </summary>
        public virtual void RdwyPlaneListTypeCopy(RdwyPlaneListType pDst, RdwyPlaneListType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);

                    if ((pSrc.RdwyPlane != null))
                    {
                        int i;
                        int sz = pSrc.RdwyPlane.Length;
                        if ((sz > 0))
                        {
                            pDst.RdwyPlane = new RdwyPlaneType[sz];
                            for (i = 0; (i < sz); i++)
                            {
                                if ((pSrc.RdwyPlane[i] != null))
                                {
                                    pDst.RdwyPlane[i] = new RdwyPlaneType();
                                    this.RdwyPlaneTypeCopy(pDst.RdwyPlane[i], pSrc.RdwyPlane[i]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies Distance and Slope with their Specified flags, then DistUserInput and
        /// SlopeUserInput by plain assignment with no flags.
        /// </summary>
        public virtual void RdwyPlaneTypeCopy(RdwyPlaneType pDst, RdwyPlaneType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.Distance = pSrc.Distance;
                    pDst.DistanceSpecified = pSrc.DistanceSpecified;
                    pDst.Slope = pSrc.Slope;
                    pDst.SlopeSpecified = pSrc.SlopeSpecified;
                    pDst.DistUserInput = pSrc.DistUserInput;
                    pDst.SlopeUserInput = pSrc.SlopeUserInput;
                }
            }
        }

        /// <summary>
        /// Copies the three reference IDs by plain assignment and deep-copies the start and end
        /// stations into new StationType objects. A missing station on the source keeps the
        /// destination's current one.
        /// </summary>
        public virtual void RoadwayTypeCopy(RoadwayType pDst, RoadwayType pSrc)
        {
            if ((pDst != null && pSrc != null))
            {
                if ((pDst != pSrc))
                {
                    BaseTypeCopy(pDst, pSrc);
                    pDst.AlignmentRefID = pSrc.AlignmentRefID;
                    pDst.ProfileRefID = pSrc.ProfileRefID;
                    pDst.RdwyCrossSectRefID = pSrc.RdwyCrossSectRefID;

                    // BegStation and EndStation each get their own StationType, so changing one
                    // end of the copy affects neither the other end nor the source.
                    if ((pSrc.BegStation != null))
                    {
                        pDst.BegStation = new StationType();
                        this.StationTypeCopy(pDst.BegStation, pSrc.BegStation);
                    }
                    if ((pSrc.EndStation != null))
                    {
                        pDst.EndStation = new StationType();
                        this.StationTypeCopy(pDst.EndStation, pSrc.EndStation);
                    }
                }
            }
        }



    }
}
