using System.Globalization;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls
{
    /// <summary>
    /// Integer Validation Rule
    /// </summary>
    internal class IntegerValidationRule : ValidationRule
    {
        /// <summary>
        /// Built once per rule instance; Validate forwards to it and ignores the culture argument.
        /// </summary>
        private IntegerValidation m_integerValidation;

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        /// <param name="IsNullable"> </param>
        public IntegerValidationRule(bool IsNullable)
        {
            m_integerValidation = new IntegerValidation(IsNullable);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public IntegerValidationRule()
            : this(false)
        {
            // Runs after the chained constructor, replacing the non-nullable validator it already
            // created with an equivalent one.
            m_integerValidation = new IntegerValidation(false);
        }

        /// <summary>
        /// Validate method.
        /// </summary>
        /// <param name="value">value to be validated.</param>
        /// <param name="cultureInfo">culture info.</param>
        /// <returns></returns>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // The culture passed by WPF is not forwarded, so parsing does not depend on it here.
            return m_integerValidation.Validate(value);
        }
    }
}
