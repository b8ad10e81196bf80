/*
 * Exposes a bolt group to reports through IBoltPart and IBoltPartList. Every property reads
 * straight from the wrapped CBoltGroup on each access, so values always reflect the group's
 * current state.
 */
using System;
using SteelConnectionElements.Elements;
using ConnectionDesignFramework.Database;


namespace SteelConnectionElements.Reports
{
    public class BoltPart : IBoltPart
    {
        readonly CBoltGroup mBoltGroup;

        public BoltPart(CBoltGroup BoltGroup)
        {
            mBoltGroup = BoltGroup;
        }

        public string Name
        {
            get { return mBoltGroup.BoltName; }
        }

        public string Grade
        {
            // The grade is turned into text with ToString.
            get { return mBoltGroup.BoltGrade.ToString(); }
        }

        public double Length
        {
            get { return mBoltGroup.Length; }
        }

        public double Diameter
        {
            get { return mBoltGroup.Diameter; }
        }

        public int RowCount
        {
            get { return mBoltGroup.RowCount; }
        }

        public int ColumnCount
        {
            get { return mBoltGroup.ColumnCount; }
        }

        public string ConnectorLocation
        {
            get { return mBoltGroup.ConnectorLocation; }
        }

        public string ElementLocation
        {
            // Reads the group's ElemnetLocation member.
            get { return mBoltGroup.ElemnetLocation; }
        }
    }

    public class BoltPartList : IBoltPartList
    {
        readonly CBoltGroup[] mBoltGroups;

        public BoltPartList(CBoltGroup[] BoltGroups)
        {
            mBoltGroups = BoltGroups;
        }

        public int Count
        {
            // Count is the array length, so an empty array gives 0.
            get { return mBoltGroups.Length; }
        }

        public IBoltPart this[int Index]
        {
            // A new wrapper is built on each index read, and an index out of range throws
            // IndexOutOfRangeException.
            get { return new BoltPart(mBoltGroups[Index]); }
        }
    }
}
