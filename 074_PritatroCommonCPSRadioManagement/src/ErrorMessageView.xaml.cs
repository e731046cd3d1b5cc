/*
 * Code-behind for the error message control: MEF sets ErrorMessageViewModel through the set-only
 * ViewModel property, which becomes the control's DataContext.
 */
using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
	/// <summary>
	/// Interaction logic for ErrorMessageView.xaml
	/// </summary>
	public partial class ErrorMessageView : UserControl
	{
		public ErrorMessageView()
		{
			InitializeComponent();
		}

		[Import]
		public ErrorMessageViewModel ViewModel
		{
			set
			{
				DataContext = value;              
			}
		}
	}
}
