namespace LRFD06
{
    /// <summary>
    /// Interface describing the design code's capacities that were evaluated.
    /// </summary>
    public interface ILRFD06ConstructibilityCapacities : SteelDesignLibrary.ICapacities
    {
        /// <summary>
        /// Gets the list of factored flange nominal yield stress in compression capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlNomYieldCompr { get; }

        /// <summary>
        /// Gets the list of factored flange nominal yield stress in tension capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlNomYieldTens { get; }

        /// <summary>
        /// Gets the list of factored flexural resistance in compression and tension flanges in constructibility check.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlexResistance { get; }
        /// <summary>
        /// Gets the list of factored flexural resistance for compression flange local buckling in constructibility check.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlexResistance_FLB { get; }

        /// <summary>
        /// Gets the list of factored flexural resistance for compression flange lateral-torsional buckling in constructibility check.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlexResistance_LTB { get; }

        /// <summary>
        /// Gets the list of factored flexural resistance for web bend buckling in constructibility check.
        /// </summary>
        SteelDesignLibrary.ICapacityList WebBendBuckling { get; }

        /// <summary>
        /// Gets the list of factored bearing capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList PhivVcr { get; }

        #region Box
        /// <summary>
        /// Gets the list of factored noncompact web slenderness limit of tube capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList WebSlendLimitNoncompTub { get; }

        /// <summary>
        /// Gets the list of factored tube specification of 6.11.3.2.1 capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_11_3_2_1_Tub { get; }

        /// <summary>
        /// Gets the list of factored tube specification of 6.11.3.2.2 capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_11_3_2_2_Tub { get; }

        /// <summary>
        /// Gets the list of factored tube specification of 6.11.3.2.3 capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_11_3_2_3_Tub { get; }

        /// <summary>
        /// Gets the list of factored flange nominal yield stress in compression capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlNomYieldComprTub { get; }

        /// <summary>
        /// Gets the list of factored flange nominal yield stress in tension capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlNomYieldTensTub { get; }

        /// <summary>
        /// Gets the list of factored flexural resistance for compression flange local buckling in constructibility check.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlexResistance_FLB_Tub { get; }

        /// <summary>
        /// Gets the list of factored flexural resistance for compression flange lateral-torsional buckling in constructibility check.
        /// </summary>
        SteelDesignLibrary.ICapacityList FlexResistance_LTB_Tub { get; }

        /// <summary>
        /// Gets the list of factored bearing capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList PhivVcrTub { get; }
        #endregion
    }
}
