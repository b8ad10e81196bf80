using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Specifies method invoked by 'Cancel' button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class CustomContentComboCancelActionAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContentComboCancelActionAttribute" /> class.
        /// </summary>
        public CustomContentComboCancelActionAttribute() { }
    }
}
