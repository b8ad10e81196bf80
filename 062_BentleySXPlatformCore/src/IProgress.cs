using System;

namespace Bentley.SXPlatform.Core
{
    public delegate void ProccessCanceledDelegate();

    /// <summary>The kind of a task shown in a progress window.</summary>
    public enum TaskType
    {
    }

    /// <summary>
    /// A task that reports its progress (0..1), title, description and outcome to a progress
    /// window, which it notifies through the Notify* actions, and that can be cancelled.
    /// </summary>
    public interface IProgress
    {
        void Activate();

        void Cancel();

        void Deactivate();

        Action CancellationFinished { get; set; }

        string Description { get; set; }

        string ErrorMessage { get; set; }

        bool IsCancelled { get; }

        Action NotifyDeactive { get; set; }

        Action NotifyDescriptionHasChanged { get; set; }

        Action NotifyFinished { get; set; }

        Action NotifyHasError { get; set; }

        Action NotifyProgressHasChanged { get; set; }

        Action NotifyStartActivate { get; set; }

        Action NotifyTitleHasChanged { get; set; }

        Action NotifyTypeHasChanged { get; set; }

        event ProccessCanceledDelegate OnCancel;

        double Progress { get; set; }

        string SuccessfulMessage { get; set; }

        string Title { get; set; }

        TaskType Type { get; set; }

        double Value { get; }

        Action NotifyDetailsHasChanged { get; set; }

        string[] Details { get; set; }

        bool DisplayDetails { get; set; }

        bool IsCloseWhenFinished { get; set; }

        Action NotifyCancel { get; set; }

        Action NotifyCancelEnabled { get; set; }
    }
}
