/*
 * Builds property trees with PropertyTreeBuilder from attribute-annotated view models. The tests
 * check the item type chosen for each property and the links that write edits back to the model.
 * They also check the companion properties that feed visibility, read-only, enabled and value
 * lists, and the refusal of incomplete annotations. PropertyBuilder.CreatePropertyItem is also
 * driven directly on property sets, where an edit produces a new set that is passed to a callback,
 * including a table of sets shown as a worksheet. The class joins the "Global unit system"
 * collection because one test sets GlobalUnitSystem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.PropertyTree;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Resources;
using Bentley.SXPlatform.Data;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>The property tree built from an annotated view model, and the items made from property sets.</summary>
    [Collection("Global unit system")]
    public class PropertyTreeTests
    {
        public enum Grade { A36, A992 }

        /// <summary>
        /// Sets the label width and the multi-line height; the test expects EditorWidth to be 100
        /// when it is not given here.
        /// </summary>
        [PropertyTreeLayoutConfiguration(LabelWidth = 90, MultiLinesItemHeight = 40)]
        private class Model : PropertyTreeNotifier
        {
            [Indexing(0), PropertyTreeItem("Name", "The name", false), PropertyTreeItemIsMultiLine] public string Name { get; set; }

            /// <summary>
            /// These companion properties share Indexing 1 with Count and feed its IsVisible,
            /// IsReadOnlyLinker and IsEnabled.
            /// </summary>
            [Indexing(1), PropertyTreeIsVisible] public bool ShowCount { get; set; }
            [Indexing(1), PropertyTreeItem("Count", "How many", false)] public int Count { get; set; }
            [Indexing(1), PropertyTreeReadOnly] public bool CountLocked { get; set; }
            [Indexing(1), PropertyTreeIsEnabled] public bool CountEnabled { get; set; }

            /// <summary>
            /// Factor is the only item that passes true as the third PropertyTreeItem argument, and
            /// it is expected to come out with IsReadOnly set. With no companion at this index, its
            /// IsVisible is null.
            /// </summary>
            [Indexing(2), PropertyTreeItemHelp("factor.htm"), PropertyTreeItem("Factor", "The factor", true)] public double Factor { get; set; }

            /// <summary>
            /// QuantitySpecifications gives the item its ExampleValue.
            /// IncompleteAnnotationsAreRefused shows that a Quantity without it makes Read throw
            /// ArgumentException.
            /// </summary>
            [Indexing(3), PropertyTreeItem("Length", "The length", false), QuantitySpecifications("0 ft")] public Quantity Length { get; set; }

            [Indexing(4), PropertyTreeItem("Section", "The section", false)] public string Section { get; set; }
            /// <summary>
            /// A ValuesList at the same index turns Section into a list item that offers these
            /// values, shown as radio buttons.
            /// </summary>
            [Indexing(4), ValuesList(ListItemType = ListItemType.Radio)] public string[] Sections { get { return new[] { "W8", "W10" }; } }

            /// <summary>
            /// An enum property becomes a list item without any ValuesList, and its choices are the
            /// enum's values in declaration order.
            /// </summary>
            [Indexing(5), PropertyTreeItem("Grade", "The grade", false)] public Grade SteelGrade { get; set; }

            /// <summary>
            /// IsMultipleSelectionComboBox makes a multi-select list, and a selection written
            /// through the item is stored in Tags as the selected array.
            /// </summary>
            [Indexing(6), PropertyTreeItem("Tags", "The tags", false, IsMultipleSelectionComboBox = true)] public IEnumerable Tags { get; set; }
            [Indexing(6), ValuesList] public string[] AllTags { get { return new[] { "x", "y" }; } }

            /// <summary>
            /// A method marked as a group becomes a PropertyGroupItem whose children are read from
            /// the returned Inner object.
            /// </summary>
            [Indexing(7), PropertyTreeItemGroup("More", "More values")] public Inner More() { return new Inner(); }
        }

        private class Inner
        {
            [Indexing(0), PropertyTreeItem("Checked", "Checked", false)] public bool Checked { get; set; }
        }

        [Fact]
        public void ItemsAreBuiltByTypeAndLinkedToTheViewModel()
        {
            // CountLocked and CountEnabled are true while ShowCount stays false, so the Count item
            // is expected to be hidden, read-only and enabled.
            var model = new Model { Name = "M", Count = 2, Length = Quantity.Parse("3 ft"), Section = "W10", SteelGrade = Grade.A992, CountLocked = true, CountEnabled = true };
            bool requested = false;
            model.RequestControlSource = () => requested = true;
            var builder = new PropertyTreeBuilder(model);
            builder.Read();
            PropertyTreeStructure tree = builder.Structure;

            Assert.Equal(90, tree.LabelWidth);
            Assert.Equal(100, tree.EditorWidth);
            Assert.Equal(40, tree.MultiLinesItemHeight);
            // The structure's RequestControlSource runs the delegate that was set on the model.
            tree.RequestControlSource();
            Assert.True(requested);
            // Items follow Indexing order and carry the attribute label as Property, so SteelGrade
            // appears as "Grade"; companion properties produce no items of their own.
            Assert.Equal(new[] { "Name", "Count", "Factor", "Length", "Section", "Grade", "Tags", "More" }, tree.Items.Select(n => n.Item.Property));

            var name = (PropertyStringDataItem)tree.Items[0].Item;
            Assert.True(name.IsMultiline);
            // Writing through LinkedText sets the model property directly.
            name.LinkedText.Value = "M2";
            Assert.Equal("M2", model.Name);
            var count = (PropertyIntDataItem)tree.Items[1].Item;
            Assert.Equal(2, count.LinkedText.Value);
            Assert.False(count.IsVisible.Value);
            Assert.True(count.IsReadOnlyLinker.Value);
            Assert.True(count.IsEnabled.Value);
            var factor = (PropertyDoubleDataItem)tree.Items[2].Item;
            Assert.Equal("factor.htm", factor.HelpFile);
            Assert.True(factor.IsReadOnly);
            Assert.Null(factor.IsVisible);
            var length = (PropertyQuantityDataItem)tree.Items[3].Item;
            Assert.Equal("3 ft", length.LinkedText.Value.ToString());
            Assert.Equal("0 ft", length.ExampleValue.ToString());
            var section = (PropertyListDataItem)tree.Items[4].Item;
            Assert.Equal(ListItemType.Radio, section.ListItemType);
            Assert.Equal(new[] { "W8", "W10" }, section.LinkedItemsValue.Value);
            section.LinkedSelectedItemValue.Value = "W8";
            Assert.Equal("W8", model.Section);
            var grade = (PropertyListDataItem)tree.Items[5].Item;
            // The enum values come back untyped, so they are compared after Cast<object>.
            Assert.Equal(new object[] { Grade.A36, Grade.A992 }, grade.LinkedItemsValue.Value.Cast<object>());
            Assert.Equal(Grade.A992, grade.LinkedSelectedItemValue.Value);
            var tags = (PropertyMultiSelectListDataItem)tree.Items[6].Item;
            Assert.Equal(new[] { "x", "y" }, tags.LinkedItemsValue.Value);
            tags.LinkedSelectedItemValue.Value = new[] { "y" };
            Assert.Equal(new[] { "y" }, model.Tags);
            Assert.IsType<PropertyGroupItem>(tree.Items[7].Item);
            Assert.IsType<PropertyBoolDataItem>(tree.Items[7].Children.Single().Item);

            int refreshed = 0;
            name.NotifyHandler += () => refreshed++;
            // One NotifyPropertyChanged must raise the item's NotifyHandler exactly once.
            model.NotifyPropertyChanged();
            Assert.Equal(1, refreshed);
        }

        private class Loads : PropertyTreeNotifier
        {
            /// <summary>
            /// A dynamic item expands a property set into a group whose children are its entries in
            /// stored order. The empty set in Nothing produces no node at all, which the Single()
            /// call below relies on.
            /// </summary>
            [Indexing(0), PropertyTreeDynamicItem("Loads")] public IPropertySet Values { get; set; }
            [Indexing(1), PropertyTreeDynamicItem("None")] public IPropertySet Nothing { get { return PropertySet.Empty; } }
        }

        [Fact]
        public void PropertySetValuesAreEditedAsANewSet()
        {
            // The entries are a quantity, a double and a string, and each becomes the matching
            // item type.
            var model = new Loads { Values = PropertySet.New(new PropertyList { { "Dead", Quantity.Parse("2 kip") }, { "Factor", 1.5 }, { "Case", "D" } }, "loads") };
            var builder = new PropertyTreeBuilder(model);
            builder.Read();
            PropertyTreeNode group = builder.Structure.Items.Single();
            Assert.Equal("Loads", group.Item.Property);
            Assert.Equal(new[] { "Dead", "Factor", "Case" }, group.Children.Select(c => c.Item.Property));
            Assert.All(group.Children, c => Assert.Equal(TextJustification.Right, c.Item.PropertyJustification));

            ((PropertyDoubleDataItem)group.Children.ElementAt(1).Item).LinkedText.Value = 1.6;
            Assert.Equal("loads", model.Values.Identifier);
            Assert.Equal(new object[] { Quantity.Parse("2 kip"), 1.6, "D" }, model.Values.Select(p => p.Value));
            Assert.Equal("D", ((PropertyStringDataItem)group.Children.ElementAt(2).Item).LinkedText.Value);
        }

        private class QuantityWithoutSpecification
        {
            [Indexing(0), PropertyTreeItem("Length", "The length", false)] public Quantity Length { get; set; }
        }

        private class TwoValueLists
        {
            /// <summary>
            /// Two ValuesList properties at one index leave the list ambiguous, and Read rejects
            /// that with InvalidOperationException.
            /// </summary>
            [Indexing(0), ValuesList] public string[] First { get { return new string[0]; } }
            [Indexing(0), ValuesList] public string[] Second { get { return new string[0]; } }
        }

        [Fact]
        public void IncompleteAnnotationsAreRefused()
        {
            Assert.Throws<ArgumentException>(() => new PropertyTreeBuilder(new QuantityWithoutSpecification()).Read());
            Assert.Throws<InvalidOperationException>(() => new PropertyTreeBuilder(new TwoValueLists()).Read());
        }

        [Fact]
        public void ATableOfPropertySetsBecomesAWorksheet()
        {
            // Sets process-wide unit state; the collection attribute on the class stops tests in
            // the same collection from running in parallel with this one.
            GlobalUnitSystem.Set(new UnitSystemSpec { Force = ForceUnit.Kip, Length = LengthUnit.Inch, Angle = AngleUnit.Degree, Time = TimeUnit.Second });
            // Count is an int entry. It gets no worksheet column, and CreatePropertyItem refuses
            // it further down.
            IPropertySet row = PropertySet.New(new PropertyList { { "Description", "D1" }, { "Axial", Quantity.Parse("10 kN") }, { "Count", 2 } });
            // The outer identifier 7 is expected to survive edits made through the worksheet.
            IPropertySet loads = PropertySet.New(new PropertyList { { "Name", "L" }, { "Rows", new[] { row } } }, 7);
            // Passing a callback makes the item writable. Each edit hands a rebuilt set to the
            // callback, and the lambda stores it back into loads.
            var table = (PropertyWorksheetDataItem)PropertyBuilder.CreatePropertyItem(() => loads, "Rows", result => loads = result);

            WorksheetStructure sheet = table.Structure;
            // Columns are named after the entries, and PropertyName is a positional path, so
            // Description is .[0] and Axial is .[1].
            Assert.Equal(new[] { "Description String .[0]", "Axial Quantity .[1]" }, sheet.Columns.Select(c => c.Title + " " + c.DataType + " " + c.PropertyName));
            var axial = (QuantityColumnData)sheet.Columns.ElementAt(1);
            Assert.Equal("10 kN", axial.QuantityData.ExampleValue.ToString());
            // The column default is a zero quantity in the example's unit, stored as a persistence
            // string.
            Assert.Equal(Quantity.Parse("0 kN").ToPersistenceString(), axial.DefaultValue);
            var rows = sheet.Linker.Value.Cast<IRowData>().ToList();
            Assert.Equal("D1", ((StringColumnData)sheet.Columns.First()).LinkedData.GetObjectValue(rows[0]));
            Assert.Equal(Quantity.Parse("10 kN"), axial.LinkedData.GetObjectValue(rows[0]));

            // The new row is filled with column defaults: an empty string and a quantity of 0.
            var added = (IRowData)table.NewItemHandler.Execute();
            Assert.Equal("", added[0]);
            Assert.Equal(0, ((Quantity)added[1]).Value);
            added[0] = "D2";
            rows.Add(added);
            // Assigning the row list writes back. The rebuilt set keeps identifier 7, and the
            // added row holds only the column entries Description and Axial.
            sheet.Linker.Value = rows;
            Assert.Equal(7, loads.Identifier);
            Assert.Equal(new[] { "D1", "D2" }, loads.Get<IPropertySet[]>("Rows").Select(r => r.Get<string>("Description")));
            Assert.Equal(new[] { "Description", "Axial" }, loads.Get<IPropertySet[]>("Rows")[1].Select(p => p.Key));

            // An empty table fails validation with the one-registry message, while the table with
            // rows passes.
            ValidationResultInfo empty = table.ValidationHandler.Execute(new List<IRowData>());
            Assert.False(empty.IsValid);
            Assert.Equal(LanguageStrings.ERROR_TABLE_ONE_REGISTRY, empty.MsgError);
            Assert.True(table.ValidationHandler.Execute(rows).IsValid);

            // Without a callback the item cannot write back, so setting LinkedText leaves the
            // value at "L".
            var readOnly = (PropertyStringDataItem)PropertyBuilder.CreatePropertyItem(() => loads, "Name");
            readOnly.LinkedText.Value = "changed";
            Assert.Equal("L", readOnly.LinkedText.Value);
            Assert.Throws<InvalidOperationException>(() => PropertyBuilder.CreatePropertyItem(() => row, "Count"));

            // A value that is no column, stored before the cells, is kept and moves no cell.
            IPropertySet counted = PropertySet.New(new PropertyList { { "Count", 2 }, { "Description", "D1" } });
            IPropertySet set = PropertySet.New(new PropertyList { { "Rows", new[] { counted } } });
            WorksheetStructure countedSheet = ((PropertyWorksheetDataItem)PropertyBuilder.CreatePropertyItem(() => set, "Rows", result => set = result)).Structure;
            var countedRows = countedSheet.Linker.Value.Cast<IRowData>().ToList();
            // Count comes first in this set, yet Description is still cell 0, so cells index the
            // column entries only.
            Assert.Equal("D1", countedRows[0][0]);
            countedSheet.Linker.Value = countedRows;
            // After the write-back the row still has Count in its original first position, with
            // Description after it.
            Assert.Equal(new object[] { 2, "D1" }, set.Get<IPropertySet[]>("Rows")[0].Select(p => p.Value));
        }
    }
}
