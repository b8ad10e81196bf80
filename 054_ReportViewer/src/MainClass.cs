namespace ReportViewer
{
	public class MainClass
	{
		public MainClass()
		{
		}

		/// <summary>
		/// The embedded WebBrowser ActiveX control needs a single-threaded apartment, so Main must
		/// keep this attribute.
		/// </summary>
		[System.STAThread]
		private static void Main(string[] args) 
		{
            System.Windows.Forms.Application.Run(new RMViewerForm(@"e:\page1.htm", @"d:\users\reports\printPreview\res\PT1.htm", true));
        }
    }
}
