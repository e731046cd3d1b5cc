/*
 * MEF-exported view with the contract name HomeView; the container sets HomeViewModel through the
 * set-only ViewModel property, which becomes the DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
	/// <summary>
	/// Interaction logic for HomeView.xaml
	/// </summary>
	[Export("HomeView")]
	public partial class HomeView : UserControl
	{
		public HomeView()
		{
			InitializeComponent();
		}

		[Import]
		public HomeViewModel ViewModel
		{
			set
			{
				DataContext = value;
			}
		}
	}
}
