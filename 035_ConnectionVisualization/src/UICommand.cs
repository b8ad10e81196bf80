/*
 * Implements ICommand from delegates: an action to run and an optional predicate that decides
 * availability. A wait cursor is shown while the action runs.
 */
using System;
using System.Windows.Input;

namespace ConnectionVisualization
{
    public class UICommand : ICommand
    {
        private readonly Predicate<Object> mCanExecute;
        private readonly Action<Object> mExecute;

        /// <summary>
        /// Only RaiseCanExecuteChanged raises this, so callers must invoke it when availability
        /// changes.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public UICommand(Action<Object> Execute) : this(Execute, null) { }

        public UICommand(Action<Object> Execute, Predicate<Object> CanExecute)
        {
            mExecute = Execute;
            mCanExecute = CanExecute;
        }
        

        public bool CanExecute(object Parameter)
        {
            // With no predicate the command is always available.
            if (mCanExecute == null)
            {
                return true;
            }
            return mCanExecute(Parameter);
        }

        public void Execute(object Parameter)
        {
            Cursor currentCursor = Mouse.OverrideCursor;
            try
            {
                Mouse.SetCursor(Cursors.Wait);
                mExecute(Parameter);
            }
            finally
            {
                // This runs in finally, so the cursor is reset even when the action throws.
                Mouse.SetCursor(currentCursor);
            }
        }

        public void RaiseCanExecuteChanged()
        {
            // Copying to a local means a handler removed between the null check and the call
            // cannot cause a null invocation.
            var canExecuteChanged = CanExecuteChanged;
            if (canExecuteChanged != null)
            {
                canExecuteChanged(this, EventArgs.Empty);
            }
        }
    }
}
