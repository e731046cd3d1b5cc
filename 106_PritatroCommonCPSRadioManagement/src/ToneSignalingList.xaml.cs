namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for ToneSignalingList.xaml
    /// </summary>
    public partial class ToneSignalingList : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ToneSignalingList() 
        {
            // InitializeComponent creates the alias and type editors plus the embedded
            // ToneSignalingListTable editor, in XAML order.
            InitializeComponent();
        }
    }
}
