namespace Pritatro.MackinawCPS.CoreFeatures
{
    /// <summary>
    /// Ids of the sections that the trunking system rules look up under these names, the ids their
    /// classes set. The text message wide feature (2220) is in no file of the tree, so its
    /// predefined list gets a negative id, which no section holds; the rule reads it only when
    /// that feature exists.
    /// </summary>
    public static class AcpFieldMap
    {
        public enum TrunkingSystemMap
        {
            // The trunking system's one site recordset is that of its site aliases.
            Site = 10171,
            StatusAlias = 10173,
            SiteAlias = 10171,
            ChannelRanges = 10167,
        }

        public enum TextMsgWideMap
        {
            PreDefinedList = -1,
        }

        public enum SecureWideMap
        {
            EncryptionKeyList = 10040,
        }

        public enum SiteAliasMap
        {
            TrkSysSiteAliasRFSSAliasNumber_A8978 = 10172,
        }

        public enum ChannelRangesMap
        {
            OBTChannelAssignmentList = 10168,
        }

        public enum OBTChannelAssignmentListMap
        {
            ChannelRangesMHz = 10168,
        }
    }
}
