using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    /// <summary>
    /// To show and to hide a tooltip error to a FrameworkElement. 
    /// </summary>
    public class EditorTooltipHandler
    {
        private readonly EditorTooltip mTooltip = new EditorTooltip(false);

        public void Show(FrameworkElement Editor)
        {
            mTooltip.Show(Editor);
        }

        /// <summary>
        /// Hiding restores the tooltip rather than disposing it, so Show can be called again.
        /// </summary>
        public void Hide()
        {
            mTooltip.Restore();
        }
		
		public void Refresh()
		{
            mTooltip.Refresh();
		}
    }
}
