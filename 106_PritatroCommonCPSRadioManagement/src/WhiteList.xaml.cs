/*
 * Editor view whose content is declared in XAML and loaded at construction.
 */
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for WhiteList.xaml
	/// </summary>
	public partial class WhiteList : RMSetEditor
	{
        public WhiteList()
		{
			// Builds the declared element tree.
			this.InitializeComponent();
		}
	}
}
