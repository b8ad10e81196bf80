using System.Globalization;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls
{
    /// <summary>
    /// Any text is a valid string, the empty one included.
    /// </summary>
    internal class StringValidation : IValidation
    {
        public ValidationResult Validate(object value)
        {
            return new ValidationResult(true, null);
        }

        public void ValidateWithException(object value)
        {
        }
    }

    /// <summary>
    /// String validation rule, for the text boxes that edit strings.
    /// </summary>
    internal class StringValidationRule : ValidationRule
    {
        private readonly StringValidation m_stringValidation = new StringValidation();

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_stringValidation.Validate(value);
        }
    }

    /// <summary>
    /// Unsigned integer validation rule.
    /// </summary>
    internal class UintValidationRule : ValidationRule
    {
        private readonly UintValidation m_uintValidation;

        public UintValidationRule(bool IsNullable)
        {
            m_uintValidation = new UintValidation(IsNullable);
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            return m_uintValidation.Validate(value);
        }
    }
}
