using Pritatro.CommonCPS.RadioManagement.AppDomainCommunication;
using System.Windows;
using System.Windows.Media.Animation;
using Pritatro.CommonCPS.RadioManagement.Controls;
using Pritatro.CommonCPS.RadioManagement.ConfigurationToModelConnector;
using Pritatro.CommonCPS.RadioManagement.DataLayer;
using Pritatro.CommonCPS.RadioManagement.AbstractDataItems;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
	/// <summary>
	/// Interaction logic for ConventionalFreqOptions.xaml
	/// </summary>
	public partial class ConventionalFreqOptions : RMSetEditor
	{
        /// <summary>
        /// The editor's layout and controls come from ConventionalFreqOptions.xaml. Named elements
        /// from that markup are null until InitializeComponent has run.
        /// </summary>
        public ConventionalFreqOptions()
		{
			this.InitializeComponent();
		}
	}
}
