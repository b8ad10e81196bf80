/*
 * One-way converter that maps a 0–1 progress fraction to a rotation angle in degrees, starting at
 * 90 and falling as progress grows.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.ProgressControl.Converters
   {
   public class ProgressToAngleConverter : IValueConverter
      {
      #region Methods

      public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
         {
         var Percentage = ((double) value);

         // 0 gives 90, 0.5 gives -89.9995 and 1 gives -269.999, so a full run ends 0.001° short of
         // a whole turn from the start.
         var RotationAngle = 90 - (359.999 * Percentage);

         return RotationAngle;
         }

      public object ConvertBack (object value, Type targetTypes, object parameter, CultureInfo culture)
         {
         throw new InvalidOperationException ();
         }
      #endregion
      }
   }
