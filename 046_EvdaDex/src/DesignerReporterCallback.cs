/*
 * Writes a connection design report into a RichTextBox and forwards report events to optional
 * delegates, each tagged with a girder index, splice location and connection ID. The framework
 * calls the IDesignReporterCallback methods in report order. Most of these methods first invoke
 * their matching delegate when one is set, then format a line and send it to a ReportTextStyles
 * wrapped around the text box. Begin pushes a paragraph style and End pops it, so the writes
 * between them share that paragraph's style and Begin and End must be paired. Lines join their
 * fields with tabs, and ShowEquations decides whether equation listings follow capacities and
 * design logs.
 */
using System;

using Bentley.Structural.UnitsApi1;

using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using System.Text;
using System.Windows.Forms;
using Bentley.SXPlatform.Core.Drawing;

using static EvdaDex.CLbsCDFLinker;

namespace EvdaDex
{
   /// <summary>
   /// Acts as the report sink handed to the design framework; one instance serves one girder,
   /// splice and connection, and must be disposed to release the text style wrapper.
   /// </summary>
   internal class DesignerReporterCallback : IDesignReporterCallback, IDisposable
   {
      /// <summary>
      /// These three identifiers are fixed at construction and passed as the first three arguments
      /// to every delegate, so a subscriber can tell which connection an event belongs to.
      /// </summary>
      private int GirderIdx;
      private int SpliceLocation;
      private int ConnectionID;

      /// <summary>
      /// Separates the columns within a single report line.
      /// </summary>
      private const Char SEPARATOR = '\t';
      /// <summary>
      /// Printed in place of a minimum or maximum bound that the check does not have.
      /// </summary>
      private const string VALUE_UNAVAILABLE = " --- ";
 

      /// <summary>
      /// When false, Capacity and Equations write only their summary line and skip the per-equation
      /// lines.
      /// </summary>
      public bool ShowEquations
      {
         get => mShowEquations;
         set => mShowEquations = value;
      }

      /// <summary>
      /// Optional subscriber hooks; a null hook is skipped, and the report text is written either
      /// way.
      /// </summary>
      public dgBegin FunctionBegin { get; set; }
      public dgCapacity FunctionCapacity { get; set; }
      public dgWriteHeading FunctionWriteHeading { get; set; }
      public dgTitle FunctionTitle { get; set; }
      public dgText FunctionText { get; set; }
      public dgRatio FunctionRatio { get; set; }
      public dgIntermediateResult FunctionIntermediateResult { get; set; }
      public dgEquations FunctionEquations { get; set; }
      public dgIntegerCheck FunctionIntegerCheck { get; set; }
      public dgDoubleCheck FunctionDoubleCheck { get; set; }
      public dgDataTable FunctionDataTable { get; set; }
      public dgDataValue FunctionDataValue { get; set; }
      public dgEnd FunctionEnd { get; set; }

      public DesignerReporterCallback(RichTextBox richTextBox, int girderIdx, int spliceLocation, int connectionID)
      {
         // The style stack owns all writing to the text box; every report method below goes
         // through it.
         m_textStyleStack = new ReportTextStyles(richTextBox);
         GirderIdx = girderIdx;
         SpliceLocation = spliceLocation;
         ConnectionID = connectionID;
      }

      /// <summary>
      /// Disposes the style stack through an explicit cast to IDisposable; the text box itself is
      /// not disposed here.
      /// </summary>
      public void Dispose()
      {
         ((IDisposable)m_textStyleStack).Dispose();
      }


      /// <summary>
      /// Begin a new paragraph in the design report
      /// </summary>
      /// <param name="Paragraph">The paragraph type (chapter, etc)</param>
      /// <param name="Name">The paragraph name</param>
      public void Begin(ConnectionDesignFramework.Reports.EParagraphType Paragraph, string Name)
      {
         // publish to our users
         if (FunctionBegin != null)
         {
            // Subscribers are notified before the paragraph style is pushed.
            FunctionBegin(GirderIdx, SpliceLocation, ConnectionID, Paragraph, Name);
         }

         // Paired with the Pop in End; an unmatched Begin leaves this style active for all later
         // output.
         m_textStyleStack.Push(Paragraph, Name);
      }

      /// <summary>
      /// Add a picture to the design report from a base64 string
      /// </summary>
      /// <param name="Bitmaps"></param>
      public void Bitmap(string Bitmaps)
      {
      }

      public void Capacity(ConnectionDesignFramework.Design.ICapacity Capacity)
      {
         // publish to our users
         if (FunctionCapacity != null)
         {
            // Copies every ICapacity member into a CDFLinkerCapacity, so the subscriber gets its
            // own object instead of the framework's interface.
            CDFLinkerCapacity dtCapacity = new CDFLinkerCapacity(
                  Capacity.Name,
                  Capacity.Location,
                  Capacity.Description,
                  Capacity.DataType,
                  Capacity.Value,
                  Capacity.Solicitation,
                  Capacity.CriticLoadID,
                  Capacity.CriticLoadDescription,
                  Capacity.Ratio,
                  Capacity.DesignLog);
            FunctionCapacity(GirderIdx, SpliceLocation, ConnectionID, dtCapacity);
         }

         // Builds one row: description, location, solicitation, capacity value, ratio, critical
         // load, references.
         var sb = new StringBuilder();
         sb.Append(Capacity.Description);
         sb.Append(SEPARATOR);
         sb.Append(Capacity.Location);
         sb.Append(SEPARATOR);

         // The default quantity comes from FromDataType; for Force, Stress and Area the raw number
         // is instead read as kips, kips per square inch or square inches, and all other data
         // types keep the default.
         Quantity solicitation = Capacity.Solicitation.FromDataType(Capacity.DataType);
         if (Capacity.DataType == DataType.Force)
             solicitation = Quantity.FromF(Capacity.Solicitation, ForceUnit.Kip);
         else if (Capacity.DataType == DataType.Stress)
             solicitation = Quantity.FromF_PER_L2(Capacity.Solicitation, ForceUnit.Kip, LengthUnit.Inch);
         else if (Capacity.DataType == DataType.Area)
             solicitation = Quantity.FromL2(Capacity.Solicitation, LengthUnit.Inch);
         sb.Append(solicitation.ToSmartString());
         sb.Append(SEPARATOR);

         // The capacity value uses the same unit rule as the solicitation above, so both columns
         // print in matching units.
         Quantity value = Capacity.Value.FromDataType(Capacity.DataType);
         if (Capacity.DataType == DataType.Force)
             value = Quantity.FromF(Capacity.Value, ForceUnit.Kip);
         else if (Capacity.DataType == DataType.Stress)
             value = Quantity.FromF_PER_L2(Capacity.Value, ForceUnit.Kip, LengthUnit.Inch);
         else if (Capacity.DataType == DataType.Area)
             value = Quantity.FromL2(Capacity.Value, LengthUnit.Inch);
         sb.Append(value.ToSmartString());
         sb.Append(SEPARATOR);

         // Three decimals, so a ratio of 0.84567 prints as 0.846.
         sb.Append((Capacity.Ratio).ToString("F3"));
         sb.Append(SEPARATOR);
         // The load ID is shown one-based with N0 formatting, so CriticLoadID 2 appears as "(3)"
         // after the description.
         sb.Append(Capacity.CriticLoadDescription + " (" + (Capacity.CriticLoadID + 1).ToString("N0") + ")");
         sb.Append(SEPARATOR);

         sb.Append(Capacity.DesignLog.References);
         // The summary row is always written, whatever the value of ShowEquations.
         m_textStyleStack.WriteLine(sb.ToString());

         var sbEquationsForGraphic = new System.Text.StringBuilder();
         sbEquationsForGraphic.Clear();
         if (ShowEquations)
         {
             // Clearing and writing the empty builder puts a blank line between the summary row
             // and the equations.
             sb.Clear();
             m_textStyleStack.WriteLine(sb.ToString());
             foreach (var equation in Capacity.DesignLog.Equations)
             {
                 sb.Append(equation.Equation);
                 sbEquationsForGraphic.Append(equation.Equation);
                 sb.Append(SEPARATOR);
                 sb.Append(equation.Reference);
                 sbEquationsForGraphic.Append(equation.Reference);
                 sbEquationsForGraphic.Append(System.Environment.NewLine);
                 // Each equation is written as its own equation-styled line: the equation, a tab,
                 // then its reference.
                 m_textStyleStack.WriteEqnLine(sb.ToString());
                 sb.Clear();
             }
             // The builder is empty after the loop, so this adds a blank line after the equations;
             // with no equations the output is just two blank lines.
             m_textStyleStack.WriteLine(sb.ToString());
             sbEquationsForGraphic.Append(System.Environment.NewLine);
         }
      }

      /// <summary>
      /// Get a graphics renderer so graphics can be added to the design report
      /// </summary>
      /// <returns>A graphics renderer that can be drawn on, <i>null</i> if not supported</returns>
      public Bentley.SXPlatform.Core.Drawing.IGraphicsRenderer CreateGraphicsRenderer()
      {
         return null;
      }


      /// <summary>
      /// Add a data table to the design report.
      /// </summary>
      /// <param name="Name">The name of the data table, or empty if no name should be added</param>
      /// <param name="Data">The actual data</param>
      public void DataTable(string Name, IDataTable Data)
      {
         // publish to our users
         if (FunctionDataTable != null)
         {
            FunctionDataTable(GirderIdx, SpliceLocation, ConnectionID, Name, Data);
         }
         // The subtitle is written only for a non-empty Name; a null Name throws
         // NullReferenceException here.
         if (!Name.Equals(string.Empty))
         {
            m_textStyleStack.WriteTitle(ETitleType.SubTitle, Name);
         }

         // The renderer writes the table rows through the same style stack, so they follow the
         // current paragraph style.
         DataTableReportRenderer renderer = new DataTableReportRenderer(m_textStyleStack, Data);
         renderer.Report();
      }

      /// <summary>
      /// Add a singular data value to the design report.
      /// </summary>
      /// <param name="Data">The name/description of the data</param>
      /// <param name="Value">The actual value (as a string)</param>
      public void DataValue(string Data, string Value)
      {
         // publish to our users
         if (FunctionDataValue != null)
         {
            FunctionDataValue(GirderIdx, SpliceLocation, ConnectionID, Data, Value);
         }
         // The value comes first, then the description, as one equation-styled line.
         var sb = new System.Text.StringBuilder();
         sb.Append(Value);
         sb.Append(SEPARATOR);
         sb.Append(Data);
         sb.Append(SEPARATOR);
         m_textStyleStack.WriteEqnLine(sb.ToString());
         // Writing the cleared builder adds a blank line after the value.
         sb.Clear();
         m_textStyleStack.WriteLine(sb.ToString());
      }

      public void DoubleCheck(IDoubleCheck DoubleCheck)
      {
         // publish to our users
         if (FunctionDoubleCheck != null)
         {
            // An absent bound becomes null, so the constraint object receives only the bounds the
            // check actually has.
            double? minValue = null;
            if (DoubleCheck.HasMinValue)
               minValue = DoubleCheck.MinValue;
            else minValue = null;

            double? maxValue = null;
            if (DoubleCheck.HasMaxValue)
               maxValue = DoubleCheck.MaxValue;
            else maxValue = null;

            // Repackages the interface into a concrete DoubleCheck for the subscriber.
            ConnectionDesignFramework.Design.DoubleCheck dtDoubleCheck = new ConnectionDesignFramework.Design.DoubleCheck(
                DoubleCheck.Description,
                new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(DoubleCheck.Value, minValue, maxValue),
                DoubleCheck.DataType);

            FunctionDoubleCheck(GirderIdx, SpliceLocation, ConnectionID, dtDoubleCheck);
         }
         var sb = new StringBuilder();

         // Column order is description, maximum, minimum, value, result; the maximum comes before
         // the minimum.
         sb.Append(DoubleCheck.Description);
         sb.Append(SEPARATOR);


         if (DoubleCheck.HasMaxValue)
         {
            // Bounds and value are converted with FromDataType so they print with units, unlike
            // IntegerCheck, which prints raw integers.
            Quantity maxValue = DoubleCheck.MaxValue.FromDataType(DoubleCheck.DataType);
            sb.Append(maxValue.ToSmartString());
         }
         else
         {
            sb.Append(VALUE_UNAVAILABLE);
         }
         sb.Append(SEPARATOR);

         if (DoubleCheck.HasMinValue)
         {
            Quantity minValue = DoubleCheck.MinValue.FromDataType(DoubleCheck.DataType);
            sb.Append(minValue.ToSmartString());
         }
         else
         {
            sb.Append(VALUE_UNAVAILABLE);
         }
         sb.Append(SEPARATOR);

         Quantity value = DoubleCheck.Value.FromDataType(DoubleCheck.DataType);
         sb.Append(value.ToSmartString());
         sb.Append(SEPARATOR);

         // The Pass/Fail result comes from the check itself; no comparison is made here.
         if (DoubleCheck.Passes)
         {
            sb.Append("Pass");
         }
         else
         {
            sb.Append("Fail");
         }

         m_textStyleStack.WriteLine(sb.ToString());
      }

      /// <summary>
      /// End the current paragraph
      /// </summary>
      public void End()
      {
         // publish to our users
         if (FunctionEnd != null)
         {
            FunctionEnd(GirderIdx, SpliceLocation, ConnectionID);
         }

         // Restores the style that was active before the matching Begin.
         m_textStyleStack.Pop();
      }

      public void IntegerCheck(IIntegerCheck IntegerCheck)
      {
         if (FunctionIntegerCheck != null)
         {
            // Same bound handling as DoubleCheck: a missing minimum or maximum is passed on as
            // null.
            int? minValue = null;
            if (IntegerCheck.HasMinValue)
               minValue = IntegerCheck.MinValue;
            else minValue = null;

            int? maxValue = null;
            if (IntegerCheck.HasMaxValue)
               maxValue = IntegerCheck.MaxValue;
            else maxValue = null;


            ConnectionDesignFramework.Design.IntegerCheck dtIntegerCheck = new ConnectionDesignFramework.Design.IntegerCheck(
                IntegerCheck.Description,
                new ConnectionDesignFramework.Design.IntegerCheckConstrains(IntegerCheck.Value, minValue, maxValue),
                IntegerCheck.DataType);

            FunctionIntegerCheck(GirderIdx, SpliceLocation, ConnectionID, dtIntegerCheck);
         }
         var sb = new StringBuilder();
         sb.Append(IntegerCheck.Description);
         sb.Append(SEPARATOR);

         // Same column order as DoubleCheck (maximum before minimum), but printed as plain
         // integers without units.
         if (IntegerCheck.HasMaxValue)
         {
            sb.Append(IntegerCheck.MaxValue.ToString());
         }
         else
         {
            sb.Append(VALUE_UNAVAILABLE);
         }
         sb.Append(SEPARATOR);

         if (IntegerCheck.HasMinValue)
         {
            sb.Append(IntegerCheck.MinValue.ToString());
         }
         else
         {
            sb.Append(VALUE_UNAVAILABLE);
         }
         sb.Append(SEPARATOR);


         sb.Append(IntegerCheck.Value);
         sb.Append(SEPARATOR);
         if (IntegerCheck.Passes)
         {
            sb.Append("Pass");
         }
         else
         {
            sb.Append("Fail");
         }

         m_textStyleStack.WriteLine(sb.ToString());
      }

      public void Equations(string Title, ConnectionDesignFramework.Design.IDesignLog DesignLog)
      {
         // publish to our users
         if (FunctionEquations != null)
         {
            // Copies the equations and references into an RDesignLog for the subscriber.
            ConnectionDesignFramework.Design.RDesignLog dtDesignLog = new ConnectionDesignFramework.Design.RDesignLog(DesignLog.Equations, DesignLog.References);
            FunctionEquations(GirderIdx, SpliceLocation, ConnectionID, Title, dtDesignLog);
         }
         var sb = new StringBuilder();
         sb.Append(Title);
         sb.Append(SEPARATOR);
         sb.Append(DesignLog.References);
         // The title and references row is always written; the equations follow only when
         // ShowEquations is set.
         m_textStyleStack.WriteLine(sb.ToString());

         if (ShowEquations)
         {
            sb.Clear();
            foreach (var equation in DesignLog.Equations)
            {
               sb.Append(equation.Equation);
               sb.Append(SEPARATOR);
               // The two tabs place the reference in the third column, where Capacity places it in
               // the second.
               sb.Append(SEPARATOR);
               sb.Append(equation.Reference);
               m_textStyleStack.WriteEqnLine(sb.ToString());

               sb.Clear();
            }
            // The builder is empty at this point, so this writes a blank line after the equation
            // list.
            m_textStyleStack.WriteLine(sb.ToString());
         }
      }

      public void IntermediateResult(ConnectionDesignFramework.Design.IIntermediateResult IntermediateResult)
      {
         // publish to our users
         if (FunctionIntermediateResult != null)
         {
            // Intermediate results are only published, never written to the report; the cast
            // throws InvalidCastException if the framework passes a different IIntermediateResult
            // implementation.
            ConnectionDesignFramework.Design.IntermediateResult dtIntermediateResult = (ConnectionDesignFramework.Design.IntermediateResult)IntermediateResult;
            FunctionIntermediateResult(GirderIdx, SpliceLocation, ConnectionID, dtIntermediateResult);
         }
      }

      public void Ratio(string Title, double Ratio)
      {
         // publish to our users
         if (FunctionRatio != null)
         {
            FunctionRatio(GirderIdx, SpliceLocation, ConnectionID, Title, Ratio);
         }
         var sb = new StringBuilder();
         sb.Append(Title);
         sb.Append(SEPARATOR);
         // Two decimals, so 0.84567 prints as 0.85, unlike the three decimals used in Capacity.
         sb.Append(Ratio.ToString("F2"));
         m_textStyleStack.WriteLine(sb.ToString());
      }

      public void Text(string _text)
      {
         // publish to our users
         if (FunctionText != null)
         {
            FunctionText(GirderIdx, SpliceLocation, ConnectionID, _text);
         }
         // The text is written as-is, with no separator or formatting added.
         m_textStyleStack.WriteLine(_text);
      }

      public void Title(string title, ConnectionDesignFramework.Reports.ETitleType titleType)
      {
         // publish to our users
         if (FunctionTitle != null)
         {
            FunctionTitle(GirderIdx, SpliceLocation, ConnectionID, title, titleType);
         }
         // The subscriber receives the title before the title type, while the style stack takes
         // them in the reverse order.
         m_textStyleStack.WriteTitle(titleType, title);
      }

      public void WriteHeading(string heading)
      {
         // publish to our users
         if (FunctionWriteHeading != null)
         {
            FunctionWriteHeading(GirderIdx, SpliceLocation, ConnectionID, heading);
         }
         // Headings are passed straight to the style stack, whichever paragraph is currently
         // active.
         m_textStyleStack.WriteHeading(heading);
      }

      
      private readonly ReportTextStyles m_textStyleStack;
      private bool mShowEquations;
   }
}
