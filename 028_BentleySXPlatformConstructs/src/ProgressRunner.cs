/*
 * Queues titles, descriptions and actions in order, then replays them, running each action and
 * pushing the title, description and a fractional progress value to an optional IProgress. Each
 * queued item is stored as an object, and its runtime type decides how Run handles it.
 * m_actionsCount counts only the actions and is the progress denominator, and Run ends by setting
 * progress to 1.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.Constructs
{
    public class ProgressRunner
    {
        private class Title
        {
            public Title(string text)
            {
                Text = text;
            }

            public string Text { get; private set; }
        }

        private class ActionStep
        {
            public ActionStep(Action action, string description)
            {
                Action = action;
                Description = description;
            }

            public string Description { get; private set; }
            public Action Action { get; private set; }
        }
        private readonly IProgress m_progress;

        private int m_actionsCount;
        /// <summary>
        /// Holds Title, string, Action and ActionStep items in the order they were added; Run tells
        /// them apart by type.
        /// </summary>
        private readonly List<object> m_actions = new List<object>();

        public ProgressRunner(IProgress progress)
        {
            m_progress = progress;
        }


        public void AddTitle(string text)
        {
            m_actions.Add(new Title(text));
        }

        public void AddDescription(string text)
        {
            // Stored as a bare string, which Run treats as a description update without counting
            // it as an action.
            m_actions.Add(text);
        }

        public void AddAction(Action action, string description)
        {
            m_actions.Add(new ActionStep(action, description));
            ++m_actionsCount;
        }

        public void AddAction(Action action)
        {
            m_actions.Add(action);
            ++m_actionsCount;
        }

        /// <summary>
        /// The method run actions and change description and progress in view
        /// </summary>
        public void Run()
        {
            int completedActionsCount = 0;

            foreach (var action in m_actions)
            {
                var title = action as Title;
                if (title != null)
                {
                    if (m_progress != null)
                    {
                        m_progress.Title = title.Text;
                    }
                    continue;
                }
                var progressDescr = action as string;
                if (progressDescr != null)
                {
                    if (m_progress != null)
                    {
                        m_progress.Description = progressDescr;
                    }
                    continue;
                }
                var act = action as Action;
                if (act != null)
                {
                    if (m_progress != null)
                    {
                        // Bare actions divide by the action count minus one, e.g. with 3 actions
                        // queued, the first reports 0/2 = 0 and the second 1/2 = 0.5.
                        m_progress.Progress = (double)completedActionsCount / (m_actionsCount - 1);
                    }
                    act.Invoke();
                    completedActionsCount++;
                    continue;
                }
                var actionDescrStep = action as ActionStep;
                if (actionDescrStep != null)
                {
                    if (m_progress != null)
                    {
                        m_progress.Description = actionDescrStep.Description;
                        // ActionStep divides by the full count instead, e.g. with 4 actions and 1
                        // done, it reports 0.25.
                        m_progress.Progress = (double)completedActionsCount / m_actionsCount;
                    }
                    string message = "ActionStep " + actionDescrStep.Action.Method.Name;

                    // Log entries mark the call with true before and false after, keyed by the
                    // delegate's method name; an exception from the action skips the closing entry
                    // and ends Run.
                    LogProgress.Add(message, true);
                    actionDescrStep.Action.Invoke();
                    LogProgress.Add(message, false);
                    completedActionsCount++;
                }
            }
            if (m_progress != null)
            {
                // Progress is set to 1 after the last item, however many actions ran.
                m_progress.Progress = 1;
            }
        }
    }
}
