using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Globals;

namespace Pritatro.CommonCPS.RadioManagement.HomeSetDesigner
{
    /// <summary>
    /// The activities of the activity set, by name, as <see cref="ActivitiesInitItemsEvent"/>
    /// hands them, the initial activity named in its tooltip; the activity chosen goes to the editor
    /// as the selected activity item.
    /// </summary>
    public class ActivitySetTreeControl : TreeView
    {
        private readonly IEventAggregator eventAggregator;

        public ActivitySetTreeControl()
        {
            this.DisplayMemberPath = "Name";
            this.eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            ActivitiesInitItemsEvent initItems = this.eventAggregator.GetEvent<ActivitiesInitItemsEvent>();
            initItems.Subscribe(this.OnActivitiesInitItems);
            this.OnActivitiesInitItems(initItems.LastPayload);
        }

        private void OnActivitiesInitItems(object[] items)
        {
            this.ItemsSource = items != null && items.Length > 0 ? items[0] as IEnumerable : null;
            ActivityBase initial = items != null && items.Length > 1 ? items[1] as ActivityBase : null;
            this.ToolTip = initial != null ? initial.Name : null;
        }

        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            if (e.NewValue != null)
            {
                this.eventAggregator.GetEvent<ActivityItemSelectedEvent>().Publish(e.NewValue);
            }
        }
    }
}
