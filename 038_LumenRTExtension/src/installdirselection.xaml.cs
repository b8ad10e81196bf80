/*
 * Exposes the LumenRT install directory for data binding, checking each edit before storing it in
 * the installer's LumenRTInstallDirectory variable and reporting any rejection through a separate
 * error-text property. A title property picks the first companion product whose feature name
 * appears in the expanded directory.
 */
using WixInstallBA;
using System.Linq;

namespace LumenRTExtension
{
    public class InstallDirectorySettings : SetupNotifyPropertyChanged
    {
        private string _invalidInstallProgramFilesDirectoryText;
        public string InvalidInstallProgramFilesDirectoryText
        {
            get { return _invalidInstallProgramFilesDirectoryText; }
            set
            {
                _invalidInstallProgramFilesDirectoryText = value;
                OnPropertyChanged("InvalidInstallProgramFilesDirectoryText");
            }
        }
        public string InstallDirectoryText
        {
            get
            {
                // The stored value may hold installer variable references, so it is expanded into
                // a concrete path before any trailing backslashes are trimmed.
                string path = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("LumenRTInstallDirectory"));

                //Check for ending '\' and remove it
                if (path.EndsWith("\\"))
                {
                    path = path.TrimEnd(new[] { '\\' }).Trim();
                }

                return path;
            }
            set
            {
                string path = value;

                // Unlike the getter, the setter rejects a trailing backslash instead of trimming
                // it, so the stored directory stays as it was and only the error text changes.
                if (path.EndsWith("\\"))
                {
                    InvalidInstallProgramFilesDirectoryText = Properties.Resources.InvalidPath;
                    return;
                }

                if (!WixInstallBA.WixInstallBA.CheckIfPathIsValid(path))
                {
                    InvalidInstallProgramFilesDirectoryText = Properties.Resources.Error_SpecialCharactersNotAllowed;
                    return;
                }

                // Clearing the error text hides any earlier message once a path passes both
                // checks.
                InvalidInstallProgramFilesDirectoryText = string.Empty;
                WixInstallBA.WixInstallBA.SetupModel.SetStringVariable("LumenRTInstallDirectory", path);
                OnPropertyChanged("InstallDirectoryText");
            }
        }

        public string CompanyProduct_Title
        {
            get
            {
                string newProduct = null;
                var InstallDirectory = WixInstallBA.WixInstallBA.SetupModel.ExpandStringVariables(WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("LumenRTInstallDirectory"));
                // Matching is a case-sensitive substring test, so when several feature names occur
                // in the path, list order decides which one wins.
                foreach (CompanionProductViewModel comp in WixInstallBA.WixInstallBA.SetupViewModel.CompanionProductsList)
                {
                    if (!string.IsNullOrEmpty(InstallDirectory) && InstallDirectory.Contains(comp.gFeatureViewModel.Name))
                    {
                        newProduct = comp.gFeatureViewModel.Name;
                        return newProduct;
                    }
                }
                // Returns an empty string, not null, when the directory is empty or no name
                // matches.
                return "";
            }
        }
    }
}
