using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// A titled group of zones, which its delegate adds with the region as their owner. It starts
    /// expanded; selecting a zone inside it expands it again.
    /// </summary>
    public class Region : BaseViewModel, IRegion
    {
        private bool m_expanded = true;

        public Region(string Title, bool Enabled, ZoneListDelegate Zones)
        {
            this.Title = Title;
            this.Enabled = Enabled;
            var zoneList = new ZoneList();
            Zones?.Invoke(zoneList, this, null);
            this.Zones = zoneList.ToArray();
        }

        public string Title { get; private set; }

        public bool Enabled { get; private set; }

        public bool Expanded
        {
            get { return m_expanded; }
            set
            {
                m_expanded = value;
                OnPropertyChanged(nameof(Expanded));
            }
        }

        public IZone[] Zones { get; private set; }
    }
}
