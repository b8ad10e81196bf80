/*
 * Builds and splits "filePath::modelName" location strings.
 */
using System;

namespace Bentley.Civil.Geometry.Services.MX
{
    public class MXGeometryRepositoryConnectionHelper
    {
        public static string BuildLocation(string filePath, string modelName)
        {
            return filePath + "::" + modelName;
        }

        /// <summary>
        /// Uses the first two "::" parts and ignores any further parts. A location without "::"
        /// throws at comps[1]. For example, "site.fil::DESIGN" gives "site.fil" and "DESIGN".
        /// </summary>
        public static void ParseLocation(string location, out string filePath, out string modelName)
        {
            string[] comps = location.Split(new string[]{"::"}, StringSplitOptions.None);

            filePath = comps[0];
            modelName = comps[1];
        }
    }
}
