/*
 * Declares an attribute for classes and interfaces that names a heading spanning a range of
 * worksheet columns; one type may carry several. Each instance keeps a title and an inclusive
 * start and end column index. The heading group builder reads these, and it throws when a start
 * lies past its end or when two ranges overlap.
 */
using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// The column Heading attribute to be used on class declarations, to configure the column heading's
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public class ColumnGroupHeadingAttribute : System.Attribute
    {
        private readonly string mTitle;
        private readonly int mStartColumnIndex;
        private readonly int mEndColumnIndex;

        public ColumnGroupHeadingAttribute(string Title, int StartColumnIndex, int EndColumnIndex)
        {
            mTitle = Title;
            mStartColumnIndex = StartColumnIndex;
            mEndColumnIndex = EndColumnIndex;
        }

        /// <summary>
        /// The title is resolved from the resource container before delegating, so Title stores the
        /// text, not the id.
        /// </summary>
        public ColumnGroupHeadingAttribute(string TitleResourceID, Type ResourceContainer, int StartColumnIndex, int EndColumnIndex)
            : this(ResourceContainer.ResourceString(TitleResourceID), StartColumnIndex, EndColumnIndex)
        {
        }

        public string Title
        {
            get { return mTitle; }
        }

        public int StartColumnIndex
        {
            get { return mStartColumnIndex; }
        }

        public int EndColumnIndex
        {
            get { return mEndColumnIndex; }
        }
    }
}
