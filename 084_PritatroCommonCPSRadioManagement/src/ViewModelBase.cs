using System;
using System.ComponentModel;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.ViewModel;

namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    /// <summary>
    /// Base of the client's view models: the event aggregator and region manager MEF hands in, the
    /// services through ServiceProxy, and the navigation steps of the views they stand behind.
    /// Each change of one of its own properties is passed to OnPropertyChanged.
    /// </summary>
    public abstract class ViewModelBase : NotificationObject, INavigationAware
    {
        protected ViewModelBase()
            : this(null)
        {
        }

        protected ViewModelBase(IEventAggregator eventAggregator)
        {
            EventAggregator = eventAggregator;
            PropertyChanged += OnPropertyChanged;
        }

        protected ViewModelBase(IEventAggregator eventAggregator, IRegionManager regionManager)
            : this(eventAggregator)
        {
            RegionManager = regionManager;
        }

        public IEventAggregator EventAggregator { get; private set; }

        public IRegionManager RegionManager { get; set; }

        public ServiceProxy ServiceProxy
        {
            get { return ServiceProxy.GetInstance(); }
        }

        /// <summary>
        /// The shell's shared toolbar and menu commands.
        /// </summary>
        public CommandProxy CommandProxy
        {
            get { return CommandProxy.GetInstance(); }
        }

        protected virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        public virtual bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }

        public virtual void OnNavigatedTo(NavigationContext navigationContext)
        {
        }

        public virtual void OnNavigatedFrom(NavigationContext navigationContext)
        {
        }

        /// <summary>
        /// Escapes a navigation parameter's value the way the navigation context unescapes it, so
        /// a value holding '=', '&amp;' or '?' arrives whole.
        /// </summary>
        protected string UrlEncode(string value)
        {
            return Uri.EscapeDataString(value ?? string.Empty);
        }
    }
}
