/*
 * Maps a sub-task's progress, given as a fraction, onto a slice of a parent IProgress so that
 * several steps can share one progress display. Create takes the slice bounds and the parent.
 * Writes to Progress are scaled into that slice, while title, description, messages, type,
 * activation and the notification callbacks go straight through to the parent. Cancellation flows
 * the other way: the constructor subscribes to the parent's OnCancel, and each parent cancel
 * raises this step's own OnCancel.
 */
using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs
{
    public class ProgressStep : IProgress
    {
        /// <summary>
        /// Start and end of this step's slice on the parent's progress scale; the fraction written
        /// to Progress is placed between them.
        /// </summary>
        private readonly double m_initial;
        private readonly double m_final;
        private readonly IProgress m_progress;

        private ProgressStep(double initial, double final, IProgress progress)
        {
            m_initial = initial;
            m_final = final;
            m_progress = progress;
            // Subscribing here is what lets a cancel on the parent reach this step's listeners,
            // through Progress_OnCancel and then Cancel.
            m_progress.OnCancel += Progress_OnCancel;
        }

        private void Progress_OnCancel()
        {
            Cancel();
        }

        /// <summary>
        /// Returns null instead of throwing when there is no parent, so callers holding an optional
        /// progress can pass it straight through. The bounds are not checked against each other.
        /// </summary>
        public static ProgressStep Create(double initial, double final, IProgress progress)
        {
            if (progress == null) { return null; }
            return new ProgressStep(initial, final, progress);
        }

        public void Activate()
        {
            m_progress.Activate();
        }

        /// <summary>
        /// Only raises this step's OnCancel for its subscribers; it makes no call on the parent.
        /// </summary>
        public void Cancel()
        {
            if (OnCancel != null) { OnCancel(); }
        }

        public Action CancellationFinished
        {
            get
            {
                return m_progress.CancellationFinished;
            }
            set
            {
                m_progress.CancellationFinished = value;
            }
        }

        public void Deactivate()
        {
            m_progress.Deactivate();
        }

        public string Description
        {
            get
            {
                return m_progress.Description;
            }
            set
            {
                m_progress.Description = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return m_progress.ErrorMessage;
            }
            set
            {
                m_progress.ErrorMessage = value;
            }
        }

        /// <summary>
        /// Read from the parent, so it reflects the parent's state rather than calls to this step's
        /// Cancel.
        /// </summary>
        public bool IsCancelled
        {
            get
            {
                return m_progress.IsCancelled;
            }
        }

        public Action NotifyDeactive
        {
            get
            {
                return m_progress.NotifyDeactive;
            }
            set
            {
                m_progress.NotifyDeactive = value;
            }
        }

        public Action NotifyDescriptionHasChanged
        {
            get
            {
                return m_progress.NotifyDescriptionHasChanged;
            }
            set
            {
                m_progress.NotifyDescriptionHasChanged = value;
            }
        }

        public Action NotifyFinished
        {
            get
            {
                return m_progress.NotifyFinished;
            }
            set
            {
                m_progress.NotifyFinished = value;
            }
        }

        public Action NotifyHasError
        {
            get
            {
                return m_progress.NotifyHasError;
            }
            set
            {
                m_progress.NotifyHasError = value;
            }
        }

        public Action NotifyProgressHasChanged
        {
            get
            {
                return m_progress.NotifyProgressHasChanged;
            }
            set
            {
                m_progress.NotifyProgressHasChanged = value;
            }
        }

        public Action NotifyStartActivate
        {
            get
            {
                return m_progress.NotifyStartActivate;
            }
            set
            {
                m_progress.NotifyStartActivate = value;
            }
        }

        public Action NotifyTitleHasChanged
        {
            get
            {
                return m_progress.NotifyTitleHasChanged;
            }
            set
            {
                m_progress.NotifyTitleHasChanged = value;
            }
        }

        public Action NotifyTypeHasChanged
        {
            get
            {
                return m_progress.NotifyTypeHasChanged;
            }
            set
            {
                m_progress.NotifyTypeHasChanged = value;
            }
        }

        public event ProccessCanceledDelegate OnCancel;

        /// <summary>
        /// The setter scales a fraction into the slice: with initial 0.2 and final 0.6, writing 0.5
        /// sets the parent to 0.2 + 0.4 × 0.5 = 0.4. The getter returns Value, which is the
        /// parent's overall progress, so reading back gives 0.4, not 0.5.
        /// </summary>
        public double Progress
        {
            get
            {
                return Value;
            }
            set
            {
                m_progress.Progress = m_initial + (m_final - m_initial) * value;
            }
        }

        public string SuccessfulMessage
        {
            get
            {
                return m_progress.SuccessfulMessage;
            }
            set
            {
                m_progress.SuccessfulMessage = value;
            }
        }

        public string Title
        {
            get
            {
                return m_progress.Title;
            }
            set
            {
                m_progress.Title = value;
            }
        }

        public TaskType Type
        {
            get
            {
                return m_progress.Type;
            }
            set
            {
                m_progress.Type = value;
            }
        }

        public double Value
        {
            get { return m_progress.Progress; }
        }

        /// <summary>
        /// Unlike the members above, these six auto-properties are stored on the step itself and
        /// are not forwarded to the parent.
        /// </summary>
        public Action NotifyDetailsHasChanged { get; set; }

        public string[] Details { get; set; }

        public bool DisplayDetails { get; set; }

        public bool IsCloseWhenFinished { get; set; }

        public Action NotifyCancel { get; set; }

        public Action NotifyCancelEnabled { get; set; }
    }
}
