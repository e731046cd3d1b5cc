/*
 * Editor view subclassing RMSetEditor whose code-behind adds nothing beyond construction.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for DMR3BackupTCAddr.xaml
	/// </summary>
	public partial class DMR3BackupTCAddr : RMSetEditor
	{
		public DMR3BackupTCAddr()
		{
			// Builds the markup-defined content; omitting it leaves the editor without its
			// declared controls.
			this.InitializeComponent();
		}
	}
}
