using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for TELTERARadioInformation.xaml
	/// </summary>
	public partial class TELTERARadioInformation : RMSetEditor
	{
        /// <summary>
        /// Builds the TELTERARadioInformation editor from its XAML markup. Code that uses named
        /// elements must be placed after the InitializeComponent call.
        /// </summary>
        public TELTERARadioInformation()
		{
			this.InitializeComponent();
		}
	}
}
