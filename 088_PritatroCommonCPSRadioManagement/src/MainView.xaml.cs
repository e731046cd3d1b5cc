using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.LanguagePack.Properties;

namespace Pritatro.CommonCPS.RadioManagement.LanguagePack
{
	///<summary>
	///Interaction logic for MainView.xaml.
	///
	///This is the main view for Language Pack module
	///</summary>
[Export("LanguagePackMainView")]
public partial class LanguagePackMainView
{
	/// <summary>
	/// Created by MEF; the imported MainViewModel becomes the DataContext through the write-only
	/// ViewModel property.
	/// </summary>
	public LanguagePackMainView()
	{ InitializeComponent();
		}

	///<summary>
	//Provider the link for View and ViewModel
	///</summary>
	[Import]
	public MainViewModel ViewModel
	{  set
		{ this.DataContext = value;
			}
		}

	private void uscLanguagePacks_Loaded(object sender, RoutedEventArgs e)
	{
		// Hide this column because user can't see this column.
		dgrLanguagePacks.HideColumn("LanguageFamily");
		return;
	    }
}
}
