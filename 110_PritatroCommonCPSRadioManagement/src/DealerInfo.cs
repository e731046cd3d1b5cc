namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// UI model for dealer info
    /// </summary>
    public class DealerInfo : UIModelBase
    {
        /// <summary>
        /// These hold the left, center and right parts of the dealer text. All three start as null
        /// until they are set.
        /// </summary>
        private string left;
        private string center;
        private string right;

        /// <summary>
        /// Gets or sets the Left
        /// </summary>
        /// <value>
        /// The left.
        /// </value>
        public string Left
        {
            get { return left; }
            set
            {
                // The check is an ordinal string comparison, so a change in letter case still
                // counts as a change and raises a notification.
                if (value != left)
                {
                    left = value;
                    // While IsLoading is true, setters store the value without notifying. Views
                    // bound to this model will not refresh from those writes.
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Left);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Center
        /// </summary>
        /// <value>
        /// The center.
        /// </value>
        public string Center
        {
            get { return center; }
            set
            {
                if (value != center)
                {
                    center = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Center);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the Right
        /// </summary>
        /// <value>
        /// The right.
        /// </value>
        public string Right
        {
            get { return right; }
            set
            {
                if (value != right)
                {
                    right = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => Right);
                    }
                }
            }
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public DealerInfo() { }
    }
}
