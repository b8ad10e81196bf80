/*
 * Declares the read-only set of intermediate-result lists that a fatigue check implementation
 * exposes, 228 properties in all, each returning a SteelDesignLibrary.IIntermediateResultList
 * through a get accessor only. Most of them come in 24 blocks of eight that share one location
 * suffix after a double underscore. Every block lists ADTT_SL, FatigueType,
 * NominalFatigueResistance, Check_6_6_1_2_2, Detail, Gamma, DeltaF and Ratio in that order. Around
 * those blocks sit two field-splice lists, a block of tub quantities, two transverse bending
 * detail checks and a shear-connector block. No state, behaviour or call order is defined here;
 * the interface only fixes which names an implementer must fill and a caller may read.
 */
namespace LRFD06
{
   /// <summary>
   /// This interface defines the intermediate results for the LRFD06 Fatigue check.
   /// </summary>
   public interface ILRFD06FatigueIntermediateResults
   {
      /// <summary>
      /// FatigueTypeFieldSplice and GammaFatigueFieldSplice are the only field-splice members.
      /// Unlike the located blocks below, they attach FieldSplice without a double underscore. They
      /// also have no ADTT_SL, NominalFatigueResistance, Check_6_6_1_2_2, Detail, DeltaF or Ratio
      /// counterparts, so they stand as a pair on their own.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList FatigueTypeFieldSplice
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList GammaFatigueFieldSplice
      {
         get;
      }

      /// <summary>
      /// This is the first of the eight-member blocks. The text after the double underscore names
      /// the location and is the only thing that tells one block from another, so all eight members
      /// of a block carry exactly the same suffix. The _31_Top location has three blocks: this
      /// unsided one, then _LeftTub and _RightTub variants with the same eight members.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_Top
      {
         get;
      }

      /// <summary>
      /// Check_6_6_1_2_2 sits fourth in every one of the 24 blocks, between
      /// NominalFatigueResistance and Detail. Renaming or retyping it means changing all 24
      /// declarations and every class that implements this interface, since an interface member
      /// without a body has to be provided by each implementer.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_Top
      {
         get;
      }

      /// <summary>
      /// This block repeats the eight _31_Top members with a _LeftTub ending added after the
      /// location. The _RightTub block that follows mirrors it member for member. Adding a member
      /// to one side without the other leaves the two sides out of step.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_Top_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_Top_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_Top_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_Top_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_Top_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_Top_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_Top_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_Top_LeftTub
      {
         get;
      }

      /// <summary>
      /// This is the right-side counterpart of the _31_Top_LeftTub block, in the same member order.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_Top_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_Top_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_Top_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_Top_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_Top_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_Top_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_Top_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_Top_RightTub
      {
         get;
      }

      /// <summary>
      /// Unlike _31_Top, the _31_Bottom location has no _LeftTub or _RightTub variants. Bottom
      /// results for this location exist only in this unsided block of eight.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_Bottom
      {
         get;
      }

      /// <summary>
      /// The _34 location splits into Top, TopEnd, Bottom and BottomEnd, plus the ShearConnector
      /// block further on. Each is a separate block of eight, and none of them has tub-side
      /// variants.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__34_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__34_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__34_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__34_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__34_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__34_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__34_Top
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__34_Top
      {
         get;
      }

      /// <summary>
      /// TopEnd is a block of its own, distinct from _34_Top. A list read through an End member
      /// comes from a different property than the plain Top or Bottom one.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__34_TopEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__34_TopEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__34_TopEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__34_TopEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__34_TopEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__34_TopEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__34_TopEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__34_TopEnd
      {
         get;
      }

      /// <summary>
      /// This is the _34 bottom block. Its BottomEnd partner follows in the same member order.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__34_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__34_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__34_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__34_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__34_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__34_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__34_Bottom
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__34_Bottom
      {
         get;
      }

      /// <summary>
      /// The _34_BottomEnd block is the last of the four top and bottom blocks for _34.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__34_BottomEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__34_BottomEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__34_BottomEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__34_BottomEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__34_BottomEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__34_BottomEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__34_BottomEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__34_BottomEnd
      {
         get;
      }

      /// <summary>
      /// The _34_ShearConnector block is separate from the ShearConn block near the end of the
      /// interface. Both groups have a member containing _SL and a FatigueType member, but under
      /// different names: ADTT_SL__34_ShearConnector and FatigueType__34_ShearConnector here,
      /// ADDT_SL_ShearConn and FatigueTypeShearConn there. Nothing in this interface ties the two
      /// groups to each other.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__34_ShearConnector
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__34_ShearConnector
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__34_ShearConnector
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__34_ShearConnector
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__34_ShearConnector
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__34_ShearConnector
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__34_ShearConnector
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__34_ShearConnector
      {
         get;
      }

      /// <summary>
      /// The cross-frame blocks follow the same layout as the plain _31 location. There is a top
      /// block with _LeftTub and _RightTub variants, and a single unsided bottom block.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_TopCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_TopCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_TopCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_TopCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_TopCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_TopCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_TopCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_TopCrossFrame
      {
         get;
      }

      /// <summary>
      /// This is the left-tub variant of _31_TopCrossFrame, with the same eight members in the same
      /// order.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_TopCrossFrame_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_TopCrossFrame_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_TopCrossFrame_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_TopCrossFrame_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_TopCrossFrame_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_TopCrossFrame_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_TopCrossFrame_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_TopCrossFrame_LeftTub
      {
         get;
      }

      /// <summary>
      /// This is the right-tub variant of _31_TopCrossFrame. It closes the three top cross-frame
      /// blocks.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_TopCrossFrame_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_TopCrossFrame_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_TopCrossFrame_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_TopCrossFrame_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_TopCrossFrame_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_TopCrossFrame_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_TopCrossFrame_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_TopCrossFrame_RightTub
      {
         get;
      }

      /// <summary>
      /// _31_BottomCrossFrame has no tub-side variants, just like _31_Bottom.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__31_BottomCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__31_BottomCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__31_BottomCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__31_BottomCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__31_BottomCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__31_BottomCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__31_BottomCrossFrame
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__31_BottomCrossFrame
      {
         get;
      }

      /// <summary>
      /// The _43_TermLongStiff location has no Top or Bottom split. Instead it has an unsided block
      /// plus _LeftTub and _RightTub blocks, which makes three blocks of eight for this location.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__43_TermLongStiff
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__43_TermLongStiff
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__43_TermLongStiff
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__43_TermLongStiff
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__43_TermLongStiff
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__43_TermLongStiff
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__43_TermLongStiff
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__43_TermLongStiff
      {
         get;
      }

      /// <summary>
      /// This is the left-tub variant of _43_TermLongStiff.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__43_TermLongStiff_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__43_TermLongStiff_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__43_TermLongStiff_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__43_TermLongStiff_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__43_TermLongStiff_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__43_TermLongStiff_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__43_TermLongStiff_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__43_TermLongStiff_LeftTub
      {
         get;
      }

      /// <summary>
      /// This is the right-tub variant of _43_TermLongStiff, and the last of its three blocks.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__43_TermLongStiff_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__43_TermLongStiff_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__43_TermLongStiff_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__43_TermLongStiff_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__43_TermLongStiff_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__43_TermLongStiff_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__43_TermLongStiff_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__43_TermLongStiff_RightTub
      {
         get;
      }

      /// <summary>
      /// The _41 location has six blocks: Top and Bottom, each one unsided plus _LeftTub and
      /// _RightTub. It is the only location in this interface where both the top and the bottom
      /// blocks carry tub-side variants.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__41_TopTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__41_TopTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__41_TopTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__41_TopTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__41_TopTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__41_TopTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__41_TopTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__41_TopTransStiffWeb
      {
         get;
      }

      /// <summary>
      /// This is the left-tub variant of _41_TopTransStiffWeb.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__41_TopTransStiffWeb_LeftTub
      {
         get;
      }

      /// <summary>
      /// This is the right-tub variant of _41_TopTransStiffWeb.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__41_TopTransStiffWeb_RightTub
      {
         get;
      }

      /// <summary>
      /// The bottom half of the _41 location starts here and mirrors the three top blocks above, in
      /// the same unsided, left, right order.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__41_BottomTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__41_BottomTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__41_BottomTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__41_BottomTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__41_BottomTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__41_BottomTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__41_BottomTransStiffWeb
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__41_BottomTransStiffWeb
      {
         get;
      }

      /// <summary>
      /// This is the left-tub variant of _41_BottomTransStiffWeb.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__41_BottomTransStiffWeb_LeftTub
      {
         get;
      }

      /// <summary>
      /// This is the right-tub variant of _41_BottomTransStiffWeb, which ends the _41 blocks.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__41_BottomTransStiffWeb_RightTub
      {
         get;
      }

      /// <summary>
      /// The last two eight-member blocks use a suffix with no leading number. In these suffixes
      /// Tub is part of the location name itself rather than a _LeftTub or _RightTub ending, so
      /// these blocks have no side variants. They come as one top and one bottom block.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__LongitStressLongWarpTopTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__LongitStressLongWarpTopTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__LongitStressLongWarpTopTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__LongitStressLongWarpTopTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__LongitStressLongWarpTopTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__LongitStressLongWarpTopTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__LongitStressLongWarpTopTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__LongitStressLongWarpTopTub
      {
         get;
      }

      /// <summary>
      /// This is the bottom counterpart of LongitStressLongWarpTopTub. It is the last block that
      /// follows the eight-member pattern.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADTT_SL__LongitStressLongWarpBottomTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueType__LongitStressLongWarpBottomTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NominalFatigueResistance__LongitStressLongWarpBottomTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_6_6_1_2_2__LongitStressLongWarpBottomTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Detail__LongitStressLongWarpBottomTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Gamma__LongitStressLongWarpBottomTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaF__LongitStressLongWarpBottomTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Ratio__LongitStressLongWarpBottomTub
      {
         get;
      }

      /// <summary>
      /// Nineteen tub quantities follow, each a single list rather than part of an eight-member
      /// block. Nothing in their names pairs them with a location suffix or with a Ratio or
      /// Check_6_6_1_2_2 member.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList DaFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DbFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList d0FatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NAFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList IsFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DcFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList VFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Delta1FatigueTub
      {
         get;
      }

      /// <summary>
      /// FdTop and FdBottom, SigmaTTop and SigmaTBottom, and SigmaWTop and SigmaWBottom are the
      /// three top and bottom pairs in this tub block. Each side of a pair is its own property.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList FdTopFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FdBottomFatigueTub
      {
         get;
      }

      /// <summary>
      /// BetaFatigueWarpStressTub is the only member of the tub block whose name ends in
      /// FatigueWarpStressTub instead of FatigueTub. Any lookup keyed on the FatigueTub ending
      /// misses it.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList BetaFatigueWarpStressTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaBFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList QFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList CtFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList SigmaTTopFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList SigmaTBottomFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList CwFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList SigmaWTopFatigueTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList SigmaWBottomFatigueTub
      {
         get;
      }

      /// <summary>
      /// These two detail-check lists, one for Top and one for Bottom, belong neither to the tub
      /// block nor to the eight-member blocks. Their names have to be matched exactly by
      /// implementers and callers.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList DetailCheckTranverseBendingStressRangeForTop
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DetailCheckTranverseBendingStressRangeForBottom
      {
         get;
      }

      /// <summary>
      /// Thirteen shear-connector lists close the interface, all ending in ShearConn.
      /// FFat1ShearConn, FFat2ShearConn and FFatShearConn are three separate members, so the
      /// numbered and unnumbered forms cannot stand in for each other.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList VFatShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FFat1ShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FFat2ShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FFatShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList VSrShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList PitchResultShearConn
      {
         get;
      }

      /// <summary>
      /// ADDT_SL_ShearConn uses a single underscore before ShearConn. It is a different property
      /// from ADTT_SL__34_ShearConnector, declared earlier in the interface.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ADDT_SL_ShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FatigueTypeShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NoOfCyclesShearConn
      {
         get;
      }

      /// <summary>
      /// ZrShearConn, AlphaZrShearConn and BetaZrShearConn share the Zr stem but are three
      /// independent properties.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList ZrShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList NACShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList AlphaZrShearConn
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList BetaZrShearConn
      {
         get;
      }
   }
}
