using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace LBSExReports
{
    /// <summary>
    /// A class to manage a tree structure of timers. May be used to analyze an overall time consumption.
    /// This timer uses System.Diagnostics.Stopwatch instead of Windows <code>timer</code> since <code>timer</code> is
    /// not sufficiently accurate in many situations. The smallest duration is 1ms (dependent on the underlying windows my be also below).
    /// </summary>
    class ManagePerfTimer
    {
        private ManagePerfItem _currItem;
        private static ManagePerfTimer instance = null;

        public static ManagePerfTimer Instance
        {
            get
            {
                if (instance == null)
                    instance = new ManagePerfTimer();
                return instance;
            }
        }

        private ManagePerfTimer()
        {
            _currItem = null;
        }

        /// <summary>
        /// Nests the new item under the current one and makes it current, so each start must be
        /// matched by an end in reverse order. Always returns true.
        /// </summary>
        public bool StartManagePerfItem(string name)
        {
            if (_currItem == null)
            {
                _currItem = new ManagePerfItem(null, name);
            }
            else
            {
                ManagePerfItem item = new ManagePerfItem(_currItem, name);
                _currItem.AddChild(item);
                _currItem = item;
            }
            _currItem.StartTime();

            return true;
        }

        /// <summary>
        /// Returns false only if nothing was ever started. The root stays current after it ends, so
        /// a later start nests under the finished root instead of opening a new tree.
        /// </summary>
        public bool EndManagePerfItem()
        {
            if (_currItem == null)
            {
                return false;
            }

            _currItem.EndTime();
            if (_currItem.Parent != null)
                 _currItem = _currItem.Parent as ManagePerfItem;
            return true;
        }

        /// <summary>
        /// Walks parents from the current item up to the root. At least one item must have been
        /// started, since the current item is null before that.
        /// </summary>
        public IManagePerfItem GetMainItem()
        {
            var item = _currItem;
            while (item.Parent != null)
            {
                item = item.Parent as ManagePerfItem;
            }
            return item;
        }

        internal class ManagePerfItem : IManagePerfItem
        {
            private Stopwatch m_sw;
            private ManagePerfItem m_parent;
            private List<ManagePerfItem> m_childs;
            private String m_name;


            public ManagePerfItem(ManagePerfItem parent, string name)
            {
                m_parent = parent;
                m_name = name;

                m_sw = new Stopwatch();
                m_childs = new List<ManagePerfItem>();
            }
            public IManagePerfItem Parent
            {
                get { return m_parent; }
            }

            /// <returns>Elapsed time in ms</returns>
            public double ElapsedTime()
            {
                // ElapsedMilliseconds counts whole milliseconds, so 2.7 ms reads as 2.0 despite
                // the double result.
                return m_sw.ElapsedMilliseconds;
            }

            public int GetChildsCount()
            {
                return (from item in m_childs
                        select item).Count();
            }

            public IManagePerfItem GetChild(int idx)
            {

                // An index outside 0 to GetChildsCount() - 1 throws ArgumentOutOfRangeException.
                return m_childs[idx];
            }

            public void AddChild(ManagePerfItem item)
            {
                m_childs.Add(item);
            }

            public string Name { get { return m_name; } set { m_name = value; } }

            /// <summary>
            /// Starts timing of an item
            /// </summary>
            public void StartTime()
            {
                m_sw.Start();
            }

            /// <summary>
            /// Stops timing of an item
            /// </summary>
            public void EndTime()
            {
                m_sw.Stop();

            }

            public bool IsRunning()
            {
                return m_sw.IsRunning;
            }
        }
    }
}
