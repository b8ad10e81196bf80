/*
 * Presents sections to reports as ISectionPart items and as an indexed list of them. Each property
 * reads the wrapped CSection whenever it is asked, so the values follow the section's current
 * state.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelConnectionElements.Elements;

namespace SteelConnectionElements.Reports
{
    public class SectionPart : ISectionPart
    {
        readonly CSection mSection;
        
        public SectionPart(CSection Section)
        {
            mSection = Section;
        }

        public SectionShapes Shape
        {
            // The shape is passed through unchanged as a SectionShapes value, not as text.
            get { return mSection.Shape; }
        }

        public string Name
        {
            // The report name comes from SectionName.
            get { return mSection.SectionName; }
        }

        public string Material
        {
            get { return mSection.MaterialName; }
        }

        public double Length
        {
            get { return mSection.Length; }
        }

        public string ConnectorLocation
        {
            get { return mSection.ConnectorLocation; }
        }

        public string ElementLocation
        {
            // Reads the section's ElemnetLocation member.
            get { return mSection.ElemnetLocation; }
        }
    }

    public class SectionPartList : ISectionPartList
    {
        readonly CSection[] mSections;

        public SectionPartList(CSection[] Sections)
        {
            mSections = Sections;
        }

        public int Count
        {
            get { return mSections.Length; }
        }

        public ISectionPart this[int Index]
        {
            // A new SectionPart is created for each index read, and an index out of range throws
            // IndexOutOfRangeException.
            get { return new SectionPart(mSections[Index]); }
        }
    }
}
