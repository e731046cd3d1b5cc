/*
 * Row control that adds nothing to RMSpecialEditorFor2Fields beyond loading its own XAML markup in
 * the constructor.
 */
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Interaction logic for RMSpecialRowForListFields.xaml
    /// </summary>
    public partial class RMSpecialRowForListFields : RMSpecialEditorFor2Fields
    {
        public RMSpecialRowForListFields()
        {
            InitializeComponent();
        }
    }
}
