using System;
using System.IO;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionVisualization;
using ConnectionVisualization.View;
using ConnectionVisualization.ViewModels;

namespace Start.Commands
{
    /// <summary>
    /// 035 Connection pad, shown by the host program: the host's part. The framework is made with its catalog and its
    /// plug-ins as for 001, a connection is loaded from its file, and the pad's view models are opened on it as the pad
    /// joins them (its WPF window compiles only): the connection with the host's callbacks and its design results. The
    /// pad's commands run through them: the input data report, the design (status and critical ratio), optimize and the
    /// design report. The class selector's lists are walked as its dialog walks them.
    /// </summary>
    public static class Part035
    {
        public const string Usage = "FILE CTX [optimize] [select [TYPE [VALUE]...]]   (FILE: 001's input, of which the catalog is read;"
            + " CTX: a connection file of an AASHTO splice, as 001 saves them; optimize runs the pad's Optimize; select walks the"
            + " class selector's lists from the structural type, taking the values given or else each list's first)"
            + "   e.g. 035 000_Start/examples/aashto_splices.txt 000_Start/examples/web_splice.ctx optimize select";

        /// <summary>The host's callbacks: its reports on the console; it draws no 3D picture here.</summary>
        private class Host : IConnectionVisualizationCallbackWin32
        {
            readonly IConnections mConnections;

            public Host(IConnections connections)
            {
                mConnections = connections;
            }

            public IBitmapCallback Render3D(Guid Guid, int Width, int Heigth, System.Drawing.Color BackgoundColor, IRendering3DConfiguration RenderingConfiguration, bool Transparent, bool OutLine)
            {
                throw new NotSupportedException("the host draws no 3D picture here");
            }

            public void DesignReport(Guid guid)
            {
                mConnections.DesignReport(guid, new Part001.ConsoleReporter(false));
            }

            public void DataReport(Guid guid)
            {
                mConnections.DataReport(guid, new Part001.ConsoleDataReporter());
            }

            public string[] PrintingTitles => new[] { "Start" };
        }

        public static int Run(string[] args)
        {
            IConnections connections = Part001.Framework(File.ReadAllLines(args[0]), out _, out _).Factory.CreateConnectionsList();
            Guid id = connections.LoadCtx(args[1]);

            EventSystemManager.Start();
            try
            {
                var connection = new ActiveConnection(id, connections, new Host(connections));
                var results = new DesignResultsViewModel(connection);
                results.Calculate();
                Console.WriteLine("{0} \"{1}\", view model {2}, {3}", connections.ClassData(id).ClassName, connection.Name, connection.ViewModel().GetType().Name,
                    connection.Optimizable ? "optimizable" : "not optimizable");
                Console.WriteLine("inputs (data report):");
                results.ReportData();
                PrintStatus(connection, results);
                if (args.Contains("optimize"))
                {
                    results.Optimize();
                    Console.WriteLine("optimized, design report:");
                    results.ReportResults();
                    PrintStatus(connection, results);
                }
            }
            finally
            {
                EventSystemManager.Stop();
            }

            int select = Array.IndexOf(args, "select");
            if (select >= 0)
                SelectClass(connections.ConnectionCharacteristics, args.Skip(select + 1).ToArray());
            return 0;
        }

        /// <summary>The status and ratio of the pad's results, and the input errors its error pane lists.</summary>
        static void PrintStatus(ActiveConnection connection, DesignResultsViewModel results)
        {
            Console.WriteLine("status {0}, critical ratio {1:0.###}", results.Status, results.Ratio);
            if (!connection.IsDataValid())
                for (int i = 0; i < connection.Errors.Count; i++)
                    Console.WriteLine("  {0} : {1}", connection.Errors[i].VariableName, connection.Errors[i].ErrorMessage);
        }

        /// <summary>The class selector dialog's lists, each taking the value given or its first entry.</summary>
        static void SelectClass(IConnectionCharacteristics characteristics, string[] values)
        {
            var selector = new ConnectionClassSelectorDialogVM(new SelectorConfiguration(), characteristics.CaptionCriterion, characteristics.ValueCriterion,
                characteristics.CriterionCount, () => characteristics.StructuralTypes, characteristics.Html);
            selector.Initialize();
            selector.MainComboChanged(values.Length > 0 ? values[0] : selector.MainComboSelectedValue);
            Console.WriteLine("class selector, {0} {1} (of {2})", selector.MainComboCaption, selector.MainComboSelectedValue, string.Join(", ", characteristics.StructuralTypes));
            for (int i = 0; selector.CombosSource != null && i < selector.CombosSource.Length; i++)
            {
                var list = selector.CombosSource[i];
                list.SelectedItem = list.Items.FirstOrDefault(item => i + 1 < values.Length && item.Caption == values[i + 1]) ?? list.Items[0];
                Console.WriteLine("  {0} {1} (of {2})", list.Caption, list.SelectedItem.Caption, string.Join(", ", list.Items.Select(item => item.Caption)));
            }
            Console.WriteLine("  class {0}", characteristics.ClassName(selector.MainComboSelectedValue, selector.SelectedValues));
        }

        private class SelectorConfiguration : IConnectionClassSelectorConfigurationCallback
        {
            public string Caption => "Name";
            public string HtmlSourcePath => Environment.CurrentDirectory;
            public IConnectionClassSelectorValidationCallback Validation => null;
        }
    }
}
