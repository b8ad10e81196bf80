namespace Bentley.SXPlatform.DesktopControls.MessageDlg
{
    /// <summary>The icon a message window shows beside its message.</summary>
    public enum MessageDlgIcon
    {
        None,
        Error,
        Information,
        Question,
        Warning
    }

    /// <summary>The answer buttons a message window offers.</summary>
    public enum MessageDlgButton
    {
        Ok,
        OkCancel,
        YesNo,
        YesNoCancel
    }
}
