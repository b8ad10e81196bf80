using WixInstallBA;
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace LumenRTExtension
{
    public class UserInfoViewModel : SetupNotifyPropertyChanged
    {
        private string _userName = string.Empty;
        private string _companyName = string.Empty;

        public UserInfoViewModel()
        {
            UserName = Environment.GetEnvironmentVariable("UserName") ?? string.Empty;
            CompanyName = Environment.GetEnvironmentVariable("USERDOMAIN") ?? string.Empty;
        }

        public string UserName
        {
            // Returns the current value, which starts as the environment user name; the installer
            // variable is set only through this setter.
            get { return _userName; }
            set
            {
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTUserName", value);
                _userName = value;
                OnPropertyChanged("UserName");
            }
        }
        public string CompanyName
        {
            // The company shown starts as the user's domain name.
            get { return _companyName; }
            set
            {
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTCompanyName", value);
                _companyName = value;
                OnPropertyChanged("CompanyName");
            }
        }
    }
}
