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
            // The report and the print template may be given as arguments; the fixed paths stay the default.
            System.Windows.Forms.Application.Run(new RMViewerForm(args.Length > 0 ? args[0] : @"e:\page1.htm", args.Length > 1 ? args[1] : @"d:\users\reports\printPreview\res\PT1.htm", true));
        }
    }
}
