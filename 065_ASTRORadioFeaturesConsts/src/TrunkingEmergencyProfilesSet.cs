/*
 * Lists the key strings for trunking emergency profile settings as string constants. Member names
 * and key text often differ, and two keys share all their text before the suffix:
 * AutoTransmitHotMicTxPeriodsec2 and AutoTransmitSilentAudioTxPeriodsec both start with
 * TrkEmerProfGeneralTxPeriodsec2_ and are told apart only by A43601 versus A9132. The member
 * TrkEmerProImpDetectEnable carries an ImpactDetectionEnable summary but keeps the shorter name.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    /// <summary>
    /// Constants for TrunkingEmergencyProfiles Set.
    /// </summary>
    [Serializable]
    public sealed class TrunkingEmergencyProfilesSet
    {
        /// <summary>
        /// ConsoleAckRequired
        /// </summary>
        public const string ConsoleAckRequired = "TrkEmerProfGeneralConsoleAckRequired_A7712";
        /// <summary>
        /// EmergencyOperation
        /// </summary>
        public const string EmergencyOperation = "TrkEmerProfGeneralEmergencyOperation_A7926";
        /// <summary>
        /// RetryCounter
        /// </summary>
        public const string RetryCounter = "TrkEmerProfGeneralRetryCounter_A8951";
        /// <summary>
        /// EmergencyTalkback
        /// </summary>
        public const string EmergencyTalkback = "TrkEmerProfGeneralEmergencyTalkback_A9268";
        /// <summary>
        /// RevertPTTID
        /// </summary>
        public const string RevertPTTID = "TrkEmerProfGeneralRevertPTTID_A12642";
        /// <summary>
        /// TrunkingEmergencyProfiles
        /// </summary>
        public const string TrunkingEmergencyProfiles = "TrkEmerProfGeneralkeyofTrunkingEmergencyProfiles_A19419";
        /// <summary>
        /// AutoTransmitEmergencyAutoTransmitMode
        /// </summary>
        public const string AutoTransmitEmergencyAutoTransmitMode = "TrkEmerProEmergencyAutoTransmitMode_A22567";
        /// <summary>
        /// AutoTransmitHotMicTxPeriodsec
        /// </summary>
        public const string AutoTransmitHotMicTxPeriodsec = "TrkEmerProfGeneralTxPeriodsec1_A7939";
        /// <summary>
        /// AutoTransmitHotMicTxPeriodsec2
        /// </summary>
        public const string AutoTransmitHotMicTxPeriodsec2 = "TrkEmerProfGeneralTxPeriodsec2_A43601";
        /// <summary>
        /// AutoTransmitSilentAudioTxPeriodsec
        /// </summary>
        public const string AutoTransmitSilentAudioTxPeriodsec = "TrkEmerProfGeneralTxPeriodsec2_A9132";
        /// <summary>
        /// ManDownEnable
        /// </summary>
        public const string ManDownEnable = "TrkPerManDownEnable_42039";
        /// <summary>
        /// ImpactDetectionEnable
        /// </summary>
        public const string TrkEmerProImpDetectEnable = "TrkEmerProfImpactDetectionEn_A43392";
        /// <summary>
        /// This member is named exactly as its key text, unlike the members above.
        /// </summary>
        public const string TrkEmerProfEmergencyHotAuxMic = "TrkEmerProfEmergencyHotAuxMic_A42300";
        /// <summary>
        /// The transmit and receive enables map to keys that name FindMe Tx and Rx, so search by
        /// the key text rather than the member name when tracing them.
        /// </summary>
        public const string TrkEmergencyTransmitEnable = "TrkPeEMGFindMeTxEnable_42921";
        public const string TrkEmergencyReceiveEnable = "TrkPeEMGFindMeRxEnable_42923";
        /// <summary>
        /// These last three member names add a Trk prefix that their keys lack, since the keys
        /// begin with Emergency.
        /// </summary>
        public const string TrkEmergencyExitControl = "EmergencyExitControl_43341";
        public const string TrkEmergencyHotMicReInit = "EmergencyHotMicReInit_43342";
        /// <summary>
        /// This is the end of the class; a new key needs a member name not already used in this
        /// class, and names here such as TrunkingEmergencyProfiles also appear in SharedSets with a
        /// different value.
        /// </summary>
        public const string TrkEmergencyExitOnChannelChange = "EmergencyExitOnChannelChange_43588";
    }
}
