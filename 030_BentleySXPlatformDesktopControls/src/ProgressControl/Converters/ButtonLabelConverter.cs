/*
 * One-way converter that turns a bool into the localized OK or Cancel label from LanguageStrings;
 * converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl.Converters
   {
   /// <summary>
   /// Converts a boolean into the OK (true) or Cancel (false) button label
   /// </summary>
   public class ButtonLabelConverter : IValueConverter
      {
      #region Methods

      public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
         {
         // The unboxing cast throws if the bound value is null or not a bool, so the source must
         // always supply a real bool.
         if ((bool)value)
            {
            return Core.Resources.LanguageStrings.BUTTON_OK;
            }

         return Core.Resources.LanguageStrings.BUTTON_CANCEL;
         }

      public object ConvertBack (object value, Type targetTypes, object parameter, CultureInfo culture)
         {
         throw new InvalidOperationException ();
         }
      #endregion
      }
   }
