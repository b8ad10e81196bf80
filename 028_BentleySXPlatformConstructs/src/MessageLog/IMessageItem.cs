using System.Windows.Input;

namespace Bentley.SXPlatform.Constructs.MessageLog
{
    public enum MessageType
    {
        Information,
        Warning,
        Error
    }

    /// <summary>
    /// A message of the message log, with the command it offers, if any.
    /// </summary>
    public interface IMessageItem
    {
        MessageType MessageType { get; }

        string MainText { get; }

        string[] Details { get; }

        string TimeStamp { get; }

        string Hint { get; }

        ICommand Action { get; }

        bool IsActionEnabled { get; }

        void AddTimeStamp(string time);
    }
}
