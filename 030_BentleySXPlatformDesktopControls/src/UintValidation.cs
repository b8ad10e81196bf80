using System.Windows.Controls;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core.Resources;
using System;

namespace Bentley.SXPlatform.DesktopControls
{
    /// <summary>
    /// Unsigned integer Validation rule.
    /// </summary>
    internal class UintValidation : IValidation
    {
        private readonly bool m_isNullable;

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        /// <param name="IsNullable">is nullable.</param>
        public UintValidation(bool IsNullable)
        {
            m_isNullable = IsNullable;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UintValidation()
            : this(false)
        {
        }

        /// <summary>
        /// Validate method.
        /// </summary>
        /// <param name="value">value to be validated.</param>
        /// <returns>true: if valid; false: otherwise.</returns>
        public System.Windows.Controls.ValidationResult Validate(object value)
        {
            // Only a nullable rule accepts null, empty or whitespace input; otherwise such input
            // falls through to parsing.
            if (m_isNullable)
            {
                if (null == value || string.IsNullOrWhiteSpace(value.ToString()))
                    return new ValidationResult(true, null);
            }

            uint unsignedIntegerOutput = 0;
            // Parsing uses the current culture; a leading minus sign or a value above 4294967295
            // fails, so "-1" and "4294967296" are rejected while "0" passes.
            var success = UInt32.TryParse(value.ToString(), out unsignedIntegerOutput);
            if (false == success)
            {
                // The rejected value is placed into the localized message through string.Format.
                return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_UNSIGNED_INTEGER_TYPE, value));
            }
            return new ValidationResult(true, null);
        }

        /// <summary>
        /// Validates the value and throws the exception if invalid.
        /// </summary>
        /// <param name="value">value to be validated.</param>
        public void ValidateWithException(object value)
        {
            // Throws only when invalid; the exception carries the same message text the validation
            // result holds.
            var validationResult = Validate(value);
            if (false == validationResult.IsValid)
                throw new IntEditorValidationException(validationResult.ErrorContent.ToString());
        }
    }
}
