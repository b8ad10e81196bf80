/*
 * Declares 46 read-only intermediate-result lists for the flexure check, each a
 * SteelDesignLibrary.IIntermediateResultList exposed through a get accessor only. The members fall
 * into runs by name: FLB and LTB lists, non-prismatic flags and D641 checks, Cb-related lists,
 * four names repeated for the left and right tub, and a closing run built around Tub. Any class
 * implementing the interface has to provide all 46, so adding or renaming one changes every
 * implementer.
 */
namespace LRFD06
{
   /// <summary>
   /// This interface defines the intermediate results for the LRFD06 Flexure.
   /// </summary>
   public interface ILRFD06FlexuralIntermediateResults
   {
      SteelDesignLibrary.IIntermediateResultList FncFLB
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LambdaF
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LambdaPF
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LambdaRF
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FncLTB
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList IsNonPrismaticPOI
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList IsNonPrismaticOnlyDueToCompression
      {
         get;
      }

      /// <summary>
      /// Check_D641_2 and Check_D641_4 each have a _Right counterpart but no _Left one. The
      /// unsuffixed pair and the _Right pair are four separate properties.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList Check_D641_2
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_D641_4
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_D641_2_Right
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Check_D641_4_Right
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FncTotal
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Lp
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Lr
      {
         get;
      }

      /// <summary>
      /// CbStresses and the six Cbf lists (1, 2, 0, Begin, Mid, End) are independent members. The
      /// numbered forms and the Begin, Mid, End forms sit side by side with no grouping container
      /// in this interface.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList CbStresses
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Cbf1
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Cbf2
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Cbf0
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList CbfBegin
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList CbfMid
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList CbfEnd
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Fcr
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Rt
      {
         get;
      }

      /// <summary>
      /// The LeftTub and RightTub lists repeat four unsuffixed names declared above, with each side
      /// as its own property. A side-specific value is reachable only through its suffixed member.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList LpLeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LpRightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LrLeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LrRightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FcrLeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FcrRightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList RtLeftTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList RtRightTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList Fnt
      {
         get;
      }

      /// <summary>
      /// Every name in this closing run contains Tub. LambdaFTub, LambdaPFTub and LambdaRFTub
      /// parallel LambdaF, LambdaPF and LambdaRF above, and FntTub parallels Fnt, but each is a
      /// separate property.
      /// </summary>
      SteelDesignLibrary.IIntermediateResultList StVenantTorsionShearStressTubCompressionNegFlex
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList DeltaNegFlexCompressionTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FyrTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList KNegFlexTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList KsTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LambdaFTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LambdaPFTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList LambdaRFTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList K1FcvTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList K2FcvTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FcvTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FcbTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FncTub
      {
         get;
      }

      SteelDesignLibrary.IIntermediateResultList FntTub
      {
         get;
      }
   }
}
