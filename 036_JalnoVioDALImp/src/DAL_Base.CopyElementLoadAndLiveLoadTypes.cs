/*
 * Copies element-load and live-load designer objects field by field from a source object into an
 * existing destination. Every method returns without doing anything when either argument is null
 * or both are the same object. Methods for derived types call the copy method of their parent type
 * first, and then copy their own fields. A list is copied by building a new array and deep-copying
 * each non-null entry, and a nested object is copied by creating a fresh instance and filling it.
 * All methods are virtual, so calls between them reach any override in a subclass.
 */
using System.Xml.Schema;
using JalnoVio.DAL;

namespace JalnoVio.DAL_Imp
{
    /// <summary>
    /// DAL_Base class, DAL means data access layer
    /// </summary>
    public abstract partial class DAL_Base : IDAL
    {
        #region Virtual ElementLoad Copy Functions

        /// <summary>
        /// Virtual copy function for ElementLoadType class
        /// </summary>
        /// <param name="pDst"> The destination ElementLoad </param>
        /// <param name="pSrc"> The source ElementLoad </param>
        public virtual void ElementLoadTypeCopy(ElementLoadType pDst, ElementLoadType pSrc)
        {
            // The guard makes a null or self-copy a silent no-op, so a caller gets no sign that
            // nothing happened. Skipping the self-copy case matters here because the derived
            // copies and list copies reassign destination members and then read them back through
            // the source.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // The parent members are filled first by CompWithoutDimTypeCopy; ElementLoadType
                // is passed to it directly, so it must derive from CompWithoutDimType. The
                // load-specific fields are then set after it, so they overwrite anything that call
                // may have set under the same names.
                CompWithoutDimTypeCopy(pDst, pSrc);

                // Each value is copied together with its matching Specified flag, so the
                // destination marks a value as set exactly when the source does. Copying a value
                // without its flag would leave the two objects disagreeing about whether the
                // optional field is present.
                pDst.D1 = pSrc.D1;
                pDst.D1Specified = pSrc.D1Specified;
                pDst.D2 = pSrc.D2;
                pDst.D2Specified = pSrc.D2Specified;
                pDst.D3 = pSrc.D3;
                pDst.D3Specified = pSrc.D3Specified;
                pDst.D4 = pSrc.D4;
                pDst.D4Specified = pSrc.D4Specified;
                pDst.D5 = pSrc.D5;
                pDst.D5Specified = pSrc.D5Specified;
                pDst.D6 = pSrc.D6;
                pDst.D6Specified = pSrc.D6Specified;
                pDst.D7 = pSrc.D7;
                pDst.D7Specified = pSrc.D7Specified;
                pDst.D8 = pSrc.D8;
                pDst.D8Specified = pSrc.D8Specified;
                // The reference fields RefType, RefNo and RefNo2 are copied as plain values, so
                // the copy points at the same referenced items as the source and does not
                // duplicate them.
                pDst.RefType = pSrc.RefType;
                pDst.RefTypeSpecified = pSrc.RefTypeSpecified;
                pDst.RefNo = pSrc.RefNo;
                pDst.RefNoSpecified = pSrc.RefNoSpecified;
                pDst.RefNo2 = pSrc.RefNo2;
                pDst.RefNo2Specified = pSrc.RefNo2Specified;
                // LoadType is copied with its flag in the same way as the dimension values D1 to
                // D8 above.
                pDst.LoadType = pSrc.LoadType;
                pDst.LoadTypeSpecified = pSrc.LoadTypeSpecified;
                // Description has no Specified flag and is assigned directly; if it is a string,
                // the two objects share the same immutable instance, which is harmless.
                pDst.Description = pSrc.Description;
                // massForRSA is the last field copied, with its flag, and it completes the full
                // set of ElementLoadType members that this method sets on the destination.
                pDst.massForRSA = pSrc.massForRSA;
                pDst.massForRSASpecified = pSrc.massForRSASpecified;
            }
        }

        /// <summary>
        /// Virtual copy function for CubicSplineELType class
        /// </summary>
        /// <param name="pDst"> The destination CubicSplineEL </param>
        /// <param name="pSrc"> The source CubicSplineEL </param>
        public virtual void CubicSplineELTypeCopy(CubicSplineELType pDst, CubicSplineELType pSrc)
        {
            // Derived load types repeat the same null and self check before delegating, even
            // though ElementLoadTypeCopy checks again; the second check never changes the result.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // CubicSplineELType is passed as an ElementLoadType, so only the members
                // ElementLoadTypeCopy sets are copied here; a subclass has to override this method
                // to copy anything declared on CubicSplineELType itself.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for DistributedELType class
        /// </summary>
        /// <param name="pDst"> The destination DistributedEL </param>
        /// <param name="pSrc"> The source DistributedEL </param>
        public virtual void DistributedELTypeCopy(DistributedELType pDst, DistributedELType pSrc)
        {
            // Same guard as the other load copies: null or identical arguments leave the
            // destination untouched.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // DistributedELType gets exactly the ElementLoadType members; the virtual call
                // means an override of ElementLoadTypeCopy in a subclass also runs here.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for InitialStrainELType class
        /// </summary>
        /// <param name="pDst"> The destination InitialStrainEL </param>
        /// <param name="pSrc"> The source InitialStrainEL </param>
        public virtual void InitialStrainELTypeCopy(InitialStrainELType pDst, InitialStrainELType pSrc)
        {
            // A null or self-copy returns at once, as in the other element-load copies.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // InitialStrainELType is handled through the base copy alone, so its copy contains
                // the D1 to D8 values, references, load type, description and mass flag of the
                // source.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for ConMomentELType class
        /// </summary>
        /// <param name="pDst"> The destination ConMomentEL </param>
        /// <param name="pSrc"> The source ConMomentEL </param>
        public virtual void ConMomentELTypeCopy(ConMomentELType pDst, ConMomentELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // ConMomentELType delegates fully to ElementLoadTypeCopy; nothing specific to this
                // type is set in this method.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for PointELType class
        /// </summary>
        /// <param name="pDst"> The destination PointEL </param>
        /// <param name="pSrc"> The source PointEL </param>
        public virtual void PointELTypeCopy(PointELType pDst, PointELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // PointELType is copied through the base element-load copy, so a point load and a
                // distributed load follow exactly the same copy path in this class.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for TemperatureELType class
        /// </summary>
        /// <param name="pDst"> The destination TemperatureEL </param>
        /// <param name="pSrc"> The source TemperatureEL </param>
        public virtual void TemperatureELTypeCopy(TemperatureELType pDst, TemperatureELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // TemperatureELType relies on ElementLoadTypeCopy for every member set here.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for TrapELType class
        /// </summary>
        /// <param name="pDst"> The destination TrapEL </param>
        /// <param name="pSrc"> The source TrapEL </param>
        public virtual void TrapELTypeCopy(TrapELType pDst, TrapELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // TrapELTypeCopy delegates to ElementLoadTypeCopy, and it is also the parent step
                // for DiaphragmELTypeCopy further down.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for DiaphragmELType class
        /// </summary>
        /// <param name="pDst"> The destination DiaphragmEL </param>
        /// <param name="pSrc"> The source DiaphragmEL </param>
        public virtual void DiaphragmELTypeCopy(DiaphragmELType pDst, DiaphragmELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // DiaphragmELType is passed to TrapELTypeCopy rather than straight to
                // ElementLoadTypeCopy, so it derives from TrapELType and any override of
                // TrapELTypeCopy also changes how diaphragm loads are copied. The chain runs
                // Diaphragm, then Trap, then ElementLoad, then CompWithoutDim.
                TrapELTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for PSTendonELType class
        /// </summary>
        /// <param name="pDst"> The destination PSTendonEL </param>
        /// <param name="pSrc"> The source PSTendonEL </param>
        public virtual void PSTendonELTypeCopy(PSTendonELType pDst, PSTendonELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // PSTendonELType is copied only through the shared element-load fields.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for LineELType class
        /// </summary>
        /// <param name="pDst"> The destination LineEL </param>
        /// <param name="pSrc"> The source LineEL </param>
        public virtual void LineELTypeCopy(LineELType pDst, LineELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // LineELType delegates to ElementLoadTypeCopy.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for AreaELType class
        /// </summary>
        /// <param name="pDst"> The destination AreaEL </param>
        /// <param name="pSrc"> The source AreaEL </param>
        public virtual void AreaELTypeCopy(AreaELType pDst, AreaELType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // AreaELType delegates to ElementLoadTypeCopy, the last of the element-load types
                // that reuse the base copy unchanged.
                ElementLoadTypeCopy(pDst, pSrc);
            }
        }

        /// <summary>
        /// Virtual copy function for ElementLoadListType class
        /// </summary>
        /// <param name="pDst"> The destination ElementLoadList </param>
        /// <param name="pSrc"> The source ElementLoadList </param>
        public virtual void ElementLoadListTypeCopy(ElementLoadListType pDst, ElementLoadListType pSrc)
        {
            // The self-copy check is required here: when pDst and pSrc are the same object,
            // assigning the new array would replace pSrc.ElementLoad too, and the loop would then
            // read only null entries and wipe the list.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // BaseTypeCopy fills the list's own parent members before the entries are rebuilt.
                BaseTypeCopy(pDst, pSrc);
                int Index, Len1, Len0;
                // The source array is read once to test it for null and to get its length; the
                // loop below indexes pSrc.ElementLoad directly.
                ElementLoadType[] pArrayType = pSrc.ElementLoad;
                // When the source array is null or has length zero, pDst.ElementLoad is not
                // assigned at all, so the destination keeps whatever array it had before the call
                // instead of being cleared.
                if (pArrayType != null)
                {
                    Len1 = pArrayType.Length;
                    if (Len1 > 0)
                    {
                        // A fresh array of the same length is allocated, so the destination never
                        // shares the source array and changes to one list's slots do not show in
                        // the other.
                        pDst.ElementLoad = new ElementLoadType[Len1];
                        // Len0 is the last valid index. For 3 entries, Len1 is 3, Len0 is 2, and
                        // the inclusive loop visits indexes 0, 1 and 2.
                        Len0 = Len1 - 1;
                        for (Index = 0; Index <= Len0; Index++)
                        {
                            // Null slots are skipped and stay null in the new array, because a new
                            // reference-type array starts with every slot set to null; the
                            // positions of the entries are therefore preserved.
                            if (pSrc.ElementLoad[Index] != null)
                            {
                                // Each entry is built as a plain ElementLoadType whatever the
                                // runtime type of the source entry is, so the copied list holds
                                // base-type objects that carry only the ElementLoadType members.
                                pDst.ElementLoad[Index] = new ElementLoadType();
                                // The virtual call copies the entry's members into the new object,
                                // so an override of ElementLoadTypeCopy also applies to every list
                                // entry.
                                ElementLoadTypeCopy(pDst.ElementLoad[Index], pSrc.ElementLoad[Index]);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Virtual Load Designer Copy Functions

        /// <summary>
        /// Virtual copy function for LLDistributionFactorsType class
        /// </summary>
        /// <param name="pDst"> The destination LLDistributionFactors </param>
        /// <param name="pSrc"> The source LLDistributionFactors </param>
        public virtual void LLDistributionFactorsTypeCopy(LLDistributionFactorsType pDst,
                                                          LLDistributionFactorsType pSrc)
        {
            // Returns without change for null or identical arguments, which also protects the
            // nested list below from being replaced while it is being read.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // Parent members are copied first, then the nested item list and the scalar
                // settings.
                BaseTypeCopy(pDst, pSrc);

                // A null nested list in the source leaves the destination's current
                // LLDistribFactorItemList in place instead of setting it to null.
                if (pSrc.LLDistribFactorItemList != null)
                {
                    // A new list object is created and attached before it is filled, so the
                    // destination always owns its own list instance and never shares it with the
                    // source.
                    var pTempVar = new LLDistribFactorItemListType();
                    pDst.LLDistribFactorItemList = pTempVar;
                    LLDistribFactorItemListTypeCopy(pTempVar, pSrc.LLDistribFactorItemList);
                }
                // The impact and curb width settings are copied each with its Specified flag,
                // keeping the optional-presence state the same as in the source.
                pDst.UserInpact = pSrc.UserInpact;
                pDst.UserInpactSpecified = pSrc.UserInpactSpecified;
                pDst.InpactFactor = pSrc.InpactFactor;
                pDst.InpactFactorSpecified = pSrc.InpactFactorSpecified;
                pDst.LeftCurbWidth = pSrc.LeftCurbWidth;
                pDst.LeftCurbWidthSpecified = pSrc.LeftCurbWidthSpecified;
                pDst.RightCurbWidth = pSrc.RightCurbWidth;
                pDst.RightCurbWidthSpecified = pSrc.RightCurbWidthSpecified;
            }
        }

        /// <summary>
        /// Virtual copy function for LLDistribFactorItemListType class
        /// </summary>
        /// <param name="pDst"> The destination LLDistribFactorItemList </param>
        /// <param name="pSrc"> The source LLDistribFactorItemList </param>
        public virtual void LLDistribFactorItemListTypeCopy(LLDistribFactorItemListType pDst,
                                                            LLDistribFactorItemListType pSrc)
        {
            // Returns without change for null or identical arguments; as with the element-load
            // list, a self-copy would otherwise clear the entries.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);
                int Index, Len1, Len0;
                // Null or empty source arrays leave the destination's existing array untouched, as
                // in the other list copies.
                LLDistribFactorItemType[] pArrayType = pSrc.LLDistribFactorItem;
                if (pArrayType != null)
                {
                    Len1 = pArrayType.Length;
                    if (Len1 > 0)
                    {
                        // A new array of the source length is allocated; null source slots remain
                        // null in it.
                        pDst.LLDistribFactorItem = new LLDistribFactorItemType[Len1];
                        Len0 = Len1 - 1;
                        for (Index = 0; Index <= Len0; Index++)
                        {
                            // Only non-null entries get a new LLDistribFactorItemType filled by
                            // the virtual item copy.
                            if (pSrc.LLDistribFactorItem[Index] != null)
                            {
                                pDst.LLDistribFactorItem[Index] = new LLDistribFactorItemType();
                                // Each item is copied through LLDistribFactorItemTypeCopy, so an
                                // override of the item copy also changes how whole lists are
                                // copied.
                                LLDistribFactorItemTypeCopy(pDst.LLDistribFactorItem[Index],
                                                            pSrc.LLDistribFactorItem[Index]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Virtual copy function for LLDistribFactorItemType class
        /// </summary>
        /// <param name="pDst"> The destination LLDistribFactorItem </param>
        /// <param name="pSrc"> The source LLDistribFactorItem </param>
        public virtual void LLDistribFactorItemTypeCopy(LLDistribFactorItemType pDst,
                                                        LLDistribFactorItemType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);
                // Only the LLDistribFactorRefID value is copied after the parent members; whatever
                // object that ID identifies is not touched or duplicated.
                pDst.LLDistribFactorRefID = pSrc.LLDistribFactorRefID;
            }
        }

        /// <summary>
        /// Virtual copy function for LLDistribFactorType class
        /// </summary>
        /// <param name="pDst"> The destination LLDistribFactor </param>
        /// <param name="pSrc"> The source LLDistribFactor </param>
        public virtual void LLDistribFactorTypeCopy(LLDistribFactorType pDst, LLDistribFactorType pSrc)
        {
            // Returns without change for null or identical arguments. This method is also the
            // first step of LLEnhDistribFactorTypeCopy.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);

                // Location and its flag are copied as a value, while the LocItem object below is
                // deep-copied.
                pDst.Location = pSrc.Location;
                pDst.LocationSpecified = pSrc.LocationSpecified;
                // When the source has no LocItem, the destination keeps its existing LocItem;
                // otherwise a new CLocType is attached and filled by CLocTypeCopy.
                if (pSrc.LocItem != null)
                {
                    var pTempVar = new CLocType();
                    pDst.LocItem = pTempVar;
                    CLocTypeCopy(pTempVar, pSrc.LocItem);
                }
                // The reference fields are copied as values, so the copy points at the same
                // targets as the source.
                pDst.RefType = pSrc.RefType;
                pDst.RefTypeSpecified = pSrc.RefTypeSpecified;
                pDst.RefNo = pSrc.RefNo;
                pDst.RefNoSpecified = pSrc.RefNoSpecified;
                pDst.RefNo2 = pSrc.RefNo2;
                pDst.RefNo2Specified = pSrc.RefNo2Specified;
                // D1 to D4 are the values this type carries; the enhanced type extends the same
                // numbering from D5 onward.
                pDst.D1 = pSrc.D1;
                pDst.D1Specified = pSrc.D1Specified;
                pDst.D2 = pSrc.D2;
                pDst.D2Specified = pSrc.D2Specified;
                pDst.D3 = pSrc.D3;
                pDst.D3Specified = pSrc.D3Specified;
                pDst.D4 = pSrc.D4;
                pDst.D4Specified = pSrc.D4Specified;
            }
        }

        /// <summary>
        /// Virtual copy function for LLEnhDistribFactorType class
        /// </summary>
        /// <param name="pDst"> The destination LLEnhDistribFactor </param>
        /// <param name="pSrc"> The source LLEnhDistribFactor </param>
        public virtual void LLEnhDistribFactorTypeCopy(LLEnhDistribFactorType pDst,
                                                       LLEnhDistribFactorType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // All base distribution factor members, including D1 to D4, location and
                // references, are set first, so the block below only has to continue from D5.
                LLDistribFactorTypeCopy(pDst, pSrc);

                // D5 through D138 are copied in order, each value followed by its Specified flag,
                // 134 pairs in all. Together with the base call, the destination ends with D1 to
                // D138 matching the source.
                pDst.D5 = pSrc.D5;
                pDst.D5Specified = pSrc.D5Specified;
                pDst.D6 = pSrc.D6;
                pDst.D6Specified = pSrc.D6Specified;
                pDst.D7 = pSrc.D7;
                pDst.D7Specified = pSrc.D7Specified;
                pDst.D8 = pSrc.D8;
                pDst.D8Specified = pSrc.D8Specified;
                pDst.D9 = pSrc.D9;
                pDst.D9Specified = pSrc.D9Specified;
                pDst.D10 = pSrc.D10;
                pDst.D10Specified = pSrc.D10Specified;
                pDst.D11 = pSrc.D11;
                pDst.D11Specified = pSrc.D11Specified;
                pDst.D12 = pSrc.D12;
                pDst.D12Specified = pSrc.D12Specified;
                pDst.D13 = pSrc.D13;
                pDst.D13Specified = pSrc.D13Specified;
                pDst.D14 = pSrc.D14;
                pDst.D14Specified = pSrc.D14Specified;
                pDst.D15 = pSrc.D15;
                pDst.D15Specified = pSrc.D15Specified;
                pDst.D16 = pSrc.D16;
                pDst.D16Specified = pSrc.D16Specified;
                pDst.D17 = pSrc.D17;
                pDst.D17Specified = pSrc.D17Specified;
                pDst.D18 = pSrc.D18;
                pDst.D18Specified = pSrc.D18Specified;
                pDst.D19 = pSrc.D19;
                pDst.D19Specified = pSrc.D19Specified;
                pDst.D20 = pSrc.D20;
                pDst.D20Specified = pSrc.D20Specified;
                pDst.D21 = pSrc.D21;
                pDst.D21Specified = pSrc.D21Specified;
                pDst.D22 = pSrc.D22;
                pDst.D22Specified = pSrc.D22Specified;
                pDst.D23 = pSrc.D23;
                pDst.D23Specified = pSrc.D23Specified;
                pDst.D24 = pSrc.D24;
                pDst.D24Specified = pSrc.D24Specified;
                pDst.D25 = pSrc.D25;
                pDst.D25Specified = pSrc.D25Specified;
                pDst.D26 = pSrc.D26;
                pDst.D26Specified = pSrc.D26Specified;
                pDst.D27 = pSrc.D27;
                pDst.D27Specified = pSrc.D27Specified;
                pDst.D28 = pSrc.D28;
                pDst.D28Specified = pSrc.D28Specified;
                pDst.D29 = pSrc.D29;
                pDst.D29Specified = pSrc.D29Specified;
                pDst.D30 = pSrc.D30;
                pDst.D30Specified = pSrc.D30Specified;
                pDst.D31 = pSrc.D31;
                pDst.D31Specified = pSrc.D31Specified;
                pDst.D32 = pSrc.D32;
                pDst.D32Specified = pSrc.D32Specified;
                pDst.D33 = pSrc.D33;
                pDst.D33Specified = pSrc.D33Specified;
                pDst.D34 = pSrc.D34;
                pDst.D34Specified = pSrc.D34Specified;
                pDst.D35 = pSrc.D35;
                pDst.D35Specified = pSrc.D35Specified;
                pDst.D36 = pSrc.D36;
                pDst.D36Specified = pSrc.D36Specified;
                pDst.D37 = pSrc.D37;
                pDst.D37Specified = pSrc.D37Specified;
                pDst.D38 = pSrc.D38;
                pDst.D38Specified = pSrc.D38Specified;
                pDst.D39 = pSrc.D39;
                pDst.D39Specified = pSrc.D39Specified;
                pDst.D40 = pSrc.D40;
                pDst.D40Specified = pSrc.D40Specified;
                pDst.D41 = pSrc.D41;
                pDst.D41Specified = pSrc.D41Specified;
                pDst.D42 = pSrc.D42;
                pDst.D42Specified = pSrc.D42Specified;
                pDst.D43 = pSrc.D43;
                pDst.D43Specified = pSrc.D43Specified;
                pDst.D44 = pSrc.D44;
                pDst.D44Specified = pSrc.D44Specified;
                pDst.D45 = pSrc.D45;
                pDst.D45Specified = pSrc.D45Specified;
                pDst.D46 = pSrc.D46;
                pDst.D46Specified = pSrc.D46Specified;
                pDst.D47 = pSrc.D47;
                pDst.D47Specified = pSrc.D47Specified;
                pDst.D48 = pSrc.D48;
                pDst.D48Specified = pSrc.D48Specified;
                pDst.D49 = pSrc.D49;
                pDst.D49Specified = pSrc.D49Specified;
                pDst.D50 = pSrc.D50;
                pDst.D50Specified = pSrc.D50Specified;
                pDst.D51 = pSrc.D51;
                pDst.D51Specified = pSrc.D51Specified;
                pDst.D52 = pSrc.D52;
                pDst.D52Specified = pSrc.D52Specified;
                pDst.D53 = pSrc.D53;
                pDst.D53Specified = pSrc.D53Specified;
                pDst.D54 = pSrc.D54;
                pDst.D54Specified = pSrc.D54Specified;
                pDst.D55 = pSrc.D55;
                pDst.D55Specified = pSrc.D55Specified;
                pDst.D56 = pSrc.D56;
                pDst.D56Specified = pSrc.D56Specified;
                pDst.D57 = pSrc.D57;
                pDst.D57Specified = pSrc.D57Specified;
                pDst.D58 = pSrc.D58;
                pDst.D58Specified = pSrc.D58Specified;
                pDst.D59 = pSrc.D59;
                pDst.D59Specified = pSrc.D59Specified;
                pDst.D60 = pSrc.D60;
                pDst.D60Specified = pSrc.D60Specified;
                pDst.D61 = pSrc.D61;
                pDst.D61Specified = pSrc.D61Specified;
                pDst.D62 = pSrc.D62;
                pDst.D62Specified = pSrc.D62Specified;
                pDst.D63 = pSrc.D63;
                pDst.D63Specified = pSrc.D63Specified;
                pDst.D64 = pSrc.D64;
                pDst.D64Specified = pSrc.D64Specified;
                pDst.D65 = pSrc.D65;
                pDst.D65Specified = pSrc.D65Specified;
                pDst.D66 = pSrc.D66;
                pDst.D66Specified = pSrc.D66Specified;
                pDst.D67 = pSrc.D67;
                pDst.D67Specified = pSrc.D67Specified;
                pDst.D68 = pSrc.D68;
                pDst.D68Specified = pSrc.D68Specified;
                pDst.D69 = pSrc.D69;
                pDst.D69Specified = pSrc.D69Specified;
                pDst.D70 = pSrc.D70;
                pDst.D70Specified = pSrc.D70Specified;
                pDst.D71 = pSrc.D71;
                pDst.D71Specified = pSrc.D71Specified;
                pDst.D72 = pSrc.D72;
                pDst.D72Specified = pSrc.D72Specified;
                pDst.D73 = pSrc.D73;
                pDst.D73Specified = pSrc.D73Specified;
                pDst.D74 = pSrc.D74;
                pDst.D74Specified = pSrc.D74Specified;
                pDst.D75 = pSrc.D75;
                pDst.D75Specified = pSrc.D75Specified;
                pDst.D76 = pSrc.D76;
                pDst.D76Specified = pSrc.D76Specified;
                pDst.D77 = pSrc.D77;
                pDst.D77Specified = pSrc.D77Specified;
                pDst.D78 = pSrc.D78;
                pDst.D78Specified = pSrc.D78Specified;
                pDst.D79 = pSrc.D79;
                pDst.D79Specified = pSrc.D79Specified;
                pDst.D80 = pSrc.D80;
                pDst.D80Specified = pSrc.D80Specified;
                pDst.D81 = pSrc.D81;
                pDst.D81Specified = pSrc.D81Specified;
                pDst.D82 = pSrc.D82;
                pDst.D82Specified = pSrc.D82Specified;
                pDst.D83 = pSrc.D83;
                pDst.D83Specified = pSrc.D83Specified;
                pDst.D84 = pSrc.D84;
                pDst.D84Specified = pSrc.D84Specified;
                pDst.D85 = pSrc.D85;
                pDst.D85Specified = pSrc.D85Specified;
                pDst.D86 = pSrc.D86;
                pDst.D86Specified = pSrc.D86Specified;
                pDst.D87 = pSrc.D87;
                pDst.D87Specified = pSrc.D87Specified;
                pDst.D88 = pSrc.D88;
                pDst.D88Specified = pSrc.D88Specified;
                pDst.D89 = pSrc.D89;
                pDst.D89Specified = pSrc.D89Specified;
                pDst.D90 = pSrc.D90;
                pDst.D90Specified = pSrc.D90Specified;
                pDst.D91 = pSrc.D91;
                pDst.D91Specified = pSrc.D91Specified;
                pDst.D92 = pSrc.D92;
                pDst.D92Specified = pSrc.D92Specified;
                pDst.D93 = pSrc.D93;
                pDst.D93Specified = pSrc.D93Specified;
                pDst.D94 = pSrc.D94;
                pDst.D94Specified = pSrc.D94Specified;
                pDst.D95 = pSrc.D95;
                pDst.D95Specified = pSrc.D95Specified;
                pDst.D96 = pSrc.D96;
                pDst.D96Specified = pSrc.D96Specified;
                pDst.D97 = pSrc.D97;
                pDst.D97Specified = pSrc.D97Specified;
                pDst.D98 = pSrc.D98;
                pDst.D98Specified = pSrc.D98Specified;
                pDst.D99 = pSrc.D99;
                pDst.D99Specified = pSrc.D99Specified;
                pDst.D100 = pSrc.D100;
                pDst.D100Specified = pSrc.D100Specified;
                pDst.D101 = pSrc.D101;
                pDst.D101Specified = pSrc.D101Specified;
                pDst.D102 = pSrc.D102;
                pDst.D102Specified = pSrc.D102Specified;
                pDst.D103 = pSrc.D103;
                pDst.D103Specified = pSrc.D103Specified;
                pDst.D104 = pSrc.D104;
                pDst.D104Specified = pSrc.D104Specified;
                pDst.D105 = pSrc.D105;
                pDst.D105Specified = pSrc.D105Specified;
                pDst.D106 = pSrc.D106;
                pDst.D106Specified = pSrc.D106Specified;
                pDst.D107 = pSrc.D107;
                pDst.D107Specified = pSrc.D107Specified;
                pDst.D108 = pSrc.D108;
                pDst.D108Specified = pSrc.D108Specified;
                pDst.D109 = pSrc.D109;
                pDst.D109Specified = pSrc.D109Specified;
                pDst.D110 = pSrc.D110;
                pDst.D110Specified = pSrc.D110Specified;
                pDst.D111 = pSrc.D111;
                pDst.D111Specified = pSrc.D111Specified;
                pDst.D112 = pSrc.D112;
                pDst.D112Specified = pSrc.D112Specified;
                pDst.D113 = pSrc.D113;
                pDst.D113Specified = pSrc.D113Specified;
                pDst.D114 = pSrc.D114;
                pDst.D114Specified = pSrc.D114Specified;
                pDst.D115 = pSrc.D115;
                pDst.D115Specified = pSrc.D115Specified;
                pDst.D116 = pSrc.D116;
                pDst.D116Specified = pSrc.D116Specified;
                pDst.D117 = pSrc.D117;
                pDst.D117Specified = pSrc.D117Specified;
                pDst.D118 = pSrc.D118;
                pDst.D118Specified = pSrc.D118Specified;
                pDst.D119 = pSrc.D119;
                pDst.D119Specified = pSrc.D119Specified;
                pDst.D120 = pSrc.D120;
                pDst.D120Specified = pSrc.D120Specified;
                pDst.D121 = pSrc.D121;
                pDst.D121Specified = pSrc.D121Specified;
                pDst.D122 = pSrc.D122;
                pDst.D122Specified = pSrc.D122Specified;
                pDst.D123 = pSrc.D123;
                pDst.D123Specified = pSrc.D123Specified;
                pDst.D124 = pSrc.D124;
                pDst.D124Specified = pSrc.D124Specified;
                pDst.D125 = pSrc.D125;
                pDst.D125Specified = pSrc.D125Specified;
                pDst.D126 = pSrc.D126;
                pDst.D126Specified = pSrc.D126Specified;
                pDst.D127 = pSrc.D127;
                pDst.D127Specified = pSrc.D127Specified;
                pDst.D128 = pSrc.D128;
                pDst.D128Specified = pSrc.D128Specified;
                pDst.D129 = pSrc.D129;
                pDst.D129Specified = pSrc.D129Specified;
                pDst.D130 = pSrc.D130;
                pDst.D130Specified = pSrc.D130Specified;
                pDst.D131 = pSrc.D131;
                pDst.D131Specified = pSrc.D131Specified;
                pDst.D132 = pSrc.D132;
                pDst.D132Specified = pSrc.D132Specified;
                pDst.D133 = pSrc.D133;
                pDst.D133Specified = pSrc.D133Specified;
                pDst.D134 = pSrc.D134;
                pDst.D134Specified = pSrc.D134Specified;
                pDst.D135 = pSrc.D135;
                pDst.D135Specified = pSrc.D135Specified;
                pDst.D136 = pSrc.D136;
                pDst.D136Specified = pSrc.D136Specified;
                pDst.D137 = pSrc.D137;
                pDst.D137Specified = pSrc.D137Specified;
                pDst.D138 = pSrc.D138;
                pDst.D138Specified = pSrc.D138Specified;
            }
        }

        /// <summary>
        /// Virtual copy function for LLDistribFactorListType class
        /// </summary>
        /// <param name="pDst"> The destination LLDistribFactorList </param>
        /// <param name="pSrc"> The source LLDistribFactorList </param>
        public virtual void LLDistribFactorListTypeCopy(LLDistribFactorListType pDst,
                                                        LLDistribFactorListType pSrc)
        {
            // Returns without change for null or identical arguments; a self-copy would otherwise
            // replace the array before the loop reads it.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);
                int Index, Len1, Len0;
                // If the source array is null or empty, the destination's LLDistribFactor array is
                // left as it was.
                LLDistribFactorType[] pArrayType = pSrc.LLDistribFactor;
                if (pArrayType != null)
                {
                    Len1 = pArrayType.Length;
                    if (Len1 > 0)
                    {
                        pDst.LLDistribFactor = new LLDistribFactorType[Len1];
                        Len0 = Len1 - 1;
                        for (Index = 0; Index <= Len0; Index++)
                        {
                            if (pSrc.LLDistribFactor[Index] != null)
                            {
                                // Each non-null entry becomes a new LLDistribFactorType, even when
                                // the source entry is an LLEnhDistribFactorType, so only the
                                // base-type members (up to D4) reach the copied list.
                                pDst.LLDistribFactor[Index] = new LLDistribFactorType();
                                LLDistribFactorTypeCopy(pDst.LLDistribFactor[Index], pSrc.LLDistribFactor[Index]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Virtual copy function for DesignLLItemListType class
        /// </summary>
        /// <param name="pDst"> The destination DesignLLItemList </param>
        /// <param name="pSrc"> The source DesignLLItemList </param>
        public virtual void DesignLLItemListTypeCopy(DesignLLItemListType pDst,
                                                     DesignLLItemListType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);
                int Index, Len1, Len0;
                DesignLLItemType[] pArrayType = pSrc.DesignLLItem;
                if (pArrayType != null)
                {
                    Len1 = pArrayType.Length;
                    if (Len1 > 0)
                    {
                        pDst.DesignLLItem = new DesignLLItemType[Len1];
                        Len0 = Len1 - 1;
                        for (Index = 0; Index <= Len0; Index++)
                        {
                            if (pSrc.DesignLLItem[Index] != null)
                            {
                                // Non-null entries are rebuilt as new DesignLLItemType objects and
                                // filled by the virtual item copy; null slots remain null.
                                pDst.DesignLLItem[Index] = new DesignLLItemType();
                                DesignLLItemTypeCopy(pDst.DesignLLItem[Index], pSrc.DesignLLItem[Index]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Virtual copy function for DesignLLItemType class
        /// </summary>
        /// <param name="pDst"> The destination DesignLLItem </param>
        /// <param name="pSrc"> The source DesignLLItem </param>
        public virtual void DesignLLItemTypeCopy(DesignLLItemType pDst, DesignLLItemType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);

                // Only the DesignLLRefID value is copied after the parent members; the referenced
                // live-load object itself is not copied.
                pDst.DesignLLRefID = pSrc.DesignLLRefID;
            }
        }

        /// <summary>
        /// Virtual copy function for DesignLLType class
        /// </summary>
        /// <param name="pDst"> The destination DesignLL </param>
        /// <param name="pSrc"> The source DesignLL </param>
        public virtual void DesignLLTypeCopy(DesignLLType pDst, DesignLLType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);

                // A null truck item list in the source keeps the destination's current list;
                // otherwise a new list is attached and deep-copied entry by entry.
                if (pSrc.DesignTruckItemList != null)
                {
                    var pTempVar = new DesignTruckItemListType();
                    pDst.DesignTruckItemList = pTempVar;
                    DesignTruckItemListTypeCopy(pTempVar, pSrc.DesignTruckItemList);
                }

                // LaneRefID is copied as a value after the nested list, so the copy refers to the
                // same lane as the source.
                pDst.LaneRefID = pSrc.LaneRefID;
            }
        }

        /// <summary>
        /// Virtual copy function for DesignLLListType class
        /// </summary>
        /// <param name="pDst"> The destination DesignLLList </param>
        /// <param name="pSrc"> The source DesignLLList </param>
        public virtual void DesignLLListTypeCopy(DesignLLListType pDst, DesignLLListType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);
                int Index, Len1, Len0;
                DesignLLType[] pArrayType = pSrc.DesignLL;
                if (pArrayType != null)
                {
                    Len1 = pArrayType.Length;
                    if (Len1 > 0)
                    {
                        pDst.DesignLL = new DesignLLType[Len1];
                        Len0 = Len1 - 1;
                        for (Index = 0; Index <= Len0; Index++)
                        {
                            if (pSrc.DesignLL[Index] != null)
                            {
                                // Each non-null entry becomes a new DesignLLType, and
                                // DesignLLTypeCopy in turn deep-copies that entry's truck item
                                // list, so the whole tree is duplicated down to the reference IDs.
                                pDst.DesignLL[Index] = new DesignLLType();
                                DesignLLTypeCopy(pDst.DesignLL[Index], pSrc.DesignLL[Index]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Virtual copy function for DesignTruckItemListType class
        /// </summary>
        /// <param name="pDst"> The destination DesignTruckItemList </param>
        /// <param name="pSrc"> The source DesignTruckItemList </param>
        public virtual void DesignTruckItemListTypeCopy(DesignTruckItemListType pDst,
                                                        DesignTruckItemListType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);
                int Index, Len1, Len0;
                DesignTruckItemType[] pArrayType = pSrc.DesignTruckItem;
                if (pArrayType != null)
                {
                    Len1 = pArrayType.Length;
                    if (Len1 > 0)
                    {
                        pDst.DesignTruckItem = new DesignTruckItemType[Len1];
                        Len0 = Len1 - 1;
                        for (Index = 0; Index <= Len0; Index++)
                        {
                            if (pSrc.DesignTruckItem[Index] != null)
                            {
                                // Non-null truck items are rebuilt as new DesignTruckItemType
                                // objects; null slots remain null in the new array.
                                pDst.DesignTruckItem[Index] = new DesignTruckItemType();
                                DesignTruckItemTypeCopy(pDst.DesignTruckItem[Index], pSrc.DesignTruckItem[Index]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Virtual copy function for DesignTruckItemType class
        /// </summary>
        /// <param name="pDst"> The destination DesignTruckItem </param>
        /// <param name="pSrc"> The source DesignTruckItem </param>
        public virtual void DesignTruckItemTypeCopy(DesignTruckItemType pDst,
                                                    DesignTruckItemType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);

                // Copies only the DesignTruckRefID value after the parent members; the truck it
                // identifies is not copied here.
                pDst.DesignTruckRefID = pSrc.DesignTruckRefID;
            }
        }

        /// <summary>
        /// Virtual copy function for DesignTruckType class
        /// </summary>
        /// <param name="pDst"> The destination DesignTruck </param>
        /// <param name="pSrc"> The source DesignTruck </param>
        public virtual void DesignTruckTypeCopy(DesignTruckType pDst, DesignTruckType pSrc)
        {
            // Returns without change for null or identical arguments. CooperDTTypeCopy calls this
            // method before setting its own fields.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                BaseTypeCopy(pDst, pSrc);
                
                // TruckRefID has no Specified flag and is assigned directly; the remaining
                // settings are copied each with its flag.
                pDst.TruckRefID = pSrc.TruckRefID;
                pDst.LaneFlag = pSrc.LaneFlag;
                pDst.LaneFlagSpecified = pSrc.LaneFlagSpecified;
                pDst.NumDesLanes = pSrc.NumDesLanes;
                pDst.NumDesLanesSpecified = pSrc.NumDesLanesSpecified;
                // ScaleFactor and the special-vehicle settings that follow are copied as values
                // with their flags, so the destination truck scales and flags loads the same way
                // as the source.
                pDst.ScaleFactor = pSrc.ScaleFactor;
                pDst.ScaleFactorSpecified = pSrc.ScaleFactorSpecified;
                pDst.NotionalFlag = pSrc.NotionalFlag;
                pDst.NotionalFlagSpecified = pSrc.NotionalFlagSpecified;
                pDst.SpecialEnv = pSrc.SpecialEnv;
                pDst.SpecialEnvSpecified = pSrc.SpecialEnvSpecified;
                pDst.SpecialEnvFac = pSrc.SpecialEnvFac;
                pDst.SpecialEnvFacSpecified = pSrc.SpecialEnvFacSpecified;
            }
        }


        /// <summary>
        /// Virtual copy function for CooperDTType class [LRFD]
        /// </summary>
        /// <param name="pDst"> The destination CooperDT </param>
        /// <param name="pSrc"> The source CooperDT </param>
        public virtual void CooperDTTypeCopy(CooperDTType pDst, CooperDTType pSrc)
        {
            // Returns without change for null or identical arguments.
            if ((pDst != null) && (pSrc != null) && (pDst != pSrc))
            {
                // All DesignTruckType members are copied first through the virtual call, so this
                // method only adds the fields specific to CooperDTType.
                DesignTruckTypeCopy(pDst, pSrc);

                // CooperType and the axle loads, axle spacings and freight load values are copied
                // each with its Specified flag.
                pDst.CooperType = pSrc.CooperType;
                pDst.CooperTypeSpecified = pSrc.CooperTypeSpecified;
                pDst.E40AxleLoad1 = pSrc.E40AxleLoad1;
                pDst.E40AxleLoad1Specified = pSrc.E40AxleLoad1Specified;
                pDst.E40AxleLoad2 = pSrc.E40AxleLoad2;
                pDst.E40AxleLoad2Specified = pSrc.E40AxleLoad2Specified;
                pDst.E40AxleLoad3 = pSrc.E40AxleLoad3;
                pDst.E40AxleLoad3Specified = pSrc.E40AxleLoad3Specified;
                pDst.E40FreightLoad = pSrc.E40FreightLoad;
                pDst.E40FreightLoadSpecified = pSrc.E40FreightLoadSpecified;
                pDst.AxleSpacing1 = pSrc.AxleSpacing1;
                pDst.AxleSpacing1Specified = pSrc.AxleSpacing1Specified;
                pDst.AxleSpacing2 = pSrc.AxleSpacing2;
                pDst.AxleSpacing2Specified = pSrc.AxleSpacing2Specified;
                pDst.AxleSpacing3 = pSrc.AxleSpacing3;
                pDst.AxleSpacing3Specified = pSrc.AxleSpacing3Specified;
                pDst.AxleSpacing4 = pSrc.AxleSpacing4;
                pDst.AxleSpacing4Specified = pSrc.AxleSpacing4Specified;
                // FreightLoad and DistToFreightLoad are the last pairs copied; after this the
                // destination matches the source in every field this method and its parent copy
                // set.
                pDst.FreightLoad = pSrc.FreightLoad;
                pDst.FreightLoadSpecified = pSrc.FreightLoadSpecified;
                pDst.DistToFreightLoad = pSrc.DistToFreightLoad;
                pDst.DistToFreightLoadSpecified = pSrc.DistToFreightLoadSpecified;
            }
        }

        #endregion
    }
}
