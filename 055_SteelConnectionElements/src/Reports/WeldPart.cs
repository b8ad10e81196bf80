/*
 * Presents weld groups to reports as IWeldPart items and as an indexed list of them. Each property
 * reads the wrapped CWeldGroup when it is accessed.
 */
using System;
using SteelConnectionElements.Elements;

namespace SteelConnectionElements.Reports
{
    public class WeldPart : IWeldPart
    {
        readonly CWeldGroup mWeldGroup;

        public WeldPart(CWeldGroup WeldGroup)
        {
            mWeldGroup = WeldGroup;
        }

        public string Name
        {
            get { return mWeldGroup.WeldName; }
        }

        public string Type
        {
            // The weld type is turned into text with ToString.
            get { return mWeldGroup.WeldType.ToString(); }
        }

        public double Strength
        {
            // Strength reports the group's WeldFexx value.
            get { return mWeldGroup.WeldFexx; }
        }

        public double Length
        {
            get { return mWeldGroup.Length; }
        }

        public double Size
        {
            get { return mWeldGroup.WeldSize; }
        }

        public string ConnectorLocation
        {
            get { return mWeldGroup.ConnectorLocation; }
        }

        public string ElementLocation
        {
            // Reads the group's ElemnetLocation member.
            get { return mWeldGroup.ElemnetLocation; }
        }
    }
    
    public class WeldPartList : IWeldPartList
    {
        readonly CWeldGroup[] mWeldGroups;

        public WeldPartList(CWeldGroup[] WeldGroups)
        {
            mWeldGroups = WeldGroups;
        }

        public int Count
        {
            // Count is the array length, so an empty array gives 0.
            get { return mWeldGroups.Length; }
        }

        public IWeldPart this[int Index]
        {
            // A new WeldPart is created for each index read, and an index out of range throws
            // IndexOutOfRangeException.
            get { return new WeldPart(mWeldGroups[Index]); }
        }
    }
}
