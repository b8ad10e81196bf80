/*
 * Contract for a list item: numeric ID, Canvas icon with description, three captions and a
 * settable checked state.
 */
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.ItemList
{
    public interface IItem
    {
        uint ID { get; }
        Canvas Icon { get; }
        string MainCaption { get; }
        string SecondaryCaption { get; }
        string AuxiliarCaption { get; }
        string IconDescription { get; }
        bool IsChecked { get; set; }
    }
}
