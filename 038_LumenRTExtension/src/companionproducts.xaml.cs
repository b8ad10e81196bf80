/*
 * Binds the companion products view to a new InstallDirectorySettings, whose properties read and
 * write the installer's LumenRTInstallDirectory variable.
 */
using System.Windows.Controls;
using System.Windows;

namespace LumenRTExtension
{
    /// <summary>
    /// Interaction logic for installdirselection.xaml
    /// </summary>
    public partial class CompanionProducts : WixInstallBA.UserControlBase
    {
        public CompanionProducts()
        {
            InitializeComponent();

            this.DataContext = new InstallDirectorySettings();
        }
    }
}
