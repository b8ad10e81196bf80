namespace LRFD06
{
    /// <summary>
    /// Interface describing the design code's capacities that were evaluated.
    /// </summary>
    public interface ILRFD06FatigueCapacities : SteelDesignLibrary.ICapacities
    {
        /// <summary>
        /// For I-sections - Gets the list of 6.10.5.3.1 - out-of-plane distortion of web attributable to shear force capacities.
        /// For Box-section - Gets the list of 6.10.5.3.1 - stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_Top { get; }
        
        /// <summary>
        /// For I-sections - Gets the list of 6.10.5.3.1 - out-of-plane distortion/stress ratio of web attributable to shear force capacities.
        /// For Box-section - Gets the list of 6.10.5.3.1 - stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_Top_LeftTub { get; }

        /// <summary>
        /// For I-sections - Gets the list of 6.10.5.3.1 - out-of-plane distortion/stress ratio of web attributable to shear force capacities.
        /// For Box-section - Gets the list of 6.10.5.3.1 - stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_Top_RightTub { get; }

        /// <summary>
        /// For I-sections - Gets the list of 6.10.5.3.1 - out-of-plane distortion/stress ratio of web attributable to shear force capacities.
        /// For Box-section - Gets the list of 6.10.5.3.1 - stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_Bottom { get; }

        /// <summary>
        /// Fatigue Option II Only: stress ratio calcualation for non-composite dead load of I-Section only.
        /// Gets the list of 6.10.5.3 - stress ratio of non-composite dead load for Design Option II capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__34_Top { get; }

        /// <summary>
        /// Fatigue Option II Only: stress ratio calcualation for non-composite dead load of I-Section only.
        /// Gets the list of 6.10.5.3 - stress ratio of non-composite dead load for Design Option II capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__34_Bottom { get; }

        /// <summary>
        /// Fatigue Option II Only: stress ratio calcualation for non-composite dead load of I-Section only.
        /// Gets the list of 6.10.5.3 - stress ratio of non-composite dead load for Design Option II capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__34_TopEnd { get; }

        /// <summary>
        /// Fatigue Option II Only: stress ratio calcualation for non-composite dead load of I-Section only.
        /// Gets the list of 6.10.5.3 - stress ratio of non-composite dead load for Design Option II capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__34_BottomEnd { get; }

        /// <summary>
        /// Fatigue Option II Only: stress ratio calcualation for non-composite dead load of I-Section only.
        /// Gets the list of 6.10.5.3 - stress ratio of non-composite dead load for Design Option II capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__34_ShearConnector { get; }

        /// <summary>
        /// For I and Box sections - Gets the list of 6.10.5.3.1 - stress ratio in top cross frame member capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_TopCrossFrame { get; }

        /// <summary>
        /// For I and Box sections - Gets the list of 6.10.5.3.1 - stress ratio in top cross frame member capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_TopCrossFrame_LeftTub { get; }

        /// <summary>
        /// For I and Box sections - Gets the list of 6.10.5.3.1 - stress ratio in top cross frame member capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_TopCrossFrame_RightTub { get; }

        /// <summary>
        /// For I and Box sections - Gets the list of 6.10.5.3.1 - stress ratio in bottom cross frame member capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__31_BottomCrossFrame { get; }

        /// <summary>
        /// Gets the list of 6.10.5.3.1 - stress ratio in terminated longitudinal stiffener capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__43_TermLongStiff { get; }
        
        /// <summary>
        /// Gets the list of 6.10.5.3.1 - stress ratio in terminated longitudinal stiffener capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__43_TermLongStiff_LeftTub { get; }

        /// <summary>
        /// Gets the list of 6.10.5.3.1 - stress ratio in terminated longitudinal stiffener capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__43_TermLongStiff_RightTub { get; }

        /// <summary>
        /// Gets the list of 6.10.5.3.1 - stress ratio in web at transverse stiffeners capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__41_TopTransStiffWeb { get; }

        /// <summary>
        /// Gets the list of 6.10.5.3.1 - stress ratio in web at transverse stiffeners capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__41_TopTransStiffWeb_LeftTub { get; }

        /// <summary>
        /// Gets the list of 6.10.5.3.1 - stress ratio in web at transverse stiffeners capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__41_TopTransStiffWeb_RightTub { get; }

        /// <summary>
        /// Gets the list of 6.10.5.3.1 - stress ratio in web at transverse stiffeners capacities.
        /// For Box-section - Gets the list of 6.10.5.3.1 Slender-Web stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__41_BottomTransStiffWeb { get; }

        /// <summary>
        /// For Box-section - Gets the list of 6.10.5.3.1 Slender-Web stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__41_BottomTransStiffWeb_LeftTub { get; }

        /// <summary>
        /// For Box-section - Gets the list of 6.10.5.3.1 Slender-Web stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__41_BottomTransStiffWeb_RightTub { get; }

        /// <summary>
        /// For Box-section - Gets the list of 6.10.5.3.1 Slender-Flange longitudinal warping stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__LongitStressLongWarpTopTub { get; }

        /// <summary>
        /// For Box-section - Gets the list of 6.10.5.3.1 Slender-Flange longitudinal warping stress ratio capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList Check_6_10_5_3_1__LongitStressLongWarpBottomTub { get; }

        /// <summary>
        /// Fatigue II: Gets the list of combined (due to bending and distortion) transverse bending stress range for I-Section 
        /// for top flange capacities.
        /// For Box-section - Gets the list of 6.10.5.3.1 - stress ratio in top of the tub concrete deck capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList CheckTranverseBendingStressRangeForTop { get; }

        /// <summary>
        /// Fatigue II: Gets the list of combined (due to bending and distortion) transverse bending stress range for I-Section 
        /// for bottom flange capacities.
        /// For Box-section - Gets the list of 6.10.5.3.1 - stress ratio in bottom of the tub concrete deck capacities.
        /// </summary>
        SteelDesignLibrary.ICapacityList CheckTranverseBendingStressRangeForBottom { get; }

        /// <summary>
        /// Fatigue Option II Only: Gets the list of puch out shear capacities due to 24 in shear connectors.
        /// </summary>
        SteelDesignLibrary.ICapacityList Pitch24ShearConn { get; }

        /// <summary>
        /// Fatigue Option II Only: Gets the list of puch out shear capacities due to 24 in shear connectors.
        /// </summary>
        SteelDesignLibrary.ICapacityList PitchConDIAShearConn { get; }
    }
}
