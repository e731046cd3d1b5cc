/*
 * Editor view defined wholly by its XAML; the code-behind only loads the markup.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for ApkApplicationList.xaml
	/// </summary>
	public partial class ApkApplicationList : RMSetEditor
	{
        public ApkApplicationList()
		{
			// Named elements are usable only after this call.
			this.InitializeComponent();
		}
	}
}
