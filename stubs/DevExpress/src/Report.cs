// Stand-in for the reporting library: the report itself (DevExpress.XtraReports.UI.XtraReport), its print tool,
// its parameters and the parameter-editor extension, written from the project's callers. A report builds its
// document with ReportDocumentBuilder and exports it as plain text, CSV, HTML, RTF or PDF. There is no screen: a
// preview runs the parameter request as if the user submitted it unchanged and writes the document as text to the
// console.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch }

    public class XtraReport : XtraReportBase
    {
        private PrintingSystemBase m_printingSystem;
        private PaperKind m_paperKind = PaperKind.Letter;
        private int m_pageWidth, m_pageHeight;

        public XtraReport()
        {
            Margins = new Margins(100, 100, 100, 100);
            Parameters = new ParameterCollection();
            StyleSheet = new XRControlStyleSheet();
            FormattingRuleSheet = new FormattingRuleSheet();
        }

        public Margins Margins { get; set; }
        public string PaperName { get; set; }
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; }
        public bool RequestParameters { get; set; } = true;
        public bool ShowPreviewMarginLines { get; set; } = true;
        public bool DrawGridLines { get; set; }
        public ParameterCollection Parameters { get; private set; }
        public XRControlStyleSheet StyleSheet { get; private set; }
        public FormattingRuleSheet FormattingRuleSheet { get; private set; }

        /// <summary>The name of the extension that gives editors to this report's parameters.</summary>
        internal string ExtensionName { get; set; }

        public PaperKind PaperKind
        {
            get { return m_paperKind; }
            set { m_paperKind = value; }
        }

        /// <summary>Page size in hundredths of an inch: as set, else the paper's.</summary>
        public int PageWidth
        {
            get { return m_pageWidth > 0 ? m_pageWidth : PaperSize(PaperKind, Landscape).Width; }
            set { m_pageWidth = value; }
        }

        public int PageHeight
        {
            get { return m_pageHeight > 0 ? m_pageHeight : PaperSize(PaperKind, Landscape).Height; }
            set { m_pageHeight = value; }
        }

        public override Font Font
        {
            get { return base.Font ?? (base.Font = new Font("Times New Roman", 9.75f)); }
            set { base.Font = value; }
        }

        public PrintingSystemBase PrintingSystem
        {
            get { return m_printingSystem ?? (m_printingSystem = new PrintingSystemBase(this)); }
        }

        public event EventHandler<ParametersRequestEventArgs> ParametersRequestBeforeShow;
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestSubmit;
        public event EventHandler<ParametersRequestValueChangedEventArgs> ParametersRequestValueChanged;

        /// <summary>Builds the document: raises the print events and prints the bands over the data.</summary>
        public void CreateDocument()
        {
            PrintingSystem.Document = new ReportDocumentBuilder(this).Build();
        }

        /// <summary>Shows the report: the parameter request, then the document as text on the console.</summary>
        public void ShowPreview()
        {
            RunParametersRequest();
            CreateDocument();
            ReportWriters.WriteText(PrintingSystem.Document, Console.Out);
        }

        public void ExportToText(string path)
        {
            ReportWriters.WriteText(PrintingSystem.BuiltDocument(), path);
        }

        public void ExportToCsv(string path)
        {
            ReportWriters.WriteCsv(PrintingSystem.BuiltDocument(), path);
        }

        public void ExportToHtml(string path)
        {
            ReportWriters.WriteHtml(PrintingSystem.BuiltDocument(), path);
        }

        public void ExportToPdf(string path)
        {
            PrintingSystem.ExportToPdf(path);
        }

        /// <summary>
        /// The parameter panel: each visible parameter gets an editor (from the report's extension for its type,
        /// else a plain one holding its value); BeforeShow may replace them; the panel is then submitted as it is.
        /// </summary>
        internal void RunParametersRequest()
        {
            var infos = new List<ParameterInfo>();
            foreach (Parameter parameter in Parameters)
            {
                if (parameter.Visible)
                {
                    infos.Add(new ParameterInfo(parameter, CreateEditor(parameter)));
                }
            }
            if (infos.Count == 0)
            {
                return;
            }
            var e = new ParametersRequestEventArgs(infos.ToArray());
            ParametersRequestBeforeShow?.Invoke(this, e);
            ParametersRequestSubmit?.Invoke(this, e);
        }

        private BaseEdit CreateEditor(Parameter parameter)
        {
            ReportDesignExtension extension = ReportDesignExtension.Find(ExtensionName);
            if (extension != null && Array.IndexOf(extension.GetEditableDataTypes(), parameter.Type) >= 0)
            {
                RepositoryItem item = extension.CreateRepositoryItem(parameter, parameter.Type, this);
                if (item != null)
                {
                    return item.CreateEditor();
                }
            }
            if (parameter.LookUpSettings != null)
            {
                return parameter.LookUpSettings.CreateEditor();
            }
            return new BaseEdit { EditValue = parameter.Value };
        }

        internal static Size PaperSize(PaperKind kind, bool landscape)
        {
            Size size;
            switch (kind)
            {
                case PaperKind.A4: size = new Size(827, 1169); break;
                case PaperKind.A3: size = new Size(1169, 1654); break;
                case PaperKind.Legal: size = new Size(850, 1400); break;
                case PaperKind.Tabloid: size = new Size(1100, 1700); break;
                default: size = new Size(850, 1100); break;
            }
            return landscape ? new Size(size.Height, size.Width) : size;
        }
    }

    /// <summary>Shows a report. Every preview form runs the report's headless preview.</summary>
    public class ReportPrintTool
    {
        private readonly XtraReport m_report;

        public ReportPrintTool(XtraReport report)
        {
            m_report = report;
        }

        public PrintingSystemBase PrintingSystem
        {
            get { return m_report.PrintingSystem; }
        }

        public void ShowPreview()
        {
            m_report.ShowPreview();
        }

        public void ShowRibbonPreview()
        {
            m_report.ShowPreview();
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>A report parameter; visible ones are asked for in the parameter panel.</summary>
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool MultiValue { get; set; }
        /// <summary>The value as text: setting it sets the value, read as the parameter's type.</summary>
        public string ValueInfo
        {
            get { return m_valueInfo; }
            set
            {
                m_valueInfo = value;
                Value = Convert.ChangeType(value, Type, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private string m_valueInfo;

        /// <summary>The editor settings the parameter panel makes this parameter's editor from.</summary>
        public RepositoryItem LookUpSettings { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name]
        {
            get
            {
                foreach (Parameter parameter in this)
                {
                    if (parameter.Name == name)
                    {
                        return parameter;
                    }
                }
                return null;
            }
        }

        public void AddRange(Parameter[] parameters)
        {
            foreach (Parameter parameter in parameters)
            {
                Add(parameter);
            }
        }
    }

    /// <summary>A parameter with the editor the panel shows for it.</summary>
    public class ParameterInfo
    {
        internal ParameterInfo(Parameter parameter, BaseEdit editor)
        {
            Parameter = parameter;
            Editor = editor;
        }

        public Parameter Parameter { get; private set; }
        public BaseEdit Editor { get; set; }
    }

    public class ParametersRequestEventArgs : EventArgs
    {
        internal ParametersRequestEventArgs(ParameterInfo[] infos)
        {
            ParametersInformation = infos;
        }

        public ParameterInfo[] ParametersInformation { get; private set; }
    }

    public class ParametersRequestValueChangedEventArgs : EventArgs
    {
    }
}

namespace DevExpress.XtraReports.Extensions
{
    /// <summary>
    /// Gives editors to report parameters of custom types. An extension is registered under a name and reports are
    /// associated with a name; the parameter panel asks the associated extension for editors.
    /// </summary>
    public class ReportDesignExtension
    {
        private static readonly Dictionary<string, ReportDesignExtension> s_extensions = new Dictionary<string, ReportDesignExtension>();

        public static void RegisterExtension(ReportDesignExtension extension, string name)
        {
            s_extensions[name] = extension;
        }

        public static void AssociateReportWithExtension(XtraReport report, string name)
        {
            report.ExtensionName = name;
        }

        internal static ReportDesignExtension Find(string name)
        {
            ReportDesignExtension extension;
            return name != null && s_extensions.TryGetValue(name, out extension) ? extension : null;
        }

        public virtual Type[] GetEditableDataTypes()
        {
            return new Type[0];
        }

        protected internal virtual RepositoryItem CreateRepositoryItem(DataColumnInfo dataColumnInfo, Type dataType, XtraReport report)
        {
            return null;
        }

        protected internal virtual RepositoryItem CreateRepositoryItem(Parameter parameter, Type dataType, XtraReport report)
        {
            return null;
        }

        public virtual void AddParameterTypes(IDictionary<Type, string> dictionary)
        {
        }
    }
}
