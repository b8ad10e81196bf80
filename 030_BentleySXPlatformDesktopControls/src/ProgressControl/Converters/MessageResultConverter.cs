/*
 * Turns a boolean into a message string from LanguageStrings: false gives
 * LABEL_MESSAGE_ISM_SYNC_SUCCESSFUL and true gives LABEL_MESSAGE_ISM_ERROR. The value must be a
 * boxed bool. Conversion is one-way, and ConvertBack throws InvalidOperationException.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using Bentley.SXPlatform.Core.Resources;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl.Converters
{
   public class MessageResultConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(bool) value)
                return LanguageStrings.LABEL_MESSAGE_ISM_SYNC_SUCCESSFUL;
            return LanguageStrings.LABEL_MESSAGE_ISM_ERROR;
        }

        public object ConvertBack(object value, Type targetTypes, object parameter, CultureInfo culture)
        {
            throw new System.InvalidOperationException();
        }
    }
}
