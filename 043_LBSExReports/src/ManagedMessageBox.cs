/*
 * Shows message boxes through a registered handler when one is set, and through the standard
 * Windows Forms message box otherwise, so later Show calls follow whatever was registered last.
 */
using System.Windows.Forms;


namespace LBSExReports
{
    public class ManagedMessageBox
    {
        public delegate DialogResult ManagedHandler(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        static ManagedHandler s_handler = null;

        public static void RegisterManagedHandler(ManagedHandler handler)
        {
            // Replaces any earlier handler; passing null restores the standard message box.
            s_handler = handler;

        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (s_handler == null)
                return MessageBox.Show(text, caption, buttons, icon);
            else
                return s_handler(text, caption, buttons, icon);
        }
    }
}
