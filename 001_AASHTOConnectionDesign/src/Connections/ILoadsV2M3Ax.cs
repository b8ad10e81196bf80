/*
 * Defines a splice load table as a column interface plus a row record that matches it member for
 * member by name. Double, Quantity, int and string columns map to double, Quantity, Int32 and
 * string fields. Each row holds four alpha factors, then shear and moment values for six action
 * sets. After those come Eta, a min and max factor per load group, a load type and a composite
 * value.
 */
using System;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Framework;

namespace AASHTOConnectionDesign.Connections
{
    #region ILoadsV2M3Ax

    /// <summary>
    /// Every column is get-only, so a consumer cannot replace a column through this interface.
    /// </summary>
    public interface ILoadsV2M3Ax
    {
        IStringColumn Description { get; }
        /// <summary>
        /// The four alpha factors cover top and bottom, each under positive and negative cases,
        /// matching the positive/negative split of the live-load sets below.
        /// </summary>
        IDoubleColumn AlphaFactorTopPos { get; }
        IDoubleColumn AlphaFactorBotPos { get; }
        IDoubleColumn AlphaFactorTopNeg { get; }
        IDoubleColumn AlphaFactorBotNeg { get; }
        /// <summary>
        /// There are twenty-four action columns. DC1, DC2, DW, FSW, LLPositive and LLNegative each
        /// get V2, M22Top, M22Bottom and M33, listed in that order within every set.
        /// </summary>
        IQuantityColumn V2DC1 { get; }
        IQuantityColumn M22TopDC1 { get; }
        IQuantityColumn M22BottomDC1 { get; }
        IQuantityColumn M33DC1 { get; }
        IQuantityColumn V2DC2 { get; }
        IQuantityColumn M22TopDC2 { get; }
        IQuantityColumn M22BottomDC2 { get; }
        IQuantityColumn M33DC2 { get; }
        IQuantityColumn V2DW { get; }
        IQuantityColumn M22TopDW { get; }
        IQuantityColumn M22BottomDW { get; }
        IQuantityColumn M33DW { get; }
        IQuantityColumn V2FSW { get; }
        IQuantityColumn M22TopFSW { get; }
        IQuantityColumn M22BottomFSW { get; }
        IQuantityColumn M33FSW { get; }
        IQuantityColumn V2LLPositive { get; }
        IQuantityColumn M22TopLLPositive { get; }
        IQuantityColumn M22BottomLLPositive { get; }
        IQuantityColumn M33LLPositive { get; }
        IQuantityColumn V2LLNegative { get; }
        IQuantityColumn M22TopLLNegative { get; }
        IQuantityColumn M22BottomLLNegative { get; }
        IQuantityColumn M33LLNegative { get; }
        /// <summary>
        /// Eta and the min/max factors are dimensionless doubles, not Quantities. There is one pair
        /// each for DC1, DC2, DW, FSW and LL, so the live load has a single pair shared by its
        /// positive and negative sets.
        /// </summary>
        IDoubleColumn Eta { get; }
        IDoubleColumn DC1Min { get; }
        IDoubleColumn DC1Max { get; }
        IDoubleColumn DC2Min { get; }
        IDoubleColumn DC2Max { get; }
        IDoubleColumn DWMin { get; }
        IDoubleColumn DWMax { get; }
        IDoubleColumn FSWMin { get; }
        IDoubleColumn FSWMax { get; }
        IDoubleColumn LLMin { get; }
        IDoubleColumn LLMax { get; }
        /// <summary>
        /// LoadType and Composite are int columns, not enums or bools, so the meaning of each
        /// integer value is fixed by the code that writes and reads them.
        /// </summary>
        IIntColumn LoadType { get; }
        IIntColumn Composite { get; }
    }

    public interface ILoadsV2M3AxRecord
    {
        string Description { get; set; }
        double AlphaFactorTopPos { get; set; }
        double AlphaFactorBotPos { get; set; }
        double AlphaFactorTopNeg { get; set; }
        double AlphaFactorBotNeg { get; set; }
        /// <summary>
        /// Every Quantity field in the record carries a QuantitySpecifications tag: Force on each
        /// V2 field and Moment on each M22 and M33 field.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity V2DC1 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopDC1 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomDC1 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33DC1 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2DC2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopDC2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomDC2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33DC2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2DW { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopDW { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomDW { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33DW { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2FSW { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopFSW { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomFSW { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33FSW { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2LLPositive { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopLLPositive { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomLLPositive { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33LLPositive { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2LLNegative { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22TopLLNegative { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22BottomLLNegative { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33LLNegative { get; set; }
        double Eta { get; set; }
        double DC1Min { get; set; }
        double DC1Max { get; set; }
        double DC2Min { get; set; }
        double DC2Max { get; set; }
        double DWMin { get; set; }
        double DWMax { get; set; }
        double FSWMin { get; set; }
        double FSWMax { get; set; }
        double LLMin { get; set; }
        double LLMax { get; set; }
        /// <summary>
        /// Composite is an Int32 here, while both splice plate interfaces expose IsCompositeSection
        /// as a bool, so the two are separate values.
        /// </summary>
        Int32 LoadType { get; set; }
        Int32 Composite { get; set; }
    }

    #endregion
}
