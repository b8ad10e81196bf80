using Bentley.SXPlatform.Core;
using System;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// Specifies the content of the SplitButton. <para>Accessibility: public</para>
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySplitButtonContentAttribute : Attribute
    {
        /// <summary>
        /// Holds the already resolved text, so the resource lookup happens once, when the attribute
        /// is constructed.
        /// </summary>
        private readonly string m_title;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySplitButtonContentAttribute" /> class.
        /// </summary>
        /// <param name="title">The Title of the Toggle Menu which contains toggle menu items.</param>
        public ControlArraySplitButtonContentAttribute(string title)
        {
            // Stored as given, with no null or empty check, so a missing title reaches the built
            // split button unchanged.
            m_title = title;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlArraySplitButtonContentAttribute" /> class
        /// with the title taken from resources.
        /// </summary>
        /// <param name="title">The resource key of the Title.</param>
        /// <param name="resourceType">Type of the resource holding the Title.</param>
        public ControlArraySplitButtonContentAttribute(string title, Type resourceType)
            : this(TypeSystemExtension.ResourceString(resourceType, title))
        {
        }

        /// <summary>
        /// Gets the Title of the Toggle Menu which contains toggle menu items.
        /// </summary>
        public string Title { get { return m_title; } }
    }
}
