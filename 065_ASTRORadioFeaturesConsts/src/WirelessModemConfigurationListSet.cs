/*
 * Holds ten string keys for external data modem and network settings, all in one region. Each
 * value repeats its constant's name, then an underscore and a number. The numbers run
 * consecutively from 43358 to 43367 in declaration order. The values are compile-time constants,
 * so code in other assemblies picks up a changed key only after it is rebuilt.
 */
namespace ASTRO.RadioFeatures.Consts
{
    using System;

    /// <summary>
    /// Sealed and holding only const members, the class is used through its type name. Its implicit
    /// public constructor allows instances, but they carry none of these keys.
    /// </summary>
    [Serializable]
    public sealed class WirelessModemConfigurationListSet
    {
        #region Constant

        /// <summary>
        /// DataWideExternalDataModemNetworkPriority
        /// </summary>
        public const string DataWideExternalDataModemNetworkPriority = "DataWideExternalDataModemNetworkPriority_43358";

        /// <summary>
        /// DataWideExternalDataModemNetworkSsid
        /// </summary>
        public const string DataWideExternalDataModemNetworkSsid = "DataWideExternalDataModemNetworkSsid_43359";

        /// <summary>
        /// DataWideExternalDataModemSecurityType
        /// </summary>
        public const string DataWideExternalDataModemSecurityType = "DataWideExternalDataModemSecurityType_43360";

        /// <summary>
        /// DataWideEncryptedNetworkPassword
        /// </summary>
        public const string DataWideEncryptedNetworkPassword = "DataWideEncryptedNetworkPassword_43361";

        /// <summary>
        /// DataWideExternalDataModemType
        /// </summary>
        public const string DataWideExternalDataModemType = "DataWideExternalDataModemType_43362";

        /// <summary>
        /// DataWideEncryptedModemPassword
        /// </summary>
        public const string DataWideEncryptedModemPassword = "DataWideEncryptedModemPassword_43363";

        /// <summary>
        /// DataWideExternalDataModemPort
        /// </summary>
        public const string DataWideExternalDataModemPort = "DataWideExternalDataModemPort_43364";

        /// <summary>
        /// DataWideExternalDataVpnTunnel
        /// </summary>
        public const string DataWideExternalDataVpnTunnel = "DataWideExternalDataVpnTunnel_43365";

        /// <summary>
        /// DataWideExternalDataOORTime
        /// </summary>
        public const string DataWideExternalDataOORTime = "DataWideExternalDataOORTime_43366";

        /// <summary>
        /// DataWideExternalDataModemOpenTime
        /// </summary>
        public const string DataWideExternalDataModemOpenTime = "DataWideExternalDataModemOpenTime_43367";

        #endregion
    }
}
