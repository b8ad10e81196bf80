/*
 * Declares a property-level attribute that sets how the worksheet column for that property is
 * shown and edited: title, width, justification, read-only flag, help text and default value. The
 * title is fixed by the constructor. It can be given directly, left empty, or looked up through
 * ResourceString on a resource container type. The other settings are named attribute arguments.
 * Assigning Width turns AutoWidth off, so automatic sizing applies only while no width is given.
 */
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// The column attribute to be used on properties, for data that can be edited in a worksheet
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ColumnAttribute : System.Attribute
    {
        private readonly string m_title;
        private bool m_autoWidth = true;
        private object m_defaultValue;
        private bool m_readonly;
        private ColumnCellJustification mJustifiaction;
        private double m_width;
        private string m_help;

        /// <summary>
        /// The title is resolved here through ResourceString, so Title holds the looked-up text
        /// rather than the resource id.
        /// </summary>
        public ColumnAttribute(string TitleResourceID, Type ResourceContainer)
            : this(ResourceContainer.ResourceString(TitleResourceID))
        {
        }

        public ColumnAttribute(string Title)
        {
            m_title = Title;
        }

        public ColumnAttribute()
            : this(string.Empty)
        {
        }

        public string Title
        {
            get { return m_title; }
        }

        public bool AutoWidth
        {
            get { return m_autoWidth; }
        }

        public double Width
        {
            get { return m_width; }
            // Any assignment, including 0, clears AutoWidth, and nothing sets it back to true.
            set
            {
                m_width = value;
                m_autoWidth = false;
            }
        }

        public string Help
        {
            get { return m_help; }
            set { m_help = value; }
        }

        public bool Readonly
        {
            get { return m_readonly; }
            set { m_readonly = value; }
        }

        public ColumnCellJustification CellJustification
        {
            get { return mJustifiaction; }
            set { mJustifiaction = value; }
        }

        public object DefaultValue
        {
            get { return m_defaultValue; }
            set { m_defaultValue = value; }
        }
    }
}
