/*
 * Converts an Orientation to a two-unit trailing margin: on the right for horizontal layouts and
 * at the bottom otherwise, so neighbouring items are spaced along the layout direction.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Bentley.SXPlatform.DesktopControls.MatrixAccessToolbarDeprecated
	{
	public class OrientationToMarginConverter : IValueConverter
		{
		public object Convert (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
			// A value that is not an Orientation makes this cast throw.
			if ((Orientation) value == Orientation.Horizontal)
        {
        return new Thickness (0, 0, 2, 0);
        }

      return new Thickness (0, 0, 0, 2);

		  }

		public object ConvertBack (object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
			{
			// The converter works one way only.
			throw new InvalidOperationException ();
			}
		}
	}
