/*
 * Editor view with its layout declared in XAML; construction just loads it.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for WhiteApp.xaml
	/// </summary>
	public partial class WhiteApp : RMSetEditor
	{
        public WhiteApp()
		{
			// Creates the markup's named elements.
			this.InitializeComponent();
		}
	}
}
