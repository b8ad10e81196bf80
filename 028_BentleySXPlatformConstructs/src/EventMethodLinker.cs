/*
 * Exposes a stored Action as an ICommand through the IMethodLinker interface.
 */
using System.Windows.Input;
using System;

namespace Bentley.SXPlatform.Constructs
{
    public class EventMethodLinker : IMethodLinker
    {
        private readonly Action m_action;

        public EventMethodLinker(Action action)
        { 
            m_action = action;
        }

        ICommand IMethodLinker.Command
        {
            get
            {
                // Each read builds a new CustomCommand, all sharing the same stored action.
                return new CustomCommand(m_action);
            }
        }
    }
}
