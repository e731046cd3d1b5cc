namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A drop in replacement for the WarningResultItem class that is intended for use with the ClipboardView and ViewModel
    /// </summary>
    public class ClipboardWarningResultItem : WarningResultItem
    {
        /// <summary>
        /// Initializes a new ClipboardWarningResultItem
        /// </summary>
        public ClipboardWarningResultItem(RfGuiPath guiPath, MessageType msgType, string errorCode, string description)
            : base(guiPath, msgType, errorCode, description)
        {

        }
    }
}
