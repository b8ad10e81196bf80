using System.Collections.Generic;
using System.Diagnostics;

namespace Bentley.SXPlatform.Core.Testing
{
    /// <summary>Numbered stopwatches that count how often they ran and for how long.</summary>
    public static class Chronometer
    {
        private class Entry
        {
            public readonly Stopwatch Watch = new Stopwatch();
            public int Count;
        }

        private static readonly Dictionary<int, Entry> s_entries = new Dictionary<int, Entry>();

        private static Entry Get(int n)
        {
            Entry entry;
            if (!s_entries.TryGetValue(n, out entry))
            {
                s_entries.Add(n, entry = new Entry());
            }
            return entry;
        }

        public static void Start(int n)
        {
            Get(n).Watch.Start();
        }

        public static void Stop(int n)
        {
            Entry entry = Get(n);
            entry.Watch.Stop();
            entry.Count++;
        }

        public static void Clear()
        {
            s_entries.Clear();
        }

        /// <summary>How many times watch n was stopped.</summary>
        public static int Counter(int n)
        {
            return Get(n).Count;
        }

        /// <summary>The milliseconds watch n ran in all.</summary>
        public static int Time(int n)
        {
            return (int)Get(n).Watch.ElapsedMilliseconds;
        }
    }
}
