/*
 * Checks whether a value's text parses as a double, optionally treating null or blank input as
 * valid, and either returns a WPF ValidationResult or throws with the same message.
 */
using System;
using System.Windows.Controls;
using System.Globalization;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core.Resources;

namespace Bentley.SXPlatform.DesktopControls
{
	public class DoubleValidation : IValidation
	{
		readonly bool mIsNullable;

		public DoubleValidation(bool IsNullable)
		{
			this.mIsNullable = IsNullable;
		}
		public DoubleValidation() : this(false)
		{
		}

		public ValidationResult Validate(object value)
		{
			if (this.mIsNullable)
			{
				// case Nullable and empty box - OK validation
				if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
					return new ValidationResult(true, null);
			}

			// check the double (floating point) syntax
			double Aux;
			// NumberStyles.Float allows a sign, a decimal point and an exponent but not group
			// separators, so under a culture using '.' for decimals "-2.5e3" passes while "1,000"
			// fails.
			if (!Double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out Aux))
				return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_FLOATING_POINT_TYPE, value));

			// valid, return _ OK ValidationResult
			return new ValidationResult(true, null);
		}

		public void ValidateWithException(object value)
		{
			ValidationResult Validation = this.Validate(value);
			if (!Validation.IsValid)
				throw new DoubleEditorValidationException(Validation.ErrorContent.ToString());
		}
	}
}
