/*
 * Holds a one-entry array with the localized alternate title for the enhanced ADP radio inhibit
 * setting.
 */
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
	public static class LegacyTitles
	{
		public static string[] SecWideGeneralEnhancedADPRadioInhibit_A41461LegacyTitles = new string[] { AcgResources.ID_ENHANCEDADPKEYERASEONRADIOINHIBIT };
	}
}
