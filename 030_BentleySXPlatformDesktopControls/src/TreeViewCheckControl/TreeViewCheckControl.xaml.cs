using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.TreeViewCheckControl
{
    /// <summary>Tree of <see cref="TreeViewCheckGroup"/>s (its data context) with a check box for each item.</summary>
    public partial class TreeViewCheckControl : UserControl
    {
        public TreeViewCheckControl()
        {
            InitializeComponent();
        }
    }
}
