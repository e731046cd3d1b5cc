using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Events;
using System;
using System.Windows.Data;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;

namespace Pritatro.CommonCPS.RadioManagement.ApplicationLicense
{
    /// <summary>
    /// Provide main view logic.
    /// 
    /// </summary>
    [Export]
    public class MainViewModel : TableViewModelBase<FeatureInfo>
    {


        /// <summary>
        /// Initializes a new instance of the <see cref="MainViewModel"/> class.
        /// The default constructor to support the dependency injection
        /// 
        /// </summary>
        /// <param name="eventAggregator">The event aggregator.</param>
        [ImportingConstructor]
        public MainViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // CanExecute is evaluated through the service command handler, so the button state
            // follows that handler, not this view model.
            this.PrepareRegisterApplicationLicenseDialogCommand = new DelegateCommand(
                PrepareRegisterApplicationLicense, CanPrepareRegisterApplicationLicense);

            // The dialog itself opens only when the
            // ShowRegisterApplicationLicenseDialogRequestedEvent arrives, not directly from the
            // command.
            this.ShowRegisterApplicationLicenseDialogRequest = new InteractionRequest<RegisterLicenseViewModel>();

            // Bind to the register application license dialog request event
            this.EventAggregator.GetEvent<ShowRegisterApplicationLicenseDialogRequestedEvent>()
                    .Subscribe(ShowRegisterApplicationLicenseDialog);
        }


        #region Dialog

        /// <summary>
        /// Show the register application license dialog.
        /// 
        /// </summary>
        public InteractionRequest<RegisterLicenseViewModel> ShowRegisterApplicationLicenseDialogRequest { get; private set; }

        /// <summary>
        /// Show the register application license dialog.
        /// </summary>
        private void ShowRegisterApplicationLicenseDialog(RegisterApplicationLicenseContext registerApplicationLicenseContext)
        {
            // A new RegisterLicenseViewModel is built per request, so dialog state lives in the
            // context passed with the event.
            this.ShowRegisterApplicationLicenseDialogRequest.Raise(
                new RegisterLicenseViewModel(this.EventAggregator, this.ServiceProxy.CommandHandler, registerApplicationLicenseContext)
                {
                    Title = Resources.RMC_Title_RegisterApplicationLicense,
                });
        }

        #endregion

        #region Command


        /// <summary>
        /// Gets the register application license dialog command.
        /// </summary>
        public DelegateCommand PrepareRegisterApplicationLicenseDialogCommand { get; private set; }

        /// <summary>
        /// Determines whether the register application license can be prepared.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if the register application license can be prepared; otherwise, <c>false</c>.
        /// </returns>
        private bool CanPrepareRegisterApplicationLicense()
        {
            try
            {
                // CanExecute runs on every requery, so any exception is reported and mapped to a
                // disabled command rather than propagated into WPF.
                return this.ServiceProxy.CommandHandler.PrepareRegisterApplicationLicenseCommand.CanExecute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
                return false;
            }
        }

        /// <summary>
        /// Prepares the register application license.
        /// </summary>
        private void PrepareRegisterApplicationLicense()
        {
            try
            {
                // Only asks the handler to prepare; the dialog opens later through the subscribed
                // event.
                this.ServiceProxy.CommandHandler.PrepareRegisterApplicationLicenseCommand.Execute();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
            }

        }

        #endregion

        /// <summary>
        /// When selected rows changed.
        /// </summary>
        protected override void OnSelectedItemsCollectionChanged()
        {
           
        }

        /// <summary>
        /// Refresh reloads from the local service, discarding any unsaved state in the current
        /// view.
        /// </summary>
        protected override void Refresh()
        {
            this.LoadLicenses();
        }

        /// <summary>
        /// Saves the application license.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        protected override void SaveItem(object[] parameters)
        {
            try
            {
                // The parameters array is passed through unchanged to the handler.
                this.ServiceProxy.CommandHandler.SaveApplicationLicenseCommand.Execute(parameters);

            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex, true, true);
            }
        }


        private void LoadLicenses()
        {
            try
            {
                // Replaces Items with a fresh default view, so sorting or filtering on the
                // previous view is not carried over.
                this.Items = CollectionViewSource.GetDefaultView(this.ServiceProxy.LocalService.ListAppFeatures());

            }
            catch (Exception ex)
            {
                // Load failures are reported with the last flag false, unlike command failures,
                // and Items keeps its previous value.
                ExceptionHandler.Receive(ex, true, false);
            }
        }

        /// <summary>
        /// Navigates the state of to event.
        /// 
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // The base navigation runs first, then the list is reloaded each time the view is
            // shown.
            base.OnNavigatedTo(navigationContext);
            this.LoadLicenses();
        }


    }
}
