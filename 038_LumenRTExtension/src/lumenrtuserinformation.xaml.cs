/*
 * Binds the user information view to a UserInfoViewModel whose setters copy the name and company
 * into the LumenRTUserName and LumenRTCompanyName installer variables.
 */
using System.Windows;
using System.Windows.Controls;

namespace LumenRTExtension
{
    /// <summary>
    /// Interaction logic for lumenrtuserinformation.xaml
    /// </summary>
    public partial class LumenRTUserInformation : WixInstallBA.UserControlBase
    {
        private UserInfoViewModel _userInfoViewModel;
        public LumenRTUserInformation()
        {
            _userInfoViewModel = new UserInfoViewModel();
            InitializeComponent();
            this.DataContext = _userInfoViewModel;
        }
    }
}
