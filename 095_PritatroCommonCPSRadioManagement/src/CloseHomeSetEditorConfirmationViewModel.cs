/*
 * Handles the confirmation popup shown when leaving the home set editor. Save validates the
 * current activity set, then discards, saves or saves as new according to the chosen option, and
 * records the outcome in the shared context. The caller reads IsConfirmed and ExceptionMessage
 * from the same context object that was passed to the constructor. When validation or a save step
 * fails, the method returns early and the popup stays open. Otherwise it may publish a request to
 * go to a home set, and then it closes itself.
 */
using System.ComponentModel.Composition;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Events;

using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.Command;

namespace Pritatro.CommonCPS.RadioManagement.TELTERAHomeSetEditor
{
    public class CloseHomeSetEditorConfirmationViewModel : PopoupViewModelBase
    {
        /// <summary>
        /// Shared with whoever opened the popup; Save writes its result into this object through
        /// IsConfirmed and ExceptionMessage.
        /// </summary>
        private CloseHomeSetEditorConfirmationContext closeHomeSetEditorConfirmationContext;
        private DelegateCommand saveCommand;

        public CloseHomeSetEditorConfirmationViewModel(IEventAggregator eventAggregator, ServiceProxy serviceProxy, CloseHomeSetEditorConfirmationContext closeHomeSetEditorConfirmationContext)
            : base(eventAggregator, serviceProxy)
        {
            this.CloseHomeSetEditorConfirmationContext = closeHomeSetEditorConfirmationContext;
            // No can-execute delegate is given, so the command is always enabled.
            SaveCommand = new DelegateCommand(Save);
        }

        public CloseHomeSetEditorConfirmationContext CloseHomeSetEditorConfirmationContext
        {
            get { return closeHomeSetEditorConfirmationContext; }
            private set { closeHomeSetEditorConfirmationContext = value; }
        }

        public DelegateCommand SaveCommand
        {
            get { return saveCommand; }
            private set { saveCommand = value; }
        }

        private void Save()
        {
            // Reset first, so every early return and any option that no case matches leaves the
            // leave unconfirmed.
            CloseHomeSetEditorConfirmationContext.IsConfirmed = false;
            // Both prepare-save commands get the same three values in this order: current set,
            // primary set, then the selected home set.
            object[] parameters = new object[] { CloseHomeSetEditorConfirmationContext.CurrentActivitySet,
                                                 CloseHomeSetEditorConfirmationContext.PrimaryActivitySet,
                                                 CloseHomeSetEditorConfirmationContext.SelectHomeSet};

            // Validation runs for every option, so the message is set even for Discard; an empty
            // or null result means the set is valid.
            CloseHomeSetEditorConfirmationContext.ExceptionMessage = LocalServiceUtility.IsActivitySetValid(CloseHomeSetEditorConfirmationContext.CurrentActivitySet);

            switch (CloseHomeSetEditorConfirmationContext.Option)
            {
                case LeaveSetOption.Discard:
                    CloseHomeSetEditorConfirmationContext.IsConfirmed = true;
                    break;
                case LeaveSetOption.Save:
                    // Saving is tried only when validation gave no message. If there is a message,
                    // the method returns before closing, and ExceptionMessage keeps the validation
                    // result.
                    if (string.IsNullOrEmpty(CloseHomeSetEditorConfirmationContext.ExceptionMessage))
                    {                        
                        // The command's result is unboxed to bool, so the command must return a
                        // boolean. False means the save was not prepared, so the popup stays open
                        // and nothing is published.
                        if ((bool)((TELTERADenaliCommonCommandHandler)(ServiceProxy.CommandHandler)).TELTERAPrepareSaveHomeSetCommand.Execute(parameters) == false)
                        {
                            CloseHomeSetEditorConfirmationContext.IsConfirmed = false;
                            return;
                        }
                        else
                        {
                            CloseHomeSetEditorConfirmationContext.IsConfirmed = true;     
                        }
                    }
                    else
                    {
                        CloseHomeSetEditorConfirmationContext.IsConfirmed = false;
                        return;
                    }
                    break;
                case LeaveSetOption.SaveAsNew:
                    if (string.IsNullOrEmpty(CloseHomeSetEditorConfirmationContext.ExceptionMessage))
                    {
                        // Same flow as the Save branch, but it goes through the save-as prepare
                        // command.
                        if ((bool)((TELTERADenaliCommonCommandHandler)(ServiceProxy.CommandHandler)).TELTERAPrepareSaveAsHomeSetCommand.Execute(parameters) == false)
                        {
                            CloseHomeSetEditorConfirmationContext.IsConfirmed = false;
                            return;
                        }
                        else
                        {
                            CloseHomeSetEditorConfirmationContext.IsConfirmed = true;
                        }
                    }
                    else
                    {
                        CloseHomeSetEditorConfirmationContext.IsConfirmed = false;
                        return;
                    }
                    break;
            }
            // Reached only after Discard, a successful prepare, or an option that no case matches.
            // The navigation request is published before the popup closes.
            if (CloseHomeSetEditorConfirmationContext.LeaveType == LeaveType.GoToHomeSet)            
            {
                // Published with a null payload.
                EventAggregator.GetEvent<GoToHomeSetRequestedEvent>().Publish(null);                
            }            
            CloseCommand.Execute();
        }
    }
}
