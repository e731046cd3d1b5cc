/*
 * Pairs a display label with the ICommand that runs for it.
 */
using System.Windows.Input;

namespace Client.Controller
{
    public class TestCommand
    {
        public string CommandLabel { get; set; }

        public ICommand CommandAction {get; set; }
    }
}
