using Bentley.SXPlatform.Core.Resources;

namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// Exception thrown, when the input for a double editor is not a float type.
    /// </summary>
    public class DoubleEditorValidationException : EditorValidationException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DoubleEditorValidationException" /> class.
        /// </summary>
        /// <param name="value">The value that caused the exception to be thrown.</param>
        public DoubleEditorValidationException(object value)
            : base(string.Format(LanguageStrings.ERROR_INVALID_FLOATING_POINT_TYPE, value.ToString()))
        {
        }
    }
}
