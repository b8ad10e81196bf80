namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Toggle menu item stores information about caption string and provides access to a corresponding nominal property. <para>Accessibility: public</para>
    /// </summary>
    public class ToggleMenuItem : Notifier
    {
        /// <summary>
        /// The linker and the caption are read-only after construction; change notifications come
        /// through the Notifier base.
        /// </summary>
        private readonly IPropertyLinker<bool> m_linkedValue;
        private readonly string m_caption;

        /// <summary>
        /// Initializes a new instance of the <see cref="ToggleMenuItem" /> class.
        /// </summary>
        /// <param name="linkedValue">An object implementing <see cref="IPropertyLinker{bool}" />
        /// interface which defines the nominal property that represents the toggle menu
        /// item.</param>
        /// <param name="caption">Title of the item</param>
        public ToggleMenuItem(IPropertyLinker<bool> linkedValue, string caption)
        {
            // Neither argument is null-checked; a null linker only shows up when the item is used.
            m_caption = caption;
            m_linkedValue = linkedValue;
        }

        /// <summary>
        /// Gets an object implementing <seealso cref="IPropertyLinker{bool}" />
        /// interface which defines the nominal property that represents the toggle menu
        /// item.
        /// </summary>
        public IPropertyLinker<bool> LinkedValue { get { return m_linkedValue; } }

        /// <summary>
        /// Gets the caption of the toggle menu item.
        /// </summary>
        public string Caption { get { return m_caption; } }

    }
}
