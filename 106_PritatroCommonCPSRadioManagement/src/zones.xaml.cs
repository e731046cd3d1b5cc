/*
 * RMSetEditor-derived WPF view whose only code loads its XAML layout.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	public partial class Zones : RMSetEditor
	{
		public Zones()
		{
			// Until this runs, the view has none of its controls.
			this.InitializeComponent();
		}
	}
}
