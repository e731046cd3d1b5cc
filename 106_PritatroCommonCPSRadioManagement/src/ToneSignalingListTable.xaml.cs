namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ToneSignalingListTable.xaml
    /// </summary>
    public partial class ToneSignalingListTable : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ToneSignalingListTable() 
        {
            // InitializeComponent builds the nine alerting tone field editors; they are null until
            // this call returns.
            InitializeComponent();
        }
    }
}
