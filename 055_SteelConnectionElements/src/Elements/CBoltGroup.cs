/*
 * Holds a bolt group's name, grade, row and column counts, length, diameter and two location
 * strings, none of which change after construction. Equality uses only grade, length and diameter.
 * The hash is computed once in the constructor from those three values, and Equals compares hashes
 * first and then the same fields, so groups with different names, counts or locations can still be
 * equal.
 */
using System;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Database;

namespace SteelConnectionElements.Elements
{
    public class CBoltGroup
    {
        #region Variables

        readonly string FBoltName;
        readonly int FRowCount;
        readonly int FColumnCount;
        readonly double FLength;
        readonly double FDiameter;
        readonly BoltGrade FGrade;

        readonly string mConnectorLocation;
        readonly string mElementLocation;
        readonly int mHashCode;

        /// <summary>
        /// Length and diameter are compared as four-decimal text, so 12.00004 and 12.00001 both
        /// become "12.0000" and match in the hash and in Equals.
        /// </summary>
        string LengthStr => FLength.ToString("F4");
        string DiameterStr => FDiameter.ToString("F4");

        #endregion

        #region Private Methods

        /// <summary>
        /// The grade is formatted through its own ToString and joined with the two four-decimal
        /// strings before hashing with the CalculateHash string extension.
        /// </summary>
        int CalculateHashCode()
        {
            string Sum = string.Format("{0}{1}{2}", FGrade, LengthStr, DiameterStr);
            return Sum.CalculateHash();
        }

        #endregion

        #region Constructor

        public CBoltGroup(string BoltName, BoltGrade BoltGrade, int RowCount, int ColumnCount, double Length, double Diameter, string ConnectorLocation, 
            string ElementLocation)
        {
            FBoltName = BoltName;
            FGrade = BoltGrade;
            FRowCount = RowCount;
            FColumnCount = ColumnCount;
            FLength = Length;
            FDiameter = Diameter;

            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
            // This runs last because CalculateHashCode reads fields assigned above. Those fields
            // are readonly, so the cached value stays valid for the object's life and stays
            // consistent for hashed collections.
            mHashCode = CalculateHashCode();
        }

        #endregion

        #region Methods

        public override bool Equals(object Bolt)
        {
            if (Bolt == null) { return false; }
            if (!(Bolt is CBoltGroup)) { return false; }
            CBoltGroup SectionCompare = Bolt as CBoltGroup;

            // Unequal hashes prove the groups differ without further work. Equal hashes can still
            // collide, so the grade and dimension checks below decide the result.
            if (GetHashCode() != SectionCompare.GetHashCode()) { return false; }
            if (!FGrade.Equals(SectionCompare.BoltGrade)) { return false; }
            if (!LengthStr.Equals(SectionCompare.LengthStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (!DiameterStr.Equals(SectionCompare.DiameterStr, StringComparison.OrdinalIgnoreCase)) { return false; }
            return true;
        }

        public override int GetHashCode() { return mHashCode; }

        #endregion

        #region Properties
        public string BoltName => FBoltName;
        public BoltGrade BoltGrade => FGrade;
        public int RowCount => FRowCount;
        public int ColumnCount => FColumnCount;
        public double Length => FLength;
        public double Diameter => FDiameter;
        public string ConnectorLocation => mConnectorLocation;
        public string ElemnetLocation => mElementLocation;
        public string PrefixIdentifier => "B";
        #endregion

    }
}
