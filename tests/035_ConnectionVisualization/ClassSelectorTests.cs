using System;
using System.IO;
using System.Linq;
using ConnectionVisualization;
using ConnectionVisualization.View;
using Xunit;

namespace Tests.ConnectionVisualizationTests
{
    /// <summary>The connection class selector: each list offers what the choices before it allow, and the choice of
    /// the last list shows its help page.</summary>
    public class ClassSelectorTests
    {
        private class Configuration : IConnectionClassSelectorConfigurationCallback, IConnectionClassSelectorValidationCallback
        {
            public string Caption => "Name";
            public string HtmlSourcePath { get; set; }
            public IConnectionClassSelectorValidationCallback Validation => this;
            public bool Exists(string Name) => Name == "G1";
        }

        [Fact]
        public void EachListFollowsTheChoicesBeforeItAndTheLastPicksTheHelpPage()
        {
            string help = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(help, "en"));
            File.WriteAllText(Path.Combine(help, "en", "Splice-Bolted-Web.htm"), "");
            var vm = new ConnectionClassSelectorDialogVM(new Configuration { HtmlSourcePath = help },
                (type, index) => type + " criterion " + index,
                (type, filters) => filters.Length == 0 ? new[] { "Bolted", "Welded" } : filters[0] == "Bolted" ? new[] { "Web", "Flange" } : new[] { "Full" },
                type => type == "Splice" ? 2 : 0,
                () => new[] { "Brace", "Splice" },
                (type, filters) => type + "-" + string.Join("-", filters) + ".htm");

            vm.Initialize();
            Assert.Equal("Brace", vm.MainComboSelectedValue);
            Assert.Null(vm.CombosSource);

            vm.MainComboChanged("Splice");
            Assert.Equal(2, vm.CombosSource.Length);
            Assert.Equal("Splice criterion 0 :", vm.CombosSource[0].Caption);
            Assert.Equal(new[] { "Bolted", "Welded" }, vm.CombosSource[0].Items.Select(i => i.Caption));
            Assert.Null(vm.CombosSource[1].Items);

            vm.CombosSource[0].SelectedItem = vm.CombosSource[0].Items[1];
            Assert.Equal("Splice criterion 1 :", vm.CombosSource[1].Caption);
            Assert.Equal(new[] { "Full" }, vm.CombosSource[1].Items.Select(i => i.Caption));
            vm.CombosSource[0].SelectedItem = vm.CombosSource[0].Items[0];
            Assert.Equal(new[] { "Web", "Flange" }, vm.CombosSource[1].Items.Select(i => i.Caption));
            Assert.Null(vm.HtmlPageName);

            vm.CombosSource[1].SelectedItem = vm.CombosSource[1].Items[0];
            Assert.Equal(new[] { "Bolted", "Web" }, vm.SelectedValues);
            Assert.Equal("Splice-Bolted-Web.htm", vm.HtmlPageName);
            Assert.Equal(Path.Combine(help, "en"), vm.HtmlSourcePath);

            // A page in none of the culture folders shows nothing.
            vm.CombosSource[1].SelectedItem = vm.CombosSource[1].Items[1];
            Assert.Equal("", vm.HtmlPageName);
            Assert.Equal("", vm.HtmlSourcePath);
            Directory.Delete(help, true);
        }
    }
}
