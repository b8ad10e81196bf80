/*
 * Decides whether two objects of each model class handled here (footings, piles, shafts, well
 * foundations, prestress and reinforcement records and their item lists) hold the same values,
 * with one public virtual Boolean method per class. Each method starts from true and returns it at
 * once when the != operator finds no difference between the two arguments. Otherwise it runs the
 * parent-class comparer first, then tests the class's own fields in a fixed else-if chain that
 * stops at the first mismatch. Scalar fields go to StringCompare, DoubleCompare or BoolCompare, or
 * to a direct != test, and nested objects go to the matching _op_Equality method. The four list
 * comparers walk two arrays in step and hand each pair of non-null items to the item comparer.
 * Because these methods are virtual and call each other through the instance, overriding one of
 * them changes the result of every comparer here that calls it.
 */
#pragma warning disable 1591

namespace JalnoVio.DAL_Imp
{
    using System;
    using EngrUnits;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using JalnoVio.DAL;



    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
        #region LLRspType Compare Routines


        /// <summary>
        /// Two objects match when the parent-class comparer accepts them and RspKind plus the nine
        /// row strings, P_Row through Pos3_Row, agree, tested in that order; the first mismatch
        /// decides and the later fields are never read.
        /// </summary>
        public virtual bool LLRspType_op_Equality(LLRspType pLeft, LLRspType pRite) //Declaration
        {
            // Starts as equal; every branch below can only lower it to false, so a pair that
            // passes every test falls through with true.
            bool bLLRspTypeOpEquality = true;

            // When != reports no difference, for example two references to the same object or two
            // nulls, all field checks are skipped and the result stays true, which also makes
            // comparing an object with itself cheap.
            if (pLeft != pRite) //If instances are different
            {
                // The parent-class check runs before any field of this type is read, so a mismatch
                // there ends the comparison without touching RspKind or the row strings.
                if (BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (pLeft.RspKind != pRite.RspKind) //If members are different
                    {
                    // RspKind is tested with its own != operator rather than a helper, so that
                    // operator alone decides whether the two values count as the same.
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.P_Row, pRite.P_Row) == false) //If members are different
                    {
                    // From here on every row field goes through StringCompare, so that helper's
                    // handling of null or differently written text decides each of the nine
                    // strings.
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.V2_Row, pRite.V2_Row) == false) //If members are different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.V3_Row, pRite.V3_Row) == false) //If members are different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.T_Row, pRite.T_Row) == false) //If members are different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.M2_Row, pRite.M2_Row) == false) //If members are different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.M3_Row, pRite.M3_Row) == false) //If members are different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.Pos1_Row, pRite.Pos1_Row) == false) //If members are different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.Pos2_Row, pRite.Pos2_Row) == false) //If members are different
                    {
                    bLLRspTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.Pos3_Row, pRite.Pos3_Row) == false) //If members are different
                    {
                    // Pos3_Row is the last field tested; a pair that gets past it keeps the
                    // initial true.
                    bLLRspTypeOpEquality = false;
                }
            }

            else
            {
                // This branch runs only when != found no difference; a null on exactly one side
                // still turns the result false here, while two nulls or one shared object stay
                // equal.
                if (pLeft == null && pRite != null)
                    bLLRspTypeOpEquality = false;
                else if (pLeft != null && pRite == null)
                    bLLRspTypeOpEquality = false;

            }

            // The single flag tells callers only that the objects differ, not which field made
            // them differ.
            return bLLRspTypeOpEquality;
        }
        #endregion



        #region FootingType Compare Routines


        /// <summary>
        /// Two footings match when the dimensioned-component comparer accepts them and Type, Shape,
        /// ten numeric sizes, the pile list, the crash wall data and the three top and slope sizes
        /// all agree, in that order.
        /// </summary>
        public virtual bool FootingType_op_Equality(FootingType pLeft, FootingType pRite) //Declaration
        {
            // Starts as equal; only a failing test below sets it to false.
            bool bFootingTypeOpEquality = true;

            // No field work is done when != finds no difference, for instance when both arguments
            // are the same footing object.
            if (pLeft != pRite) //If instances are different
            {
                // The parent check here is CompWithDimType_op_Equality rather than
                // BaseType_op_Equality, so whatever that comparer covers is tested before any
                // footing field.
                if (this.CompWithDimType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (pLeft.Type != pRite.Type) //If members are different
                    {
                    // Type and Shape are compared with their own != operator; the numeric sizes
                    // after them go through DoubleCompare.
                    bFootingTypeOpEquality = false;
                }
                else if (pLeft.Shape != pRite.Shape) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Width1, pRite.Width1) == false) //If members are different
                    {
                    // Width1 to Width4 are each compared with their counterpart, so two footings
                    // holding the same four widths in a different order still differ.
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Width2, pRite.Width2) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Width3, pRite.Width3) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Width4, pRite.Width4) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.StrapHeight, pRite.StrapHeight) == false) //If members are different
                    {
                    // StrapHeight, Length, Radius, Thickness and Scour are all compared whatever
                    // Shape holds, so a difference in any of them separates two footings of the
                    // same Shape.
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Length, pRite.Length) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Radius, pRite.Radius) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Thickness, pRite.Thickness) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Scour, pRite.Scour) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.PileItemListType_op_Equality(pLeft.PileItemList, pRite.PileItemList) == false) //If members are different
                    {
                    // The whole pile list goes to PileItemListType_op_Equality, which compares it
                    // pile by pile; a single differing pile makes the footings differ.
                    bFootingTypeOpEquality = false;
                }
                else if (this.CrashWallItemType_op_Equality(pLeft.CrashWallInfo, pRite.CrashWallInfo) == false) //If members are different
                    {
                    // CrashWallInfo is handed to CrashWallItemType_op_Equality, so that comparer's
                    // rules, including how it treats a missing object on one side, decide this
                    // field.
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.SlopeHeight, pRite.SlopeHeight) == false) //If members are different
                    {
                    // SlopeHeight, TopWidth and TopLength come after the nested comparisons, so
                    // they are read only when the pile list and crash wall data already match.
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.TopWidth, pRite.TopWidth) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.TopLength, pRite.TopLength) == false) //If members are different
                    {
                    bFootingTypeOpEquality = false;
                }
            }

            // True only if the parent check and every footing field above passed.
            return bFootingTypeOpEquality;
        }
        #endregion



        #region PileItemListType Compare Routines


        /// <summary>
        /// Two pile lists match when the parent check passes and their PileItem arrays are both
        /// null, or have the same length with each position either null on both sides or holding
        /// piles that PileItemType_op_Equality accepts. Example: left [A, null, C] against right
        /// [A2, null, D] compares A with A2, skips the shared null, then compares C with D; if C
        /// and D differ the loop stops there and returns false.
        /// </summary>
        public virtual bool PileItemListType_op_Equality(PileItemListType pLeft, PileItemListType pRite) //Declaration
        {
            // Declared outside the loop; the for statement sets it to 0 again before the first
            // pass.
            int PileItemListTypeIndex = 0;

            // Starts as equal; the length test, the item tests and the null test below can each
            // set it to false.
            bool bPileItemListTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The parent check comes first, so when it fails the arrays are not looked at.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bPileItemListTypeOpEquality = false;
                }
                else
                {
                    // Holders for the current left and right item on each pass of the loop.
                    PileItemType PileItemTypeIndexL; PileItemType PileItemTypeIndexR;

                    // Lengths and items are compared only when both arrays exist; the case where
                    // just one of them is null is caught after this block.
                    if (pLeft.PileItem != null && pRite.PileItem != null)
                    {
                        int PileItemListTypeLength; //New array bounds
                        // The left length sets the loop bound; the right array must have the same
                        // length for the loop to run, so indexing both arrays stays within range.
                        PileItemListTypeLength = pLeft.PileItem.Length;

                        // Unequal lengths make the lists unequal at once without comparing any
                        // item, so [A] and [A, B] differ even though their first items match.
                        if (PileItemListTypeLength == pRite.PileItem.Length) //If array bounds the same
                            {
                            // The bound index <= length - 1 is the same as index < length; with
                            // two empty arrays the body never runs and the lists count as equal.
                            for (PileItemListTypeIndex = 0; (PileItemListTypeIndex <= PileItemListTypeLength - 1); PileItemListTypeIndex++)
                            {
                                PileItemTypeIndexL = pLeft.PileItem[PileItemListTypeIndex];
                                PileItemTypeIndexR = pRite.PileItem[PileItemListTypeIndex];

                                // Only a pair with an object on both sides is passed to the item
                                // comparer; two nulls at the same index count as a match, and a
                                // single null is handled just below.
                                if (PileItemTypeIndexL != null && PileItemTypeIndexR != null) //If not non-exist
                                    {
                                    // The call goes through the virtual pile comparer, so an
                                    // override of PileItemType_op_Equality changes how every list
                                    // is compared too.
                                    if (PileItemType_op_Equality(PileItemTypeIndexL, PileItemTypeIndexR) == false)
                                    {
                                        bPileItemListTypeOpEquality = false;
                                        // The first differing pair settles the answer, so the rest
                                        // of the array is not compared.
                                        break; //...items are different...don't go any further
                                    }
                                }

                                // Reads the right item from the array again instead of the local
                                // copy; both refer to the same element, so this is the test for a
                                // null on exactly one side, which makes the lists differ.
                                if ((PileItemTypeIndexL == null && pRite.PileItem[PileItemListTypeIndex] != null) 
                                    || (PileItemTypeIndexL != null && pRite.PileItem[PileItemListTypeIndex] == null))
                                {
                                    bPileItemListTypeOpEquality = false;
                                    break; //...items are different...don't go any further
                                }
                            }
                        }
                        else
                        {
                            // Arrays of different lengths; no items were compared.
                            bPileItemListTypeOpEquality = false;
                        }
                    }
                    
                    // Runs after the block above whatever it found: if exactly one array is null
                    // the lists differ, while two null arrays leave the result true.
                    if (pLeft.PileItem == null && pRite.PileItem != null || pLeft.PileItem != null && pRite.PileItem == null) //Array bounds are different
                        {
                        bPileItemListTypeOpEquality = false;
                    }
                }
            }

            // True when both arrays are null or empty together, or every position passed.
            return bPileItemListTypeOpEquality;
        }
        #endregion



        #region PileItemType Compare Routines


        /// <summary>
        /// Piles match when the parent fields, the reference id, Length, UseLength, FixityLength,
        /// the top and bottom coordinates and three angles all agree, tested in that order.
        /// </summary>
        public virtual bool PileItemType_op_Equality(PileItemType pLeft, PileItemType pRite) //Declaration
        {
            // Starts as equal; any failing test below sets it to false.
            bool bPileItemTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // A mismatch in the base-class fields stops the check before any pile field is
                // read.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bPileItemTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.PileRefID, pRite.PileRefID) == false) //If members are different
                    {
                    // The reference string is checked right after the parent fields and before any
                    // measurement.
                    bPileItemTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Length, pRite.Length) == false) //If members are different
                    {
                    bPileItemTypeOpEquality = false;
                }
                else if (this.BoolCompare(pLeft.UseLength, pRite.UseLength) == false) //If members are different
                    {
                    // UseLength goes through BoolCompare, and Length is compared before it
                    // whatever the flag holds, so two piles with the flag off but different Length
                    // values still differ.
                    bPileItemTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.FixityLength, pRite.FixityLength) == false) //If members are different
                    {
                    // FixityLength is compared by DoubleCompare like Length.
                    bPileItemTypeOpEquality = false;
                }
                else if (this.CoordType_op_Equality(pLeft.TopLocation, pRite.TopLocation) == false) //If members are different
                    {
                    // Both end points go through CoordType_op_Equality, top first; a difference in
                    // the top point means the bottom point is never examined.
                    bPileItemTypeOpEquality = false;
                }
                else if (this.CoordType_op_Equality(pLeft.BotLocation, pRite.BotLocation) == false) //If members are different
                    {
                    bPileItemTypeOpEquality = false;
                }
                else if (this.AngleType_op_Equality(pLeft.Rotation, pRite.Rotation) == false) //If members are different
                    {
                    // Rotation, BatterDegree and BatterDegreeX go to AngleType_op_Equality, so
                    // what counts as the same angle is whatever that comparer decides.
                    bPileItemTypeOpEquality = false;
                }
                else if (this.AngleType_op_Equality(pLeft.BatterDegree, pRite.BatterDegree) == false) //If members are different
                    {
                    bPileItemTypeOpEquality = false;
                }
                else if (this.AngleType_op_Equality(pLeft.BatterDegreeX, pRite.BatterDegreeX) == false) //If members are different
                    {
                    bPileItemTypeOpEquality = false;
                }
            }

            // True only when every test above passed or != found no difference.
            return bPileItemTypeOpEquality;
        }
        #endregion



        #region PileType Compare Routines


        /// <summary>
        /// Only the dimensioned-component comparer and Type are tested, so the pile-level
        /// comparison covers the parent fields and Type alone.
        /// </summary>
        public virtual bool PileType_op_Equality(PileType pLeft, PileType pRite) //Declaration
        {
            bool bPileTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                if (this.CompWithDimType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    // Parent fields differ, so Type is not examined.
                    bPileTypeOpEquality = false;
                }
                else if (pLeft.Type != pRite.Type) //If members are different
                    {
                    // Type is the one field at this level and is tested with its own != operator.
                    bPileTypeOpEquality = false;
                }
            }

            // This result is also the whole result of the four pile-shape comparers that follow.
            return bPileTypeOpEquality;
        }
        #endregion



        #region CircularPileType Compare Routines


        /// <summary>
        /// Adds no fields of its own: the result is exactly what PileType_op_Equality returns,
        /// apart from the early true when != finds no difference.
        /// </summary>
        public virtual bool CircularPileType_op_Equality(CircularPileType pLeft, CircularPileType pRite) //Declaration
        {
            bool bCircularPileTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Passing the derived objects to PileType_op_Equality compares only the fields
                // declared at the pile level and above; overriding that method changes this result
                // as well.
                if (this.PileType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bCircularPileTypeOpEquality = false;
                }
            }

            return bCircularPileTypeOpEquality;
        }
        #endregion



        #region RectangularPileType Compare Routines


        /// <summary>
        /// Same pattern as the circular pile comparer: the pile-level comparison is the whole test,
        /// with no fields of its own.
        /// </summary>
        public virtual bool RectangularPileType_op_Equality(RectangularPileType pLeft, RectangularPileType pRite) //Declaration
        {
            bool bRectangularPileTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Anything held only at this class's level plays no part in the result.
                if (this.PileType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bRectangularPileTypeOpEquality = false;
                }
            }

            return bRectangularPileTypeOpEquality;
        }
        #endregion



        #region ChamferPileType Compare Routines


        /// <summary>
        /// Delegates entirely to PileType_op_Equality, so two objects here match exactly when their
        /// pile-level data match.
        /// </summary>
        public virtual bool ChamferPileType_op_Equality(ChamferPileType pLeft, ChamferPileType pRite) //Declaration
        {
            bool bChamferPileTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Any override of the pile-level comparer flows through to this result.
                if (this.PileType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bChamferPileTypeOpEquality = false;
                }
            }

            return bChamferPileTypeOpEquality;
        }
        #endregion



        #region HPileType Compare Routines


        /// <summary>
        /// Also a pure pass-through to the pile-level comparer, following the same shape as the
        /// three methods above.
        /// </summary>
        public virtual bool HPileType_op_Equality(HPileType pLeft, HPileType pRite) //Declaration
        {
            bool bHPileTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Only the pile-level fields decide; nothing else is compared.
                if (this.PileType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bHPileTypeOpEquality = false;
                }
            }

            return bHPileTypeOpEquality;
        }
        #endregion



        #region ShaftType Compare Routines


        /// <summary>
        /// Shafts match when the dimensioned-component comparer agrees and H and H1 agree under
        /// DoubleCompare, in that order.
        /// </summary>
        public virtual bool ShaftType_op_Equality(ShaftType pLeft, ShaftType pRite) //Declaration
        {
            bool bShaftTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The parent fields are checked first; a mismatch there means H and H1 are never
                // read.
                if (this.CompWithDimType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bShaftTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.H, pRite.H) == false) //If members are different
                    {
                    // H is compared before H1, and both must pass for the shafts to match.
                    bShaftTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.H1, pRite.H1) == false) //If members are different
                    {
                    bShaftTypeOpEquality = false;
                }
            }

            // Also the whole result of the circular and rectangular shaft comparers below.
            return bShaftTypeOpEquality;
        }
        #endregion



        #region CircularShaftType Compare Routines


        /// <summary>
        /// Adds no fields: the result is what ShaftType_op_Equality returns for the same pair.
        /// </summary>
        public virtual bool CircularShaftType_op_Equality(CircularShaftType pLeft, CircularShaftType pRite) //Declaration
        {
            bool bCircularShaftTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // An override of ShaftType_op_Equality changes this result too, since the call is
                // virtual.
                if (this.ShaftType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bCircularShaftTypeOpEquality = false;
                }
            }

            return bCircularShaftTypeOpEquality;
        }
        #endregion



        #region RectangularShaftType Compare Routines


        /// <summary>
        /// Same pass-through as the circular shaft comparer, so only shaft-level fields decide.
        /// </summary>
        public virtual bool RectangularShaftType_op_Equality(RectangularShaftType pLeft, RectangularShaftType pRite) //Declaration
        {
            bool bRectangularShaftTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Nothing at this class's own level is compared.
                if (this.ShaftType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bRectangularShaftTypeOpEquality = false;
                }
            }

            return bRectangularShaftTypeOpEquality;
        }
        #endregion



        #region WellFoundationType Compare Routines


        /// <summary>
        /// Well foundations match when the dimensioned-component comparer agrees and Shape plus
        /// twelve numeric fields, Length through DPlug, all agree in the order shown.
        /// </summary>
        public virtual bool WellFoundationType_op_Equality(WellFoundationType pLeft, WellFoundationType pRite) //Declaration
        {
            bool bWellFoundationTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The parent fields are checked before Shape and the sizes.
                if (this.CompWithDimType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (pLeft.Shape != pRite.Shape) //If members are different
                    {
                    // Shape is tested with its own != operator; every size after it goes through
                    // DoubleCompare.
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Length, pRite.Length) == false) //If members are different
                    {
                    // Length, Width and Radius are all compared whatever Shape holds, so two wells
                    // of the same Shape differ if any of the three differ.
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Width, pRite.Width) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Thickness, pRite.Thickness) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Radius, pRite.Radius) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.HWell1, pRite.HWell1) == false) //If members are different
                    {
                    // The height, thickness, diameter and offset fields are each tested in turn;
                    // the first that DoubleCompare rejects decides the result.
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.HWell2, pRite.HWell2) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.HCurb, pRite.HCurb) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.TInplug, pRite.TInplug) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.TSteining, pRite.TSteining) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.DInplug, pRite.DInplug) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.OffCurb, pRite.OffCurb) == false) //If members are different
                    {
                    bWellFoundationTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.DPlug, pRite.DPlug) == false) //If members are different
                    {
                    // DPlug is the last field; passing it leaves the result true.
                    bWellFoundationTypeOpEquality = false;
                }
            }

            // True only if every test passed or the != guard skipped them all.
            return bWellFoundationTypeOpEquality;
        }
        #endregion



        #region PrestressItemListType Compare Routines


        /// <summary>
        /// Same walk as the pile list comparer, applied to the PrestressItem array and
        /// PrestressItemType_op_Equality: both arrays null, or equal lengths with every position
        /// null on both sides or holding matching items.
        /// </summary>
        public virtual bool PrestressItemListType_op_Equality(PrestressItemListType pLeft, PrestressItemListType pRite) //Declaration
        {
            // Set again to 0 by the for statement before use.
            int PrestressItemListTypeIndex = 0;

            // Starts as equal; the checks below can only set it to false.
            bool bPrestressItemListTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The parent check comes first, so a mismatch there skips the array walk entirely.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bPrestressItemListTypeOpEquality = false;
                }
                else
                {
                    PrestressItemType PrestressItemTypeIndexL; PrestressItemType PrestressItemTypeIndexR;

                    // Both arrays must exist for the length and item tests; a null on one side
                    // alone is caught after this block.
                    if (pLeft.PrestressItem != null && pRite.PrestressItem != null)
                    {
                        int PrestressItemListTypeLength; //New array bounds
                        // The loop bound comes from the left array; the equal-length test keeps
                        // the right index in range.
                        PrestressItemListTypeLength = pLeft.PrestressItem.Length;

                        // Different lengths mean different lists without any item being compared.
                        if (PrestressItemListTypeLength == pRite.PrestressItem.Length) //If array bounds the same
                                                                                       {
                            // With two empty arrays no item is compared and the lists count as
                            // equal.
                            for (PrestressItemListTypeIndex = 0; (PrestressItemListTypeIndex <= PrestressItemListTypeLength - 1); PrestressItemListTypeIndex++)
                            {
                                PrestressItemTypeIndexL = pLeft.PrestressItem[PrestressItemListTypeIndex];
                                PrestressItemTypeIndexR = pRite.PrestressItem[PrestressItemListTypeIndex];

                                // Two non-null items go to the item comparer; two nulls at one
                                // position count as a match.
                                if (PrestressItemTypeIndexL != null && PrestressItemTypeIndexR != null) //If not non-exist
                                {
                                    // A virtual call, so an override of the item comparer changes
                                    // list results too.
                                    if (PrestressItemType_op_Equality(PrestressItemTypeIndexL, PrestressItemTypeIndexR) == false)
                                    {
                                        bPrestressItemListTypeOpEquality = false;
                                        // The first differing item ends the walk.
                                        break; //...items are different...don't go any further
                                    }
                                }

                                // An item present on exactly one side makes the lists differ.
                                if ((PrestressItemTypeIndexL == null && pRite.PrestressItem[PrestressItemListTypeIndex] != null)
                                    || (PrestressItemTypeIndexL != null && pRite.PrestressItem[PrestressItemListTypeIndex] == null))
                                {
                                    bPrestressItemListTypeOpEquality = false;
                                    break; //...items are different...don't go any further
                                }
                            }
                        }
                        else
                        {
                            // Array lengths differ.
                            bPrestressItemListTypeOpEquality = false;
                        }
                    }

                    // Exactly one null array means different lists; two null arrays stay equal.
                    if (pLeft.PrestressItem == null && pRite.PrestressItem != null || pLeft.PrestressItem != null && pRite.PrestressItem == null) //Array bounds are different
                    {
                        bPrestressItemListTypeOpEquality = false;
                    }
                }
            }

            // True when every check passed.
            return bPrestressItemListTypeOpEquality;
        }
        #endregion



        #region PrestressItemType Compare Routines


        /// <summary>
        /// Prestress items match when the parent fields, PrestressRefID, SpacingToNext and Position
        /// agree, in that order.
        /// </summary>
        public virtual bool PrestressItemType_op_Equality(PrestressItemType pLeft, PrestressItemType pRite) //Declaration
        {
            bool bPrestressItemTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Parent fields are compared before any item field.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bPrestressItemTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.PrestressRefID, pRite.PrestressRefID) == false) //If members are different
                    {
                    // The reference id is text, compared through StringCompare.
                    bPrestressItemTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.SpacingToNext, pRite.SpacingToNext) == false) //If members are different
                    {
                    // SpacingToNext is numeric and goes through DoubleCompare, while Position
                    // after it is text and goes through StringCompare.
                    bPrestressItemTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.Position, pRite.Position) == false) //If members are different
                    {
                    bPrestressItemTypeOpEquality = false;
                }
            }

            // True only if all three fields and the parent fields agree.
            return bPrestressItemTypeOpEquality;
        }
        #endregion



        #region PrestressType Compare Routines


        /// <summary>
        /// The largest comparer in this part: after the component-level check it walks strand data,
        /// material, friction and wobble, jacking forces and anchor sets, debonding, the path point
        /// list and several kind fields, stopping at the first mismatch.
        /// </summary>
        public virtual bool PrestressType_op_Equality(PrestressType pLeft, PrestressType pRite) //Declaration
        {
            bool bPrestressTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The parent check here is ComponentType_op_Equality, not the
                // dimensioned-component comparer used by footings, piles and shafts.
                if (this.ComponentType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.StrandType, pRite.StrandType) == false) //If members are different
                    {
                    // StrandType is text; StrandDiameter and StrandArea after it are compared as
                    // numbers.
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.StrandDiameter, pRite.StrandDiameter) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.StrandArea, pRite.StrandArea) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.NumberOfStrands, pRite.NumberOfStrands) == false) //If members are different
                    {
                    // NumberOfStrands is compared through StringCompare, so the helper's text
                    // rules apply to it rather than a numeric test.
                    bPrestressTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.MatRefID, pRite.MatRefID) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.FrictionCoef, pRite.FrictionCoef) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.WobbleFac, pRite.WobbleFac) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (pLeft.JackingSide != pRite.JackingSide) //If members are different
                    {
                    // JackingSide, DebondAt, Type, JackedBy, PathPointsLocatedBy and StressType
                    // are tested with their own != operator; the other fields go through the
                    // helpers.
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.PJackLeft, pRite.PJackLeft) == false) //If members are different
                    {
                    // Both jacking forces and both anchor sets are compared whatever JackingSide
                    // holds, so a difference on either side separates two records.
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.PJackRite, pRite.PJackRite) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.LeftAnchorSet, pRite.LeftAnchorSet) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.RiteAnchorSet, pRite.RiteAnchorSet) == false) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.DebondingLength, pRite.DebondingLength) == false) //If members are different
                    {
                    // DebondingLength is compared whatever DebondAt holds.
                    bPrestressTypeOpEquality = false;
                }
                else if (pLeft.DebondAt != pRite.DebondAt) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.BoolCompare(pLeft.Transform, pRite.Transform) == false) //If members are different
                    {
                    // Transform goes through BoolCompare.
                    bPrestressTypeOpEquality = false;
                }
                else if (this.PathPointListType_op_Equality(pLeft.PathPointList, pRite.PathPointList) == false) //If members are different
                    {
                    // The path point list is compared in full by PathPointListType_op_Equality
                    // before the kind fields below it, so a long list is walked even when a later
                    // cheap field would have differed.
                    bPrestressTypeOpEquality = false;
                }
                else if (pLeft.Type != pRite.Type) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (pLeft.JackedBy != pRite.JackedBy) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (pLeft.PathPointsLocatedBy != pRite.PathPointsLocatedBy) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (pLeft.StressType != pRite.StressType) //If members are different
                    {
                    bPrestressTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.DuctType, pRite.DuctType) == false) //If members are different
                    {
                    // DuctType is the last field; a record that reaches this point with no
                    // mismatch stays equal.
                    bPrestressTypeOpEquality = false;
                }
            }

            // True only when every field above agreed.
            return bPrestressTypeOpEquality;
        }
        #endregion



        #region PathPointListType Compare Routines


        /// <summary>
        /// Compares two path point lists by the same rules as the other list comparers, using the
        /// PathPoint array and PathPointType_op_Equality for each pair.
        /// </summary>
        public virtual bool PathPointListType_op_Equality(PathPointListType pLeft, PathPointListType pRite) //Declaration
        {
            // Reset to 0 by the for statement before use.
            int PathPointListTypeIndex = 0;

            // Starts as equal; the tests below can only set it to false.
            bool bPathPointListTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    // The parent fields differ, so the array is not examined.
                    bPathPointListTypeOpEquality = false;
                }
                else
                {
                    PathPointType PathPointTypeIndexL; PathPointType PathPointTypeIndexR;

                    // Length and item tests need both arrays present; one missing array is handled
                    // after this block.
                    if (pLeft.PathPoint != null && pRite.PathPoint != null)
                    {
                        int PathPointListTypeLength; //New array bounds
                        PathPointListTypeLength = pLeft.PathPoint.Length;

                        // Different point counts make the lists differ at once, so [P1] and [P1,
                        // P2] differ.
                        if (PathPointListTypeLength == pRite.PathPoint.Length) //If array bounds the same
                                                                               {
                            // Iterates while index < length; two empty arrays pass with no
                            // comparisons.
                            for (PathPointListTypeIndex = 0; (PathPointListTypeIndex <= PathPointListTypeLength - 1); PathPointListTypeIndex++)
                            {
                                PathPointTypeIndexL = pLeft.PathPoint[PathPointListTypeIndex];
                                PathPointTypeIndexR = pRite.PathPoint[PathPointListTypeIndex];

                                // Only a pair present on both sides is compared field by field;
                                // two nulls count as a match.
                                if (PathPointTypeIndexL != null && PathPointTypeIndexR != null) //If not non-exist
                            {
                                    if (PathPointType_op_Equality(PathPointTypeIndexL, PathPointTypeIndexR) == false)
                                    {
                                        bPathPointListTypeOpEquality = false;
                                        // The first differing point ends the walk.
                                        break; //...items are different...don't go any further
                                    }
                                }

                                // A point present on exactly one side makes the lists differ.
                                if ((PathPointTypeIndexL == null && pRite.PathPoint[PathPointListTypeIndex] != null)
                                    || (PathPointTypeIndexL != null && pRite.PathPoint[PathPointListTypeIndex] == null))
                                {
                                    bPathPointListTypeOpEquality = false;
                                    break; //...items are different...don't go any further
                                }
                            }
                        }
                        else
                        {
                            // Point counts differ.
                            bPathPointListTypeOpEquality = false;
                        }
                    }

                    // Exactly one null array means different lists; both null stays equal.
                    if (pLeft.PathPoint == null && pRite.PathPoint != null || pLeft.PathPoint != null && pRite.PathPoint == null) //Array bounds are different
                        {
                        bPathPointListTypeOpEquality = false;
                    }
                }
            }

            // True when every check passed.
            return bPathPointListTypeOpEquality;
        }
        #endregion



        #region PathPointType Compare Routines


        /// <summary>
        /// Path points match when the parent fields, Location, LocationRefNum, Eccentricity,
        /// EccentricityRef, Variation, HorizLocation and IsEndingPt agree, in that order.
        /// </summary>
        public virtual bool PathPointType_op_Equality(PathPointType pLeft, PathPointType pRite) //Declaration
        {
            bool bPathPointTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Parent fields are compared before any point field.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bPathPointTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Location, pRite.Location) == false) //If members are different
                    {
                    // Location, Eccentricity and HorizLocation are numbers compared by
                    // DoubleCompare; LocationRefNum is text and goes through StringCompare.
                    bPathPointTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.LocationRefNum, pRite.LocationRefNum) == false) //If members are different
                    {
                    bPathPointTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Eccentricity, pRite.Eccentricity) == false) //If members are different
                    {
                    bPathPointTypeOpEquality = false;
                }
                else if (pLeft.EccentricityRef != pRite.EccentricityRef) //If members are different
                    {
                    // EccentricityRef and Variation are tested with their own != operator.
                    bPathPointTypeOpEquality = false;
                }
                else if (pLeft.Variation != pRite.Variation) //If members are different
                    {
                    bPathPointTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.HorizLocation, pRite.HorizLocation) == false) //If members are different
                    {
                    bPathPointTypeOpEquality = false;
                }
                else if (this.BoolCompare(pLeft.IsEndingPt, pRite.IsEndingPt) == false) //If members are different
                    {
                    // IsEndingPt, compared through BoolCompare, is the last field checked.
                    bPathPointTypeOpEquality = false;
                }
            }

            // True only when the parent fields and all seven point fields agree.
            return bPathPointTypeOpEquality;
        }
        #endregion



        #region ReinforcementItemListType Compare Routines


        /// <summary>
        /// Same array walk as the other list comparers, applied to the ReinforcementItem array with
        /// ReinforcementItemType_op_Equality as the item comparer.
        /// </summary>
        public virtual bool ReinforcementItemListType_op_Equality(ReinforcementItemListType pLeft, ReinforcementItemListType pRite) //Declaration
        {
            // Set again to 0 by the for statement.
            int ReinforcementItemListTypeIndex = 0;

            // Starts as equal; only the tests below set it to false.
            bool bReinforcementItemListTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // A parent mismatch skips the array walk.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bReinforcementItemListTypeOpEquality = false;
                }
                else
                {
                    ReinforcementItemType ReinforcementItemTypeIndexL; ReinforcementItemType ReinforcementItemTypeIndexR;

                    // Both arrays must exist for the length and item checks.
                    if (pLeft.ReinforcementItem != null && pRite.ReinforcementItem != null)
                    {
                        int ReinforcementItemListTypeLength; //New array bounds
                        ReinforcementItemListTypeLength = pLeft.ReinforcementItem.Length;

                        // Different lengths give false without comparing items.
                        if (ReinforcementItemListTypeLength == pRite.ReinforcementItem.Length) //If array bounds the same
                                                                                               {
                            // With two empty arrays the lists count as equal.
                            for (ReinforcementItemListTypeIndex = 0; (ReinforcementItemListTypeIndex <= ReinforcementItemListTypeLength - 1); ReinforcementItemListTypeIndex++)
                            {
                                ReinforcementItemTypeIndexL = pLeft.ReinforcementItem[ReinforcementItemListTypeIndex];
                                ReinforcementItemTypeIndexR = pRite.ReinforcementItem[ReinforcementItemListTypeIndex];

                                // Two present items go to the item comparer; two nulls at one
                                // index match.
                                if (ReinforcementItemTypeIndexL != null && ReinforcementItemTypeIndexR != null) //If not non-exist
                            {
                                    if (ReinforcementItemType_op_Equality(ReinforcementItemTypeIndexL, ReinforcementItemTypeIndexR) == false)
                                    {
                                        bReinforcementItemListTypeOpEquality = false;
                                        // Stops at the first differing item.
                                        break; //...items are different...don't go any further
                                    }
                                }

                                // An item present on one side only makes the lists differ.
                                if ((ReinforcementItemTypeIndexL == null && pRite.ReinforcementItem[ReinforcementItemListTypeIndex] != null)
                                    || (ReinforcementItemTypeIndexL != null && pRite.ReinforcementItem[ReinforcementItemListTypeIndex] == null))
                                {
                                    bReinforcementItemListTypeOpEquality = false;
                                    break; //...items are different...don't go any further
                                }
                            }
                        }
                        else
                        {
                            // Lengths differ.
                            bReinforcementItemListTypeOpEquality = false;
                        }
                    }

                    // One null array against a non-null one means different lists.
                    if (pLeft.ReinforcementItem == null && pRite.ReinforcementItem != null || pLeft.ReinforcementItem != null && pRite.ReinforcementItem == null) //Array bounds are different
                        {
                        bReinforcementItemListTypeOpEquality = false;
                    }
                }
            }

            // True when every check passed.
            return bReinforcementItemListTypeOpEquality;
        }
        #endregion



        #region ReinforcementItemType Compare Routines


        /// <summary>
        /// Uses the same three fields as the prestress item comparer: reference id, SpacingToNext
        /// and Position, after the parent check.
        /// </summary>
        public virtual bool ReinforcementItemType_op_Equality(ReinforcementItemType pLeft, ReinforcementItemType pRite) //Declaration
        {
            bool bReinforcementItemTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // Parent fields come first.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bReinforcementItemTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.ReinforcementRefID, pRite.ReinforcementRefID) == false) //If members are different
                    {
                    // ReinforcementRefID is text compared by StringCompare.
                    bReinforcementItemTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.SpacingToNext, pRite.SpacingToNext) == false) //If members are different
                    {
                    // SpacingToNext is a number and Position is text; both must agree.
                    bReinforcementItemTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.Position, pRite.Position) == false) //If members are different
                    {
                    bReinforcementItemTypeOpEquality = false;
                }
            }

            // True only if all three fields and the parent fields agree.
            return bReinforcementItemTypeOpEquality;
        }
        #endregion



        #region ReinforcementType Compare Routines


        /// <summary>
        /// Reinforcement records match when the component-level comparer agrees and the bar type,
        /// diameter, area, material, reference data, start and end locations, path list, part
        /// number and ledge type agree, in that order.
        /// </summary>
        public virtual bool ReinforcementType_op_Equality(ReinforcementType pLeft, ReinforcementType pRite) //Declaration
        {
            bool bReinforcementTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The parent check is ComponentType_op_Equality, the same one the prestress
                // comparer uses.
                if (this.ComponentType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.ReinfType, pRite.ReinfType) == false) //If members are different
                    {
                    // ReinfType is text; ReinfDiameter and ReinfArea are compared as numbers.
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.ReinfDiameter, pRite.ReinfDiameter) == false) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.ReinfArea, pRite.ReinfArea) == false) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.MatRefID, pRite.MatRefID) == false) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (pLeft.RefType != pRite.RefType) //If members are different
                    {
                    // RefType, RefLocatedBy and LedgeType are tested with their own != operator.
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.RefNum, pRite.RefNum) == false) //If members are different
                    {
                    // RefNum is text; RefStart and RefEnd after it are numbers.
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.RefStart, pRite.RefStart) == false) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.RefEnd, pRite.RefEnd) == false) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (pLeft.RefLocatedBy != pRite.RefLocatedBy) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.StartLoc, pRite.StartLoc) == false) //If members are different
                    {
                    // StartLoc and EndLoc are compared whatever RefLocatedBy holds.
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.EndLoc, pRite.EndLoc) == false) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.PathListType_op_Equality(pLeft.PathList, pRite.PathList) == false) //If members are different
                    {
                    // The section path list is compared in full by PathListType_op_Equality before
                    // PartNumber and LedgeType are read.
                    bReinforcementTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.PartNumber, pRite.PartNumber) == false) //If members are different
                    {
                    bReinforcementTypeOpEquality = false;
                }
                else if (pLeft.LedgeType != pRite.LedgeType) //If members are different
                    {
                    // LedgeType is the last field checked.
                    bReinforcementTypeOpEquality = false;
                }
            }

            // This result is the first step of the three rebar and stirrup comparers below.
            return bReinforcementTypeOpEquality;
        }
        #endregion



        #region RebarGroupType Compare Routines


        /// <summary>
        /// Builds on ReinforcementType_op_Equality and adds placement, count, hook, layer,
        /// direction, location and strap fields, in that order.
        /// </summary>
        public virtual bool RebarGroupType_op_Equality(RebarGroupType pLeft, RebarGroupType pRite) //Declaration
        {
            bool bRebarGroupTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The reinforcement comparer runs first, so its path list is fully compared before
                // any rebar-group field.
                if (this.ReinforcementType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bRebarGroupTypeOpEquality = false;
                }
                else if (pLeft.LocatedFrom != pRite.LocatedFrom) //If members are different
                    {
                    // LocatedFrom is tested with its own != operator; LocatedFromOffset and
                    // LateralOffset after it go through DoubleCompare.
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.LocatedFromOffset, pRite.LocatedFromOffset) == false) //If members are different
                    {
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.LateralOffset, pRite.LateralOffset) == false) //If members are different
                    {
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.NumberOfBars, pRite.NumberOfBars) == false) //If members are different
                    {
                    // NumberOfBars is compared as text through StringCompare, as is LayerNumber
                    // further down.
                    bRebarGroupTypeOpEquality = false;
                }
                else if (pLeft.Hook != pRite.Hook) //If members are different
                    {
                    // Hook and Direction are tested with their own != operator.
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.LayerNumber, pRite.LayerNumber) == false) //If members are different
                    {
                    bRebarGroupTypeOpEquality = false;
                }
                else if (pLeft.Direction != pRite.Direction) //If members are different
                    {
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.LocationX, pRite.LocationX) == false) //If members are different
                    {
                    // LocationX and LocationZ are compared as numbers.
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.LocationZ, pRite.LocationZ) == false) //If members are different
                    {
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.StrapHeadNumber, pRite.StrapHeadNumber) == false) //If members are different
                    {
                    // StrapHeadNumber is text; IsInStrap after it goes through BoolCompare.
                    bRebarGroupTypeOpEquality = false;
                }
                else if (this.BoolCompare(pLeft.IsInStrap, pRite.IsInStrap) == false) //If members are different
                    {
                    // IsInStrap is the last field checked.
                    bRebarGroupTypeOpEquality = false;
                }
            }

            // True only when the reinforcement fields and every group field agree.
            return bRebarGroupTypeOpEquality;
        }
        #endregion



        #region WebRebarGroupType Compare Routines


        /// <summary>
        /// Adds RebarType, Spacing, TopCover and EndCover on top of the reinforcement comparison.
        /// </summary>
        public virtual bool WebRebarGroupType_op_Equality(WebRebarGroupType pLeft, WebRebarGroupType pRite) //Declaration
        {
            bool bWebRebarGroupTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // All reinforcement-level fields, path list included, are checked before the web
                // fields.
                if (this.ReinforcementType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bWebRebarGroupTypeOpEquality = false;
                }
                else if (pLeft.RebarType != pRite.RebarType) //If members are different
                    {
                    // RebarType is tested with its own != operator; the three fields after it are
                    // numbers.
                    bWebRebarGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Spacing, pRite.Spacing) == false) //If members are different
                    {
                    bWebRebarGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.TopCover, pRite.TopCover) == false) //If members are different
                    {
                    bWebRebarGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.EndCover, pRite.EndCover) == false) //If members are different
                    {
                    bWebRebarGroupTypeOpEquality = false;
                }
            }

            // True only when the reinforcement fields and the four web fields agree.
            return bWebRebarGroupTypeOpEquality;
        }
        #endregion



        #region StirrupGroupType Compare Routines


        /// <summary>
        /// Adds Spacing and three text fields, NumberOfLegs, ExtendsToDeck and LayerNumber, on top
        /// of the reinforcement comparison.
        /// </summary>
        public virtual bool StirrupGroupType_op_Equality(StirrupGroupType pLeft, StirrupGroupType pRite) //Declaration
        {
            bool bStirrupGroupTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // The reinforcement comparer runs first, as for the other two group types.
                if (this.ReinforcementType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bStirrupGroupTypeOpEquality = false;
                }
                else if (this.DoubleCompare(pLeft.Spacing, pRite.Spacing) == false) //If members are different
                    {
                    // Spacing is the only numeric field at this level.
                    bStirrupGroupTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.NumberOfLegs, pRite.NumberOfLegs) == false) //If members are different
                    {
                    // NumberOfLegs and ExtendsToDeck are compared as text through StringCompare.
                    bStirrupGroupTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.ExtendsToDeck, pRite.ExtendsToDeck) == false) //If members are different
                    {
                    bStirrupGroupTypeOpEquality = false;
                }
                else if (this.StringCompare(pLeft.LayerNumber, pRite.LayerNumber) == false) //If members are different
                    {
                    bStirrupGroupTypeOpEquality = false;
                }
            }

            // True only when the reinforcement fields and all four stirrup fields agree.
            return bStirrupGroupTypeOpEquality;
        }
        #endregion



        #region PathListType Compare Routines


        /// <summary>
        /// Compares two path lists by the same array rules as the other list comparers, walking the
        /// SectPathList array and passing each pair of present items to SectPathType_op_Equality.
        /// </summary>
        public virtual bool PathListType_op_Equality(PathListType pLeft, PathListType pRite) //Declaration
        {
            // Set to 0 again by the for statement before use.
            int PathListTypeIndex = 0;

            // Starts as equal; only the tests below set it to false.
            bool bPathListTypeOpEquality = true;

            if (pLeft != pRite) //If instances are different
            {
                // A parent mismatch skips the array walk.
                if (this.BaseType_op_Equality(pLeft, pRite) == false) //Base class different
                    {
                    bPathListTypeOpEquality = false;
                }
                else
                {
                    // Holders for the current left and right section path.
                    SectPathType SectPathTypeIndexL; SectPathType SectPathTypeIndexR;

                    // Length and item tests run only when both arrays exist.
                    if (pLeft.SectPathList != null && pRite.SectPathList != null)
                    {
                        int PathListTypeLength; //New array bounds
                        PathListTypeLength = pLeft.SectPathList.Length;

                        // Different counts of section paths make the lists differ at once.
                        if (PathListTypeLength == pRite.SectPathList.Length) //If array bounds the same
                                                                             {
                            // Two empty arrays pass with no comparisons.
                            for (PathListTypeIndex = 0; (PathListTypeIndex <= PathListTypeLength - 1); PathListTypeIndex++)
                            {
                                SectPathTypeIndexL = pLeft.SectPathList[PathListTypeIndex];
                                SectPathTypeIndexR = pRite.SectPathList[PathListTypeIndex];

                                // Two present entries go to the section path comparer; two nulls
                                // at one index match.
                                if (SectPathTypeIndexL != null && SectPathTypeIndexR != null) //If not non-exist
                            {
                                    if (SectPathType_op_Equality(SectPathTypeIndexL, SectPathTypeIndexR) == false)
                                    {
                                        bPathListTypeOpEquality = false;
                                        // The first differing section path ends the walk.
                                        break; //...items are different...don't go any further
                                    }
                                }

                                // An entry present on exactly one side makes the lists differ.
                                if ((SectPathTypeIndexL == null && pRite.SectPathList[PathListTypeIndex] != null)
                                    || (SectPathTypeIndexL != null && pRite.SectPathList[PathListTypeIndex] == null))
                                {
                                    bPathListTypeOpEquality = false;
                                    break; //...items are different...don't go any further
                                }
                            }
                        }
                        else
                        {
                            // Array lengths differ.
                            bPathListTypeOpEquality = false;
                        }
                    }

                    // Exactly one null array means different lists; two null arrays stay equal.
                    if (pLeft.SectPathList == null && pRite.SectPathList != null || pLeft.SectPathList != null && pRite.SectPathList == null) //Array bounds are different
                        {
                        bPathListTypeOpEquality = false;
                    }
                }
            }

            // True when both arrays are null or every position passed; this feeds the path list
            // check in ReinforcementType_op_Equality.
            return bPathListTypeOpEquality;
        }
        #endregion


    }
}
