/*
 * A popup view model that runs the service proxy's batch move command on a shared
 * MoveQueryContext. It listens to the context's property changes so that every edit clears the old
 * error and re-checks whether the move is allowed. A successful move closes the popup. A failure
 * keeps it open with the message in ExceptionMessage.
 */
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;
using System;
using System.ComponentModel;


namespace Pritatro.CommonCPS.RadioManagement.DataMining
{
    public class MoveQueryGroupViewModel:PopoupViewModelBase
    {
        private MoveQueryContext moveQueryContext;
        private DelegateCommand moveQueryCommand;

        public MoveQueryGroupViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, MoveQueryContext moveQueryContext)
            : base(eventAggregator, serviceProxy)
        {
            this.MoveQueryContext = moveQueryContext;
            // The handler calls MoveQueryCommand, so the context must not raise changes before the
            // command is assigned on the next line.
            this.MoveQueryContext.PropertyChanged += new PropertyChangedEventHandler(MoveDeviceContext_PropertyChanged);
            this.MoveQueryCommand = new DelegateCommand(MoveQuery, CanMoveQuery);
        }

        private void MoveQuery()
        {

            try
            {
                this.ServiceProxy.CommandHandler.MoveQueryBatchCommand.Execute(this.MoveQueryContext);

            }
            catch (Exception ex)
            {
                this.MoveQueryContext.ExceptionMessage = ExceptionHandler.Receive(ex);
                return;
            }
            // Runs only when the batch move does not throw, so a failure stays on screen through
            // ExceptionMessage set just above.
            this.CloseCommand.Execute();
        }
        /// <summary>
        /// Exceptions here become false, so the command is disabled instead of throwing during a UI
        /// query. Unlike MoveQuery, the received message is not shown.
        /// </summary>
        private bool CanMoveQuery()
        {
            try        
            {
                return this.ServiceProxy.CommandHandler.MoveQueryBatchCommand.CanExecute(this.MoveQueryContext);
            }
            catch(Exception ex)
            {
                ExceptionHandler.Receive(ex);
                return false;
            }
        }

        public MoveQueryContext MoveQueryContext
        {
            get
            {
                return this.moveQueryContext;
            }
            private set
            {
                this.moveQueryContext = value;
            }
        }

        public DelegateCommand MoveQueryCommand
        {
            get
            {
                return moveQueryCommand;
            }
            private set
            {
                moveQueryCommand = value;
            }
        }

        void MoveDeviceContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to ExceptionMessage are skipped. If setting it raises this event, the
            // failure message written in MoveQuery would otherwise be cleared at once.
            if (e.PropertyName == "ExceptionMessage")
            {

            }
            else
            {
                this.MoveQueryContext.ExceptionMessage = string.Empty;
                // Makes bound controls call CanMoveQuery again with the edited context.
                this.MoveQueryCommand.RaiseCanExecuteChanged();
            }

        }


    }
}
