/*
 * Code-behind for an RMSetEditor view; its layout lives in the paired XAML markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	public partial class Root : RMSetEditor
	{
		public Root()
		{
			// Loads that markup, creating the view's controls.
			this.InitializeComponent();
		}
	}
}
