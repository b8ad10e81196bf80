using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Reports
{
    /// <summary>
    /// Implements a reporter
    /// </summary>
	public class ConnectionDesignerReporter : ConnectionDesigner
	{
        /// <summary>
        /// Kept separately because the base field is private; it is the same collector that was
        /// passed to the base.
        /// </summary>
        private readonly IDesignResultsCollector mCollector;
        private readonly IDesignReporterCallback mReporter;
		/// <summary>
		/// Remembers the last closed paragraph so an unmatched ReportEnd can name it in the
		/// exception.
		/// </summary>
		private EParagraphType mLastValidParagraph;

        /// <summary>
        /// Returns the critical capacity ratio
        /// </summary>
        /// <returns>
        /// Records the design check with full capacity sollication/capacity ratio
        /// </returns>
        double GetRatio()
        {
            // Without a critical capacity the ratio is reported as 0.
            var CritCapacity = mCollector.CriticalCapacity;
            if (CritCapacity == null)
                return 0d;
            return CritCapacity.Ratio;
        }

        void ReportDataValue(string Data, string Value)
        {
            mReporter.DataValue(Data, Value);
        }

        /// <summary>
		/// List to accumulate of all the notes
		/// </summary>
		/// <remarks>
		/// During the design proceadure there are a number o notes accumulated that will be erased and then shown.
		/// Is a generic list of strings.
		/// </remarks>	
        readonly List<string> mNotes = new List<string>();


        /// <summary>
        /// Stack that stores the Paragraph type
        /// </summary>
        /// <remarks>
        /// Tool for control what will be generated next line. Paragraph type helps to identified what Enumeration will be generated.
        /// Paragraph type can generate subParagraphs, that will increment or decrement depending on the tables that might exist and its equations.
        /// </remarks>	
        readonly Stack<EParagraphType> mParagraphControl=new Stack<EParagraphType>();

        /// <summary>
        /// Constructor of the Class
        /// </summary>
        public ConnectionDesignerReporter(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, IDesignReporterCallback reporter)
            : base(collector,calculator)
        {
            this.mCollector = collector;
            this.mReporter = reporter;
        }

        /// <summary>
        /// Report the critical capacity.
        /// </summary>
        /// <param name="CriticalCapacity">
        /// Records the design check with full capacity sollication/capacity ratio
        /// </param>
        public override void ReportCriticalCapacity(ICapacity CriticalCapacity)
        {
            //Tries to get the paragraph type to be reported in the report
            EParagraphType _pT = mParagraphControl.Peek();

            // Capacities are only allowed inside a DesignCapacity paragraph; with no paragraph
            // open, Peek throws InvalidOperationException.
            if (_pT != EParagraphType.DesignCapacity)
                throw new UnexpectedReportElement(_pT.ToString());
            mReporter.Capacity(CriticalCapacity);
        }

        /// <summary>
        /// Processes the check of an integer number
        /// </summary>
        /// <param Name="Check">
        ///  Contains the integer check
        /// </param>
        public override void ProcessIntegerCheck(IntegerCheck Check)
        {
            // Checks are only allowed inside a GeometryCheck paragraph.
            if (mParagraphControl.Peek() != EParagraphType.GeometryCheck)
                throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());
            mReporter.IntegerCheck(Check);
        }

        /// <summary>
        /// Processes the check of an double number
        /// </summary>
        /// <param Name="Check">
        ///  Contains the double check
        /// </param>
        public override void ProcessDoubleCheck(DoubleCheck Check)
        {
            if (mParagraphControl.Peek() != EParagraphType.GeometryCheck)
                throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());
            mReporter.DoubleCheck(Check);
        }

        /// <summary>
        /// Displays the final result of a structural criterion
        /// </summary>
        /// <param name="description">
        ///  Identifies the type of structural criterion
        /// </param>
        /// <param name="value">
        ///  Double value
        /// </param>
        /// <param name="designLog">
        /// Design Log with the equations
        /// </param>
        /// <param name="dataType">
        /// Identifies the structural criterion already treated
        /// </param>
        public override void ReportIntermediateResult(string description, double value, RDesignLog designLog, Bentley.SXPlatform.Core.DataType dataType)
        {
            // Intermediate results must also be inside a DesignCapacity paragraph.
            if (mParagraphControl.Peek() != EParagraphType.DesignCapacity)
                throw new UnexpectedReportElement(mParagraphControl.Peek().ToString());
            var intermediateResult = new IntermediateResult(description, value, dataType, designLog);
            this.mReporter.IntermediateResult(intermediateResult);
        }

        /// <summary>
        /// Displays the final result of a structural criterion
        /// </summary>
        /// <param Name="Description">
        ///  Identifies the type of structural criterion
        /// </param>
        /// <param Name="IntermediateResult">
        /// Contains the design log
        /// </param>
        /// <param Name="DataType">
        /// Identifies the structural criterion already treated
        /// </param>
        public override void ReportIntermediateResult(string Description, RGeneralCapacity IntermediateResult, Bentley.SXPlatform.Core.DataType DataType)
        {
            // An empty capacity is skipped without output.
            if (!IntermediateResult.HasValue)
                return;
            ReportIntermediateResult(Description, IntermediateResult.Value, IntermediateResult.DesignLog, DataType);
        }

        /// <summary>
        /// Displays the final result of a structural criterion
        /// </summary>
        /// <param Name="Description">
        ///  Identifies the type of structural criterion
        /// </param>
        /// <param Name="IntermediateResult">
        /// Delegate containing the design log
        /// </param>
        /// <param Name="DataType">
        /// Identifies the structural criterion already treated
        /// </param>
        public override void ReportIntermediateResult(string Description, SimpleFunctionDelegate IntermediateResult, Bentley.SXPlatform.Core.DataType DataType)
        {
            // Without reference storage there is no design log to show, so nothing is reported.
            if (!ReferencesStorage.Enabled)
                return;
            // Clearing before and after keeps only the references recorded while this function is
            // evaluated, even when it throws.
            ReferencesStorage.Clear();
            try
            {
                double _value = IntermediateResult();
                ReportIntermediateResult(Description, _value, ReferencesStorage.DesignLog, DataType);
            }
            finally
            {
                ReferencesStorage.Clear();
            }
        }

        /// <summary>
        /// Reports the design warnings for  design capacity or check
        /// </summary>
        /// <param Name="Owner">
        ///  Connection class to get the warning
        /// </param>
        /// /// <param Name="WarningType">
        /// Identifies the warning type
        /// </param>
        public override void ReportWarnings(object Owner, WarningTypes WarningType)
        {
            base.ReportWarnings(Owner, WarningType);

            //Tries to get the paragraph type to be reported in the report
            EParagraphType _pT = mParagraphControl.Peek();

            // Warnings may be written only inside a capacity or geometry paragraph.
            if (_pT != EParagraphType.DesignCapacity && _pT != EParagraphType.GeometryCheck)
                throw new UnexpectedReportElement(_pT.ToString());
            //Gets the list of warnings
            string[] _message = GetWarnings(WarningType, Owner);
            // GetWarnings returns null when there is no collector; this reporter requires one.
            if (_message.Length == 0)
                return;
            // The warnings block is always closed, so the paragraph stack stays balanced if a text
            // write throws.
            ReportBegin(EParagraphType.Warning, LanguageStrings.LanguageReport.Warnings);
            try
            {
                foreach (var Message in _message)
                        ReportText(Message);
            }
            finally
            {
                ReportEnd();
            }
        }

        /// <summary>
        /// Adds a new note to report.
        /// </summary>
        /// <param name="Note">
        ///  Identifies the Note that will be generated.
        /// </param>
        public override void AddNote(string Note)
        {
            mNotes.Add(Note);
        }

        /// <summary>
        /// Reports the existing notes in the report.
        /// </summary>
        /// <param name="Title">
        ///  Identifies the title of the Notes
        /// </param>
        public override void ReportNotes(string Title)
        {
            // No notes means no empty section is written.
            if (mNotes.Count == 0)
                return;
            ReportBegin(EParagraphType.Text, Title);
            try
            {
                foreach (var Note in mNotes)
                    ReportText(Note);
            }
            finally
            {
                ReportEnd();
            }
            // Notes are cleared only after a successful write; if it throws they remain.
            this.mNotes.Clear();
        }

        /// <summary>
        /// Reports the additional references that are referenced in the report.
        /// </summary>
        /// <param name="Title">
        ///  Identifies the title of the references
        /// </param>
        public override void ReportOtherReferences(string Title, INomenclature Nomenclature)
        {
            var otherReferencesKey = ReferencesStorage.OtherReferences;
            // References are cleared only after being written, mirroring the notes.
            if (otherReferencesKey.Length == 0)
                return;
            ReportBegin(EParagraphType.Text, Title);
            try
            {
                foreach (var otherReference in otherReferencesKey)
                    ReportText(string.Format("{0} {1}", otherReference, Nomenclature.Reference(otherReference)));
            }
            finally
            {
                ReportEnd();
            }
            ReferencesStorage.ClearOtherReferences();
        }

        /// <summary>
        /// Starts a paragraph report
        /// </summary>
        /// <param name="Paragraph">
        ///  Identifies the paragraph type
        /// </param>
        /// <param name="Name">
        ///  Identifies the name for the paragraph
        /// </param>
		public override void ReportBegin(EParagraphType Paragraph, string Name)
		{
            
            // Pushed before the callback, so the nesting is recorded even if the callback throws.
            mParagraphControl.Push(Paragraph);
			mReporter.Begin(Paragraph,Name);
        }

        /// <summary>
        /// Ends a paragraph bloc
        /// </summary>
        public override void ReportEnd()
        {
            // More ends than begins raises an exception that names the last closed paragraph.
            if (mParagraphControl.Count < 1)
                throw new ReportBeginWithoutReportEnd(mLastValidParagraph.ToString());
            mLastValidParagraph = mParagraphControl.Pop();
            mReporter.End();
        }

        /// <summary>
        /// Reserved, please do not use this method
        /// </summary>
        public override void ReportDataTable(string Name, Reports.IDataTable Data)
        {
            mReporter.DataTable(Name, Data);
        }
        
        /// <summary>
        /// Report the critical capacity ratio title
        /// </summary>
        public override void ReportRatio(string Title)
        {
            mReporter.Ratio(Title, GetRatio());
        }

        /// <summary>
        /// Reports a sub title
        /// </summary>
        public override void ReportTitle(string Title)
        {
            mReporter.Title(Title, ETitleType.SubTitle);
        }
        /// <summary>/
        /// Universal method that reports any title
        /// </summary>
        /// <param name="Title">
        /// Identifies the title
        /// </param>
        public override void ReportTitle(string Title,ETitleType TitleType)
        {
            mReporter.Title(Title, TitleType);
        }

		/// <summary>
		/// Reports a text line
		/// </summary>
        public override void ReportText(string Text)
		{
            mReporter.Text(Text);
        }

        /// <summary>
        /// Reports the images
        /// </summary>
        public override void ReportBitmap(string Bitmaps)
        {
            mReporter.Bitmap(Bitmaps);
        }

        /// <summary>
        /// Reports the design log
        /// </summary>
        /// <remarks>
        /// It is used to generate the Design Capacity log to report. Example:
        ///     Punching Resistance = Ks*τ*k*Uout*d
        ///     Punching Resistance = 0.9084 * 558.61679818563 * 1.43617128488343 * 5186.6 * 57.4 = 206285.098965527
        /// </remarks>
        public override void ReportEquations(string Title, IDesignLog DesignLog)
        {
            mReporter.Equations(Title, DesignLog);
        }

        /// <summary>
        /// Reports the nomenclature
        /// </summary>
        public override void ReportEquationNomenclature(INomenclature Nomenclature)
        {
            // Nomenclature is only allowed at top level or inside one open paragraph.
            if (mParagraphControl.Count > 1)
                throw new UnexpectedReportElement(EParagraphType.Equation.ToString());
            ReportBegin(EParagraphType.Equation, LanguageStrings.LanguageReport.Notation);
            try
            {
                // The loop visits every nomenclature entry, including the last one.
                for (int i = 0; i < Nomenclature.Count(); i++)
                {
                    if (!Nomenclature.IsUsed(i))
                        continue;
                    ReportDataValue(Nomenclature.DisplayName(i), Nomenclature.Description(i));
                }
                // Used flags are reset so the next block reports only its own symbols.
                Nomenclature.ClearUsed();
            }
            finally
            {
                
            ReportEnd();
        }
        }

        public override void PushCriticalCapacity()
        {
            // Delegates to the collector, which saves the critical capacity and ratio for a later
            // pop.
            mCollector.PushCriticalCapacity();
        }

        public override void PopCriticalCapacity()
        {
            mCollector.PopCriticalCapacity();
        }

        public override bool IsReporting()
        {
            return true;
        }

        public override Bentley.SXPlatform.Core.Drawing.IGraphicsRenderer CreateGraphicsRenderer()
        {
            return new Bentley.SXPlatform.DesktopControls.Drawing.GraphicsRenderer();
        }
    }
}
