using System.Windows.Controls;
using System.Windows.Data;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.ServiceLocation;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.HomeSetDesigner
{
    /// <summary>
    /// Edits the name and description of the activity item selected in the designer
    /// (<see cref="ActivityItemSelectedEvent"/>); nothing is edited while none is selected.
    /// </summary>
    public class ListEditor : StackPanel
    {
        public ListEditor()
        {
            TextBox name = new TextBox();
            name.SetBinding(TextBox.TextProperty, new Binding("Name"));
            TextBox description = new TextBox();
            description.SetBinding(TextBox.TextProperty, new Binding("Description"));
            this.Children.Add(name);
            this.Children.Add(description);
            this.OnActivityItemSelected(null);
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<ActivityItemSelectedEvent>().Subscribe(this.OnActivityItemSelected);
        }

        private void OnActivityItemSelected(object item)
        {
            this.DataContext = item;
            this.IsEnabled = item != null;
        }
    }
}
