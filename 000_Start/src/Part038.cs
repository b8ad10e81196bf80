/*
 * Runs the installer's page view models outside an installer. A BurnEngine is created and given
 * the VARIABLE=VALUE arguments before WixInstallBA is loaded, so the application sees them when it
 * loads. Companion products are added afterwards to the static setup view model. The user page
 * gets the name and company. The folder page is fed each path argument, and its validation text is
 * read back. Finally the engine variables are printed, showing what the pages set.
 */
using System;
using System.Linq;
using LumenRTExtension;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;

namespace Start.Commands
{
    /// <summary>038 installer pages: the view models of the user-information and install-folder pages, given the entries typed into them; prints what each page shows and the variables set.</summary>
    public static class Part038
    {
        public const string Usage = "PRODUCT,PRODUCT USER COMPANY FOLDER ... [VARIABLE=VALUE ...]   e.g. 038 Viewer,Renderer Ann ACME 'C:\\Apps\\' 'C:\\Apps\\Renderer' LumenRTInstallDirectory=[ProgramFiles64Folder]Apps\\ ProgramFiles64Folder='C:\\Program Files\\'";

        public static int Run(string[] args)
        {
            var engine = new BurnEngine();
            // The split is at the first '=', so a value may itself contain '='.
            foreach (string pair in args.Where(a => a.Contains('=')))
                engine.Variables[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            engine.Load<WixInstallBA.WixInstallBA>(LaunchAction.Install, Display.Full);
            // SetupViewModel is only used after Load, which comes first.
            foreach (string product in args[0].Split(','))
                WixInstallBA.WixInstallBA.SetupViewModel.CompanionProductsList.Add(new CompanionProductViewModel(product));

            var user = new UserInfoViewModel { UserName = args[1], CompanyName = args[2] };
            Console.WriteLine("user page shows: " + user.UserName + ", " + user.CompanyName);
            var folder = new InstallDirectorySettings();
            Console.WriteLine("folder page shows: " + folder.InstallDirectoryText);
            // From the fourth argument on, every argument without '=' is a folder path. An empty
            // invalid-directory text counts as accepted.
            foreach (string path in args.Skip(3).Where(a => !a.Contains('=')))
            {
                folder.InstallDirectoryText = path;
                Console.WriteLine(path + " -> " + (string.IsNullOrEmpty(folder.InvalidInstallProgramFilesDirectoryText) ? "accepted" : folder.InvalidInstallProgramFilesDirectoryText)
                    + "; shows " + folder.InstallDirectoryText + ", companion product '" + folder.CompanyProduct_Title + "'");
            }
            foreach (var variable in engine.Variables)
                Console.WriteLine(variable.Key + " = " + variable.Value);
            return 0;
        }
    }
}
