using System;
using System.Reflection;
using Bentley.SXPlatform.Core;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Attribute for the DataTable classes. Will be initiated in the Models of the Data Tables and contains the position and the title of the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DataTableColumnAttribute : Attribute
    {
        /// <summary>
        /// Private method for getting the string.
        /// </summary>
        /// <param name="Resource">
        /// Type name of the resource
        /// </param>
        /// <param name="ResourceID">
        /// Identifies the resource  culture
        /// </param>
        static string GetString(Type Resource, string ResourceID)
        {
            //Validates if the string is empty
            if (string.IsNullOrEmpty(ResourceID))
                return string.Empty;
            //Tries to get the property information from the resource type
            PropertyInfo _pInfo = Resource.GetProperty(ResourceID);
            // An unknown resource key gives an empty title instead of an exception.
            if (_pInfo == null)
                return string.Empty;
            //Tries to get a resource with the culture info establish
            return _pInfo.GetValue(Resource, null).ToString();
        }

        /// <summary>
        /// Constructor for the class
        /// </summary>
        /// <param name="Position">
        ///  Value for the position
        /// </param>
        /// <param name="TitleResourceID">
        ///  String identifying the resource position
        /// </param>
        /// <param name="ResourceType">
        ///  Identifier for the resource
        /// </param>
        /// <param name="Datatype">
        ///  Identifies the type of data in this column. Use in case the presentation of the value is to be managed by SCB
        /// </param>
        public DataTableColumnAttribute(int Position, string TitleResourceID, Type ResourceType, DataType Datatype)
            : this(Position, GetString(ResourceType, TitleResourceID), Datatype)
        {
        }
        /// <summary>
        /// Uses the default DataType.
        /// </summary>
        public DataTableColumnAttribute(int Position, string TitleResourceID, Type ResourceType)
            : this(Position, GetString(ResourceType, TitleResourceID))
        {
        }

         /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="Position">
        ///  Value for the position
        /// </param>
        /// <param name="Title">
        ///  String that identify the title
        /// </param>
        public DataTableColumnAttribute(int Position, string Title)
        {
            this.Position = Position;
            this.Title = Title;
            // Default DataType means the presentation is not managed by DataType.
            this.DataType = default(DataType);
        }
        /// <summary>
        /// Constructor for the class
        /// </summary>
        /// <param name="Position">
        ///  Identifies the position
        /// </param>
        /// <param name="Title">
        ///  String that identify the title
        /// </param>
        /// <param name="DataType">
        ///  Identifies the type of data in this column. Use in case the presentation of the value is to be managed by SCB
        /// </param>
        public DataTableColumnAttribute(int Position, string Title, DataType DataType)
        {
            this.Position = Position;
            this.Title = Title;
            this.DataType = DataType;
        }

        /// <summary>
        /// Constructor for the class, where Title and ResourceType will be filled with null.
        /// </summary>
        /// <param Name="Position">
        ///  Identifies the position
        /// </param>
        public DataTableColumnAttribute(int Position):this(Position,null,null)
        {
        }

        /// <summary>
        /// Get/Set attribute Position
        /// </summary>
        /// <value>
        /// Identifies the position
        /// </value>
        public int Position { get; private set; }

        /// <summary>
        /// Get/Set attribute Title
        /// </summary>
        /// <value>
        /// Identifies the Title of the column
        /// </value>
        public string Title { get; private set; }
        
        /// <summary>
        /// Get/Set attribute SuperTitle
        /// </summary>
        /// <value>
        /// Identifies the Title for groups of columns.
        /// </value>
        public string SuperTitle { get; set; }

        /// <summary>
        /// Get/Set attribute DataType
        /// </summary>
        /// <value>
        /// Indentifies what kind of data is in the column so that SCB can manage its presentation
        /// </value>
        public DataType DataType { get; private set; }


    }

    /// <summary>
    /// Attribute for the DataTable classes. Used to set the title of the top column, for large number of columns for better headers
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DataTableColumnTopHeadingAttribute : Attribute
    {
        /// <summary>
        /// Returns the string contained in the resource if it exists, or an empty string if the Value is null or empty
        /// or does not exist as property of the resource
        /// </summary>
        private static string GetString(Type Resource, string Value)
        {
            //Validates if the string is empty
            if (string.IsNullOrEmpty(Value))
                return string.Empty;
            //Tries to get the property information from the resource type
            PropertyInfo _pInfo = Resource.GetProperty(Value);
            // Same lookup rules as the column title: an empty or unknown key gives an empty
            // heading.
            if (_pInfo == null)
                return string.Empty;
            //Tries to get a resource with the culture info establish
            return _pInfo.GetValue(Resource, null).ToString();
        }

        /// <summary>
        /// The heading is resolved at attribute construction with the culture current at that time.
        /// </summary>
        public DataTableColumnTopHeadingAttribute(string TopTitleResourceID, Type ResourceType)
            : this(GetString(ResourceType, TopTitleResourceID))
        {

        }
        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="TopTitle">
        ///  Title for the group of columns
        /// </param>
        public DataTableColumnTopHeadingAttribute(string TopTitle)
        {
            this.TopTitle = TopTitle;
        }

        /// <summary>
        /// Get/Set attribute TopTitle
        /// </summary>
        public string TopTitle { get; private set; }


    }
}
