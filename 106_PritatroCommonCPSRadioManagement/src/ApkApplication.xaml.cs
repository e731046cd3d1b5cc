/*
 * Editor view whose layout comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for ApkApplication.xaml
	/// </summary>
    public partial class ApkApplication : RMSetEditor
    {
        public ApkApplication()
		{
			// Loads that markup; named elements exist only afterwards.
			this.InitializeComponent();
		}
	}
}
