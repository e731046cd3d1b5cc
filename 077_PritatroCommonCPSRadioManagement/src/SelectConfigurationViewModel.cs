/*
 * Runs the first step of copying sets from another configuration: the user picks exactly one
 * configuration, and Proceed checks it with the service's double-check command. On success it
 * closes this popup, loads that configuration's copyable sets into the context's SetCategory, and
 * publishes an event carrying the context so a set-selection dialog can follow. On failure the
 * context shows a copy-from-different-type error and the popup stays open.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Diagnostics;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.ConfigurationEditor
{
    public class SelectConfigurationViewModel : PopoupViewModelBase
    {
        public SelectConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, CopySetsFromConfigurationContext chooseConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            ChooseConfigurationContext = chooseConfigurationContext;

            ChooseConfigurationContext.SelectedConfigurations.CollectionChanged += SelectedConfigurationsOnCollectionChanged;
            ChooseConfigurationContext.PropertyChanged += ChooseConfigurationContext_PropertyChanged;
            ProceedCommand = new DelegateCommand(Proceed, CanProceed);
        }

        public CopySetsFromConfigurationContext ChooseConfigurationContext { get; private set; }
        public DelegateCommand ProceedCommand { get; private set; }

        private void Proceed()
        {
            // The double-check runs only on click, not in CanProceed, so the button enables on
            // selection count alone and a mismatch shows up as an error after pressing it.
            if (ServiceProxy.CommandHandler.CopySetsFromConfigurationDoubleCheckCommand.CanExecute(new object[] { ChooseConfigurationContext }))
            {
                // Closing comes first, so the follow-up request is published only after this popup
                // is gone.
                this.CloseCommand.Execute();
                Debug.Assert(ChooseConfigurationContext.SelectedConfigurations.Count == 1, "Error configuraiton nubmer");
                // Index 0 depends on CanProceed's single-selection rule; the assert above checks
                // it only in debug builds.
                var sets = ConfigEditorServiceFactory.Instance.GetCopyFromSets(ChooseConfigurationContext.SelectedConfigurations[0], ChooseConfigurationContext.SetCategory);
                ChooseConfigurationContext.SetCategory.Sets = sets;
                EventAggregator.GetEvent<ShowSelectSetsForCopySetsFromDialogRequestEvent>().Publish(ChooseConfigurationContext);
            }
            else
            {
                var commonException = new CommonException(CommonErrorCode.CopyFromDifferentType);
                ChooseConfigurationContext.ExceptionMessage = ExceptionHandler.Receive(commonException);
            }
        }

        private bool CanProceed()
        {
            // Zero or two selected configurations give false; exactly one gives true.
            return ChooseConfigurationContext.SelectedConfigurations.Count == 1;
        }

        private void SelectedConfigurationsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            // Selection changes only re-query the command; they do not clear ExceptionMessage.
            ProceedCommand.RaiseCanExecuteChanged();
        }

        void ChooseConfigurationContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ExceptionMessage")
                return;

            ChooseConfigurationContext.ExceptionMessage = string.Empty;
            ProceedCommand.RaiseCanExecuteChanged();
        }
    }
}
