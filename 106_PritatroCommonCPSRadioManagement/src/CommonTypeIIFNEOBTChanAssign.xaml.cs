/*
 * A WPF view whose only behaviour is loading its markup layout.
 */
using System.Windows.Controls;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for CommonTypeIIFNEOBTChanAssign.xaml
	/// </summary>
	public partial class CommonTypeIIFNEOBTChanAssign
	{
		public CommonTypeIIFNEOBTChanAssign()
		{
			// Named elements from the markup stay null until this call runs.
			this.InitializeComponent();
		}
	}
}
