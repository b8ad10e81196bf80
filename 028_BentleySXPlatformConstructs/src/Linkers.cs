using System;
using System.Windows.Input;

namespace Bentley.SXPlatform.Constructs
{
    /// <summary>
    /// A value that a control reads and writes.
    /// </summary>
    public interface IPropertyLinker<T>
    {
        T Value { get; set; }
    }

    /// <summary>
    /// A member read and written on a source object that can change (a worksheet row).
    /// </summary>
    public interface IDynamicPropertyLinker<T>
    {
        object Source { get; set; }

        T Value { get; set; }

        T GetValue(object source);

        object GetObjectValue(object source);

        void SetValue(object source, object value);
    }

    /// <summary>
    /// A method that a control runs as a command.
    /// </summary>
    public interface IMethodLinker
    {
        ICommand Command { get; }
    }

    public interface IFunctionLinker
    {
        object Execute();
    }

    public interface IFunctionLinker<TResult>
    {
        TResult Execute();
    }

    public interface IFunctionLinker<P, TResult>
    {
        TResult Execute(P parameter);
    }

    /// <summary>
    /// A command that runs an action; it can always run.
    /// </summary>
    public class CustomCommand : ICommand
    {
        private readonly Action m_action;

        public CustomCommand(Action action)
        {
            m_action = action;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            m_action();
        }
    }

    /// <summary>
    /// Whether a value entered is accepted, and the message when it is not.
    /// </summary>
    public class ValidationResultInfo
    {
        public ValidationResultInfo(bool isValid, string msgError)
        {
            IsValid = isValid;
            MsgError = msgError;
        }

        public bool IsValid { get; private set; }

        public string MsgError { get; private set; }
    }
}
