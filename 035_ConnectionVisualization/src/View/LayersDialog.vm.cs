/*
 * Exposes a collection of checkbox groups plus three commands that check, uncheck or flip every
 * item in every group. The commands read the mTreegroup field each time they run, so assigning
 * CheckItemList redirects them to the new collection.
 */
using Bentley.SXPlatform.DesktopControls.TreeViewCheckControl;
using System.Collections.ObjectModel;
using ConnectionDesignFramework.LanguageStrings;
using System.Windows.Input;
using Bentley.SXPlatform.Core;

namespace ConnectionVisualization.View
{
    ///<summary>
    ///ViewModel for the layers dialog window <see cref="DialogLayersView"/>.
    ///</summary>    
    public class LayesrDialogVM : BaseViewModel
    {
        #region FIELDS   
             /// <summary>
             /// This field is shared by the three command methods and the CheckItemList property.
             /// </summary>
             ObservableCollection<TreeViewCheckGroup> mTreegroup;

            //commands
            private readonly ICommand mInvertSelectionCommand;
            private readonly ICommand mCheckAllCommand;
            private readonly ICommand mUncheckAllCommand;           
        #endregion        
        #region METHODS
            /// <summary>
            /// Each item is flipped on its own, so a mixed state stays mixed but reversed: checked
            /// A and unchecked B become unchecked A and checked B.
            /// </summary>
            private void InvSelection(object Param)
            {
                foreach(TreeViewCheckGroup tc in mTreegroup)
                {
                    foreach (TreeViewCheckItem ti in tc.TreeViewItems)
                    {
                        ti.IsChecked = !ti.IsChecked;
                    }
                }
            }

            /// <summary>
            /// Sets every item in every group to checked, whatever its previous state.
            /// </summary>
            private void ChckAll(object Param)
            {
                foreach (TreeViewCheckGroup tc in mTreegroup)
                {
                    foreach (TreeViewCheckItem ti in tc.TreeViewItems)
                    {
                        ti.IsChecked = true;
                    }
                }
            }

            /// <summary>
            /// Sets every item in every group to unchecked.
            /// </summary>
            private void UnchckAll(object Param)
            {
                foreach (TreeViewCheckGroup tc in mTreegroup)
                {
                    foreach (TreeViewCheckItem ti in tc.TreeViewItems)
                    {
                        ti.IsChecked =false;
                    }
                }
            }
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// The commands are created once and wrap the private methods. If ItemList is null, each
        /// command throws when it runs.
        /// </summary>
        public LayesrDialogVM(ObservableCollection<TreeViewCheckGroup> ItemList)
        {
            mTreegroup = ItemList;
            mInvertSelectionCommand = new UICommand(this.InvSelection);
            mCheckAllCommand = new UICommand(this.ChckAll);
            mUncheckAllCommand = new UICommand(this.UnchckAll);
        }
        #endregion
        #region PROPERTIES        
        ///<summary>
        /// The list of check custom groups Obsevable Collection.
        ///</summary>
        public ObservableCollection<TreeViewCheckGroup> CheckItemList
        {
            get => mTreegroup;
            // Raising the change lets the view rebind; the commands already follow the new
            // collection because they read the field.
            set
            {
                mTreegroup = value;
                OnPropertyChanged(nameof(CheckItemList));
            }
        }
        ///<summary>
        /// The Menu command  to Select all boxes
        ///</summary>
        public ICommand CheckAll => mCheckAllCommand;

        ///<summary>
        /// The Menu command  to UnSelect all boxes
        ///</summary>
        public ICommand UncheckAll => mUncheckAllCommand;

        ///<summary>
        /// The Menu command  to Invert Selection in the boxes
        ///</summary>
        public ICommand InvertSelection => mInvertSelectionCommand;

        #endregion

        #region  TranslatedStrings
        /// <summary>
        /// The dialog title.
        /// </summary>
        public string Title => LanguageConnectionPad.Layers;
        #endregion
    }
}
