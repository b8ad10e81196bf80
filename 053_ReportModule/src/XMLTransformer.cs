/*
 * Turns an XML file into an HTML report by applying an XSLT stylesheet, then puts main.css and
 * print.css next to the report. Both input paths must be set before GenerateHTMLDoc runs, through
 * the two-argument constructor or the properties; they are read only inside that method. When no
 * output path is given, the report goes to report.htm in the running assembly's directory. A
 * missing report or stylesheet stops the method with a message box instead of an exception.
 */
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;

namespace ReportModule
{
	/// <summary>
	/// ReportModule's Xml Transformer Class.
	/// Calling method GenerateHTMLDoc will transform the xml into html.
	/// </summary>
	/// <remarks> 
	/// Calling method GenerateHTMLDoc will transform the xml into html. 
	/// GenerateHTMLDoc can be called from an instance of this class if the XmlFilePath and XslFilePath properties are set appropriately. 
	/// They can also be set via the 2 parameter constructor.
	/// </remarks>
	public class XmlTransformer
	{
        private string xmlFilePath="";
        private string xslFilePath="";
 
        public XmlTransformer() {}

        public XmlTransformer(string strXMLFilePath, string strXSLFilePath)
        {
                XmlFilePath=strXMLFilePath;
                xslFilePath=strXSLFilePath;
        }

        public string XmlFilePath {
		get{return xmlFilePath;}
		set{xmlFilePath=value;}
		}

	public string XslFilePath {
		get{return xslFilePath;}
		set{xslFilePath=value;}
		}

        /// <summary>
        /// Creates the html form for a generated xml file.
        /// </summary>
        /// <remarks>
        /// Applies the xsl stylesheet to the xml file and copies main.css and print.css
        /// from the application directory next to the html document.
        /// </remarks>
        public void GenerateHTMLDoc(string PathToHTMLDoc)
        {
			string fileName="";
			// Directory of the running assembly, used both for the default output location and as
			// the source of the two CSS files.
			string exePath=Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			// Any non-empty argument is used as given; only an exactly empty string falls back to
			// report.htm.
			if ( PathToHTMLDoc!="" )
			    fileName=PathToHTMLDoc;
            else
                fileName=Path.Combine(exePath,"report.htm");
			XsltSettings xslSettings= new XsltSettings();
			// Allows script blocks in the stylesheet to be compiled and run.
			xslSettings.EnableScript=true;
			XslCompiledTransform xslt= new XslCompiledTransform();
            // With a null resolver, external resources referenced by the stylesheet are not
            // resolved.
            xslt.Load(XslFilePath, xslSettings, null);
			XPathDocument xpathDoc= new XPathDocument(XmlFilePath);

            // StreamWriter replaces any existing file at this path, and Close flushes it before
            // the existence check below.
            TextWriter targetFile = new StreamWriter(fileName);
			xslt.Transform(xpathDoc,null,targetFile);
            targetFile.Close();
            FileInfo report= new FileInfo(fileName);

            if ( !report.Exists ) {             
                System.Windows.Forms.MessageBox.Show("Cannot find the HTML document.", "Report Manager Warning");
				return;
			}

            string mainPath=Path.Combine(exePath,"main.css");
            string printPath=Path.Combine(exePath,"print.css");
            if ( !File.Exists(mainPath) ) {             
                System.Windows.Forms.MessageBox.Show("Cannot find the main.css file in the application executable directory.", "Report Manager Warning");
				return;
			}
            if ( !File.Exists(printPath) ) {             
                System.Windows.Forms.MessageBox.Show("Cannot find the print.css file in the application executable directory.", "Report Manager Warning");
				return;
			}      

            // The CSS copies land beside the report; when the report already sits in the
            // executable directory, source and target are the same path and the copy is skipped.
            string tempReportMainCssName=Path.Combine(report.DirectoryName, "main.css");
            if ( mainPath!=tempReportMainCssName ) {
    				File.Copy(mainPath, tempReportMainCssName, true);
            }
            string tempReportPrintCssName=Path.Combine(report.DirectoryName, "print.css");
            if ( printPath!=tempReportPrintCssName ) {
   				File.Copy(printPath, tempReportPrintCssName, true);
            }
            // Clears attributes such as read-only carried over from the source, so a later
            // overwriting copy onto these files does not fail.
            System.IO.File.SetAttributes(tempReportMainCssName, FileAttributes.Normal);
            System.IO.File.SetAttributes(tempReportPrintCssName, FileAttributes.Normal);
        }
    }
}
