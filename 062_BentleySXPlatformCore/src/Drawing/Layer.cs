namespace Bentley.SXPlatform.Core.Drawing
{
    /// <summary>A drawing layer in its group.</summary>
    public interface ILayer
    {
        /// <summary>Group and name together, as drawing commands name their layer.</summary>
        string ID { get; }

        string Name { get; }

        string Group { get; }
    }

    public class Layer : ILayer
    {
        public Layer(string group, string name)
        {
            Group = group;
            Name = name;
        }

        public string ID
        {
            get { return string.Format("{0} {1}", Group, Name); }
        }

        public string Name { get; private set; }

        public string Group { get; private set; }
    }
}
