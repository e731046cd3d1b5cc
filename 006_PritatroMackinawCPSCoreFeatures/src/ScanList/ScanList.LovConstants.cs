using CommonResources;
using System.Xml.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.ScanList
{
    /// <summary>
    /// None is 0. The fixed and selected-channel codes are 1 and 2.
    /// </summary>
    public static class ScanLstGeneralDesignatedDataTxRxType_A21525_Lov
    {
        /// <summary>
        /// None
        /// </summary>
        public const int None = 0;
        /// <summary>
        /// Fixed
        /// </summary>
        public const int Fixed = 1;
        /// <summary>
        /// Selected Channel
        /// </summary>
        public const int SelectedChannel = 2;

    }

    /// <summary>
    /// There is no 0 here. The codes start at Fixed = 1, so a zeroed setting matches no entry.
    /// </summary>
    public static class ScanLstGeneralDesignatedVoiceTxMemberType_A21524_Lov
    {
        /// <summary>
        /// Fixed
        /// </summary>
        public const int Fixed = 1;
        /// <summary>
        /// Selected Channel
        /// </summary>
        public const int SelectedChannel = 2;
        /// <summary>
        /// Talkback
        /// </summary>
        public const int Talkback = 3;

    }

    /// <summary>
    /// This is a two-value choice. Fixed is 0.
    /// </summary>
    public static class ScanLstGeneralNonPriorityMembers_A8569_Lov
    {
        /// <summary>
        /// Fixed
        /// </summary>
        public const int Fixed = 0;
        /// <summary>
        /// Operator Select
        /// </summary>
        public const int OperatorSelect = 1;

    }

    /// <summary>
    /// Disabled is 0. The codes run to OperatorSelect = 3, with the same numbers as the priority 2
    /// table.
    /// </summary>
    public static class ScanLstGeneralPriority1Type_A8745_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Fixed
        /// </summary>
        public const int Fixed = 1;
        /// <summary>
        /// Selected Chan
        /// </summary>
        public const int SelectedChan = 2;
        /// <summary>
        /// Operator Select
        /// </summary>
        public const int OperatorSelect = 3;

    }

    /// <summary>
    /// This is identical in values to the priority 1 type table.
    /// </summary>
    public static class ScanLstGeneralPriority2Type_A8748_Lov
    {
        /// <summary>
        /// Disabled
        /// </summary>
        public const int Disabled = 0;
        /// <summary>
        /// Fixed
        /// </summary>
        public const int Fixed = 1;
        /// <summary>
        /// Selected Chan
        /// </summary>
        public const int SelectedChan = 2;
        /// <summary>
        /// Operator Select
        /// </summary>
        public const int OperatorSelect = 3;

    }

    /// <summary>
    /// IntelligentPriority is 1 but is declared last. The stored codes run 0 to 4 without a gap.
    /// </summary>
    public static class ScanLstGeneralScanType_A9058_Lov
    {
        /// <summary>
        /// Conventional
        /// </summary>
        public const int Conventional = 0;
        /// <summary>
        /// Priority Mon.
        /// </summary>
        public const int PriorityMon = 2;
        /// <summary>
        /// Multi-System Talkgroup
        /// </summary>
        public const int MultiSystemTalkgroup = 3;
        /// <summary>
        /// Voting Scan
        /// </summary>
        public const int VotingScan = 4;
        /// <summary>
        /// Intelligent Priority
        /// </summary>
        public const int IntelligentPriority = 1;

    }
}
