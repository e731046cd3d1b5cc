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
            // Declared before it is assigned so the lambda can unsubscribe itself. It removes
            // itself before calling the handler, so it runs at most once.
            RoutedEventHandler actualHandler = null;
            actualHandler =
                (sender, e) =>
                {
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
    }
}
