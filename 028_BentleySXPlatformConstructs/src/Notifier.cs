namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// Handler of a change notification.
    /// </summary>
    public delegate void NotifyChangeHandler();

    /// <summary>
    /// Base of the view models and of the structure items: NotifyChange raises NotifyHandler, so a
    /// source's change reaches every item subscribed to it, and each item's change reaches its control.
    /// </summary>
    public class Notifier
    {
        /// <summary>
        /// Raised by NotifyChange.
        /// </summary>
        public event NotifyChangeHandler NotifyHandler;

        /// <summary>
        /// Raised when an item's layout changes; the controls subscribe to it.
        /// </summary>
        public event NotifyChangeHandler NotifyLayoutHandler;

        /// <summary>
        /// Tells the subscribers that the values have changed.
        /// </summary>
        public void NotifyChange()
        {
            if (NotifyHandler != null) NotifyHandler();
        }
    }
}
