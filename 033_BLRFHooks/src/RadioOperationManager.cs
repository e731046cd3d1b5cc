/*
 * Defines the handler for codeplug upgrade and clone, two abstract hooks with no parameters or
 * results; Name returns the static RadioOperationMgrName.
 */
namespace BL.RFHooks
{
    #region RadioOperationManager
    public abstract class RadioOperationManager : IRFHandler
    {
        public static string RadioOperationMgrName = "RadioOperationManager";

        public abstract void UpgradeCodeplug();

        public abstract void CloneCodeplug();

        public string Name
        {
            get
            {
                return RadioOperationMgrName;
            }
        }
    }
    #endregion //RadioOperationManager
}
