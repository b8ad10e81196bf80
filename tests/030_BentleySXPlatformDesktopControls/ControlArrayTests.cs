using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;
using Bentley.SXPlatform.DesktopControls.ControlArray;
using Xunit;
using ItemList = Bentley.SXPlatform.Constructs.ControlArray.ItemList;

namespace Tests.DesktopControlsTests
{
    public class ControlArrayTests
    {
        private static EventPropertyLinker<T> Linker<T>(T[] value)
        {
            return new EventPropertyLinker<T>(() => value[0], v => value[0] = v);
        }

        /// <summary>
        /// A control array item's bind reads and writes its item's linked values: a change is
        /// announced first (and may be refused), then reported; an undefined item shows no value
        /// until one is chosen. (The controls built on the binds need WPF, which does not run here.)
        /// </summary>
        [Fact]
        public void ItemBindsWriteTheirLinkedValuesAfterTheChangeIsAllowed()
        {
            var selected = new object[] { "W10" };
            var undefined = new[] { true };
            var combo = new ComboItemBind(Linker(selected), new EventPropertyLinker<IEnumerable>(() => new[] { "W10", "W12" }), null, null, Linker(undefined));
            Assert.Null(combo.SelectedItem);
            Assert.True(combo.IsEnabled);

            var changes = new List<object>();
            combo.ValueChanged += (sender, e) => changes.Add(e.OldValue + ">" + e.NewValue);
            var notified = new List<string>();
            combo.PropertyChanged += (sender, e) => notified.Add(e.PropertyName);
            combo.SelectedItem = "W12";
            Assert.Equal("W12", selected[0]);
            Assert.False(undefined[0]);
            Assert.Equal(new[] { "W10>W12" }, changes);
            Assert.Equal(new[] { string.Empty }, notified);

            combo.PreviewValueChanged += (sender, e) => e.IsValid = false;
            combo.SelectedItem = "W10";
            Assert.Equal("W12", selected[0]);

            var label = new LabelItemBind(Linker(new[] { "Span 1" }), Linker(new[] { false })) { Caption = "Span" };
            Assert.Equal("Span 1", label.Text);
            Assert.False(label.IsVisible);
            Assert.False(label.CaptionVisible);

            var top = new[] { false };
            var toggles = new CheckItemsConverter().GetToggleMenuItems(new[] { new ToggleMenuItem(Linker(top), "Top") }).ToList();
            toggles[0].IsChecked = true;
            Assert.True(top[0]);

            var entries = new[] { new ItemList(1, "A", false), new ItemList(2, "B", true) };
            var list = new MultipleSelectionListItemBind(Linker(new[] { entries }), null, null, null);
            list.Select(entries[0], true);
            Assert.Equal(new[] { true, true }, list.Items.Select(entry => entry.IsSelected));
        }

        /// <summary>The worksheet combo hands its rows back to the linked list as an array of the item type.</summary>
        [Fact]
        public void TheWorksheetComboHandsItsRowsBackAsAnArrayOfTheItemType()
        {
            var router = new WorksheetRouter(typeof(int));
            router.RefreshCollection(new[] { 4, 6 });
            Assert.Equal(new[] { 4, 6 }, Assert.IsType<int[]>(router.UpdateItemValuesToSource()));
        }
    }
}
