/*
 * A WPF view with no logic of its own beyond loading its markup layout.
 */
using System.Windows.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for CommonTypeIIFNEControlChannel.xaml
	/// </summary>
	public partial class CommonTypeIIFNEControlChannel
	{
		public CommonTypeIIFNEControlChannel()
		{
			// Named elements from the markup stay null until this call runs.
			this.InitializeComponent();
		}
	}
}
