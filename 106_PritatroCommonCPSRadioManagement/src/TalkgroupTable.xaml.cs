namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for TalkgroupTable.xaml
    /// </summary>
    public partial class TalkgroupTable : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TalkgroupTable() 
        {
            // InitializeComponent creates the six talkgroup field editors declared in the XAML
            // before any are used.
            InitializeComponent();
        }
    }
}
