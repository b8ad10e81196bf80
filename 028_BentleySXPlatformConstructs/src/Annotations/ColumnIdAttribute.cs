/*
 * Declares a property-level attribute that marks the identifier column of a worksheet row and sets
 * its title, width and justification. As with ColumnAttribute, the title is fixed by the
 * constructor and assigning Width disables AutoWidth. The reflection builder turns a justification
 * of Unkwown into Center for this column.
 */
using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// The column attribute to be used on properties, for unique Id data
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnIdAttribute : System.Attribute
    {
        private readonly string mTitle;
        private bool mAutoWidth = true;
        private double mWidth;
        private ColumnCellJustification mJustifiaction;

        public ColumnIdAttribute(string TitleResourceID, Type ResourceContainer)
            : this(ResourceContainer.ResourceString(TitleResourceID))
        {
        }

        public ColumnIdAttribute(string Title)
        {
            mTitle = Title;
        }

        public ColumnIdAttribute()
            : this(string.Empty)
        {
        }

        public string Title
        {
            get { return mTitle; }
        }

        public bool AutoWidth
        {
            get { return mAutoWidth; }
        }

        public double Width
        {
            get { return mWidth; }
            // Setting any width, even 0, switches AutoWidth off for good.
            set
            {
                mWidth = value;
                mAutoWidth = false;
            }
        }

        public ColumnCellJustification CellJustification
        {
            get { return mJustifiaction; }
            set { mJustifiaction = value; }
        }
    }
}
