/*
 * MEF-exported view model offering a search command that forwards the keywords to the command
 * handler's filter command.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
    [Export]
    public class SearchViewModel : ViewModelBase
    {
        [ImportingConstructor]
        public SearchViewModel(IEventAggregator eventAggregator) :
            base(eventAggregator)
        {
            this.SearchCommand = new DelegateCommand<string>(Search, CanSearch);
        }

        public DelegateCommand<string> SearchCommand
        {
            get;
            private set;
        }

        private void Search(string keywords)
        {
            // Searching has an effect only while the active main module is "Radio"; in any other
            // module the keywords are dropped.
            if (RuntimeInfo.ActiveMainModule == "Radio")
            {
                this.ServiceProxy.CommandHandler.FilterCommand.Execute(new object[] { keywords });
            }
        }

        private bool CanSearch(string keywords)
        {
            // Always true, so the command is never disabled.
            return true;
        }
    }
}
