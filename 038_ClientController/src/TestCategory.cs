/*
 * Named group of test commands, with observable collections of commands and of nested categories.
 */
using System.Collections.ObjectModel;

namespace Client.Controller
{
    public class TestCategory
    {
        public string GroupName{ get; set; }

        public ObservableCollection<TestCommand> Command { get; set; }

        public ObservableCollection<TestCategory> Items { get; set; }
    }
}
