using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Required. Specifies input data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class CustomContentComboContentAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContentComboContentAttribute" /> class.
        /// </summary>
        /// <param name="contentType">Specifies the type of editor called when custom button is clicked. <para>Default: <see cref="Bentley.SXPlatform.Constructs.ControlArray.CustomComboContentType.Worksheet" />.</para></param>
        public CustomContentComboContentAttribute(CustomComboContentType contentType)
        {
            // The private setter keeps the content type fixed once the attribute has been
            // constructed.
            ContentType = contentType;
        }

        /// <summary>
        /// Gets the type of editor called when custom button is clicked. <para>Default: <see cref="Bentley.SXPlatform.Constructs.ControlArray.CustomComboContentType.Worksheet" />.</para>
        /// </summary>
        public CustomComboContentType ContentType { get; private set; }
    }
}
