using System.Collections.ObjectModel;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Globals;

namespace Pritatro.CommonCPS.RadioManagement.HomeSetDesigner
{
    /// <summary>
    /// The home layout's panels, by name, as <see cref="InitItemsEvent"/> hands them; the panel
    /// chosen goes to the editor as the selected activity item.
    /// </summary>
    public class DiagramContainerControl : ListBox
    {
        private readonly IEventAggregator eventAggregator;

        public DiagramContainerControl()
        {
            this.DisplayMemberPath = "Name";
            this.eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();
            InitItemsEvent initItems = this.eventAggregator.GetEvent<InitItemsEvent>();
            initItems.Subscribe(this.OnInitItems);
            this.OnInitItems(initItems.LastPayload);
        }

        private void OnInitItems(ObservableCollection<ActivityBase> items)
        {
            this.ItemsSource = items;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (this.SelectedItem != null)
            {
                this.eventAggregator.GetEvent<ActivityItemSelectedEvent>().Publish(this.SelectedItem);
            }
        }
    }
}
