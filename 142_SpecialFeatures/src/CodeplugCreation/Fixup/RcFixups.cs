using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures;
using SeldeTro;
namespace SpecialFeatures.CodeplugCreation.Fixup
{
	public class RcFixups
	{
		/// <summary>
		/// This will make VISIBLE false for all those fields which should not be visible in RC mode.
		/// </summary>
		/// <param name="isRadioCentralMode">if true then make it invisible.</param>
		public static void SetVisibilityForOwnerSystemID(bool isRadioCentralMode)
		{
			// Passing false changes nothing; fields hidden earlier stay hidden.
			if (isRadioCentralMode)
			{
				var radioWide = FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide;
				// Each field gets a visibility delegate that always returns false, so the next
				// recalculation hides it.
				radioWide.General.RadWideGeneralOwnerSystemID_A37153.IsVisible = SetIsVisibleToFalseInRadioCentralMode;
				radioWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663.IsVisible = SetIsVisibleToFalseInRadioCentralMode;
				radioWide.General.RadWideGeneralOwnerWACNID_A38656.IsVisible = SetIsVisibleToFalseInRadioCentralMode;
				// Recalculating the section makes the new delegates take effect straight away.
				radioWide.General.CalculateVisibility();
			}
		}

		private static bool SetIsVisibleToFalseInRadioCentralMode(SeldeTro.IAcpFeatureSection self)
		{
			return false;
		}
	}
}
