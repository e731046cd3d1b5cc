namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    /// <summary>
    /// Stored values of ScanLstGeneralScanType_A9058 (Conventional 0, Priority Monitor 2, Multi
    /// System Talkgroup 3, Voting Scan 4). The list holds neither entry, so each is given a value
    /// outside it (negative) and the scan type never equals it.
    /// </summary>
    public enum ScanListEnums
    {
        SCAN_AND_ANYTIME = -1,
        ANYTIME_ONLY = -2,
    }
}
