namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using System;
    using UIModels;

    /// <summary>
    /// Choose Method To Upload System Key Command
    /// </summary>
    internal class ChooseMethodToUploadSystemKeyCommand : CommandBase
    {
        /// <summary>
        /// Judge this command if can be executed
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>bool</returns>
        public override bool CanExecute(params object[] paras)
        {
            // Any failure below, including a missing first argument, reports the command as not
            // executable instead of throwing to the caller.
            bool canExecute = true;

            try
            {
                UploadSystemKeyMethodContext tmpContext = paras[0] as UploadSystemKeyMethodContext;

                if (tmpContext == null)
                {
                    throw new ArgumentNullException();
                }

                // A context without a selected method cannot be confirmed, so an empty or null
                // selection disables the command.
                string tmpMethod = tmpContext.SelectMethod;
                if (string.IsNullOrEmpty(tmpMethod))
                {
                    throw new ArgumentNullException();
                }
            }
            catch
            {
                canExecute = false;
            }

            return canExecute;
        }

        /// <summary>
        /// Execute command handle
        /// </summary>
        /// <param name="paras">paras</param>
        /// <returns>object</returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            UploadSystemKeyMethodContext tmpContext = paras[0] as UploadSystemKeyMethodContext;
            // Execute trusts that CanExecute passed; a context that is not the expected type fails
            // here with a null reference.
            tmpContext.isDecided = true;

            return tmpContext.isDecided;
        }
    }
}
