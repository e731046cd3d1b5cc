/*
 * Makes the tab of a docked pane blink by animating its opacity. Setting the attached property on
 * a PaneTabItem records which ContentPane owns it. If the tab has no pane yet, the record waits
 * until the tab's Loaded event. Callers then call TwinkingPaneTabItem on the ContentPane to start
 * or stop the blinking. Each tab's storyboard is built on first use and kept in a static cache, so
 * the cache and the pane-to-tab map are shared by every pane in the process.
 */
using Infragistics.Windows.DockManager;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    public static class OutputPaneTwinklingExtension
    {
        /// <summary>
        /// Holds one storyboard per tab item. Only GetStoryboard adds entries, so start and stop
        /// calls for the same tab work on the same storyboard.
        /// </summary>
        private static Dictionary<PaneTabItem, Storyboard> storyboardCache = new Dictionary<PaneTabItem, Storyboard>();
        /// <summary>
        /// Defaults to false. The change handler never reads the new value, so any change on a
        /// PaneTabItem registers it, including setting it to false.
        /// </summary>
        public static readonly DependencyProperty IsRegisterTwinklingForContentPaneProperty
                = DependencyProperty.RegisterAttached("IsRegisterTwinklingForContentPane", typeof(bool), typeof(OutputPaneTwinklingExtension)
                , new UIPropertyMetadata(false, OnIsRegisterTwinklingForContentPaneChanged));

        [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1120:CommentsMustContainText", Justification = "Reviewed. Suppression is OK here.")]
        private static readonly Dictionary<ContentPane, PaneTabItem> ContentPaneAndTabItemMapping = new Dictionary<ContentPane, PaneTabItem>();

        /// <summary>
        /// TwinkingPaneTabItem
        /// </summary>
        /// <param name="pane">ContentPane</param>
        /// <param name="v">start or stop</param>
        public static void TwinkingPaneTabItem(this ContentPane pane, bool v)
        {
            // A pane whose tab was never registered is silently ignored.
            if (ContentPaneAndTabItemMapping.ContainsKey(pane))
            {
                var item = ContentPaneAndTabItemMapping[pane];
                if (null != item)
                {
                    TwinkingAnimation(item, v);
                }
            }
        }

        /// <summary>
        /// GetStoryboard
        /// </summary>
        /// <param name="item">PaneTabItem</param>
        /// <returns> Storyboard</returns>
        private static Storyboard GetStoryboard(PaneTabItem item)
        {
            Storyboard storyb = null;
            if (storyboardCache.ContainsKey(item))
            {
                storyb = storyboardCache[item];
            }

            if (null == storyb)
            {
                // A new NameScope is set on the item so that RegisterName has a scope to register
                // in. The storyboard's target name then resolves inside this tab. Because the
                // storyboard is cached, this runs once per item.
                var guid = "PaneTabItem" + item.GetHashCode().ToString();
                NameScope.SetNameScope(item, new NameScope());
                item.RegisterName(guid, item);
                Duration duration = new Duration(TimeSpan.FromSeconds(1));
                // Animates opacity from 0.2 to 1 over one second. With AutoReverse and
                // RepeatBehavior.Forever, each cycle goes 0.2 → 1 → 0.2 in two seconds and repeats
                // until stopped.
                DoubleAnimation animation = new DoubleAnimation(0.2, 1, duration);
                Storyboard.SetTargetProperty(animation, new PropertyPath("Opacity"));
                Storyboard.SetTargetName(animation, guid);

                storyb = new Storyboard();
                storyb.AutoReverse = true;
                storyb.RepeatBehavior = RepeatBehavior.Forever;
                storyb.Children.Add(animation);

                storyboardCache.Add(item, storyb);
            }

            return storyb;
        }

        /// <summary>
        /// TwinkingAnimation
        /// </summary>
        /// <param name="item">PaneTabItem</param>
        ///  <param name="startOrStop">startOrStop</param>
        private static void TwinkingAnimation(PaneTabItem item, bool startOrStop)
        {
            Storyboard storyb = GetStoryboard(item);
            if (storyb != null)
            {
                if (startOrStop)
                {
                    // Passing true makes the storyboard controllable, which the later Stop(item)
                    // call requires. Stopping removes the animation, so Opacity returns to its
                    // base value.
                    storyb.Begin(item, true);
                }
                else
                {
                    storyb.Stop(item);
                }
            }
        }

        /// <summary>
        /// Gets the IsRegisterTwinklingForContentPane property.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns>bool.</returns>
        public static bool GetIsRegisterTwinklingForContentPane(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsRegisterTwinklingForContentPaneProperty);
        }

        /// <summary>
        /// Sets the IsRegisterTwinklingForContentPane property.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="value">if set to <c>true</c> [value].</param>
        public static void SetIsRegisterTwinklingForContentPane(DependencyObject obj, bool value)
        {
            obj.SetValue(IsRegisterTwinklingForContentPaneProperty, value);
        }

        private static void OnIsRegisterTwinklingForContentPaneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (null != d)
            {
                if (d is PaneTabItem)
                {
                    var item = (PaneTabItem)d;
                    var pane = item.Pane;
                    if (null != pane)
                    {
                        AddMappingItem(pane, item);
                    }
                    else
                    {
                        // The tab is not yet attached to a pane, so registration waits until the
                        // tab has loaded.
                        item.Loaded += Item_Loaded;
                    }
                }
            }
        }

        private static void Item_Loaded(object sender, RoutedEventArgs e)
        {
            var item = (PaneTabItem)sender;
            // Unsubscribing keeps a later reload from registering again. If Pane is still null at
            // this point, AddMappingItem drops the tab.
            item.Loaded -= Item_Loaded;
            AddMappingItem(item.Pane, item);
        }

        private static void AddMappingItem(ContentPane pane, PaneTabItem item)
        {
            if (null == pane || null == item)
            {
                return;
            }

            // Overwrites an existing entry instead of calling Add, because Add would throw on a
            // duplicate pane key.
            if (ContentPaneAndTabItemMapping.ContainsKey(pane))
            {
                ContentPaneAndTabItemMapping[pane] = item;
            }
            else
            {
                ContentPaneAndTabItemMapping.Add(pane, item);
            }
        }
    }
}
