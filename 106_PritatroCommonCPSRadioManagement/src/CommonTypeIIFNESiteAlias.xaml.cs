using System.Windows.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for CommonTypeIIFNESiteAlias.xaml
	/// </summary>
	public partial class CommonTypeIIFNESiteAlias
	{
		/// <summary>
		/// Builds the site alias editors; named fields are null until InitializeComponent has run.
		/// </summary>
		public CommonTypeIIFNESiteAlias()
		{
			this.InitializeComponent();
		}
	}
}
