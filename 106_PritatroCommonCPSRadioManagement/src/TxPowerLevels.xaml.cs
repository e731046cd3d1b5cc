namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TxPowerLevels.xaml
    /// </summary>
    public partial class TxPowerLevels : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TxPowerLevels() 
        {
            // InitializeComponent creates the band name and transmit power level editors declared
            // in the XAML.
            InitializeComponent();
        }

    }
}
