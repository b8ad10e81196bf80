/*
 * A small Windows Forms dialog that opens DevExpress previews of analysis results: node
 * displacements, girder forces and a code check. Callers set the database path and analysis type
 * through the setters before a report button is clicked, because each report is built from those
 * two fields only when its button is clicked. The Close button is also the form's cancel button,
 * so pressing Escape closes the dialog too.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using BE = Bentley.Logging;

namespace LBSExReports
{
    public class SteelReportViewDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passed to every report constructor; it stays null until SetDataBasePath is called.
        /// </summary>
        private string  m_dataBasePath;
        private string  m_projectPath;
        private string  m_version; 

        /// <summary>
        /// Passed to every report constructor; it is 0 if SetAnalysisType is never called.
        /// </summary>
        private int     m_analysisType;

        private System.Windows.Forms.Button btnClose;
        private Button btnDisplacements;
        private Button btnForces;
        private Button btnCodeCheck;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public void SetDataBasePath(string path)
        {
            m_dataBasePath  = path; 
        }

        public void SetAnalysisType(int type)
        {
            m_analysisType = type; 
        }

        public void SetProjectPath(string path)
        {
            m_projectPath = path;
        }

        public void SetVersion(string version)
        {
            m_version = version; 
        }

        public void ShowNodeDisplacementReport()
        {
            // Builds a new report on each call, so changes made through the setters take effect on
            // the next click.
            NodeDisplacementsReport rep = new NodeDisplacementsReport(m_dataBasePath, m_analysisType);
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rep);
            printTool.ShowRibbonPreview();


        }

        public void ShowGirderForcesReport()
        {
            GirderForcesTestReport varReport = new GirderForcesTestReport(m_dataBasePath, m_analysisType, false);

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(varReport);
            printTool.ShowRibbonPreview();    
        }

        public SteelReportViewDlg()
        {
            // The native logger is prepared before Log.Logger is used for the debug message on the
            // next line.
            Log.PrepareNativeLogger();
            Log.Logger.debug("SteelReportViewDlg");

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close(); 
        }

        private void btnDisplacements_Click(object sender, System.EventArgs e)
        {
            ShowNodeDisplacementReport();

        }

        private void btnForces_Click(object sender, System.EventArgs e)
        {
            ShowGirderForcesReport(); 
        }

        private void btnCodeCheck_Click(object sender, System.EventArgs e)
        {
            // Unlike the other two reports, this one is shown by calling ShowPreview on the report
            // itself rather than through a ReportPrintTool ribbon preview.
            CodeCheckerTestReports computeCheck = new CodeCheckerTestReports(m_dataBasePath, m_analysisType, false);

            computeCheck.ShowPreview();

        }

        /// <summary>     
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, but base.Dispose
            // runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDisplacements = new System.Windows.Forms.Button();
            this.btnForces = new System.Windows.Forms.Button();
            this.btnCodeCheck = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(61, 99);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDisplacements
            // 
            this.btnDisplacements.Location = new System.Drawing.Point(12, 12);
            this.btnDisplacements.Name = "btnDisplacements";
            this.btnDisplacements.Size = new System.Drawing.Size(174, 23);
            this.btnDisplacements.TabIndex = 11;
            this.btnDisplacements.Text = "View Displacements";
            this.btnDisplacements.UseVisualStyleBackColor = true;
            this.btnDisplacements.Click += new System.EventHandler(this.btnDisplacements_Click);
            // 
            // btnForces
            // 
            this.btnForces.Location = new System.Drawing.Point(12, 41);
            this.btnForces.Name = "btnForces";
            this.btnForces.Size = new System.Drawing.Size(174, 23);
            this.btnForces.TabIndex = 12;
            this.btnForces.Text = "View Forces";
            this.btnForces.UseVisualStyleBackColor = true;
            this.btnForces.Click += new System.EventHandler(this.btnForces_Click);
            // 
            // btnCodeCheck
            // 
            this.btnCodeCheck.Location = new System.Drawing.Point(12, 70);
            this.btnCodeCheck.Name = "btnCodeCheck";
            this.btnCodeCheck.Size = new System.Drawing.Size(174, 23);
            this.btnCodeCheck.TabIndex = 13;
            this.btnCodeCheck.Text = "View Code Check";
            this.btnCodeCheck.UseVisualStyleBackColor = true;
            this.btnCodeCheck.Click += new System.EventHandler(this.btnCodeCheck_Click);
            // 
            // SteelReportViewDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(198, 134);
            this.Controls.Add(this.btnCodeCheck);
            this.Controls.Add(this.btnForces);
            this.Controls.Add(this.btnDisplacements);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SteelReportViewDlg";
            this.ShowIcon = false;
            this.Text = "Results";
            this.ResumeLayout(false);
        }
    }
}
