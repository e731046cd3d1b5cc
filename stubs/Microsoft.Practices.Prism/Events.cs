// Stand-in for the event aggregator of the composite application library, version 4 (assembly
// Microsoft.Practices.Prism, not served). It holds only what the client calls: one event object
// per event type, subscribers with a thread option, a kept or weak reference and a filter, and
// publishing to them. It uses no WPF type, so it runs headless: UI-thread subscribers are posted
// to the synchronization context the aggregator was made on, and called directly where there is
// none.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Microsoft.Practices.Prism.PubSubEvents;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    /// <summary>
    /// Identifies one subscription to an event.
    /// </summary>
    public class SubscriptionToken
    {
    }

    /// <summary>
    /// The base of every event the aggregator hands out.
    /// </summary>
    public abstract class EventBase
    {
        /// <summary>
        /// The context UI-thread subscribers are called on; set by the aggregator.
        /// </summary>
        public SynchronizationContext SynchronizationContext { get; set; }
    }
}

namespace Microsoft.Practices.Prism.Events
{
    /// <summary>
    /// Where a subscriber is called.
    /// </summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    /// <summary>
    /// Holds one instance of each event type.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();
        private readonly SynchronizationContext syncContext = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (this.events)
            {
                EventBase existing;
                if (!this.events.TryGetValue(typeof(TEventType), out existing))
                {
                    existing = new TEventType { SynchronizationContext = this.syncContext };
                    this.events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }

    /// <summary>
    /// An event with a payload of type <typeparamref name="TPayload"/>.
    /// </summary>
    public class CompositePresentationEvent<TPayload> : EventBase
    {
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return this.Subscribe(action, ThreadOption.PublisherThread, false, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            return this.Subscribe(action, threadOption, false, null);
        }

        /// <summary>
        /// Unless <paramref name="keepSubscriberReferenceAlive"/> is set, the subscription holds
        /// the action's target weakly and ends when the target is collected. A subscriber whose
        /// <paramref name="filter"/> refuses a payload is not called for it.
        /// </summary>
        public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            var subscription = new Subscription(action, keepSubscriberReferenceAlive, threadOption, filter);
            lock (this.subscriptions)
            {
                this.subscriptions.Add(subscription);
            }
            return subscription.Token;
        }

        /// <summary>
        /// Calls every live subscriber whose filter accepts the payload, each on the thread it
        /// asked for.
        /// </summary>
        public virtual void Publish(TPayload payload)
        {
            var targets = new List<KeyValuePair<Subscription, Action<TPayload>>>();
            lock (this.subscriptions)
            {
                for (int i = this.subscriptions.Count - 1; i >= 0; i--)
                {
                    Action<TPayload> action = this.subscriptions[i].GetAction();
                    if (action == null)
                    {
                        this.subscriptions.RemoveAt(i);
                    }
                    else
                    {
                        targets.Insert(0, new KeyValuePair<Subscription, Action<TPayload>>(this.subscriptions[i], action));
                    }
                }
            }

            foreach (var target in targets)
            {
                Subscription subscription = target.Key;
                Action<TPayload> action = target.Value;
                if (subscription.Filter != null && !subscription.Filter(payload))
                {
                    continue;
                }

                switch (subscription.ThreadOption)
                {
                    case ThreadOption.BackgroundThread:
                        ThreadPool.QueueUserWorkItem(state => action(payload));
                        break;
                    case ThreadOption.UIThread:
                        if (this.SynchronizationContext != null && SynchronizationContext.Current != this.SynchronizationContext)
                        {
                            this.SynchronizationContext.Post(state => action(payload), null);
                        }
                        else
                        {
                            action(payload);
                        }
                        break;
                    default:
                        action(payload);
                        break;
                }
            }
        }

        private sealed class Subscription
        {
            private readonly Action<TPayload> strongAction;
            private readonly WeakReference weakTarget;
            private readonly MethodInfo method;

            public Subscription(Action<TPayload> action, bool keepAlive, ThreadOption threadOption, Predicate<TPayload> filter)
            {
                if (keepAlive || action.Target == null)
                {
                    this.strongAction = action;
                }
                else
                {
                    this.weakTarget = new WeakReference(action.Target);
                    this.method = action.Method;
                }
                this.ThreadOption = threadOption;
                this.Filter = filter;
                this.Token = new SubscriptionToken();
            }

            public ThreadOption ThreadOption { get; private set; }

            public Predicate<TPayload> Filter { get; private set; }

            public SubscriptionToken Token { get; private set; }

            /// <summary>
            /// The action, or null once a weakly held target has been collected.
            /// </summary>
            public Action<TPayload> GetAction()
            {
                if (this.strongAction != null)
                {
                    return this.strongAction;
                }
                object target = this.weakTarget.Target;
                return target == null ? null : (Action<TPayload>)Delegate.CreateDelegate(typeof(Action<TPayload>), target, this.method);
            }
        }
    }
}
