/*
 * Names the five results a message dialog can give back.
 */
namespace Bentley.SXPlatform.Constructs.MessageDlg
{
    public enum MessageDlgResult
    {
        OK,
        CANCEL,
        YES,
        NO,
        HELP
    }
}
