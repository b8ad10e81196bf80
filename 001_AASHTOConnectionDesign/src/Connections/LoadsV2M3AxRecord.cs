/*
 * Holds shear and moment values grouped by load case DC1, DC2, DW, FSW and live load positive and
 * negative. Each case carries V2, top and bottom M22, and M33 as unit-aware Quantity values.
 * Alongside these sit plain doubles for the alpha factors, Eta and a Min/Max pair per load case,
 * plus integer LoadType and Composite codes. The constructor sets every Quantity to zero in its
 * proper data type. The doubles and integers start at zero and Description starts at null.
 */
using System;
using System.ComponentModel;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.Connections
{
    /// <summary>
    /// Marks the record for runtime serialization, which takes in the backing fields of every
    /// auto-property below.
    /// </summary>
    [Serializable()]
    public class LoadsV2M3AxRecord : ILoadsV2M3AxRecord
    {
        public string Description { get; set; }

        /// <summary>
        /// There are four alpha factors, one for each top/bottom and positive/negative pair, and as
        /// plain doubles they start at 0.0, not 1.0.
        /// </summary>
        public double AlphaFactorTopPos { get; set; }
        public double AlphaFactorBotPos { get; set; }
        public double AlphaFactorTopNeg { get; set; }
        public double AlphaFactorBotNeg { get; set; }

        // DC1
        public Quantity V2DC1 { get; set; }
        public Quantity M22TopDC1 { get; set; }
        public Quantity M22BottomDC1 { get; set; }
        public Quantity M33DC1 { get; set; }

        // DC2
        public Quantity V2DC2 { get; set; }
        public Quantity M22TopDC2 { get; set; }
        public Quantity M22BottomDC2 { get; set; }
        public Quantity M33DC2 { get; set; }

        // Dw
        public Quantity V2DW { get; set; }
        public Quantity M22TopDW { get; set; }
        public Quantity M22BottomDW { get; set; }
        public Quantity M33DW { get; set; }

        // FSW
        public Quantity V2FSW { get; set; }
        public Quantity M22TopFSW { get; set; }
        public Quantity M22BottomFSW { get; set; }
        public Quantity M33FSW { get; set; }

        // LL (Max)
        public Quantity V2LLPositive { get; set; }
        public Quantity M22TopLLPositive { get; set; }
        public Quantity M22BottomLLPositive { get; set; }
        public Quantity M33LLPositive { get; set; }

        // LL (Min)
        public Quantity V2LLNegative { get; set; }
        public Quantity M22TopLLNegative { get; set; }
        public Quantity M22BottomLLNegative { get; set; }
        public Quantity M33LLNegative { get; set; }

        /// <summary>
        /// Eta is a unitless double that the constructor never sets, so it starts at 0.0.
        /// </summary>
        public double Eta { get; set; }

        /// <summary>
        /// Each load case has a Min/Max pair, and nothing in this class requires Min to be at most
        /// Max.
        /// </summary>
        public double DC1Min { get; set; }
        public double DC1Max { get; set; }

        public double DC2Min { get; set; }
        public double DC2Max { get; set; }

        public double DWMin { get; set; }
        public double DWMax { get; set; }

        public double FSWMin { get; set; }
        public double FSWMax { get; set; }

        public double LLMin { get; set; }
        public double LLMax { get; set; }

        /// <summary>
        /// LoadType and Composite are kept as raw integers with no range check in this class.
        /// </summary>
        public int LoadType { get; set; }

        public int Composite { get; set; }

        /// <summary>
        /// Shears are created with DataType.Force and moments with DataType.Moment, so each zero
        /// value already has the right unit type. Any new Quantity property needs the same setup
        /// here to start as a typed zero like the others.
        /// </summary>
        public LoadsV2M3AxRecord()
        {
            // DC1
            V2DC1 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            M22TopDC1 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M22BottomDC1 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M33DC1 = QuantityExtensions.FromDataType(0.0, DataType.Moment);

            // DC2
            V2DC2 = QuantityExtensions.FromDataType(0.0, DataType.Force);
            M22TopDC2 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M22BottomDC2 = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M33DC2 = QuantityExtensions.FromDataType(0.0, DataType.Moment);

            // Dw
            V2DW = QuantityExtensions.FromDataType(0.0, DataType.Force);
            M22TopDW = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M22BottomDW = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M33DW = QuantityExtensions.FromDataType(0.0, DataType.Moment);

            // FSW
            V2FSW = QuantityExtensions.FromDataType(0.0, DataType.Force);
            M22TopFSW = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M22BottomFSW = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M33FSW = QuantityExtensions.FromDataType(0.0, DataType.Moment);

            // LL (Max)
            V2LLPositive = QuantityExtensions.FromDataType(0.0, DataType.Force);
            M22TopLLPositive = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M22BottomLLPositive = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M33LLPositive = QuantityExtensions.FromDataType(0.0, DataType.Moment);

            // LL (Min)
            V2LLNegative = QuantityExtensions.FromDataType(0.0, DataType.Force);
            M22TopLLNegative = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M22BottomLLNegative = QuantityExtensions.FromDataType(0.0, DataType.Moment);
            M33LLNegative = QuantityExtensions.FromDataType(0.0, DataType.Moment);
        }
    }
}
