/*
 * Converts between the load records stored in a spreadsheet data object and an array of view-model
 * records, in both directions. Reading Records walks mData and builds one view-model record per
 * stored record by assigning each property in turn. Assigning Records builds a new stored record
 * for each view-model record, in array order, and replaces mData.Data with the resulting array.
 * Both directions set the same list of properties, so a property missing from one mapping is lost
 * on a round trip.
 */
using System.Collections.Generic;
using System.Linq;

using AASHTOConnectionDesign;
using AASHTOConnectionDesign.Connections;

using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesignVM.Connections
{
    public class LoadsV2M3Ax_VM
    {
        /// <summary>
        /// Set once by the constructor; every read and write of Records goes through this object.
        /// </summary>
        readonly SpreadSheetData<ILoadsV2M3AxRecord> mData;

        /// <summary>
        /// Builds one view-model record per entry that mData enumerates, keeping their order; an
        /// empty mData gives an empty array.
        /// </summary>
        LoadsV2M3AxRecord_VM[] CreateRecords()
        {
            var records = new List<LoadsV2M3AxRecord_VM>();
            LoadsV2M3AxRecord_VM newRecord;
            // The variable is reused, but a new object is created on each pass, so every list
            // entry is a distinct record.
            foreach(var record in mData)
            {
                newRecord = new LoadsV2M3AxRecord_VM();
                newRecord.Description = record.Description;

                // The same property groups are copied in the same order in AssignRecords; a
                // property added here must also be added there.
                newRecord.AlphaFactorTopPos = record.AlphaFactorTopPos;
                newRecord.AlphaFactorBotPos = record.AlphaFactorBotPos;
                newRecord.AlphaFactorTopNeg = record.AlphaFactorTopNeg;
                newRecord.AlphaFactorBotNeg = record.AlphaFactorBotNeg;

                newRecord.V2DC1 = record.V2DC1;
                newRecord.M22TopDC1 = record.M22TopDC1;
                newRecord.M22BottomDC1 = record.M22BottomDC1;
                newRecord.M33DC1 = record.M33DC1;

                newRecord.V2DC2 = record.V2DC2;
                newRecord.M22TopDC2 = record.M22TopDC2;
                newRecord.M22BottomDC2 = record.M22BottomDC2;
                newRecord.M33DC2 = record.M33DC2;

                newRecord.V2DW = record.V2DW;
                newRecord.M22TopDW = record.M22TopDW;
                newRecord.M22BottomDW = record.M22BottomDW;
                newRecord.M33DW = record.M33DW;

                newRecord.V2FSW = record.V2FSW;
                newRecord.M22TopFSW = record.M22TopFSW;
                newRecord.M22BottomFSW = record.M22BottomFSW;
                newRecord.M33FSW = record.M33FSW;

                newRecord.V2LLPositive = record.V2LLPositive;
                newRecord.M22TopLLPositive = record.M22TopLLPositive;
                newRecord.M22BottomLLPositive = record.M22BottomLLPositive;
                newRecord.M33LLPositive = record.M33LLPositive;

                newRecord.V2LLNegative = record.V2LLNegative;
                newRecord.M22TopLLNegative = record.M22TopLLNegative;
                newRecord.M22BottomLLNegative = record.M22BottomLLNegative;
                newRecord.M33LLNegative = record.M33LLNegative;

                newRecord.Eta = record.Eta;

                newRecord.DC1Min = record.DC1Min;
                newRecord.DC1Max = record.DC1Max;

                newRecord.DC2Min = record.DC2Min;
                newRecord.DC2Max = record.DC2Max;

                newRecord.DWMin = record.DWMin;
                newRecord.DWMax = record.DWMax;

                newRecord.FSWMin = record.FSWMin;
                newRecord.FSWMax = record.FSWMax;

                newRecord.LLMin = record.LLMin;
                newRecord.LLMax = record.LLMax;

                newRecord.LoadType = record.LoadType;
                newRecord.Composite = record.Composite;

                records.Add(newRecord);
            }
            // Each call returns a new array of new objects, so setting a property on a returned
            // record does not update mData until the array is assigned back through Records.
            return records.ToArray();
        }

        /// <summary>
        /// Replaces the whole of mData.Data rather than merging into it; a null array throws at
        /// Records.Length, and an empty one leaves mData with no records.
        /// </summary>
        private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
        {
            // Sized from the input, so the output holds exactly one stored record per view-model
            // record.
            var records = new ILoadsV2M3AxRecord[Records.Length];

            // Write index kept beside the foreach, so slot i holds the record from input position
            // i; for three inputs, slots 0, 1 and 2 are filled in order.
            var i = 0;

            LoadsV2M3AxRecord newRecord;
            foreach(var record in Records)
            {
                // A fresh stored record is built each time, so the new data holds no references to
                // the view-model objects.
                newRecord = new LoadsV2M3AxRecord();

                newRecord.Description = record.Description;

                newRecord.AlphaFactorTopPos = record.AlphaFactorTopPos;
                newRecord.AlphaFactorBotPos = record.AlphaFactorBotPos;
                newRecord.AlphaFactorTopNeg = record.AlphaFactorTopNeg;
                newRecord.AlphaFactorBotNeg = record.AlphaFactorBotNeg;

                newRecord.V2DC1 = record.V2DC1;
                newRecord.M22TopDC1 = record.M22TopDC1;
                newRecord.M22BottomDC1 = record.M22BottomDC1;
                newRecord.M33DC1 = record.M33DC1;

                newRecord.V2DC2 = record.V2DC2;
                newRecord.M22TopDC2 = record.M22TopDC2;
                newRecord.M22BottomDC2 = record.M22BottomDC2;
                newRecord.M33DC2 = record.M33DC2;

                newRecord.V2DW = record.V2DW;
                newRecord.M22TopDW = record.M22TopDW;
                newRecord.M22BottomDW = record.M22BottomDW;
                newRecord.M33DW = record.M33DW;

                newRecord.V2FSW = record.V2FSW;
                newRecord.M22TopFSW = record.M22TopFSW;
                newRecord.M22BottomFSW = record.M22BottomFSW;
                newRecord.M33FSW = record.M33FSW;

                newRecord.V2LLPositive = record.V2LLPositive;
                newRecord.M22TopLLPositive = record.M22TopLLPositive;
                newRecord.M22BottomLLPositive = record.M22BottomLLPositive;
                newRecord.M33LLPositive = record.M33LLPositive;

                newRecord.V2LLNegative = record.V2LLNegative;
                newRecord.M22TopLLNegative = record.M22TopLLNegative;
                newRecord.M22BottomLLNegative = record.M22BottomLLNegative;
                newRecord.M33LLNegative = record.M33LLNegative;

                newRecord.Eta = record.Eta;

                newRecord.DC1Min = record.DC1Min;
                newRecord.DC1Max = record.DC1Max;

                newRecord.DC2Min = record.DC2Min;
                newRecord.DC2Max = record.DC2Max;

                newRecord.DWMin = record.DWMin;
                newRecord.DWMax = record.DWMax;

                newRecord.FSWMin = record.FSWMin;
                newRecord.FSWMax = record.FSWMax;

                newRecord.LLMin = record.LLMin;
                newRecord.LLMax = record.LLMax;

                newRecord.LoadType = record.LoadType;
                newRecord.Composite = record.Composite;

                records[i] = newRecord;

                i++;
            }

            // Assigned only after every slot is filled, so mData.Data never holds a partly built
            // array.
            mData.Data = records;
        }

        /// <summary>
        /// Keeps the passed data object without copying it; the getter and setter of Records read
        /// and write it directly.
        /// </summary>
        public LoadsV2M3Ax_VM(SpreadSheetData<ILoadsV2M3AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get rebuilds the array from mData, so two reads give different array instances with
        /// equal contents.
        /// </summary>
        public LoadsV2M3AxRecord_VM[] Records
        {
            get
            {
                return CreateRecords();
            }
            set
            {
                // Replaces the stored data with the assigned array; see AssignRecords.
                AssignRecords(value);
            }
        }
    }
}
