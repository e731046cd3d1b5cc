namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TrunkingGroupIDList.xaml
    /// </summary>
    public partial class TrunkingGroupIDList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TrunkingGroupIDList() 
        {
            // InitializeComponent creates the single data group ID numeric editor; it is null
            // until this call returns.
            InitializeComponent();
        }

    }
}
