using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A PCR radio beside the DMR system it is on, as the server lists them.
    /// </summary>
    [Serializable]
    public class PCRRadioSystemSummary : SummaryBase
    {
        public Guid? RadioUuid { get; set; }

        public string DeviceID { get; set; }

        public string DMR3AuthenticationKey { get; set; }

        public int? RedundancyGroupIdIndex { get; set; }

        public DMR3FNEType? DMR3FNEType { get; set; }

        public JobStatus? JobStatus { get; set; }

        public ProductFamily? ProductFamily { get; set; }

        public string DMR3SystemAlias { get; set; }

        /// <summary>
        /// The ID of the system controller that serves the radio system on its DMR tier 3 system.
        /// </summary>
        public int ControllerId { get; set; }
    }

    /// <summary>
    /// A PCR system with the count of radios on it.
    /// </summary>
    [Serializable]
    public class PCRSystemInfoSummary : SummaryBase
    {
        public string SystemId { get; set; }

        public string DMR3SystemAlias { get; set; }

        public PcrSystemSubType? SubSystemType { get; set; }
    }

    /// <summary>
    /// A PCR radio with the count of systems it is on.
    /// </summary>
    [Serializable]
    public class PCRSystemRadioInfoSummary : RadioInfoSummaryBase
    {
    }

    /// <summary>
    /// A PCR radio as the server lists it.
    /// </summary>
    [Serializable]
    public class PCRRadioSummary : RadioSummary
    {
        public int? CAI { get; set; }

        public int? RadioId { get; set; }

        /// <summary>
        /// The ID and CAI planned for a radio that has no working codeplug yet (the older licence
        /// screen, 091, shows them then).
        /// </summary>
        public int? PlanningRadioId { get; set; }

        public int? PlanningCAI { get; set; }

        public string SubscriberIP { get; set; }

        public int? SubscriberPort { get; set; }

        public string FiveToneId { get; set; }

        public string AccessoryIP { get; set; }

        public bool? BluetoothEnable { get; set; }

        public string LicensedFeaturesSummary { get; set; }

        public RegionName? Region { get; set; }

        public string TanapaNo { get; set; }

        public bool? RadioIdCAIEnable { get; set; }

        public bool FiveToneIdCFSEnable { get; set; }

        public int? PasswordRemainAttempts { get; set; }

        public string CodeplugPassword { get; set; }

        public bool PasswordPerDevice { get; set; }

        public PCRPasswordPolicy PasswordPolicy { get; set; }

        /// <summary>
        /// The wrong password entries the radio allows before it locks.
        /// </summary>
        public int? MaxAttempts { get; set; }
    }

    /// <summary>
    /// A PCR template as the server lists it.
    /// </summary>
    [Serializable]
    public class PCRTemplateSummary : TemplateSummary
    {
        public string TanapaNumber { get; set; }

        public RegionName RegionName { get; set; }

        public ProductFamily? ProductFamily { get; set; }

        public string CFS { get; set; }

        /// <summary>
        /// The family of the language packs the template's radios take.
        /// </summary>
        public LanguagePackFamily LanguageProductFamily { get; set; }
    }

    /// <summary>
    /// A subscriber access control (SAC) record of a DMR tier 3 system: what one radio may do on it.
    /// </summary>
    [Serializable]
    public class SACRecordSummary : SummaryBase
    {
        public Guid? SystemUuid { get; set; }

        public Guid? RadioUuid { get; set; }

        public int? DeviceID { get; set; }

        public SACDeviceType DeviceType { get; set; }

        /// <summary>
        /// The device ID under the name the CSV import and the record service use.
        /// </summary>
        public int RadioID
        {
            get { return DeviceID ?? 0; }
            set { DeviceID = value; }
        }

        public string SerialNumber { get; set; }

        public string PhysicalSerialNumber { get; set; }

        public bool EnableOnSystem { get; set; }

        public Guid? SACSiteSelUuid { get; set; }

        public Guid? RecordingSiteUuid { get; set; }

        public Guid? TelephoneGatewayUuid { get; set; }

        public int QueuePriority { get; set; }

        public int UserDomainID { get; set; }

        public bool GroupVoiceCall { get; set; }

        public bool GroupDataCall { get; set; }

        public bool IndividualVoiceCall { get; set; }

        public bool ReceiveIndividualVoiceCall { get; set; }

        public bool IndividualDataCall { get; set; }

        public bool BroadcastVoiceCall { get; set; }

        public bool SiteAllCall { get; set; }

        public bool MultiSiteAllCall { get; set; }

        public bool SystemAllCallTx { get; set; }

        public bool ShortDataCall { get; set; }

        public bool StatusCall { get; set; }

        public bool CallAlert { get; set; }

        public bool EmergencyCall { get; set; }

        public bool TelephoneCall { get; set; }

        public bool ReceiveTelephoneCall { get; set; }

        public bool RemoteMonitor { get; set; }

        public bool ReceiveRemoteMonitor { get; set; }

        public bool RadioCheckTX { get; set; }

        public bool InitiateStunRevive { get; set; }

        public bool ReceiveStunRevive { get; set; }

        public bool KillRX { get; set; }

        public bool KillTx { get; set; }

        public bool VoiceInterruptTX { get; set; }

        /// <summary>
        /// The record as it is handed to the server: a copy, so the server's answer leaves the
        /// caller's record as it was.
        /// </summary>
        public SACRecordSummary ConvertTo()
        {
            return (SACRecordSummary)this.Clone();
        }
    }

    /// <summary>
    /// A talkgroup site access (TGSA) record of a DMR tier 3 system.
    /// </summary>
    [Serializable]
    public class TGSARecord : SummaryBase
    {
        public Guid? SystemUuid { get; set; }

        public int TalkGroupID { get; set; }

        public Guid? TGSASiteSelUuid { get; set; }

        public int QueuePriority { get; set; }

        public bool PriorityMonitor { get; set; }
    }

    /// <summary>
    /// A site selection list of a system's subscriber access control.
    /// </summary>
    [Serializable]
    public class SACSiteSelection : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public Guid SiteUuid { get; set; }

        public Guid SystemUuid { get; set; }

        public string SiteAlias { get; set; }

        public string SACSiteSelName { get; set; }

        public SACSiteSelectionType SelectionType { get; set; }

        /// <summary>
        /// What the batch update does with the list: add it, change it, remove it or leave it.
        /// </summary>
        public SiteSelectionChangeType ChangeType { get; set; }

        public List<DMR3Site> AvailableSites { get; set; }

        public List<DMR3Site> SelectedSites { get; set; }
    }

    /// <summary>
    /// A site as a SAC site selection list holds it.
    /// </summary>
    [Serializable]
    public class DMR3Site : DMR3SiteSummary
    {
    }

    /// <summary>
    /// A site selection list of a system's talkgroup site access.
    /// </summary>
    [Serializable]
    public class TGSASiteSelection : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public Guid SiteUuid { get; set; }

        public string SiteSelName { get; set; }
    }

    /// <summary>
    /// How a PCR radio is linked to its system.
    /// </summary>
    [Serializable]
    public class LESystemLinkInfo
    {
        public LinkType? linkType { get; set; }
    }

    /// <summary>
    /// A DMR tier 3 system whose SAC and TGSA records the server keeps; AuthenticationRequired is
    /// "True" or "False".
    /// </summary>
    [Serializable]
    public class DMR3SystemSummary
    {
        public Guid SystemUuid { get; set; }

        public string SystemAlias { get; set; }

        public string AuthenticationRequired { get; set; }
    }

    /// <summary>
    /// A site of a DMR tier 3 system; SiteType "RFSITE" is a site with a repeater.
    /// </summary>
    [Serializable]
    public class DMR3SiteSummary
    {
        public Guid SiteUuid { get; set; }

        public int? SiteID { get; set; }

        public string SiteAlias { get; set; }

        public string SiteType { get; set; }
    }

    /// <summary>
    /// The kind of a PCR (DMR) system.
    /// </summary>
    public enum PcrSystemSubType
    {
    }

    /// <summary>
    /// What a site selection list's batch update does with it; Config and
    /// NoChangeWithAutomaticSiteSelectionInd lists are not sent.
    /// </summary>
    public enum SiteSelectionChangeType
    {
        None,
        New,
        Modified,
        Removed,
        Config,
        NoChangeWithAutomaticSiteSelectionInd
    }

    /// <summary>
    /// The kind of site a SAC site selection lists.
    /// </summary>
    public enum SACSiteSelectionType
    {
        TrunkSite,
        RemoteSite,
        Site,
        GroupSite,
        IndividualSite,
        Gateway,
        RadioFeature
    }

    /// <summary>
    /// Whether a DMR tier 3 system's FNE is the radio's home FNE.
    /// </summary>
    public enum DMR3FNEType
    {
        OtherFNE,
        HomeFNE
    }
}
