namespace Bentley.SXPlatform.Constructs.Backstage
{
    /// <summary>
    /// A line of the backstage information: a title or an item.
    /// </summary>
    public abstract class InfoBaseItem
    {
        protected InfoBaseItem(string name, bool isTitle)
        {
            Name = name;
            IsTitle = isTitle;
        }

        public string Name { get; private set; }

        public bool IsTitle { get; private set; }
    }
}
