/*
 * View model for the add-radio popup. The constructor subscribes to the radio's PropertyChanged
 * event, and each edit clears any shown error and re-queries whether the add command may run. Both
 * the enabled check and the add action go to the shared CommandHandler.AddRadioCommand, with the
 * AddRadioContext wrapped in a one-element object array. The popup closes only after a successful
 * add. A CommonException is turned into a message on the context, so the user can correct the
 * input and retry.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class AddRadioViewModel : PopoupViewModelBase
    {

        #region ILocalService declaration
        /// <summary>
        /// Used only to check whether the service is connected before adding is allowed.
        /// </summary>
        private readonly ILocalService _localService;
        #endregion ILocalService declaration

            #region public properties
            /// <summary>
            /// Set once during construction by SetVisibility and never changed afterwards, so a
            /// later mode change is not reflected.
            /// </summary>
            public bool IsOtarIdVisible { get; private set; }
        #endregion public properties

        #region Construct

        public AddRadioViewModel(IEventAggregator eventAggregator,ILocalService localService,
            ICommandHandler commandHandler, AddRadioContext addRadioContext) : base(eventAggregator, commandHandler)
        {
            _localService = localService;
            AddRadioContext = addRadioContext;
            // This subscription drives the whole validation cycle: each radio property change
            // re-evaluates CanAddRadio.
            AddRadioContext.Radio.PropertyChanged += AddRadioContext_Radio_PropertyChanged;
            AddRadioCommand = new DelegateCommand(AddRadio, CanAddRadio);
            // This runs last because it depends only on the global runtime mode, not on the
            // context.
            SetVisibility();
        }

        private void SetVisibility()
        {
            // The OTAR ID is hidden in Astro mode and shown in every other mode.
            if (CheckIfAppModeIsAstroTemplate())
            {
                IsOtarIdVisible = false;
            }
            else
            {
                IsOtarIdVisible = true;
            }
        }

        private bool CheckIfAppModeIsAstroTemplate()
        {
            return RuntimeInfo.ModeIdentifier == ModeIdentifier.Astro ? true : false;
        }

        #endregion

        #region Properties

        public AddRadioContext AddRadioContext
        {
            get;
            private set;
        }

        #endregion

        #region Commands

        public DelegateCommand AddRadioCommand
        {
            get;
            private set;
        }

        private void AddRadio()
        {
            try
            {
                // If Execute throws, the next line is skipped, so the popup stays open with the
                // error message.
                CommandHandler.AddRadioCommand.Execute(new object[] { AddRadioContext });
                CloseCommand.Execute();
            }
            catch (CommonException ex)
            {
                // The message text is stored on the context, where the popup can show it in place.
                AddRadioContext.ExceptionMessage = ExceptionHandler.Receive(ex, false, false);
            }
        }

        private bool CanAddRadio()
        {
            try
            {
                // A disconnected service disables the button and also reports a connection error
                // through ExceptionHandler. The error is built with the
                // CPSLaunchedModeVisaDisconnect code and the ServerConnectedFailed message text.
                if (!_localService.IsConnected)
                {
                    CommonException commonException = new CommonException(CommonErrorCode.CPSLaunchedModeVisaDisconnect,
                        ResourceHelper.GetCommonErrorMessageByID(CommonErrorCode.ServerConnectedFailed.ToString()));
                    ExceptionHandler.Receive(commonException, true);
                    return false;
                }
                // When connected, the decision belongs entirely to the shared command handler.
                return CommandHandler.AddRadioCommand.CanExecute(new object[] { AddRadioContext });
            }
            catch (Exception ex)
            {
                // Any failure while checking disables the command instead of letting the exception
                // escape from the CanExecute query.
                ExceptionHandler.Receive(ex, false, false);
                return false;
            }
        }

        #endregion

        #region Event Handlers


        /// <summary>
        /// This method [is used to] track the property changed event for Serial No. text box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddRadioContext_Radio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to ExceptionMessage itself are skipped. Every other property edit clears the
            // current error and makes the command re-check whether it can run.
            if (e.PropertyName != "ExceptionMessage")
            {
                AddRadioContext.ExceptionMessage = string.Empty;
                AddRadioCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion
    }
}
