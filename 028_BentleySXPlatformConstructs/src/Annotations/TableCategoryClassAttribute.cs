#region Using Directives
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Bentley.SXPlatform.Core;
#endregion  Using Directives


namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies the control heading metadata for control array generation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ControlArrayHeadingAttribute : Attribute
    {
        /// <summary>
        /// Constructs a ControlArrayHeading attribute
        /// </summary>
        public ControlArrayHeadingAttribute(ControlArray.OrientationType orientation)
        {
            m_orientation = orientation;
        }

        private readonly ControlArray.OrientationType m_orientation;
        /// <summary>
        /// Returns the orientation specified in the attribute
        /// </summary>
        public ControlArray.OrientationType Orientation { get { return m_orientation; } }

        /// <summary>
        /// Gets or sets the item height specified in the attribute
        /// </summary>
        public double ItemHeight { get; set; }
    }

    /// <summary>
    /// Flags the matrix button items
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class MatrixButtonItemAttribute : Attribute
    {
        /// <summary>
        /// Constructs an attribute from the strings
        /// </summary>
        public MatrixButtonItemAttribute(string caption, string hint)
        {
            this.Caption = caption;
            this.Hint = hint;
        }

        /// <summary>
        /// Constructs the info from resource syntax
        /// </summary>
        public MatrixButtonItemAttribute(string captionID,
                                        string hintID,
                                        Type resourceType)
            : this(resourceType.ResourceString(captionID), resourceType.ResourceString(hintID))
        { }

        /// <summary>
        /// Gets or sets the caption
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Gets the hint info
        /// </summary>
        public string Hint { get; private set; }

        /// <summary>
        /// Gets or sets the command name
        /// </summary>
        public string CommandName { get; set; }
    }

    /// <summary>
    /// Flags the matrix button home button item
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArrayHomeButtonItemAttribute : Attribute
    {
    }
}
