/*
 * Holds integer warning codes. Its one code, 100, also equals Reference.EQ_6_1.
 */
using System;

namespace NORSOK_N_004
{
    public static class WarningsConstants
    {
        public const Int32 WNG_BEND_D_BY_T_EXCEEDS_120 = 100;
    }
}
