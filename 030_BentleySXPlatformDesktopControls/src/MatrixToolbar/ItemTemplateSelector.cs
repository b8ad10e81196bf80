using System;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbar
	{
	/// <summary>
	/// Back and group items share the plain button template; only toggles look different.
	/// </summary>
	public class ItemTemplateSelector : DataTemplateSelector
		{
		#region Properties

		public DataTemplate ToogleButtonTemplate { get; set; }

		public DataTemplate ButtonTemplate { get; set; }

		public DataTemplate InvertedButtonTemplate { get; set; }
		#endregion

		#region Methods
		/// <param name="item">The data object for which to select the template.</param>
		/// <param name="container">The data-bound object.</param>
		/// <returns>Returns a <see cref="T:System.Windows.DataTemplate" /> or 
		/// <c>null</c>. The default value is <c>null</c>.</returns>
		public override DataTemplate SelectTemplate (Object item, DependencyObject container)
			{
			// Fails fast on unexpected data instead of falling back to a template, unlike the
			// deprecated selector.
			if (!(item is MatrixBaseItemBind)) { throw new ArgumentException (); }
			switch ((item as MatrixBaseItemBind).ButtonType)
				{
				case Constructs.MatrixToolbar.MatrixItemButtonType.Button:
				case Constructs.MatrixToolbar.MatrixItemButtonType.Back:
				case Constructs.MatrixToolbar.MatrixItemButtonType.Group:
					return ButtonTemplate;
				case Constructs.MatrixToolbar.MatrixItemButtonType.Toggle:
					return ToogleButtonTemplate;
				// A new button type must be added here or template selection throws.
				default:
					throw new ArgumentException ();
				}
			}
		#endregion
		}
	}
