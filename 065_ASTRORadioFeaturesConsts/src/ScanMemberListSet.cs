/*
 * Holds the keys for one scan list member row: the zone, the channel and the member's own key.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class ScanMemberListSet
    {
        public const string Zone="ScanLstScanListZone_A9718";
        public const string ScanListMember="ScanLstScanListKeyofScanListMBRTable_A12673";
        public const string Channel="ScanLstScanListChannel_A7620";
    }
}
