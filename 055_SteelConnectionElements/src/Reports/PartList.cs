/*
 * Presents plates to reports as IPlatePart items and as an indexed list of them. Each property
 * reads the wrapped CPlate when it is accessed, so nothing is copied.
 */
using System;
using SteelConnectionElements.Elements;

namespace SteelConnectionElements.Reports
{
    public class PlatePart : IPlatePart
    {
        readonly CPlate mPlates;

        public PlatePart(CPlate Plates)
        {
            mPlates = Plates;
        }

        public string Name
        {
            // The report name comes from the plate's Description.
            get { return mPlates.Description; }
        }

        public string Material
        {
            get { return mPlates.MaterialName; }
        }

        public double Length
        {
            get { return mPlates.Length; }
        }

        public double Width
        {
            get { return mPlates.Width; }
        }

        public double Thickness
        {
            get { return mPlates.Thickness; }
        }

        public string ConnectorLocation
        {
            get { return mPlates.ConnectorLocation; }
        }

        public string ElementLocation
        {
            // Reads the plate's ElemnetLocation member.
            get { return mPlates.ElemnetLocation; }
        }
    }

    public class PlatePartList : IPlatePartList
    {
        readonly CPlate[] mPlates;

        public PlatePartList(CPlate[] Plates)
        {
            mPlates = Plates;
        }

        public int Count
        {
            // Count is the array length, so an empty array gives 0.
            get { return mPlates.Length; }
        }

        public IPlatePart this[int Index]
        {
            // A new PlatePart is created for each index read, and an index out of range throws
            // IndexOutOfRangeException.
            get { return new PlatePart(mPlates[Index]); }
        }
    }
}
