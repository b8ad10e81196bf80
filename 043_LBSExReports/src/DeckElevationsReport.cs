namespace LBSExReports
{
    /// <summary>
    /// Top of deck elevations per girder and point of interest, with the screed elevations when they are available.
    /// </summary>
    public class DeckElevationsReport : ColumnListReport
    {
        public bool ScreedElevationAvailable { get; set; }

        public DeckElevationsReport(string dataBasePath)
            : base(dataBasePath, "Deck Elevations")
        {
        }

        protected override string Query()
        {
            return "SELECT gm.GirderGroup, gm.GirderName, nm.NodeAlong, de.TopOfDeck" + (ScreedElevationAvailable ? ", de.ScreedElevation" : "") +
                   " FROM DeckElevations de, NodeMaster nm, GirderMaster gm WHERE de.NodeID = nm.NodeID AND nm.GirderID = gm.GirderID" +
                   " ORDER BY nm.GirderID, nm.NodeID";
        }
    }
}
