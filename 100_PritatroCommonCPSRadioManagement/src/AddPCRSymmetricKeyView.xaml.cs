/*
 * Hosts the add-symmetric-key dialog. The view model supplied through MEF import becomes its data
 * context, so the XAML bindings resolve against it.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.PCRSymmetricKey
{
	public partial class AddPCRSymmetricKeyView : UserControl
	{
		public AddPCRSymmetricKeyView()
		{
			this.InitializeComponent();
		}

		[Import]
		public AddPCRSymmetricKeyViewModel ViewModel
		{
			set
			{
				this.DataContext = value;
			}
		}
	}
}
