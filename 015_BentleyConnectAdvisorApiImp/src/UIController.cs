// Stand-in for the Advisor panel of the assembly Bentley.Connect.Advisor.UI, which is not here. The real panel searches
// the product's online learning content (communities, videos, documentation); this one keeps the product settings,
// shows a plain window with the search text and saves the last search as the user's setting. Only the members
// that CAApiImp calls, on the WPF dispatcher thread.
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace Bentley.Connect.Advisor.UI
{
    public static class UIController
    {
        private static Window s_dialog;
        private static string s_lastSearch;

        public static int InitializeAndShowCA(int productId, string productBeCommunitiesUrlBuddi, string productGenerationName, string uiCultureInfo,
            string productYoutubeChannelName, string releaseLabel, IntPtr parentWindowHandle, string productDocumentationDirectory)
        {
            if (!string.IsNullOrEmpty(uiCultureInfo))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(uiCultureInfo);
            s_dialog = new Window { Title = string.Format("{0} {1} Advisor", productGenerationName, releaseLabel), Width = 400, Height = 300 };
            new WindowInteropHelper(s_dialog).Owner = parentWindowHandle;
            return 0;
        }

        public static int ShowAdvisorDialog(IntPtr parentWindowHandle, string searchString, string guids, bool waitForCache)
        {
            if (s_dialog == null)
                return -1;
            s_lastSearch = searchString;
            s_dialog.Content = new TextBlock { Text = searchString ?? string.Empty };
            s_dialog.Show();
            s_dialog.Activate();
            return 0;
        }

        public static int saveUserSettingstoDB()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CONNECTAdvisor");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "usersettings.txt"), s_lastSearch ?? string.Empty);
            return 0;
        }

        public static IntPtr getAdvisorDialogHandle()
        {
            return s_dialog == null ? IntPtr.Zero : new WindowInteropHelper(s_dialog).Handle;
        }
    }
}
