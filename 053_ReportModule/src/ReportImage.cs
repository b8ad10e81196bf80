using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Reflection;

namespace ReportModule
{
	/// <summary>
	/// Summary description for ReportImage.     
	/// </summary>
	public class ReportImage: ICloneable
	{
		/// <summary>
		/// When true, saved JPEGs go next to the source file; when false, they go to a new
		/// temporary folder.
		/// </summary>
		private bool keepPath ;
		
		string title = "";
		string type = "";
		string streamData = "";
		string source = "";
		string path = "";
		/// <summary>
		/// The default folder is static and shared by every instance; only SaveAsPngFile uses it.
		/// </summary>
		static string defaultFolder = "";
		
		private bool        forceSize;
		private int         maxHeight;
		private int         maxWidth;



        public ReportImage()
        {

		}

		public ReportImage(string imageTitle,string imageType)
		{
			this.Title = imageTitle;
			this.TypeImg = imageType;
		}

        public ReportImage(string imageTitle, string imageType, string strPath)
        {
            this.Title = imageTitle;
            this.TypeImg = imageType;
            // A relative path is taken from the assembly folder, and Load runs at once, so the
            // file must exist now.
            strPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strPath);
            this.Path = strPath;
            this.Load();
        }

		/// <param name="imageTitle">Image title</param>
		/// <param name="preservePath">To preserve specified source path when saving the image as physical file.</param>
		public ReportImage(string imageTitle, string imageType, string strPath, bool preservePath)
		{
			this.Title = imageTitle;
			this.TypeImg = imageType;
            strPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strPath);
			this.Path = strPath;
			this.keepPath = preservePath;
			this.Load();
		}

        /// <param name="imageTitle">Image title</param>
        /// <param name="preservePath">To preserve specified source path when saving the image as physical file.</param>
        public ReportImage(string imageTitle, string imageType, string strPath, bool preservePath, int height, int width)
        {
            this.Title = imageTitle;
            this.TypeImg = imageType;
            strPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), strPath);
            this.Path = strPath;
            this.keepPath = preservePath;
            this.Load(height, width);
        }

		#region IClonable interface
		public virtual object Clone()
		{
			// KeepPath and the forced-size settings are not copied, so a clone saves to a
			// temporary folder at full size.
			return new ReportImage()
			{
				Title = this.Title,
				TypeImg = this.TypeImg,
				StreamData = this.StreamData,
				Source = this.Source,
				Path = this.Path
			};
		}
		#endregion

		/// <summary>
		/// Loads an image from the path speciefeid by Path property and convert it to de format specified by TypeImg property.
		/// </summary>
		public void Load()
		{
			// The type strings must match exactly in upper case; any other value leaves StreamData
			// unchanged.
			if (this.TypeImg == "BMP") {
				this.LoadBMPImage();
				return;
			}

			if (this.TypeImg == "EMF") {
				this.LoadEMFImage();
				return;
			}

			if (this.TypeImg == "JPG") {
				this.LoadJPGImage();
			}
		}

		public void Load(int height, int width)
		{
			// These limits persist on the instance and apply to every later SaveAsJpgFile call.
			forceSize = true;
			maxHeight = height;
			maxWidth = width;
		    Load();
		}

		/// <summary>
		/// Loads a JPEG image from the path specified by Path property into the TreamData property
		/// </summary>
		private void LoadJPGImage()
		{
			// StreamData is reset first, so a missing or unreadable file leaves it empty rather
			// than stale.
			this.StreamData = "";
			System.Drawing.Image srcimg;
			try {
				if (this.path != "") {
					srcimg = System.Drawing.Image.FromFile(path);
				} else {
					return;
				}
			} catch {
				return ;
			}

			try {
				using (MemoryStream ms = new MemoryStream())
				{
					srcimg.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
					this.StreamData = Convert.ToBase64String(ms.ToArray());
					ms.Close();
				}

				// StreamData keeps the full-size image; only the file on disk is shrunk when forceSize
				// is set.
				this.SaveAsJpgFile(srcimg);
			} finally {
				srcimg.Dispose();
			}
		}

		/// <summary>
		/// Loads an BMP image from the path specified by Path property into the TreamData property
		/// </summary>
		private void LoadBMPImage()
		{
			this.StreamData = "";
			System.Drawing.Bitmap imgBmp;
			try {
				if (this.path != "") {
					imgBmp = new System.Drawing.Bitmap(this.path);
				} else {
					return;
				}
			} catch {
				return ;
			}
			
			try {
				using (MemoryStream ms = new MemoryStream())
				{
					// BMP data is stored as BMP, yet the file on disk is still written as a JPEG.
					imgBmp.Save(ms,System.Drawing.Imaging.ImageFormat.Bmp);
					this.StreamData = Convert.ToBase64String(ms.ToArray());
					ms.Close();
				}
				this.SaveAsJpgFile(imgBmp);
			} finally {
				imgBmp.Dispose();
			}

		}

		/// <summary>
		/// Loads an EMF image from the path specified by Path property into the TreamData property
		/// </summary>
		private void LoadEMFImage()
		{
			// EMF input is converted to JPEG, and TypeImg becomes "JPG".
			this.ConvertToMemoryJpg();
		}

		/// <summary>
		/// Converts the image from the path specified by Path property to JPG format in the TreamData property
		/// </summary>
		public void ConvertToMemoryJpg()
		{
			this.StreamData = "";
			System.Drawing.Image srcimg;
			try {
				if (this.path != "") {
					srcimg = System.Drawing.Image.FromFile(path);
				} else {
					return;
				}
				
			} catch {
				return ;
			}

            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    srcimg.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    this.StreamData = Convert.ToBase64String(ms.ToArray());
                    this.TypeImg = "JPG";
                }

                this.SaveAsJpgFile(srcimg);
            }
            finally
            {
                srcimg.Dispose();
            }
        }

		/// <summary>
		/// Converts the image from the path specified by Path property to BITMAP format in the TreamData property
		/// </summary>
		public void ConvertToMemoryBmp() 
		{
			this.StreamData = "";
			System.Drawing.Image srcimg;
			try {
				if (this.path != "") {
					srcimg = System.Drawing.Image.FromFile(path);
				} else {
					return;
				}
				
			} catch {
				return ;
			}

			try {
				using (MemoryStream ms = new MemoryStream())
				{
					srcimg.Save(ms,System.Drawing.Imaging.ImageFormat.Bmp);
					this.StreamData = Convert.ToBase64String(ms.ToArray());
					this.TypeImg = "BMP";
				}
			} finally {
				srcimg.Dispose();
			}
		}

		/// <summary>
		/// Saves the image from StreamData property to a physical file as PNG file format.
		/// </summary>
		/// <param name="img">Image to be saved as file.</param>
		public void SaveAsPngFile(System.Drawing.Image img) 
		{
			string strTempPath;
			if (defaultFolder.Length == 0) {
				strTempPath = Report.GenerateNewFolder();
			} else {
				strTempPath = defaultFolder;
			}
			// The title forms the file name, and CombineInFolder rejects titles that would leave
			// the folder.
			string strDocPath = CombineInFolder(strTempPath, this.Title+".png");
			img.Save(strDocPath,System.Drawing.Imaging.ImageFormat.Png);
			this.Path = this.Source = strDocPath;
		}

		public bool ThumbnailCallback()
		{
			return false;
		}

		/// <summary>
		/// Builds the path of a file inside the specified folder and makes sure it does not leave that folder.
		/// </summary>
		private static string CombineInFolder(string folder, string fileName)
		{
			// The folder gets a trailing separator before the check, so that a sibling folder
			// whose name starts with the same text is not accepted.
			string filePath = folder+"\\"+fileName;
			string fullFolder = System.IO.Path.GetFullPath(folder+"\\");
			string fullPath = System.IO.Path.GetFullPath(filePath);
			// A name that resolves to the folder itself, such as an empty title, is also rejected.
			if (fullPath.Length <= fullFolder.Length ||
				!fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase)) {
				throw new ArgumentException("The image title does not form a valid file name.");
			}
			return filePath;
		}

		/// <summary>
		/// Saves the image from StreamData property to a physical file as JPEG image format.
		/// </summary>
		/// <param name="img">Image to be saved as file.</param>
		public void SaveAsJpgFile(System.Drawing.Image img) 
		{
			String strDocPath;
			if (!keepPath) {
				strDocPath = CombineInFolder(Report.GenerateNewFolder(), this.Title+".jpg");
			} else {
				strDocPath = CombineInFolder(System.IO.Path.GetDirectoryName(this.Path), this.Title+".jpg");
			}
			/*
			 * The file destination is checked to not be the same with it's source.
			 */
			if (path.Equals(strDocPath,StringComparison.OrdinalIgnoreCase)) {
				// Replace acts on every ".jpg" in the path, including any in folder names.
				strDocPath = strDocPath.Replace(".jpg","_.jpg");
			}

			// Images are only shrunk, never enlarged, and only when a limit is exceeded.
			if (forceSize && ((img.Height > maxHeight) || (img.Width > maxWidth))) {
				Image.GetThumbnailImageAbort CallBack  = new Image.GetThumbnailImageAbort(ThumbnailCallback);
				// The smaller of the two ratios is used, so both limits hold and the aspect is
				// kept; for example 800x400 with limits 200x200 gives 0.25, so the result is
				// 200x100.
				double aspectRatio = (double) maxHeight / img.Height;
					
				if(((double) maxWidth / img.Width) < aspectRatio ){
					aspectRatio = (double) maxWidth / img.Width;
				}

				int newWidth = (int)(img.Width * aspectRatio);
				int newHeight = (int)(img.Height * aspectRatio);
				img.GetThumbnailImage(newWidth,newHeight,CallBack,IntPtr.Zero).Save(strDocPath,System.Drawing.Imaging.ImageFormat.Jpeg);
			} else {
                img.Save(strDocPath, System.Drawing.Imaging.ImageFormat.Jpeg);        
            }
			this.Path = this.Source = strDocPath;
		}
	
		/// <summary>
		/// Saves the image from StreamData property to a physical file as EMF image format.
		/// </summary>
		/// <param name="img">Image to be saved as file.</param>
		private void SaveAsEMFImage(System.Drawing.Image img) 
		{
			string strTempPath = Report.GenerateNewFolder();
			string strDocPath = CombineInFolder(strTempPath, this.Title+".emf");
			img.Save(strDocPath,System.Drawing.Imaging.ImageFormat.Emf);
			this.Path = this.Source = strDocPath;
		}
		

		/// <summary>
		/// Gets a new instance of the image stored in StreamData property.
		/// </summary>
		/// <returns>An image constructed from base-64 data stored in StreamData property</returns>
		public System.Drawing.Image GetImage()
		{
			System.Drawing.Image img;
			if (this.StreamData != "") {
				try {
					// The stream is not disposed, because GDI+ needs it to stay open for as long
					// as the image exists.
					img = System.Drawing.Image.FromStream(new MemoryStream(Convert.FromBase64String(this.StreamData)));
				} catch (Exception e) {
					System.Diagnostics.Trace.WriteLine(string.Format("exception: {0}", e.ToString()));;
					throw;
				}
			} else {
				// No data gives null rather than an exception; callers must check for it.
				return null;
			}
			return img;
		}
		
		/// <summary>
		/// Loads a new image from a windows MetaFile handle. Stores the new metafile in StreamData and makes the conversion of the new image to other formats.
		/// </summary>
		/// <param name="handleMF">A pointer to a windows MetaFile</param>
		/// <param name="deleteEmf"><B>true</B> to delete the specified windows MetaFile when the Image.Metafile object is destroyed</param>
		public void LoadEMFImageFromMemory(IntPtr handleMF, bool deleteEmf)
		{
			this.StreamData = "";
			System.Drawing.Imaging.Metafile imgMetaFile;
			try {
				imgMetaFile = new Metafile(handleMF,deleteEmf);
			} catch {
				return;
			}
			
			using (MemoryStream ms = new MemoryStream())
			{
				// The metafile is kept in memory as a JPEG but written to disk as a PNG.
				imgMetaFile.Save(ms,System.Drawing.Imaging.ImageFormat.Jpeg);
				this.StreamData = Convert.ToBase64String(ms.ToArray());
				this.TypeImg = "JPG";
			}
			this.SaveAsPngFile(imgMetaFile);
		}

		#region Class properties

		/// <summary>
		/// Gets or sets the image title.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Title")]
		public string Title
		{
			get{return this.title;}
			set{title = TranslateUtility.GetTranslatedString(value);}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "Type")]
		public string TypeImg
		{
			get{return this.type;}
			set{type = value;}
		}

		/// <summary>
		/// Gets or sets the image data (base 64)
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "StreamData")]
		public string StreamData
		{
			get{return this.streamData;}
			set{this.streamData = value;}
		}

		/// <summary>
		/// Gets or sets the string that identifies the source of the image.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "Source")]
		public string Source
		{
			get{return this.source;}
			set{source = value;}
		}

		/// <summary>
		/// Gets or sets the path to the incoming image file.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string Path
		{
			get { return path; }
			set { path = value; }
		}

		/// <summary>
		/// Controls the way the image is saved as physical file.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]

		public bool KeepPath
		{
			get{return this.keepPath;}
			set{keepPath = value;}
		}
		#endregion

		[System.Xml.Serialization.XmlIgnore]
		public static string DefaultFolder
		{
			get { return ReportImage.defaultFolder; }
			set { ReportImage.defaultFolder = value; }
		}
	}
}
