/*
 * Static rule methods for conventional emergency profiles: each takes a configuration section
 * (General, MDC or an emergency tone table record), casts it, and reads fields from it, from its
 * parent profile and from the emergency-wide settings it references. Each returns whether an
 * option or field applies or whether a value is valid; one method sets a field's value instead.
 * CheckConvEmergencyCompatibilityOptions also walks every conventional personality to find the
 * channels whose system selects this profile, and two other rules build on it. The class holds no
 * state, so the methods can be called in any order.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using SeldeTro.UndoRedo;

using SeldeTro;
using AcpBusinessLayer;

using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;
using Pritatro.MackinawCPS.CoreFeatures.EmergencyWide;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles
{
public static class ConventionalEmergencyProfilesConstraints
{
/// <summary>
/// Reads the emergency type through self.Parent, so self must be a child section of a
/// ConventionalEmergencyProfiles; any other parent makes the cast throw.
/// </summary>
internal static bool ConEmergencyTypeisAlarmAndCall(IAcpFeatureSection self)
{
    if (((ConventionalEmergencyProfiles)(self.Parent)).General.CnvEmerProfGeneralEmergencyType_A7960.Value == 1)
    {
        return true;
    }
    return false;
}

/// <summary>
/// The index picks an option of a list field. Option 0 is always allowed, and options 1 and 2 only
/// when the emergency type is 1. Any other index falls through the switch and stays allowed because
/// isApplicable starts true.
/// </summary>
internal static bool conEmerTypeIsAlarmAndCallValidity(IAcpFeatureSection self, int index)
{
    bool isApplicable = true; 
    General myGeneral = (General)self; 
    switch(index)
    {
        case 0:
            isApplicable = true;
            break;
        
        case 1:
		case 2:
			if (myGeneral.CnvEmerProfGeneralEmergencyType_A7960.Value == 1)
			{
				isApplicable = true;
			}
			else
			{
				isApplicable = false;
			}
            break;
       
    } 
	
	return isApplicable; 
}

/// <summary>
/// Differs from the next method only in the auto transmit mode it tests: 2 here, 1 there.
/// </summary>
internal static bool conEmerTypeIsAlarmAndCallAndAutoModeIsHotMic(IAcpFeatureSection self)
{
    General myGeneral = (General)self; 
    return myGeneral.CnvEmerProfGeneralEmergencyType_A7960.Value == 1 && myGeneral.ConEmerProEmergencyAutoTransmitMode_A22532.Value == 2;
}

internal static bool conEmerTypeIsAlarmAndCallAndAutoModeIsSilentAudio(IAcpFeatureSection self)
{
    General myGeneral = (General)self; 
    return myGeneral.CnvEmerProfGeneralEmergencyType_A7960.Value == 1 && myGeneral.ConEmerProEmergencyAutoTransmitMode_A22532.Value == 1;
}

/// <summary>
/// The expression equals "not enabled, or type is 1", so it is false only when the MDC enable flag
/// is on and the emergency type is not 1.
/// </summary>
internal static bool ConEmerRemoMonIsInvalidWhenEnabledAndTypeisNotAlarmAndCall (IAcpFeatureSection self)
{
    MDC myMDC = (MDC)self;
	ConventionalEmergencyProfiles myProfile = (ConventionalEmergencyProfiles)self.Parent;
	AcpField<bool> myEmer = myMDC.CnvEmerProfMDCEnable2_A7924;
	return (!myEmer.Value || (myEmer.Value && (myProfile.General.CnvEmerProfGeneralEmergencyType_A7960.Value == 1)));
}

internal static bool ConPerEmerProfIsSelected(IAcpFeatureSection self)
{
    General myGeneral = (General)self; 
    // Both emergency-wide man-down conditions must hold: the trigger is non-zero and the
    // granularity level is 1.
    return myGeneral.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 && myGeneral.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1;
}

internal static bool conTonePeriodInvalid(IAcpFeatureSection self)
{
	EmergencyToneTableInnerSection myTable = (EmergencyToneTableInnerSection)self;
	// True when the period falls outside 1 to 4; for example 0 or 5 gives true and 3 gives false.
	return (myTable.EmerTonePeriodSec_42048.Value < 1 || myTable.EmerTonePeriodSec_42048.Value > 4);
}
internal static bool ConCnvLegacyToneNotSelected(IAcpFeatureSection self)
{
	EmergencyToneTableInnerSection myTable = (EmergencyToneTableInnerSection)self;
	// The tone table is a record inside a recordset, so the profile is reached through the
	// recordset's parent section rather than self.Parent.
	ConventionalEmergencyProfiles profile = (ConventionalEmergencyProfiles)self.ParentRecset.ParentSection.Parent;
	AcpListField emerTone_42046 = myTable.EmerTone_42046;
	// Because && binds tighter than ||, this is two alternatives, and each needs a non-zero tone.
	// The first is the man-down tone trigger plus both man-down conditions. The second is profile
	// impact detection enabled with the emergency-wide impact detection level at 2.
	return ((bool)myTable.RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135 && emerTone_42046 != 0 && myTable.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 && myTable.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1
		|| ((bool)profile.General.CnvEmerProfImpactDetectionEn_A43391 && emerTone_42046 != 0 && myTable.RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value == 2
		));
}
internal static bool conTriggedByManDownEnabled(IAcpFeatureSection self)
{
	EmergencyToneTableInnerSection myTable = (EmergencyToneTableInnerSection)self;
	ConventionalEmergencyProfiles profile = (ConventionalEmergencyProfiles)self.ParentRecset.ParentSection.Parent;
	// Same two alternatives as ConCnvLegacyToneNotSelected, without the requirement for a non-zero
	// tone.
	return (myTable.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 && myTable.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1 && (bool)myTable.RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135
	|| ((bool)profile.General.CnvEmerProfImpactDetectionEn_A43391 && myTable.RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value == 2));
}
internal static bool conCnvAudioRoutingIsApplicable(IAcpFeatureSection self)
{
	EmergencyToneTableInnerSection myTable = (EmergencyToneTableInnerSection)self;
	// Only the man-down alternative counts here, and the tone period must be at least 5, which
	// lies outside the 1 to 4 range that conTonePeriodInvalid accepts.
	return ((bool)myTable.RefEmergencyWide.EmergencyToneTrigger.TriggedByManDown_42135 && myTable.EmerTone_42046 != 0 && myTable.EmerTonePeriodSec_42048 >= 5 && myTable.RefEmergencyWide.ManDown.EmerWideManDownTrigger_A40001.Value != 0 && myTable.RefEmergencyWide.ManDown.ManDownConfigurabilityGranularityLevel_42057.Value == 1);
}
internal static bool conAutoModeIsHotMicEmergencyForCVN(IAcpFeatureSection self)
{
	General myGeneral = (General)self;
	return myGeneral.ConEmerProEmergencyAutoTransmitMode_A22532.Value == 2;
}
internal static bool conImpDetectApplicable(IAcpFeatureSection self)
{
	General myGeneral = (General)self;
	return myGeneral.RefEmergencyWide.EmergencyWideImpactDetection.EmerWideImpactDetectionConfigLevel_A43384.Value == 2;
}
internal static bool ConConvEmerHotMicRestartIsApplicable(IAcpFeatureSection self)
{
    ConventionalEmergencyProfiles convEmerProf = (ConventionalEmergencyProfiles)(self.Parent);
	General myGeneral = convEmerProf.General; 
    //If selected for AutoTx Mode Hot Mic
    return myGeneral.ConEmerProEmergencyAutoTransmitMode_A22532.Value == 2 && CheckConvEmergencyCompatibilityOptions(self);
}

internal static bool ConValidateConvSysConsoleEmergExitContr(IAcpFeatureSection self, int index)
{
	bool retVal = true; 
	// Indexes 1 and 2 depend on channel compatibility; every other index is accepted.
	switch (index)
	{
		case 1:
		case 2:
			retVal = CheckConvEmergencyCompatibilityOptions(self);
			break;
	}
	return retVal;
}

internal static bool CheckConvEmergencyCompatibilityOptions(IAcpFeatureSection self)
{
	ConventionalEmergencyProfiles myProf = (ConventionalEmergencyProfiles)self.Parent;
	// Feature 2059 is cast to the conventional personality recordset; each personality in it is
	// one channel checked below.
	ConventionalPersonalityRecset myChannelRecSet = (ConventionalPersonalityRecset)SeldeTro.FeatureManager.GetFeature(2059);
	bool isCompatible = false;
	//To determine wheather the parent ConventionalEmergencyProfiles have any nodes that is using the selected CVN Emergency System
	foreach (ConventionalPersonality.ConventionalPersonality myCP in myChannelRecSet)
	{
		// A channel with no system referenced gives null and is skipped.
		ConventionalSystem.ConventionalSystem conSystem = (ConventionalSystem.ConventionalSystem)myCP.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode; 
		if (conSystem != null)
		{
			ConventionalEmergencyProfiles myEmerSystem = (ConventionalEmergencyProfiles)conSystem.General.CnvSysGeneralEmergencyProfileSelection_A19421.ReferencedNode;
			
			// Profiles are matched by NodeId, so only channels whose system selects this same
			// profile are checked.
			if (myEmerSystem != null && myEmerSystem.NodeId == myProf.NodeId)
			{
				//CVN Emergency system is used by the current channel. Validate if the system is
				//hotmic CnvSysGeneralSystemType_A13262 = 2 .
				//and CnvPerTxOptionsTxVoiceSignalType_A9574 = 1 –for both conven personality
				//and CnvEmerProfGeneralEmergencyType_A7960 = 1 for emergency profile (alarm and call)
				if (conSystem.General.CnvSysGeneralSystemType_A13262.Value == 2 && myCP.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.Value == 1 && myEmerSystem.General.CnvEmerProfGeneralEmergencyType_A7960.Value == 1)
				{
					isCompatible = true;
				}
				// Any one channel fails, then clear the flag , as the ConventionalEmergencyProfiles feature is common
				//for all the channels
				else
				{
					// One channel that fails ends the search at once, even if earlier channels
					// passed.
					return false;
				}
			}
		}
	}
	// True only if at least one channel uses this profile and all such channels passed. If no
	// channel uses it, the result is false. For example, two matching channels that both pass give
	// true, but one failing channel gives false.
	return isCompatible;

}

//Auto update of 2nd field of Tx Period from 1st field
internal static void conSetValueCnvHotMicTxPeriod(IAcpFeatureSection self, ContainerTask task)
{
	// Sets the first Tx period field from the second, so this must run after the second field
	// changes.
	General general = (General)self;
	AcpSimpleRangeField fieldToUpdate = general.CnvEmerProfGeneralTxPeriodsec2_A43600;
    //For example, if First field is 1, then the Second field(that is fieldToUpdate) should be in the range of 1 - 10,
	//if first field is 2, then fieldToUpdate should be in range of 11-20 and so on.
    for (int i = 1; i <= 12; i++)
    {
		// Picks i as the ceiling of value / 10. For example, 25 satisfies 20 < 25 <= 30, which
		// gives i = 3. Values of 0 or below, or above 120, match no bucket and leave the first
		// field unchanged.
		if(fieldToUpdate.Value > (i-1) * 10 && fieldToUpdate.Value <= i * 10)
        {
            general.CnvEmerProfGeneralTxPeriodsec1_A8212.Value = i;
            break;
        }
    }
}

internal static bool ConCnvEmerProfGeneralSilentAlarmIsApplicable(IAcpFeatureSection self)
{
	General general = (General)self;
	// Applies only while the emergency-wide per-profile silent configuration is enabled.
	bool checkSilentConfigPerProfile = general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value;
	return checkSilentConfigPerProfile;
}

internal static bool ConCnvEmerProfGeneralDisableEmergencyCallIndicationsIsApplicable(IAcpFeatureSection self)
{
	General general = (General)self;
	// Needs both the profile's silent alarm and the emergency-wide per-profile silent
	// configuration; ConCnvEmerProfSilentAlarmIsEnabledAndEmerWideSilentConfigPerProfIsEnabled
	// below uses the same test.
	return (general.CnvEmerProfGeneralSilentAlarm.Value && general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value);
}

internal static bool ConCnvEmerProfSilentAlarmIsEnabledAndEmerWideSilentConfigPerProfIsEnabled(IAcpFeatureSection self)
{
	General general = (General)self ;
	return general.CnvEmerProfGeneralSilentAlarm.Value && general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value;
}

internal static bool ConCnvEmerProfGeneralUnmuteOptionValid(IAcpFeatureSection self)
{
	General general = (General)self;
	// False only when the unmute option is off while emergency call indications are disabled.
	return (general.CnvEmerProfGeneralUnmuteOption.Value || !general.CnvEmerProfGeneralDisableEmergencyCallIndications.Value);
}

internal static bool ConCnvEmerProfGeneralEmergencyAlarmRxIndicatorType(IAcpFeatureSection self)
{
    General general = (General)self;
	return general.RefEmergencyWide.General.EmerWideGeneralSilentConfigPerProfileEnable.Value;
}

internal static bool ConCnvEmerProfEmergencyRxDisplayControlIsApplicable(IAcpFeatureSection self)
{
	General general = (General)self;
	// Reads the emergency-wide setting from the first record of feature 2032 in the container
	// document, reached through self.Parent.Parent, and not through RefEmergencyWide.
	AcpBusinessLayer.AcpField<bool> silentCfg = ((EmergencyWide.EmergencyWide)self.Parent.Parent.ContainerDoc.GetFeature(2032)[0]).General.EmerWideGeneralSilentConfigPerProfileEnable;
    AcpListField checkEmergencyAlarmRxIndication = general.CnvEmerProfGeneralEmergencyAlarmRxIndicatorType;
	// Applies only when the per-profile silent configuration is on and the Rx indicator type is 2
	// or 3.
	return (bool)silentCfg && (checkEmergencyAlarmRxIndication.Value == 2 || checkEmergencyAlarmRxIndication.Value == 3);
}


}
}
