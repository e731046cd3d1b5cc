using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    /// <summary>
    /// Lists the sets that copying from another configuration rejected; Continue goes on with the
    /// others (unless none was accepted), Close stops the copy.
    /// </summary>
    public class ShowRejectSet_CopySetFrom_ViewModel : PopoupViewModelBase
    {
        public ShowRejectSet_CopySetFrom_ViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, ShowRejectedSet_CopySetFrom_Context context)
            : base(eventAggregator, serviceProxy)
        {
            this.Context = context;
            this.ContinueCommand = new DelegateCommand(this.Continue, () => !this.Context.NoAcceptedSet);
        }

        public ShowRejectedSet_CopySetFrom_Context Context { get; private set; }

        public DelegateCommand ContinueCommand { get; private set; }

        private void Continue()
        {
            this.Context.ConfirmedContinueOthers = true;
            this.CloseCommand.Execute();
        }
    }
}
