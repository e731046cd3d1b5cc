/*
 * Code-behind for the OTARKeys WPF view, an RMSetEditor that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for OTARKeys.xaml
	/// </summary>
	public partial class OTARKeys : RMSetEditor
	{
		public OTARKeys()
		{
			// Loads the compiled XAML and wires its named elements before any use of them.
			this.InitializeComponent();
		}
	}
}
