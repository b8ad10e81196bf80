/*
 * Maps equation labels to integer codes so a result can be tagged with a plain int. The hundreds
 * digit groups the codes and the units digit counts within a group: EQ_6_26 to EQ_6_28 are 600 to
 * 602.
 */
using System;

namespace NORSOK_N_004
{
    public static class Reference
    {
        public const Int32 EQ_6_1 = 100;
        public const Int32 EQ_6_2 = 200;
        public const Int32 EQ_6_9 = 300;
        public const Int32 EQ_6_13 = 400;
        public const Int32 EQ_6_14 = 401;
        public const Int32 EQ_6_15 = 500;
        public const Int32 EQ_6_26 = 600;
        public const Int32 EQ_6_27 = 601;
        public const Int32 EQ_6_28 = 602;
        public const Int32 EQ_6_34 = 700;
        public const Int32 EQ_6_39 = 701;
        public const Int32 EQ_6_41 = 702;
        public const Int32 EQ_6_42 = 703;

        public const Int32 EQ_6_43 = 800;
        public const Int32 EQ_6_44 = 801;
        public const Int32 EQ_6_50 = 802;
        public const Int32 EQ_6_51 = 803;
        /// <summary>
        /// This group puts EQ_6_31 to EQ_6_33 at 900 to 902, after the 800 group, so code order
        /// differs from equation number order.
        /// </summary>
        public const Int32 EQ_6_31 = 900;
        public const Int32 EQ_6_32 = 901;
        public const Int32 EQ_6_33 = 902;

    }
}
