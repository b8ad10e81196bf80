using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Bentley.SXPlatform.DesktopControls
{
	internal class EditorTooltip : ToolTip
	{
		/// <summary>
		/// stores the control to which the tolltip is to be attached
		/// </summary>
		private FrameworkElement mCurrentEditor;

		readonly bool mHideOnEditorLostFocus;

		private Window GetHostedWindow()
		{
			// Resolved from the current editor each time; called before the editor is cleared so
			// handlers detach from the same window.
			return Window.GetWindow(this.mCurrentEditor);
		}

		/// <summary>
		/// set the properties for the tooltip box to appear 
		/// </summary>
		private void SetPlacement()
		{
			this.PlacementTarget = this.mCurrentEditor;
			this.Placement = PlacementMode.Right;
		}

		private void Display(string validationText)
		{
			this.SetPlacement();
			Content = validationText;
			this.IsOpen = true;
			this.StaysOpen = true;
		}

		/// <summary>
		/// Event Handlers
		/// </summary>
		private void Editor_GotFocus(object sender, RoutedEventArgs e)
		{
			this.Refresh();
		}

		private void Editor_LostFocus(object sender, RoutedEventArgs e)
		{
			Hide();
		}

		/// <summary>
		/// Event Handler for the parent window location change
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainWindow_LocationChanged(object sender, System.EventArgs e)
		{
			Hide();
		}

		/// <summary>
		/// Method for initializing the winow and editor related data
		/// </summary>
		/// <param name="Editor"></param>
		private void Initialize(FrameworkElement Editor)
		{
			this.mCurrentEditor = Editor;
			this.mCurrentEditor.GotFocus += new RoutedEventHandler(this.Editor_GotFocus);
			// The lost-focus handler is attached only when requested at construction, and removed
			// under the same condition.
			if (this.mHideOnEditorLostFocus)
				this.mCurrentEditor.LostFocus += new RoutedEventHandler(this.Editor_LostFocus);
			Window LHost = this.GetHostedWindow();
			if (LHost != null)
				LHost.LocationChanged += new System.EventHandler(this.MainWindow_LocationChanged);
		}

		/// <summary>
		/// Method to unhook window and editor delegates and resetting editor property
		/// </summary>
		private void Finallize()
		{
			// Safe to call twice; the early return keeps it from unhooking a null editor.
			if (this.mCurrentEditor == null)
				return;
			this.mCurrentEditor.ToolTip = null;
			this.mCurrentEditor.GotFocus -= new RoutedEventHandler(this.Editor_GotFocus);
			if (this.mHideOnEditorLostFocus)
				this.mCurrentEditor.LostFocus -= new RoutedEventHandler(this.Editor_LostFocus);
			Window LHost = this.GetHostedWindow();
			if (LHost != null)
				LHost.LocationChanged -= new System.EventHandler(this.MainWindow_LocationChanged);
			this.mCurrentEditor = null;
		}

		public EditorTooltip(bool HideOnEditorLostFocus)
		{
			this.mHideOnEditorLostFocus = HideOnEditorLostFocus;
			this.Foreground = Brushes.White;
			this.Background = Brushes.Red;
		}

		/// <summary>
		/// Public method to be called to show the tooltip box
		/// </summary>
		/// <param name="Editor">The current editor instance for which to display the tooltip.</param>
		public void Show(FrameworkElement Editor)
		{
			// Check if the curren editor is null
			if (this.mCurrentEditor == null)
			{
				// Attaches to a new editor only if it already has a validation error, so the
				// indexed read below has an item to read.
				if (Validation.GetErrors(Editor).Count == 0)
					return;

				this.Initialize(Editor);
			}
			else if (this.mCurrentEditor != Editor)
			{
				this.Finallize();
				this.Initialize(Editor);
			}
			if (this.IsOpen)
				this.Hide();
			// Shows only the first error when the editor has several.
			this.Display(Validation.GetErrors(this.mCurrentEditor)[0].ErrorContent.ToString());
		}

		/// <summary>
		/// Public method to restore states - event handlers and Current editor removal
		/// </summary>
		public void Restore()
		{
			if (this.IsOpen)
				this.Hide();
			if (this.mCurrentEditor != null)
				this.Finallize();
		}

		/// <summary>
		/// Public method to refresh tooltip behavior when focus changed
		/// </summary>
		public void Refresh()
		{
			if (this.IsOpen)
				this.Hide();
			// Assumes an editor is attached; it is reached from the got-focus handler, which
			// exists only after Initialize.
			if (Validation.GetErrors(this.mCurrentEditor).Count > 0)
				this.Display(Validation.GetErrors(this.mCurrentEditor)[0].ErrorContent.ToString());
		}

		/// <summary>
		/// Hode the tooltip box
		/// </summary>
		public void Hide()
		{
			// StaysOpen is cleared before closing so the popup actually closes.
			this.StaysOpen = false;
			this.IsOpen = false;
		}
	}
}
