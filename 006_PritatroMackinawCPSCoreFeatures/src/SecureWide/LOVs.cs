/*
 * Holds the option lists for the secure-wide settings, each one a string array of localized labels
 * read from AcgResources. Where a list has companion arrays, the three line up by position: the
 * index array gives the number paired with each label, and the id array gives that label's
 * resource key name as text. Lists without companion arrays carry labels only.
 */
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
	public static class LOVs
	{
		public static string[] SecWideGeneralSecureOperation_A9067LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_HARDWARE, AcgResources.ID_SOFTWARE };
		/// <summary>
		/// Position 2, the Software label, pairs with 3, so these numbers are not the same as the
		/// positions, and 2 has no label here.
		/// </summary>
		public static int[] indexSecWideGeneralSecureOperation_A9067LovStrs = new int[] { 0, 1, 3 };
		public static string[] idSecWideGeneralSecureOperation_A9067LovStrs = new string[] { "ID_DISABLED", "ID_HARDWARE", "ID_SOFTWARE" };

		public static string[] SecWideGeneralOTAROperation_43700LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_MDCONLY, AcgResources.ID_ASTROONLY, AcgResources.ID_ASTROMDC };
		public static int[] indexSecWideGeneralOTAROperation_43700LovStrs = new int[] { 0, 1, 2, 3 };
		public static string[] idSecWideGeneralOTAROperation_43700LovStrs = new string[] { "ID_DISABLED", "ID_MDCONLY", "ID_ASTROONLY", "ID_ASTROMDC" };

		public static string[] SecureWideKeyloadingSource_43204LovStrs = new string[] { AcgResources.ID_ENCRYPTIONKEYLIST, AcgResources.ID_KVL };

		public static string[] SecWideMDCOTARMode_A8533LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_CLEAR, AcgResources.ID_ENCRYPTED };
		/// <summary>
		/// This has the same shape as the secure operation list: Clear pairs with 2 and Encrypted
		/// pairs with 3, with 1 left out.
		/// </summary>
		public static int[] indexSecWideMDCOTARMode_A8533LovStrs = new int[] { 0, 2, 3 };
		public static string[] idSecWideMDCOTARMode_A8533LovStrs = new string[] { "ID_DISABLED", "ID_CLEAR", "ID_ENCRYPTED" };

		public static string[] SecWideMDCOTARPowerUp_A8716LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_IMMEDIATE, AcgResources.ID_DELAYED };
		public static int[] indexSecWideMDCOTARPowerUp_A8716LovStrs = new int[] { 0, 2, 3 };
		public static string[] idSecWideMDCOTARPowerUp_A8716LovStrs = new string[] { "ID_DISABLED", "ID_IMMEDIATE", "ID_DELAYED" };

		public static string[] SecWideFeaturesClearAlertTones_A9524LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_TXONLY, AcgResources.ID_RXONLY, AcgResources.ID_TXRX };

		/// <summary>
		/// These three display lists hold the same three labels but are separate arrays, so
		/// changing one leaves the other two as they are.
		/// </summary>
		public static string[] SecWideMultikeyDisplayOnModeChange_A7877LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_KEYNAME, AcgResources.ID_KEYSETNAME };

		public static string[] SecWideMultikeyDisplayOnPTT_A7879LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_KEYNAME, AcgResources.ID_KEYSETNAME };

		public static string[] SecWideMultikeyDisplayOnSecureSwitchSelect_A7881LovStrs = new string[] { AcgResources.ID_DISABLED, AcgResources.ID_KEYNAME, AcgResources.ID_KEYSETNAME };

		public static string[] ProvisionHardwareCryptoModuleLovStrs = new string[] { AcgResources.ID_NA, AcgResources.ID_ADP_RC4 };
	}
}
