/*
 * Exercises three progress facilities against RecordingProgress, a stub that logs each Title,
 * Description and Progress assignment as text. ProgressRunner runs queued actions in order and
 * reports titles, descriptions and fractional progress between them. ProgressStep maps a sub-range
 * of the work onto a parent IProgress. The static LogProgress writes nested BEGIN/END entries to a
 * file. The expected report lists fix the exact order and values of these calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Core;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>Stepwise progress reporting and the BEGIN/END progress log.</summary>
    public class ProgressTests
    {
        /// <summary>A progress window that records what it is told.</summary>
        private class RecordingProgress : IProgress
        {
            /// <summary>
            /// Every setter below appends here, so assertions compare the full sequence of calls,
            /// repeats included.
            /// </summary>
            public readonly List<string> Reports = new List<string>();
            private double m_progress;
            private string m_title, m_description;

            public string Title { get { return m_title; } set { m_title = value; Reports.Add("title " + value); } }
            public string Description { get { return m_description; } set { m_description = value; Reports.Add("description " + value); } }
            public double Progress { get { return m_progress; } set { m_progress = value; Reports.Add("progress " + value); } }
            /// <summary>
            /// Reads the same field that Progress writes, so it always equals the last reported
            /// progress.
            /// </summary>
            public double Value { get { return m_progress; } }
            /// <summary>
            /// Raises OnCancel directly, which lets the test check that a ProgressStep passes the
            /// parent's cancellation on to its own subscribers.
            /// </summary>
            public void Cancel() { if (OnCancel != null) OnCancel(); }
            public event ProccessCanceledDelegate OnCancel;
            public void Activate() { }
            public void Deactivate() { }
            public bool IsCancelled { get; set; }
            public Action CancellationFinished { get; set; }
            public string ErrorMessage { get; set; }
            public string SuccessfulMessage { get; set; }
            public TaskType Type { get; set; }
            public string[] Details { get; set; }
            public bool DisplayDetails { get; set; }
            public bool IsCloseWhenFinished { get; set; }
            public Action NotifyDeactive { get; set; }
            public Action NotifyDescriptionHasChanged { get; set; }
            public Action NotifyFinished { get; set; }
            public Action NotifyHasError { get; set; }
            public Action NotifyProgressHasChanged { get; set; }
            public Action NotifyStartActivate { get; set; }
            public Action NotifyTitleHasChanged { get; set; }
            public Action NotifyTypeHasChanged { get; set; }
            public Action NotifyDetailsHasChanged { get; set; }
            public Action NotifyCancel { get; set; }
            public Action NotifyCancelEnabled { get; set; }
        }

        [Fact]
        public void StepsReportTheirShareOfTheWork()
        {
            var progress = new RecordingProgress();
            var ran = new List<string>();
            var runner = new ProgressRunner(progress);
            runner.AddTitle("Design");
            runner.AddAction(() => ran.Add("a"), "first");
            runner.AddDescription("halfway");
            runner.AddAction(() => ran.Add("b"), "second");
            runner.Run();
            Assert.Equal(new[] { "a", "b" }, ran);
            // With two actions each takes half of the work. "first" is described and reported at
            // 0, then "halfway" is described between the actions, then "second" is described and
            // reported at 0.5, and a closing 1 marks completion. The actions run in the order they
            // were added.
            Assert.Equal(new[] { "title Design", "description first", "progress 0", "description halfway", "description second", "progress 0.5", "progress 1" }, progress.Reports);

            // Actions without a description are spread so that the last one starts at 1.
            progress.Reports.Clear();
            runner = new ProgressRunner(progress);
            for (int i = 0; i < 3; i++) runner.AddAction(() => { });
            runner.Run();
            // Three actions step by 1/(3-1) = 0.5, so they start at 0, 0.5 and 1, and the closing
            // 1 follows; this is why the value 1 appears twice.
            Assert.Equal(new[] { "progress 0", "progress 0.5", "progress 1", "progress 1" }, progress.Reports);

            // A null IProgress is accepted: the action still runs and nothing is reported.
            var alone = new ProgressRunner(null);
            alone.AddAction(() => ran.Add("c"));
            alone.Run();
            Assert.Equal("c", ran[2]);
        }

        [Fact]
        public void AStepMapsItsProgressIntoItsRange()
        {
            var progress = new RecordingProgress();
            // The step's own range 0 to 1 is mapped onto 0.2 to 0.6 of the parent, so 0.5 becomes
            // 0.2 + 0.5 × (0.6 − 0.2) = 0.4. Reading the step's Progress then returns the parent's
            // 0.4, not 0.5.
            ProgressStep step = ProgressStep.Create(0.2, 0.6, progress);
            step.Progress = 0.5;
            Assert.Equal(0.4, progress.Progress, 10);
            Assert.Equal(0.4, step.Progress, 10);
            step.Title = "inner";
            Assert.Equal("inner", progress.Title);
            bool cancelled = false;
            step.OnCancel += () => cancelled = true;
            progress.Cancel();
            Assert.True(cancelled);
            // With no parent there is nothing to map onto, so Create returns null.
            Assert.Null(ProgressStep.Create(0, 1, null));
        }

        [Fact]
        public void TheLogIsIndentedByLevelAndAppended()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "earlier\n");
            // The file already holds a line, and the expected output keeps that line first, so the
            // log is appended to the file instead of replacing it.
            LogProgress.CreateLog(path);
            LogProgress.Add("run", true);
            LogProgress.Add("step");
            LogProgress.Add("step");
            LogProgress.Add("check", true);
            LogProgress.Add("check", false);
            LogProgress.Add("run", false);
            LogProgress.Add("stray", false);
            LogProgress.Add("after");
            LogProgress.SaveLog();
            // A true BEGIN adds one tab of indent for the lines inside it, and a false END closes
            // the level, with END run back at the margin. END stray has no open BEGIN and also
            // stays at the margin. In the expected lines the second "step" and the END right after
            // BEGIN check do not appear.
            Assert.Equal(new[] { "earlier", "BEGIN run", "\tstep", "\tBEGIN check", "END run", "END stray", "after" }, File.ReadAllLines(path));
            File.Delete(path);
        }
    }
}
