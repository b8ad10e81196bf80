using System.Windows;
namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Carries the selected row's HTML text and ID, taken from PropertyDefinitionInfo.
    /// </summary>
    public class PropertyEditorSelectedEventArgs : RoutedEventArgs
    {
        public PropertyEditorSelectedEventArgs(string HTML, int ID)
        {
            mHTML = HTML;
            mID = ID;
        }

        public string HTML
        {
            get { return (mHTML); }
        }

        public int ID
        {
            get { return (mID); }
        }

        private readonly string mHTML;
        private readonly int mID;

    }//class 

    /// <summary>
    /// Raised when the keys move on past the last field (or back past the first).
    /// </summary>
    public class MoveAfterLastFieldEventArgs : RoutedEventArgs
    {
    }
}
