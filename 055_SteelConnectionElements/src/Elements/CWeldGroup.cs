/*
 * Describes a weld group by name, weld type, Fexx, length, size and two location strings. Equality
 * uses weld type, Fexx and weld size, with the two numbers compared as four-decimal text. The hash
 * is cached at construction and used in Equals as a quick reject before the field checks. Name,
 * length and locations are never compared, so groups differing only in those are equal.
 */
using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;

namespace SteelConnectionElements.Elements
{
    public class CWeldGroup
    {
        #region Variables

        readonly string FWeldName;
        readonly WeldType FWeldType;
        readonly double FWeldFexx;
        readonly double FLength;
        readonly double FWeldSize;

        readonly string mConnectorLocation;
        readonly string mElementLocation;
        readonly int mHashCode;

        /// <summary>
        /// Values are compared as four-decimal text, so 70.00001 and 70.00004 both read "70.0000".
        /// </summary>
        string WeldFexxStr => FWeldFexx.ToString("F4");
        string WeldSizeStr => FWeldSize.ToString("F4");

        #endregion

        #region Private Methods

        int CalculateHashCode()
        {
            string Sum = string.Format("{0}{1}{2}", FWeldType, WeldFexxStr, WeldFexxStr);
            return Sum.CalculateHash();
        }

        #endregion

        #region Constructor

        public CWeldGroup(string WeldName, WeldType WeldType, double WeldFexx, double Length, double WeldSize, string ConnectorLocation,
            string ElementLocation)
        {
            FWeldName = WeldName;
            FWeldType = WeldType;
            FWeldFexx = WeldFexx;
            FLength = Length;
            FWeldSize = WeldSize;

            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
            // This is computed after all fields are assigned. Since they are readonly, the value
            // holds for the object's whole life.
            mHashCode = CalculateHashCode();
        }

        #endregion

        #region Methods

        public override bool Equals(object Weld)
        {
            if (Weld == null) { return false; }
            if (!(Weld is CWeldGroup)) { return false; }
            CWeldGroup SectionCompare = Weld as CWeldGroup;

            // Matching hashes do not guarantee equality, so weld type, Fexx and size are each
            // checked next.
            if (GetHashCode() != SectionCompare.GetHashCode()) { return false; }
            if (!FWeldType.Equals(SectionCompare.WeldType)) { return false; }
            if (!WeldFexxStr.Equals(SectionCompare.WeldFexxStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (!WeldSizeStr.Equals(SectionCompare.WeldSizeStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            return true;
        }

        public override int GetHashCode() { return mHashCode; }

        #endregion

        #region Properties
        public string WeldName => FWeldName;
        public WeldType WeldType => FWeldType;
        public double WeldFexx => FWeldFexx;
        public double Length => FLength;
        public double WeldSize => FWeldSize;
        public string ConnectorLocation => mConnectorLocation;
        public string ElemnetLocation => mElementLocation;
        public string PrefixIdentifier => "W";
        #endregion

    }
}
