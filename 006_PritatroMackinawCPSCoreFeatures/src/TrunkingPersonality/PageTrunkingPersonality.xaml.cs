using System.Windows;
using AcpUI;
using AcpUI.Common;
using CommonResources;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality
{
	public partial class PageTrunkingPersonality : AcpPageFeature
	{
	}
}
