/*
 * Converts a DXF layer collection into checkable tree groups for a dialog, and back again. Each
 * group key becomes a group caption, and each layer becomes a check item set from its Active flag.
 * After the dialog, only the unchecked items are collected into a new collection.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls.TreeViewCheckControl;

namespace ConnectionVisualization.ViewModels
{
    class DxfLayersViewModel : BaseViewModel
    {
        private readonly ObservableCollection<TreeViewCheckGroup> mCollection = new ObservableCollection<TreeViewCheckGroup>();

        public DxfLayersViewModel(LayerCollection Collection)
        {
            foreach (var groupItem in Collection)
            {
                var subItems = new ObservableCollection<TreeViewCheckItem>();
                foreach (var layerItem in groupItem.Value)
                {
                    subItems.Add(new TreeViewCheckItem(layerItem.Name, layerItem.Active));
                }
                mCollection.Add(new TreeViewCheckGroup(groupItem.Key, subItems));
            }
        }

        public LayerCollection ObtainInActiveLayersFromView()
        {
            var layers = new LayerCollection();
            foreach (TreeViewCheckGroup group in this.mCollection)
            {
                foreach (TreeViewCheckItem subGroup in group.TreeViewItems)
                {
                    if (!subGroup.IsChecked)
                    {
                        // The value passed is IsChecked, which is always false here, so the result
                        // holds inactive layers only. It is empty when every box is checked.
                        layers.Add(group.GroupCaption, subGroup.Caption, subGroup.IsChecked);
                    }
                }
            }
            return layers;
        }

        public bool ShowDlg(Window Owner)
        {
            // The dialog receives this view model's own collection, which
            // ObtainInActiveLayersFromView reads afterwards.
            var view = new View.DialogLayersView(mCollection) {Owner=Owner};
            bool? result=view.ShowDialog();
            return result.HasValue && result.Value;
        }
    }
}
