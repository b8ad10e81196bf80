/*
 * Deep-copies bridge superstructure, girder, column and cross-section model objects from a source
 * instance into an existing destination instance. Each method first calls the copy method of its
 * parent type (CompWithDimTypeCopy, ComponentTypeCopy, BaseTypeCopy or a more specific one here)
 * so that inherited fields are filled before the type's own. It then assigns scalar fields
 * together with their matching Specified flags, and builds each nested list or child object fresh
 * in the destination before recursing into its copy method. The calls form a tree, for example
 * SuperstructureTypeCopy to GirderRangeListTypeCopy to GirderRangeTypeCopy to GirderListTypeCopy
 * to GirderItemTypeCopy. Every method is virtual, so an override also takes effect when another
 * copy method in this chain calls it.
 */
using JalnoVio.DAL;
using JalnoVio.EngrUnits;

namespace JalnoVio.DAL_Imp
{
	/// <summary>
    /// Defines the base class from which all the JalnoVio data access 
    /// components are inherited
	/// </summary>
	public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
	{
        /// <summary>
        /// Copies the fields shared by every superstructure kind; the boxgirder, slab and
        /// open-girder copies below call this before adding their own fields. Null arguments, or a
        /// destination that compares equal to the source, make the call return with nothing changed
        /// and no exception.
        /// </summary>
        public virtual void SuperstructureTypeCopy(SuperstructureType pDst,SuperstructureType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // The component-with-dimensions part is copied first, so the fields set below are
                // written after any that CompWithDimTypeCopy sets.
                CompWithDimTypeCopy(pDst, pSrc);

                // A new GirderRangeListType is only created when the source has one. If the source
                // list is null, whatever pDst.GirderRangeList already held stays in place, so
                // copying onto a reused destination can leave old nested data behind.
                if (pSrc.GirderRangeList != null)
                {
                    pDst.GirderRangeList = new GirderRangeListType();
                    GirderRangeListTypeCopy(pDst.GirderRangeList, pSrc.GirderRangeList);
                }
                // Each value travels with its Specified flag so that the destination keeps the
                // same record of which optional values were actually set.
                pDst.LeftBarrierDist = pSrc.LeftBarrierDist;
                pDst.LeftBarrierDistSpecified = pSrc.LeftBarrierDistSpecified;
                pDst.RiteBarrierDist = pSrc.RiteBarrierDist;
                pDst.RiteBarrierDistSpecified = pSrc.RiteBarrierDistSpecified;
                pDst.hasLeftCrashBarrier = pSrc.hasLeftCrashBarrier;
                pDst.hasLeftCrashBarrierSpecified = pSrc.hasLeftCrashBarrierSpecified;
                pDst.hasRightCrashBarrier = pSrc.hasRightCrashBarrier;
                pDst.hasRightCrashBarrierSpecified = pSrc.hasRightCrashBarrierSpecified;
                pDst.hasLeftFootPath = pSrc.hasLeftFootPath;
                pDst.hasLeftFootPathSpecified = pSrc.hasLeftFootPathSpecified;
                pDst.hasRightFootPath = pSrc.hasRightFootPath;
                pDst.hasRightFootPathSpecified = pSrc.hasRightFootPathSpecified;
                pDst.hasWearingSurface = pSrc.hasWearingSurface;
                pDst.hasWearingSurfaceSpecified = pSrc.hasWearingSurfaceSpecified;
                pDst.hasLeftRailing = pSrc.hasLeftRailing;
                pDst.hasLeftRailingSpecified = pSrc.hasLeftRailingSpecified;
                pDst.hasRightRailing = pSrc.hasRightRailing;
                pDst.hasRightRailingSpecified = pSrc.hasRightRailingSpecified;
                // Prestress items and live-load distribution factors follow the same rule as the
                // girder ranges: a fresh container is built only for a non-null source, and a null
                // source leaves the destination field unchanged.
                if (pSrc.PrestressItemList != null)
                {
                    pDst.PrestressItemList = new PrestressItemListType();
                    PrestressItemListTypeCopy(pDst.PrestressItemList, pSrc.PrestressItemList);
                }
                if (pSrc.LLDistributionFactors != null)
                {
                    pDst.LLDistributionFactors = new LLDistributionFactorsType();
                    LLDistributionFactorsTypeCopy(pDst.LLDistributionFactors, pSrc.LLDistributionFactors);
                }
                pDst.isContinuous = pSrc.isContinuous;
                pDst.isContinuousSpecified = pSrc.isContinuousSpecified;

            }
        }
        /// <summary>
        /// Copies a boxgirder superstructure. The call compiles only because
        /// BoxgirderSuperstructureType can be passed as a SuperstructureType, so the shared
        /// superstructure fields are filled through SuperstructureTypeCopy.
        /// </summary>
        public virtual void BoxgirderSuperstructureTypeCopy(BoxgirderSuperstructureType pDst,BoxgirderSuperstructureType pSrc)
        {

            if (pDst != null && pSrc != null && pDst != pSrc)
            {
               // The inner call repeats the null and identity checks. Here they always pass,
               // because this method has already made the same checks.
               SuperstructureTypeCopy(pDst, pSrc);
               // The span definition list is replaced by a freshly built copy only when the source
               // has one.
               if (pSrc.BoxgirderSpanDefList != null)
               {
                   pDst.BoxgirderSpanDefList = new BoxgirderSpanDefListType();
                   BoxgirderSpanDefListTypeCopy(pDst.BoxgirderSpanDefList, pSrc.BoxgirderSpanDefList);
               }
		    }
        }

        /// <summary>
        /// Copies a slab superstructure: the shared superstructure fields, then the two thickness
        /// values with their Specified flags. Slabs have no nested lists of their own here.
        /// </summary>
        public virtual void SlabSuperstructureTypeCopy(SlabSuperstructureType pDst,SlabSuperstructureType pSrc)
        {

            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                SuperstructureTypeCopy(pDst, pSrc);
                // Both thicknesses are plain assignments with no validation, so negative or zero
                // values pass through unchanged.
                pDst.SupplementalThickness = pSrc.SupplementalThickness;
		        pDst.SupplementalThicknessSpecified = pSrc.SupplementalThicknessSpecified;
		        pDst.SacrificialThickness = pSrc.SacrificialThickness;
		        pDst.SacrificialThicknessSpecified = pSrc.SacrificialThicknessSpecified;
		    }
        }

        /// <summary>
        /// Copies an open-girder superstructure: the shared fields first, then the span definitions
        /// and the diaphragm list, each rebuilt only when present in the source.
        /// </summary>
        public virtual void OpenGirderSuperstructureTypeCopy(OpenGirderSuperstructureType pDst,OpenGirderSuperstructureType pSrc)
        {

            if (pDst != null && pSrc != null && pDst != pSrc)
            {
		        SuperstructureTypeCopy(pDst,pSrc);
                if (pSrc.OGSpanDefList != null)
                {
				    pDst.OGSpanDefList = new OGSpanDefListType();
                    OGSpanDefListTypeCopy(pDst.OGSpanDefList, pSrc.OGSpanDefList);
                }
                if (pSrc.OGDiaphragmList != null)
                {
                    pDst.OGDiaphragmList = new OGDiaphragmListType();
                    OGDiaphragmListTypeCopy(pDst.OGDiaphragmList, pSrc.OGDiaphragmList);
                }
		    }
        }

        /// <summary>
        /// Copies the array of open-girder span definitions, preserving its length and its null
        /// slots.
        /// </summary>
        public virtual void OGSpanDefListTypeCopy( OGSpanDefListType pDst, OGSpanDefListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
                // A null or empty source array skips the whole block, leaving pDst.OGSpanDef as it
                // was; an empty source array is not copied as an empty array.
                if ((pSrc.OGSpanDef != null) && (pSrc.OGSpanDef.Length > 0))
                {
                    // The destination array has the same length as the source, so indexes line up.
                    // For a source of three spans whose second slot is null, the result is {copy,
                    // null, copy}.
                    pDst.OGSpanDef = new OGSpanDefType[pSrc.OGSpanDef.Length];
                    for (int i = 0; i < pSrc.OGSpanDef.Length; i++)
                    {
                        // Null slots are left null in the new array rather than filled with a
                        // default object.
                        if (pSrc.OGSpanDef[i] != null)
                        {
                            pDst.OGSpanDef[i] = new OGSpanDefType();
                            OGSpanDefTypeCopy(pDst.OGSpanDef[i], pSrc.OGSpanDef[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies one open-girder span: deck, haunch and girder-clearance dimensions with their
        /// Specified flags, the reference IDs, and then the nested girder definition list.
        /// </summary>
        public virtual void OGSpanDefTypeCopy( OGSpanDefType pDst, OGSpanDefType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                // Inherited base fields are set before the span's own fields.
                BaseTypeCopy(pDst, pSrc);

                // GirderSectionType and the three RefID fields have no Specified partner, so they
                // are assigned directly.
                pDst.GirderSectionType = pSrc.GirderSectionType;
                pDst.DeckWidthBegin = pSrc.DeckWidthBegin;
                pDst.DeckWidthBeginSpecified = pSrc.DeckWidthBeginSpecified;
                pDst.DeckWidthEnd = pSrc.DeckWidthEnd;
                pDst.DeckWidthEndSpecified = pSrc.DeckWidthEndSpecified;
                pDst.DeckThickness = pSrc.DeckThickness;
                pDst.DeckThicknessSpecified = pSrc.DeckThicknessSpecified;
                pDst.HaunchWidth = pSrc.HaunchWidth;
                pDst.HaunchWidthSpecified = pSrc.HaunchWidthSpecified;
                pDst.HaunchThickness = pSrc.HaunchThickness;
                pDst.HaunchThicknessSpecified = pSrc.HaunchThicknessSpecified;
                pDst.GirderClrBegin = pSrc.GirderClrBegin;
                pDst.GirderClrBeginSpecified = pSrc.GirderClrBeginSpecified;
                pDst.GirderClrEnd = pSrc.GirderClrEnd;
                pDst.GirderClrEndSpecified = pSrc.GirderClrEndSpecified;
                pDst.MatDeckRefID = pSrc.MatDeckRefID;
                pDst.MatHaunchRefID = pSrc.MatHaunchRefID;
                pDst.XSecRefID = pSrc.XSecRefID;
                // The girder definitions form a further level of nesting, and the same null-source
                // rule applies to them.
                if (pSrc.OGGirderDefinitionList != null)
                {
                    pDst.OGGirderDefinitionList = new OGGirderDefinitionListType();
                    OGGirderDefinitionListTypeCopy(pDst.OGGirderDefinitionList, pSrc.OGGirderDefinitionList);
                }
            }
        }

        /// <summary>
        /// Copies the list of girder definition items, keeping array length and null slots.
        /// </summary>
        public virtual void OGGirderDefinitionListTypeCopy( OGGirderDefinitionListType pDst, OGGirderDefinitionListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
                // Unlike the span and diaphragm lists, this check has no Length > 0 test. An empty
                // source array therefore produces a new empty array in the destination instead of
                // leaving the old destination array untouched.
                if (pSrc.OGGirderDefinitionItem != null)
                {
			        // The destination array is allocated at the source length before the loop
			        // fills it element by element.
			        pDst.OGGirderDefinitionItem = new OGGirderDefinitionItemType[pSrc.OGGirderDefinitionItem.Length];
			        for (int i=0; i<pSrc.OGGirderDefinitionItem.Length; i++)
			        {
				        if (pSrc.OGGirderDefinitionItem[i] != null)
				        {
					        pDst.OGGirderDefinitionItem[i] = new OGGirderDefinitionItemType();
					        OGGirderDefinitionItemTypeCopy(pDst.OGGirderDefinitionItem[i],pSrc.OGGirderDefinitionItem[i]);
					    }
			        }
			    }
			}
        }

        /// <summary>
        /// Copies one girder definition item: the distances from the previous girder, block lengths
        /// and tapered lengths at both ends, then its nested variation list.
        /// </summary>
        public virtual void OGGirderDefinitionItemTypeCopy( OGGirderDefinitionItemType pDst, OGGirderDefinitionItemType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        BaseTypeCopy(pDst,pSrc);

                // Begin and end values are separate fields, each with its own Specified flag, so
                // one end can be set while the other is not.
                pDst.BeginDistFromPrev = pSrc.BeginDistFromPrev;
                pDst.BeginDistFromPrevSpecified = pSrc.BeginDistFromPrevSpecified;
                pDst.EndDistFromPrev = pSrc.EndDistFromPrev;
                pDst.EndDistFromPrevSpecified = pSrc.EndDistFromPrevSpecified;
                pDst.BeginBlockLength = pSrc.BeginBlockLength;
                pDst.BeginBlockLengthSpecified = pSrc.BeginBlockLengthSpecified;
                pDst.EndBlockLength = pSrc.EndBlockLength;
                pDst.EndBlockLengthSpecified = pSrc.EndBlockLengthSpecified;
                pDst.BeginTaperedLength = pSrc.BeginTaperedLength;
                pDst.BeginTaperedLengthSpecified = pSrc.BeginTaperedLengthSpecified;
                pDst.EndTaperedLength = pSrc.EndTaperedLength;
                pDst.EndTaperedLengthSpecified = pSrc.EndTaperedLengthSpecified;
                // The variation list is rebuilt only when the source carries one, and a null
                // source leaves the destination list as it was.
                if (pSrc.OGVariationDefinitionList != null)
			    {
				    pDst.OGVariationDefinitionList = new OGVariationDefinitionListType();
				    OGVariationDefinitionListTypeCopy(pDst.OGVariationDefinitionList,pSrc.OGVariationDefinitionList);
			    }
		    }
        }

        /// <summary>
        /// Copies the variation definition items one by one, with the same length-preserving and
        /// null-slot rules as the other array copies.
        /// </summary>
        public virtual void OGVariationDefinitionListTypeCopy( OGVariationDefinitionListType pDst, OGVariationDefinitionListType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc)
            {
               BaseTypeCopy(pDst,pSrc);
		       // As with the girder definitions, an empty source array yields an empty destination
		       // array, because there is no Length > 0 test here.
		       if (pSrc.OGVariationDefinitionItem != null){
				pDst.OGVariationDefinitionItem = new OGVariationDefinitionItemType[pSrc.OGVariationDefinitionItem.Length];
				for (int i=0; i<pSrc.OGVariationDefinitionItem.Length; i++){
					if (pSrc.OGVariationDefinitionItem[i] != null){
						pDst.OGVariationDefinitionItem[i] = new OGVariationDefinitionItemType();
						OGVariationDefinitionItemTypeCopy(pDst.OGVariationDefinitionItem[i],pSrc.OGVariationDefinitionItem[i]);
					}
				}
			  }
		    }
        }

        /// <summary>
        /// Copies one variation entry: location, length and variation value, each with its
        /// Specified flag. It is the deepest level reached from the open-girder span definitions.
        /// </summary>
        public virtual void OGVariationDefinitionItemTypeCopy( OGVariationDefinitionItemType pDst, OGVariationDefinitionItemType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        BaseTypeCopy(pDst,pSrc);

                // No relation between Location and Length is checked; the values are copied as
                // given.
                pDst.Location = pSrc.Location;
                pDst.LocationSpecified = pSrc.LocationSpecified;
                pDst.Length = pSrc.Length;
                pDst.LengthSpecified = pSrc.LengthSpecified;
                pDst.VarValue = pSrc.VarValue;
                pDst.VarValueSpecified = pSrc.VarValueSpecified;
		    }
        }
        /// <summary>
        /// Copies the diaphragm array of an open-girder superstructure.
        /// </summary>
        public virtual void OGDiaphragmListTypeCopy( OGDiaphragmListType pDst, OGDiaphragmListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
                // A null or empty source array leaves pDst.OGDiaphragm unchanged. With a source of
                // two diaphragms, a new array of length 2 is built and each non-null entry is
                // copied into a new OGDiaphragmType.
                if ((pSrc.OGDiaphragm != null) && (pSrc.OGDiaphragm.Length > 0))
                {
                    pDst.OGDiaphragm = new OGDiaphragmType[pSrc.OGDiaphragm.Length];
                    for (int i = 0; i < pSrc.OGDiaphragm.Length; i++)
                    {
                        if (pSrc.OGDiaphragm[i] != null)
                        {
                            pDst.OGDiaphragm[i] = new OGDiaphragmType();
                            OGDiaphragmTypeCopy(pDst.OGDiaphragm[i], pSrc.OGDiaphragm[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies one diaphragm: its name, plus location, thickness and angle with their Specified
        /// flags.
        /// </summary>
        public virtual void OGDiaphragmTypeCopy( OGDiaphragmType pDst, OGDiaphragmType pSrc)
        {

            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
                // DiaphName has no Specified flag and is assigned as it stands, including a null
                // value.
                pDst.DiaphName = pSrc.DiaphName;
                pDst.Location = pSrc.Location;
                pDst.LocationSpecified = pSrc.LocationSpecified;
                pDst.Thickness = pSrc.Thickness;
                pDst.ThicknessSpecified = pSrc.ThicknessSpecified;
                pDst.Angle = pSrc.Angle;
                pDst.AngleSpecified = pSrc.AngleSpecified;
            }
        }

        /// <summary>
        /// Copies the array of boxgirder span definitions, keeping indexes aligned and null entries
        /// null.
        /// </summary>
        public virtual void BoxgirderSpanDefListTypeCopy( BoxgirderSpanDefListType pDst, BoxgirderSpanDefListType pSrc)
        {
	        if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);
		        // A null or empty source array leaves the destination array untouched.
		        if ((pSrc.BoxgirderSpanDef != null) && (pSrc.BoxgirderSpanDef.Length > 0))
                {
			        pDst.BoxgirderSpanDef = new BoxgirderSpanDefType[pSrc.BoxgirderSpanDef.Length];
			        for (int i=0; i<pSrc.BoxgirderSpanDef.Length; i++)
			        {
				        if (pSrc.BoxgirderSpanDef[i] != null)
				        {
					        pDst.BoxgirderSpanDef[i] = new BoxgirderSpanDefType();
					        BoxgirderSpanDefTypeCopy(pDst.BoxgirderSpanDef[i],pSrc.BoxgirderSpanDef[i]);
					    }
			        }
			    }
			}
        }

        /// <summary>
        /// Copies one boxgirder span: the girder clearances at both ends and the girder count.
        /// </summary>
        public virtual void BoxgirderSpanDefTypeCopy( BoxgirderSpanDefType pDst, BoxgirderSpanDefType pSrc)
        {
	        if (pDst != null && pSrc != null && pDst != pSrc)
            {
		        BaseTypeCopy(pDst,pSrc);

                pDst.GirderClrBegin = pSrc.GirderClrBegin;
                pDst.GirderClrBeginSpecified = pSrc.GirderClrBeginSpecified;
                pDst.GirderClrEnd = pSrc.GirderClrEnd;
                pDst.GirderClrEndSpecified = pSrc.GirderClrEndSpecified;
                // NumGirders has no Specified flag beside it, so it is copied on its own.
                pDst.NumGirders = pSrc.NumGirders;
            }
        }


        /// <summary>
        /// Copies the girder ranges of a superstructure; each non-null range is rebuilt through
        /// GirderRangeTypeCopy.
        /// </summary>
        public virtual void GirderRangeListTypeCopy( GirderRangeListType pDst, GirderRangeListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
		        BaseTypeCopy(pDst,pSrc);
		        // A null or empty source array skips the allocation, so the destination's existing
		        // GirderRange array, if any, is kept.
		        if ((pSrc.GirderRange != null) && (pSrc.GirderRange.Length > 0))
                {
			        pDst.GirderRange = new GirderRangeType[pSrc.GirderRange.Length];
			        for (int i=0; i<pSrc.GirderRange.Length; i++)
			        {
				        if (pSrc.GirderRange[i] != null)
				        {
					        pDst.GirderRange[i] = new GirderRangeType();
					        GirderRangeTypeCopy(pDst.GirderRange[i],pSrc.GirderRange[i]);
					    }
			        }
			    }
            }
        }

        /// <summary>
        /// Copies one girder range: begin and end stations, offsets and support names, then the
        /// list of girders inside the range and its bridge unit data.
        /// </summary>
        public virtual void GirderRangeTypeCopy( GirderRangeType pDst, GirderRangeType pSrc)
        {
	        if (pDst != null && pSrc != null && pDst != pSrc)
             {
		       BaseTypeCopy(pDst,pSrc);
		       // Stations are nested objects, so a new StationType is created and filled by
		       // StationTypeCopy rather than assigned directly.
		       if (pSrc.BegStation != null)
                {
			        pDst.BegStation = new StationType();
			        StationTypeCopy(pDst.BegStation,pSrc.BegStation);
			    }
                // Each offset carries its coordinate system and a Specified flag for each, so
                // these four fields per end travel together.
                pDst.BegOffset = pSrc.BegOffset;
                pDst.BegOffsetSpecified = pSrc.BegOffsetSpecified;
                pDst.BegOffsetCoordSystem = pSrc.BegOffsetCoordSystem;
                pDst.BegOffsetCoordSystemSpecified = pSrc.BegOffsetCoordSystemSpecified;
                pDst.BegSuppName = pSrc.BegSuppName;
                if (pSrc.EndStation != null)
                {
                    pDst.EndStation = new StationType();
                    StationTypeCopy(pDst.EndStation, pSrc.EndStation);
                }
                pDst.EndOffset = pSrc.EndOffset;
                pDst.EndOffsetSpecified = pSrc.EndOffsetSpecified;
                pDst.EndOffsetCoordSystem = pSrc.EndOffsetCoordSystem;
                pDst.EndOffsetCoordSystemSpecified = pSrc.EndOffsetCoordSystemSpecified;
                pDst.EndSuppName = pSrc.EndSuppName;
                // The range's girder items are copied through GirderListTypeCopy. A null source
                // list leaves pDst.GirderItemList as it was.
                if (pSrc.GirderItemList != null)
                {
                    pDst.GirderItemList = new GirderListType();
                    GirderListTypeCopy(pDst.GirderItemList, pSrc.GirderItemList);
                }
                // BridgeUnitNo has no Specified flag, while BridgeUnitType does; both are copied
                // as given.
                pDst.BridgeUnitNo = pSrc.BridgeUnitNo;
                pDst.BridgeUnitType = pSrc.BridgeUnitType;
                pDst.BridgeUnitTypeSpecified = pSrc.BridgeUnitTypeSpecified;
            }
        }


        /// <summary>
        /// Copies a list of girder items and the begin and end spacing coordinate systems of the
        /// list.
        /// </summary>
        public virtual void GirderListTypeCopy(GirderListType pDst, GirderListType pSrc)
        {
            if (pDst != null && pSrc != null && pDst != pSrc)
            {
                BaseTypeCopy(pDst, pSrc);

                // A null or empty source array leaves the destination array as it was, but the two
                // coordinate-system fields below are still copied.
                if ((pSrc.GirderItem != null) && (pSrc.GirderItem.Length > 0))
                {
                    pDst.GirderItem = new GirderItemType[pSrc.GirderItem.Length];
                    for (int i = 0; i < pSrc.GirderItem.Length; i++)
                    {
                        if (pSrc.GirderItem[i] != null)
                        {
                            pDst.GirderItem[i] = new GirderItemType();
                            GirderItemTypeCopy(pDst.GirderItem[i], pSrc.GirderItem[i]);
                        }
                    }
                }
                // These assignments sit outside the array block, so they run whether or not the
                // source list has any items.
                pDst.BegSpacingCoordSystem = pSrc.BegSpacingCoordSystem;
                pDst.EndSpacingCoordSystem = pSrc.EndSpacingCoordSystem;
            }
        }



        /// <summary>
        /// Copies one girder item in a range: its girder reference, spacing to the next girder and
        /// offsets at both ends, the haunch dimension and its position.
        /// </summary>
        public virtual void GirderItemTypeCopy( GirderItemType pDst, GirderItemType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc)
            {
		        BaseTypeCopy(pDst,pSrc);

                // GirderRefID is copied as a value; the girder it refers to is not copied here.
                pDst.GirderRefID = pSrc.GirderRefID;
                pDst.BegSpacingToNext = pSrc.BegSpacingToNext;
                pDst.BegSpacingToNextSpecified = pSrc.BegSpacingToNextSpecified;
                pDst.BegSpacingToNextCoordSystem = pSrc.BegSpacingToNextCoordSystem;
                pDst.BegSpacingToNextCoordSystemSpecified = pSrc.BegSpacingToNextCoordSystemSpecified;
                pDst.EndSpacingToNext = pSrc.EndSpacingToNext;
                pDst.EndSpacingToNextSpecified = pSrc.EndSpacingToNextSpecified;
                pDst.EndSpacingToNextCoordSystem = pSrc.EndSpacingToNextCoordSystem;
                pDst.EndSpacingToNextCoordSystemSpecified = pSrc.EndSpacingToNextCoordSystemSpecified;
                pDst.BegOffset = pSrc.BegOffset;
                pDst.BegOffsetSpecified = pSrc.BegOffsetSpecified;
                pDst.EndOffset = pSrc.EndOffset;
		        pDst.EndOffsetSpecified = pSrc.EndOffsetSpecified;
		        // HaunchDim is a nested CoordType, so a new one is created and filled by
		        // CoordTypeCopy when the source has one.
		        if (pSrc.HaunchDim != null)
				{
					pDst.HaunchDim = new CoordType();
					CoordTypeCopy(pDst.HaunchDim,pSrc.HaunchDim);
				}
				// Position has no Specified flag and is assigned directly.
				pDst.Position = pSrc.Position;
			}
        }

        /// <summary>
        /// Copies the fields shared by girders: section group and member, prestress items and
        /// live-load distribution factors. The boxgirder and PS girder copies build on this.
        /// </summary>
        public virtual void GirderTypeCopy( GirderType pDst, GirderType pSrc)
        {
	        if (pDst != null && pSrc != null && pDst != pSrc){
		        // Girders take their inherited fields from CompWithDimTypeCopy, the same parent
		        // copy used for superstructures and columns.
		        CompWithDimTypeCopy(pDst,pSrc);
		        pDst.SectionGroup = pSrc.SectionGroup;
		        pDst.SectionMember = pSrc.SectionMember;
				// Prestress items and distribution factors use the same copy helpers as
				// SuperstructureTypeCopy, so a change to either helper affects both girders and
				// superstructures.
				if (pSrc.PrestressItemList != null){
					pDst.PrestressItemList = new PrestressItemListType();
					PrestressItemListTypeCopy(pDst.PrestressItemList,pSrc.PrestressItemList);
				}
				if (pSrc.LLDistributionFactors != null){
					pDst.LLDistributionFactors = new LLDistributionFactorsType();
					LLDistributionFactorsTypeCopy(pDst.LLDistributionFactors,pSrc.LLDistributionFactors);
				}
		    }
        }

        /// <summary>
        /// Copies a boxgirder: the general girder fields through GirderTypeCopy, then its one extra
        /// field.
        /// </summary>
        public virtual void BoxgirderTypeCopy( BoxgirderType pDst, BoxgirderType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        GirderTypeCopy(pDst,pSrc);
		        pDst.BoxgirderDummy = pSrc.BoxgirderDummy;
		    }
        }

        /// <summary>
        /// Copies a prestressed girder: the general girder fields through GirderTypeCopy, then its
        /// one extra field.
        /// </summary>
        public virtual void PSGirderTypeCopy( PSGirderType pDst, PSGirderType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        GirderTypeCopy(pDst,pSrc);
		        pDst.PSgirderDummy = pSrc.PSgirderDummy;
		    }
        }

        /// <summary>
        /// Copies the base column fields; every concrete column copy below reaches this through
        /// ConcreteColumnTypeCopy.
        /// </summary>
        public virtual void ColumnTypeCopy( ColumnType pDst, ColumnType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        CompWithDimTypeCopy(pDst,pSrc);
		        pDst.ColDummy = pSrc.ColDummy;
		    }
        }

        /// <summary>
        /// Copies a concrete column: the column fields first, then its own field. The six
        /// shape-specific column copies that follow each call this and add one field.
        /// </summary>
        public virtual void ConcreteColumnTypeCopy( ConcreteColumnType pDst, ConcreteColumnType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        ColumnTypeCopy(pDst,pSrc);
		        pDst.ConcColDummy = pSrc.ConcColDummy;
		    }
        }

        /// <summary>
        /// Rectangular column with fillets: concrete column fields, then its own field.
        /// </summary>
        public virtual void RectFilletConcColTypeCopy( RectFilletConcColType pDst, RectFilletConcColType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        ConcreteColumnTypeCopy(pDst,pSrc);
		        pDst.RectFilletConcColDummy = pSrc.RectFilletConcColDummy;
		    }
        }
        /// <summary>
        /// Circular concrete column: concrete column fields, then its own field.
        /// </summary>
        public virtual void CircConcColTypeCopy( CircConcColType pDst, CircConcColType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        ConcreteColumnTypeCopy(pDst,pSrc);
		        pDst.CircConcColDummy = pSrc.CircConcColDummy;
		    }
        }
        /// <summary>
        /// Rectangular concrete column: concrete column fields, then its own field.
        /// </summary>
        public virtual void RectConcColTypeCopy( RectConcColType pDst, RectConcColType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        ConcreteColumnTypeCopy(pDst,pSrc);
		        pDst.RectConcColDummy = pSrc.RectConcColDummy;
		    }
        }
        /// <summary>
        /// Rectangular column with chamfers: concrete column fields, then its own field.
        /// </summary>
        public virtual void RectChamferConcColTypeCopy( RectChamferConcColType pDst, RectChamferConcColType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        ConcreteColumnTypeCopy(pDst,pSrc);
		        pDst.RectChamferConcColDummy = pSrc.RectChamferConcColDummy;
		    }
        }
        /// <summary>
        /// Rectangular column with bevels: concrete column fields, then its own field.
        /// </summary>
        public virtual void RectBevelConcColTypeCopy( RectBevelConcColType pDst, RectBevelConcColType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        ConcreteColumnTypeCopy(pDst,pSrc);
		        pDst.RectBevelConcColDummy = pSrc.RectBevelConcColDummy;
		    }
        }
        /// <summary>
        /// Hammerhead concrete column: concrete column fields, then its own field.
        /// </summary>
        public virtual void HammerheadConcColTypeCopy( HammerheadConcColType pDst, HammerheadConcColType pSrc)
        {

	        if (pDst != null && pSrc != null && pDst != pSrc){
		        ConcreteColumnTypeCopy(pDst,pSrc);
		        pDst.HammerheadConcColDummy = pSrc.HammerheadConcColDummy;
		    }
        }


        /// <summary>
        /// Copies a cross-section: its label, section properties with their Specified flags,
        /// extreme fiber limits, reference point, material reference, template items and section
        /// parts.
        /// </summary>
        public virtual void XSectionTypeCopy( XSectionType pDst, XSectionType pSrc)
        {
	        if (pDst != null && pSrc != null && pDst != pSrc){
		        // Cross-sections take their inherited fields from ComponentTypeCopy rather than
		        // CompWithDimTypeCopy, unlike superstructures, girders and columns.
		        ComponentTypeCopy(pDst,pSrc);
		        pDst.SecLabel = pSrc.SecLabel;
		        // The area, inertia and fiber-distance values are copied as stored; nothing here
		        // recomputes them from the shape or the section parts.
		        pDst.A = pSrc.A;
		        pDst.ASpecified = pSrc.ASpecified;
		        pDst.A22 = pSrc.A22;
		        pDst.A22Specified = pSrc.A22Specified;
		        pDst.A33 = pSrc.A33;
		        pDst.A33Specified = pSrc.A33Specified;
		        pDst.I11 = pSrc.I11;
		        pDst.I11Specified = pSrc.I11Specified;
		        pDst.I22 = pSrc.I22;
		        pDst.I22Specified = pSrc.I22Specified;
		        pDst.I33 = pSrc.I33;
		        pDst.I33Specified = pSrc.I33Specified;
		        pDst.X2 = pSrc.X2;
		        pDst.X2Specified = pSrc.X2Specified;
		        pDst.X3 = pSrc.X3;
		        pDst.X3Specified = pSrc.X3Specified;
		        pDst.X2Min = pSrc.X2Min;
		        pDst.X2MinSpecified = pSrc.X2MinSpecified;
		        pDst.X2Max = pSrc.X2Max;
		        pDst.X2MaxSpecified = pSrc.X2MaxSpecified;
		        pDst.X3Min = pSrc.X3Min;
		        pDst.X3MinSpecified = pSrc.X3MinSpecified;
		        pDst.X3Max = pSrc.X3Max;
		        pDst.X3MaxSpecified = pSrc.X3MaxSpecified;
		        pDst.EquivRadius = pSrc.EquivRadius;
		        pDst.EquivRadiusSpecified = pSrc.EquivRadiusSpecified;
		        pDst.VSRatio = pSrc.VSRatio;
		        pDst.VSRatioSpecified = pSrc.VSRatioSpecified;
		        pDst.PropsDefinedByUser = pSrc.PropsDefinedByUser;
		        pDst.PropsDefinedByUserSpecified = pSrc.PropsDefinedByUserSpecified;
				// ReferencePt is rebuilt as a new CoordType only when the source has one; a null
				// source leaves the destination point unchanged.
				if (pSrc.ReferencePt != null){
					pDst.ReferencePt = new CoordType();
					CoordTypeCopy(pDst.ReferencePt,pSrc.ReferencePt);
				}
				pDst.MatRefID = pSrc.MatRefID;
               // Template items and section parts each get a fresh container filled by their own
               // copy methods, under the same null-source rule.
               if (pSrc.TemplateItemList != null)
               {
                   pDst.TemplateItemList = new TemplateItemListType();
                   TemplateItemListTypeCopy(pDst.TemplateItemList, pSrc.TemplateItemList);
               }
				if (pSrc.XSectionPartList != null){
					pDst.XSectionPartList = new XSectionPartListType();
					XSectionPartListTypeCopy(pDst.XSectionPartList,pSrc.XSectionPartList);
				}
		    }
        }

        /// <summary>
        /// Copies a polygon cross-section: all cross-section fields first, then the overall
        /// dimensions, radius and void data, side, clip-point corners and toe and heel values.
        /// </summary>
        public virtual void XSectionPolygonTypeCopy( XSectionPolygonType pDst, XSectionPolygonType pSrc)
        {
	        if (pDst != null && pSrc != null && pDst != pSrc){
		        // XSectionTypeCopy runs first, so the section properties and nested lists are in
		        // place before the polygon's own dimensions are set.
		        XSectionTypeCopy(pDst,pSrc);
		        pDst.Width = pSrc.Width;
		        pDst.WidthSpecified = pSrc.WidthSpecified;
		        pDst.Depth = pSrc.Depth;
		        pDst.DepthSpecified = pSrc.DepthSpecified;
		        pDst.XDim = pSrc.XDim;
		        pDst.XDimSpecified = pSrc.XDimSpecified;
		        pDst.YDim = pSrc.YDim;
		        pDst.YDimSpecified = pSrc.YDimSpecified;
		        pDst.HasRadius = pSrc.HasRadius;
		        pDst.HasRadiusSpecified = pSrc.HasRadiusSpecified;
		        pDst.Radius = pSrc.Radius;
		        pDst.RadiusSpecified = pSrc.RadiusSpecified;
		        pDst.VoidDim = pSrc.VoidDim;
		        pDst.VoidDimSpecified = pSrc.VoidDimSpecified;
		        pDst.HasVoid = pSrc.HasVoid;
		        pDst.HasVoidSpecified = pSrc.HasVoidSpecified;
		        // Side has no Specified flag and is assigned directly. The eight corner values
		        // that follow are copied with their flags whether or not UseClipPoints is set.
		        pDst.Side = pSrc.Side;
		        pDst.UseClipPoints = pSrc.UseClipPoints;
		        pDst.UseClipPointsSpecified = pSrc.UseClipPointsSpecified;
		        pDst.TopLeftH = pSrc.TopLeftH;
		        pDst.TopLeftHSpecified = pSrc.TopLeftHSpecified;
		        pDst.TopLeftV = pSrc.TopLeftV;
		        pDst.TopLeftVSpecified = pSrc.TopLeftVSpecified;
		        pDst.TopRiteH = pSrc.TopRiteH;
		        pDst.TopRiteHSpecified = pSrc.TopRiteHSpecified;
		        pDst.TopRiteV = pSrc.TopRiteV;
		        pDst.TopRiteVSpecified = pSrc.TopRiteVSpecified;
		        pDst.BotLeftH = pSrc.BotLeftH;
		        pDst.BotLeftHSpecified = pSrc.BotLeftHSpecified;
		        pDst.BotLeftV = pSrc.BotLeftV;
		        pDst.BotLeftVSpecified = pSrc.BotLeftVSpecified;
		        pDst.BotRiteH = pSrc.BotRiteH;
		        pDst.BotRiteHSpecified = pSrc.BotRiteHSpecified;
		        pDst.BotRiteV = pSrc.BotRiteV;
		        pDst.BotRiteVSpecified = pSrc.BotRiteVSpecified;
		        pDst.TopWidth = pSrc.TopWidth;
		        pDst.TopWidthSpecified = pSrc.TopWidthSpecified;
		        pDst.ToeThickness = pSrc.ToeThickness;
		        pDst.ToeThicknessSpecified = pSrc.ToeThicknessSpecified;
		        pDst.HeelThickness = pSrc.HeelThickness;
		        pDst.HeelThicknessSpecified = pSrc.HeelThicknessSpecified;
		        pDst.BackOff = pSrc.BackOff;
		        pDst.BackOffSpecified = pSrc.BackOffSpecified;
		    }
        }
	}
}
