namespace AcpUI
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// A list of information lines (field information, messages). CopyCommand, which the pages'
    /// copy buttons name, copies its picked lines to the clipboard.
    /// </summary>
    public class InformationListBox : ListBox
    {
        public static readonly RoutedUICommand CopyCommand = new RoutedUICommand("Copy", "Copy", typeof(InformationListBox));

        static InformationListBox()
        {
            CommandManager.RegisterClassCommandBinding(typeof(InformationListBox), new CommandBinding(CopyCommand,
                (sender, e) => Clipboard.SetText(string.Join("\r\n", ((InformationListBox)sender).SelectedItems.Cast<object>())),
                (sender, e) => e.CanExecute = ((InformationListBox)sender).SelectedItems.Count > 0));
        }
    }
}
