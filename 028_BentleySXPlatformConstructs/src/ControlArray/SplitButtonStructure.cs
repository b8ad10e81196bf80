namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Provides access to the split button structure. <para>Accessibility: public</para>
    /// </summary>
    public class SplitButtonStructure
    {
        /// <summary>
        /// The title is fixed at construction, while Items can be replaced at any time.
        /// </summary>
        private readonly string m_title;
        /// <summary>
        /// Left null until it is assigned; consumers have to handle a structure that has no items.
        /// </summary>
        private ToggleMenuItem[] m_items;

        /// <summary>
        /// Initializes a new instance of the <see cref="SplitButtonStructure" /> class.
        /// </summary>
        /// <param name="title">The Title of the toggle menu containing toggle menu items.</param>
        public SplitButtonStructure(string title)
        {
            m_title = title;
        }

        /// <summary>
        /// Gets the Title of the toggle menu containing toggle menu items.
        /// </summary>
        public string Title => m_title;

        /// <summary>
        /// Gets or sets the ToggleMenuItem instances representing the items in the split button.
        /// </summary>
        public ToggleMenuItem[] Items { get => m_items; set => m_items = value; }
    }
}
