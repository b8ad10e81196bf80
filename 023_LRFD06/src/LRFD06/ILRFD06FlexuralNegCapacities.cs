/*
 * Declares nine read-only capacity lists for negative flexure. By extending
 * SteelDesignLibrary.ICapacities, it also requires implementers to supply that interface's
 * members.
 */
namespace LRFD06
{
   /// <summary>
   /// This interface defines the CAPACITIES for the LRFD06 Check for Flexure.
   /// </summary>
   public interface ILRFD06FlexuralNegCapacities : SteelDesignLibrary.ICapacities
   {
      SteelDesignLibrary.ICapacityList DiscretelyBracedFlangeC { get; }

      SteelDesignLibrary.ICapacityList DiscretelyBracedFlangeC_FLB { get; }

      SteelDesignLibrary.ICapacityList DiscretelyBracedFlangeC_LTB { get; }

      SteelDesignLibrary.ICapacityList DiscretelyBracedFlangeT { get; }

      SteelDesignLibrary.ICapacityList ContinuouslyBracedFlangeC { get; }

      SteelDesignLibrary.ICapacityList ContinuouslyBracedFlangeT { get; }

      /// <summary>
      /// The three _Tub checks are separate from the flange-bracing lists above.
      /// </summary>
      SteelDesignLibrary.ICapacityList Check_6_11_8_1_1_Tub { get; }

      SteelDesignLibrary.ICapacityList Check_6_11_8_1_2_Tub { get; }

      SteelDesignLibrary.ICapacityList Check_6_11_8_2_3_Tub { get; }
   }
}
