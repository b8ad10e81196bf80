/*
 * Joins and splits location strings that pair a file path with a file name, using a "::"
 * separator.
 */
using System;

namespace Bentley.Civil.Geometry.Services.GEOPAK 
{ 
    public class GEOPAKGeometryRepositoryConnectionHelper
    {
        public static string BuildLocation(string filePath,string fileName)
        {          
	        return filePath + "::" + fileName;
        }

        public static void ParseLocation(string location, out string filePath, out string fileName)
        {
            // Example: "dir" and "job.gpk" build "dir::job.gpk", which splits back into the same
            // two parts. A location without "::" makes parsedLocation[1] throw
            // IndexOutOfRangeException, and any parts after a second "::" are dropped.
            string[] parsedLocation = location.Split(new string[] { "::" }, System.StringSplitOptions.None);
            filePath = parsedLocation[0];
            fileName = parsedLocation[1];
        }
    }
}
