/*
 * Two contracts: two-way value conversion, and validation that either returns a ValidationResult
 * or throws.
 */
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls
{
    public interface IConversor
    {
        object Convert(object value);
        object ConvertBack(object value);
    }

    internal interface IValidation
    {
        ValidationResult Validate(object value);
        void ValidateWithException(object value);
    }
}
