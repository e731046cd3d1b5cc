/*
 * Code-behind for the MNISSitesList WPF view, an RMSetEditor that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for MNISSitesList.xaml
	/// </summary>
	public partial class MNISSitesList : RMSetEditor
	{
		public MNISSitesList()
		{
			// Loads the compiled XAML and wires its named elements before any use of them.
			this.InitializeComponent();
		}
	}
}
