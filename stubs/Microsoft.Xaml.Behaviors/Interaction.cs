// Stand-in for the XAML behaviours library (assembly Microsoft.Xaml.Behaviors, formerly
// System.Windows.Interactivity; not served). It holds only what the client uses: behaviours and
// event triggers with their actions, attached to an element through Interaction.Behaviors and
// Interaction.Triggers. XAML reaches them under both of the library's XML namespaces.
using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/interactivity", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// A behaviour, trigger or action that is attached to one element at a time.
    /// </summary>
    internal interface IAttachedObject
    {
        void Attach(DependencyObject dependencyObject);

        void Detach();
    }

    /// <summary>
    /// The attached collections of behaviours and triggers.
    /// </summary>
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty =
            DependencyProperty.RegisterAttached("ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), null);

        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction), null);

        /// <summary>
        /// The element's behaviours; the collection is made, and attached to the element, on first
        /// use.
        /// </summary>
        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection();
                obj.SetValue(BehaviorsProperty, behaviors);
                behaviors.Attach(obj);
            }
            return behaviors;
        }

        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection();
                obj.SetValue(TriggersProperty, triggers);
                triggers.Attach(obj);
            }
            return triggers;
        }
    }

    /// <summary>
    /// A collection whose items follow it onto the element it is attached to.
    /// </summary>
    public abstract class AttachableCollection<T> : FreezableCollection<T>, IAttachedObject
        where T : DependencyObject
    {
        protected AttachableCollection()
        {
            ((INotifyCollectionChanged)this).CollectionChanged += this.OnCollectionChanged;
        }

        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject dependencyObject)
        {
            this.AssociatedObject = dependencyObject;
            foreach (T item in this)
            {
                ((IAttachedObject)item).Attach(dependencyObject);
            }
        }

        public void Detach()
        {
            foreach (T item in this)
            {
                ((IAttachedObject)item).Detach();
            }
            this.AssociatedObject = null;
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (T item in e.OldItems)
                {
                    ((IAttachedObject)item).Detach();
                }
            }
            if (e.NewItems != null && this.AssociatedObject != null)
            {
                foreach (T item in e.NewItems)
                {
                    ((IAttachedObject)item).Attach(this.AssociatedObject);
                }
            }
        }
    }

    public sealed class BehaviorCollection : AttachableCollection<Behavior>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new BehaviorCollection();
        }
    }

    public sealed class TriggerCollection : AttachableCollection<TriggerBase>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new TriggerCollection();
        }
    }

    public sealed class TriggerActionCollection : AttachableCollection<TriggerAction>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new TriggerActionCollection();
        }
    }

    /// <summary>
    /// Adds behaviour to the element it is attached to.
    /// </summary>
    public abstract class Behavior : Animatable, IAttachedObject
    {
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject dependencyObject)
        {
            this.AssociatedObject = dependencyObject;
            this.OnAttached();
        }

        public void Detach()
        {
            this.OnDetaching();
            this.AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(this.GetType());
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        public new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }

    /// <summary>
    /// Runs its actions when it fires.
    /// </summary>
    public abstract class TriggerBase : Animatable, IAttachedObject
    {
        private readonly TriggerActionCollection actions = new TriggerActionCollection();

        public DependencyObject AssociatedObject { get; private set; }

        public TriggerActionCollection Actions
        {
            get { return this.actions; }
        }

        public void Attach(DependencyObject dependencyObject)
        {
            this.AssociatedObject = dependencyObject;
            this.actions.Attach(dependencyObject);
            this.OnAttached();
        }

        public void Detach()
        {
            this.OnDetaching();
            this.actions.Detach();
            this.AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected void InvokeActions(object parameter)
        {
            foreach (TriggerAction action in this.actions)
            {
                action.CallInvoke(parameter);
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(this.GetType());
        }
    }

    /// <summary>
    /// Fires when the event that a subclass names is raised on its source object; the source is the
    /// element it is attached to unless SourceObject is set.
    /// </summary>
    [ContentProperty("Actions")]
    public abstract class EventTrigger : TriggerBase
    {
        public static readonly DependencyProperty SourceObjectProperty =
            DependencyProperty.Register("SourceObject", typeof(object), typeof(EventTrigger),
                new PropertyMetadata((d, e) => ((EventTrigger)d).HookSource()));

        private object hookedSource;
        private EventInfo hookedEvent;
        private Delegate handler;

        public object SourceObject
        {
            get { return this.GetValue(SourceObjectProperty); }
            set { this.SetValue(SourceObjectProperty, value); }
        }

        protected abstract string GetEventName();

        protected override void OnAttached()
        {
            this.HookSource();
        }

        protected override void OnDetaching()
        {
            this.Unhook();
        }

        /// <summary>
        /// Runs the actions with the event's arguments as their parameter.
        /// </summary>
        protected virtual void OnEvent(EventArgs eventArgs)
        {
            this.InvokeActions(eventArgs);
        }

        private void HookSource()
        {
            this.Unhook();
            object source = this.SourceObject ?? this.AssociatedObject;
            string eventName = this.GetEventName();
            if (source == null || this.AssociatedObject == null || string.IsNullOrEmpty(eventName))
            {
                return;
            }

            EventInfo eventInfo = source.GetType().GetEvent(eventName);
            if (eventInfo == null)
            {
                throw new ArgumentException(string.Format("{0} has no event {1}.", source.GetType().Name, eventName));
            }
            MethodInfo method = typeof(EventTrigger).GetMethod("OnSourceEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            this.handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, this, method);
            eventInfo.AddEventHandler(source, this.handler);
            this.hookedSource = source;
            this.hookedEvent = eventInfo;
        }

        private void Unhook()
        {
            if (this.hookedSource != null)
            {
                this.hookedEvent.RemoveEventHandler(this.hookedSource, this.handler);
                this.hookedSource = null;
            }
        }

        private void OnSourceEvent(object sender, EventArgs eventArgs)
        {
            this.OnEvent(eventArgs);
        }
    }

    /// <summary>
    /// The work a trigger does when it fires.
    /// </summary>
    public abstract class TriggerAction : Animatable, IAttachedObject
    {
        public DependencyObject AssociatedObject { get; private set; }

        public void Attach(DependencyObject dependencyObject)
        {
            this.AssociatedObject = dependencyObject;
            this.OnAttached();
        }

        public void Detach()
        {
            this.OnDetaching();
            this.AssociatedObject = null;
        }

        protected virtual void OnAttached()
        {
        }

        protected virtual void OnDetaching()
        {
        }

        protected abstract void Invoke(object parameter);

        internal void CallInvoke(object parameter)
        {
            this.Invoke(parameter);
        }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(this.GetType());
        }
    }

    public abstract class TriggerAction<T> : TriggerAction where T : DependencyObject
    {
        public new T AssociatedObject
        {
            get { return (T)base.AssociatedObject; }
        }
    }
}
