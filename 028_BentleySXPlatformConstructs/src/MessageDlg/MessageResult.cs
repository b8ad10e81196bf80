/*
 * Pairs a dialog's result with whether the user ticked the option not to show it again; both
 * values are fixed at construction.
 */
namespace Bentley.SXPlatform.Constructs.MessageDlg
{
    public struct MessageResult
    {
        private readonly MessageDlgResult m_messageDlgResult;
        private readonly bool m_dontShowAgainCheck;

        public MessageResult(MessageDlgResult messageDlgResult, bool dontShowAgainCheck)
        {
            m_dontShowAgainCheck = dontShowAgainCheck;
            m_messageDlgResult = messageDlgResult;
        }

        public MessageDlgResult MessageDlgResult
        {
            get { return m_messageDlgResult; }
        }

        public bool DontShowAgainCheck
        {
            get { return m_dontShowAgainCheck; }
        }
    }
}
