/*
 * Shows an HTML report in an embedded WebBrowser ActiveX control, with buttons for page setup,
 * print preview, print, save-as and an export to an Excel workbook. The constructors resolve the
 * report and print-template paths against the executable's folder. They disable the preview button
 * when the registry's Internet Explorer version is below 5.5, and they can navigate to the report
 * at once. Print and preview pass the template path to the browser through ExecWB, and each loaded
 * document has its context menu rerouted to the form's own menu. Window bounds and state are read
 * from a per-user registry key on Load and written back on Closed, but only if PlacementRegKey was
 * set before the form loaded. A help request becomes a WinHelpEvent carrying the numeric keyword
 * given to SetHelpKey.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace ReportViewer
{
    /// <summary>
    /// Signature for WinHelpEvent; the sender is the form and the args carry the numeric help key
    /// parsed from the form's help keyword.
    /// </summary>
    public delegate void WinHelpEventHandler(object sender, WinHelpEventArgs args);

    public partial class RMViewerForm : System.Windows.Forms.Form
    {

        #region Native Methods

        /// <summary>
        /// Used only by Kill, to turn Excel's main window handle into its process id; the returned
        /// thread id is ignored.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowThreadProcessId(int hWnd, out int lpdwProcessId);

        #endregion Native Methods

        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// All page setup, preview, print and save-as commands are sent to this control through
        /// ExecWB, so they act on whatever document it currently holds.
        /// </summary>
        private AxSHDocVw.AxWebBrowser axWebBrowser;
        private System.Windows.Forms.Button btnPageSetup;
        /// <summary>
        /// Shown in place of the browser's own context menu by OnBrowserEvent_ContextMenu.
        /// </summary>
        private System.Windows.Forms.ContextMenu viewerContextMenu;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.MenuItem menuPageSetup;
        private System.Windows.Forms.MenuItem menuPrint;
        private System.Windows.Forms.MenuItem menuSaveAs;
        private System.Windows.Forms.Button btnPrintPreview;
        private System.Windows.Forms.MenuItem menuPrintPreview;
        private System.Windows.Forms.HelpProvider helpProvider1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        //URL/path of htm/html document
        private string htmlDocPath = "";
        /// <summary>
        /// Print-template file handed to the browser as the input argument of the print and preview
        /// commands; the constructors make it absolute.
        /// </summary>
        private string pTDocPath = "";
        private Icon aplicIcon = SystemIcons.Application;
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER holding Left, Right, Top, Bottom and WinState; while it
        /// is null, placement is neither read nor written.
        /// </summary>
        private string placementRegKey;
        /// <summary>
        /// The designer sets this button to Visible = false, so it stays hidden unless the caller
        /// shows it.
        /// </summary>
        private System.Windows.Forms.Button btnExportToExcel;

        #region Constructors

        /// <summary>
        /// Leaves both paths empty, and Navigate skips an empty HTMLDocPath, so nothing loads until
        /// the caller assigns the path and calls Navigate.
        /// </summary>
        public RMViewerForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Keeps a 144-pixel column on the right for the buttons and 37 pixels below the
            // browser; with the designer's 1192x664 client area the browser becomes 1048x627 and
            // the buttons sit at X = 1192 - 104 = 1088.
            axWebBrowser.Size = new Size(this.ClientSize.Width - 144, this.ClientSize.Height - 37);
            btnPageSetup.Location = new Point(this.ClientSize.Width - 104, 48);
            btnPrintPreview.Location = new Point(this.ClientSize.Width - 104, 88);
            btnPrint.Location = new Point(this.ClientSize.Width - 104, 128);
            btnSaveAs.Location = new Point(this.ClientSize.Width - 104, 168);
            btnExportToExcel.Location = new Point(this.ClientSize.Width - 104, 208);
            btnClose.Location = new Point(this.ClientSize.Width - 104, 208);
        }

        /// <summary>
        /// With toNavigate false the caller can adjust properties first and call Navigate later.
        /// </summary>
        public RMViewerForm(string HTMLDocPath, string PTDocPath, bool toNavigate)
        {

            InitializeComponent();
            axWebBrowser.Size = new Size(this.ClientSize.Width - 144, this.ClientSize.Height - 37);
            btnPageSetup.Location = new Point(this.ClientSize.Width - 104, 48);
            btnPrintPreview.Location = new Point(this.ClientSize.Width - 104, 88);
            btnPrint.Location = new Point(this.ClientSize.Width - 104, 128);
            btnSaveAs.Location = new Point(this.ClientSize.Width - 104, 168);
            btnExportToExcel.Location = new Point(this.ClientSize.Width - 104, 208);
            btnClose.Location = new Point(this.ClientSize.Width - 104, 208);

            this.htmlDocPath = HTMLDocPath;
            this.pTDocPath = PTDocPath;
            //we will consider that the HTMLDocPath and PTDocPath are relative (to the exe)
            string exePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Path.Combine returns the second argument unchanged when it is rooted, so absolute
            // paths such as the defaults in Main pass through, while a relative "PT1.htm" becomes
            // exeFolder\PT1.htm.
            pTDocPath = Path.Combine(exePath, PTDocPath);
            htmlDocPath = Path.Combine(exePath, HTMLDocPath);

            // GetIEVersion yields major.minor as a double, for example 6.0 for "6.0.2900.2180";
            // anything below 5.5, including the 0 returned for an unparsable value, turns off the
            // preview button.
            if (this.GetIEVersion() < 5.5)
            {//The printpreview is available only in IE55 or later
                btnPrintPreview.Enabled = false;
            }

            // Navigate already logs its own errors; anything else thrown here is only written to
            // the console, so construction still succeeds.
            try
            {
                if (toNavigate)
                    this.Navigate();
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }

        }

        /// <summary>
        /// Same steps as the three-argument constructor, plus the window icon taken from a native
        /// icon handle supplied by the caller.
        /// </summary>
        public RMViewerForm(string HTMLDocPath, string PTDocPath, bool toNavigate, IntPtr icon)
        {

            InitializeComponent();
            axWebBrowser.Size = new Size(this.ClientSize.Width - 144, this.ClientSize.Height - 37);
            btnPageSetup.Location = new Point(this.ClientSize.Width - 104, 48);
            btnPrintPreview.Location = new Point(this.ClientSize.Width - 104, 88);
            btnPrint.Location = new Point(this.ClientSize.Width - 104, 128);
            btnSaveAs.Location = new Point(this.ClientSize.Width - 104, 168);
            btnExportToExcel.Location = new Point(this.ClientSize.Width - 104, 208);
            btnClose.Location = new Point(this.ClientSize.Width - 104, 208);

            this.htmlDocPath = HTMLDocPath;
            this.pTDocPath = PTDocPath;
            //we will consider that the HTMLDocPath and PTDocPath are relative (to the exe)
            string exePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            pTDocPath = Path.Combine(exePath, PTDocPath);
            htmlDocPath = Path.Combine(exePath, HTMLDocPath);

            this.Icon = System.Drawing.Icon.FromHandle(icon);

            if (this.GetIEVersion() < 5.5)
            {//The printpreview is available only in IE55 or later
                btnPrintPreview.Enabled = false;
            }
            try
            {
                if (toNavigate)
                    this.Navigate();
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }

        }

        #endregion Constructors

        #region Clean up

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion Clean up

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RMViewerForm));
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPageSetup = new System.Windows.Forms.Button();
            this.viewerContextMenu = new System.Windows.Forms.ContextMenu();
            this.menuPageSetup = new System.Windows.Forms.MenuItem();
            this.menuPrint = new System.Windows.Forms.MenuItem();
            this.menuPrintPreview = new System.Windows.Forms.MenuItem();
            this.menuSaveAs = new System.Windows.Forms.MenuItem();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.btnExportToExcel = new System.Windows.Forms.Button();
            this.axWebBrowser = new AxSHDocVw.AxWebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(1085, 208);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPageSetup.Location = new System.Drawing.Point(1085, 48);
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(95, 23);
            this.btnPageSetup.TabIndex = 4;
            this.btnPageSetup.Text = "Page setup";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // viewerContextMenu
            // 
            this.viewerContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuPageSetup,
            this.menuPrint,
            this.menuPrintPreview,
            this.menuSaveAs});
            // 
            // menuPageSetup
            // 
            this.menuPageSetup.Index = 0;
            this.menuPageSetup.Text = "Page setup";
            this.menuPageSetup.Click += new System.EventHandler(this.menuPageSetup_Click);
            // 
            // menuPrint
            // 
            this.menuPrint.Index = 1;
            this.menuPrint.Text = "Print";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // menuPrintPreview
            // 
            this.menuPrintPreview.Index = 2;
            this.menuPrintPreview.Text = "Print Preview";
            this.menuPrintPreview.Click += new System.EventHandler(this.menuPrintPreview_Click);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Index = 3;
            this.menuSaveAs.Text = "Save As";
            this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1085, 128);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAs.Location = new System.Drawing.Point(1085, 168);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(95, 23);
            this.btnSaveAs.TabIndex = 6;
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintPreview.Location = new System.Drawing.Point(1085, 88);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(95, 23);
            this.btnPrintPreview.TabIndex = 7;
            this.btnPrintPreview.Text = "Print Preview";
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.Tag = "";
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportToExcel.Location = new System.Drawing.Point(1093, 208);
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.Size = new System.Drawing.Size(95, 23);
            this.btnExportToExcel.TabIndex = 8;
            this.btnExportToExcel.Text = "Export to Excel...";
            this.btnExportToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExportToExcel.UseVisualStyleBackColor = true;
            this.btnExportToExcel.Visible = false;
            this.btnExportToExcel.Click += new System.EventHandler(this.btnExportToExcel_Click);
            // 
            // axWebBrowser
            // 
            this.axWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.axWebBrowser.Enabled = true;
            this.axWebBrowser.Location = new System.Drawing.Point(16, 16);
            this.axWebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser.OcxState")));
            this.axWebBrowser.Size = new System.Drawing.Size(1048, 627);
            this.axWebBrowser.TabIndex = 3;
            this.axWebBrowser.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.axWebBrowser_DocumentComplete);
            // 
            // RMViewerForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1192, 664);
            this.Controls.Add(this.btnExportToExcel);
            this.Controls.Add(this.btnPrintPreview);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPageSetup);
            this.Controls.Add(this.axWebBrowser);
            this.Controls.Add(this.btnClose);
            this.helpProvider1.SetHelpString(this, "");
            this.MinimizeBox = false;
            this.Name = "RMViewerForm";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.Text = "Enhanced report viewer";
            this.Closed += new System.EventHandler(this.RMViewerForm_Closed);
            this.Load += new System.EventHandler(this.RMViewerForm_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OnBrowserEvent_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

        /// <summary>
        /// Loads HTMLDocPath into the browser with every optional Navigate argument null. Loading
        /// finishes asynchronously, and axWebBrowser_DocumentComplete then hooks the document's
        /// events. Failures are only written to the console.
        /// </summary>
        public void Navigate()
        {
            object nullValue = null;
            try
            {
                if (this.HTMLDocPath != "")
                    this.axWebBrowser.Navigate(this.HTMLDocPath, ref nullValue, ref nullValue, ref nullValue, ref nullValue);
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }
        }

        #region Form's control event

        /// <summary>
        /// Must be called before the form loads for the stored placement to be applied at Load; it
        /// always returns true.
        /// </summary>
        public bool SetPlacementKeyString(string strPlacementKey)
        {
            this.PlacementRegKey = strPlacementKey;
            return true;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnPageSetup_Click(object sender, System.EventArgs e)
        {
            object nullValue = null;
            try
            {
                // Runs the browser's page-setup command with the don't-prompt option and null
                // input and output arguments.
                this.axWebBrowser.ExecWB(SHDocVw.OLECMDID.OLECMDID_PAGESETUP, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER, ref nullValue, ref nullValue);
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            object nullObj = null;
            // The template path is boxed into an object because ExecWB takes its input argument by
            // reference.
            object pt = this.PTDocPath;
            // The template's existence is checked before the version test, so a missing file stops
            // printing with a warning even when the template would not be passed.
            if (!System.IO.File.Exists(this.PTDocPath))
            {
                MessageBox.Show("The Print Template file cannot be found or read!", "Report Manager Warning");
                return;
            }
            double ieVersion = this.GetIEVersion();
            try
            {
                // With versions parsed as major.minor, this threshold means 5.5 or later: 5.5 and
                // 6.0 print through the template, while 5.01 prints with a null input argument and
                // so without it.
                if (ieVersion > 5.499999)
                    this.axWebBrowser.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINT, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref pt, ref nullObj);
                else
                    this.axWebBrowser.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINT, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref nullObj, ref nullObj);
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }
        }

        private void btnPrintPreview_Click(object sender, System.EventArgs e)
        {
            object nullObj = null;
            object pt = this.PTDocPath;
            if (!System.IO.File.Exists(this.PTDocPath))
            {
                MessageBox.Show("The Print Template file cannot be found or read!", "Report Manager Warning");
                return;
            }
            try
            {
                // The template is always passed here; on versions below 5.5 the constructors have
                // already disabled this button.
                this.axWebBrowser.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINTPREVIEW, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref pt, ref nullObj);
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }
        }

        private void btnSaveAs_Click(object sender, System.EventArgs e)
        {
            object nullValue = null;
            try
            {
                // Prompts the user for a file through the browser's own save-as dialog.
                this.axWebBrowser.ExecWB(SHDocVw.OLECMDID.OLECMDID_SAVEAS, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref nullValue, ref nullValue);
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }
        }

        /// <summary>
        /// The document's events can be hooked only once it has loaded: the viewer's context menu
        /// and mouse handlers are joined to each new document here.
        /// </summary>
        private void axWebBrowser_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
        {
            mshtml.HTMLDocumentEvents2_Event iEvent = (mshtml.HTMLDocumentEvents2_Event)this.axWebBrowser.Document;
            // The same handlers are attached to each document the browser finishes loading, not
            // just the first.
            iEvent.oncontextmenu += new mshtml.HTMLDocumentEvents2_oncontextmenuEventHandler(this.OnBrowserEvent_ContextMenu);
            iEvent.onmousedown += new mshtml.HTMLDocumentEvents2_onmousedownEventHandler(this.iEvent_onmousedown);
            iEvent.onmouseup += new mshtml.HTMLDocumentEvents2_onmouseupEventHandler(this.iEvent_onmouseup);
        }

        /// <summary>
        /// Opens the form's menu at the event's clientX/clientY, which are measured within the
        /// document and are used here as form coordinates.
        /// </summary>
        private bool OnBrowserEvent_ContextMenu(mshtml.IHTMLEventObj e)
        {
            System.Drawing.Point p = new System.Drawing.Point();
            p.X = (int)e.clientX;
            p.Y = (int)e.clientY;
            this.viewerContextMenu.Show(this, p);
            // Returning false from the oncontextmenu handler cancels the browser's own context
            // menu.
            return false;
        }

        private void iEvent_onmousedown(mshtml.IHTMLEventObj pEvtObj)
        {
        }

        private void iEvent_onmouseup(mshtml.IHTMLEventObj pEvtObj)
        {
        }

        private void menuPageSetup_Click(object sender, System.EventArgs e)
        {
        }

        private void menuPrint_Click(object sender, System.EventArgs e)
        {
        }

        private void menuPrintPreview_Click(object sender, System.EventArgs e)
        {
        }

        private void menuSaveAs_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Placement is restored at Load, after every constructor has finished, so a key set right
        /// after construction still applies.
        /// </summary>
        private void RMViewerForm_Load(object sender, System.EventArgs e)
        {
            SetFormPlacement();
        }



        /// <summary>
        /// Saved at Closed, so the values written are the bounds the window had when it closed.
        /// </summary>
        private void RMViewerForm_Closed(object sender, System.EventArgs e)
        {
            WriteFormPlacement();
        }

        #endregion Form's control event

        #region Form's private methods
        /// <summary>
        /// Get the IE version from registry
        /// Only main and minor versions. 
        /// Hot fixes (versions 6.0.2600.2180) will not be included.
        ///  Returns 0 if information can't be found
        /// </summary>
        /// <returns></returns>
        private double GetIEVersion()
        {
            // The Version value under HKEY_LOCAL_MACHINE is read as a string of dot-separated
            // parts, such as "6.0.2900.2180".
            string ie = (string)Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer").GetValue("Version");
            double version;
            char[] separator = { '.' };
            string[] versions = ie.Split(separator, 1000);
            if (versions.Length >= 2)
            {
                // Joins only the first two parts and parses them with the invariant culture, so
                // "." is the decimal point on every locale; "5.50.4134" becomes 5.50, that is 5.5.
                version = Convert.ToDouble(versions[0] + "." + versions[1], System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                // A value with no dot gives 0, which the callers treat as a version below 5.5.
                version = 0;
            }
            return version;
        }

        /// <summary>
        /// Restores the saved bounds, pulled back onto the screen holding the form, and then the
        /// saved maximized state; a saved Minimized state opens the form in the Normal state.
        /// </summary>
        private bool SetFormPlacement()
        {
            Rectangle r = ReadFormPlacement();

            // ReadFormPlacement returns an empty rectangle when nothing is stored, and a zero
            // Right or Bottom leaves the designer's bounds untouched.
            if (!(r.Right == 0 || r.Bottom == 0))
            {
                Rectangle screen = System.Windows.Forms.Screen.GetBounds(this);

                // Moves the window, without resizing it, so its right edge meets the screen's: a
                // stored Right of 2000 on a screen ending at 1920 moves X left by 80.
                if (screen.Right < r.Right)
                    r.X -= r.Right - screen.Right;

                if (screen.Bottom < r.Bottom)
                    r.Y -= r.Bottom - screen.Bottom;

                // Clamping at 0 keeps the title bar reachable; a window wider than the screen then
                // still overhangs on the right.
                if (r.X < 0)
                    r.X = 0;

                if (r.Y < 0)
                    r.Y = 0;

                this.Location = new Point(r.Left, r.Top);
                this.Size = new Size(r.Width, r.Height);
            }

            // Maximizing after setting Location and Size means restoring the window later returns
            // it to the saved normal bounds.
            if (FormWindowState.Maximized == ReadFormState())
                this.WindowState = FormWindowState.Maximized;

            return true;
        }



        /// <summary>
        /// Rebuilds the rectangle from stored edges, giving width Right - Left and height Bottom -
        /// Top; Left 100 and Right 900 give width 800. A missing value reads as 0, and a missing or
        /// unopenable key gives an empty rectangle.
        /// </summary>
        private Rectangle ReadFormPlacement()
        {
            if (this.PlacementRegKey == null)
                return new Rectangle(0, 0, 0, 0);
            RegistryKey keyPlacement = null;
            try
            {
                keyPlacement = Registry.CurrentUser.OpenSubKey(this.PlacementRegKey);
            }
            catch (System.Exception)
            {
                return new Rectangle(0, 0, 0, 0);
            }
            if (keyPlacement != null)
            {
                int left = (int)keyPlacement.GetValue("Left", 0);
                int right = (int)keyPlacement.GetValue("Right", 0);
                int top = (int)keyPlacement.GetValue("Top", 0);
                int bottom = (int)keyPlacement.GetValue("Bottom", 0);

                return new Rectangle(left, top, right - left, bottom - top);
            }
            return new Rectangle(0, 0, 0, 0);
        }

        /// <summary>
        /// Writes the state as 0 for Maximized, 1 for Minimized and 2 for Normal, the same codes
        /// ReadFormState decodes, then the four edges of the normal-state bounds. It returns false
        /// when no key is set or the registry write fails.
        /// </summary>
        private bool WriteFormPlacement()
        {
            if (this.PlacementRegKey == null)
                return false;
            int iCmdShow = 2;
            switch (this.WindowState)
            {
                case FormWindowState.Maximized: iCmdShow = 0; break;
                case FormWindowState.Minimized: iCmdShow = 1; break;
                case FormWindowState.Normal: iCmdShow = 2; break;
                default: Trace.Assert(false); iCmdShow = 2; break;
            }
            // The state is recorded before the form is restored to Normal, so Location and Size
            // reflect the normal bounds rather than the maximized or minimized ones.
            if (this.WindowState != FormWindowState.Normal)
                this.WindowState = FormWindowState.Normal;
            Rectangle rectTopLevel = new Rectangle(this.Location.X, this.Location.Y, this.Width, this.Height);
            RegistryKey keyPlacement;
            try
            {
                // CreateSubKey opens the key for writing, creating it if needed; any exception
                // during the writes ends with false.
                keyPlacement = Registry.CurrentUser.CreateSubKey(this.PlacementRegKey);
                if (keyPlacement == null)
                    return false;
                keyPlacement.SetValue("Top", rectTopLevel.Top);
                keyPlacement.SetValue("Bottom", rectTopLevel.Bottom);
                keyPlacement.SetValue("Left", rectTopLevel.Left);
                keyPlacement.SetValue("Right", rectTopLevel.Right);
                keyPlacement.SetValue("WinState", iCmdShow);
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A missing key or a missing WinState value gives Normal (default code 2); an unknown code
        /// fails a Trace assertion and also gives Normal.
        /// </summary>
        private FormWindowState ReadFormState()
        {
            if (this.PlacementRegKey == null)
            {
                return FormWindowState.Normal;
            }
            RegistryKey keyPlacement = null;
            try
            {
                keyPlacement = Registry.CurrentUser.OpenSubKey(this.PlacementRegKey);
            }
            catch (System.Exception)
            {
                return FormWindowState.Normal;
            }
            if (keyPlacement != null)
            {
                int iCmdShow = (int)keyPlacement.GetValue("WinState", 2);
                switch (iCmdShow)
                {
                    case 0: return FormWindowState.Maximized;
                    case 1: return FormWindowState.Minimized;
                    case 2: return FormWindowState.Normal;
                    default: Trace.Assert(false); return FormWindowState.Normal;
                }
            }
            return FormWindowState.Normal;
        }
        #endregion Form's private methods

        #region Properties
        /// <summary>
        /// Assigning this does not resolve the path against the executable's folder or reload the
        /// browser; call Navigate afterwards.
        /// </summary>
        public string HTMLDocPath
        {
            get { return this.htmlDocPath; }
            set { this.htmlDocPath = value; }
        }

        /// <summary>
        /// Read again on each print and preview click, so a new value takes effect on the next
        /// click.
        /// </summary>
        public string PTDocPath
        {
            get { return this.pTDocPath; }
            set { this.pTDocPath = value; }
        }

        public Icon AplicIcon
        {
            get { return this.aplicIcon; }
            set { this.aplicIcon = value; }
        }

        public string PlacementRegKey { get { return placementRegKey; } set { placementRegKey = value; } }

        /// <summary>
        /// Acts only when the sender is a Form whose help keyword is non-blank. The keyword must
        /// parse as an int; SetHelpKey stores it from an int. Marking the request handled stops the
        /// default help processing; a blank keyword lets it run.
        /// </summary>
        private void OnBrowserEvent_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Form form = sender as Form;
            if (form == null)
                return;
            string helpKeyword = this.helpProvider1.GetHelpKeyword(form);
            if (null != helpKeyword && 0 < helpKeyword.Trim().Length)
            {
                WinHelpEventArgs args = new WinHelpEventArgs(int.Parse(helpKeyword));
                OnWinHelpEvent(args);
                hlpevent.Handled = true;
            }
        }

        /// <summary>
        /// Raises WinHelpEvent only when there is at least one subscriber.
        /// </summary>
        private void OnWinHelpEvent(WinHelpEventArgs e)
        {
            if (null != this.WinHelpEvent)
            {
                this.WinHelpEvent(this, e);
            }
        }

        /// <summary>
        /// Stores the key as the form's help keyword in decimal text, which
        /// OnBrowserEvent_HelpRequested parses back with int.Parse.
        /// </summary>
        public void SetHelpKey(int helpKey)
        {
            string key = helpKey.ToString();
            this.helpProvider1.SetHelpKeyword(this, key);
        }
        #endregion Properties

        #region event

        //This event may be used to instruct the container of this UserControl to provide the user with help.
        //Such help might be presented by invoking  the infrastructure's  Help system (typically 
        //the Windows Help application).
        public event WinHelpEventHandler WinHelpEvent;
        /// <summary>
        /// try to quit Excel
        /// </summary>
        /// <param name="application">Excel Application</param>
        private static void TryQuitExcel(Microsoft.Office.Interop.Excel.Application application)
        {
            // Shuts Excel down only while fewer than two workbooks are open. Alerts are turned off
            // so Quit doesn't wait on a save prompt. The process is then killed by its window
            // handle, and the COM wrapper is released. A COM failure skips the rest of the steps.
            try
            {
                if (application != null && application.Workbooks != null && application.Workbooks.Count < 2)
                {
                    application.DisplayAlerts = false;
                    application.Quit();
                    Kill(application.Hwnd);
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(application);
                    application = null;
                }
            }
            catch
            {
                // when user clicked "save xx.xls" then try close, will cause exception:
                // System.Runtime.InteropServices.COMException: The command failed to execute.

                // do nothing.
            }
        }

        /// <summary>
        /// Kill Excel process by hwnd
        /// </summary>
        /// <param name="hwnd">Excel Hwnd</param>
        private static void Kill(int hwnd)
        {
            // The process id stays 0 if the window lookup finds nothing, and any failure of the
            // lookup or the kill is ignored.
            int processId = 0;
            GetWindowThreadProcessId(hwnd, out processId);
            System.Diagnostics.Process process = null;
            try
            {
                process = System.Diagnostics.Process.GetProcessById(processId);
                // The uppercase name check means only a process named EXCEL is killed, never
                // another process that owns the handle.
                if (process != null && process.ProcessName.ToUpper() == "EXCEL" && !process.HasExited)
                {
                    process.Kill();
                }
            }
            catch
            {
                // We may encounter an exception thrown by Process.GetProcessById() or Process.HasExit() or Process.Kill() method,
                // so just ignore the exeption.
            }
        }

        /// <summary>
        /// Starts an Excel instance, asks for a target file, opens the HTML report as a workbook
        /// and saves it under the chosen name. Whatever the user chooses, the finally block hands
        /// the instance to TryQuitExcel.
        /// </summary>
        private void btnExportToExcel_Click(object sender, System.EventArgs e)
        {
            // The subfolder is appended to the SD_HOME value with no separator added, so that
            // value has to end in a backslash to form a proper folder path.
            string path = Environment.GetEnvironmentVariable("SD_HOME") + "ZENMETIX_Utilities\\ReportingSubSystem\\UserReportManager";
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            try
            {
                //open htm and save as xls
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.Filter = "Excel 97-2003 Workbook (*.xls)|*.xls||";
                saveFileDialog1.InitialDirectory = path;
                // Cancelling the dialog skips the export, but the Excel instance created above is
                // still shut down in finally.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Opens the report file itself, not the browser's current contents, so the
                    // export reflects the file at HTMLDocPath.
                    excel.Workbooks.Open(this.HTMLDocPath,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                    excel.ActiveWorkbook.SaveAs(saveFileDialog1.FileName, Missing.Value, Missing.Value,
                        Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                    // The workbook is closed with default arguments, so the open count seen later
                    // by TryQuitExcel no longer includes it.
                    excel.ActiveWorkbook.Close(Missing.Value, Missing.Value, Missing.Value);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excel.ActiveWorkbook);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excel);
                    excel.Quit();
                }
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("Exception happens {0}", e1.ToString());
            }
            finally
            {
                // Runs on success, cancel and error alike, so the Excel process started by this
                // click is shut down in every case.
                RMViewerForm.TryQuitExcel(excel);
            }
        }

        #endregion event
    }
    /// <summary>
    /// This class is used to store winhelp event information
    /// </summary>
    public class WinHelpEventArgs : EventArgs
    {
        /// <summary>
        /// Numeric help key parsed from the form's help keyword.
        /// </summary>
        private int helpKey;

        /// <summary>
        /// To create the winhelp event argument
        /// </summary>
        /// <param name="helpKey">Help code</param>
        public WinHelpEventArgs(int helpKey)
        {
            this.helpKey = helpKey;
        }
        /// <summary>
        /// Get help code
        /// </summary>
        public int HelpKey { get { return this.helpKey; } }
    }
}
