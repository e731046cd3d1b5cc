/*
 * Makes the priority scan alert setting applicable only while the alert tones flag in the first
 * RadioWide record is on.
 */
using ASTRO.RadioFeatures.Consts;
using ASTRO.RadioFeatures.Utility;
using BL.Constructor.Attribute;
using BL.Core.Interface;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Scan_Configuration
{
	[ConstraintSettingClass("ScanWide", ConstraintLevel.External)]
	public static class ScanWide_External
	{
		[ReferSet("RadioWide")]
		[HostNode("Applicable", "ScanWideRadioWidePriorityScanAlert_A8752")]
		public static bool ConAlertToneInhIsEnabled(INode self)

		{
			var israd = (self.GetRecSetOfTopLevel("RadioWide")[0].GetField("RadProfAlertTonesAlertTones_A7428")) as IBoolField;
			return israd.Value;
		}
	}
}
