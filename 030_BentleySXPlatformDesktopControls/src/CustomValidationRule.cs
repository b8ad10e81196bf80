using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls
{
	internal class CustomValidationRule : ValidationRule
	{
		private bool m_isValid = true;
		private string m_msgError;

		public void AssignErrorValidation(string msgError)
		{
			this.m_isValid = false;
			this.m_msgError = msgError;
		}

		public void ClearValidation()
		{
			this.m_isValid = true;
			this.m_msgError = null;
		}

		/// <summary>
		/// Ignores the value and culture and reports whatever state the caller last set through
		/// AssignErrorValidation or ClearValidation.
		/// </summary>
		public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
		{
			// This is done to get the real error message from the caller,
			// not the parsing fault from the original XAML TextBox validation.
			return new ValidationResult(m_isValid, m_msgError);
		}
	}
}
