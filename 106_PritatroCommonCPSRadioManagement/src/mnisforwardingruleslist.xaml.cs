/*
 * Code-behind for the MNISForwardingRulesList WPF view: an RMSetEditor whose only added work is
 * loading its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

using Pritatro.CommonCPS.RadioManagement;
using Pritatro.CommonCPS.RadioManagement.Controls;
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for MNISForwardingRulesList.xaml
	/// </summary>
	public partial class MNISForwardingRulesList : RMSetEditor
	{
		public MNISForwardingRulesList()
		{
			// Loads the compiled XAML and wires its named elements before any use of them.
			this.InitializeComponent();
		}
	}
}
