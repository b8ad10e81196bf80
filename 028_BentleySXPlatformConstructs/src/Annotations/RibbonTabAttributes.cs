using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    
    /// <summary>
    /// This attribute exposes an action that is executed when a Ribbon Tab is selected.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonTabActionAttribute : Attribute
    {
        /// <summary>
        /// Ties the marked method to the ribbon tab whose identifier matches; fixed at
        /// construction.
        /// </summary>
        private readonly Int32 m_tabID;
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="tabID"></param>
        public RibbonTabActionAttribute(Int32 tabID)
        {
            m_tabID = tabID;
        }

        /// <summary>
        /// Tab Identifier
        /// </summary>
        public Int32 TabID { get { return m_tabID; } }
    }

    /// <summary>
    /// This attribute exposes a property to change the active tab in the ribbon of Plaform aplication.
    /// </summary>
    [AttributeUsage( AttributeTargets.Property, AllowMultiple = false )]
    public class RibbonTabIsSelectedAttribute : Attribute
    {
        /// <summary>
        /// Default contructor
        /// </summary>
        /// <param name="ID"></param>
        public RibbonTabIsSelectedAttribute( Int32 ID)
        {
            // Identifier of the tab that the marked property selects; set only here.
            m_ID = ID;
        }

        private Int32 m_ID;

        /// <summary>
        /// Tab ID
        /// </summary>
        public Int32 ID { get { return m_ID; } }
    };

    /// <summary>
    /// This attribute exposes a method to retrieve a collection of tab schemes that are displayed on the left side of the Bentley Structural Platform
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class RibbonTabStripSourceAttribute : Attribute
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public RibbonTabStripSourceAttribute()
        {
        }
    }

    /// <summary>
    /// This attribute sets contextual ribbon tabs to indicate which operation is active.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RibbonContextGroupActiveAttribute : Attribute
    {
        /// <summary>
        /// Identifier of the contextual group the marked property controls; fixed at construction.
        /// </summary>
        private readonly string m_id;

        /// <summary>
        /// Default constructor
        /// </summary>
        public RibbonContextGroupActiveAttribute(string id)
        {
            m_id = id;
        }

        /// <summary>
        /// Group ID
        /// </summary>
        public string ID { get { return m_id; } }
    }
}
