using SteelDesignLibrary;

namespace LFD2002
{
    /// <summary>
    /// Holds the general section properties and load effects for each load case. Each property
    /// selects one slot by its enum index from a table the base class sizes from the force count
    /// and GENERAL_COUNT.
    /// </summary>
    internal class CLFD2002GeneralIntermediateResults : CIntermediateResults, ILFD2002GeneralIntermediateResults
    {
        #region ILFRDGeneralIntermediateResults Members


        /// <summary>
        /// The getters return the stored list and compute nothing. Bottom flange area slot.
        /// </summary>
        public IIntermediateResultList AreaFlangeBottom { get { return this[(int)EGeneralResults.GENERAL_AF_BOT]; } }
        public IIntermediateResultList AreaFlangeTop { get { return this[(int)EGeneralResults.GENERAL_AF_TOP]; } }
        /// <summary>
        /// Properties of the bare steel section. The 3N, LRN and LR3N variants below read the
        /// composite slots described in the enum.
        /// </summary>
        public IIntermediateResultList ASect { get { return this[(int)EGeneralResults.GENERAL_AREA_SS]; } }
        public IIntermediateResultList ASect3N { get { return this[(int)EGeneralResults.GENERAL_AREA_CSC3N]; } }
        public IIntermediateResultList ASectLR3N { get { return this[(int)EGeneralResults.GENERAL_AREA_CSLR3N]; } }
        public IIntermediateResultList ASectLRN { get { return this[(int)EGeneralResults.GENERAL_AREA_CSLRN]; } }
        public IIntermediateResultList ASectN { get { return this[(int)EGeneralResults.GENERAL_AREA_CSCN]; } }
        /// <summary>
        /// The letters m and p select the negative or positive live load moment case, and B or T
        /// selects the bottom or top flange.
        /// </summary>
        public IIntermediateResultList FBm { get { return this[(int)EGeneralResults.GENERAL_MOMENT_FB_BOT_N]; } }
        public IIntermediateResultList FBp { get { return this[(int)EGeneralResults.GENERAL_MOMENT_FB_BOT_P]; } }
        public IIntermediateResultList FTm { get { return this[(int)EGeneralResults.GENERAL_MOMENT_FB_TOP_N]; } }
        public IIntermediateResultList FTp { get { return this[(int)EGeneralResults.GENERAL_MOMENT_FB_TOP_P]; } }
        public IIntermediateResultList ISect { get { return this[(int)EGeneralResults.GENERAL_IX_SS]; } }
        public IIntermediateResultList ISect3N { get { return this[(int)EGeneralResults.GENERAL_IX_CSC3N]; } }
        public IIntermediateResultList ISectLR3N { get { return this[(int)EGeneralResults.GENERAL_IX_CSLR3N]; } }
        public IIntermediateResultList ISectLRN { get { return this[(int)EGeneralResults.GENERAL_IX_CSLRN]; } }
        public IIntermediateResultList ISectN { get { return this[(int)EGeneralResults.GENERAL_IX_CSCN]; } }
        public IIntermediateResultList IyFlangeBottom { get { return this[(int)EGeneralResults.GENERAL_IYF_BOT]; } }
        public IIntermediateResultList IyFlangeTop { get { return this[(int)EGeneralResults.GENERAL_IYF_TOP]; } }
        /// <summary>
        /// Total moment slots for the positive and negative cases.
        /// </summary>
        public IIntermediateResultList Mm { get { return this[(int)EGeneralResults.GENERAL_MOMENT_MN]; } }
        public IIntermediateResultList Mp { get { return this[(int)EGeneralResults.GENERAL_MOMENT_MP]; } }
        /// <summary>
        /// Moment from each separate load component, kept apart so later rating steps can apply a
        /// separate factor to each one.
        /// </summary>
        public IIntermediateResultList MzDC1 { get { return this[(int)EGeneralResults.GENERAL_MOMENT_DC1]; } }
        public IIntermediateResultList MzDC2 { get { return this[(int)EGeneralResults.GENERAL_MOMENT_DC2]; } }
        public IIntermediateResultList MzDW { get { return this[(int)EGeneralResults.GENERAL_MOMENT_DW]; } }
        public IIntermediateResultList MzLLIm { get { return this[(int)EGeneralResults.GENERAL_MOMENT_LLIN]; } }
        public IIntermediateResultList MzLLIp { get { return this[(int)EGeneralResults.GENERAL_MOMENT_LLIP]; } }
        /// <summary>
        /// Shear slots follow the same per-component and plus/minus layout as the moments.
        /// </summary>
        public IIntermediateResultList VyDC1 { get { return this[(int)EGeneralResults.GENERAL_SHEAR_DC1]; } }
        public IIntermediateResultList VyDC2 { get { return this[(int)EGeneralResults.GENERAL_SHEAR_DC2]; } }
        public IIntermediateResultList VyDW { get { return this[(int)EGeneralResults.GENERAL_SHEAR_DW]; } }
        public IIntermediateResultList VyLLIp { get { return this[(int)EGeneralResults.GENERAL_SHEAR_LLIP]; } }
        public IIntermediateResultList VyLLIm { get { return this[(int)EGeneralResults.GENERAL_SHEAR_LLIN]; } }
        public IIntermediateResultList Vp { get { return this[(int)EGeneralResults.GENERAL_SHEAR_VP]; } }
        public IIntermediateResultList Vm { get { return this[(int)EGeneralResults.GENERAL_SHEAR_VN]; } }
        public IIntermediateResultList SSteelBottom { get { return this[(int)EGeneralResults.GENERAL_SX_BOT_SS]; } }
        public IIntermediateResultList SSteelBottom3N { get { return this[(int)EGeneralResults.GENERAL_SX_BOT_CSC3N]; } }
        public IIntermediateResultList SSteelBottomLR3N { get { return this[(int)EGeneralResults.GENERAL_SX_BOT_CSLR3N]; } }
        public IIntermediateResultList SSteelBottomLRN { get { return this[(int)EGeneralResults.GENERAL_SX_BOT_CSLRN]; } }
        public IIntermediateResultList SSteelBottomN { get { return this[(int)EGeneralResults.GENERAL_SX_BOT_CSCN]; } }
        public IIntermediateResultList SSteelTop { get { return this[(int)EGeneralResults.GENERAL_SX_TOP_SS]; } }
        public IIntermediateResultList SSteelTop3N { get { return this[(int)EGeneralResults.GENERAL_SX_TOP_CSC3N]; } }
        public IIntermediateResultList SSteelTopLR3N { get { return this[(int)EGeneralResults.GENERAL_SX_TOP_CSLR3N]; } }
        public IIntermediateResultList SSteelTopLRN { get { return this[(int)EGeneralResults.GENERAL_SX_TOP_CSLRN]; } }
        public IIntermediateResultList SSteelTopN { get { return this[(int)EGeneralResults.GENERAL_SX_TOP_CSCN]; } }
        public IIntermediateResultList YBottom { get { return this[(int)EGeneralResults.GENERAL_YNA_BOT_SS]; } }
        public IIntermediateResultList YBottom3N { get { return this[(int)EGeneralResults.GENERAL_YNA_BOT_CSC3N]; } }
        public IIntermediateResultList YBottomLR3N { get { return this[(int)EGeneralResults.GENERAL_YNA_BOT_CSLR3N]; } }
        public IIntermediateResultList YBottomLRN { get { return this[(int)EGeneralResults.GENERAL_YNA_BOT_CSLRN]; } }
        public IIntermediateResultList YBottomN { get { return this[(int)EGeneralResults.GENERAL_YNA_BOT_CSCN]; } }
        public IIntermediateResultList YTop { get { return this[(int)EGeneralResults.GENERAL_YNA_TOP_SS]; } }
        public IIntermediateResultList YTop3N { get { return this[(int)EGeneralResults.GENERAL_YNA_TOP_CSC3N]; } }
        public IIntermediateResultList YTopLR3N { get { return this[(int)EGeneralResults.GENERAL_YNA_TOP_CSLR3N]; } }
        public IIntermediateResultList YTopLRN { get { return this[(int)EGeneralResults.GENERAL_YNA_TOP_CSLRN]; } }
        public IIntermediateResultList YTopN { get { return this[(int)EGeneralResults.GENERAL_YNA_TOP_CSCN]; } }
        /// <summary>
        /// Slot 34 has no property other than this one.
        /// </summary>
        public IIntermediateResultList FactorForRatingF { get { return this[(int)EGeneralResults.GENERAL_FACTOR_FOR_RATING_F]; } }
        #endregion

        #region ILFRDGeneralIntermediateResults Members


        /// <summary>
        /// GENERAL_COUNT sets how many slots exist, so it must stay one past the highest real
        /// index.
        /// </summary>
        public CLFD2002GeneralIntermediateResults( int ForceCount) : base(ForceCount, (int)EGeneralResults.GENERAL_COUNT) { }

        #endregion
    #region EGeneralResults enum
		
        /// <summary>
        /// The values are used directly as slot indices. They must stay dense and start at zero, or
        /// they will read outside the table sized by GENERAL_COUNT.
        /// </summary>
        private enum EGeneralResults : int {
            GENERAL_AF_TOP = 0,
            GENERAL_AF_BOT = 1,
            GENERAL_IYF_TOP = 2,
            GENERAL_IYF_BOT = 3,
            GENERAL_AREA_SS = 4,	// Area of steel section
            GENERAL_YNA_TOP_SS = 5,	// Top flange distance to neutral axis in steel section
            GENERAL_YNA_BOT_SS = 6,	// Bottom flange distance to neutral axis in steel section
            GENERAL_IX_SS = 7,	// Major x axis moment of inertia of steel section
            GENERAL_SX_TOP_SS = 8,	// Top flange section modulus of steel section
            GENERAL_SX_BOT_SS = 9,	// Bottom flange section modulus of steel section
            /// <summary>
            /// Each group of six composite entries (area, top and bottom distance, inertia, top and
            /// bottom modulus) follows the same order as the steel-only group above.
            /// </summary>
            GENERAL_AREA_CSCN = 10,	// Area of composite strong axis positive short term total to negative short term steel
            GENERAL_YNA_TOP_CSCN = 11,	// Top flange distance to neutral axis in composite strong axis positive short term total to negative short term steel
            GENERAL_YNA_BOT_CSCN = 12,	// Bottom flange distance to neutral axis in composite strong axis positive short term total to negative short term steel
            GENERAL_IX_CSCN = 13,	// Moment of inertia in composite strong axis positive short term total to negative short term steel
            GENERAL_SX_TOP_CSCN = 14,	// Top flange section modulus in composite strong axis positive short term total to negative short term steel
            GENERAL_SX_BOT_CSCN = 15,	// Bottom flange section modulus in composite strong axis positive short term total to negative short term steel
            GENERAL_AREA_CSC3N = 16,	// Area of composite strong axis total to negative 3n steel
            GENERAL_YNA_TOP_CSC3N = 17,	// Top flange distance to neutral axis in composite strong axis total to negative 3n steel
            GENERAL_YNA_BOT_CSC3N = 18,	// Bottom flange distance to neutral axis in composite strong axis total to negative 3n steel
            GENERAL_IX_CSC3N = 19,	// Moment of inertia in composite strong axis total to negative 3n steel
            GENERAL_SX_TOP_CSC3N = 20,	// Top flange section modulus in composite strong axis total to negative 3n steel
            GENERAL_SX_BOT_CSC3N = 21,	// Bottom flange section modulus in composite strong axis total to negative 3n steel
            GENERAL_AREA_CSLRN = 22,	// Area of composite strong axis positive short term total to negative long term steel
            GENERAL_YNA_TOP_CSLRN = 23,	// Top flange distance to neutral axis in composite strong axis positive short term total to negative long term steel
            GENERAL_YNA_BOT_CSLRN = 24,	// Bottom flange distance to neutral axis in composite strong axis positive short term total to negative long term steel
            GENERAL_IX_CSLRN = 25,		// Moment of inertia in composite strong axis positive short term total to negative long term steel
            GENERAL_SX_TOP_CSLRN = 26,	// Top flange section modulus in composite strong axis positive short term total to negative long term steel
            GENERAL_SX_BOT_CSLRN = 27,	// Bottom flange section modulus in composite strong axis positive short term total to negative long term steel
            GENERAL_AREA_CSLR3N = 28,	// Area of composite strong axis total to negative 3n long term steel
            GENERAL_YNA_TOP_CSLR3N = 29,	// Top flange distance to neutral axis in composite strong axis total to negative 3n long term steel
            GENERAL_YNA_BOT_CSLR3N = 30,	// Bottom flange distance to neutral axis in composite strong axis total to negative 3n long term steel
            GENERAL_IX_CSLR3N = 31,		// Moment of inertia in composite strong axis total to negative 3n long term steel
            GENERAL_SX_TOP_CSLR3N = 32,	// Top flange section modulus in composite strong axis total to negative 3n long term steel
            GENERAL_SX_BOT_CSLR3N = 33,	// Bottom flange section modulus in composite strong axis total to negative 3n long term steel
            /// <summary>
            /// Any new entry must come before GENERAL_COUNT, and GENERAL_COUNT must be raised to
            /// match.
            /// </summary>
            GENERAL_FACTOR_FOR_RATING_F = 34,
            GENERAL_MOMENT_DC1 = 35,
            GENERAL_MOMENT_DC2 = 36,
            GENERAL_MOMENT_DW = 37,
            GENERAL_MOMENT_LLIP = 38,
            GENERAL_MOMENT_LLIN = 39,
            GENERAL_MOMENT_MP = 40,
            GENERAL_MOMENT_MN = 41,
            GENERAL_MOMENT_FB_TOP_P = 42,
            GENERAL_MOMENT_FB_BOT_P = 43,
            GENERAL_MOMENT_FB_TOP_N = 44,
            GENERAL_MOMENT_FB_BOT_N = 45,
            GENERAL_SHEAR_DC1 = 46,
            GENERAL_SHEAR_DC2 = 47,
            GENERAL_SHEAR_DW = 48,
            GENERAL_SHEAR_LLIP = 49,
            GENERAL_SHEAR_LLIN = 50,
            GENERAL_SHEAR_VP = 51,
            GENERAL_SHEAR_VN = 52,
            /// <summary>
            /// Passed to the base constructor as the slot count, so it must equal the number of
            /// entries above, 53.
            /// </summary>
            GENERAL_COUNT = 53,
        }; 
        #endregion

    }
}
