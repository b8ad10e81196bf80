using Bentley.SXPlatform.DesktopControls.Toolbars;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbarDeprecated
	{
	/// <summary>
	/// Inverted shadow takes priority over button kind.
	/// </summary>
	public class ItemTemplateSelector : DataTemplateSelector
		{
		#region Properties

		public DataTemplate ToogleButtonTemplate { get; set; }

		public DataTemplate ButtonTemplate { get; set; }

		public DataTemplate InvertedButtonTemplate { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// When overridden in a derived class, returns a 
		/// <see cref="T:System.Windows.DataTemplate" /> based on custom logic.
		/// </summary>
		/// <param name="item">The data object for which to select the template.</param>
		/// <param name="container">The data-bound object.</param>
		/// <returns>Returns a <see cref="T:System.Windows.DataTemplate" /> or 
		/// <c>null</c>. The default value is <c>null</c>.</returns>
		public override DataTemplate SelectTemplate (object item, DependencyObject container)
			{
			if (item is MatrixItem)
				{
				// An inverted item gets the inverted template whether it is a button or a toggle.
				if ((item as MatrixItem).ShadowInverted)
					{
					return InvertedButtonTemplate;
					}
				if ((item as MatrixItem).ButtonType == ItemButtonType.Button)
					{
					return ButtonTemplate;
					}
				}
			// Anything that is not a plain, non-inverted MatrixItem, including non-MatrixItem
			// data, falls back to the toggle template.
			return ToogleButtonTemplate;
			}
		#endregion
		}
	}
