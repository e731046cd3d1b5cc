using Pritatro.CommonCPS.RadioManagement.Command;
using Pritatro.CommonCPS.RadioManagement.Events;
using Microsoft.Practices.Prism.Commands;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.ResourceRepository;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    /// <summary>
    /// Popup view model that sends the Wi-Fi settings in the context to the TELTERA command handler to
    /// build a QR code.
    /// </summary>
    public class GenerateQRCodeViewModel : PopoupViewModelBase
    {
        #region Private Member
        List<string> dictLanguage = new List<string> {};
        List<string> dictCountryCode = new List<string> {};
        List<string> dictTimeZone = new List<string> {};

        #endregion

        #region Public Properties
        /// <summary>
        /// Instance of GenerateQRCodeContext 
        /// </summary>
        public GenerateQRCodeContext GenerateQRCodeContext {

            get
            {
                return this.m_GenerateQRCodeContext;
            }
            private set
            {
                this.m_GenerateQRCodeContext = value;
            }
        }
        private GenerateQRCodeContext m_GenerateQRCodeContext;

        #endregion
        #region Command

        /// <summary>
        /// Command that generates the QR code
        /// </summary>
        public DelegateCommand GenerateQRCodeCommand
        {
            get
            {
                return this.m_GenerateQRCodeCommand;
            }

            private set
            {
                this.m_GenerateQRCodeCommand = value;
            }
        }
        private DelegateCommand m_GenerateQRCodeCommand;
        #endregion
        /// <summary>
        /// The command handler on the service proxy must be a TELTERACommandHandler, otherwise both the
        /// execute and can-execute paths fail on a null cast.
        /// </summary>
        public GenerateQRCodeViewModel(IEventAggregator eventAggregator, Infrastructure.ServiceProxy serviceProxy, GenerateQRCodeContext context)
            : base(eventAggregator, serviceProxy)
        {
            this.GenerateQRCodeContext = context;

            // Only changes on the WiFi object re-query the command; changes to other parts of the
            // context do not refresh the button state.
            this.GenerateQRCodeContext.WiFi.PropertyChanged += new PropertyChangedEventHandler(GenerateQRCodeContext_PropertyChanged);
            
            //Command
            this.GenerateQRCodeCommand = new DelegateCommand(GenerateQRCode, CanGenerateQRCode);
        }

        /// <summary>
        /// command handler for GenerateQRCode Command
        /// </summary>
        private void GenerateQRCode()
        {
            // Only CommonException is reported here; any other exception leaves the handler.
            try
            {
                (this.ServiceProxy.CommandHandler as TELTERACommandHandler).TELTERAGenerateQRCodeCommand.Execute(new object[] { this.GenerateQRCodeContext } );
            }
            catch (CommonException ce)
            {
                ExceptionHandler.Receive(ce);
            }
        }

        /// <summary>
        /// Publishes a notification telling the user the QR code image was saved.
        /// </summary>
        public void QRCodePngSaved()
        {

            Notification notification = new Notification()
            {
                Content = Resources.QRCode_Saved,
                Title = Resources.QRCode_Info
            };
            this.EventAggregator.GetEvent<ShowNotificationDialogRequestedEvent>().Publish(notification);
        }

        /// <summary>
        /// Check to see if it can execute the GenereteQRCode Command
        /// </summary>
        /// <returns></returns>
        private bool CanGenerateQRCode()
        {
            // Any exception while checking, including the cast failing, is reported and the button
            // is disabled instead of crashing the binding.
            try
            {
                return (this.ServiceProxy.CommandHandler as TELTERACommandHandler).TELTERAGenerateQRCodeCommand.CanExecute(new object[] { this.GenerateQRCodeContext } );
            }
            catch (Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        /// <summary>
        /// generate QRCode button can execute property changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GenerateQRCodeContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.GenerateQRCodeCommand.RaiseCanExecuteChanged();
        }
    }
}
