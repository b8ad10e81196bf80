/*
 * One-way converter that shows a 0–1 fraction as whole-percent text; converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl.Converters
   {

   internal class ProgressStringValueConverter : IValueConverter
      {
      #region Methods

      public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
         {
         // The value must be a boxed double. Math.Round rounds halves to even: 0.456 gives "46%",
         // but 0.125 gives 12.5, which becomes "12%".
         var Result = Math.Round ((double) value * 100).ToString ();

         return string.Format ("{0}%", Result);
         }

      public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
         {
         throw new InvalidOperationException ();
         }
      #endregion
      }
   }
