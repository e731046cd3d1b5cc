/*
 * Exposes a lazily loaded list of navigation resources and turns a change of selection into
 * navigation events on the shared event aggregator. Selecting an item publishes a focus request
 * and, when the resource maps to a module name, a navigation request whose list subscribers can
 * extend to signal cancellation. SelectResourceRequestedEvent changes the selection by name
 * without publishing those events.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    public class ResourceGroupViewModel : Infrastructure.ViewModelBase
    {
        /// <summary>
        /// Null until NavigationItems is first read or set.
        /// </summary>
        private ObservableCollection<RMResource> _navigationItems;

        private RMResource _selectedNavigationItem;

        public ResourceGroupViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            this.EventAggregator.GetEvent<SelectResourceRequestedEvent>().Subscribe(OnSelectResourceRequested);
            this.EventAggregator.GetEvent<ReloadResourceRequestedEvent>().Subscribe(OnReloadResourceRequested);
        }

        public ObservableCollection<RMResource> NavigationItems
        {
            get
            {
                // The first read loads the resources from the local service; later reads return
                // the cached collection.
                if (_navigationItems != null) return _navigationItems;

                _navigationItems = this.ServiceProxy.LocalService.LoadRMResources();

                return _navigationItems;
            }

            set
            {
                if (value != _navigationItems)
                {
                    _navigationItems = value;
                    RaisePropertyChanged(() => NavigationItems);
                }
            }
        }

        public RMResource SelectedNavigationItem
        {
            get
            {
                return _selectedNavigationItem;
            }

            set
            {
                // Null and the current item are ignored, so re-selecting the same item publishes
                // nothing.
                if (value != null && value != _selectedNavigationItem)
                {
                    var lastNavigationItem = _selectedNavigationItem;

                    _selectedNavigationItem = value;
                    string moduleName = Utility.ConvertResourceNameToModuleName(SelectedNavigationItem.Name);

                    EventAggregator.GetEvent<FocusMainModuleRequestedEvent>().Publish(null);
                    var cancellable = new List<string>();
                    if (moduleName != string.Empty)
                    {
                        cancellable.Add(moduleName);
                        // The list holds the module name at index 0; the code below reads a second
                        // entry equal to "Canceled" as a cancellation.
                        EventAggregator.GetEvent<NavigateToMainModuleCouldCancelEvent>().Publish(cancellable);
                    }

                    if (lastNavigationItem == null)
                    {
                        // On the first selection there is no previous item to restore, so the
                        // method returns here without raising PropertyChanged.
                        return;
                    }
                    if (cancellable.Count > 1)
                    {
                        // When leaving the HomeSets item is canceled, that item is replaced by a
                        // new RMResource of the same name, which lands at the end of the list, and
                        // the selection switches to it without re-entering this setter.
                        if (cancellable[1] == "Canceled" && lastNavigationItem.Name == Resources.General_HomeSets)
                        {
                            this._navigationItems.Remove(lastNavigationItem);
                            RMResource selectRMResource = new RMResource { Name = Resources.General_HomeSets };
                            this._navigationItems.Add(selectRMResource);
                            this._selectedNavigationItem = selectRMResource;
                        }
                    }
                    RaisePropertyChanged(() => SelectedNavigationItem);
                }
            }
        }

        private void OnSelectResourceRequested(string resourceName)
        {
            var resource = NavigationItems.Where(r => r.Name == resourceName).ToList().FirstOrDefault();
            if (resource != null)
            {
                // Setting the field directly publishes no focus or navigation events; an unknown
                // name leaves the selection unchanged.
                _selectedNavigationItem = resource;
                RaisePropertyChanged(() => SelectedNavigationItem);
            }
        }

        private void OnReloadResourceRequested(string resourceName)
        {
        }
    }
}
