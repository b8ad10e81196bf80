// Stand-in for the Prism event aggregator (Microsoft.Practices.Prism.PubSubEvents), which no registry serves:
// the members that 035's EventSystemManager calls, written from its callers. Events are kept by type, subscribers
// by token; a UI-thread subscriber is posted to the synchronization context the aggregator was created on.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    /// <summary>Where a subscriber is called.</summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
    }

    /// <summary>Names one subscription, for unsubscribing.</summary>
    public class SubscriptionToken : IEquatable<SubscriptionToken>
    {
        readonly Guid mToken = Guid.NewGuid();

        public bool Equals(SubscriptionToken other)
        {
            return other != null && mToken == other.mToken;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SubscriptionToken);
        }

        public override int GetHashCode()
        {
            return mToken.GetHashCode();
        }
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    /// <summary>Base of the events: holds the subscriptions and the context of the UI thread.</summary>
    public abstract class EventBase
    {
        public SynchronizationContext SynchronizationContext { get; set; }
    }

    /// <summary>An event with a payload of type TPayload.</summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        class Subscription
        {
            public SubscriptionToken Token;
            public Action<TPayload> Action;
            public ThreadOption Option;
            public Predicate<TPayload> Filter;
        }

        readonly List<Subscription> mSubscriptions = new List<Subscription>();

        /// <summary>
        /// Adds a subscriber. The subscriber is held as given (only the callers' true for
        /// keepSubscriberReferenceAlive is met here); a null filter lets every payload through.
        /// </summary>
        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            if (action == null)
                throw new ArgumentNullException(nameof(action));
            var subscription = new Subscription { Token = new SubscriptionToken(), Action = action, Option = threadOption, Filter = filter };
            lock (mSubscriptions)
                mSubscriptions.Add(subscription);
            return subscription.Token;
        }

        /// <summary>Calls each subscriber whose filter takes the payload, on the thread it asked for.</summary>
        public void Publish(TPayload payload)
        {
            Subscription[] subscriptions;
            lock (mSubscriptions)
                subscriptions = mSubscriptions.ToArray();
            foreach (var subscription in subscriptions)
            {
                if (subscription.Filter != null && !subscription.Filter(payload))
                    continue;
                Action<TPayload> action = subscription.Action;
                switch (subscription.Option)
                {
                    case ThreadOption.UIThread when SynchronizationContext != null:
                        SynchronizationContext.Post(state => action((TPayload)state), payload);
                        break;
                    default:
                        action(payload);
                        break;
                }
            }
        }

        public void Unsubscribe(SubscriptionToken token)
        {
            lock (mSubscriptions)
                mSubscriptions.RemoveAll(s => s.Token.Equals(token));
        }

        public void Unsubscribe(Action<TPayload> subscriber)
        {
            lock (mSubscriptions)
                mSubscriptions.RemoveAll(s => s.Action == subscriber);
        }
    }

    /// <summary>Hands out one event of each type; the context of the thread that creates it is the UI thread.</summary>
    public class EventAggregator : IEventAggregator
    {
        readonly Dictionary<Type, EventBase> mEvents = new Dictionary<Type, EventBase>();
        readonly SynchronizationContext mSynchronizationContext = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (mEvents)
            {
                EventBase existing;
                if (!mEvents.TryGetValue(typeof(TEventType), out existing))
                {
                    existing = new TEventType { SynchronizationContext = mSynchronizationContext };
                    mEvents[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }
}
