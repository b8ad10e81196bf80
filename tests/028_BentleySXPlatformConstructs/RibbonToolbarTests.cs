/*
 * Defines an annotated view model and checks that RibbonToolbarBuilder.Read turns its attributes
 * into a RibbonToolbarStructure of tabs, groups, items, quick-access items and resource
 * dictionaries. Members that share an Indexing number form one item: a button with its IsEnabled
 * flag, a combo box with its list, or a split item with its menu entries. Linkers in the built
 * items read and write the model's properties and run its methods. The model's NotifyChange
 * reaches handlers attached to items and tabs. Small classes with incomplete annotations must make
 * Read throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.RibbonToolbar;
using Bentley.SXPlatform.Core;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>The ribbon toolbar built from an annotated view model.</summary>
    public class RibbonToolbarTests
    {
        /// <summary>
        /// Each group string is an id and a header separated by a comma. Items choose their group
        /// through RibbonGroupLayout.AssignedGroup using that id. Tab 2 is contextual through
        /// ContextID Res, which must match a RibbonContextGroup.
        /// </summary>
        [RibbonTab(1, "Home", "H", new[] { "10, Edit", "11, View" })]
        [RibbonTab(2, "Results", "R", new[] { "20, Plots" }, ContextID = "Res")]
        [RibbonContextGroup("Res", "Results tools")]
        [ResourceUri("Icons", "large.xaml", "small.xaml")]
        private class Model : Notifier
        {
            // Each invoked method appends its word, so the test can check which methods ran and in
            // what order.
            public string Ran = "";

            [RibbonContextGroupActive("Res")] public bool ResultsActive { get; set; }
            [RibbonTabIsSelected(2)] public bool ResultsSelected { get; set; }

            // Indexing 0 pairs this button with CanRun below. PanelStart and GapType PANEL are
            // expected to make it the first item of its panel, with a Panel gap.
            [Indexing(0), ButtonItem("Run", "Runs"), Icon("Icons", "Run"), RibbonGroupLayout(AssignedGroup = 10, ButtonGroupName = "G", PanelStart = true, GapType = "PANEL")]
            public void Run() { Ran += "run "; }
            [Indexing(0), IsEnabled] public bool CanRun { get; set; }

            // An int property becomes an integer edit box. A bool property with EditBoxItem is
            // refused, as the BoolEditBox case shows.
            [Indexing(1), EditBoxItem("Count", "How many"), RibbonGroupLayout(AssignedGroup = 11), AccessText("C")] public int Count { get; set; }

            [Indexing(2), ComboBoxItem("Pick", "Picks"), RibbonQuickAccessItem] public object Picked { get; set; }
            // Shares Indexing 2 with Picked and supplies the combo box's choices.
            [Indexing(2), ComboBoxList] public string[] Items { get { return new[] { "a", "b" }; } }

            [Indexing(3), RibbonSplitItem("Export", "Exports"), Icon("Icons", "Export"), RibbonGroupLayout(AssignedGroup = 20)]
            public void Export() { Ran += "export "; }
            // SeparatorAfterItem adds a separator entry with an empty caption after Csv in the
            // split button's menu.
            [Indexing(3), RibbonMenuItem("Csv", "As CSV"), SeparatorAfterItem] public void Csv() { Ran += "csv "; }

            [Indexing(4), RibbonSplitItem("Show", "Shows"), RibbonGroupLayout(AssignedGroup = 20)] public bool Show { get; set; }
            [Indexing(4), RibbonMenuItemCheckable("Grid", "Shows the grid")] public bool Grid { get; set; }

            // RibbonCheckbox lets this toggle do without an icon. ToggleWithoutIcon below has
            // neither and is refused.
            [Indexing(5), ToggleButtonItem("Lock", "Locks"), RibbonCheckbox, RibbonGroupLayout(AssignedGroup = 10)] public bool Locked { get; set; }

            // Targets group 11, so the View group gets the launch hint, while group 10 has no
            // launch button.
            [RibbonLaunchDialog(11, "View settings")] public void ViewSettings() { Ran += "settings "; }
            [RibbonTabAction(2)] public void ResultsTab() { Ran += "tab "; }
            [RibbonBackstageOpen] public void Backstage() { Ran += "backstage "; }
        }

        [Fact]
        public void TabsGroupsAndItemsAreBuiltFromTheViewModel()
        {
            // These values are set before Read and are the ones the linkers are expected to
            // report.
            var model = new Model { ResultsActive = true, Count = 3, Picked = "b" };
            var builder = new RibbonToolbarBuilder(model);
            builder.Read();
            RibbonToolbarStructure ribbon = builder.Structure;

            Assert.Equal(new[] { "IconsLarge large.xaml", "IconsSmall small.xaml" }, ribbon.ResourceDictionaries.Select(r => r.ID + " " + r.Uri));
            var pick = (RibbonComboBoxItem)ribbon.QuickAccessItems.Single();
            Assert.Equal("b", pick.SelectedItemLinker.Value);
            Assert.Equal(new[] { "a", "b" }, pick.ItemsLinker.Value);

            RibbonTab home = ribbon.Items[0], results = ribbon.Items[1];
            Assert.Equal(new[] { "Edit", "View" }, home.Groups.Select(g => g.Header));
            Assert.Equal("H", home.AccessText);
            var run = (RibbonButtonItem)home.Groups[0].Items[0];
            Assert.Equal(RibbonItemType.Button, run.ItemType);
            Assert.Equal("Run", run.Icon.IconName);
            Assert.Equal("G", run.GroupName);
            Assert.True(run.IsFirstPanelItem);
            Assert.Equal(GapType.Panel, run.GapType);
            // CanRun was left false, so the button starts disabled.
            Assert.False(run.IsEnabledLinker.Value);
            // Locked shares group 10 with Run and comes second. It has no Icon attribute, so
            // HasIcon is false.
            var locked = (RibbonToggleItem)home.Groups[0].Items[1];
            Assert.True(locked.IsCheckbox);
            Assert.False(locked.HasIcon);
            var count = (RibbonEditBoxIntegerItem)home.Groups[1].Items.Single();
            Assert.Equal(3, count.TextLinker.Value);
            Assert.Equal(EditorDataType.Integer, count.EditorDataType);
            Assert.Equal("C", count.AccessText);
            // Count has no GapType attribute and is expected to get Separator.
            Assert.Equal(GapType.Separator, count.GapType);
            Assert.Equal("View settings", home.Groups[1].LaunchDialogHint);
            Assert.False(home.Groups[0].HasLaunchButton);

            Assert.True(results.IsContextual);
            Assert.Equal("Results tools", results.ContextualHeader);
            Assert.True(results.IsActiveLinker.Value);
            // Writing the tab's IsSelectedLinker sets ResultsSelected on the model, so the linker
            // works in both directions.
            results.IsSelectedLinker.Value = true;
            Assert.True(model.ResultsSelected);
            var export = (RibbonSplitButtonItem)results.Groups[0].Items[0];
            Assert.Equal(new[] { "Csv", "" }, export.ContextualItems.Select(i => i.Caption));
            Assert.True(export.ContextualItems[1].IsSeparator);
            var show = (RibbonSplitToggleItem)results.Groups[0].Items[1];
            // Checking the menu entry writes Grid, the property that shares Indexing 4 with Show.
            show.ContextualItems.Single().CheckedLinker.Value = true;
            Assert.True(model.Grid);

            // Each command runs the model method behind it. Their order builds the Ran string
            // checked below.
            run.ActionLinker.Command.Execute(null);
            export.ActionLinker.Command.Execute(null);
            export.ContextualItems[0].ActionLinker.Command.Execute(null);
            home.Groups[1].LaunchDialogLinker.Command.Execute(null);
            results.Action.Command.Execute(null);
            ribbon.BackstageOpen.Command.Execute(null);
            Assert.Equal("run export csv settings tab backstage ", model.Ran);

            int refreshed = 0;
            run.NotifyHandler += () => refreshed++;
            home.NotifyHandler += () => refreshed++;
            export.NotifyHandler += () => refreshed++;
            // One NotifyChange raises each of the three attached handlers exactly once.
            model.NotifyChange();
            Assert.Equal(3, refreshed);
        }

        private class NoLayout
        {
            [Indexing(0), ButtonItem("Run", "Runs"), Icon("Icons", "Run")] public void Run() { }
        }

        [RibbonTab(1, "Home", "H", new[] { "10, Edit" })]
        private class UnknownGroup
        {
            // Group 11 is not declared on this class's tab, which holds only group 10.
            [Indexing(0), ButtonItem("Run", "Runs"), Icon("Icons", "Run"), RibbonGroupLayout(AssignedGroup = 11)] public void Run() { }
        }

        [RibbonTab(1, "Home", "H", new[] { "10, Edit" })]
        private class BoolEditBox
        {
            [Indexing(0), EditBoxItem("On", "On"), RibbonGroupLayout(AssignedGroup = 10)] public bool On { get; set; }
        }

        [RibbonTab(1, "Home", "H", new[] { "10, Edit" })]
        private class ToggleWithoutIcon
        {
            [Indexing(0), ToggleButtonItem("On", "On"), RibbonGroupLayout(AssignedGroup = 10)] public bool On { get; set; }
        }

        [RibbonTab(1, "Home", "H", new[] { "10, Edit" }, ContextID = "None")]
        private class ContextWithoutGroup
        {
        }

        [Fact]
        public void IncompleteAnnotationsAreRefused()
        {
            // Maps each model to the exception Read must throw. The cases are: no group layout, an
            // undeclared group, a bool edit box, a toggle with neither icon nor checkbox, and a
            // context id with no context group.
            var cases = new Dictionary<object, Type>
            {
                { new NoLayout(), typeof(InvalidOperationException) },
                { new UnknownGroup(), typeof(ArgumentException) },
                { new BoolEditBox(), typeof(ArgumentException) },
                { new ToggleWithoutIcon(), typeof(InvalidOperationException) },
                { new ContextWithoutGroup(), typeof(KeyNotFoundException) },
            };
            foreach (var c in cases)
                Assert.Throws(c.Value, () => new RibbonToolbarBuilder(c.Key).Read());
        }
    }
}
