/*
 * Decides whether the home set editor may close. When both activity sets are present and differ,
 * the confirmation dialog receives the context. When they match, the command marks the context as
 * confirmed and, for a Leave, publishes GoToHomeSetRequestedEvent. The caller gets
 * context.IsConfirmed back.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAPrepareCloseHomeSetCommand : CommandBase
    {

        #region Override Virtual Function

        /// <summary>
        /// The command is always enabled, and the arguments are not inspected.
        /// </summary>
        public override bool CanExecute(params object[] paras)
        {
            bool bCanExecute = true;

            return bCanExecute;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null)
            {
                throw new ArgumentNullException();
            }

            IEventAggregator eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();

            // The first argument must be a CloseHomeSetEditorConfirmationContext; the direct cast
            // throws for any other type.
            CloseHomeSetEditorConfirmationContext context = (CloseHomeSetEditorConfirmationContext)paras[0];
            // If either activity set is null, nothing here changes IsConfirmed, so the caller
            // receives whatever value the context already held.
            if ((context.CurrentActivitySet != null) && (context.PrimaryActivitySet != null))
            {
                bool bChanged = Pritatro.CommonCPS.RadioManagement.LocalService.LocalServiceUtility.IsActivitySetChanged(context.PrimaryActivitySet, context.CurrentActivitySet);
                if (bChanged)
                {
                    // On this path the returned result depends on what the dialog leaves in
                    // IsConfirmed.
                    InteractionFactory.GetInstance().ShowCloseHomeSetEditorConfirmationDialogRequest(context);
                }
                else
                {
                    //has no change, click close button to close editor.
                    if (context.LeaveType == LeaveType.Leave)
                    {
                        eventAggregator.GetEvent<GoToHomeSetRequestedEvent>().Publish(null);
                    }
                    context.IsConfirmed = true;
                }
            }
            return context.IsConfirmed;
        }
        #endregion
    }
}
