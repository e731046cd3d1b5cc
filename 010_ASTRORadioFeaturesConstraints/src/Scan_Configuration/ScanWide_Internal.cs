/*
 * Makes the suspend-all-scan setting applicable only while the sibling HUB-suspends-scan flag is
 * true.
 */
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Scan_Configuration
{
	[ConstraintSettingClass("ScanWide", ConstraintLevel.Internal)]
	public static class ScanWide_Internal
	{
		[HostNode("Applicable", "ScanWideRadioWideSuspendAllScan_A9232")]
		public static bool ConOffHookSuspScanEnIsEnabled(INode self)

		{
			var mankbd = self.GetSibling("ScanWideRadioWideHUBSuspendsScan_A8216") as IBoolField;
			return mankbd.Value;
		}
	}
}
