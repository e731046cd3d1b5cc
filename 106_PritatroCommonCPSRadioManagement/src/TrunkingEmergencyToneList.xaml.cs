namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TrunkingEmergencyToneList.xaml
    /// </summary>
    public partial class TrunkingEmergencyToneList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TrunkingEmergencyToneList() 
        {
            // InitializeComponent creates the five emergency tone field editors declared in the
            // XAML; they are null until it runs.
            InitializeComponent();
        }

    }
}
