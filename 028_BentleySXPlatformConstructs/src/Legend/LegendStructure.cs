namespace Bentley.SXPlatform.Constructs.Legend
{
    /// <summary>How a legend lays out its entries.</summary>
    public enum Orientation
    {
        Horizontal,
        Vertical
    }

    /// <summary>A legend: its title, description and the colour of each caption.</summary>
    public class LegendStructure
    {
        public LegendStructure(string title, string description, ColorCaptionPair[] itemList)
        {
            Title = title;
            Description = description;
            ItemList = itemList;
        }

        public string Title { get; }

        public string Description { get; }

        public ColorCaptionPair[] ItemList { get; }
    }
}
