/*
 * Exercises the static EventSystemManager. Each test starts it, subscribes, publishes and stops it
 * in a finally block, because the manager's state is shared by every test. Timed publishing is
 * checked by running the WPF dispatcher for a fixed time through RunDispatcher. Publisher-thread
 * subscriptions are checked straight after the Publish calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using ConnectionVisualization;
using Xunit;

namespace Tests.ConnectionVisualizationTests
{
    /// <summary>The pad's event system: what its view models publish reaches the subscribers, and a burst of timed
    /// events (an edit per key stroke) is published once, after the interval.</summary>
    public class PadEventTests
    {
        /// <summary>
        /// The event type the tests publish; subscriptions are made by type, so a string subscriber
        /// never hears it.
        /// </summary>
        private class Edited
        {
            public string Value;
        }

        /// <summary>Runs the thread's dispatcher, as the open pad does, for the time given.</summary>
        internal static void RunDispatcher(int milliseconds)
        {
            // PushFrame blocks until the timer's Tick clears Continue. A DispatcherTimer ticks
            // only while the dispatcher runs, so this call both waits and lets other queued timers
            // fire.
            var frame = new DispatcherFrame();
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(milliseconds) };
            timer.Tick += (s, e) => { timer.Stop(); frame.Continue = false; };
            timer.Start();
            Dispatcher.PushFrame(frame);
        }

        [Fact]
        public void ABurstOfTimedEventsIsPublishedOnceAfterTheInterval()
        {
            var heard = new List<string>();
            EventSystemManager.Start();
            try
            {
                // Both timed events are published 50 ms apart at most, well inside the 300 ms the
                // dispatcher is then run for.
                EventSystemManager.Subscribe<Edited>(e => heard.Add(e.Value), SubscriptionThreadOption.Background, true);
                EventSystemManager.PublishElapsedEvent(new Edited { Value = "1" }, 50);
                EventSystemManager.PublishElapsedEvent(new Edited { Value = "12" }, 50);
                // Nothing is heard until the dispatcher runs.
                Assert.Empty(heard);
                RunDispatcher(300);
                // The pending event is replaced: the last value is published.
                Assert.Equal(new[] { "12" }, heard);

                // Kept, the first event stays and only its countdown starts again.
                EventSystemManager.PublishElapsedEvent(new Edited { Value = "a" }, 50, true);
                // The second kept event arrives while the first is pending; only "a" is heard.
                EventSystemManager.PublishElapsedEvent(new Edited { Value = "ab" }, 50, true);
                RunDispatcher(300);
                Assert.Equal(new[] { "12", "a" }, heard);
            }
            finally
            {
                // Stopping in finally means a failed assert does not leave the shared manager
                // running for other tests.
                EventSystemManager.Stop();
            }
        }

        [Fact]
        public void SubscribersHearTheirEventsUntilTheyUnsubscribe()
        {
            var heard = new List<string>();
            EventSystemManager.Start();
            try
            {
                Action<Edited> all = e => heard.Add("all " + e.Value);
                // Publisher-thread handlers have run by the time Publish returns, since the list
                // is checked with no dispatcher run.
                EventSystemManager.Subscribe(all, SubscriptionThreadOption.Publisher, true);
                // The filter lets through only values longer than one character, so "1" reaches
                // only the unfiltered subscriber.
                var token = EventSystemManager.Subscribe<Edited>(e => heard.Add("long " + e.Value), SubscriptionThreadOption.Publisher, true, e => e.Value.Length > 1);
                EventSystemManager.Subscribe<string>(() => heard.Add("other event"), SubscriptionThreadOption.Publisher, true);

                EventSystemManager.Publish(new Edited { Value = "1" });
                EventSystemManager.Publish(new Edited { Value = "12" });
                // Removes only the filtered subscriber: "123" reaches "all" alone.
                EventSystemManager.Unsubscribe<Edited>(token);
                EventSystemManager.Publish(new Edited { Value = "123" });
                // Removes by the same delegate instance; after this, "1234" reaches no one.
                EventSystemManager.Unsubscribe(all);
                EventSystemManager.Publish(new Edited { Value = "1234" });
                // A parameterless publish of string reaches the parameterless string subscriber.
                EventSystemManager.Publish<string>();

                Assert.Equal(new[] { "all 1", "all 12", "long 12", "all 123", "other event" }, heard);
            }
            finally
            {
                EventSystemManager.Stop();
            }
        }
    }
}
