/*
 * Subscribes to a ListBox's SelectionChanged and runs the bound command on every change. The
 * command parameter is a two-element array holding the added items first and the removed items
 * second.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using System.Windows.Controls;
    using Microsoft.Practices.Prism.Commands;

    public class ListBoxSelectionChangedCommandBehavior : CommandBehaviorBase<ListBox>
    {
        public ListBoxSelectionChangedCommandBehavior(ListBox listBox)
            : base(listBox)
        {
            listBox.SelectionChanged += new SelectionChangedEventHandler(listBox_SelectionChanged);
        }

        private void listBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            object[] parameter = new object[2] { e.AddedItems, e.RemovedItems };
            this.CommandParameter = parameter;
            ExecuteCommand();
        }
    }
}
