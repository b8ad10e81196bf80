/*
 * Checks that a FileWatcher on a file raises FileChanged when text is appended to it. The handler
 * stores the reported path and signals an event. The append happens only after the handler is
 * attached, and the event is awaited for up to five seconds before the watcher is disposed.
 */
using System;
using System.IO;
using System.Threading;

namespace Start.Commands
{
    /// <summary>045 JalnoVioDAL: the file watcher of the bridge data layer, told of a change made to the watched file.</summary>
    public static class Part045
    {
        public const string Usage = "FILE TEXT   (watches FILE, appends TEXT to it as another program would, and prints the path the watcher reports)";

        public static unsafe int Run(string[] args)
        {
            var changed = new ManualResetEvent(false);
            string reported = null;
            using (var watcher = new FileWatcher(args[0]))
            {
                // new string(char*) copies up to the terminating null at once, so the pointer is
                // not kept past the call; the handler is attached before the append so the change
                // cannot be missed.
                watcher.FileChanged += (char* path) => { reported = new string(path); changed.Set(); };
                File.AppendAllText(args[0], args[1] + Environment.NewLine);
                // On timeout the return still disposes the watcher by leaving the using block.
                if (!changed.WaitOne(5000))
                {
                    Console.WriteLine("no change reported for " + args[0]);
                    return 1;
                }
            }
            // reported is read only after the wait; the handler assigns it before it signals the
            // event.
            Console.WriteLine("changed: " + reported);
            return 0;
        }
    }
}
