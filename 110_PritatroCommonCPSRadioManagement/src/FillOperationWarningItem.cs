namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Warning item
    /// </summary>
    public class FillOperationWarningItem : UIModelBase
    {
        private string _GUIPath;
        private string _message;

        /// <summary>
        /// Initializes a new instance of the <see cref="FillOperationWarningItem"/> class.
        /// </summary>
        /// <param name="guiPath">The GUI path.</param>
        /// <param name="message">The message.</param>
        public FillOperationWarningItem(string guiPath, string message)
        {
            _GUIPath = guiPath;
            _message = message;
        }
        /// <summary>
        /// GUI path
        /// </summary>
        public string GUIPath    
        {
            get
            {
                return _GUIPath;
            }
            set
            {
                // Setting the same path again raises no change notification.
                if (value == _GUIPath)
                {
                    return;
                }
                _GUIPath = value;
                RaisePropertyChanged(() => GUIPath);
            }
        }
        /// <summary>
        /// The warning message.
        /// </summary>
        public string Message
        {
            get
            {
                return _message;
            }
            set
            {
                // Setting the same message again raises no change notification.
                if (value == _message)
                {
                    return;
                }
                _message = value;
                RaisePropertyChanged(() => Message);
            }
        }   
    }
}
