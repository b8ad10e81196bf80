// Stand-in for the page base of WixInstallBA (see WixInstallBA.cs): the button handlers that the pages of 038 bind.
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Forms = System.Windows.Forms;

namespace WixInstallBA
{
    public class UserControlBase : UserControl
    {
        protected void ButtonClick_PageChangeBack(object sender, RoutedEventArgs e)
        {
            WixInstallBA.SetupViewModel.PageIndex--;
        }

        protected void ButtonClick_PageChangeNext(object sender, RoutedEventArgs e)
        {
            WixInstallBA.SetupViewModel.PageIndex++;
        }

        /// <summary>Lets the user pick a folder and hands it to the page's InstallDirectoryText.</summary>
        protected void ButtonClick_BrowseFolder(object sender, RoutedEventArgs e)
        {
            using (var dialog = new Forms.FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == Forms.DialogResult.OK)
                    TypeDescriptor.GetProperties(DataContext)["InstallDirectoryText"]?.SetValue(DataContext, dialog.SelectedPath);
            }
        }
    }
}
