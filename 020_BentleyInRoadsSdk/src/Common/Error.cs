namespace Bentley.InRoads.Sdk.Common
{
    public abstract partial class Error
    {
        /// <summary>
        /// The engine answers 0 for success; any other status is raised as an error.
        /// </summary>
        internal static void Throw(int status)
        {
            if (status != 0)
                throw new System.Exception("The InRoads SDK call failed with status " + status + ".");
        }
    }
}
