/*
 * Subscribes handlers that remove themselves from the event the first time they run. The caller
 * passes two delegates that add a handler to the event and remove it, plus the real handler. The
 * routed-event and property-changed overloads wrap the handler in a lambda. The generic overload
 * builds a OneShot object whose own delegate is the one subscribed. In every case the wrapper
 * unsubscribes and then calls the real handler.
 */
using System;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Helper class to add one shot event handlers to events..
    /// </summary>
    public static class EventHelper
    {
        public static void SubscribeOneShot(Action<RoutedEventHandler> subscribe,
            Action<RoutedEventHandler> unsubscribe, RoutedEventHandler handler)
        {
            // Declared as null first so the lambda below can capture this variable and refer to
            // its own delegate when it removes itself.
            RoutedEventHandler actualHandler = null;
            actualHandler =
                (sender, e) =>
                {
                    // Removed before the handler runs, so it is already gone if the handler throws
                    // or raises the same event again.
                    unsubscribe(actualHandler);
                    handler(sender, e);
                };

            subscribe(actualHandler);
        }

        public static void SubscribeOneShot(Action<DependencyPropertyChangedEventHandler> subscribe,
            Action<DependencyPropertyChangedEventHandler> unsubscribe, DependencyPropertyChangedEventHandler handler)
        {
            DependencyPropertyChangedEventHandler actualHandler = null;
            actualHandler =
                (sender, e) =>
                {
                    unsubscribe(actualHandler);
                    handler(sender, e);
                };

            subscribe(actualHandler);
        }

        /// <summary>
        /// The same for any event whose handler takes a sender and event data.
        /// </summary>
        public static void SubscribeOneShot<TDelegate>(Action<TDelegate> subscribeAction,
            Action<TDelegate> unSubscribeAction, TDelegate handler) where TDelegate : class
        {
            // A lambda cannot be written for an unknown delegate type, so a OneShot object
            // supplies a delegate built over its Invoke method.
            OneShot<TDelegate> oneShot = new OneShot<TDelegate>(unSubscribeAction, handler);
            subscribeAction(oneShot.ActualHandler);
        }

        private class OneShot<TDelegate> where TDelegate : class
        {
            private readonly Action<TDelegate> unsubscribe;
            private readonly TDelegate handler;

            public OneShot(Action<TDelegate> unsubscribe, TDelegate handler)
            {
                this.unsubscribe = unsubscribe;
                this.handler = handler;
                // Binds the private Invoke(object, EventArgs) of this instance as a TDelegate;
                // CreateDelegate throws if TDelegate's signature cannot bind to that method.
                this.ActualHandler = (TDelegate)(object)Delegate.CreateDelegate(typeof(TDelegate), this, "Invoke");
            }

            public TDelegate ActualHandler { get; private set; }

            private void Invoke(object sender, EventArgs e)
            {
                // The stored handler's type is unknown at compile time, so it is called late-bound
                // through DynamicInvoke.
                this.unsubscribe(this.ActualHandler);
                ((Delegate)(object)this.handler).DynamicInvoke(sender, e);
            }
        }
    }
}
