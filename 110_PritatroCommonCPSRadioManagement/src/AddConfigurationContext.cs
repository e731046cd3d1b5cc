namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add Configuration dialog: the new configuration being filled in.
    /// </summary>
    public class AddConfigurationContext : ContextBase
    {
        private Configuration configuration;

        public Configuration Configuration
        {
            get
            {
                return configuration;
            }
            set
            {
                if (value != configuration)
                {
                    configuration = value;
                    RaisePropertyChanged(() => Configuration);
                }
            }
        }
    }
}
