/*
 * Drives a popup that picks sets from a configuration for a given system ID. SelectSetsCommand
 * sends an object array holding the context and the system ID to
 * CommandHandler.SelectSetsFromConfigurationCommand, both for the can-execute check and for the
 * run. The popup closes only when the run reports true. Changes to SelectedSets or to other
 * context properties clear the error text and re-query the command. When the window closes, the
 * set list and the configuration source are closed if they implement IViewCache.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRManageSystem
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using Infragistics.Windows.DataPresenter;
    using Pritatro.CommonCPS.RadioManagement.ViewCache;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.ViewModel;
    using Pritatro.CommonCPS.RadioManagement.Command;
    using Pritatro.CommonCPS.RadioManagement.Controls;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.Common.CustomException;

    /// <summary>
    /// Represents SelectSetFromConfiguration window view model.
    /// </summary>
    public class SelectSetFromConfigurationViewModel : PopoupViewModelBase
    {
        private SelectSetsFromConfigurationContext _chooseConfigurationContext;
        private string _systemID;
        private DelegateCommand _selectSetsCommand;
        /// <summary>
        /// Construct the instance of SelectConfigurationSets window view model.
        /// </summary>
        /// <param name="eventAggregator">The instance of <see cref="IEventAggregator"/>.</param>        
        /// <param name="serviceProxy">The instance of system server proxy.</param>
        /// <param name="chooseConfigurationContext">choose configuration context.</param>
        /// <param name="sysID">system id</param>
        public SelectSetFromConfigurationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, SelectSetsFromConfigurationContext chooseConfigurationContext, string sysID)
            : base(eventAggregator, serviceProxy)
        {
            ChooseConfigurationContext = chooseConfigurationContext;
            // The system ID is fixed at construction and is sent with every command call alongside
            // the context.
            SystemID = sysID;
            SelectSetsCommand = new DelegateCommand(SelectSet, CanSelectSet);
            ChooseConfigurationContext.SelectedSets.CollectionChanged += SelectedSetsOnCollectionChanged;
            ChooseConfigurationContext.PropertyChanged += ChooseConfigurationContext_PropertyChanged;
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
        /// Gets or sets system id.
        /// </summary>
        public string SystemID
        {
            get { return _systemID; }
            private set { _systemID = value; }
        }

        /// <summary>
        /// Gets or sets select sets command.
        /// </summary>
        public DelegateCommand SelectSetsCommand
        {
            get { return _selectSetsCommand; }
            private set { _selectSetsCommand = value; }
        }

        /// <summary>
        /// Select sets from configuration.
        /// </summary>
        private void SelectSet()
        {
            try
            {
                // The using block ends the WaitCursor scope on both the normal path and the
                // exception path.
                using (var wc = new WaitCursor())
                {
                    // The argument order, context first and then the system ID, matches the array
                    // built in CanSelectSet.
                    object result = ServiceProxy.CommandHandler.SelectSetsFromConfigurationCommand.Execute(new object[] { this.ChooseConfigurationContext, this.SystemID });
                    // Convert.ToBoolean treats a null result as false. Any false result leaves the
                    // popup open for another try.
                    if (Convert.ToBoolean(result))
                    {
                        CloseCommand.Execute();
                    }
                }
            }
            catch (CommonException e)
            {
                // Only CommonException is caught and shown in the context. Other exception types
                // propagate out of the command.
                ChooseConfigurationContext.ExceptionMessage = ExceptionHandler.Receive(e);
            }
        }

        private bool CanSelectSet()
        {
            try
            {
                // A new array is built on each query. Any exception is handed to
                // ExceptionHandler.Receive and reported as false, so the button is disabled.
                return ServiceProxy.CommandHandler.SelectSetsFromConfigurationCommand.CanExecute(new object[] { this.ChooseConfigurationContext, this.SystemID });
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        private void SelectedSetsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {      
            // Unlike the property handler, this one has no name check, so every change to the
            // selected sets clears the old error before the command is re-queried.
            ChooseConfigurationContext.ExceptionMessage = string.Empty;
            SelectSetsCommand.RaiseCanExecuteChanged();
        }

        private void ChooseConfigurationContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Skipping ExceptionMessage stops the message set in SelectSet from being cleared by
            // its own notification.
            if (e.PropertyName == "ExceptionMessage") return;
            ChooseConfigurationContext.ExceptionMessage = string.Empty;
            SelectSetsCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Called when window is closed.
        /// </summary>
        protected override void OnWindowClosed()
        {
            // The as-casts make closing optional. A Sets value that is not an IViewCache, or is
            // null, is left untouched, and the same holds for the configuration source below.
            IViewCache setsAccess = ChooseConfigurationContext.SetCategory.Sets as IViewCache;
            if (setsAccess != null)
            {
                setsAccess.Close();
            }
            

            // The configurations are reached through SourceCollection, so the collection behind
            // Configurations is what gets closed.
            IViewCache configAccess = ChooseConfigurationContext.Configurations.SourceCollection as IViewCache;
            if (configAccess != null)
            {
                configAccess.Close();
            }
        }
    }
}
