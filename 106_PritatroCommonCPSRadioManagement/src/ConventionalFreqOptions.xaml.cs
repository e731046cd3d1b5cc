/*
 * Editor view with no code of its own beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for ConventionalFreqOptions.xaml
	/// </summary>
	public partial class ConventionalFreqOptions : RMSetEditor
	{
        public ConventionalFreqOptions()
		{
			// Creates the element tree declared in the markup.
			this.InitializeComponent();
		}
	}
}
