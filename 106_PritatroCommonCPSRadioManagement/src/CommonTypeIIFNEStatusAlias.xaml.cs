/*
 * A WPF view with no state or logic beyond loading its markup.
 */
using System.Windows.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for CommonTypeIIFNEStatusAlias.xaml
	/// </summary>
	public partial class CommonTypeIIFNEStatusAlias
	{
		public CommonTypeIIFNEStatusAlias()
		{
			// Named elements from the markup stay null until this call runs.
			this.InitializeComponent();
		}
	}
}
