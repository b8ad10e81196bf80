/*
 * Declares the attributes that mark an item's properties for the property editor.
 * PropertyAttribute gives a property an ID and a display name, and the read-only, visible and
 * values attributes point other properties at that same ID so PropertiesBuilder merges them into
 * one entry. The worksheet attribute adds a title, and the group attribute gives a class a titled
 * index range. Constructors taking a resource type resolve their text through
 * TypeSystemExtension.ResourceString before storing it.
 */
using System;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyAttribute: Attribute
    {
        /// <summary>
        /// OrderIndex starts at -1, which PropertiesBuilder reads as order by ID.
        /// </summary>
        public PropertyAttribute(int ID, String Name)
        {
            this.mID = ID;
            this.mName = Name;
            mOrderIndex = -1;
        }//PropertyAttribute

        /// <summary>
        /// Name serves as a resource key here; the stored name is what ResourceString returns for
        /// it from ResourcesType.
        /// </summary>
        public PropertyAttribute(int ID, String Name, System.Type ResourcesType)
            : this(ID, Bentley.SXPlatform.Core.TypeSystemExtension.ResourceString(ResourcesType, Name))
        {
        }//PropertyAttribute


        public int OrderIndex
        {
            get { return mOrderIndex; }
            set { mOrderIndex = value; }
        }//int OrderIndex

        public int ID
        {
            get { return (mID); }
            set { mID = value; }
        }//int ID

        public string Name
        {
            get { return (mName); }
            set { mName = value; }
        }//string Name

        public string Html
        {
            get { return (mHtml); }
            set { mHtml = value; }
        }//Html

        /// <summary>
        /// Passed through to each editor control's IsLeading or Imported setting.
        /// </summary>
        public bool IsLeading
        {
            get { return(mIsLeading); }
            set { mIsLeading = value; }
        }

        private int mID;
        private int mOrderIndex;
        private string mName;
        private string mHtml;
        private bool mIsLeading;
    
    }//PropertyAttribute

    /// <summary>
    /// May appear several times on one class, once per group; StartColumnIndex and EndColumnIndex
    /// bound a range of indices.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] 
    public class PropertyGroupAttribute : Attribute
    {
        public PropertyGroupAttribute(string Title, int StartColumnIndex, int EndColumnIndex) 
        {
            mTitle = Title;
            mStartColumnIndex = StartColumnIndex;
            mEndColumnIndex = EndColumnIndex;
        }

        public PropertyGroupAttribute(string TitleResourceID, Type ResourceContainer, int StartColumnIndex, int EndColumnIndex)
            : this(Bentley.SXPlatform.Core.TypeSystemExtension.ResourceString(ResourceContainer, TitleResourceID), StartColumnIndex, EndColumnIndex)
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


        private readonly string mTitle;
        private readonly int mStartColumnIndex;
        private readonly int mEndColumnIndex;
    }

    /// <summary>
    /// The marked property supplies the combo items for the entry with this ID; the combo shows
    /// each item's Value and selects by its Key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyValuesAttribute : Attribute
    {
        public PropertyValuesAttribute(int ID)
        {
            this.mID = ID;
        }

        public int ID
        {
            get { return mID; }
        }

        private readonly int mID;
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyReadOnlyAttribute : Attribute
    {
        /// <summary>
        /// Without an argument the flag attaches to the entry with ID 0.
        /// </summary>
        public PropertyReadOnlyAttribute()
        {
            this.mID = 0;
        }

        public PropertyReadOnlyAttribute(int ID)
        {
            this.mID = ID;
        }

        public int ID
        {
            get { return mID; }
        }

        private readonly int mID;
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyVisibleAttribute : Attribute
    {
        /// <summary>
        /// As with the read-only flag the default ID is 0; the marked property's bool is converted
        /// to the row's visibility.
        /// </summary>
        public PropertyVisibleAttribute()
        {
            this.mID = 0;
        }

        public PropertyVisibleAttribute(int ID)
        {
            this.mID = ID;
        }

        public int ID
        {
            get { return mID; }
        }

        private readonly int mID;
    }

    /// <summary>
    /// The marked property is edited in a worksheet popup shown under this title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyWorksheetAttribute : Attribute
    {
        public PropertyWorksheetAttribute(string Title)
        {
            this.mTitle = Title;
        }

        public PropertyWorksheetAttribute(string Title, System.Type ResourcesType)
            : this(Bentley.SXPlatform.Core.TypeSystemExtension.ResourceString(ResourcesType, Title))
        {
        }

        public string Title
        {
            get { return mTitle; }
        }

        private readonly string mTitle;
    }
}
