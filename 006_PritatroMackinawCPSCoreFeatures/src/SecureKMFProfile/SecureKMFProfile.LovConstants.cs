using CommonResources;
using System.Xml.Serialization;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
    /// <summary>
    /// This is a two-value choice. Basic is 0, and the numbering matches the transmit security
    /// level table.
    /// </summary>
    public static class SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674_Lov
    {
        /// <summary>
        /// Basic
        /// </summary>
        public const int Basic = 0;
        /// <summary>
        /// Enhanced
        /// </summary>
        public const int Enhanced = 1;

    }

    /// <summary>
    /// This is a two-value choice. Basic is 0.
    /// </summary>
    public static class SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677_Lov
    {
        /// <summary>
        /// Basic
        /// </summary>
        public const int Basic = 0;
        /// <summary>
        /// Enhanced
        /// </summary>
        public const int Enhanced = 1;

    }

    /// <summary>
    /// Unconfirmed is 0 and Confirmed is 1.
    /// </summary>
    public static class SecKmfProfASTROOTARInformationResponseKind_A8947_Lov
    {
        /// <summary>
        /// Unconfirmed
        /// </summary>
        public const int Unconfirmed = 0;
        /// <summary>
        /// Confirmed
        /// </summary>
        public const int Confirmed = 1;

    }

    /// <summary>
    /// LMR only is 0. The broadband options are 1 and 2.
    /// </summary>
    public static class SecKmfProfDataTransportOTARTransport_Lov
    {
        /// <summary>
        /// LMR Only
        /// </summary>
        public const int LMROnly = 0;
        /// <summary>
        /// Broadband Only
        /// </summary>
        public const int BroadbandOnly = 1;
        /// <summary>
        /// Broadband Preferred
        /// </summary>
        public const int BroadbandPreferred = 2;

    }

    /// <summary>
    /// The values match ProvisionHardwareCryptoModule_Lov in the secure-wide features. Not
    /// Applicable is 0.
    /// </summary>
    public static class SecProfIndependMultikeyListProvisionHardwareCryptoModule_Lov
    {
        /// <summary>
        /// Not Applicable
        /// </summary>
        public const int NotApplicable = 0;
        /// <summary>
        /// ADP/RC4
        /// </summary>
        public const int AdpRc4 = 1;

    }

    /// <summary>
    /// This is a two-value choice. The KVL source is 0.
    /// </summary>
    public static class UseKVLForKMFRSIAndMNP_Lov
    {
        /// <summary>
        /// ID KVL
        /// </summary>
        public const int ID_KVL = 0;
        /// <summary>
        /// ID Parameter Management
        /// </summary>
        public const int ID_PARAMETER_MANAGEMENT = 1;

    }

}
