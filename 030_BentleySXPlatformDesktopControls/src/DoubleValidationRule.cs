using System;
using System.Globalization;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls
{
    /// <summary>
    /// Double Validation Rule.
    /// </summary>
    public class DoubleValidationRule : ValidationRule
    {
        /// <summary>
        /// Built once per rule instance; Validate forwards to it and ignores the culture argument.
        /// </summary>
        private DoubleValidation m_doubleValidation;

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        /// <param name="IsNullable"> </param>
        public DoubleValidationRule(bool IsNullable)
        {
            m_doubleValidation = new DoubleValidation(IsNullable);
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DoubleValidationRule()
            : this(false)
        {
            // Runs after the chained constructor, replacing the non-nullable validator it already
            // created with an equivalent one.
            m_doubleValidation = new DoubleValidation(false);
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
            return m_doubleValidation.Validate(value);
        }
    }
}
