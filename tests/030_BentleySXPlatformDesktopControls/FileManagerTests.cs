/*
 * Tests FileManager's recent-file list, which is saved in the file named through FileParameters,
 * so a new manager on the same path sees what an earlier manager recorded. Manager builds one with
 * empty callbacks except the load callback. The Start command test drives loading, saving and
 * reopening through Part030.Run and checks the printed log.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.SXPlatform.DesktopControls.FileIO;
using Start.Commands;
using Xunit;

namespace Tests.DesktopControlsTests
{
    public class FileManagerTests
    {
        private static FileManager Manager(string recentFiles, Action<string> load)
        {
            // Only the third callback forwards to load; the last one hands back the given file
            // name unchanged as the new name.
            return new FileManager(new FileParameters(".txt", "Drawing", recentFiles, "*.txt", "*.txt"),
                file => { }, file => load(file), file => { }, (string file, out string newFile) => newFile = file);
        }

        [Fact]
        public void RecentFilesKeepTheTenLatestOnceEachMostRecentFirst()
        {
            string recent = Path.GetTempFileName();
            // Only the path is wanted; deleting the file starts the test with no recent list.
            File.Delete(recent);
            FileManager manager = Manager(recent, file => { });
            for (int i = 0; i < 11; i++)
                manager.Load("file" + i);
            // After eleven loads the list is full, so file0, the oldest, is dropped. Loading file3
            // again moves it to the front instead of listing it twice.
            manager.Load("file3");

            string[] files = Manager(recent, file => { }).RecentFiles;
            Assert.Equal(new[] { "file3", "file10", "file9", "file8", "file7", "file6", "file5", "file4", "file2", "file1" }, files);
            File.Delete(recent);
        }

        [Fact]
        public void ReopenLoadsTheLatestFileOnlyWhenThereIsOne()
        {
            string recent = Path.GetTempFileName();
            File.Delete(recent);
            string loaded = null;
            // With no recent list, Reopen returns false and never calls load.
            Assert.False(Manager(recent, file => loaded = file).Reopen());
            Assert.Null(loaded);
            Manager(recent, file => { }).Load("a.txt");
            // A fresh manager reads the list saved by the earlier Load and reopens its latest
            // entry.
            Assert.True(Manager(recent, file => loaded = file).Reopen());
            Assert.Equal("a.txt", loaded);
            File.Delete(recent);
        }
    }

    [Collection("Start console")]
    public class StartFilesCommandTests
    {
        [Fact]
        public void StartCommandLoadsSavesAndReopensThroughTheFileManager()
        {
            string recent = Path.GetTempFileName(), a = Path.GetTempFileName(), b = Path.GetTempFileName();
            File.Delete(recent);
            File.WriteAllLines(a, new[] { "line 0 0 1 1" });
            File.WriteAllLines(b, new[] { "line 0 0 1 1", "circle 0 0 1" });
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            try { Assert.Equal(0, Part030.Run(new[] { "files", recent, a, b })); }
            finally { Console.SetOut(old); }

            string text = output.ToString().Replace("\r", "");
            Assert.Contains("load " + a + ": 1 lines\nsave " + a + "\nload " + b + ": 2 lines\nsave " + b + "\n", text);
            // With a loaded before b, the list has b first, and reopening loads b and makes it the
            // current file.
            Assert.Contains("recent files: " + b + ", " + a + "\nload " + b + ": 2 lines\ncurrent file: " + b + "\n", text);
            foreach (string file in new[] { recent, a, b })
                File.Delete(file);
        }
    }
}
