namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// UI model for field paste warning info
    /// </summary>
    public class FieldPasteWarningInfo : UIModelBase
    {
        private string fieldName;
        private string reason;

        /// <summary>
        /// The constructor writes the fields directly, so creating the object raises no change
        /// notification.
        /// </summary>
        public FieldPasteWarningInfo(string fieldName, string reason)
        {
            this.fieldName = fieldName;
            this.reason = reason;
        }

        /// <summary>
        /// Gets or sets the FieldName
        /// </summary>
        /// <value>
        /// The field name.
        /// </value>
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                // A value change notifies unless IsLoading is true, and writing the same value
                // does nothing.
                if (value != fieldName)
                {
                    fieldName = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => FieldName);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Reason
        /// </summary>
        /// <value>
        /// The reason.
        /// </value>
        public string Reason
        {
            get { return reason; }
            set
            {
                if (value != reason)
                {
                    reason = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Reason);
                    }
                }
            }
        }

    }
}
