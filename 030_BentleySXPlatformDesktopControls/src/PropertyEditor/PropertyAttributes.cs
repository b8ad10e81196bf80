/*
 * Declares two metadata attributes that tag members with an integer ID: one for methods, with an
 * optional title, and one for properties.
 */
using System;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Adding metadata to the property list. 
    /// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class PropertyArticleItemsValuesAttribute : Attribute
    {
        private readonly int mId;
        private readonly string mTitle;

        /// <summary>
        /// With only an ID, the Title property returns null.
        /// </summary>
        public PropertyArticleItemsValuesAttribute(int Id)
        {
            mId = Id;
        }

		public PropertyArticleItemsValuesAttribute(int Id, string Title)
        {
            mId = Id;
            mTitle = Title;
        }

        /// <summary>
        /// Title is not stored as given: it goes with ResourcesType through
        /// Core.TypeSystemExtension.ResourceString, and the returned string becomes the title.
        /// </summary>
        public PropertyArticleItemsValuesAttribute(int Id, string Title, Type ResourcesType) : this(Id, Core.TypeSystemExtension.ResourceString(ResourcesType, Title))
        {
       
        }

        public int ID
        {
            get { return mId; }
        }

        public string Title
        {
            get { return mTitle; }
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyDifferentValuesAttribute : Attribute
    {
        private readonly int mID;

        public PropertyDifferentValuesAttribute(int ID)
        {
            mID = ID;
        }

        public int ID
        {
            get { return mID; }
        }
    }
}
