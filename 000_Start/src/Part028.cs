/*
 * Builds a member view model carrying ribbon and property-tree attributes and has the platform's
 * builders read it into a ribbon structure and a property tree. It prints both, with a worksheet
 * of the member's stations. The arguments after the log path are then replayed in order: a word
 * with '=' sets a tree item through its linker, and a bare word runs the ribbon command with that
 * caption. The tree is then read again to show the changed values, and the progress log written
 * during designs is saved and printed. The global unit system and the log are set up before the
 * member or any builder is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.PropertyTree;
using Bentley.SXPlatform.Constructs.RibbonToolbar;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Data;

namespace Start.Commands
{
    /// <summary>028 Platform constructs: the ribbon toolbar and the property tree of an annotated view model, values set and
    /// commands run through their linkers, a design run through the progress runner with its log.</summary>
    public static class Part028
    {
        public const string Usage = "LOG [CAPTION=VALUE | COMMAND]...   (LOG the progress log appended to; CAPTION a property tree item"
            + " (Loads/Dead for an item of a group), VALUE read by the item's type; COMMAND the caption of a ribbon button or menu entry)"
            + "   e.g. 028 /tmp/member.log \"Span=30 ft\" Section=W14X30 Braced=true Steel=Grade50 \"Loads/Live=2 kip/ft\" Design Summary";

        /// <summary>
        /// Steel values on the command line are these member names, e.g. Grade50.
        /// </summary>
        public enum Grade { Grade36, Grade50, Grade65 }

        /// <summary>A row of the member's stations worksheet.</summary>
        [Persistent("Stations")]
        [ColumnGroupHeading("Location", 0, 1)]
        public class Station
        {
            [Indexing(0), Column("Station")] public string Name { get; set; }
            /// <summary>
            /// The Distance column holds Quantities, like the member's Span.
            /// </summary>
            [Indexing(1), Column("Distance"), QuantitySpecifications("0 ft")] public Quantity Distance { get; set; }
            [Indexing(2), Column("Braced")] public bool Braced { get; set; }
        }

        /// <summary>The result group of the property tree.</summary>
        public class Result
        {
            /// <summary>
            /// Result keeps a reference to the member, so each read of Status or Steps shows the
            /// member's current value.
            /// </summary>
            private readonly Member m_member;

            public Result(Member member)
            {
                m_member = member;
            }

            /// <summary>
            /// The third attribute argument is true on both result items and false on the member's
            /// own items.
            /// </summary>
            [Indexing(0), PropertyTreeItem("Status", "The state of the design", true)] public string Status { get { return m_member.Status; } }
            [Indexing(1), PropertyTreeItem("Steps", "The design steps run", true)] public int Steps { get { return m_member.Steps; } }
        }

        /// <summary>The view model that the host shows in its ribbon and its property tree.</summary>
        [RibbonTab(1, "Member", "M", new[] { "10, Design", "11, Report" })]
        [ResourceUri("Member", "pack://application:,,,/Member;component/Large.xaml", "pack://application:,,,/Member;component/Small.xaml")]
        [PropertyTreeLayoutConfiguration(LabelWidth = 150, EditorWidth = 120)]
        public class Member : PropertyTreeNotifier
        {
            // The progress window given by the host; every design run reports through it.
            private readonly IProgress m_progress;
            // Backs Loads, whose setter also raises a change notification.
            private IPropertySet m_loads;

            public Member(IProgress progress)
            {
                m_progress = progress;
                Name = "M1";
                Span = Quantity.Parse("20 ft");
                Section = "W12X26";
                // Point loads are a nested array of property sets, stored in Loads under "Points".
                var points = new[] { PropertySet.New(new PropertyList { { "Point", "P1" }, { "Force", Quantity.Parse("5 kip") } }) };
                // Loads mixes quantities, a string and the nested point array in one property set,
                // which the tree shows as a dynamic item.
                m_loads = PropertySet.New(new PropertyList { { "Dead", Quantity.Parse("1.2 kip/ft") }, { "Live", Quantity.Parse("0.8 kip/ft") }, { "Case", "gravity" }, { "Points", points } });
                // Stations A at 0 ft and B at 20 ft, braced, are the rows of the worksheet that
                // Run prints.
                Stations = new[] { new Station { Name = "A", Distance = Quantity.Parse("0 ft") }, new Station { Name = "B", Distance = Quantity.Parse("20 ft"), Braced = true } };
                Status = "not designed";
            }

            [Indexing(1), PropertyTreeItem("Name", "The member's name", false)]
            public string Name { get; set; }

            [Indexing(2), PropertyTreeItem("Span", "The member's span", false), QuantitySpecifications("0 ft")]
            [EditBoxItem("Span", "The member's span"), RibbonGroupLayout(AssignedGroup = 10, ButtonGroupName = "Geometry", PanelStart = true)]
            public Quantity Span { get; set; }

            [Indexing(3), PropertyTreeItem("Section", "The member's section", false), ComboBoxItem("Section", "The member's section")]
            [RibbonGroupLayout(AssignedGroup = 10, ButtonGroupName = "Geometry")]
            public string Section { get; set; }

            // Shares index 3 with Section and offers three choices, which a Section setting must
            // match exactly.
            [Indexing(3), ValuesList, ComboBoxList]
            public string[] Sections { get { return new[] { "W12X26", "W14X30", "W16X40" }; } }

            [Indexing(4), PropertyTreeItem("Braced", "Braced against buckling", false), ToggleButtonItem("Braced", "Braced against buckling")]
            [RibbonCheckbox, RibbonGroupLayout(AssignedGroup = 10, GapType = "PANEL")]
            public bool Braced { get; set; }

            [Indexing(5), PropertyTreeItem("Steel", "The steel grade", false)]
            public Grade Steel { get; set; }

            [Indexing(6), PropertyTreeDynamicItem("Loads")]
            public IPropertySet Loads { get { return m_loads; } set { m_loads = value; NotifyPropertyChanged(); } }

            // Stations has no tree or ribbon attribute; Run builds its worksheet straight from the
            // array.
            public Station[] Stations { get; set; }

            // Each call returns a new Result that reads through to this member.
            [Indexing(8), PropertyTreeItemGroup("Result", "The design result")]
            public Result Results()
            {
                return new Result(this);
            }

            // Set only at the end of Design and published through its change notification.
            public string Status { get; private set; }

            // Raised by one for each check that Design runs.
            public int Steps { get; private set; }

            // Shares index 10 with Design, and Run checks the Design button's enabled state before
            // running it. A span of 0 ft or less gives false here.
            [Indexing(10), IsEnabled]
            public bool CanDesign { get { return Span.Value > 0; } }

            [Indexing(10), ButtonItem("Design", "Designs the member"), Icon("Member", "Design"), AccessText("D")]
            [RibbonGroupLayout(AssignedGroup = 10, ButtonGroupName = "Run", GapType = "SEPARATOR")]
            public void Design()
            {
                // The runner gets a title and two actions, whose descriptions are built from the
                // current section and bracing, before Run is called. Status changes only after the
                // run returns.
                LogProgress.Add("Design " + Name, true);
                var runner = new ProgressRunner(m_progress);
                runner.AddTitle("Design of " + Name);
                runner.AddAction(CheckSection, "section " + Section);
                runner.AddAction(CheckStability, Braced ? "stability, braced" : "stability, unbraced");
                runner.Run();
                LogProgress.Add("Design " + Name, false);
                // Status records the section and grade in force when Design ran.
                Status = "designed with " + Section + " " + Steel;
                NotifyPropertyChanged();
            }

            private void CheckSection()
            {
                // Each check adds one, so one Design adds 2 to Steps and two Designs add 4.
                Steps++;
                LogProgress.Add(Section + " over " + Span);
            }

            private void CheckStability()
            {
                Steps++;
                // The second half of the step reports its own progress within its share.
                ProgressStep.Create(0.5, 1.0, m_progress).Progress = 0.5;
            }

            // Report has no body. Run registers this drop-down's menu entries, Summary and Loads,
            // as commands under their own captions.
            [Indexing(11), RibbonDropDownItem("Report", "Writes the report"), Icon("Member", "Report"), RibbonGroupLayout(AssignedGroup = 11)]
            public void Report()
            {
            }

            // Describe prints separator entries as "-", and Run leaves them out when collecting
            // commands.
            [Indexing(11), RibbonMenuItem("Summary", "The summary report"), SeparatorAfterItem]
            public void Summary()
            {
                Console.WriteLine("  summary: {0} {1}, span {2}, {3}", Name, Section, Span, Status);
            }

            [Indexing(11), RibbonMenuItem("Loads", "The loads report")]
            public void LoadsReport()
            {
                // Lists each key and value of the current Loads set, including edits made through
                // Loads/NAME settings.
                Console.WriteLine("  loads: " + string.Join(", ", Loads.Select(p => p.Key + " " + p.Value)));
            }

            // The quick access item, collected by Run from QuickAccessItems ahead of the tab
            // items.
            [Indexing(12), ButtonItem("Save", "Saves the member"), Icon("Member", "Save"), RibbonQuickAccessItem]
            public void Save()
            {
                Console.WriteLine("  saved " + Name);
            }

            // Marks the dialog launcher of group 10, which PrintRibbon shows with the group's
            // launch hint.
            [RibbonLaunchDialog(10, "Member settings")]
            public void Settings()
            {
            }
        }

        /// <summary>The host's progress window: prints what the task reports.</summary>
        private class ConsoleProgress : IProgress
        {
            /// <summary>
            /// Only Title and Progress print. Progress prints the value to two decimals followed by
            /// the current Description, so 0.5 with Description "x" prints "progress 0.50 x".
            /// </summary>
            private string m_title, m_description;
            private double m_progress;

            public string Title { get { return m_title; } set { m_title = value; Console.WriteLine("  progress: " + value); } }
            public string Description { get { return m_description; } set { m_description = value; } }
            public double Progress { get { return m_progress; } set { m_progress = value; Console.WriteLine("  progress {0:0.00} {1}", value, m_description); } }
            /// <summary>
            /// Value reads the same field that Progress writes.
            /// </summary>
            public double Value { get { return m_progress; } }
            public void Activate() { }
            /// <summary>
            /// Cancel only raises OnCancel and leaves IsCancelled unchanged.
            /// </summary>
            public void Cancel() { if (OnCancel != null) OnCancel(); }
            public void Deactivate() { }
            public event ProccessCanceledDelegate OnCancel;
            public bool IsCancelled { get; set; }
            public Action CancellationFinished { get; set; }
            public string ErrorMessage { get; set; }
            public string SuccessfulMessage { get; set; }
            public TaskType Type { get; set; }
            public string[] Details { get; set; }
            public bool DisplayDetails { get; set; }
            public bool IsCloseWhenFinished { get; set; }
            public Action NotifyDeactive { get; set; }
            public Action NotifyDescriptionHasChanged { get; set; }
            public Action NotifyFinished { get; set; }
            public Action NotifyHasError { get; set; }
            public Action NotifyProgressHasChanged { get; set; }
            public Action NotifyStartActivate { get; set; }
            public Action NotifyTitleHasChanged { get; set; }
            public Action NotifyTypeHasChanged { get; set; }
            public Action NotifyDetailsHasChanged { get; set; }
            public Action NotifyCancel { get; set; }
            public Action NotifyCancelEnabled { get; set; }
        }

        public static int Run(string[] args)
        {
            // The host's unit system, in which the property builder makes new table rows.
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Foot, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            // The log exists before any design adds entries to it, and it is saved and read back
            // from the same path at the end.
            LogProgress.CreateLog(args[0]);
            var member = new Member(new ConsoleProgress());

            // Each builder takes the member, and its Structure is used only after Read has been
            // called.
            var ribbonBuilder = new RibbonToolbarBuilder(member);
            ribbonBuilder.Read();
            RibbonToolbarStructure ribbon = ribbonBuilder.Structure;
            PrintRibbon(ribbon);

            var treeBuilder = new PropertyTreeBuilder(member);
            treeBuilder.Read();
            PropertyTreeStructure tree = treeBuilder.Structure;
            Console.WriteLine("property tree (labels {0}, editors {1}):", tree.LabelWidth, tree.EditorWidth);
            // Counts NotifyHandler calls on the top-level items only, since child nodes get no
            // handler.
            int refreshed = 0;
            foreach (PropertyTreeNode node in tree.Items)
            {
                // As the host's controls do: each item refreshes when the view model notifies it.
                node.Item.NotifyHandler += () => refreshed++;
                PrintNode(node, "  ");
            }

            Console.WriteLine("worksheet of the stations: " + Sheet(new WorksheetStructureConstructor().CreateFromCollectionType(member.Stations)));

            // Maps each caption to its ribbon item, used for the enabled check, and to the linker
            // whose Command runs the method.
            var commands = new Dictionary<string, Tuple<RibbonBaseItem, IMethodLinker>>();
            // Quick access items are added first, so a tab item or menu entry with the same
            // caption replaces one in the map.
            foreach (RibbonBaseItem item in ribbon.QuickAccessItems.Concat(ribbon.Items.SelectMany(t => t.Groups).SelectMany(g => g.Items)))
            {
                if (item is RibbonButtonItem) commands[item.Caption] = Tuple.Create(item, ((RibbonButtonItem)item).ActionLinker);
                if (item is RibbonDropDownItem)
                    foreach (RibbonMenuItem entry in ((RibbonDropDownItem)item).ContextualItems.Where(e => !e.IsSeparator)) commands[entry.Caption] = Tuple.Create((RibbonBaseItem)entry, entry.ActionLinker);
            }
            foreach (string arg in args.Skip(1))
            {
                // A word with no '=' is a command caption, and a caption missing from the map
                // makes the lookup throw KeyNotFoundException.
                string[] setting = arg.Split(new[] { '=' }, 2);
                if (setting.Length == 1)
                {
                    // A button runs only while its IsEnabled property allows it, as the host's ribbon does.
                    RibbonBaseItem button = commands[arg].Item1;
                    bool enabled = button.IsEnabledLinker == null || button.IsEnabledLinker.Value;
                    Console.WriteLine("run " + arg + (enabled ? ":" : ": disabled"));
                    if (enabled) commands[arg].Item2.Command.Execute(null);
                    continue;
                }
                // Slash paths walk down the tree by item name, so Loads/Live finds Loads and then
                // its Live child; First throws on an unknown name.
                PropertyBaseItem item = Find(tree.Items, setting[0].Split('/'));
                // Arguments are evaluated left to right, so the old value is read before Set
                // writes the new one and reads it back.
                Console.WriteLine("set {0}: {1} -> {2}", setting[0], Value(item), Set(item, setting[1]));
                // Each setting is followed by a change notification from the member, and refreshed
                // counts whatever item handlers it reaches.
                member.NotifyPropertyChanged();
            }
            Console.WriteLine("{0} item notifications", refreshed);

            // A fresh builder reads the member again, so this tree shows the values after all
            // settings and commands, Status and Steps included.
            treeBuilder = new PropertyTreeBuilder(member);
            treeBuilder.Read();
            Console.WriteLine("property tree read again:");
            foreach (PropertyTreeNode node in treeBuilder.Structure.Items) PrintNode(node, "  ");
            // The log is saved before it is read back from disk.
            LogProgress.SaveLog();
            Console.WriteLine("log {0}:", args[0]);
            foreach (string line in File.ReadAllLines(args[0])) Console.WriteLine("  " + line.Replace("\t", "  "));
            return 0;
        }

        private static void PrintRibbon(RibbonToolbarStructure ribbon)
        {
            Console.WriteLine("ribbon toolbar (resources {0}):", string.Join(", ", ribbon.ResourceDictionaries.Select(r => r.ID)));
            foreach (RibbonBaseItem item in ribbon.QuickAccessItems) Console.WriteLine("  quick access: " + Describe(item));
            foreach (RibbonTab tab in ribbon.Items)
            {
                Console.WriteLine("  tab {0} {1} ({2})", tab.ID, tab.Header, tab.AccessText);
                foreach (RibbonGroup group in tab.Groups)
                {
                    // A dialog hint is printed only for a group that has a launch button.
                    Console.WriteLine("    group {0}{1}", group.Header, group.HasLaunchButton ? " (dialog: " + group.LaunchDialogHint + ")" : "");
                    foreach (RibbonBaseItem item in group.Items) Console.WriteLine("      " + Describe(item));
                }
            }
        }

        private static string Describe(RibbonBaseItem item)
        {
            // Starts with the fields every item has, then the independent checks below append the
            // parts that only some item kinds carry.
            string text = string.Format("{0} {1} \"{2}\"", item.ItemType, item.Caption, item.Hint);
            text += string.Format(" ({0} gap{1}{2})", item.GapType, item.GroupName == null ? "" : ", in " + item.GroupName, item.IsFirstPanelItem ? ", first of the panel" : "");
            if (item.AccessText != null) text += ", key " + item.AccessText;
            if (item.IsEnabledLinker != null) text += item.IsEnabledLinker.Value ? ", enabled" : ", disabled";
            if (item is RibbonButtonItem && ((RibbonButtonItem)item).HasIcon) text += ", icon " + ((RibbonButtonItem)item).Icon.IconName;
            if (item is RibbonEditBoxQuantityItem) text += " = " + ((RibbonEditBoxQuantityItem)item).TextLinker.Value;
            if (item is RibbonComboBoxItem) text += " = " + ((RibbonComboBoxItem)item).SelectedItemLinker.Value + " of " + Join(((RibbonComboBoxItem)item).ItemsLinker.Value);
            if (item is RibbonToggleItem) text += (((RibbonToggleItem)item).IsCheckbox ? " check box = " : " = ") + ((RibbonToggleItem)item).CheckedLinker.Value;
            if (item is RibbonDropDownItem) text += ": " + string.Join(", ", ((RibbonDropDownItem)item).ContextualItems.Select(e => e.IsSeparator ? "-" : e.Caption));
            return text;
        }

        private static void PrintNode(PropertyTreeNode node, string indent)
        {
            PropertyBaseItem item = node.Item;
            // Strips Property, DataItem and Item from the class name, so PropertyQuantityDataItem
            // becomes Quantity.
            string kind = item.GetType().Name.Replace("Property", "").Replace("DataItem", "").Replace("Item", "");
            string value = Value(item);
            // An empty value, as for groups and unhandled item kinds, leaves out the " = " part.
            Console.WriteLine("{0}{1} [{2}{3}]{4}", indent, item.Property, kind, item.IsReadOnly ? ", read only" : "", value == "" ? "" : " = " + value);
            foreach (PropertyTreeNode child in node.Children) PrintNode(child, indent + "  ");
        }

        private static string Join(IEnumerable items)
        {
            // Accepts non-generic sequences from linkers, e.g. the section choices print as
            // [W12X26, W14X30, W16X40].
            return "[" + string.Join(", ", items.Cast<object>()) + "]";
        }

        /// <summary>What an editor of the item shows: its value read through the item's linker.</summary>
        private static string Value(PropertyBaseItem item)
        {
            // Each item kind is read through its own linker. Kinds not handled here, apart from
            // worksheets, give an empty string.
            if (item is PropertyStringDataItem) return ((PropertyStringDataItem)item).LinkedText.Value;
            if (item is PropertyIntDataItem) return ((PropertyIntDataItem)item).LinkedText.Value.ToString();
            if (item is PropertyDoubleDataItem) return ((PropertyDoubleDataItem)item).LinkedText.Value.ToString();
            if (item is PropertyQuantityDataItem) return ((PropertyQuantityDataItem)item).LinkedText.Value.ToString();
            if (item is PropertyBoolDataItem) return ((PropertyBoolDataItem)item).LinkedValue.Value.ToString();
            if (item is PropertyListDataItem)
                return ((PropertyListDataItem)item).LinkedSelectedItemValue.Value + " of " + Join(((PropertyListDataItem)item).LinkedItemsValue.Value);
            var worksheet = item as PropertyWorksheetDataItem;
            return worksheet == null ? "" : Sheet(worksheet.Structure);
        }

        private static string Sheet(WorksheetStructure sheet)
        {
            // A linked worksheet reads rows from its linker's current value, and any other
            // worksheet uses the collection it was built from.
            IEnumerable data = sheet.Linker != null ? sheet.Linker.Value : sheet.CollectionData;
            // A cell is read the way the worksheet's column reads it.
            var rows = data.Cast<object>().Select(row => string.Join(" ", sheet.Columns.Select(c => Cell(c, row))));
            string headings = sheet.HasHeadings() ? " under " + string.Join(", ", sheet.HeadingGroups.Select(h => h.ToString())) : "";
            return string.Format("{0} columns {1}{2}; rows: {3}", sheet.SourceName ?? "table", string.Join(", ", sheet.Columns.Select(c => c.Title + ":" + c.DataType)), headings, string.Join("; ", rows));
        }

        private static object Cell(ColumnData column, object row)
        {
            if (column is StringColumnData) return ((StringColumnData)column).LinkedData.GetObjectValue(row);
            if (column is QuantityColumnData) return ((QuantityColumnData)column).LinkedData.GetObjectValue(row);
            if (column is BoolColumnData) return ((BoolColumnData)column).LinkedData.GetObjectValue(row);
            // Columns of other kinds print "?" in place of a value.
            return "?";
        }

        private static PropertyBaseItem Find(IEnumerable<PropertyTreeNode> nodes, string[] path)
        {
            PropertyTreeNode node = nodes.First(n => n.Item.Property == path[0]);
            // Recurses into the children with the first path element removed until one element is
            // left.
            return path.Length == 1 ? node.Item : Find(node.Children, path.Skip(1).ToArray());
        }

        /// <summary>Sets the item's value through its linker, as its editor does, and reads it back.</summary>
        private static string Set(PropertyBaseItem item, string text)
        {
            // The text is parsed by the item's kind: quantities through Quantity.Parse, such as
            // "30 ft", and numbers and flags with the current culture.
            if (item is PropertyStringDataItem) ((PropertyStringDataItem)item).LinkedText.Value = text;
            else if (item is PropertyIntDataItem) ((PropertyIntDataItem)item).LinkedText.Value = int.Parse(text);
            else if (item is PropertyDoubleDataItem) ((PropertyDoubleDataItem)item).LinkedText.Value = double.Parse(text);
            else if (item is PropertyQuantityDataItem) ((PropertyQuantityDataItem)item).LinkedText.Value = Quantity.Parse(text);
            else if (item is PropertyBoolDataItem) ((PropertyBoolDataItem)item).LinkedValue.Value = bool.Parse(text);
            else if (item is PropertyListDataItem)
            {
                var list = (PropertyListDataItem)item;
                // Selects the first entry whose text equals the value exactly, e.g. W14X30, and
                // First throws InvalidOperationException when none matches.
                list.LinkedSelectedItemValue.Value = list.LinkedItemsValue.Value.Cast<object>().First(v => v.ToString() == text);
            }
            // Reads back what the linker holds after the write.
            return Value(item);
        }
    }
}
