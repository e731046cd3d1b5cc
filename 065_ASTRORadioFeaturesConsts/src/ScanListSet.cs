/*
 * Gathers string keys for one scan list entry. They cover general settings such as scan type and
 * priority members, advanced voting and timer settings, and lab tool values for the last voted
 * channel and zone. Member names group some keys by purpose, such as the PriorityAssignment ones,
 * while the values keep a flat ScanLstGeneral wording.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class ScanListSet
    {
        public const string DesignatedDataMember="ScanLstGeneralDesignatedDataMember_A7829";
        public const string DesignatedVoiceTxMember="ScanLstGeneralDesignatedVoiceTxMember_A7830";
        /// <summary>
        /// The PriorityAssignment members hold a dynamic priority key plus two type/member pairs,
        /// one pair for priority 1 and one for priority 2. Each pair is two separate strings.
        /// </summary>
        public const string PriorityAssignmentDynamicPriority="ScanLstGeneralDynamicPriority_A7915";
        public const string NonPriorityMembers="ScanLstGeneralNonPriorityMembers_A8569";
        public const string PriorityAssignmentPriority1Type="ScanLstGeneralPriority1Type_A8745";
        public const string PriorityAssignmentPriorityMember1="ScanLstGeneralPriorityMember1_A8747";
        public const string PriorityAssignmentPriority2Type="ScanLstGeneralPriority2Type_A8748";
        public const string PriorityAssignmentPriorityMember2="ScanLstGeneralPriorityMember2_A8749";
        public const string ScanLstGeneralRecord="ScanLstGeneralRecord_A8921";
        public const string ScanType="ScanLstGeneralScanType_A9058";
        public const string TrunkingSystemType="ScanLstGeneralType_A9578";
        public const string ScanListAlias="ScanLstGeneralKeyofScanList_A12668";
        public const string DesignatedVoiceTxMemberType="ScanLstGeneralDesignatedVoiceTxMemberType_A21524";
        public const string DesignatedDataRxTxType="ScanLstGeneralDesignatedDataTxRxType_A21525";
        public const string DisplayStrongestVotedChannel="ScanLstAdvancedDisplayStrongestVotedChannel_A7884";
        public const string TxSteering="ScanLstAdvancedTxSteering_A9572";
        /// <summary>
        /// Unit endings differ between names and values: VotingScanDelayTimerms's value uses Ms,
        /// and the mixed conventional value shortens Conventional and omits min.
        /// </summary>
        public const string VotingScanDelayTimerms="ScanLstAdvancedVotingScanDelayTimerMs_A9657";
        public const string DataTxLimitedPatienceTimerms="ScanLstAdvancedDataTxLimitedPatienceTimerms_A7799";
        public const string MixedConventionalVoteScanInactivityTimermin="ScanLstAdvancedMixedConvVoteScanInactivityTimer_A38724";
        public const string LastVotedChannel="ScanLstLabtoolLastVotedChannel_A8419";
        public const string LastVotedZone="ScanLstLabtoolLastVotedZone_A8420";
        /// <summary>
        /// This value uses only the LTE interfering frequency wording, and the MemLst part exists
        /// only in the member name.
        /// </summary>
        public const string LTEInterferingFreqPresentMemLst = "ScanLstLabtoolLTEInterferingFreqPresent_A42197";
    }
}
