/*
 * Checks whether a value's text parses as an int, optionally treating null or blank input as
 * valid, and throws IntEditorValidationException with the same message when asked to.
 */
using Bentley.SXPlatform.Core.Resources;
using System.Windows.Controls;
using Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.DesktopControls
{
	internal class IntegerValidation : IValidation
	{
		readonly bool m_isNullable;

		public IntegerValidation(bool IsNullable)
		{
			this.m_isNullable = IsNullable;
		}
		public IntegerValidation() : this(false)
		{
		}

		public ValidationResult Validate(object value)
		{
			if (this.m_isNullable)
			{
				if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
				{
					return new ValidationResult(true, null);
				}
			}

			// check the integer
			int Aux;
			// With default styles and the current culture, int.TryParse allows only surrounding
			// whitespace and a leading sign, so " 42 " passes but "4.0" and "3000000000", which is
			// beyond Int32, fail.
			if (!int.TryParse(value.ToString(), out Aux))
				return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_INTEGER_TYPE, value));

			// valid, return _ OK ValidationResult
			return new ValidationResult(true, null);
		}

		public void ValidateWithException(object value)
		{
			ValidationResult Validation = this.Validate(value);
			if (!Validation.IsValid)
				throw new IntEditorValidationException(Validation.ErrorContent.ToString());
		}
	}
}
