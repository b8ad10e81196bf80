using Microsoft.Practices.Prism.PubSubEvents;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace ConnectionVisualization
{
    /// <summary>
    /// Keeps at most one pending timed event per event type, keyed by Type, and runs on the
    /// dispatcher of the thread that created the timers.
    /// </summary>
    internal class DispatcherEvents
    {
        #region Private Fields

        private readonly System.Collections.Generic.Dictionary<Type, DispatcherEvent> mItems = new System.Collections.Generic.Dictionary<Type, DispatcherEvent>();
        #endregion

        #region Constructor

        public DispatcherEvents()
        {

        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a Dispatchement event for a specific type if exist an event with the same type parameter is override
        /// </summary>
        /// <param name="EventType">type of the event used for index for each event</param>
        /// <param name="Interval"> interval in miliseconds</param>
        /// <param name="KeepLastEvent">Flag for indicates if the last event is destroyed and a new one is created</param>
        /// <param name="Event"> Method reference</param>
        public void Add(Type EventType, int Interval, bool KeepLastEvent, DispatcherEventDelegate Event)
        {
            Type tType = EventType;
            DispatcherEvent tDispatcherEvent = null;
            if (mItems.ContainsKey(tType))
            {
                // When KeepLastEvent is false the old timer is stopped and replaced, so its
                // delegate never fires; when true the old delegate and interval stay and only the
                // countdown restarts.
                if (KeepLastEvent == false)
                {
                    mItems[tType].Release();
                    mItems[tType] = new DispatcherEvent(Event, Interval);
                }
                tDispatcherEvent = mItems[tType];
            }
            else
            {
                tDispatcherEvent = new DispatcherEvent(Event, Interval);
                mItems.Add(tType, tDispatcherEvent);
            }
            // Restarting the timer on every Add debounces: repeated calls within the interval push
            // the single firing back each time.
            tDispatcherEvent.Reset();
        }

        /// <summary>
        /// Removes a specific event by type
        /// </summary>
        /// <param name="EventType"> eventy type reference</param>
        public void RemoveEvent(Type EventType)
        {
            // Removing an unknown type does nothing.
            if (mItems.ContainsKey(EventType))
            {
                mItems[EventType].Release();
                mItems.Remove(EventType);
            }
        }

        /// <summary>
        /// Releases all resources
        /// </summary>
        public void Release()
        {
            // Releasing during enumeration is fine because entries are only cleared after the
            // loop.
            foreach (var tValue in mItems)
            {
                tValue.Value.Release();
            }
            mItems.Clear();
        }
        #endregion

        #region Private Class

        /// <summary>
        /// This class represents a elapsed event
        /// </summary>
        private class DispatcherEvent
        {
            #region Private Field

            /// <summary>
            /// Timer reference
            /// </summary>
            private DispatcherTimer mTimer;

            /// <summary>
            /// Event for when KeepLastEvent parameter false
            /// </summary>
            private readonly DispatcherEventDelegate mDispatcherEvent;
            #endregion

            #region Constructor

            /// <summary>
            ///  Constructor for class DispatcherEvent
            /// </summary>
            /// <param name="DispatcherEvent">Delegate reference</param>
            /// <param name="Interval">Interval in miliseconds</param>
            public DispatcherEvent(DispatcherEventDelegate DispatcherEvent, int Interval)
            {
                mTimer = new DispatcherTimer();
                mTimer.IsEnabled = false;
                // Interval is in milliseconds; 1500 gives 1.5 s, and a negative value makes
                // DispatcherTimer throw.
                mTimer.Interval = new TimeSpan(0, 0, 0, 0, Interval);
                mTimer.Tick += new EventHandler(mTimer_Tick);
                mDispatcherEvent = DispatcherEvent;
            }

            /// <summary>
            /// Elapse for timer
            /// </summary>
            /// <param name="sender">Owner of the elapse</param>
            /// <param name="e">Arguments reference</param>
            private void mTimer_Tick(object sender, EventArgs e)
            {
                // Stopping first makes each timer fire once per Reset rather than repeatedly.
                mTimer.Stop();
                if (mDispatcherEvent != null)
                {
                    mDispatcherEvent(this);
                }
            }
            #endregion

            #region Public Methods

            /// <summary>
            /// Reset the internal timer
            /// </summary>
            public void Reset()
            {
                mTimer.Stop();
                mTimer.Start();
            }

            /// <summary>
            /// Releases all resourcses
            /// </summary>
            public void Release()
            {
                mTimer.Stop();
                // After Release the timer is gone, so Reset or Tick on this instance would fail;
                // the owner removes it from the dictionary at the same time.
                mTimer = null;
            }
            #endregion
        }
        #endregion
    }

    /// <summary>
    /// static class for events used on this module
    /// </summary>
    public static class EventSystemManager
    {
        #region Private Fields

        /// <summary>
        /// Instance of the module event aggregator
        /// </summary>
        private static IEventAggregator mEventAggregator = null;

        /// <summary>
        /// Null until Start and after Stop; PublishElapsedEvent and Stop assume Start ran.
        /// </summary>
        private static DispatcherEvents mDispatcherEvents = null;

        /// <summary>
        /// Ties wrapper delegates to the lifetime of the target of the wrapped action.
        /// </summary>
        private static readonly ConditionalWeakTable<object, System.Collections.Generic.List<Delegate>> mWrapperOwners = new ConditionalWeakTable<object, System.Collections.Generic.List<Delegate>>();
        #endregion

        #region Private Method

        /// <summary>
        /// Converts the SubscriptionType To Prism ThreadOption
        /// </summary>
        /// <param name="Value">Values between Publisher,UI,Background</param>
        /// <returns><see cref="Microsoft.Practices.Prism.PubSubEvents.ThreadOption"/></returns>
        private static ThreadOption ConvertToThreadOption(SubscriptionThreadOption Value)
        {
            switch (Value)
            {
                case SubscriptionThreadOption.Publisher:
                    return ThreadOption.PublisherThread;
                case SubscriptionThreadOption.UI:
                    return ThreadOption.UIThread;
                case SubscriptionThreadOption.Background:
                    // Background is mapped to the publisher thread, so such handlers run
                    // synchronously on the publishing thread.
                    return ThreadOption.PublisherThread;
                default:
                    return ThreadOption.PublisherThread;
            }
        }

        /// <summary>
        /// returns a Event of specific type
        /// </summary>
        /// <typeparam name="TEvent">Event type</typeparam>
        private static PubSubEvent<TEvent> GetEvent<TEvent>()
        {
            // Each TEvent gets its own PubSubEvent<TEvent>, so publishers and subscribers match on
            // the exact type argument.
            return mEventAggregator.GetEvent<PubSubEvent<TEvent>>();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Initiliaze a event Aggregator
        /// </summary>
        public static void Start()
        {
            mEventAggregator = new EventAggregator();
            mDispatcherEvents = new DispatcherEvents();
        }

        /// <summary>
        /// Releases a event Aggregator
        /// </summary>
        public static void Stop()
        {
            // Stop before Start, or called twice, fails here because mDispatcherEvents is null.
            mDispatcherEvents.Release();
            mEventAggregator = null;
            mDispatcherEvents = null;
        }

        /// <summary>
        /// Uses for raises a specific event
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        public static void Publish<TEvent>()
        {
            // Subscribers get default(TEvent), which is null for reference types.
            Publish<TEvent>(default(TEvent));
        }

        /// <summary>
        /// Uses for raises a specific event
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        /// <param name="Event">event value with properties data</param>
        public static void Publish<TEvent>(TEvent Event)
        {
            var tEvent = GetEvent<TEvent>();
            tEvent.Publish(Event);
        }

        /// <summary>
        /// Raises an specific event trought a Atimer
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        /// <param name="Implementor">properties of the events</param>
        /// <param name="Interval">time between the elapsed</param>
        /// <param name="KeepLastEvent">Keep the last event with the same type, if is false a new event is created</param>
        public static void PublishElapsedEvent<TEvent>(TEvent Implementor, int Interval, bool KeepLastEvent = false)
        {
            Type tTypeEvent = typeof(TEvent);
            // The delegate publishes then removes its own entry, so a later call with the same
            // type starts a fresh timer.
            mDispatcherEvents.Add(tTypeEvent, Interval, KeepLastEvent, (Sender) =>
            {
                Publish(Implementor);
                // Removal runs inside the timer's own Tick; this is fine because Tick already
                // stopped the timer.
                mDispatcherEvents.RemoveEvent(tTypeEvent);
            });
        }

        /// <summary>
        /// Subscribe to a specific event
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        /// <param name="action"> action for I'm  subscribed/notified of the event</param>
        /// <param name="ThreadOption">The types that represents the thread that a published event handler is run on</param>
        /// <param name="keepSubscriberReferenceAlive">the subscriber object is alive throgugh the subscription or the subscriber detach explicity</param>
        /// <returns><see cref="Microsoft.Practices.Prism.PubSubEvents.SubscriptionToken"/></returns>
        public static SubscriptionToken Subscribe<TEvent>(Action action, SubscriptionThreadOption ThreadOption, bool keepSubscriberReferenceAlive)
        {
            // The payload is discarded so a parameterless action can listen to any TEvent.
            Action<TEvent> tWrapper = (x) => { action(); };
            if (!keepSubscriberReferenceAlive && action.Target != null)
            {
                var tOwned = mWrapperOwners.GetOrCreateValue(action.Target);
                lock (tOwned)
                {
                    tOwned.Add(tWrapper);
                }
            }
            // A static action has no subscriber object to track, so its wrapper is held strongly.
            return Subscribe<TEvent>(tWrapper, ThreadOption, keepSubscriberReferenceAlive || action.Target == null, null);
        }

        /// <summary>
        /// Subscribe to a specific event
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        /// <param name="action">action for I'm  subscribed/notified of the event</param>
        /// <param name="ThreadOption">The types that represents the thread that a published event handler is run on</param>
        /// <param name="keepSubscriberReferenceAlive">the subscriber object is alive throgugh the subscription or the subscriber detach explicity</param>
        /// <returns><see cref="Microsoft.Practices.Prism.PubSubEvents.SubscriptionToken"/></returns>
        public static SubscriptionToken Subscribe<TEvent>(Action<TEvent> action, SubscriptionThreadOption ThreadOption, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption, keepSubscriberReferenceAlive, null);
        }

        /// <summary>
        /// Subscribe to a specific event
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        /// <param name="action">action for I'm  subscribed/notified of the event</param>
        /// <param name="ThreadOption">The types that represents the thread that a published event handler is run on</param>
        /// <param name="keepSubscriberReferenceAlive">the subscriber object is alive throgugh the subscription or the subscriber detach explicity</param>
        /// <param name="filter">filter for the events if the filter is true the event is raised</param>
        /// <returns><see cref="Microsoft.Practices.Prism.PubSubEvents.SubscriptionToken"/></returns>
        public static SubscriptionToken Subscribe<TEvent>(Action<TEvent> action, SubscriptionThreadOption ThreadOption, bool keepSubscriberReferenceAlive, Predicate<TEvent> filter)
        {
            var tEvent = GetEvent<TEvent>();
            return tEvent.Subscribe(action, ConvertToThreadOption(ThreadOption), keepSubscriberReferenceAlive, filter);
        }

        /// <summary>
        /// Unsubscribe an subscriber of specific event
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        /// <param name="token">token to be unsubscribed</param>
        public static void Unsubscribe<TEvent>(SubscriptionToken token)
        {
            var tEvent = GetEvent<TEvent>();
            tEvent.Unsubscribe(token);
        }

        /// <summary>
        /// Unsubscribe an subscriber of specific event
        /// </summary>
        /// <typeparam name="TEvent">Values of the predefined events</typeparam>
        /// <param name="subscriber">token to be unsubscribed</param>
        public static void Unsubscribe<TEvent>(Action<TEvent> subscriber)
        {
            var tEvent = GetEvent<TEvent>();
            tEvent.Unsubscribe(subscriber);
        }
        #endregion
    }
}
