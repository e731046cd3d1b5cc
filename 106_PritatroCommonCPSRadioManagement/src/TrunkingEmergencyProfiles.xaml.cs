namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TrunkingEmergencyProfiles.xaml
    /// </summary>
    public partial class TrunkingEmergencyProfiles : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TrunkingEmergencyProfiles() 
        {
            // InitializeComponent creates the emergency profile editors, including the embedded
            // TrunkingEmergencyToneList editor, before they are read.
            InitializeComponent();
        }

    }
}
