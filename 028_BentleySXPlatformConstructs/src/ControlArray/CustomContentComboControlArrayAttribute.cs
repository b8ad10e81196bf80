using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Specifies method returned <see cref="Bentley.SXPlatform.Constructs.ControlArray.ControlArrayStructure" /> with ControlArray structure.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CustomContentComboControlArrayAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContentComboControlArrayAttribute" /> class.
        /// </summary>
        public CustomContentComboControlArrayAttribute() { }
    }
}
