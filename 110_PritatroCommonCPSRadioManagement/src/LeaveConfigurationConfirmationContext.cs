namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The choices when a changed configuration is left.
    /// </summary>
    public enum LeaveConfigurationOptions
    {
        SaveChanges,

        DiscardChanges
    }

    /// <summary>
    /// Holds the answer to the prompt shown when leaving a changed configuration.
    /// </summary>
    public class LeaveConfigurationConfirmationContext : ContextBase
    {
        private LeaveConfigurationOptions option;

        /// <summary>
        /// Get or set whether the operation is confirmed.
        /// </summary>
        public bool IsConfirmed { get; set; }

        public LeaveConfigurationOptions Option
        {
            get
            {
                return this.option;
            }

            set
            {
                if (value != this.option)
                {
                    this.option = value;
                    this.RaisePropertyChanged(() => this.Option);
                }
            }
        }
    }
}
