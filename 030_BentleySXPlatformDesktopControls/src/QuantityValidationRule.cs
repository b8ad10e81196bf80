using System.Windows.Controls;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.DesktopControls
{
	class QuantityValidationRule : ValidationRule
	{
		private QuantityValidation m_quantityValidation;

		public QuantityValidationRule(Quantity ExampleValue, bool IsNullable)
		{
			this.m_quantityValidation = new QuantityValidation(ExampleValue, IsNullable);
		}
		/// <summary>
		/// The chained constructor already builds a non-nullable validation; this line replaces it
		/// with an identical one.
		/// </summary>
		public QuantityValidationRule(Quantity ExampleValue) : this(ExampleValue, false)
		{
			this.m_quantityValidation = new QuantityValidation(ExampleValue, false);
		}

		/// <summary>
		/// The culture argument is ignored; parsing is left to QuantityValidation.
		/// </summary>
		public override ValidationResult Validate(object value,
			System.Globalization.CultureInfo cultureInfo)
		{
			// This is done to get the real error message from the caller,
			// not the parsing fault from the original XAML TextBox validation.
			return m_quantityValidation.Validate(value);
		}
	}
}
