using System;
using System.Drawing;
using System.Windows.Forms;
namespace EvdaDex
{
    public class FormReport : Form
    {
        private Guid mID;
        public CLbsCDFLinker.callbackShowEquation HandleShowEquation;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox richTBReport;
        public System.Windows.Forms.CheckBox ShowEqn;
        public FormReport()
        {
            InitializeComponent();
        }

        //Method for Close button click event handler
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void richTBReport_TextChanged(object sender, EventArgs e)
        {

        }

        public System.Windows.Forms.RichTextBox getTextBox()
        {
            return this.richTBReport;
        }

        public void ShowEqn_CheckedChanged(object sender, EventArgs e)
        {
            if(HandleShowEquation != null)
            {
                richTBReport.Clear();
                HandleShowEquation(mID, ShowEqn.Checked);
                richTBReport.Refresh();
            }
        }
        public Guid ID
        {
            get { return mID; }
            set { mID = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.richTBReport = new System.Windows.Forms.RichTextBox();
            this.ShowEqn = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // richTBReport
            // 
            this.richTBReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTBReport.EnableAutoDragDrop = true;
            this.richTBReport.Location = new System.Drawing.Point(13, 39);
            this.richTBReport.Margin = new System.Windows.Forms.Padding(4);
            this.richTBReport.Name = "richTBReport";
            this.richTBReport.Size = new System.Drawing.Size(1820, 726);
            this.richTBReport.TabIndex = 0;
            this.richTBReport.Text = "";
            this.richTBReport.TextChanged += new System.EventHandler(this.richTBReport_TextChanged);
            // 
            // ShowEqn
            // 
            this.ShowEqn.AutoSize = true;
            this.ShowEqn.Location = new System.Drawing.Point(13, 13);
            this.ShowEqn.Name = "ShowEqn";
            this.ShowEqn.Size = new System.Drawing.Size(124, 21);
            this.ShowEqn.TabIndex = 1;
            this.ShowEqn.Text = "Show Equation";
            this.ShowEqn.UseVisualStyleBackColor = true;
            this.ShowEqn.CheckedChanged += new System.EventHandler(this.ShowEqn_CheckedChanged);
            // 
            // FormReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1857, 778);
            this.Controls.Add(this.ShowEqn);
            this.Controls.Add(this.richTBReport);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Demo CDF Results Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
