/*
 * Maps the four warning codes 0 to 3 to localized text through Message. It follows the same
 * code-to-string pattern as the error list, but it reads REPORT strings from AASHTOStrings.
 */
using System;
using System.Collections.Generic;

namespace AASHTOConnectionDesign.LanguageStrings
{
    public static class ConnectionWarnings
    {

        #region Warnings Messages List

        public const int ActualConnectorDoesntFitInTheBeam = 0;
        public const int ActualConnectorDoesntFitInTheSupport = 1;
        public const int MembersAreNotCompatible = 2;
        public const int ConnectionDoesNotSupportMoments = 3;

        #endregion Warnings Messages List

        public static string Message(int Index)
        {
            switch (Index)
            {
                case ActualConnectorDoesntFitInTheBeam:
                    return AASHTOStrings.REPORT_SCR_0000049D;
                case ActualConnectorDoesntFitInTheSupport:
                    return AASHTOStrings.REPORT_SCR_0000049C;
                case MembersAreNotCompatible:
                    return AASHTOStrings.REPORT_SCR_000004CB;
                case ConnectionDoesNotSupportMoments:
                    return AASHTOStrings.REPORT_SCR_000004CC;
            }
            // This line is reached for any code other than 0 to 3, because the switch has no
            // default case, so the caller gets an empty string and no exception.
            return string.Empty;
        }

    }
}
