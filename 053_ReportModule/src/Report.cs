using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace ReportModule
{
	/// <summary>
	/// Summary description for Report.
	/// </summary>
	[XmlRoot("Report")]
	public class Report : IDisposable,ICloneable
	{
		ProjectInfo projectInfo;
		ProgramDetails programDetails;
		ProjectFooterInfo projectFooterInfo;
		ReportBody reportBody;
		ReportFont reportFont;
		// The temporary folders this report wrote its own XML and HTML files to; Dispose removes them
		System.Collections.ArrayList tempFolders = new System.Collections.ArrayList();

		public Report()
		{
		}

		public virtual object Clone()
		{
			// The clone is deep only as far as each part's own Clone goes; every part must be
			// non-null, otherwise this throws.
			return new Report()
			{
				projectInfo =(ProjectInfo)this.projectInfo.Clone(),
				programDetails = (ProgramDetails)this.programDetails.Clone(),
				projectFooterInfo = (ProjectFooterInfo)this.projectFooterInfo.Clone(),
				reportBody  = (ReportBody)this.reportBody.Clone(),
				reportFont = (ReportFont)this.reportFont.Clone()
			};
		}

		/// <summary>
		/// Generates an XML file from the actual instance of Report.
		/// </summary>
		/// <param name="path">Path to save generated file</param>
		public void GenerateXMLFile(string path)
		{
			if (path == "") {
				return;
			}
			try {
				// Serialization covers only the public properties marked for XML; the ReportImage
				// Path and KeepPath are ignored, so a reloaded image has neither.
				XmlSerializer ser = new XmlSerializer(typeof(Report));
				// The writer is not in a using block, so an exception from Serialize leaves the
				// file open until it is collected.
				TextWriter w = new StreamWriter(path);
				ser.Serialize(w, this);
				w.Close();
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(string.Format("exception: {0}", e.ToString()));
				throw;
			}
		}
		
		/// <summary>
		/// Generates a new instance of the Report class from an XML file.
		/// </summary>
		/// <param name="XMLFilePath">Path where the source XML file is stored</param>
		/// <returns>A new instance of Report class</returns>
		public static Report CreateFromXMLFile(string  XMLFilePath)
		{
			Report o = null;
			ReportImage mycomp = new ReportImage();
			
			if (XMLFilePath == "") {
				return null;
			}
			
			if (File.Exists(XMLFilePath) == false) {
				MessageBox.Show("The XML file cannot be found or read!", "Report Manager Warning");
				return null;
			}
			
			try {
				XmlSerializer ser = new XmlSerializer(typeof(Report));
				// DTDs are refused and no external resolver is set, so the file cannot pull in
				// outside entities while it is read.
				XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (FileStream fs = new FileStream(XMLFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
				using (XmlReader reader = XmlReader.Create(fs, settings)) {
					o = (Report) ser.Deserialize(reader);
				}
				
				// After loading, each image is rebuilt from its base-64 StreamData and written out
				// again as a JPEG, because Path is never stored in the XML.
				for (int i=0;i< o.ReportBody.Sections.Count;i++) {
					SectionBody sbody = ((Section)o.ReportBody.Sections[i]).Body;
					
					for (int j=0;j< sbody.Count;j++) {
						// The type is compared by full name, so a subclass of ReportImage is
						// skipped here.
						if (sbody.SubComponents[j].GetType().ToString() == "ReportModule.ReportImage") {
							try {
								ReportImage imgComp = (ReportImage)sbody.SubComponents[j];
								System.Drawing.Image img = imgComp.GetImage();
								// Path is cleared first so that the duplicate-name check in
								// SaveAsJpgFile compares against an empty string and does not
								// rename the file.
								imgComp.Path = "";
								// An image without data has nothing to write.
								if (img != null)
                                imgComp.SaveAsJpgFile(img);
							} catch (Exception e) {
								System.Diagnostics.Trace.WriteLine(string.Format("exception: {0}", e.ToString()));
								throw;
							}
						}
					}
				}
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(string.Format("exception: {0}", e.ToString()));
				throw;
			}
			return o;
		}

		/// <summary>
		/// Deletes the temporary folders of this report and all the files stored there.
		/// </summary>
		private void DeleteAllTemporaryFiles()
		{
			string strTempPath ;
			System.IO.DirectoryInfo TempRMPath ;

			try {
				TempRMPath = new System.IO.DirectoryInfo(Environment.GetEnvironmentVariable("temp")) ;
				// Each call creates a new DirectoryInfo object, so this lock never blocks another
				// thread.
				lock (TempRMPath) {
					strTempPath = TempRMPath.FullName;
				}
	 
				// Only this report's folders are removed, whichever thread disposes it: those of its
				// own files and the temporary folders of its images. Other reports' files stay.
				System.Collections.ArrayList images = new System.Collections.ArrayList();
				if (projectInfo != null)
					images.Add(projectInfo.Logo);
				if (reportBody != null)
					foreach (Section section in reportBody.Sections)
						images.AddRange(section.Body.SubComponents);
				foreach (object image in images)
					if (image is ReportImage && ((ReportImage)image).Path.StartsWith(strTempPath+"\\RM\\"))
						tempFolders.Add(((ReportImage)image).Path.Substring(0, ((ReportImage)image).Path.LastIndexOf('\\')));
				foreach (string folder in tempFolders) {
					try {
						// Any failure is swallowed, for example when a file is still open, because
						// cleanup is best effort.
						System.IO.Directory.Delete(folder,true);
					} catch {
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Generates a folder. The name of the folder is the concatenation of the process ID and a unique GUID. 
		/// </summary>
		/// <returns>The path to the newly generated folder</returns>
		public static String GenerateNewFolder() 
		{
			Process currentProcess = Process.GetCurrentProcess();
			// The folder name uses the thread id despite the summary, so layout is
			// %temp%\RM\<thread id>\<guid>.
			int    processId = AppDomain.GetCurrentThreadId();
			string strTempDir ;
			System.IO.DirectoryInfo TempRMPath ;
			TempRMPath = new System.IO.DirectoryInfo(Environment.GetEnvironmentVariable("temp")) ;
			lock (TempRMPath) {
				strTempDir = TempRMPath.FullName;
			}

			// A new GUID per call means every call yields a distinct empty folder; several calls
			// in one operation scatter files across several folders.
			string strCurrentSessionDir = System.Guid.NewGuid().ToString();
			string dirPath = strTempDir+"\\RM\\" + System.Convert.ToString(processId) + "\\" +
			strCurrentSessionDir;

			System.IO.Directory.CreateDirectory(dirPath);
			return dirPath;
		}

		/// <summary>
		/// Generates an XML file from the current instance of Report class. The generated file is stored in the current session folder created by the GenerateNewFolder() function.
		/// </summary>
		/// <returns>The path to the newly generated XML file.</returns>
		public String GenerateXMLFile()
		{
			try {
				// The XML always goes to a fresh folder as temp.xml, so concurrent calls do not
				// collide.
				string strFolder = GenerateNewFolder();
				tempFolders.Add(strFolder);
				string strDocPath = strFolder+"\\"+"temp.xml";
				this.GenerateXMLFile(strDocPath);
				
				return strDocPath;
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(string.Format("exception: {0}", e.ToString()));;
				throw;
			}
		}
        
		/// <summary>
		/// Generates a new temporary HTML file resulted from the current instance of Report class loading and canging the XML data with data from the XML file using the specified XSLT file.
		/// </summary>
		/// <param name="strPathToXSLTFile">Path to the XSLT file used for changing layout of the reporting document.</param>
		/// <returns>The path to the newly generated file resulted from the XML transformation through XSLTfile.</returns>
		public String GenerateHTMLDoc(string strPathToXSLTFile)
		{
			// A relative XSLT path is resolved against the folder of this assembly, not the
			// working directory; an absolute path is kept as given, because Path.Combine behaves
			// that way.
			strPathToXSLTFile =
				System.IO.Path.Combine(
				System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
				strPathToXSLTFile);

			if (File.Exists(strPathToXSLTFile) == false) {
				MessageBox.Show("The XSLT file cannot be found or read.", "Report Manager Warning");
				// A missing stylesheet yields an empty string rather than an exception, so callers
				// must check for it.
				return "";
			}

			try {
				string strPathToXMLFile = GenerateXMLFile() ;
				XmlTransformer myTr = new XmlTransformer(strPathToXMLFile,strPathToXSLTFile);
				string strFolder = GenerateNewFolder();
				tempFolders.Add(strFolder);
				string strPathToHTMLFile = strFolder+"\\"+"temp.html";
				myTr.GenerateHTMLDoc(strPathToHTMLFile) ;
				// Only the intermediate XML is deleted; the HTML and its folder stay until
				// Dispose.
				File.Delete(strPathToXMLFile);
				return strPathToHTMLFile;
			} catch (Exception e) {
				Trace.WriteLine(string.Format("exception: {0}", e.ToString()));;
				throw;
			}
		}

		/// <summary>
		/// Generates a new HTML file resulted from the current instance of Report class loading and canging the generated XML data with data from the XML file using the specified XSLT file.
		/// </summary>
		/// <param name="strPathToXSLTFile">Path to the XSLT file used for changing layout of the reporting document.</param>
		/// <param name="strPathToHTMLDoc">Path to save the resulted HTML file.</param>
		public void GenerateHTMLDoc(string strPathToXSLTFile, string strPathToHTMLDoc)
		{
			string strCurrentPath = System.IO.Path.GetDirectoryName(
				Assembly.GetExecutingAssembly().Location);
			
			strPathToXSLTFile =
				System.IO.Path.Combine(strCurrentPath,strPathToXSLTFile);

			// The output path is also resolved against the assembly folder.
			strPathToHTMLDoc =
				System.IO.Path.Combine(strCurrentPath,strPathToHTMLDoc);

			if (File.Exists(strPathToXSLTFile) == false) {
				MessageBox.Show("The XSLT file cannot be read or found.", "Report Manager Warning.");
				return;
			}

			try {
				string strPathToXMLFile = GenerateXMLFile() ;
				XmlTransformer myTr = new XmlTransformer(strPathToXMLFile,strPathToXSLTFile);
				myTr.GenerateHTMLDoc(strPathToHTMLDoc) ;
				File.Delete(strPathToXMLFile);
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(string.Format("exception: {0}", e.ToString()));;
				throw;
			}
		}

		/// <summary>
		/// Generates a new HTML file resulted from the specified XML file loading and changing the XML data with data from the XML file using the specified XSLT file.
		/// </summary>
		/// <param name="strPathToXMLFile">Path to the XML file used as source data for generating the document.</param>
		/// <param name="strPathToXSLTFile">Path to the XSLT file used for changing layout of the reporting document.</param>
		/// <param name="strPathToHTMLDoc">Path to save the resulted HTML file.</param>
		public void GenerateHTMLDoc(
			string strPathToXMLFile,
			string strPathToXSLTFile,
			string strPathToHTMLDoc)
		{
			string strCurrentPath = System.IO.Path.GetDirectoryName(
				Assembly.GetExecutingAssembly().Location);
			
			strPathToXMLFile =
				System.IO.Path.Combine(strCurrentPath,strPathToXMLFile);

			strPathToXSLTFile =
				System.IO.Path.Combine(strCurrentPath,strPathToXSLTFile);

			strPathToHTMLDoc =
				System.IO.Path.Combine(strCurrentPath,strPathToHTMLDoc);

			if (File.Exists(strPathToXMLFile) == false) {
				MessageBox.Show("The XML file cannot be found or read.", "Report Manager Warning");
				return;
			}

			if (File.Exists(strPathToXSLTFile) == false) {
				MessageBox.Show("The XSLT file cannot be found or read.", "Report Manager Warning");
				return;
			}

			try {
				XmlTransformer myTr = new XmlTransformer(strPathToXMLFile,strPathToXSLTFile);
				myTr.GenerateHTMLDoc(strPathToHTMLDoc) ;
			} catch (Exception e) {
				System.Diagnostics.Trace.WriteLine(string.Format("exception: {0}", e.ToString()));;
				throw;
			}
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the Report instance.
		/// </summary>
		public virtual void Dispose()
		{
			this.DeleteAllTemporaryFiles();
			// Collect is forced after cleanup; it does not dispose any images still held.
			System.GC.Collect();
		}

		#endregion

		/// <summary>
		/// Clears the current constent of Report instance. All added body sections will 
		/// be deleted, but the other elements of report isntance (project info, program details, project
		/// footer etc) will be preserved.
		/// </summary>
		public void ClearReport()
		{
			// Only sections are removed; the info, details, footer and font objects are kept.
			reportBody.DeleteAllSections();
		}

		#region Report Properties
		[XmlElement(ElementName = "ProjectInfo")]
		public ProjectInfo ProjectInfo
		{
			get{return projectInfo;}
			set{projectInfo = value;}
		}
		
		[XmlElement(ElementName = "ProgramDetails")]
		public ProgramDetails ProgramDetails
		{
			get{return programDetails;}
			set{programDetails = value;}
		}
		
		[XmlElement(ElementName = "ProjectFooterInfo")]
		public ProjectFooterInfo FooterInfo
		{
			get{return projectFooterInfo;}
			set{projectFooterInfo = value;}
		}
		
		[XmlElement(ElementName = "ReportBody")]
		public ReportBody ReportBody
		{
			get{return reportBody;}
			set{reportBody = value;}
		}
		
		[XmlElement(ElementName = "ReportFont")]
		public ReportFont ReportFont
		{
			get{return reportFont;}
			set{reportFont = value;}
		}

		#endregion
	}
}
