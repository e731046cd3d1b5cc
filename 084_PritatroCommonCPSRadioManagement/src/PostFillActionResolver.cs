namespace Pritatro.CommonCPS.RadioManagement.Infrastructure
{
    using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.UI.CellRangeFill;
    using NetSystem = System;

    /// <summary>
    /// This class represents a representation for user's input after fill operation happened -
    /// it decides if we should fill cells after validation, commit cell data or discard all and exit.
    /// </summary>
    public class PostFillActionResolver : IPostFillActionResolver
    {
        /// <summary>
        /// Resolve the action user would like to fill the cells.
        /// </summary>
        /// <param name="changesPending">flag to indicate the pending changes. If false, no confirmation message will be popoed.</param>
        /// <param name="ex">exception thrown during fill operation</param>
        /// <returns>Returns the user's action.</returns>
        public PostFillAction Resolve(bool changesPending, NetSystem.Exception ex)
        {
            string message = this.BuildResultMessage(changesPending, ex);
            // With nothing pending, the user is asked nothing. A failure is only shown as a
            // notice, and Undefined is returned either way.
            if (!changesPending)
            {
                if (ex != null)
                {
                    this.InteractionHelper.ShowNotificationDialog(message, Resources.Attention_ID);
                }

                return PostFillAction.Undefined;
            }
            else
            {
                // With changes pending, the user is asked to confirm whether or not the fill
                // failed. Declining means Abort, and accepting means Commit.
                bool result = this.InteractionHelper.ShowConfirmationDialog(message, Resources.Attention_ID);
                if (!result)
                {
                    return PostFillAction.Abort;
                }
                else
                {
                    return PostFillAction.Commit;
                }
            }
        }

        /// <summary>
        /// Build fill operation result message.
        /// </summary>
        /// <param name="changesPending">flag to indicate the presence of pending changes.</param>
        /// <param name="ex">exception thrown out during the fill operation</param>
        /// <returns>return fill operation result message</returns>
        private string BuildResultMessage(bool changesPending, NetSystem.Exception ex)
        {
            string message;
            if (ex == null)
            {
                message = Resources.RMC_FillOperation_Successful;
            }
            else
            {
                message = Resources.RMC_FillOperation_Aborted;
            }

            // The request to commit is added to the message only when changes are pending, which
            // matches the case where the user is asked to confirm.
            if (changesPending)
            {
                message = message + " " + Resources.RMC_FillOperation_CommitChanges;
            }

            return message;
        }

        /// <summary>
        /// Gets the interaction helper for popping up various UI dialogs, notifiers, etc. as appropriate.
        /// </summary>
        private IInteraction InteractionHelper
        {
            get
            {
                // A fresh lookup through the factory runs on every access rather than a cached
                // instance.
                return InteractionFactory.GetInstance();
            }
        }
    }
}
