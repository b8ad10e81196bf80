/*
 * Integer warning codes named for unmet section requirements: codes in the 100s cover noncompact
 * flange and web limits, and codes in the 200s cover stiffener requirements. Because each value is
 * a const, it is compiled into the code that uses it, so renumbering means rebuilding every user.
 */
using System;

namespace LFD2002
{
    public static class CLFD2002WarningConstants
    {
        public const Int32 WARNING_NONCOMPACT_COMPRESSION_FLANGE_REQUIREMENT_UNFULFILLED_EQ10_100_LLIP = 100;
        public const Int32 WARNING_NONCOMPACT_COMPRESSION_FLANGE_REQUIREMENT_UNFULFILLED_EQ10_100_LLIN = 101;
        public const Int32 WARNING_NONCOMPACT_WEB_THK_REQUIREMENT_UNFULFILLED_ART10_48_2_1_b = 102;
        public const Int32 WARNING_TRANSVERSE_STIFFENER_REQUIRED_SECTION_ART10_48_8_3 = 200;
        public const Int32 WARNING_ONE_LONGITUDINAL_STIFFENER_REQUIRED_SYMM_SECTION_ART10_48_5_1 = 201;
        public const Int32 WARNING_TWO_LONGITUDINAL_STIFFENER_REQUIRED_SYMM_SECTION_ART10_48_6_1 = 202;
        public const Int32 WARNING_ONE_LONGITUDINAL_STIFFENER_REQUIRED_UNSYMM_SECTION_ART10_49_2 = 204;
        public const Int32 WARNING_TWO_LONGITUDINAL_STIFFENER_REQUIRED_UNSYMM_SECTION_ART10_49_3_2 = 205;
    }
}
