/*
 * Turns integer error codes from connection checks into localized message text. The public
 * constants 0 to 20 are the codes a caller passes. Message switches on the code and returns the
 * matching AASHTOStrings property, so the text is read from that class on each call and is not
 * stored here. Codes and messages are not one-to-one: four validity codes share the same string. A
 * code outside the list yields string.Empty instead of an exception.
 */
using System;
using System.Collections.Generic;

namespace AASHTOConnectionDesign.LanguageStrings
{
    public static class ConnectionErrors
    {

        #region Message List used in checks

        /// <summary>
        /// The codes run from 0 to 20 with no gaps. A new code needs its own value here and a
        /// matching case in Message, or Message returns string.Empty for it. Two constants with the
        /// same value would not compile, because the switch would then have duplicate case labels.
        /// </summary>
        public const int ObjectMustBeAssigned = 0;
        public const int ObjectDoesNotExist = 1;
        public const int MustBeValidSection = 2;
        public const int MustBeValidMaterial = 3;
        public const int MustBeGreaterThanZero = 4;
        public const int MustBeLessThanMaximumAllowed = 5;
        public const int MustBeGreaterThanOrEqualToZero = 6;
        public const int MustBeValid_I_RECT_CIRC = 7;
        public const int MustBeValidWeld = 8;
        public const int MustBeValidBolt = 9;
        public const int MustBeInt1OrMore = 10;
        public const int MustBeISection = 11;
        public const int ConnectionSupportsOnlyPrismaticMembers = 12;
        public const int DoublePlateOnlyForBoltedPlates = 13;
        public const int JointMustNotBeHinged = 14;
        public const int ConnectionDoesNotSupportBeamSlopeOrSkew = 15;
        public const int MustBeGreaterThanOrEqualToInt2 = 16;
        public const int MustBeEvenNumberOfRows = 17;
        public const int MustBeEvenNumberOfRowsAndGreatherThanTwo = 18;

        /// <summary>
        ///  Invalid Value
        /// </summary>
        public const int InvidValue = 19;
        public const int MustBeGreaterThanZeroOrVmaxLessThanVmin = 20;

        #endregion Message List used in checks
        /// <summary>
        /// This is a stateless lookup. For example, Message(MustBeGreaterThanZero), which is
        /// Message(4), returns AASHTOStrings.ERROR_SCR_00000008.
        /// </summary>
        public static string Message(int Index)
        {
            switch (Index)
            {
                case ObjectMustBeAssigned:
                    return AASHTOStrings.ERROR_SCR_00000001;
                case ObjectDoesNotExist:
                    return AASHTOStrings.ERROR_SCR_00000002;
                // MustBeValidSection, MustBeValidMaterial, MustBeValidWeld and MustBeValidBolt all
                // return ERROR_SER_00000001, so the returned text alone cannot tell which of these
                // four checks failed.
                case MustBeValidSection:
                    return AASHTOStrings.ERROR_SER_00000001;
                case MustBeValidMaterial:
                    return AASHTOStrings.ERROR_SER_00000001;
                case MustBeGreaterThanZero:
                    return AASHTOStrings.ERROR_SCR_00000008;
                case MustBeLessThanMaximumAllowed:
                    return AASHTOStrings.ERROR_SCR_00000005;
                case MustBeGreaterThanOrEqualToZero:
                    return AASHTOStrings.ERROR_SCR_00000007;
                case MustBeValid_I_RECT_CIRC:
                    return AASHTOStrings.ERROR_SCR_0000003F;
                case MustBeValidWeld:
                    return AASHTOStrings.ERROR_SER_00000001;
                case MustBeValidBolt:
                    return AASHTOStrings.ERROR_SER_00000001;
                case MustBeInt1OrMore:
                    return AASHTOStrings.ERROR_SCR_0000000D;
                case MustBeISection:
                    return AASHTOStrings.ERROR_SCR_0000000B;
                case ConnectionSupportsOnlyPrismaticMembers:
                    return AASHTOStrings.ERROR_SCR_00000029;
                case DoublePlateOnlyForBoltedPlates:
                    return AASHTOStrings.ERROR_SCR_00000027;
                case JointMustNotBeHinged:
                    return AASHTOStrings.ERROR_SCR_00000033;
                case ConnectionDoesNotSupportBeamSlopeOrSkew:
                    return AASHTOStrings.ERROR_SER_00000002;
                case MustBeGreaterThanOrEqualToInt2:
                    return AASHTOStrings.ERROR_SCR_0000000F;
                case MustBeEvenNumberOfRows:
                    return AASHTOStrings.ERROR_SCR_00000045;
                case MustBeEvenNumberOfRowsAndGreatherThanTwo:
                    return AASHTOStrings.ERROR_SCR_00000046;

                case InvidValue:
                    return AASHTOStrings.ERROR_SCR_00000003;
                // Code 20 is the only code served from an ERROR_DEI string rather than an
                // ERROR_SCR or ERROR_SER string.
                case MustBeGreaterThanZeroOrVmaxLessThanVmin:
                    return AASHTOStrings.ERROR_DEI_00000001;
                // Any int outside 0 to 20, including negative values, lands here and gets an empty
                // string.
                default:
                    return string.Empty;
            }
        }
    }
}
