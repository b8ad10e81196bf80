/*
 * Maps short bracketed keys to reference captions and returns a fixed fallback message for any key
 * it does not know. The lookup table is one static dictionary, filled once when the class is first
 * used, and Caption is the only public way to read it.
 */
namespace AASHTOConnectionDesign.Design
{
    public static class OtherReferences
    {
        /// <summary>
        /// Keys must match exactly, brackets included, under the dictionary's default ordinal
        /// comparison: "[3]" finds an entry but "3" or "[14]" gets the fallback. A null key makes
        /// TryGetValue throw ArgumentNullException.
        /// </summary>
        public static string Caption(string ReferenceKey)
        {
            string caption = null;
            if (!mReferences.TryGetValue(ReferenceKey, out caption))
            {
                // A failed TryGetValue leaves caption null, so this replacement keeps callers from
                // ever receiving null.
                caption = "Reference is missing (AASHTO)";
            }
            return caption;
        }

        /// <summary>
        /// The 3 is only the starting capacity, and the dictionary grows to hold all thirteen
        /// entries. Because the initializer calls Add, a repeated key would throw while the class
        /// is being initialized. Entries "[2]" and "[7]" hold the same text under different keys.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, string> mReferences = new System.Collections.Generic.Dictionary<string, string>(3) 
		{ 
            { "[1]", "Carter, C.J., W.A. Thornton, and T.M. Murray, 1997, Discussion - The Behavior and Load-Carrying Engineering Journal, Vol. 34, No. 4, (4th Qtr.), pp. 151-156, Capacity of Unstiffened Seated Beam Connections, AASHTO, Chicago, IL." },
            { "[2]", "Ellifritt, D.S., and T. Sputo, 1999, Design Criteria for Stiffened Seated Connections to Column Webs, Engineering Journal, Vol. 36, No. 4, (4th Qtr.), pp. 160-167, AASHTO, Chicago, IL." },
            { "[3]", "Dowswell, B., 2003, Connection Design For Steel Structures, Structural Design Solutions, LLC." },
            { "[4]", "AASHTO 2005, Design Examples Version 13.0, pp. IIA-63, IIA_86, IIA-98" },
            { "[5]", "AASHTO 2005, Design Examples Version 13.0, pp. IIA-91" },
            { "[6]", "Dowswell, B., 2003, Connection Design For Steel Structures, Structural Design Solutions, LLC. Chapter 9, p. 26" },
            { "[7]", "Ellifritt, D.S., and T. Sputo, 1999, Design Criteria for Stiffened Seated Connections to Column Webs, Engineering Journal, Vol. 36, No. 4, (4th Qtr.), pp. 160-167, AASHTO, Chicago, IL." },
            { "[8]", "Dowswell, B., 2003, Connection Design For Steel Structures, Structural Design Solutions, LLC. Chapter 13, p. 14" },
            { "[9]", "AASHTO 2005, Design Examples Version 13.0, pp. IIC-26 - IIC-27" },
            { "[10]", "Michael D. Engelhardt, Design of Seismic-Resistant Steel Building Structures - Part 3. Concentrically  Braced Frames, slide 72/129, University of Texas at Austin, March 2007." },
            { "[11]", "AASHTO 2005, Design Examples Version 13.0, pp. IIA-38" },
            { "[12]", "European Committee for Standardization (CEN), Eurocode 3: Design of steel structures – Part 1-8: General – Design of joints (EN 1993-1-8:2005), Sections 6.2.4 to 6.2.6" },
            { "[13]", "Thornton, W. A., \"A Rational Approach to Design of Tee Shear Connections\", Engineering Journal, First Quarter, 1996." }
        };
    }
}
