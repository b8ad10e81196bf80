/*
 * Validation exceptions for editor input, each filling a localized message template with the
 * rejected value's text. value.ToString() is called without a null check, so a null value throws
 * before the exception is built.
 */
using Bentley.SXPlatform.Core.Resources;
using Bentley.Structural.Units;


namespace Bentley.SXPlatform.Constructs
{
    public class IntEditorValidationException : EditorValidationException
    {
        public IntEditorValidationException(object value)
            :base(string.Format(LanguageStrings.ERROR_INVALID_INTEGER_TYPE,  value.ToString()))
        {
        }
    }

    public class QuantityEditorValidationException : EditorValidationException
    {
        public QuantityEditorValidationException(object value)
            : base(string.Format(LanguageStrings.ERROR_INVALID_FLOATUNIT, value.ToString()))
        {
        }

        /// <summary>
        /// A Quantity argument selects this overload and the unit-mismatch message instead of the
        /// invalid-value one.
        /// </summary>
        public QuantityEditorValidationException(Quantity value)
            :base(string.Format(LanguageStrings.ERROR_FLOATUNITS_UNITS_DOES_NOT_MATCH, value.ToString()))
        {
        }
    }
}
