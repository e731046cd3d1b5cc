/*
 * XAML code-behind extending RMSetEditor; it adds only markup initialization.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	public partial class ConventionalSystem : Pritatro.CommonCPS.RadioManagement.Controls.RMSetEditor
	{
		public ConventionalSystem()
		{
			// Builds the XAML-declared elements, which exist only after this call.
			InitializeComponent();
		}
	}
}
