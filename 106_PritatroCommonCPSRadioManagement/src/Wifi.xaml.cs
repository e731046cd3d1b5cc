/*
 * Editor view built entirely from XAML, with no added logic.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for Wifi.xaml
	/// </summary>
	public partial class Wifi : RMSetEditor
	{
        public Wifi()
		{
			// Loads the markup; named elements exist afterwards.
			this.InitializeComponent();
		}
	}
}
