/*
 * Pairs a column view of axial-and-moment load cases with a matching row record; each member name
 * appears in both, with string, Quantity and int columns matching string, Quantity and Int32
 * fields. Only the record tags Axial as a force and both moments as moments.
 */
using System;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Framework;


namespace AASHTOConnectionDesign.Connections
{
    #region ILoadsM3M2Ax
    public interface ILoadsM3M2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }
        IQuantityColumn M22 { get; }
        IIntColumn LoadType { get; }
    }

    public interface ILoadsM3M2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22 { get; set; }
        Int32 LoadType { get; set; }
    }

    #endregion
}
