/*
 * Tests a file watcher in two ways. The first runs the start's 045 command, which edits a file and
 * must print "changed: " followed by its path. The second uses the watcher directly: a FileChanged
 * handler records the reported path and signals a wait handle that each step waits on. Console.Out
 * is swapped for a StringWriter and restored in finally, which is why the class shares the
 * "Console output" collection with other tests that redirect it.
 */
using System;
using System.IO;
using System.Threading;
using Start.Commands;
using Xunit;

namespace Tests.JalnoVioDALTests
{
    [Collection("Console output")]
    public class FileWatcherTests
    {
        /// <summary>
        /// Each call makes a fresh folder under the temp path, named with a GUID, so events from
        /// other tests' files never reach these watchers.
        /// </summary>
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void StartCommandReportsTheChangedFile()
        {
            string file = Path.Combine(NewFolder(), "project.xml");
            File.WriteAllText(file, "<MelleVik/>" + Environment.NewLine);
            var output = new StringWriter();
            TextWriter old = Console.Out;
            Console.SetOut(output);
            // The second argument is the text the command leaves at the end of the file, as the
            // EndsWith check below shows.
            try { Assert.Equal(0, Part045.Run(new[] { file, "<!-- edited -->" })); }
            finally { Console.SetOut(old); }
            Assert.Equal("changed: " + file, output.ToString().Trim());
            Assert.EndsWith("<!-- edited -->", File.ReadAllText(file).Trim());
        }

        [Fact]
        public unsafe void OnlyTheWatchedFileRaisesTheEventAndOnlyWhileEnabled()
        {
            string folder = NewFolder();
            string file = Path.Combine(folder, "project.xml");
            File.WriteAllText(file, "a");
            var changed = new AutoResetEvent(false);
            string reported = null;
            var watcher = new FileWatcher();
            watcher.SetFile(file);
            // The handler gets a raw char pointer, so the test is unsafe; new string(path) copies
            // the path before Set wakes the waiting thread.
            watcher.FileChanged += (char* path) => { reported = new string(path); changed.Set(); };

            // A sibling file in the same folder must not raise the event; 500 ms without a signal
            // counts as no event.
            File.AppendAllText(Path.Combine(folder, "other.xml"), "b");
            Assert.False(changed.WaitOne(500));

            watcher.Enable(false);
            File.AppendAllText(file, "c");
            Assert.False(changed.WaitOne(500));

            watcher.Enable(true);
            File.AppendAllText(file, "d");
            // The positive case waits longer because notifications arrive on another thread.
            Assert.True(changed.WaitOne(5000));
            Assert.Equal(file, reported);
            watcher.Dispose();
        }
    }
}
