namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Representation (editor) for Zone.
    /// </summary>
    public partial class Zone : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
    {
        /// <summary>
        /// Builds alias, announcement list field and the embedded ZoneItems editor, stacked in XAML
        /// order.
        /// </summary>
        public Zone()
        {
            InitializeComponent();
        }
    }
}
