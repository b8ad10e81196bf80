namespace Bentley.SXPlatform.DesktopControls.RegionZonesControl
{
    /// <summary>
    /// A zone as a combo box entry: its title, and whether it is active.
    /// </summary>
    public class ComboBoxZoneItem
    {
        public ComboBoxZoneItem(IZone zone)
        {
            Zone = zone;
        }

        public IZone Zone { get; private set; }

        public string Title
        {
            get { return Zone.Title; }
        }

        public bool IsActive
        {
            get { return Zone.IsActive; }
        }

        public override string ToString()
        {
            return Title;
        }
    }

    /// <summary>
    /// The zone last chosen in a zone view's combo boxes: which combo (by its place in the view)
    /// and whether the zone was active when its part of the view was drawn.
    /// </summary>
    internal class ComboSelectedItemInfo
    {
        public IZone Item { get; set; }

        public int ContainerComboIndex { get; set; }

        public bool IsActive { get; set; }
    }
}
