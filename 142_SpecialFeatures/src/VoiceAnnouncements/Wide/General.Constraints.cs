/*
 * Attaches shared rule members from VoiceAnnouncementsConstraints to the fields of the General
 * voice announcement section, as this class's override of the FeatureSection SetConstraints hook.
 * The method has four groups. Announcement reference fields get an index-selection rule.
 * Voice-command fields get both an applicability rule and a validity rule. The replay-attempts
 * field gets its own applicability rule, and so does the priority field. No condition is evaluated
 * here: each line only assigns a member, so the actual checks live in
 * VoiceAnnouncementsConstraints, and changing one of those members changes the behaviour of every
 * field wired to it below. Each line writes a different property or a different field, and no line
 * reads what another writes.
 */
using AcpBusinessLayer;

namespace SpecialFeatures.VoiceAnnouncements.Wide
{
    public sealed partial class General : FeatureSection
    {
        #region Section Constraints
        /// <summary>
        /// Sets constraints for the General Section
        /// </summary>
        public override void SetConstraints()
        {
            // Every field from here through wrongBatteryOnAnnouncementID_43251 is assigned the
            // same ConIsVARecRefSelectionValid member, 35 fields in all. A rule change for one
            // reference field is therefore a rule change for all of them. When a new announcement
            // reference field is added to this section, it needs its own line in this block;
            // otherwise its IsIndexValid keeps whatever value it held before this method ran.
            scanOnAnnouncementID_A22250.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            scanOffAnnouncementID_A22252.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            monitorOnAnnouncementID_A22254.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            monitorOffAnnouncementID_A22256.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            directModeOnAnnouncementID_A22258.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            // directModeOffAnnouncementID_A22121 is handled the same way as its neighbours. The
            // numeric suffix on a field name has no bearing on which rule it receives here.
            directModeOffAnnouncementID_A22121.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            txInhibitOnAnnouncementID_A22260.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            txInhibitOffAnnouncementID_A22262.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            // The radErgoCfgVAWide_ fields with numeric suffixes get exactly the same rule as the
            // named fields around them. Nothing in this method distinguishes them by suffix.
            radErgoCfgVAWide_A41497.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41499.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41500.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41501.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41502.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41503.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41504.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41505.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWide_A41506.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            // None of the fields in this index group appear again later in the method. For them,
            // only IsIndexValid is set here; IsApplicable and IsValid are left as they were before
            // SetConstraints ran.
            radErgoCfgVAWideAccessoryFailure.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideAntennaFailure.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideOutOfRange.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWidePowerDown.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideSelfCheckFailure.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideExitHazardZoneMode.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideOverTemperature.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideRFDeviceCumulativeOverTemperature.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideOptionalComponentCumulativeOverTemperature.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideNonHZMAccessory.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideBatteryCumulativeOverTemperature.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            // The four battery-level reference fields are set one after another, but they are
            // independent assignments. Reordering them or dropping one affects only that field.
            radErgoCfgVAWideBatteryHigh.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideBatteryMedium.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideBatteryLow.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoCfgVAWideBatteryCritical.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            // The channel fallback on and off reference fields use the same index rule as the
            // announcement fields above. Their voice-command counterparts are wired separately in
            // the two blocks that follow.
            radErgoChannelFallbackOn.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            radErgoChannelFallbackOff.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            // This is the last assignment of ConIsVARecRefSelectionValid. The field's suffix lacks
            // the letter prefix that most of the others carry, which makes no difference to the
            // rule it receives.
            wrongBatteryOnAnnouncementID_43251.IsIndexValid = VoiceAnnouncementsConstraints.ConIsVARecRefSelectionValid;
            // This starts a block of 35 voice-command fields that all receive the same
            // IsApplicable member. The member's name describes a condition combining the
            // announcement type and a voice control priority setting, but what is actually tested
            // is decided inside that member, not here. Every field in this block is also listed in
            // the IsValid block below, checked name by name.
            radErgoScanOnAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoScanOffAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoMonitorOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoMonitorOffVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoDirectModeOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoDirectModeOffVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoTxInhibitOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoTxInhibitOffVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            // The in-call user alert, emergency, secure transmit select, keypad lock and
            // multi-function button commands have no announcement reference field assigned
            // IsIndexValid in this method. They take part only in the applicability and validity
            // groups.
            radErgoInCallUserAlertOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoInCallUserAlertOffVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoEmergencyOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoSecureTxSelectOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoSecureTxSelectOffVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoKeyPadControlsLockOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoKeyPadControlsLockOffVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            // The multi-function button field names are used exactly as declared, including their
            // spelling. Renaming them here alone would not compile without renaming the
            // declarations too.
            radErgoMultiFuntionalButtonPrimaryModeCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoMultiFuntionalButtonSecondaryModeCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoWrongBatteryVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoOverTemperatureAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoNonHZMAccessoryAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoExitHazardZoneModeAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoOutOfRangeAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoPowerDownAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoSelfCheckFailAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoAccessoryFailureAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoAntennaFailureAnnouncementVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoChannelFallbackOnVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            // In this block the battery-level commands come before
            // radErgoChannelFallbackOffVoiceCommand, while the IsValid block keeps the two channel
            // fallback commands together. The order of these lines does not matter, because each
            // writes only its own field's IsApplicable.
            radErgoBatteryHighVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoBatteryMediumVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoBatteryLowVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            radErgoBatteryCriticalVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            // This is the last IsApplicable assignment for the voice-command group. Any
            // voice-command field added to the section should be added both here and in the
            // IsValid block, so that the two lists stay the same 35-plus-new set.
            radErgoChannelFallbackOffVoiceCommand.IsApplicable = VoiceAnnouncementsConstraints.ConSetVoiceCommandFieldInapplicableIfVoiceAnnouncementIsNotTTSAndVoiceControlPriorityIsDisabled;
            // radErgoMaximumReplayAttempts is the only field wired to
            // ConIsSuppressReplayNotChecked. It receives no IsValid or IsIndexValid rule in this
            // method, so its applicability is the only constraint this method gives it.
            radErgoMaximumReplayAttempts.IsApplicable = VoiceAnnouncementsConstraints.ConIsSuppressReplayNotChecked;
            // The 35 fields given ConValidateTTSFieldAndDuration here are exactly the 35 given the
            // voice-command IsApplicable rule above. If a field appeared only in the applicability
            // block, it would get that rule but never this validation. If it appeared only here,
            // it would be validated without the applicability rule.
            radErgoScanOnAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoScanOffAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoMonitorOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoMonitorOffVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoDirectModeOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoDirectModeOffVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoTxInhibitOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoTxInhibitOffVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            // The in-call user alert and emergency commands are validated with the same member as
            // the on/off announcement commands. This method gives no command a separate duration
            // or text rule.
            radErgoInCallUserAlertOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoInCallUserAlertOffVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoEmergencyOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoSecureTxSelectOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoSecureTxSelectOffVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoKeyPadControlsLockOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoKeyPadControlsLockOffVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            // The two multi-function button mode commands share the single validity member with
            // all the others. Any per-mode difference in validation would have to be made inside
            // ConValidateTTSFieldAndDuration itself.
            radErgoMultiFuntionalButtonPrimaryModeCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoMultiFuntionalButtonSecondaryModeCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoWrongBatteryVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoOverTemperatureAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoRfDeviceCumulativeOverTemperatureAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoOptionalComponentCumulativeOverTemperatureAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoBatteryCumulativeOverTemperatureAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoNonHZMAccessoryAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoExitHazardZoneModeAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoOutOfRangeAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoPowerDownAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoSelfCheckFailAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoAccessoryFailureAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoAntennaFailureAnnouncementVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            // Here the channel fallback on and off commands sit next to each other, unlike in the
            // applicability block. Both still receive the identical validity member.
            radErgoChannelFallbackOnVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoChannelFallbackOffVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoBatteryHighVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoBatteryMediumVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            radErgoBatteryLowVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            // This is the last validity assignment. Together with the applicability block, it
            // leaves every voice-command field with exactly two rules attached and no index rule.
            radErgoBatteryCriticalVoiceCommand.IsValid = VoiceAnnouncementsConstraints.ConValidateTTSFieldAndDuration;
            // voiceAnnouncementPriority_A7651 is the only priority field and is wired only through
            // IsApplicable. The member's name speaks of both making the field inapplicable and
            // setting it low for certain model and compliance conditions. Any change to the
            // field's value would therefore have to happen inside that member, since this line
            // only attaches it as the applicability rule.
            voiceAnnouncementPriority_A7651.IsApplicable = VoiceAnnouncementsConstraints.ConSetVAPriorityFieldInapplicableAndLowForNFPAModelsAndNFPACompliantEnabled;
        }
        #endregion
    }
}
