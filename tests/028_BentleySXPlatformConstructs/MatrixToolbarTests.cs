/*
 * Builds a matrix toolbar from the annotated Views object with MatrixToolbarBuilder and checks the
 * resulting MatrixStructure. The heading icon and resource dictionary come from class attributes,
 * and items are ordered by Indexing. Commands call back into the object's methods, every toggle is
 * cleared including the nested group's, and a NotifyChange on the object refreshes the items.
 * Views is both the data source and the receiver of commands, so its Clicked string records which
 * methods the toolbar invoked and in what order.
 */
using System.Linq;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.MatrixToolbar;
using Bentley.SXPlatform.Core;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>The matrix toolbar: toggles, buttons and nested groups of an annotated object.</summary>
    public class MatrixToolbarTests
    {
        /// <summary>
        /// The heading supplies the structure's icon pair, and ResourceUri supplies its only
        /// resource dictionary. The test expects that dictionary's ID to join the key and the file
        /// stem, so "Views" with "large.xaml" gives "ViewsLarge".
        /// </summary>
        [MatrixToolbarHeading("Views", "Back")]
        [ResourceUri("Views", "large.xaml")]
        private class Views : Notifier
        {
            public readonly Sections Inner = new Sections();
            public string Clicked = "";

            /// <summary>
            /// Shares Indexing 0 with Plan, so it becomes the Plan item's IsVisible value instead
            /// of an item of its own; the group has no such partner and gets a null IsVisible.
            /// </summary>
            [Indexing(0), MatrixToolbarIsVisible] public bool ShowPlan { get; set; }
            [Indexing(0), ToggleButtonItem("Plan", "Shows the plan", CommandName = "plan"), Icon("Views", "Plan")] public bool Plan { get; set; }

            /// <summary>
            /// A method that returns an object makes a Group item, and the returned Inner instance
            /// is read for nested items; this is why UncheckAllItems also reaches Inner.A.
            /// </summary>
            [Indexing(1), MatrixButtonItem("Sections", "Section views", CommandName = "sections"), Icon("Views", "Sections")] public Sections Group() { return Inner; }

            [Indexing(2), ButtonItem("Fit", "Fits the view", CommandName = "fit")] public void Fit() { Clicked += "fit "; }

            /// <summary>
            /// Carries no Indexing, so it is bound to the structure's ClickMethod and does not
            /// become an item.
            /// </summary>
            [MatrixToolbarOnClickMethod] public void Click() { Clicked += "click "; }
        }

        private class Sections
        {
            [Indexing(0), ToggleButtonItem("A-A", "Section A")] public bool A { get; set; }
        }

        [Fact]
        public void ItemsAreBuiltAndTogglesAreClearedTogether()
        {
            var views = new Views { Plan = true, ShowPlan = true };
            views.Inner.A = true;
            var builder = new MatrixToolbarBuilder(views);
            builder.Read();
            MatrixStructure matrix = builder.Structure;

            Assert.Equal("Views Back", matrix.Icon.ResourceUriID + " " + matrix.Icon.IconName);
            Assert.Equal("ViewsLarge", matrix.ResourceDictionaryList.Single().ID);
            Assert.Equal(new[] { MatrixItemButtonType.Toggle, MatrixItemButtonType.Group, MatrixItemButtonType.Button }, matrix.Items.Select(i => i.ButtonType).ToArray());
            var plan = (MatrixToogleItem)matrix.Items[0];
            Assert.Equal("plan Shows the plan Plan", plan.CommandName + " " + plan.Hint + " " + plan.Icon.IconName);
            Assert.True(plan.IsVisible.Value);
            var group = (MatrixGroupItem)matrix.Items[1];
            Assert.Equal("sections", group.CommandName);
            Assert.Equal("Sections", group.Icon.IconName);
            Assert.Null(group.IsVisible);

            ((MatrixButtonItem)matrix.Items[2]).Action.Command.Execute(null);
            matrix.ClickMethod.Execute(null);
            Assert.Equal("fit click ", views.Clicked);

            // Both the top-level Plan and the nested Sections.A were set true at the start, so
            // this checks that clearing spans both levels.
            matrix.UncheckAllItems();
            Assert.False(views.Plan);
            Assert.False(views.Inner.A);

            // One NotifyChange on the source must raise the item's NotifyHandler exactly once.
            int refreshed = 0;
            plan.NotifyHandler += () => refreshed++;
            views.NotifyChange();
            Assert.Equal(1, refreshed);
        }
    }
}
