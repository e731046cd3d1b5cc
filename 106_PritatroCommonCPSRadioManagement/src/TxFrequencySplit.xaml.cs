namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TxFrequencySplit.xaml
    /// </summary>
    public partial class TxFrequencySplit : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TxFrequencySplit() 
        {
            // InitializeComponent creates the split name, start frequency and end frequency
            // editors before they are used.
            InitializeComponent();
        }
    }
}
