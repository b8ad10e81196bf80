/*
 * Saves report group layouts to an XML file and loads them back, through XmlFile using the name
 * given to the constructor. Save writes only the groups added with AddGroup or AddGroupList. Load
 * builds a new list from the file and does not touch those groups. The file has a ReportTemplate
 * root holding Group elements with Name, Header and ID attributes. Each group holds Table (ID,
 * Name), Image (ID, Header, FileName) and PageBreak (ID) elements.
 */
using System.IO;
using System.Xml;
using Bentley.SXPlatform.DesktopControls.FileIO;
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.PreviewReport
{
    public class ReportTemplate
    {
        private const string ROOT            = "ReportTemplate";
        private const string CHILD_GROUP     = "Group";
        private const string CHILD_TABLE     = "Table";
        private const string CHILD_IMAGE     = "Image";
        private const string CHILD_PAGE_BREAK = "PageBreak";
        private const string ELEMENT_PATH   = "FileName";
        private const string ELEMENT_NAME   = "Name";
        private const string ELEMENT_HEADER = "Header";
        private const string ATTRIBUTE_ID   = "ID"; 

        private readonly string m_storingName;

        private List<ReportGroupItem> m_reportGroups = new List<ReportGroupItem>();

        public ReportTemplate(string storingName)
        {
            m_storingName  = storingName;
        }

        public void AddGroup(int ID, string groupName, string title, List<ReportItem> items)
        {
            m_reportGroups.Add(new ReportGroupItem(ID, groupName, title, items));
        }

        public void AddGroupList(ReportGroupItem[] items)
        {
            m_reportGroups.AddRange(items);
        }

        /// <summary>
        /// Returns null if the file gives no root element or the root is not named ReportTemplate.
        /// Each child of the root is read as a group whatever its name, and item elements with
        /// unknown names are skipped. A missing attribute makes its .Value call throw
        /// NullReferenceException, and a non-numeric ID makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        public List<ReportGroupItem> Load()
        {
            XmlElement root = XmlFile.Load(m_storingName);
            if (root == null)
            {
                return null;
            }
            List<ReportGroupItem> groupItems = new List<ReportGroupItem>();
            if (!string.Equals(root.LocalName, ROOT))
            {
                return null;
            }
            foreach (XmlNode groupNode in root)
            {
                List<ReportItem> reportItems = new List<ReportItem>();
                // Each child of a group is cast to XmlElement, so group content is expected to
                // consist of elements only.
                foreach (XmlElement childNode in groupNode)
                {
                    if (string.Equals(childNode.LocalName, CHILD_TABLE))
                    {
                        reportItems.Add(new ReportTableItem(System.Convert.ToInt32(childNode.Attributes[ATTRIBUTE_ID].Value), childNode.Attributes[ELEMENT_NAME].Value));
                        continue;
                    }
                    if (string.Equals(childNode.LocalName, CHILD_IMAGE))
                    {
                        reportItems.Add(new ReportImageItem(System.Convert.ToInt32(childNode.Attributes[ATTRIBUTE_ID].Value), childNode.Attributes[ELEMENT_HEADER].Value, childNode.Attributes[ELEMENT_PATH].Value));
                        continue;
                    }
                    if (string.Equals(childNode.LocalName, CHILD_PAGE_BREAK))
                    {
                        reportItems.Add(new ReportPageBreakItem(System.Convert.ToInt32(childNode.Attributes[ATTRIBUTE_ID].Value)));
                        continue;
                    }
                }
                // The group attributes are read after its items, so a group with no children still
                // loads with an empty item list.
                groupItems.Add(new ReportGroupItem(System.Convert.ToInt32(groupNode.Attributes[ATTRIBUTE_ID].Value), groupNode.Attributes[ELEMENT_NAME].Value, groupNode.Attributes[ELEMENT_HEADER].Value, reportItems));
            }
            return groupItems;
        }

        /// <summary>
        /// Each call builds a new document from the current groups and hands the root element to
        /// XmlFile.Save.
        /// </summary>
        public void Save()
        {
            XmlDocument doc  = new XmlDocument();
            XmlElement root = doc.CreateElement(ROOT);

            foreach (ReportGroupItem group in m_reportGroups)
            {
                XmlElement gnode = doc.CreateElement(CHILD_GROUP);
                gnode.SetAttribute(ELEMENT_NAME,   group.Name);
                gnode.SetAttribute(ELEMENT_HEADER, group.Title);

                foreach (ReportItem item in group.Items)
                {
                    // There is no default case, so an item whose Type is none of these three is
                    // left out of the file.
                    switch (item.Type)
                    {
                        case ReportItemType.Table:
                            XmlElement tabnode = doc.CreateElement(CHILD_TABLE);
                            tabnode.SetAttribute(ATTRIBUTE_ID,   ((ReportTableItem)item).ID.ToString());
                            tabnode.SetAttribute(ELEMENT_NAME,   ((ReportTableItem)item).Name);
                            gnode.AppendChild(tabnode);
                            break;

                        case ReportItemType.Image:
                            XmlElement imgnode = doc.CreateElement(CHILD_IMAGE);
                            imgnode.SetAttribute(ATTRIBUTE_ID,      ((ReportImageItem)item).ID.ToString());
                            imgnode.SetAttribute(ELEMENT_HEADER,    ((ReportImageItem)item).ImageHeader);
                            imgnode.SetAttribute(ELEMENT_PATH,      ((ReportImageItem)item).Path);
                            gnode.AppendChild(imgnode);
                            break;

                        case ReportItemType.PageBreak:
                            XmlElement pbnode = doc.CreateElement(CHILD_PAGE_BREAK);
                            pbnode.SetAttribute(ATTRIBUTE_ID, ((ReportPageBreakItem)item).ID.ToString());
                            gnode.AppendChild(pbnode);
                            break;
                    }
                }

                // The group ID is written after the children, so the Name, Header, ID attribute
                // order matches nothing Load depends on; Load reads attributes by name.
                gnode.SetAttribute(ATTRIBUTE_ID , group.ID.ToString());
                root.AppendChild(gnode);
            }

            XmlFile.Save(m_storingName, root);
        }
    }
}
