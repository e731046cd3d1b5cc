/*
 * WPF code-behind for a view derived from RMSetEditor; it adds no logic of its own.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	public partial class CommonTrunkingWide : RMSetEditor
	{
		public CommonTrunkingWide()
		{
			// Builds the controls declared in the matching XAML file.
			this.InitializeComponent();
		}
	}
}
