/*
 * Declares the attributes the matrix toolbar builder reflects over. A class-level heading gives
 * the back icon's resource ID, name and size. A property marker makes a bool property the item's
 * visibility, and a method marker names the toolbar's click handler. Each attribute may appear
 * once per target, and the two markers carry no data.
 */
using System;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Data;

namespace Bentley.SXPlatform.Constructs.MatrixToolbar
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false )] 
    public class MatrixToolbarHeadingAttribute : Attribute  
    {
        private readonly string m_ID;

        private readonly string m_backIconName;
        private readonly IconSize m_iconSize;

        public MatrixToolbarHeadingAttribute(string ID, string backIconName, IconSize iconSize)
        {
            m_ID = ID;
            m_backIconName = backIconName;
            m_iconSize = iconSize;
        }

        /// <summary>
        /// Without a size argument, the back icon defaults to IconSize.Large.
        /// </summary>
        public MatrixToolbarHeadingAttribute(string ID, string backIconName)
            :this(ID, backIconName, IconSize.Large)
        {
        }

        public string BackIconName
        {
            get { return m_backIconName; }
        }

        public string ID
        {
            get { return m_ID; }
        }

        public IconSize IconSize
        {
            get { return m_iconSize; }
        }
    }


    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false )] 
    public class MatrixToolbarIsVisibleAttribute : Attribute
    {
        public MatrixToolbarIsVisibleAttribute()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false )] 
    public class MatrixToolbarOnClickMethodAttribute : Attribute
    {
        public MatrixToolbarOnClickMethodAttribute()
        {
        }
    }}
