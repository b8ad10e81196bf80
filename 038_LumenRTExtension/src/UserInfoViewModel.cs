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
        }

        public string UserName
        {
            // Always returns the environment user name, never a typed value; the installer
            // variable is set only through this setter.
            get { _userName = Environment.GetEnvironmentVariable("UserName"); return _userName; }
            set
            {
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTUserName", value);
                _userName = value;
                OnPropertyChanged("UserName");
            }
        }
        public string CompanyName
        {
            // The company shown is the user's domain name.
            get { _companyName = Environment.GetEnvironmentVariable("USERDOMAIN"); return _companyName; }
            set
            {
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTCompanyName", value);
                _companyName = value;
                OnPropertyChanged("CompanyName");
            }
        }
    }
}
