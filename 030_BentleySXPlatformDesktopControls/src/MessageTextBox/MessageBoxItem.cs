namespace Bentley.SXPlatform.DesktopControls.MessageTextBox
{
    /// <summary>
    /// Class containing the ID and message of a text box.
    /// </summary>
    public class MessageBoxItem
    {
        /// <summary>
        /// Holds the message of the textbox
        /// </summary>
        private readonly string mMessage;
        /// <summary>
        /// Holds the id of the textbox
        /// </summary>
        private readonly int mID;

        /// <summary>
        /// Initializes a message box item
        /// </summary>
        /// <param name="Message">the message</param>
        /// <param name="ID">the id</param>
        public MessageBoxItem(string Message, int ID)
        {
            // Both values are stored exactly as passed; a null message or a duplicate or negative
            // ID is accepted without checks.
            mMessage = Message;
            mID = ID;
        }

        /// <summary>
        /// Gets the message of the text box.
        /// </summary>
        public string Message
        {
            // Read-only after construction, so an item can be shared between text boxes without
            // one changing another's message.
            get { return mMessage; }
        }

        /// <summary>
        /// Gets the id of the text box.
        /// </summary>
        public int ID
        {
            get { return mID; }
        }
    }
}
