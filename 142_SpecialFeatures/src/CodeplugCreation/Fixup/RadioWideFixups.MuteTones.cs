using System;
using System.Collections.Generic;
using System.Xml;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;

using SeldeTro;
using SeldeTro.UndoRedo;

using AcpUI;

using AcpUILib;


using CommonResources;

using Pritatro.MackinawCPS.CoreFeatures;

using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
	// Not built: the mute tone lists of 006 (keypad, VA and all tones) hold none of the RF link
	// loss alert values this refresh maps between.
	public partial class RadioWideFixups
	{

		public static void TriggerMuteToneRefresh()
		{
			RadioWide radioWide;
			// In Palette mode the active document is used, otherwise the comparator document.
			if (AppInfoManager.AppMode == ApplicationMode.Palette)
			{
				radioWide = (FeatureManager.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE)[0] as RadioWide);
			}
			else
			{
				var recordset = AppInfoManager.ComparatorDocument.GetFeature(FeatureIDConstants.RADIOWIDEFEATURE);
				radioWide = (recordset[0] as RadioWide);
			}

			if (radioWide == null || radioWide.AlertTones == null)
				return;

			RadioWide rw = radioWide;
			var alertTones = rw.AlertTones;
			var currentMuteTone = alertTones.RadProfAlertTonesMuteTonesOperation_A8562;
			var newMuteTone = alertTones.RadProfAlertTonesNewMuteTonesOperation_A42149;
			var enhancedMuteTone = alertTones.RadProfAlertTonesEnhancedMuteTonesOperation_A42150;

			if (currentMuteTone == null || newMuteTone == null || enhancedMuteTone == null)
				return;

			// When no new mute tone is set, the old and enhanced fields are derived from the
			// current tone; otherwise the new tone drives the old field.
			if (newMuteTone.Value == (int)NewMuteTones.None)
			{
				switch (currentMuteTone.Value)
				{
					case (int)MuteTones.Disabled:
						enhancedMuteTone.SetValue((int)EnhancedMuteTones.Disabled);
						break;
					case (int)MuteTones.Conv_RF_Link_Loss_Alert:
						enhancedMuteTone.SetValue((int)EnhancedMuteTones.Conv_RF_Link_Loss_Alert);
						break;
					case (int)MuteTones.ConvandTrunkedRF_RF_Link_Loss_Alerts:
						enhancedMuteTone.SetValue((int)EnhancedMuteTones.Conv_and_Trunked_RF_Link_Loss_Alerts);
						// Only this case also writes the new field, so new, old and enhanced all
						// agree on Conv and Trunked.
						newMuteTone.SetValue((int)NewMuteTones.Conv_and_Trunked_RF_Link_Loss_Alerts_New);
						break;
				}
			}
			else if (newMuteTone.Value == (int)NewMuteTones.Trunked_RF_Link_Loss_Alerts)
			{
				currentMuteTone.SetValue((int)MuteTones.Disabled);
				enhancedMuteTone.SetValue((int)EnhancedMuteTones.Trunked_RF_Link_Loss_Alerts);
			}
			else if (newMuteTone.Value == (int)NewMuteTones.Conv_and_Trunked_RF_Link_Loss_Alerts_New)
			{
				currentMuteTone.SetValue((int)MuteTones.ConvandTrunkedRF_RF_Link_Loss_Alerts);
				enhancedMuteTone.SetValue((int)EnhancedMuteTones.Conv_and_Trunked_RF_Link_Loss_Alerts);
			}
		}
	}
}
