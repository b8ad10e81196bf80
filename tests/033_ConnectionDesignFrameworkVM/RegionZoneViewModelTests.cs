using System.Collections.Generic;
using ConnectionDesignFrameworkVM;
using Xunit;

namespace Tests.ConnectionDesignFrameworkVMTests
{
    /// <summary>A connection pad's zone: its bindings and the pad both hear of a change of its data.</summary>
    public class RegionZoneViewModelTests
    {
        private class BoltsZone : RegionZoneViewModel
        {
            public override bool IsAnyDataActive() => true;
        }

        [Fact]
        public void ChangesReachTheBindingsAndThePad()
        {
            var zone = new BoltsZone();
            var heard = new List<string>();
            zone.PropertyChanged += (s, e) => heard.Add("property '" + e.PropertyName + "'");
            zone.NotifyChange();
            zone.DataValueChanged += (s, e) => heard.Add("data value");
            zone.NotifyPropertiesChanged();
            Assert.Equal(new[] { "property ''", "property ''", "data value" }, heard);
        }
    }
}
