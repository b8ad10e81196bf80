/*
 * Three small holders for heading groups: a displayed group's title and width, a definition
 * pairing a title with Start and End positions, and a collection wrapping an array of definitions
 * that is assigned after construction.
 */
using System.Collections;

using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Headings
{
    internal class DisplayedHeadingGroupData
    {
        public string Title { get; private set; }
        public double Width { get; private set; }

        public DisplayedHeadingGroupData(string Title, double Width)
        {
            this.Title = Title;
            this.Width = Width;
        }
    }

    internal class HeadingGroupDefinition
    {
        public string Title { get; private set; }
        public int Start { get; private set; }
        public int End { get; private set; }

        public HeadingGroupDefinition(string Title, int Start, int End)
        {
            this.Title = Title;
            this.Start = Start;
            this.End = End;
        }
        public override string ToString()
        {
            // For example, a title "Loads" with Start 2 and End 5 gives "Loads(2, 5)".
            return string.Format("{0}({1}, {2})", Title, Start, End);
        }
    }
    internal class HeadingGroupCollection : IEnumerable
    {
        private HeadingGroupDefinition[] mData;
        /// <summary>
        /// Stores the given array itself, so later changes to it show through. Passing null makes
        /// Count return 0 again.
        /// </summary>
        public void AssignData(HeadingGroupDefinition[] Data)
        {
            mData = Data;
        }

        public int Count
        {
            get
            {
                if (mData != null)
                    return mData.Length;
                return 0;
            }
        }

        #region IEnumerable implementation
        /// <summary>
        /// Needs a non-null array from AssignData. Count, by contrast, already reports 0 before any
        /// assignment.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return mData.GetEnumerator();
        }
        #endregion
    }
}
