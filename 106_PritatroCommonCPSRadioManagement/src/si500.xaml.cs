/*
 * WPF view subclassing RMSetEditor, with its layout defined only in XAML.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	public partial class Si500 : RMSetEditor
	{
		public Si500()
		{
			// Builds the XAML-defined controls when the view is created.
			this.InitializeComponent();
		}
	}
}
