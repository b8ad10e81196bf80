/*
 * Describes a member section by section name, material, length, shape and two location strings,
 * and maps the shape to a short prefix code. Sections compare equal when name and material match
 * ignoring case and their lengths match to two decimals. The hash is computed once in the
 * constructor from those three values, and Equals checks it before the field comparisons. Shape
 * and locations play no part in equality, so two sections differing only in shape are equal.
 */
using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;

namespace SteelConnectionElements.Elements
{
    public class CSection
    {
        #region Variables

        readonly string FSectionName;
        readonly string FMaterialName;
        readonly double FLength;
        readonly SectionShapes FShape;

        readonly string mConnectorLocation;
        readonly string mElementLocation;
        readonly int mHashCode;

        /// <summary>
        /// Length is compared as two-decimal text, so 6.004 and 6.001 both give "6.00".
        /// </summary>
        string LengthStr => FLength.ToString("F2"); 

        #endregion

        #region Private Methods

        int CalculateHashCode()
        {
            // Both names are upper-cased so that "w12x26" and "W12X26" hash alike, agreeing with
            // the OrdinalIgnoreCase checks in Equals. Neither name may be null, or ToUpper throws
            // during construction.
            string Sum = string.Format("{0}{1}{2}", FSectionName.ToUpper(), FMaterialName.ToUpper(), LengthStr);
            return Sum.CalculateHash();
        }

        #endregion

        #region Constructor
        public CSection(string SectionName, string MaterialName, double Length, SectionShapes Shape, string ConnectorLocation, string ElementLocation)
        {
            FSectionName = SectionName;
            FMaterialName = MaterialName;
            FLength = Length;
            FShape = Shape;

            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
            // This is set last because CalculateHashCode reads the name, material and length
            // assigned above.
            mHashCode = CalculateHashCode();
        }

        #endregion

        #region Methods

        public override bool Equals(object Section)
        {
            if (Section == null) { return false; }
            if (!(Section is CSection)) { return false; }
            CSection SectionCompare = Section as CSection;

            // Equal hashes may come from different sections, so the name, material and length
            // checks follow.
            if (GetHashCode() != SectionCompare.GetHashCode()) { return false; }
            if (!FSectionName.Equals(SectionCompare.SectionName, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (!FMaterialName.Equals(SectionCompare.MaterialName, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (!LengthStr.Equals(SectionCompare.LengthStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            return true;
        }

        public override int GetHashCode() { return mHashCode; }

        #endregion

        #region Properties
        public string SectionName => FSectionName;
        public string MaterialName => FMaterialName;
        public double Length => FLength;
        public SectionShapes Shape => FShape;
        public string ConnectorLocation => mConnectorLocation;
        public string ElemnetLocation => mElementLocation;

        /// <summary>
        /// Maps each listed shape to its code, for example HSS_RECT to "HR". Any shape not listed
        /// falls to the default branch and yields null, so code building identifiers from this
        /// prefix has to handle null.
        /// </summary>
        public string PrefixIdentifier
        {
            get
            {
                string Return = null;

                switch (FShape)
                {
                    case SectionShapes.I:
                        Return = "I";
                        break;
                    case SectionShapes.L:
                        Return = "L";
                        break;
                    case SectionShapes.C:
                        Return = "C";
                        break;
                    case SectionShapes.T:
                        Return = "T";
                        break;
                    case SectionShapes.I2C:
                        Return = "I2C";
                        break;
                    case SectionShapes.T2L:
                        Return = "T2L";
                        break;
                    case SectionShapes.HSS_RECT:
                        Return = "HR";
                        break;
                    case SectionShapes.HSS_CIRC:
                        Return = "HC";
                        break;
                    default:
                        Return = null;
                        break;
                }

                return Return;
            }
        }
        #endregion
    }
}
