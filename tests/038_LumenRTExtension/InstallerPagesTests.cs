/*
 * Checks two installer pages against a BurnEngine whose variables the pages read and write. Load
 * starts the bootstrapper application for a full install and adds companion products to its shared
 * setup view model. The folder page uses that list to title the chosen folder.
 */
using LumenRTExtension;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;
using Xunit;

namespace Tests.LumenRTExtensionTests
{
    /// <summary>
    /// The bootstrapper's setup view model is static, so the tests in this collection run one at a
    /// time.
    /// </summary>
    [Collection("WixInstallBA")]
    public class InstallerPagesTests
    {
        private static BurnEngine Load(params CompanionProductViewModel[] products)
        {
            // The install-directory variable refers to the program files variable, and the page
            // shows it expanded.
            var engine = new BurnEngine { Variables = { ["LumenRTInstallDirectory"] = "[ProgramFiles64Folder]Apps\\", ["ProgramFiles64Folder"] = "C:\\Program Files\\" } };
            engine.Load<WixInstallBA.WixInstallBA>(LaunchAction.Install, Display.Full);
            foreach (var product in products)
                WixInstallBA.WixInstallBA.SetupViewModel.CompanionProductsList.Add(product);
            return engine;
        }

        [Fact]
        public void FolderPageKeepsOnlyValidFolders()
        {
            var engine = Load(new CompanionProductViewModel("Viewer"), new CompanionProductViewModel("Renderer"));
            var page = new InstallDirectorySettings();
            // The folder is shown expanded and without its trailing backslash. It names no
            // companion product, so the title is empty.
            Assert.Equal("C:\\Program Files\\Apps", page.InstallDirectoryText);
            Assert.Equal("", page.CompanyProduct_Title);

            page.InstallDirectoryText = "C:\\Apps\\";
            // A trailing backslash is refused, and an invalid path leaves the engine variable
            // unchanged.
            Assert.Equal("Path Cannot Contain Backslash. Please Specify The Location Excluding Backslash.", page.InvalidInstallProgramFilesDirectoryText);
            page.InstallDirectoryText = "C:\\Apps\\a|b";
            Assert.Equal("\\, /, :, *, ?, \", <, >, | characters are not allowed", page.InvalidInstallProgramFilesDirectoryText);
            Assert.Equal("[ProgramFiles64Folder]Apps\\", engine.Variables["LumenRTInstallDirectory"]);

            // A valid folder is written to the variable. Its last folder matches a companion
            // product, so that name becomes the title.
            page.InstallDirectoryText = "D:\\Apps\\Renderer";
            Assert.Equal("", page.InvalidInstallProgramFilesDirectoryText);
            Assert.Equal("D:\\Apps\\Renderer", engine.Variables["LumenRTInstallDirectory"]);
            Assert.Equal("Renderer", page.CompanyProduct_Title);
        }

        [Fact]
        public void UserPageWritesTypedNamesToVariables()
        {
            var engine = Load();
            // Setting the properties writes them straight into the user-name and company-name
            // variables.
            var page = new UserInfoViewModel { UserName = "Ann", CompanyName = "ACME" };
            Assert.Equal("Ann", engine.Variables["LumenRTUserName"]);
            Assert.Equal("ACME", engine.Variables["LumenRTCompanyName"]);
            Assert.Equal("Ann, ACME", page.UserName + ", " + page.CompanyName);
        }
    }
}
