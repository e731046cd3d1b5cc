/*
 * Drives a popup dialog for registering an application license by routing each button to a command
 * on the injected command handler, always passing the shared RegisterApplicationLicenseContext as
 * the parameter. The context holds the dialog's state, including the current mode and
 * ExceptionMessage, which stores errors caught by the wrappers here. Whenever any other context
 * property changes, the stale error is cleared and every command re-queries whether it can run.
 * Registering closes the dialog only when the handler call does not throw.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Microsoft.Practices.Prism.ViewModel;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ApplicationLicense
{
    /// <summary>
    /// View model of the register license view
    /// </summary>
    public class RegisterLicenseViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// The context must be non-null, because the constructor subscribes to its PropertyChanged
        /// event below.
        /// </summary>
        public RegisterLicenseViewModel(IEventAggregator eventAggregator, ICommandHandler commandHandler, RegisterApplicationLicenseContext registerApplicationLicenseContext)
            : base(eventAggregator, commandHandler)
        {
            this.RegisterApplicationLicenseContext = registerApplicationLicenseContext;

            // Only QueryEid and RegisterApplicationLicense get a can-execute predicate, so
            // choosing a file and getting the host id are always enabled.
            ChooseLicenseFileCommand = new DelegateCommand(ChooseLicenseFile);
            GetHostIdCommand = new DelegateCommand(GetHostId);
            QueryEidCommand = new DelegateCommand(
                QueryEid, CanQueryEid);
            RegisterApplicationLicenseCommand = new DelegateCommand(
                RegisterApplicationLicense, CanRegisterApplicationLicense);

            // With this subscription, a change to the context from any source refreshes the
            // enabled state of the commands.
            this.RegisterApplicationLicenseContext.PropertyChanged += new PropertyChangedEventHandler(RegisterApplicationLicenseContext_PropertyChanged);
        }

        #region Property

        /// <summary>
        /// Gets or sets the register application license context.
        /// 
        /// </summary>
        public RegisterApplicationLicenseContext RegisterApplicationLicenseContext { get; private set; }
        #endregion

        #region Command

        public DelegateCommand ChooseLicenseFileCommand { get; private set; }
        public DelegateCommand GetHostIdCommand { get; private set; }
        public DelegateCommand QueryEidCommand { get; private set; }
        public DelegateCommand RegisterApplicationLicenseCommand { get; private set; }
                
        /// <summary>
        /// Chooses the license file.
        /// </summary>
        private void ChooseLicenseFile()
        {
            try
            {
                // Choosing a file registers by that file, not by the queried rows.
                this.RegisterApplicationLicenseContext.CurrentMode = (int)ViewMode.FileView;
                this.CommandHandler.ChooseLicenseFileCommand.Execute(this.RegisterApplicationLicenseContext);
            }
            catch (Exception ex)
            {
                // Errors are not rethrown: the result of ExceptionHandler.Receive is stored on the
                // context. The property-changed handler ignores ExceptionMessage, so the error
                // stays until some other context property changes.
                this.RegisterApplicationLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        /// <summary>
        /// Querie the eid.
        /// </summary>
        private void QueryEid()
        {
            try
            {
                // Querying an EID registers by its rows, not by a chosen file.
                this.RegisterApplicationLicenseContext.CurrentMode = (int)ViewMode.EIDView;
                this.CommandHandler.QueryApplicationLicenseEIDCommand.Execute(this.RegisterApplicationLicenseContext);
            }
            catch (Exception ex)
            {
                this.RegisterApplicationLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        /// <summary>
        /// Gets the host id.
        /// </summary>
        private void GetHostId()
        {
            try
            {
                this.CommandHandler.GetHostIDCommand.Execute(this.RegisterApplicationLicenseContext);
            }
            catch (Exception ex)
            {
                this.RegisterApplicationLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        /// <summary>
        /// Registers the application license.
        /// </summary>
        private void RegisterApplicationLicense()
        {
            try
            {
                // Execute runs before CloseCommand, so a failed registration skips closing and
                // leaves the dialog open with its error stored on the context.
                this.CommandHandler.RegisterApplicationLicenseCommand.Execute(this.RegisterApplicationLicenseContext);
                this.CloseCommand.Execute();
            }
            catch (Exception ex)
            {
                this.RegisterApplicationLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        /// <summary>
        /// Determines whether the eid can be queried.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if the eid can be queried; otherwise, <c>false</c>.
        /// </returns>
        private bool CanQueryEid()
        {
            try
            {
                // Any exception from this check is recorded on the context and reported as false,
                // which disables querying.
                return this.CommandHandler.QueryApplicationLicenseEIDCommand.CanExecute(this.RegisterApplicationLicenseContext);
            }
            catch (Exception ex)
            {
                this.RegisterApplicationLicenseContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        /// <summary>
        /// Determines whether the application license can be registered.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if the application license can be registered; otherwise, <c>false</c>.
        /// </returns>
        private bool CanRegisterApplicationLicense()
        {
            try
            {
                return this.CommandHandler.RegisterApplicationLicenseCommand.CanExecute(this.RegisterApplicationLicenseContext);
            }
            catch (Exception ex)
            {
                // Here a failing check is only passed to ExceptionHandler and returns false.
                // Registration stays disabled, and ExceptionMessage is left unchanged.
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }


        private void RegisterApplicationLicenseContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The error set in a catch block raises this event with ExceptionMessage as the name.
            // Without this early return, the handler would clear the message at once, and clearing
            // it would re-enter the handler.
            if (e.PropertyName == "ExceptionMessage")
            {
                return;
            }
            // A change to any other property counts as new input, so an earlier error no longer
            // applies to it.
            this.RegisterApplicationLicenseContext.ExceptionMessage = string.Empty;

            // All four commands are re-evaluated, so CanQueryEid and CanRegisterApplicationLicense
            // see the updated context values.
            this.ChooseLicenseFileCommand.RaiseCanExecuteChanged();
            this.RegisterApplicationLicenseCommand.RaiseCanExecuteChanged();
            this.GetHostIdCommand.RaiseCanExecuteChanged();
            this.QueryEidCommand.RaiseCanExecuteChanged();
        }
        #endregion
    }
}
