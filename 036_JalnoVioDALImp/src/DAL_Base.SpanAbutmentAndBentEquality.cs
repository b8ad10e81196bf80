using System.Windows.Forms;

namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {

        /// <summary>
        /// Compares two span definition lists. The base fields are checked first, then the
        /// OGSpanDef arrays element by element in index order. The arrays match only when both are
        /// null, or both have the same length and every position matches. A null array never
        /// matches an empty one, and the same spans in a different order do not match. For example,
        /// [A, null, B] equals [A, null, B], but [A, B] does not equal [B, A].
        /// </summary>
        public virtual bool OGSpanDefListType_op_Equality(OGSpanDefListType pLeft, OGSpanDefListType pRite) 
        { 
            // The result starts as true, so two references to the same object (including two
            // nulls) return true without any field being read.
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // The shared base fields are compared before the array, so a base mismatch returns
                // false without touching any elements.
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else 
                { 
                    // These hold the current left and right elements. The right element is read
                    // only when the left one is non-null.
                    OGSpanDefType aLO, aRO; 

                    if (pLeft.OGSpanDef != null ) 
                    { 
                        // The lengths are checked before the loop, so the loop can index
                        // pRite.OGSpanDef with the left index without going out of range.
                        if (pRite.OGSpanDef != null && pLeft.OGSpanDef.Length == pRite.OGSpanDef.Length) 
                        { 
                            for (int i=0;i<pLeft.OGSpanDef.Length; ++i) 
                            { 
                                // Elements are paired by position, not searched for, so reordering
                                // a list makes it unequal.
                                aLO = pLeft.OGSpanDef[i]; 

                                if (aLO != null) 
                                { 
                                    aRO = pRite.OGSpanDef[i]; 

                                    if (aRO != null) 
                                    { 
                                        // Element comparison goes through the virtual method, so
                                        // an override of OGSpanDefType_op_Equality also changes
                                        // how lists are compared.
                                        if (OGSpanDefType_op_Equality(aLO, aRO) == false)
                                        {
                                            rVal = false; 
                                            // The first mismatch ends the loop. Later elements are
                                            // never compared, so any work an element comparer does
                                            // for them is skipped.
                                            break;
                                        }
                                    } 
                                    else 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                } 
                                else 
                                {
                                    // A null on the left matches only a null at the same index on
                                    // the right.
                                    if (pRite.OGSpanDef[i] != null) 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                    else
                                    {
                                        //Both array elements are null, so move on to the next item
                                        continue;
                                    }
                                } 
                            } 
                        }
                        else //pRite.OGSpanDef == null or the sizes differ
                        { 
                            // This covers both a null right array and a length difference. For
                            // example, 3 spans against 4 spans is false without comparing any
                            // span.
                            rVal = false; 
                        } 
                    }
                    else //pLeft.OGSpanDef == null 
                    { 
                        // A null left array matches only a null right array. An empty right array
                        // still gives false.
                        if (pRite.OGSpanDef != null) 
                        { 
                            rVal = false; 
                        } 
                        else 
                        {
                            //both are nulls
                        } 
                    } 
                } 
            } 

            // The result is true only if no check above set it to false.
            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two span definitions field by field in a fixed order. Each else-if runs only
        /// while everything before it matched, so the first differing field decides the result and
        /// later fields, including the nested girder list, are not examined.
        /// </summary>
        public virtual bool OGSpanDefType_op_Equality(OGSpanDefType pLeft, OGSpanDefType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                //All string
                if (StringCompare(pLeft.GirderSectionType, pRite.GirderSectionType) == false)
                {
                    // The girder section type is checked first, so spans of different section
                    // types fail before any numeric field is compared.
                    rVal = false;
                }
                //All doubles
                else if (DoubleCompare(pLeft.DeckWidthBegin, pRite.DeckWidthBegin) == false)
                {
                    // Doubles go through DoubleCompare rather than ==, so equality follows
                    // whatever tolerance or rule that helper applies.
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.DeckWidthEnd, pRite.DeckWidthEnd) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.DeckThickness, pRite.DeckThickness) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.HaunchWidth, pRite.HaunchWidth) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.HaunchThickness, pRite.HaunchThickness) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.GirderClrBegin, pRite.GirderClrBegin) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.GirderClrEnd, pRite.GirderClrEnd) == false)
                {
                    rVal = false;
                }
                else if (StringCompare(pLeft.MatDeckRefID, pRite.MatDeckRefID) == false)
                {
                    // The reference IDs are compared as strings, so two spans that point to
                    // differently named but otherwise identical materials or cross sections are
                    // not equal.
                    rVal = false;
                }
                else if (StringCompare(pLeft.MatHaunchRefID, pRite.MatHaunchRefID) == false)
                {
                    rVal = false;
                }
                else if (StringCompare(pLeft.XSecRefID, pRite.XSecRefID) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else if (OGGirderDefinitionListType_op_Equality (pLeft.OGGirderDefinitionList, pRite.OGGirderDefinitionList) == false)
                { 
                    // The nested girder definition list is compared last because it is the most
                    // expensive check. It runs only after every scalar field has matched.
                    rVal = false; 
                } 
                else 
                { 

                } //End If metrics
            } 

            // The result is true when the references were the same or every field and the nested
            // list matched.
            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two girder definition lists under the same rules as the span list. Base fields
        /// come first, then the OGGirderDefinitionItem arrays by position. Null equals only null,
        /// and null is not equal to empty. Equal lengths are required, and the first differing
        /// element stops the loop.
        /// </summary>
        public virtual bool OGGirderDefinitionListType_op_Equality(OGGirderDefinitionListType pLeft, OGGirderDefinitionListType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // A base mismatch returns false before either item array is read.
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else 
                { 
                    OGGirderDefinitionItemType aLO, aRO; 

                    if (pLeft.OGGirderDefinitionItem != null ) 
                    { 
                        // Equal lengths are required before the loop, so indexing the right array
                        // with the left index stays in range.
                        if (pRite.OGGirderDefinitionItem != null && pLeft.OGGirderDefinitionItem.Length == pRite.OGGirderDefinitionItem.Length) 
                        { 
                            for (int i=0;i<pLeft.OGGirderDefinitionItem.Length; ++i) 
                            { 
                                aLO = pLeft.OGGirderDefinitionItem[i]; 

                                if (aLO != null) 
                                { 
                                    aRO = pRite.OGGirderDefinitionItem[i]; 

                                    if (aRO != null) 
                                    { 
                                        // Each item comparison may recurse into its variation
                                        // list, so the cost of a list comparison grows with both
                                        // the item count and the variations per item.
                                        if (OGGirderDefinitionItemType_op_Equality(aLO, aRO) == false)
                                        {
                                            rVal = false; 
                                            // The loop stops at the first unequal item. Items
                                            // after it are not compared.
                                            break;
                                        }
                                    } 
                                    else 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                } 
                                else 
                                {
                                    // The right side is checked for null here because aRO was only
                                    // assigned on the non-null left branch.
                                    if (pRite.OGGirderDefinitionItem[i] != null) 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                    else
                                    {
                                        //Both array elements are null, so move on to the next item
                                        continue;
                                    }
                                } 
                            } 
                        }
                        else //pRite.OGGirderDefinitionItem == null or the sizes differ
                        { 
                            // A null right array or a different item count makes the lists unequal
                            // without any item being compared.
                            rVal = false; 
                        } 
                    }
                    else //pLeft.OGGirderDefinitionItem == null 
                    { 
                        // A null left array matches only a null right array.
                        if (pRite.OGGirderDefinitionItem != null) 
                        { 
                            rVal = false; 
                        } 
                        else 
                        {
                            //both are nulls
                        } 
                    } 
                } 
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two girder definition items. The six begin and end distance and length values
        /// are checked in order through DoubleCompare, then the variation list. The first differing
        /// value decides the result.
        /// </summary>
        public virtual bool OGGirderDefinitionItemType_op_Equality(OGGirderDefinitionItemType pLeft, OGGirderDefinitionItemType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                //All doubles
                if (DoubleCompare(pLeft.BeginDistFromPrev, pRite.BeginDistFromPrev) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.EndDistFromPrev, pRite.EndDistFromPrev) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.BeginBlockLength, pRite.BeginBlockLength) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.EndBlockLength, pRite.EndBlockLength) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.BeginTaperedLength, pRite.BeginTaperedLength) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.EndTaperedLength, pRite.EndTaperedLength) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else if (OGVariationDefinitionListType_op_Equality (pLeft.OGVariationDefinitionList, pRite.OGVariationDefinitionList) == false)
                { 
                    // The variation list is reached only when all six lengths matched.
                    rVal = false; 
                } 
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two variation definition lists by base fields, then by position. Null equals
        /// only null, lengths must agree, and matching null slots are skipped.
        /// </summary>
        public virtual bool OGVariationDefinitionListType_op_Equality(OGVariationDefinitionListType pLeft, OGVariationDefinitionListType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // A base mismatch returns false before the variation arrays are read.
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else 
                { 
                    OGVariationDefinitionItemType aLO, aRO; 

                    if (pLeft.OGVariationDefinitionItem != null ) 
                    { 
                        // The length check guards the indexed read of the right array inside the
                        // loop.
                        if (pRite.OGVariationDefinitionItem != null && pLeft.OGVariationDefinitionItem.Length == pRite.OGVariationDefinitionItem.Length) 
                        { 
                            for (int i=0;i<pLeft.OGVariationDefinitionItem.Length; ++i) 
                            { 
                                aLO = pLeft.OGVariationDefinitionItem[i]; 

                                if (aLO != null) 
                                { 
                                    aRO = pRite.OGVariationDefinitionItem[i]; 

                                    if (aRO != null) 
                                    { 
                                        // Variations are matched by index, so two lists holding
                                        // the same variations in a different order are unequal.
                                        if (OGVariationDefinitionItemType_op_Equality(aLO, aRO) == false)
                                        {
                                            rVal = false; 
                                            // The first differing variation ends the comparison.
                                            break;
                                        }
                                    } 
                                    else 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                } 
                                else 
                                {
                                    // A null left slot matches only a null right slot at the same
                                    // index.
                                    if (pRite.OGVariationDefinitionItem[i] != null) 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                    else
                                    {
                                        //Both array elements are null, so move on to the next item
                                        continue;
                                    }
                                } 
                            } 
                        }
                        else //pRite.OGVariationDefinitionItem == null or the sizes differ
                        { 
                            // A null right array or a different variation count gives false.
                            rVal = false; 
                        } 
                    }
                    else //pLeft.OGVariationDefinitionItem == null 
                    { 
                        // A null left array matches only a null right array, not an empty one.
                        if (pRite.OGVariationDefinitionItem != null) 
                        { 
                            rVal = false; 
                        } 
                        else 
                        {
                            //both are nulls
                        } 
                    } 
                } 
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two variations by Location, Length and VarValue in that order. The first
        /// difference stops the checks.
        /// </summary>
        public virtual bool OGVariationDefinitionItemType_op_Equality(OGVariationDefinitionItemType pLeft, OGVariationDefinitionItemType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                //All doubles
                if (DoubleCompare(pLeft.Location, pRite.Location) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Length, pRite.Length) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.VarValue, pRite.VarValue) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two diaphragm lists by base fields, then by position. Null equals only null,
        /// the lengths must match, and the same diaphragms in another order do not match.
        /// </summary>
        public virtual bool OGDiaphragmListType_op_Equality(OGDiaphragmListType pLeft, OGDiaphragmListType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // A base mismatch returns false before the diaphragm arrays are read.
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else 
                { 
                    OGDiaphragmType aLO, aRO; 

                    if (pLeft.OGDiaphragm != null ) 
                    { 
                        // The length check guards the indexed access in the loop below.
                        if (pRite.OGDiaphragm != null && pLeft.OGDiaphragm.Length == pRite.OGDiaphragm.Length) 
                        { 
                            for (int i=0;i<pLeft.OGDiaphragm.Length; ++i) 
                            { 
                                aLO = pLeft.OGDiaphragm[i]; 

                                if (aLO != null) 
                                { 
                                    aRO = pRite.OGDiaphragm[i]; 

                                    if (aRO != null) 
                                    { 
                                        // Each pair of diaphragms is compared through the virtual
                                        // element comparer.
                                        if (OGDiaphragmType_op_Equality(aLO, aRO) == false)
                                        {
                                            rVal = false; 
                                            // The first differing diaphragm ends the loop.
                                            break;
                                        }
                                    } 
                                    else 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                } 
                                else 
                                {
                                    // Null left matches only null right at this index.
                                    if (pRite.OGDiaphragm[i] != null) 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                    else
                                    {
                                        //Both array elements are null, so move on to the next item
                                        continue;
                                    }
                                } 
                            } 
                        }
                        else //pRite.OGDiaphragm == null or the sizes differ
                        { 
                            // A null right array or a different diaphragm count makes the lists
                            // unequal.
                            rVal = false; 
                        } 
                    }
                    else //pLeft.OGDiaphragm == null 
                    { 
                        // A null left array matches only a null right array.
                        if (pRite.OGDiaphragm != null) 
                        { 
                            rVal = false; 
                        } 
                        else 
                        {
                            //both are nulls
                        } 
                    } 
                } 
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two diaphragms. The name is checked first, so diaphragms with different names
        /// are unequal even when their location, thickness and angle agree.
        /// </summary>
        public virtual bool OGDiaphragmType_op_Equality(OGDiaphragmType pLeft, OGDiaphragmType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                //All string
                if (StringCompare(pLeft.DiaphName, pRite.DiaphName) == false)
                {
                    rVal = false;
                }
                //All doubles
                else if (DoubleCompare(pLeft.Location, pRite.Location) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Thickness, pRite.Thickness) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Angle, pRite.Angle) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two box girder span lists by base fields, then by position, with the same null,
        /// length and order rules as the other list comparers.
        /// </summary>
        public virtual bool BoxgirderSpanDefListType_op_Equality(BoxgirderSpanDefListType pLeft, BoxgirderSpanDefListType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // A base mismatch returns false before the span arrays are read.
                if (BaseType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else 
                { 
                    BoxgirderSpanDefType aLO, aRO; 

                    if (pLeft.BoxgirderSpanDef != null ) 
                    { 
                        // The length check guards the indexed access in the loop below.
                        if (pRite.BoxgirderSpanDef != null && pLeft.BoxgirderSpanDef.Length == pRite.BoxgirderSpanDef.Length) 
                        { 
                            for (int i=0;i<pLeft.BoxgirderSpanDef.Length; ++i) 
                            { 
                                aLO = pLeft.BoxgirderSpanDef[i]; 

                                if (aLO != null) 
                                { 
                                    aRO = pRite.BoxgirderSpanDef[i]; 

                                    if (aRO != null) 
                                    { 
                                        // Each pair of spans is compared through the virtual
                                        // element comparer.
                                        if (BoxgirderSpanDefType_op_Equality(aLO, aRO) == false)
                                        {
                                            rVal = false; 
                                            // The first differing box girder span ends the loop.
                                            break;
                                        }
                                    } 
                                    else 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                } 
                                else 
                                {
                                    // Null left matches only null right at this index.
                                    if (pRite.BoxgirderSpanDef[i] != null) 
                                    { 
                                        //Impossible for them to be equal if 1 is null and other isn't
                                        rVal = false; 
                                        break;
                                    } 
                                    else
                                    {
                                        //Both array elements are null, so move on to the next item
                                        continue;
                                    }
                                } 
                            } 
                        }
                        else //pRite.BoxgirderSpanDef == null or the sizes differ
                        { 
                            // A null right array or a different span count gives false.
                            rVal = false; 
                        } 
                    }
                    else //pLeft.BoxgirderSpanDef == null 
                    { 
                        // A null left array matches only a null right array.
                        if (pRite.BoxgirderSpanDef != null) 
                        { 
                            rVal = false; 
                        } 
                        else 
                        {
                            //both are nulls
                        } 
                    } 
                } 
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two box girder spans by the two girder clearances, then by NumGirders.
        /// </summary>
        public virtual bool BoxgirderSpanDefType_op_Equality(BoxgirderSpanDefType pLeft, BoxgirderSpanDefType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                //All doubles
                if (DoubleCompare(pLeft.GirderClrBegin, pRite.GirderClrBegin) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.GirderClrEnd, pRite.GirderClrEnd) == false)
                {
                    rVal = false;
                }
                //All string
                else if (StringCompare(pLeft.NumGirders, pRite.NumGirders) == false)
                {
                    // NumGirders is compared as a string, so values that mean the same count but
                    // are written differently compare unequal.
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two abutments. The inherited substructure fields are checked first, which
        /// chains through the connection and component comparers, before any abutment field.
        /// Overriding SubstructureType_op_Equality therefore changes this result as well.
        /// </summary>
        public virtual bool AbutmentType_op_Equality(AbutmentType pLeft, AbutmentType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // The abutment is passed as its base type, so only the fields that
                // SubstructureType_op_Equality itself checks are covered at this step.
                if (SubstructureType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                else if (AbutmentTypeFdnInfo_op_Equality(pLeft.FdnInfo, pRite.FdnInfo) == false)
                {
                    rVal = false;
                }
                //All doubles
                else if (DoubleCompare(pLeft.Offset, pRite.Offset) == false)
                {
                    rVal = false;
                }
                //All enums
                else if (pLeft.Specs != pRite.Specs)
                {
                    rVal = false;
                }
                else if (pLeft.StateSpecs != pRite.StateSpecs)
                {
                    rVal = false;
                }
                else if (ReinforcementItemListType_op_Equality(pLeft.ReinforcementItemList, pRite.ReinforcementItemList) == false)
                {
                    rVal = false;
                }
                else if (BoolCompare(pLeft.AbutType, pRite.AbutType) == false)
                {
                    rVal = false;
                }
                else if (CompPOIListType_op_Equality(pLeft.POIList, pRite.POIList) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.HFloadLevel, pRite.HFloadLevel) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.LFloadLevel, pRite.LFloadLevel) == false)
                {
                    rVal = false;
                }
                else if (pLeft.WsAsPerFDOT != pRite.WsAsPerFDOT)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two diaphragm abutments. All abutment fields, and through them the
        /// substructure, connection and component fields, are compared first. Only then are the
        /// diaphragm-specific dimensions, elevations and wing walls checked.
        /// </summary>
        public virtual bool DiaphragmAbutType_op_Equality(DiaphragmAbutType pLeft, DiaphragmAbutType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // The base comparer stops at its first mismatch, so a difference in inherited data
                // returns false before any diaphragm field is read.
                if (AbutmentType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                //All string
                else if (StringCompare(pLeft.DiaphragmRefID, pRite.DiaphragmRefID) == false)
                {
                    rVal = false;
                }
                //All doubles
                else if (DoubleCompare(pLeft.Depth, pRite.Depth) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Width, pRite.Width) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.TopWidth, pRite.TopWidth) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.ToeThickness, pRite.ToeThickness) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.HeelThickness, pRite.HeelThickness) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.BackwallDepth, pRite.BackwallDepth) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.BackwallWidth, pRite.BackwallWidth) == false)
                {
                    rVal = false;
                }
                //All bools 
                else if (BoolCompare(pLeft.BackwallSide, pRite.BackwallSide) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.BackwallOffset, pRite.BackwallOffset) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Length, pRite.Length) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else if (ElevationSpecificationType_op_Equality(pLeft.ElevTopLeftCenter, pRite.ElevTopLeftCenter) == false)
                {
                    rVal = false;
                }
                else if (ElevationSpecificationType_op_Equality(pLeft.ElevTopRiteCenter, pRite.ElevTopRiteCenter) == false)
                {
                    rVal = false;
                }
                else if (WingWallItemType_op_Equality(pLeft.LeftWingWallInfo, pRite.LeftWingWallInfo) == false)
                {
                    rVal = false;
                }
                else if (WingWallItemType_op_Equality(pLeft.RightWingWallInfo, pRite.RightWingWallInfo) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two substructure connections. Component fields come first, then bearing,
        /// station and XYZ location, each through its own comparer.
        /// </summary>
        public virtual bool SSConnectionType_op_Equality(SSConnectionType pLeft, SSConnectionType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // The connection is compared as a component first, so a component-level difference
                // ends the check before any location data is read.
                if (ComponentType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                //Complex Objects
                else if (AngleType_op_Equality(pLeft.Bearing, pRite.Bearing) == false)
                {
                    rVal = false;
                }
                else if (StationType_op_Equality(pLeft.Station, pRite.Station) == false)
                {
                    rVal = false;
                }
                else if (CoordType_op_Equality(pLeft.XYZLocation, pRite.XYZLocation) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// A substructure adds no fields of its own here, so its equality is exactly connection
        /// equality. Abutment and bent comparisons rely on this method for their shared base
        /// checks.
        /// </summary>
        public virtual bool SubstructureType_op_Equality(SubstructureType pLeft, SubstructureType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // Delegates to the connection comparer through virtual dispatch, so an override
                // there also affects every abutment and bent comparison.
                if (SSConnectionType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two drop cap bents. All bent fields are checked first, then the cap geometry
        /// flags, depths, overhang, cap reference, elevations, ledge sizes, cap parameter and edge
        /// treatment.
        /// </summary>
        public virtual bool DropCapBentType_op_Equality(DropCapBentType pLeft, DropCapBentType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // The bent base is checked first, so columns, POIs, reinforcement, struts and
                // specifications decide before any cap dimension is compared.
                if (BentType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                else if (BoolCompare(pLeft.IsLinearStepped, pRite.IsLinearStepped) == false)
                {
                    rVal = false;
                }
                else if (BoolCompare(pLeft.IsStrightCapBottom, pRite.IsStrightCapBottom) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.SoffitToBrg, pRite.SoffitToBrg) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.BrgToCap, pRite.BrgToCap) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.MinDepth, pRite.MinDepth) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.DepthEnd1, pRite.DepthEnd1) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.DepthEnd2, pRite.DepthEnd2) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Width, pRite.Width) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Length, pRite.Length) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.LeftOvrHang, pRite.LeftOvrHang) == false)
                {
                    rVal = false;
                }
                else if (StringCompare(pLeft.CapRefID, pRite.CapRefID) == false)
                {
                    rVal = false;
                }
                else if (ElevationSpecificationType_op_Equality(pLeft.ElevTopLeftCenter, pRite.ElevTopLeftCenter) == false)
                {
                    rVal = false;
                }
                else if (ElevationSpecificationType_op_Equality(pLeft.ElevTopRiteCenter, pRite.ElevTopRiteCenter) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.KapHeightDLedge, pRite.KapHeightDLedge) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.KapWidthBLedge, pRite.KapWidthBLedge) == false)
                {
                    rVal = false;
                }
                else if (pLeft.CapParam != pRite.CapParam)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.TopOffset, pRite.TopOffset) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.FilletRadius, pRite.FilletRadius) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.ChamferX, pRite.ChamferX) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.ChamferZ, pRite.ChamferZ) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two integral bents. Bent fields are checked first, then the depths, lengths,
        /// girder count, overhang, elevations and the Y and Z values in a fixed order.
        /// </summary>
        public virtual bool IntegralBentType_op_Equality(IntegralBentType pLeft, IntegralBentType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // A bent-level mismatch returns false before any integral-specific field is read.
                if (BentType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.MinDepth, pRite.MinDepth) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Depth2, pRite.Depth2) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Depth3, pRite.Depth3) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Width, pRite.Width) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Length, pRite.Length) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Length2, pRite.Length2) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Length3, pRite.Length3) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Length4, pRite.Length4) == false)
                {
                    rVal = false;
                }
                else if (StringCompare(pLeft.NumGirders, pRite.NumGirders) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.LeftOvrHang, pRite.LeftOvrHang) == false)
                {
                    rVal = false;
                }
                else if (ElevationSpecificationType_op_Equality(pLeft.ElevTopLeftCenter, pRite.ElevTopLeftCenter) == false)
                {
                    rVal = false;
                }
                else if (ElevationSpecificationType_op_Equality(pLeft.ElevTopRiteCenter, pRite.ElevTopRiteCenter) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Y4, pRite.Y4) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Y5, pRite.Y5) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Z4, pRite.Z4) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.Z5, pRite.Z5) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two drop cap bent walls. Full drop cap bent equality is required first, then
        /// the rounded edge flag and radius.
        /// </summary>
        public virtual bool DropCapBentWallType_op_Equality(DropCapBentWallType pLeft, DropCapBentWallType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // This reuses the drop cap bent comparer, so everything that comparer checks,
                // including all bent fields, must match before the wall fields are read.
                if (DropCapBentType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                else if (BoolCompare(pLeft.UseRoundedEdge, pRite.UseRoundedEdge) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.RoundedRadius, pRite.RoundedRadius) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two drop cap pile bents. Full drop cap bent equality is required first, then
        /// the pile item list.
        /// </summary>
        public virtual bool DropCapBentPileType_op_Equality(DropCapBentPileType pLeft, DropCapBentPileType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                if (DropCapBentType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                else if (PileItemListType_op_Equality(pLeft.PileItemList, pRite.PileItemList) == false)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function


        /// <summary>
        /// Compares two bents. Substructure fields come first, then columns, POIs, reinforcement,
        /// both struts, the enums, offset and load levels. Every bent subtype comparer calls this
        /// first, so a change here affects all of them.
        /// </summary>
        public virtual bool BentType_op_Equality(BentType pLeft, BentType pRite) 
        { 
            bool rVal = true;

            //For efficiency, first compare object refernces.
            //If both references are pointing to the same memory, 
            //return true and don't bother to check any other values
            if (!object.ReferenceEquals(pLeft, pRite)) 
            { 
                // The substructure check chains through the connection and component comparers, so
                // shared base data is compared once and before any bent field.
                if (SubstructureType_op_Equality(pLeft, pRite) == false)
                {
                    rVal = false;
                }
                else if (ColumnItemListType_op_Equality(pLeft.ColumnItemList, pRite.ColumnItemList) == false)
                {
                    rVal = false;
                }
                else if (CompPOIListType_op_Equality(pLeft.POIList, pRite.POIList) == false)
                {
                    rVal = false;
                }
                else if (ReinforcementItemListType_op_Equality(pLeft.ReinforcementItemList, pRite.ReinforcementItemList) == false)
                {
                    rVal = false;
                }
                else if (BentTypeStrut1Info_op_Equality(pLeft.Strut1Info, pRite.Strut1Info) == false)
                {
                    rVal = false;
                }
                else if (BentTypeStrut2Info_op_Equality(pLeft.Strut2Info, pRite.Strut2Info) == false)
                {
                    rVal = false;
                }
                //All enums
                else if (pLeft.Specs != pRite.Specs)
                {
                    rVal = false;
                }
                else if (pLeft.StateSpecs != pRite.StateSpecs)
                {
                    rVal = false;
                }
                else if (pLeft.BentShapeType != pRite.BentShapeType)
                {
                    rVal = false;
                }
                else if (pLeft.Offset != pRite.Offset)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.HFloadLevel, pRite.HFloadLevel) == false)
                {
                    rVal = false;
                }
                else if (DoubleCompare(pLeft.LFloadLevel, pRite.LFloadLevel) == false)
                {
                    rVal = false;
                }
                else if (pLeft.WsAsPerFDOT != pRite.WsAsPerFDOT)
                {
                    rVal = false;
                }
                else 
                { 

                } //End If metrics
            } 

            return rVal; 
        } //End: Compare Function

    }
}
