/*
 * Reads and writes a whole XML file by its root element; RecentFiles uses it as its storage. Load
 * returns null when the file does not exist. Save replaces the file with a new document holding a
 * UTF-8 declaration and a copy of the given root.
 */
using System.Xml;
using System.IO;

namespace Bentley.SXPlatform.DesktopControls.FileIO
{
    //---------------------------------------------------------------------------
    // XmlFile
    public static class XmlFile
    {
    //---------------------------------------------------------------------------
    #region + Methods -

        public static XmlElement Load(string name)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver set, external entities and DTDs that the file refers to are not
            // fetched while loading.
            document.XmlResolver = null;
            if (!File.Exists(name))
                return null;

            document.Load(name);
            return document.DocumentElement;
        }

        public static void Save(string name, XmlElement root)
        {
            // create new document
            XmlDocument document = new XmlDocument();

            // Create the xml declaration section.
            XmlNode xmlNode = document.CreateXmlDeclaration("1.0", "UTF-8", null);
            document.AppendChild(xmlNode);

            // Create the root element
            XmlNode node = document.ImportNode(root, true);
            // The root belongs to another XmlDocument, so ImportNode deep-copies it first;
            // appending it directly would throw.
            document.AppendChild(node);

            document.Save(name);
        }
    #endregion
    //---------------------------------------------------------------------------

    } // class

    //---------------------------------------------------------------------------
} // namespace
