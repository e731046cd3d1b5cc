/*
 * WPF editor on RMSetEditor; the constructor just loads its XAML content, with no further setup
 * here.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for DMR3RadioWide.xaml
	/// </summary>
	public partial class DMR3RadioWide : RMSetEditor
	{
		public DMR3RadioWide()
		{
			this.InitializeComponent();
		}
	}
}
