/*
 * Markup-only editor view; the constructor loads its XAML and nothing more.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for WiFiList.xaml
	/// </summary>
	public partial class WiFiList : RMSetEditor
	{
        public WiFiList()
		{
			// Instantiates the elements the markup declares.
			this.InitializeComponent();
		}
	}
}
