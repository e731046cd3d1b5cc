// Stand-in for the regions of the composite application library, version 4 (assembly
// Microsoft.Practices.Prism, not served). It holds only what the client uses: named regions that
// hold views and show the active one in their ContentControl host, region names set in XAML,
// behaviours attached to each new region, and navigation to a view by the contract name it is
// exported under, telling INavigationAware views (or their data contexts) that they are left and
// reached.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Microsoft.Practices.ServiceLocation;

[assembly: XmlnsDefinition("http://www.codeplex.com/prism", "Microsoft.Practices.Prism.Regions")]
[assembly: XmlnsDefinition("http://www.codeplex.com/prism", "Microsoft.Practices.Prism.Commands")]

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        /// <summary>
        /// Navigates the named region to <paramref name="source"/>; the callback gets the result.
        /// </summary>
        void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback);
    }

    public interface IRegionCollection : IEnumerable<IRegion>
    {
        IRegion this[string regionName] { get; }

        void Add(IRegion region);
    }

    public interface IRegion
    {
        string Name { get; }

        ReadOnlyObservableCollection<object> Views { get; }

        ReadOnlyObservableCollection<object> ActiveViews { get; }

        IRegionManager RegionManager { get; set; }

        void Add(object view);

        void Activate(object view);

        void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback);
    }

    /// <summary>
    /// A view, or its data context, that takes part in navigation.
    /// </summary>
    public interface INavigationAware
    {
        bool IsNavigationTarget(NavigationContext navigationContext);

        void OnNavigatedTo(NavigationContext navigationContext);

        void OnNavigatedFrom(NavigationContext navigationContext);
    }

    public interface IRegionBehavior
    {
        IRegion Region { get; set; }

        void Attach();
    }

    public abstract class RegionBehavior : IRegionBehavior
    {
        public IRegion Region { get; set; }

        public void Attach()
        {
            if (this.Region == null)
            {
                throw new InvalidOperationException("The behavior has no region to attach to.");
            }
            this.OnAttach();
        }

        protected abstract void OnAttach();
    }

    /// <summary>
    /// The behaviours, by key, that every new region gets.
    /// </summary>
    public interface IRegionBehaviorFactory : IEnumerable<string>
    {
        void AddIfMissing(string behaviorKey, Type behaviorType);

        IRegionBehavior CreateFromKey(string key);
    }

    public class RegionBehaviorFactory : IRegionBehaviorFactory
    {
        private readonly Dictionary<string, Type> behaviorTypes = new Dictionary<string, Type>();

        public void AddIfMissing(string behaviorKey, Type behaviorType)
        {
            if (!typeof(IRegionBehavior).IsAssignableFrom(behaviorType))
            {
                throw new ArgumentException(behaviorType.Name + " is not a region behavior.", "behaviorType");
            }
            if (!this.behaviorTypes.ContainsKey(behaviorKey))
            {
                this.behaviorTypes.Add(behaviorKey, behaviorType);
            }
        }

        /// <summary>
        /// A new behaviour of the type registered under <paramref name="key"/>, from the container.
        /// </summary>
        public IRegionBehavior CreateFromKey(string key)
        {
            return (IRegionBehavior)ServiceLocator.Current.GetInstance(this.behaviorTypes[key], null);
        }

        public IEnumerator<string> GetEnumerator()
        {
            return this.behaviorTypes.Keys.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>
    /// Orders the views of a region: views with a hint come first, by ordinal order of their
    /// hints.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ViewSortHintAttribute : Attribute
    {
        public ViewSortHintAttribute(string hint)
        {
            this.Hint = hint;
        }

        public string Hint { get; private set; }
    }

    /// <summary>
    /// The query part of a navigation URI, e.g. GroupID=5 in "RadioMainView?GroupID=5".
    /// </summary>
    public class UriQuery
    {
        private readonly List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();

        public UriQuery(string query)
        {
            foreach (string pair in (query ?? string.Empty).TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int equals = pair.IndexOf('=');
                string name = equals < 0 ? pair : pair.Substring(0, equals);
                string value = equals < 0 ? string.Empty : pair.Substring(equals + 1);
                this.Add(Uri.UnescapeDataString(name), Uri.UnescapeDataString(value));
            }
        }

        /// <summary>
        /// The first value under <paramref name="key"/>, or null.
        /// </summary>
        public string this[string key]
        {
            get { return this.entries.Where(e => e.Key == key).Select(e => e.Value).FirstOrDefault(); }
        }

        public void Add(string key, string value)
        {
            this.entries.Add(new KeyValuePair<string, string>(key, value));
        }
    }

    public class NavigationContext
    {
        public NavigationContext(Uri uri)
        {
            this.Uri = uri;
            string text = uri.OriginalString;
            int question = text.IndexOf('?');
            this.Parameters = new UriQuery(question < 0 ? string.Empty : text.Substring(question + 1));
        }

        public Uri Uri { get; private set; }

        public UriQuery Parameters { get; private set; }
    }

    public class NavigationResult
    {
        public NavigationResult(NavigationContext context, bool? result)
        {
            this.Context = context;
            this.Result = result;
        }

        public NavigationResult(NavigationContext context, Exception error)
        {
            this.Context = context;
            this.Error = error;
            this.Result = false;
        }

        public NavigationContext Context { get; private set; }

        public bool? Result { get; private set; }

        public Exception Error { get; private set; }
    }

    /// <summary>
    /// Holds views; one of them at a time is active.
    /// </summary>
    public class Region : IRegion
    {
        private readonly ObservableCollection<object> views = new ObservableCollection<object>();
        private readonly ObservableCollection<object> activeViews = new ObservableCollection<object>();

        public Region(string name)
        {
            this.Name = name;
            this.Views = new ReadOnlyObservableCollection<object>(this.views);
            this.ActiveViews = new ReadOnlyObservableCollection<object>(this.activeViews);
            this.Behaviors = new Dictionary<string, IRegionBehavior>();
        }

        public string Name { get; private set; }

        public ReadOnlyObservableCollection<object> Views { get; private set; }

        public ReadOnlyObservableCollection<object> ActiveViews { get; private set; }

        public IRegionManager RegionManager { get; set; }

        /// <summary>
        /// The behaviours attached to this region, kept alive with it.
        /// </summary>
        public IDictionary<string, IRegionBehavior> Behaviors { get; private set; }

        /// <summary>
        /// Adds the view in the order of its ViewSortHint.
        /// </summary>
        public void Add(object view)
        {
            if (this.views.Contains(view))
            {
                throw new InvalidOperationException("The view is already in region " + this.Name + ".");
            }
            string hint = SortHint(view);
            int index = 0;
            while (index < this.views.Count && Compare(SortHint(this.views[index]), hint) <= 0)
            {
                index++;
            }
            this.views.Insert(index, view);
        }

        /// <summary>
        /// Makes <paramref name="view"/>, which must be in the region, the active view.
        /// </summary>
        public void Activate(object view)
        {
            if (!this.views.Contains(view))
            {
                throw new ArgumentException("The view is not in region " + this.Name + ".", "view");
            }
            if (this.activeViews.Contains(view))
            {
                return;
            }
            this.activeViews.Clear();
            this.activeViews.Add(view);
        }

        /// <summary>
        /// Leaves the active view for the view named by the target's path: a view of the region
        /// whose type has that name and that agrees to be the target, else the view exported under
        /// that contract name. The callback gets the result, or the error that stopped it.
        /// </summary>
        public void RequestNavigate(Uri target, Action<NavigationResult> navigationCallback)
        {
            NavigationContext context = new NavigationContext(target);
            object view;
            try
            {
                string path = target.OriginalString.Split('?')[0];
                string viewName = path.Substring(path.LastIndexOf('/') + 1);

                view = this.views.FirstOrDefault(v =>
                    (v.GetType().Name == viewName || v.GetType().FullName == viewName)
                    && NavigationAwareOf(v).All(aware => aware.IsNavigationTarget(context)));
                if (view == null)
                {
                    view = ServiceLocator.Current.GetInstance(typeof(object), viewName);
                    if (!this.views.Contains(view))
                    {
                        this.Add(view);
                    }
                }

                foreach (object active in this.activeViews.Where(v => v != view).ToList())
                {
                    foreach (INavigationAware aware in NavigationAwareOf(active))
                    {
                        aware.OnNavigatedFrom(context);
                    }
                }

                this.Activate(view);
                foreach (INavigationAware aware in NavigationAwareOf(view))
                {
                    aware.OnNavigatedTo(context);
                }
            }
            catch (Exception ex)
            {
                navigationCallback(new NavigationResult(context, ex));
                return;
            }
            navigationCallback(new NavigationResult(context, true));
        }

        private static IEnumerable<INavigationAware> NavigationAwareOf(object view)
        {
            var aware = view as INavigationAware;
            if (aware != null)
            {
                yield return aware;
            }
            var element = view as FrameworkElement;
            aware = element == null ? null : element.DataContext as INavigationAware;
            if (aware != null && aware != view)
            {
                yield return aware;
            }
        }

        private static string SortHint(object view)
        {
            var attribute = (ViewSortHintAttribute)Attribute.GetCustomAttribute(view.GetType(), typeof(ViewSortHintAttribute));
            return attribute == null ? null : attribute.Hint;
        }

        private static int Compare(string x, string y)
        {
            if (x == null || y == null)
            {
                return x == y ? 0 : (x == null ? 1 : -1);
            }
            return string.CompareOrdinal(x, y);
        }
    }

    public class RegionCollection : IRegionCollection
    {
        private readonly IRegionManager regionManager;
        private readonly Dictionary<string, IRegion> regions = new Dictionary<string, IRegion>();

        public RegionCollection(IRegionManager regionManager)
        {
            this.regionManager = regionManager;
        }

        public IRegion this[string regionName]
        {
            get
            {
                IRegion region;
                if (!this.regions.TryGetValue(regionName, out region))
                {
                    throw new KeyNotFoundException("The region manager does not contain the " + regionName + " region.");
                }
                return region;
            }
        }

        /// <summary>
        /// Adds the region, which then belongs to this collection's region manager.
        /// </summary>
        public void Add(IRegion region)
        {
            if (this.regions.ContainsKey(region.Name))
            {
                throw new ArgumentException("Region " + region.Name + " is already registered.", "region");
            }
            this.regions.Add(region.Name, region);
            region.RegionManager = this.regionManager;
        }

        public IEnumerator<IRegion> GetEnumerator()
        {
            return this.regions.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>
    /// Holds the regions; its attached RegionName makes a ContentControl the host of a region,
    /// which is registered with the region manager of the nearest element above it that has one.
    /// </summary>
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager),
                new PropertyMetadata(OnRegionNameChanged));

        public static readonly DependencyProperty RegionManagerProperty =
            DependencyProperty.RegisterAttached("RegionManager", typeof(IRegionManager), typeof(RegionManager), null);

        private static readonly DependencyProperty HostedRegionProperty =
            DependencyProperty.RegisterAttached("HostedRegion", typeof(IRegion), typeof(RegionManager), null);

        public RegionManager()
        {
            this.Regions = new RegionCollection(this);
        }

        public IRegionCollection Regions { get; private set; }

        public void RequestNavigate(string regionName, Uri source, Action<NavigationResult> navigationCallback)
        {
            this.Regions[regionName].RequestNavigate(source, navigationCallback);
        }

        public static string GetRegionName(DependencyObject regionTarget)
        {
            return (string)regionTarget.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject regionTarget, string regionName)
        {
            regionTarget.SetValue(RegionNameProperty, regionName);
        }

        public static IRegionManager GetRegionManager(DependencyObject target)
        {
            return (IRegionManager)target.GetValue(RegionManagerProperty);
        }

        public static void SetRegionManager(DependencyObject target, IRegionManager value)
        {
            target.SetValue(RegionManagerProperty, value);
        }

        private static void OnRegionNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var host = d as ContentControl;
            if (host == null)
            {
                throw new NotSupportedException("A region can only be hosted by a ContentControl here, not by " + d.GetType().Name + ".");
            }
            if (!TryCreateRegion(host))
            {
                host.Loaded += OnHostLoaded;
            }
        }

        private static void OnHostLoaded(object sender, RoutedEventArgs e)
        {
            var host = (ContentControl)sender;
            if (TryCreateRegion(host))
            {
                host.Loaded -= OnHostLoaded;
            }
        }

        /// <summary>
        /// Makes the host's region once a region manager is found above it: the active view
        /// becomes the host's content, and the region gets the registered behaviours.
        /// </summary>
        private static bool TryCreateRegion(ContentControl host)
        {
            if (host.GetValue(HostedRegionProperty) != null)
            {
                return true;
            }
            IRegionManager manager = null;
            for (DependencyObject element = host; element != null && manager == null;
                 element = LogicalTreeHelper.GetParent(element) ?? (element is Visual ? VisualTreeHelper.GetParent(element) : null))
            {
                manager = GetRegionManager(element);
            }
            if (manager == null)
            {
                return false;
            }

            var region = new Region(GetRegionName(host));
            host.SetValue(HostedRegionProperty, region);
            ((System.Collections.Specialized.INotifyCollectionChanged)region.ActiveViews).CollectionChanged +=
                (sender, args) => host.Content = ((IEnumerable<object>)sender).FirstOrDefault();
            manager.Regions.Add(region);
            var factory = ServiceLocator.Current.GetInstance<IRegionBehaviorFactory>();
            foreach (string key in factory)
            {
                IRegionBehavior behavior = factory.CreateFromKey(key);
                behavior.Region = region;
                region.Behaviors.Add(key, behavior);
                behavior.Attach();
            }
            return true;
        }
    }
}
