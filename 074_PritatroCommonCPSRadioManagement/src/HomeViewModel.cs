/*
 * Empty MEF-exported view model that HomeView imports as its DataContext.
 */
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;

namespace Pritatro.CommonCPS.RadioManagement.Common
{
	[Export]
	public class HomeViewModel : ViewModelBase
	{
		public HomeViewModel()
		{
		}
	}
}
