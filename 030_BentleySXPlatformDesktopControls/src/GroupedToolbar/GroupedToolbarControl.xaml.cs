/*
 * Code-behind that loads the control's markup and exposes an array of button groups as a
 * dependency property, so markup can bind to it or style it.
 */
using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
  /// <summary>
  /// Interaction logic for GroupedToolbarControl.xaml
  /// </summary>
  public partial class GroupedToolbarControl
  {
    #region Custom Constructors

    public GroupedToolbarControl()
    {
      InitializeComponent();
    }

    #endregion Custom Constructors
    #region Public Statics

    /// <summary>
    /// Registered without metadata, so the value defaults to null and no change callback runs.
    /// </summary>
    public static readonly DependencyProperty GroupedButtonsProperty =
      DependencyProperty.Register("GroupedButtons", typeof(GroupedToolbarButtonGroup[]), typeof(GroupedToolbarControl));

    public GroupedToolbarButtonGroup[] GroupedButtons
    {
      get { return (GroupedToolbarButtonGroup[])GetValue(GroupedButtonsProperty); }
      set { SetValue(GroupedButtonsProperty, value); }
    }

    #endregion Public Statics
  }
}
