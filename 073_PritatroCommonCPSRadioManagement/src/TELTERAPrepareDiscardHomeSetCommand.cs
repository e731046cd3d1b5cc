/*
 * Offers to discard unsaved home set edits. CanExecute enables the command only when both activity
 * sets exist and differ. ExecuteCmd repeats that check, asks a Yes/No question and, on Yes,
 * publishes DiscardHomeSetEvent. It returns context.IsConfirmed, which neither method changes.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using System.Windows;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Prism.Events;
using Pritatro.CommonCPS.RadioManagement.Events;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    public class TELTERAPrepareDiscardHomeSetCommand : CommandBase
    {
     
        #region Override Virtual Function

        public override bool CanExecute(params object[] paras)
        {
            bool bCanExecute = true;
            if (paras == null)
            {
                bCanExecute = false;
                return bCanExecute;
            }

            // The argument array is assumed to be non-empty, and its first element must be a
            // CloseHomeSetEditorConfirmationContext or the cast throws.
            CloseHomeSetEditorConfirmationContext context = (CloseHomeSetEditorConfirmationContext)paras[0];
            if ((context.CurrentActivitySet != null) && (context.PrimaryActivitySet != null))
            {
                bool bChanged = Pritatro.CommonCPS.RadioManagement.LocalService.LocalServiceUtility.IsActivitySetChanged(context.PrimaryActivitySet, context.CurrentActivitySet);
                // Identical sets leave nothing to discard, so the command is disabled, just as it
                // is when either set is null.
                if (!bChanged)
                {
                    bCanExecute = false;
                }
            }
            else
            {
                bCanExecute = false;
            }

            return bCanExecute;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null)
            {
                throw new ArgumentNullException();
            }

            IEventAggregator eventAggregator = ServiceLocator.Current.GetInstance<IEventAggregator>();

            CloseHomeSetEditorConfirmationContext context = (CloseHomeSetEditorConfirmationContext)paras[0];
            if ((context.CurrentActivitySet != null) && (context.PrimaryActivitySet != null))
            {
                // The change check is repeated here, so the prompt appears only for a changed pair
                // even when ExecuteCmd is called without CanExecute.
                bool bChanged = Pritatro.CommonCPS.RadioManagement.LocalService.LocalServiceUtility.IsActivitySetChanged(context.PrimaryActivitySet, context.CurrentActivitySet);
                if (bChanged)
                {
                    //yes to discard changes
                    MessageBoxResult swapHomeSetResult = MessageBoxResult.No;
                    swapHomeSetResult = MessageBox.Show(Resources.RMC_Confirmation_DiscardHomeSetEditorChangeds, Resources.RMC_Action_Discard, MessageBoxButton.YesNo);
                    // Answering No publishes nothing; Yes publishes the event with a null payload.
                    if (swapHomeSetResult == MessageBoxResult.Yes)
                    {
                        eventAggregator.GetEvent<DiscardHomeSetEvent>().Publish(null);
                    }
                }
            }
            return context.IsConfirmed;
        }
        #endregion
    }
}
