/*
 * Turns integer status codes from native SDK calls into managed outcomes. CheckStandard hands
 * every status to Throw. CheckBool maps 1 to true and 0 to false, and sends any other code to
 * Throw.
 */
using System.Runtime.InteropServices;
using Bentley.InRoads.Sdk.CrossSection;

namespace Bentley.InRoads.Sdk.Common
{
    public abstract partial class Error
    {
        // Throws exception appropriate to error code.
        internal static void CheckStandard(int status)
        {
            Throw(status);
        }

        // Checks status for boolean value.
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool CheckBool(int status)
        {
            switch (status)
            {
                case 1:
                    return true;

                case 0:
                    return false;

                default:
                    Throw(status);
                    break;
            }
            // Reached only if Throw returns for the code, in which case the caller sees false.
            return false;
        }
    }
}
