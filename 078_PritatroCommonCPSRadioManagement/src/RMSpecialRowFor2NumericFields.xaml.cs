/*
 * Loads the XAML part for a numeric RMSpecialEditorFor2Fields row and adds no other code.
 */
namespace Pritatro.CommonCPS.RadioManagement.Controls
{
	public partial class RMSpecialRowFor2NumericFields : RMSpecialEditorFor2Fields
	{
		public RMSpecialRowFor2NumericFields()
		{
			this.InitializeComponent();
		}
	}
}
