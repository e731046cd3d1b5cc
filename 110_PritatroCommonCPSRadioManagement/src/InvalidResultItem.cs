using BL.Core.Interface;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A row of the validation results: the business-layer node found invalid, where it shows in
    /// the editor, its error code, message, level and message parameters.
    /// </summary>
    public class InvalidResultItem : GuiResultItem
    {
        public InvalidResultItem(INode blNode)
        {
            BLNode = blNode;
        }

        /// <summary>
        /// The path is copied from guiPath when one is given.
        /// </summary>
        public InvalidResultItem(INode blNode, RfGuiPath guiPath, string errorCode, string description, MessageLevel messageLevel, string[] parameters)
            : this(blNode)
        {
            if (guiPath != null)
            {
                Copy(guiPath);
            }
            ErrorCode = errorCode;
            Description = description;
            MessageLevel = messageLevel;
            DesParameter = parameters;
        }

        public INode BLNode { get; private set; }

        public string ErrorCode { get; set; }

        public string Description { get; set; }

        public MessageLevel MessageLevel { get; set; }

        public string[] DesParameter { get; set; }

        public bool IsRadioSpecific { get; set; }

        /// <summary>
        /// Only an editable field can be reset to its default.
        /// </summary>
        public bool CanResetValue
        {
            get
            {
                IField blField = BLNode as IField;
                return blField != null && blField.Editable;
            }
        }
    }
}
