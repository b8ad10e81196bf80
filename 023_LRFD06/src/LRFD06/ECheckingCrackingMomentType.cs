namespace LRFD06
{
    /// <summary>
    /// The values are not in declaration order; persisted integers map by value, so keep the
    /// explicit numbers.
    /// </summary>
    public enum ECheckingCrackingMomentType : int
    {
        /// <summary>
        /// Article 5.7.3.4
        /// </summary>
        CrackControl_Art_5_7_3_4 = 0,


        /// <summary>
        /// Articles 5.7.3.3.2
        /// </summary>
        MinimumReinforcement_Art_5_7_3_3_2 = 2,
        
        /// <summary>
        /// Article 5.7.3.6.2
        /// </summary>
        DeflectionAndCamber_Art_5_7_3_6_2 = 1,

        /// <summary>
        /// Article 5.8.3.4.3
        /// </summary>
        Shear_simplifiedMethod_Art_5_8_3_4_3 = 3
        
    }
}
