using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Creates and provides object for use in multi selection combo box
    /// </summary>
    public class ItemList
    {
        /// <summary>
        /// The id is what gets persisted for a selection, while the name is only for display.
        /// </summary>
        private readonly int m_id;
        private readonly string m_name;
        private bool m_isSelected;

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemList" /> class.
        /// </summary>
        /// <param name="id">Id of item used to store saved value</param>
        /// <param name="name">Name of the item to be shown in the GUI</param>
        /// <param name="isSelected">
        /// will be item preselected at loading, <para>true if yes and false if no</para></param>
        public ItemList(int id, string name, bool isSelected)
        {
            // Id and name are read-only after construction; only the selection state can change.
            m_id = id;
            // Setting IsSelected raises no change notification, because ItemList does not derive
            // from Notifier.
            m_isSelected = isSelected;
            m_name = name;
        }

        /// <summary>
        /// Id of item
        /// </summary>
        public int ID => m_id;

        /// <summary>
        /// Name of item
        /// </summary>
        public string Name => m_name;

        /// <summary>
        /// State of selection
        /// </summary>
        public bool IsSelected { get { return m_isSelected; } set { m_isSelected = value; } }
    }
}
