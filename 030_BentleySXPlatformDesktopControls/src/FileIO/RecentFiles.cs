/*
 * Keeps a most-recent-first list of file names, capped at a set capacity, and mirrors it to an XML
 * file through XmlFile. Add moves or inserts a name at the front, drops the oldest entries past
 * the capacity and saves at once, so the file on disk follows every change. Load rebuilds the list
 * from the stored Name elements in file order, which is the order Save wrote them in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;

namespace Bentley.SXPlatform.DesktopControls.FileIO
{
    //---------------------------------------------------------------------------
    // RecentFiles
    internal class RecentFiles
    {
    //---------------------------------------------------------------------------
    #region - Constants -
        const string ROOT = "RecentFiles";
        const string CHILD = "File";
        const string ELEMENT_NAME = "Name";
        const string ELEMENT_DISPLAYNAME = "DisplayName";
        const string ATTRIBUTE_ID = "ID";

    #endregion

    //---------------------------------------------------------------------------
    #region + Attributes -
        readonly int m_capacity;
        readonly string m_storingName;
        /// <summary>
        /// The front of the list is the most recent file. After any Add, each name appears at most
        /// once.
        /// </summary>
        LinkedList<string> m_files = new LinkedList<string>();

    #endregion

    //---------------------------------------------------------------------------
    #region + Construction/Destruction -

        public RecentFiles(int capacity, string storingName)
        {
            m_capacity = capacity;
            m_storingName = storingName;
        }

    #endregion

    //---------------------------------------------------------------------------
    #region + Methods -

        public void Add(string fileName)
        {
            if (fileName.Equals(string.Empty))
                return;

            // Re-adding an existing name moves it to the front instead of duplicating it. For
            // example, adding "b" to [a, b, c] gives [b, a, c].
            if (m_files.Contains(fileName))
                m_files.Remove(fileName);

            m_files.AddFirst(fileName);

            Trim();

            Save();
        }

        private void Trim()
        {
            // Removes one oldest entry per call and recurses until the count is at or under
            // capacity. For example, capacity 2 with [d, a, b, c] drops c, then b. A capacity of 0
            // or below empties the list.
            if (m_files.Count <= m_capacity || m_files.Count == 0) return;
            m_files.RemoveLast();
            Trim();
        }

    #endregion

    //---------------------------------------------------------------------------
    #region + Properties -

        public string Peek
        {
            // Enumerable.First throws on an empty list, so HasRecent tells whether this can be
            // read.
            get { return m_files.First(); }
        }

        public bool HasRecent
        {
            get { return m_files.Count > 0; }
        }

        public string[] Files
        {
            get { return m_files.ToArray(); }
        }

    #endregion

    //---------------------------------------------------------------------------
    #region + Save/Load */

        public void Load()
        {
            // Load skips the capacity and the Add checks and takes entries as stored; they are
            // trimmed only on the next Add. A missing file leaves the list empty.
            m_files.Clear();
            XmlElement root = XmlFile.Load(m_storingName);
            if (root == null)
                return;

            foreach (XmlNode node in root)
            {
                m_files.AddLast(node.SelectSingleNode(ELEMENT_NAME).InnerText);
            }
        }

        public void Save()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement(ROOT);

            // IDs run from 0 at the most recent file. DisplayName holds only the file name part,
            // so a stored "C:\data\plan.xml" shows as "plan.xml". Load reads back only Name.
            int id = 0;
            foreach(string file in m_files)
            {
                XmlElement node = document.CreateElement(CHILD);
                node.SetAttribute(ATTRIBUTE_ID, id.ToString());

                XmlElement element = document.CreateElement(ELEMENT_NAME);
                element.InnerText = file;
                node.AppendChild(element);

                element = document.CreateElement( ELEMENT_DISPLAYNAME );
                element.InnerText = Path.GetFileName( file );
                node.AppendChild( element );

                root.AppendChild(node);
                id++;
            }

            XmlFile.Save(m_storingName, root);
        }
    #endregion

    //---------------------------------------------------------------------------

    } // class

    //---------------------------------------------------------------------------
} // namespace
