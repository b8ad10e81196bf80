/*
 * Provides field-by-field equality for the geometry, profile, roadway cross-section and
 * superstructure records, as virtual members of the abstract partial DAL_Base. Each method returns
 * true at once when both arguments are the same reference, including both null. Otherwise it runs
 * a base-type check and then an else-if chain over the fields that stops at the first mismatch.
 * Nested records are handed to sibling methods, so one call compares a whole tree: Profile to
 * VPINodeList to VPINode, RdwyCrossSect through RdwyXSection down to RdwyPlane, Arc to Coord and
 * Vector, and each superstructure subtype to SuperstructureType. Scalars go through the
 * DoubleCompare, IntCompare, BoolCompare and StringCompare helpers, and the class holds no fields
 * of its own here.
 */
using JalnoVio.DAL;
using System;


namespace JalnoVio.DAL_Imp
{
    public abstract partial class DAL_Base : JalnoVio.DAL.IDAL
    {
       
        #region After Code Generation
        // Add methods here after code generation and clearly mark them
        public virtual bool CoordType_op_Equality(CoordType pLeft, CoordType pRite)
        {
            // Starts as true, and any failing check sets it to false. When both arguments are the
            // same reference, including two nulls, no check runs. Otherwise BaseType_op_Equality
            // runs first and then x, y and z go through DoubleCompare in that order. Because this
            // is an else-if chain, once x is reported different, y and z are never read. How close
            // two values must be is left to DoubleCompare.
            bool result = true;
            // Any pair that is not the same reference, including a single null against an object,
            // reaches BaseType_op_Equality unchanged. The x, y and z fields are read only after
            // that check returns true.
            if (!object.ReferenceEquals(pLeft, pRite))
            {
                if (!BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // x
                else if (!DoubleCompare(pLeft.x, pRite.x))
                {
                    result = false;
                }
                // y
                else if (!DoubleCompare(pLeft.y, pRite.y))
                {
                    result = false;
                }
                // z
                else if (!DoubleCompare(pLeft.z, pRite.z))
                {
                    result = false;
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }
            // ArcType_op_Equality calls this for cc, bc, ec, bs and es. Because it is virtual and
            // called through this, an override in a derived class also changes how arcs are
            // compared.
            return result;
        }

        /// <summary>
        /// Compares two face lists by their Face arrays after the base check. Both arrays null
        /// counts as equal. Exactly one null array, or arrays of different length, counts as
        /// unequal. Equal-length arrays are walked position by position with FaceType_op_Equality.
        /// Example: two arrays of 3 faces that differ only at index 1 stop at i = 2 with false.
        /// Arrays of 3 and 4 faces fail on the length test without any face being compared.
        /// </summary>
        public virtual bool FaceListType_op_Equality(FaceListType pLeft, FaceListType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                // The face arrays are read only when this check passes; a failing base check
                // returns false without touching Face.
                if (!BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // Face
                else
                {
                    FaceType[] leftFaceArray = pLeft.Face;
                    FaceType[] riteFaceArray = pRite.Face;
                    // Element comparison needs both arrays present. Two empty arrays pass the
                    // length test and the loop runs zero times, so they compare equal.
                    if (leftFaceArray != null && riteFaceArray != null)
                    {
                        if (leftFaceArray.Length != riteFaceArray.Length)
                        {
                            result = false;
                        }
                        else
                        {
                            // The counter runs from 1 to Length and every access uses i - 1, which
                            // covers indices 0 through Length - 1. A pair is compared only when
                            // both faces are non-null. A position where one or both faces are null
                            // neither changes the result nor ends the loop.
                            for (int i = 1; i <= leftFaceArray.Length; ++i)
                            {
                                leftFaceArray[i - 1] = pLeft.Face[i - 1];
                                riteFaceArray[i - 1] = pRite.Face[i - 1];
                                if (leftFaceArray[i - 1] != null && riteFaceArray[i - 1] != null && !FaceType_op_Equality(leftFaceArray[i - 1], riteFaceArray[i - 1]))
                                {
                                    result = false;
                                    // The first differing pair ends the walk, so later faces are
                                    // not compared.
                                    break;
                                }
                            }
                        }
                    }
                    else 
                    {
                        // Reached when at least one array is null. Two null arrays leave the
                        // result true, and exactly one null makes it false.
                        if ((leftFaceArray == null && riteFaceArray != null) || (leftFaceArray != null && riteFaceArray == null))
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the four integer fields f1, f2, f3 and f4 with IntCompare, in that order, after
        /// the base check, and stops at the first mismatch. FaceListType_op_Equality calls this for
        /// each pair of non-null faces it walks.
        /// </summary>
        public virtual bool FaceType_op_Equality(FaceType pLeft, FaceType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // f1
                else if (!this.IntCompare(pLeft.f1, pRite.f1))
                {
                    result = false;
                }
                // f2
                else if (!this.IntCompare(pLeft.f2, pRite.f2))
                {
                    result = false;
                }
                // f3
                else if (!this.IntCompare(pLeft.f3, pRite.f3))
                {
                    result = false;
                }
                // f4
                else if (!this.IntCompare(pLeft.f4, pRite.f4))
                {
                    result = false;
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares arcs over a fixed sequence: cc, bc and ec through CoordType_op_Equality, and
        /// CCtoBC through VectorType_op_Equality. Then come delta, leftCC, clockwise, lengthIn, bs,
        /// dirIn1, dirIn2, lengthOut, es, dirOut1 and dirOut2. Each field is reached only if every
        /// earlier one matched. The coordinate and vector fields go to sibling methods, so a null
        /// on both sides counts as equal through their reference check.
        /// </summary>
        public virtual bool ArcType_op_Equality(ArcType pLeft, ArcType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // cc
                else if (!this.CoordType_op_Equality(pLeft.cc, pRite.cc))
                {
                    result = false;
                }
                // bc
                else if (!this.CoordType_op_Equality(pLeft.bc, pRite.bc))
                {
                    result = false;
                }
                // ec
                else if (!this.CoordType_op_Equality(pLeft.ec, pRite.ec))
                {
                    result = false;
                }
                // CCtoBC
                else if (!this.VectorType_op_Equality(pLeft.CCtoBC, pRite.CCtoBC))
                {
                    result = false;
                }
                // delta
                else if (!this.DoubleCompare(pLeft.delta, pRite.delta))
                {
                    result = false;
                }
                // leftCC
                else if (!this.BoolCompare(pLeft.leftCC, pRite.leftCC))
                {
                    result = false;
                }
                // clockwise
                else if (!this.BoolCompare(pLeft.clockwise, pRite.clockwise))
                {
                    result = false;
                }
                // lengthIn
                else if (!this.DoubleCompare(pLeft.lengthIn, pRite.lengthIn))
                {
                    result = false;
                }
                // bs
                else if (!this.CoordType_op_Equality(pLeft.bs, pRite.bs))
                {
                    result = false;
                }
                // dirIn1
                else if (!this.DoubleCompare(pLeft.dirIn1, pRite.dirIn1))
                {
                    result = false;
                }
                // dirIn2
                else if (!this.DoubleCompare(pLeft.dirIn2, pRite.dirIn2))
                {
                    result = false;
                }
                // lengthOut
                else if (!this.DoubleCompare(pLeft.lengthOut, pRite.lengthOut))
                {
                    result = false;
                }
                // es
                else if (!this.CoordType_op_Equality(pLeft.es, pRite.es))
                {
                    result = false;
                }
                // dirOut1
                else if (!this.DoubleCompare(pLeft.dirOut1, pRite.dirOut1))
                {
                    result = false;
                }
                // dirOut2
                else if (!this.DoubleCompare(pLeft.dirOut2, pRite.dirOut2))
                {
                    // Last check in the chain. Two arcs that differ only in dirOut2 reach this
                    // point after every earlier comparison has returned true.
                    result = false;
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the three doubles distance, direction and inclination with DoubleCompare after
        /// the base check, and stops at the first mismatch. ArcType_op_Equality uses it for CCtoBC.
        /// </summary>
        public virtual bool VectorType_op_Equality(VectorType pLeft, VectorType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // distance
                else if (!this.DoubleCompare(pLeft.distance, pRite.distance))
                {
                    result = false;
                }
                // direction
                else if (!this.DoubleCompare(pLeft.direction, pRite.direction))
                {
                    result = false;
                }
                // inclination
                else if (!this.DoubleCompare(pLeft.inclination, pRite.inclination))
                {
                    result = false;
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

    

        /// <summary>
        /// After the base check, compares the VPINodeList child with VPINodeListType_op_Equality
        /// and then AlignmentRefName with StringCompare. The name is read only when the node lists
        /// match, so two profiles with different nodes fail before their names are looked at.
        /// </summary>
        public virtual bool ProfileType_op_Equality(ProfileType pLeft, ProfileType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // VPINodeList
                else
                {
                    VPINodeListType leftVPINodeList = pLeft.VPINodeList;
                    VPINodeListType riteVPINodeList = pRite.VPINodeList;
                    // This condition is true exactly when one list is null and the other is not.
                    // Example: left null and right non-null; left == null selects rite != null,
                    // which is true, so the result is false. When both lists are null the
                    // condition is false, and the call below receives two nulls, which its
                    // reference check reports as equal.
                    if (leftVPINodeList == null ? riteVPINodeList != null : riteVPINodeList == null)
                    {
                        result = false;
                    }
                    else if (!this.VPINodeListType_op_Equality(leftVPINodeList, riteVPINodeList))
                    {
                        result = false;
                    }
                    // AlignmentRefName
                    else if (!this.StringCompare(pLeft.AlignmentRefName, pRite.AlignmentRefName))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the VPINode arrays with the same rules as the face list. Both arrays null
        /// counts as equal, and exactly one null or a length mismatch counts as unequal.
        /// Equal-length arrays are compared position by position with VPINodeType_op_Equality, and
        /// only pairs where both nodes are non-null are compared.
        /// </summary>
        public virtual bool VPINodeListType_op_Equality(VPINodeListType pLeft, VPINodeListType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // VPINode
                else
                {
                    VPINodeType[] leftVPINode = pLeft.VPINode;
                    VPINodeType[] riteVPINode = pRite.VPINode;
                    // Two empty node arrays pass the length test and compare equal without any
                    // node being read.
                    if (leftVPINode != null && riteVPINode != null)
                    {
                        if (leftVPINode.Length != riteVPINode.Length)
                        {
                            result = false;
                        }
                        else
                        {
                            // Indexing is 0-based through i - 1. The walk stops at the first pair
                            // of non-null nodes that VPINodeType_op_Equality rejects.
                            for (int i = 1; i <= leftVPINode.Length; ++i)
                            {
                                leftVPINode[i - 1] = pLeft.VPINode[i - 1];
                                riteVPINode[i - 1] = pRite.VPINode[i - 1];
                                if (leftVPINode[i - 1] != null && riteVPINode[i - 1] != null && !VPINodeType_op_Equality(leftVPINode[i - 1], riteVPINode[i - 1]))
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }
                    else 
                    {
                        // Covers the case where at least one array is null; only a one-sided null
                        // gives false.
                        if ((leftVPINode == null && riteVPINode != null) || (leftVPINode != null && riteVPINode == null))
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares Station, Elevation, LengthIn and LengthOut with DoubleCompare after the base
        /// check. Every check sits inside the non-identity branch, so the same object or two nulls
        /// return the initial true. Any other pair, including a single null, goes straight to
        /// BaseType_op_Equality.
        /// </summary>
        public virtual bool VPINodeType_op_Equality(VPINodeType pLeft, VPINodeType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // Station
                else if (!this.DoubleCompare(pLeft.Station, pRite.Station))
                {
                    result = false;
                }
                // Elevation
                else if (!this.DoubleCompare(pLeft.Elevation, pRite.Elevation))
                {
                    result = false;
                }
                // LengthIn
                else if (!this.DoubleCompare(pLeft.LengthIn, pRite.LengthIn))
                {
                    result = false;
                }
                // LengthOut
                else if (!this.DoubleCompare(pLeft.LengthOut, pRite.LengthOut))
                {
                    result = false;
                }
            }
            // Nodes with equal Station but different Elevation are unequal, because every listed
            // field has to match.
            return result;
        }

        /// <summary>
        /// Mirrors ProfileType_op_Equality for cross sections. After the base check, it compares
        /// RdwyXSectionList through RdwyXSectionListType_op_Equality, which descends through every
        /// section and plane, and then AlignmentRefName with StringCompare.
        /// </summary>
        public virtual bool RdwyCrossSectType_op_Equality(RdwyCrossSectType pLeft, RdwyCrossSectType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // RdwyXSectionList
                else
                {
                    RdwyXSectionListType leftRdwyXSectionList = pLeft.RdwyXSectionList;
                    RdwyXSectionListType riteRdwyXSectionList = pRite.RdwyXSectionList;
                    // True exactly when one section list is null and the other is not. Example:
                    // both lists present makes left == null false, and rite == null is false too,
                    // so control moves on to the recursive comparison.
                    if (leftRdwyXSectionList == null ? riteRdwyXSectionList != null : riteRdwyXSectionList == null)
                    {
                        result = false;
                    }
                    else if (!this.RdwyXSectionListType_op_Equality(leftRdwyXSectionList, riteRdwyXSectionList))
                    {
                        result = false;
                    }
                    // AlignmentRefName
                    else if (!this.StringCompare(pLeft.AlignmentRefName, pRite.AlignmentRefName))
                    {
                        result = false;
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the RdwyXSection arrays with the shared list rules. Both arrays null is equal; one
        /// null or a different length is unequal. Equal-length arrays are compared pairwise through
        /// RdwyXSectionType_op_Equality, where only pairs of non-null sections are compared.
        /// </summary>
        public virtual bool RdwyXSectionListType_op_Equality(RdwyXSectionListType pLeft, RdwyXSectionListType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // RdwyXSection
                else
                {
                    RdwyXSectionType[] leftRdwyXSection = pLeft.RdwyXSection;
                    RdwyXSectionType[] riteRdwyXSection = pRite.RdwyXSection;
                    if (leftRdwyXSection != null && riteRdwyXSection != null)
                    {
                        if (leftRdwyXSection.Length != riteRdwyXSection.Length)
                        {
                            result = false;
                        }
                        else
                        {
                            // Positions run from 0 to Length - 1 through i - 1. The first pair of
                            // non-null sections that differs ends the walk with false.
                            for (int i = 1; i <= leftRdwyXSection.Length; ++i)
                            {
                                leftRdwyXSection[i - 1] = pLeft.RdwyXSection[i - 1];
                                riteRdwyXSection[i - 1] = pRite.RdwyXSection[i - 1];
                                if (leftRdwyXSection[i - 1] != null && riteRdwyXSection[i - 1] != null && !RdwyXSectionType_op_Equality(leftRdwyXSection[i - 1], riteRdwyXSection[i - 1]))
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }
                    else 
                    {
                       if ((leftRdwyXSection == null && riteRdwyXSection != null) || (leftRdwyXSection != null && riteRdwyXSection == null))
                       {
                            result = false;
                       }
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares BegSta, PGOff and PGElev as doubles and PGNode as an integer, in the order
        /// BegSta, PGNode, PGOff, PGElev. Only then does it compare the RdwyPlaneList child. The
        /// same object or two nulls return true without any check, and any other pair goes to
        /// BaseType_op_Equality first.
        /// </summary>
        public virtual bool RdwyXSectionType_op_Equality(RdwyXSectionType pLeft, RdwyXSectionType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // BegSta
                else if (!this.DoubleCompare(pLeft.BegSta, pRite.BegSta))
                {
                    result = false;
                }
                // PGNode
                else if (!this.IntCompare(pLeft.PGNode, pRite.PGNode))
                {
                    result = false;
                }
                // PGOff
                else if (!this.DoubleCompare(pLeft.PGOff, pRite.PGOff))
                {
                    result = false;
                }
                // PGElev
                else if (!this.DoubleCompare(pLeft.PGElev, pRite.PGElev))
                {
                    result = false;
                }
                // RdwyPlaneList
                else
                {
                    RdwyPlaneListType leftRdwyPlaneList = pLeft.RdwyPlaneList;
                    RdwyPlaneListType riteRdwyPlaneList = pRite.RdwyPlaneList;
                    // True exactly when one plane list is null. Two null plane lists skip this
                    // branch, and RdwyPlaneListType_op_Equality then returns true for the two
                    // nulls through its reference check.
                    if (leftRdwyPlaneList == null ? riteRdwyPlaneList != null : riteRdwyPlaneList == null)
                    {
                        result = false;
                    }
                    else if (!this.RdwyPlaneListType_op_Equality(leftRdwyPlaneList, riteRdwyPlaneList))
                    {
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the RdwyPlane arrays with the shared list rules. Both arrays null is equal; one
        /// null or a different length is unequal. Equal-length arrays are compared pairwise through
        /// RdwyPlaneType_op_Equality, and only positions where both planes are non-null are
        /// compared.
        /// </summary>
        public virtual bool RdwyPlaneListType_op_Equality(RdwyPlaneListType pLeft, RdwyPlaneListType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // RdwyPlane
                else
                {
                    RdwyPlaneType[] leftRdwyPlane = pLeft.RdwyPlane;
                    RdwyPlaneType[] riteRdwyPlane = pRite.RdwyPlane;
                    if (leftRdwyPlane != null && riteRdwyPlane != null)
                    {
                        if (leftRdwyPlane.Length != riteRdwyPlane.Length)
                        {
                            result = false;
                        }
                        else
                        {
                            // Uses i - 1 for 0-based access and stops at the first pair of
                            // non-null planes that differs.
                            for (int i = 1; i <= leftRdwyPlane.Length; ++i)
                            {
                                leftRdwyPlane[i - 1] = pLeft.RdwyPlane[i - 1];
                                riteRdwyPlane[i - 1] = pRite.RdwyPlane[i - 1];
                                if (leftRdwyPlane[i - 1] != null && riteRdwyPlane[i - 1] != null && !RdwyPlaneType_op_Equality(leftRdwyPlane[i - 1], riteRdwyPlane[i - 1]))
                                {
                                    result = false;
                                    break;
                                }
                            }
                        }
                    }
                    else 
                    {
                        if ((leftRdwyPlane == null && riteRdwyPlane != null) || (leftRdwyPlane != null && riteRdwyPlane == null))
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares Distance and Slope with DoubleCompare, then the DistUserInput and
        /// SlopeUserInput flags with BoolCompare. Two planes with the same distance and slope still
        /// differ if either flag differs. The same object or two nulls return true, and any other
        /// pair goes to BaseType_op_Equality first.
        /// </summary>
        public virtual bool RdwyPlaneType_op_Equality(RdwyPlaneType pLeft, RdwyPlaneType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // Distance
                else if (!this.DoubleCompare(pLeft.Distance, pRite.Distance))
                {
                    result = false;
                }
                // Slope
                else if (!this.DoubleCompare(pLeft.Slope, pRite.Slope))
                {
                    result = false;
                }
                // DistUserInput
                else if (!this.BoolCompare(pLeft.DistUserInput, pRite.DistUserInput))
                {
                    result = false;
                }
                // SlopeUserInput
                else if (!this.BoolCompare(pLeft.SlopeUserInput, pRite.SlopeUserInput))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares AlignmentRefID, ProfileRefID and RdwyCrossSectRefID as strings through
        /// StringCompare, then BegStation and EndStation through StationType_op_Equality. Only the
        /// reference strings are compared; nothing here looks up or compares the alignment, profile
        /// or cross-section objects they name.
        /// </summary>
        public virtual bool RoadwayType_op_Equality(RoadwayType pLeft, RoadwayType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // AlignmentRefID
                else if (!this.StringCompare(pLeft.AlignmentRefID, pRite.AlignmentRefID))
                {
                    result = false;
                }
                // ProfileRefID
                else if (!this.StringCompare(pLeft.ProfileRefID, pRite.ProfileRefID))
                {
                    result = false;
                }
                // RdwyCrossSectRefID
                else if (!this.StringCompare(pLeft.RdwyCrossSectRefID, pRite.RdwyCrossSectRefID))
                {
                    result = false;
                }
                // BegStation
                else if (!this.StationType_op_Equality(pLeft.BegStation, pRite.BegStation))
                {
                    result = false;
                }
                // EndStation
                else if (!this.StationType_op_Equality(pLeft.EndStation, pRite.EndStation))
                {
                    result = false;
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the doubles AbsAlong, BegAlong, EndAlong, Offset and RelAlong with
        /// DoubleCompare, then FromBack and IsInPercent with BoolCompare, stopping at the first
        /// mismatch. Example: two records whose five numbers all match but whose IsInPercent
        /// differs pass every numeric check and return false at the last branch.
        /// </summary>
        public virtual bool CLocType_op_Equality(CLocType pLeft, CLocType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // AbsAlong
                else if (!this.DoubleCompare(pLeft.AbsAlong, pRite.AbsAlong))
                {
                    result = false;
                }
                // BegAlong
                else if (!this.DoubleCompare(pLeft.BegAlong, pRite.BegAlong))
                {
                    result = false;
                }
                // EndAlong
                else if (!this.DoubleCompare(pLeft.EndAlong, pRite.EndAlong))
                {
                    result = false;
                }
                // Offset
                else if (!this.DoubleCompare(pLeft.Offset, pRite.Offset))
                {
                    result = false;
                }
                // RelAlong
                else if (!this.DoubleCompare(pLeft.RelAlong, pRite.RelAlong))
                {
                    result = false;
                }
                // FromBack
                else if (!this.BoolCompare(pLeft.FromBack, pRite.FromBack))
                {
                    result = false;
                }
                // IsInPercent
                else if (!this.BoolCompare(pLeft.IsInPercent, pRite.IsInPercent))
                {
                    result = false;
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the SuperstructureItem arrays. Both arrays null is equal; one null or different
        /// lengths is unequal. Unlike the face, node, section and plane lists, a position where
        /// exactly one item is null counts as a mismatch and ends the walk. Example: [A, null]
        /// against [A, B] compares A with A at i = 1, then finds the one-sided null at i = 2 and
        /// returns false.
        /// </summary>
        public virtual bool SuperstructureListType_op_Equality(SuperstructureListType pLeft, SuperstructureListType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // SuperstructureItem
                else
                {
                    SuperstructureItemType[] leftSuperstructureItem = pLeft.SuperstructureItem;
                    SuperstructureItemType[] riteSuperstructureItem = pRite.SuperstructureItem;
                    if (leftSuperstructureItem != null && riteSuperstructureItem != null)
                    {
                        if (leftSuperstructureItem.Length != riteSuperstructureItem.Length)
                        {
                            result = false;
                        }
                        else
                        {
                            // At each index the right-hand item is read from
                            // pRite.SuperstructureItem directly rather than from the local copy of
                            // the reference.
                            for (int i = 1; i <= leftSuperstructureItem.Length; ++i)
                            {
                                // Both items present: they are compared with
                                // SuperstructureItemType_op_Equality, and the first failing pair
                                // ends the loop.
                                if (leftSuperstructureItem[i - 1] != null && pRite.SuperstructureItem[i - 1] != null)
                                {
                                    if (!SuperstructureItemType_op_Equality(leftSuperstructureItem[i - 1], pRite.SuperstructureItem[i - 1]))
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                                else 
                                {
                                    // At least one item is null. Two nulls at the same position
                                    // count as equal and the loop moves on; exactly one null gives
                                    // false.
                                    if ((leftSuperstructureItem[i - 1] == null && pRite.SuperstructureItem[i - 1] != null) || (leftSuperstructureItem[i - 1] != null && pRite.SuperstructureItem[i - 1] == null))
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else 
                    {
                        if ((leftSuperstructureItem == null && riteSuperstructureItem != null) || (leftSuperstructureItem != null && riteSuperstructureItem == null))
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }
        /// <summary>
        /// Serves as the shared first step for the box-girder, slab and open-girder comparisons.
        /// Its base check is CompWithDimType_op_Equality instead of BaseType_op_Equality.
        /// GirderRangeList, PrestressItemList and LLDistributionFactors go straight to their own
        /// methods without a null pre-check here. The same object or two nulls return true at once.
        /// </summary>
        public virtual bool SuperstructureType_op_Equality(SuperstructureType pLeft, SuperstructureType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.CompWithDimType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // GirderRangeList
                else if (!this.GirderRangeListType_op_Equality(pLeft.GirderRangeList, pRite.GirderRangeList))
                {
                    result = false;
                }
                // LeftBarrierDist
                else if (!this.DoubleCompare(pLeft.LeftBarrierDist, pRite.LeftBarrierDist))
                {
                    result = false;
                }
                // RiteBarrierDist
                else if (!this.DoubleCompare(pLeft.RiteBarrierDist, pRite.RiteBarrierDist))
                {
                    result = false;
                }
                // PrestressItemList
                else if (!this.PrestressItemListType_op_Equality(pLeft.PrestressItemList, pRite.PrestressItemList))
                {
                    result = false;
                }
                // LLDistributionFactors
                else if (!this.LLDistributionFactorsType_op_Equality(pLeft.LLDistributionFactors, pRite.LLDistributionFactors))
                {
                    result = false;
                }
                // hasLeftCrashBarrier
                else if (pLeft.hasLeftCrashBarrier != pRite.hasLeftCrashBarrier)
                {
                    result = false;
                }
                // hasRightCrashBarrier
                else if (pLeft.hasRightCrashBarrier != pRite.hasRightCrashBarrier)
                {
                    result = false;
                }
                // hasLeftFootPath
                else if (pLeft.hasLeftFootPath != pRite.hasLeftFootPath)
                {
                    result = false;
                }
                // hasRightFootPath
                else if (pLeft.hasRightFootPath != pRite.hasRightFootPath)
                {
                    result = false;
                }
                // hasWearingSurface
                else if (pLeft.hasWearingSurface != pRite.hasWearingSurface)
                {
                    result = false;
                }
                // hasLeftRailing
                else if (pLeft.hasLeftRailing != pRite.hasLeftRailing)
                {
                    result = false;
                }
                // hasRightRailing
                else if (pLeft.hasRightRailing != pRite.hasRightRailing)
                {
                    result = false;
                }
                // isContinuous
                else if (pLeft.isContinuous != pRite.isContinuous)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares SuperstructureRefID with StringCompare, then BegSta and EndSta through
        /// StationType_op_Equality. SuperstructureListType_op_Equality calls this for each position
        /// where both items are present. Only the reference ID is compared; the superstructure it
        /// names is not looked up here.
        /// </summary>
        public virtual bool SuperstructureItemType_op_Equality(SuperstructureItemType pLeft, SuperstructureItemType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // SuperstructureRefID
                else if (!this.StringCompare(pLeft.SuperstructureRefID, pRite.SuperstructureRefID))
                {
                    result = false;
                }
                // BegSta
                else if (!this.StationType_op_Equality(pLeft.BegSta, pRite.BegSta))
                {
                    result = false;
                }
                // EndSta
                else if (!this.StationType_op_Equality(pLeft.EndSta, pRite.EndSta))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the whole SuperstructureType_op_Equality chain first, including
        /// CompWithDimType_op_Equality and the eight flags. BoxgirderSpanDefList is compared only
        /// after that, so a difference in a shared field returns false before the span list is
        /// looked at.
        /// </summary>
        public virtual bool BoxgirderSuperstructureType_op_Equality(BoxgirderSuperstructureType pLeft, BoxgirderSuperstructureType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.SuperstructureType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // BoxgirderSpanDefList
                else if (!this.BoxgirderSpanDefListType_op_Equality(pLeft.BoxgirderSpanDefList, pRite.BoxgirderSpanDefList))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// After the shared SuperstructureType_op_Equality chain passes, compares
        /// SupplementalThickness and then SacrificialThickness with DoubleCompare. The first of
        /// these that differs decides the result.
        /// </summary>
        public virtual bool SlabSuperstructureType_op_Equality(SlabSuperstructureType pLeft, SlabSuperstructureType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.SuperstructureType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // supplementalThickness
                else if (!this.DoubleCompare(pLeft.SupplementalThickness, pRite.SupplementalThickness))
                {
                    result = false;
                }
                // sacrificialThickness
                else if (!this.DoubleCompare(pLeft.SacrificialThickness, pRite.SacrificialThickness))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// After the shared SuperstructureType_op_Equality chain, compares OGSpanDefList and then
        /// OGDiaphragmList through their own methods. The diaphragm list is reached only when the
        /// span definitions match.
        /// </summary>
        public virtual bool OpenGirderSuperstructureType_op_Equality(OpenGirderSuperstructureType pLeft, OpenGirderSuperstructureType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!this.SuperstructureType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // OGSpanDefList
                else if (!this.OGSpanDefListType_op_Equality(pLeft.OGSpanDefList, pRite.OGSpanDefList))
                {
                    result = false;
                }
                // OGDiaphragmList
                else if (!this.OGDiaphragmListType_op_Equality(pLeft.OGDiaphragmList, pRite.OGDiaphragmList))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares SSConnItem arrays with the stricter list rule also used for superstructure
        /// items. Both arrays null is equal; one null or different lengths is unequal. At each
        /// position two nulls match, exactly one null fails, and two items are compared with
        /// SSConnItemType_op_Equality. The first failure ends the loop.
        /// </summary>
        public virtual bool SSConnectionListType_op_Equality(SSConnectionListType pLeft, SSConnectionListType pRite)
        {
            bool result = true;
            if (!Object.ReferenceEquals(pLeft, pRite))
            {
                if (!BaseType_op_Equality(pLeft, pRite))
                {
                    result = false;
                }
                // SSConnItem
                else
                {
                    SSConnItemType[] leftSSConnItem = pLeft.SSConnItem;
                    SSConnItemType[] riteSSConnItem = pRite.SSConnItem;
                    if (leftSSConnItem != null && riteSSConnItem != null)
                    {
                        if (leftSSConnItem.Length != riteSSConnItem.Length)
                        {
                            result = false;
                        }
                        else
                        {
                            // Indexing is 0-based through i - 1, and the right-hand item is read
                            // through pRite.SSConnItem at each step.
                            for (int i = 1; i <= leftSSConnItem.Length; ++i)
                            {
                                if (leftSSConnItem[i - 1] != null && pRite.SSConnItem[i - 1] != null)
                                {
                                    if (!SSConnItemType_op_Equality(leftSSConnItem[i - 1], pRite.SSConnItem[i - 1]))
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Example: [null, X] against [null, Y]. At i = 1 both entries
                                    // are null, so the loop continues. At i = 2, X and Y go to
                                    // SSConnItemType_op_Equality in the branch above. A null
                                    // against X at either position would return false here.
                                    if ((leftSSConnItem[i - 1] == null && pRite.SSConnItem[i - 1] != null) || (leftSSConnItem[i - 1] != null && pRite.SSConnItem[i - 1] == null))
                                    {
                                        result = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached when at least one array is null; only a one-sided null makes the
                        // result false.
                        if ((leftSSConnItem == null && riteSSConnItem != null) || (leftSSConnItem != null && riteSSConnItem == null))
                        {
                            result = false;
                        }
                    }
                }
            }
            else
            {
                if (pLeft == null)
                {
                    if (pRite != null)
                    {
                        result = false;
                    }
                }
                else if (pRite == null)
                {
                    result = false;
                }
            }

            return result;
        }
        #endregion
    }
}
