using System.Windows;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.LanguagePack
{
	///<summary>
//Interaction logic for Styles.xaml
	///</summary>
	public partial class Styles : ResourceDictionary
	{
  /// <summary>
  /// Code-behind type for Styles.xaml, which defines no resources.
  /// </summary>
  public Styles()
  {
	}
}
}
