/*
 * Exposes two attached flags, Activate and Select, that manage a single
 * CustomRightMouseDownBehaviour in an element's Interaction behaviors. Each flag change finds the
 * existing behaviour or creates one and copies the new value into it. It then attaches or removes
 * the behaviour, so the behaviour is present exactly while at least one flag is true.
 */
using Microsoft.Xaml.Behaviors;
using System;
using System.Linq;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Controls.Behaviors.DataTree
{
    public static class CustomRightMouseDown
    {
        /// <summary>
        /// These names must equal the registered property names, because OnPropertyChanged switches
        /// on e.Property.Name.
        /// </summary>
        private const string ActivatePropertyName = "Activate";
        private const string SelectPropertyName = "Select";

        public static readonly DependencyProperty ActivateProperty =
            DependencyProperty.RegisterAttached("Activate", typeof(bool), typeof(CustomRightMouseDownBehaviour),
                                                new PropertyMetadata(false, OnPropertyChanged));

        public static readonly DependencyProperty SelectProperty =
            DependencyProperty.RegisterAttached("Select", typeof(bool), typeof(CustomRightMouseDownBehaviour),
                                                new PropertyMetadata(false, OnPropertyChanged));

        public static void SetActivate(UIElement element, Boolean value)
        {
            element.SetValue(ActivateProperty, value);
        }
        public static Boolean GetActivate(UIElement element)
        {
            return (Boolean)element.GetValue(ActivateProperty);
        }

        public static void SetSelect(UIElement element, Boolean value)
        {
            element.SetValue(SelectProperty, value);
        }
        public static Boolean GetSelect(UIElement element)
        {
            return (Boolean)element.GetValue(SelectProperty);
        }

        private static void OnPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // SingleOrDefault assumes at most one such behaviour in the collection and throws if
            // there are two.
            BehaviorCollection behaviorCollection = Interaction.GetBehaviors(d);
            CustomRightMouseDownBehaviour mouseMoveSelectionBehavior =
                behaviorCollection.OfType<CustomRightMouseDownBehaviour>().SingleOrDefault();

            bool contains = mouseMoveSelectionBehavior != null;

            if (mouseMoveSelectionBehavior == null)
            {
                mouseMoveSelectionBehavior = new CustomRightMouseDownBehaviour();
            }
            switch (e.Property.Name)
            {
                case ActivatePropertyName:
                    mouseMoveSelectionBehavior.Activate = ((bool)e.NewValue);
                    break;
                case SelectPropertyName:
                    mouseMoveSelectionBehavior.Select = ((bool)e.NewValue);
                    break;
                default:
                    throw new NotSupportedException("Name = " + e.Property.Name);
            }

            // Trace: setting Select true on a tree without the behaviour creates one, sets Select
            // and adds it. Setting Select back to false while Activate is false removes it. A
            // freshly created behaviour whose flags are both false is never added and is simply
            // discarded.
            if (contains && mouseMoveSelectionBehavior.CanBeDetached)
            {
                behaviorCollection.Remove(mouseMoveSelectionBehavior);
            }
            else if (!contains && !mouseMoveSelectionBehavior.CanBeDetached)
            {
                behaviorCollection.Add(mouseMoveSelectionBehavior);
            }
        }
    }
}
