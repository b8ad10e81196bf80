/*
 * Represents a plate by material, description, length, width, thickness and two location strings.
 * Equality uses the material, ignoring case, and the three dimensions rounded to two decimals. The
 * hash is cached in the constructor from the upper-cased material and the formatted dimensions.
 * Equals reuses it as a quick reject before comparing the same values, and description and
 * locations take no part.
 */
using System;
using Bentley.SXPlatform.Core;

namespace SteelConnectionElements.Elements
{
    public class CPlate
    {
        #region Variables

        readonly string FMaterialName;
        readonly string FDescription;
        readonly double FLength;
        readonly double FWidth;
        readonly double FThickness;

        readonly string mConnectorLocation;
        readonly string mElementLocation;
        readonly int mHashCode;

        /// <summary>
        /// Dimensions are compared as two-decimal text, so 250.004 and 250.001 both read "250.00"
        /// and count as equal.
        /// </summary>
        string LengthStr => FLength.ToString("F2"); 
        string WidthStr => FWidth.ToString("F2"); 
        string ThicknessStr => FThickness.ToString("F2"); 

        #endregion

        #region Private Methods

        int CalculateHashCode()
        {
            // The material is upper-cased so that names differing only in case hash alike,
            // matching the OrdinalIgnoreCase check in Equals. A null MaterialName makes the
            // constructor throw NullReferenceException here.
            string Sum = string.Format("{0}{1}{2}{3}", FMaterialName.ToUpper(), LengthStr, WidthStr, ThicknessStr);
            return Sum.CalculateHash();
        }

        #endregion

        #region Constructor

        public CPlate(string MaterialName, string Description, double Length, double Width, double Thickness, string ConnectorLocation, string ElementLocation)
        {
            FMaterialName = MaterialName;
            FDescription = Description;
            FLength = Length;
            FWidth = Width;
            FThickness = Thickness;
            
            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
            // This is assigned after every field it depends on. Because those fields are readonly,
            // the value never goes stale.
            mHashCode = CalculateHashCode();
        }

        #endregion

        #region Methods

        public override bool Equals(object Plate)
        {
            if (Plate == null) { return false; }
            if (!(Plate is CPlate)) { return false; }
            CPlate SectionCompare = Plate as CPlate;

            // A hash mismatch rejects the plate at once. Matching hashes still go through the
            // material and dimension checks, since different values can share a hash.
            if (GetHashCode() != SectionCompare.GetHashCode()) { return false; }
            if (!FMaterialName.Equals(SectionCompare.MaterialName, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (!LengthStr.Equals(SectionCompare.LengthStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (!WidthStr.Equals(SectionCompare.WidthStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (!ThicknessStr.Equals(SectionCompare.ThicknessStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            return true;
        }

        public override int GetHashCode() { return mHashCode; }

        #endregion

        #region Properties
        public string MaterialName => FMaterialName;
        public string Description => FDescription;
        public double Length => FLength;
        public double Width => FWidth;
        public double Thickness => FThickness;
        public string ConnectorLocation => mConnectorLocation;
        public string ElemnetLocation => mElementLocation;
        public string PrefixIdentifier => "P";
        #endregion

    }
}
