/*
 * Loads the XAML part for a RMSpecialEditorFor2Fields row and adds no other code.
 */
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
	public partial class RMSpecialRowFor2ListFields : RMSpecialEditorFor2Fields
	{
		public RMSpecialRowFor2ListFields()
		{
			this.InitializeComponent();
        }
	}
}
