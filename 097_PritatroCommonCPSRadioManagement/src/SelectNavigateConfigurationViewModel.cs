/*
 * Drives a popup where exactly one configuration must be chosen before going on. The constructor
 * subscribes to the context's SelectedConfigurations collection and to its property changes, and
 * both re-query ProceedCommand. Proceed closes this popup and loads the sets for the chosen
 * configuration and set category through ConfigEditorServiceFactory. It stores those sets on the
 * category and publishes ShowSelectSetsForTGSAFromDialogRequestEvent with the same context, so the
 * next dialog works on the selection made here.
 */
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System.ComponentModel;
    using System.Collections.Specialized;
    using System.Diagnostics;
    using System.Linq;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.ViewModel;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using System.Windows;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
    using Pritatro.CommonCPS.RadioManagement.ViewCache;

    /// <summary>
    /// Represents SelectNavigateConfiguration window view model.
    /// </summary>
    public class SelectNavigateConfigurationViewModel : PopoupViewModelBase
    {
        private SelectSetsFromConfigurationContext _chooseConfigurationContext;
        private DelegateCommand _proceedCommand;
       
        /// <summary>
        /// Construct the instance of ChooseConfiguration window view model.
        /// </summary>
        /// <param name="eventAggregator">The instance of <see cref="IEventAggregator"/>.</param>        
        /// <param name="serviceProxy">The instance of system server proxy.</param>
        /// <param name="chooseConfigurationContext">choose configuration context.</param>
        public SelectNavigateConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectSetsFromConfigurationContext chooseConfigurationContext)
            : base(eventAggregator, serviceProxy)
        {
            // This same context instance is later passed on in the published event, so the chosen
            // configuration and the loaded sets travel with it.
            ChooseConfigurationContext = chooseConfigurationContext;
            ChooseConfigurationContext.SelectedConfigurations.CollectionChanged += SelectedConfigurationsOnCollectionChanged;
            ChooseConfigurationContext.PropertyChanged += ChooseConfigurationContext_PropertyChanged;
            ProceedCommand = new DelegateCommand(Proceed, CanProceed);
            
        }

        /// <summary>
        /// Gets or sets choose configuration context.
        /// </summary>
        public SelectSetsFromConfigurationContext ChooseConfigurationContext
        {
            get
            {
                return this._chooseConfigurationContext;
            }

            private set
            {
                this._chooseConfigurationContext = value;
            }
        }

        /// <summary>
        /// Gets or sets proceed command.
        /// </summary>
        public DelegateCommand ProceedCommand
        {
            get { return _proceedCommand; }
            private set { _proceedCommand = value; }
        }

        private void Proceed()
        {
            // The popup closes before the sets are fetched, and there is no try/catch here. An
            // exception from the fetch therefore reaches the caller after the popup has already
            // closed.
            CloseCommand.Execute();

            // CanProceed enforces the same single-selection rule, so index 0 below is the one
            // chosen configuration.
            Debug.Assert(ChooseConfigurationContext.SelectedConfigurations.Count == 1, "Error configuraiton nubmer");

            //Get sets from configuration
            var sets = ConfigEditorServiceFactory.Instance.GetCopyFromSets(ChooseConfigurationContext.SelectedConfigurations[0], ChooseConfigurationContext.SetCategory);
            // The fetched sets replace the category's Sets, and the published context carries them
            // into the next dialog.
            ChooseConfigurationContext.SetCategory.Sets = sets;

            EventAggregator.GetEvent<ShowSelectSetsForTGSAFromDialogRequestEvent>().Publish(ChooseConfigurationContext);
        }

        private bool CanProceed()
        {
            // Zero or several selected configurations disable Proceed. For example, selecting two
            // gives a count of 2 and returns false.
            return ChooseConfigurationContext.SelectedConfigurations.Count == 1;
        }

        private void SelectedConfigurationsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            // Adding or removing a selection re-evaluates CanProceed, which is how the button
            // becomes enabled at exactly one selection.
            ProceedCommand.RaiseCanExecuteChanged();
        }

        private void ChooseConfigurationContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to ExceptionMessage are ignored, so clearing the message here does not
            // re-enter this handler through its own notification.
            if (e.PropertyName == "ExceptionMessage") return;
            ChooseConfigurationContext.ExceptionMessage = string.Empty;
            ProceedCommand.RaiseCanExecuteChanged();
        }
    }
}
