/*
 * Gathers radio-wide scan setting keys in four value groups: RadioWide, Conventional, Trunking and
 * lab tool. Units appear as sec or ms endings on member names, and the values do not always repeat
 * them.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class ScanWideSet
    {
         public const string DataRxTxHoldTimesec="ScanWideRadioWideDataRxTxHoldTimesec_A7797";
         public const string HUBSuspendsScan="ScanWideRadioWideHUBSuspendsScan_A8216";
         public const string PriorityScanAlert="ScanWideRadioWidePriorityScanAlert_A8752";
         public const string SuspendAllScan="ScanWideRadioWideSuspendAllScan_A9232";
         /// <summary>
         /// VoiceRxTxHoldTimesec's value writes TimeSec with a capital S, unlike
         /// DataRxTxHoldTimesec above, and exact matching sees that case.
         /// </summary>
         public const string VoiceRxTxHoldTimesec="ScanWideRadioWideVoiceRxTxHoldTimeSec_A9653";
         public const string CarrierDetectRequired="ScanWideConventionalCarrierDetectRequired_A7611";
         public const string MonitorHoldTimesec="ScanWideConventionalMonitorHoldTimesec_A8543";
         public const string PriorityChannelMarking="ScanWideConventionalPriorityChannelMarking_A8750";
         public const string RSSIVotingThreshold="ScanWideConventionalRSSIVotingThreshold_A8997";
         public const string TimeBetweenPrioritySamplesms="ScanWideConventionalTimeBetweenPrioritySamplesms_A9376";
         public const string FailsoftHoldTimesec="ScanWideTrunkingFailsoftHoldTimesec_A8009";
         public const string SystemSearchTimesec="ScanWideTrunkingSystemSearchTimesec_A9250";
         /// <summary>
         /// The lab tool values drop the ms ending that their member names carry.
         /// </summary>
         public const string LookbackTimems="ScanWideLabtoolLookbackTime_A8454";
         public const string ScanDetectTimeForCarrierSquelchms="ScanWideLabtoolScanDetectTimeForCarrierSquelch_A9048";
         public const string ScanDetectTimeForPLms="ScanWideLabtoolScanDetectTimeForPL_A9049";
    }
}
