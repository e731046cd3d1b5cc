namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// UI model for log setting dialog.
    /// </summary>
    public class LogSetting : UIModelBase
    {
        /// <summary>
        /// All three options start as false or the enum's default value until set.
        /// </summary>
        private bool uploadToServer;
        private RestartOptions restartOption;
        private bool hideDialogChecked;

        /// <summary>
        /// Gets or sets whether to upload activity log to server
        /// </summary>
        public bool UploadToServer
        {
            get { return this.uploadToServer; }
            set
            {
                // Assigning an unchanged value raises nothing.
                if (value != uploadToServer)
                {
                    uploadToServer = value;
                    // While IsLoading is true, the value is stored but not announced to the view.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => UploadToServer);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets restart option for the application after the operation if need
        /// </summary>
        public RestartOptions RestartOption
        {
            get { return this.restartOption; }
            set
            {
                if (value != restartOption)
                {
                    restartOption = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => RestartOption);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the dialog will hide from now on
        /// </summary>
        public bool HideDialogChecked
        {
            get { return this.hideDialogChecked; }
            set
            {
                if (value != hideDialogChecked)
                {
                    hideDialogChecked = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => HideDialogChecked);
                    }
                }
            }
        }
    }
}
