using System.Windows.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for CommonTypeIIFNETalkgroup.xaml
	/// </summary>
	public partial class CommonTypeIIFNETalkgroup
	{
		/// <summary>
		/// Builds the per-talkgroup editors; named fields are null until InitializeComponent has
		/// run.
		/// </summary>
		public CommonTypeIIFNETalkgroup()
		{
			this.InitializeComponent();
		}
	}
}
