/*
 * Splits clipboard text into rows of tab-separated values and reports the resulting shape, so it
 * can be compared with a target range. Rows from successive CollectValues calls are appended to
 * one list, which is never cleared.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    internal class ClipboardDataValues
    {
        readonly List<string[]> mRowList = new List<string[]>();

        public void CollectValues(string Data)
        {
            string[] RowElements, Columns;

            // Rows are split only on Environment.NewLine, and blank lines are dropped. For
            // example, "a\tb" and "c" separated by two newlines give the rows ["a","b"] and ["c"].
            RowElements = Data.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string RowElement in RowElements)
            {
                Columns = RowElement.Split('\t');
                if (Columns.Length > 0)
                    mRowList.Add(Columns);
            }
        }

        public int RowCount
        {
            get { return mRowList.Count; }
        }

        public int FirstRowElementCount
        {
            get
            {
                if (mRowList.Count > 0)
                    return mRowList[0].Length;
                return 0;
            }
        }

        /// <summary>
        /// Only the first row's length is compared, so later rows of another length still match.
        /// Zero stored rows match only a RowCount of 0.
        /// </summary>
        public bool EqualSizes(int RowCount, int RowElementCount)
        {
            if (this.RowCount != RowCount)
                return false;
            if (this.RowCount == 0 && RowCount == 0)
                return true;
            return mRowList[0].Length == RowElementCount;
        }

        public IEnumerable<string[]> EnumerateRowValues()
        {
            return mRowList;
        }
    }
}
