using System;

namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// General exception class thrown on invalid input in editors
    /// </summary>
    public class EditorValidationException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditorValidationException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public EditorValidationException(string message)
            : base(message)
        {
        }
    }
}
