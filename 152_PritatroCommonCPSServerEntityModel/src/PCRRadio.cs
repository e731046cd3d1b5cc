using System;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// A radio of the PCR (MOTOTRBO matrix) family.
    /// </summary>
    public partial class MatrixRadio : Radio
    {
        /// <summary>
        /// Whether the radio has a display (the configuration report tells display and
        /// non-display models apart by it).
        /// </summary>
        public bool IsDisplay { get; set; }
    }

    /// <summary>
    /// The kinds of key the PCR key views list; the Any* values stand for every key of a kind
    /// when a view filters by key ID or key reference.
    /// </summary>
    public enum MatrixKeyType
    {
        PrivacyKey,
        OTAPKey,
        RASKey,
        SymmetricKey,
        AnySymKeyID,
        AnyKeyRef,
        Privacy = PrivacyKey,
        Privacy_Key = PrivacyKey,
        PCRPrivacyKey = PrivacyKey,
        OTAP = OTAPKey,
        OTAP_Key = OTAPKey,
        OTAPAutheKey = OTAPKey,
        OtapAuthKey = OTAPKey,
        RAS = RASKey,
        PCRRASKey = RASKey,
        Symmetric = SymmetricKey,
        PCRSymmetricKey = SymmetricKey,
        AES = SymmetricKey,
        AdvanceEncryptionStandard = SymmetricKey
    }

    /// <summary>
    /// The fields of a PCR radio's system record that the client edits.
    /// </summary>
    public enum PCRRadioSystemFieldType
    {
        DeviceID,
        DMR3LogicalID,
        DMR3AuthenticationKey,
        RedundancyGroupId,
        RedundancyGroupIdIndex
    }

    /// <summary>
    /// The fields of a PCR system's subscriber access control (SAC) record.
    /// </summary>
    public enum SACRecordFieldType
    {
        DeviceID, SerialNumber, PhysicalSerialNumber, EnabledOnSystem, SACSiteSelUuid, SiteSel,
        UserDomain, UserDomainID, RecordingSite, RecordingSiteUuid, TelephoneGatewaySelect,
        TelephoneGatewayUuid, QueuePriority, GroupVoiceCall, GroupDataCall, IndividualVoiceCall,
        IndividualVioceCall, ReceiveIndividualVoiceCall, IndividualDataCall, BroadcastVoiceCall,
        BroadcastVoiceCalls, SiteAllCall, MultiSiteAllCall, SystemAllCallTx, ShortDataCall,
        StatusCall, CallAlert, EmergencyCall, TelephoneCall, ReceiveTelephoneCall, RemoteMonitor,
        ReceiveRemoteMonitor, RadioCheckTX, InitiateRevive, InitiateStunRevive, ReceiveRevive,
        ReceiveStunRevive, KillRX, KillTx, RxInhibit, TxInhibit, VoiceInterruptTX
    }

    /// <summary>
    /// The fields of a PCR system's talkgroup site access (TGSA) record.
    /// </summary>
    public enum TGSARecordFieldType
    {
        TalkGroupID,
        TGSASiteSelUuid,
        QueuePriority,
        PriorityMonitor
    }

    /// <summary>
    /// A CSV row that imports an APX radio: the radio's codeplug fields beside the common ones.
    /// </summary>
    [Serializable]
    public partial class ImportAPXRadioFromCSVRequest : ImportRadioFromCSVRequest
    {
        public string ReadPassword { get; set; }
        public string BluetoothDUNPeerIP { get; set; }
        public string BluetoothDUNSubscriberIP { get; set; }
        public string BluetoothFriendlyName { get; set; }
        public string ForeignIP { get; set; }
        public int? OtarID { get; set; }
        public string PeerIP { get; set; }
        public string SubscriberIP { get; set; }
        public string UserLoginUnitID { get; set; }
        public string UserName { get; set; }
        public int? VRID { get; set; }
        public string CodeplugPassword { get; set; }
        public bool PasswordPerDevice { get; set; }

        /// <summary>
        /// The sum of the <see cref="ASTROPasswordPolicy"/> values the password must follow.
        /// </summary>
        public int PasswordPolicy { get; set; }
    }

    /// <summary>
    /// A CSV row that imports a subscriber access control record of a PCR system: the record, the
    /// names of the properties its columns set and the warnings the row gave.
    /// </summary>
    [Serializable]
    public class ImportSACFromCSVRequest
    {
        public Guid? SystemUuid { get; set; }
        public SACRecordSummary RecordData { get; set; }
        public List<string> PropertiesToSet { get; set; }
        public string WarningMsg { get; set; }
    }

    /// <summary>
    /// A CSV row that imports a talkgroup site access record of a PCR system, as
    /// <see cref="ImportSACFromCSVRequest"/> does a subscriber's.
    /// </summary>
    [Serializable]
    public class ImportTGSAFromCSVRequest
    {
        public Guid? SystemUuid { get; set; }
        public TGSARecord RecordData { get; set; }
        public List<string> PropertiesToSet { get; set; }
        public string WarningMsg { get; set; }
    }

    public partial class ImportRadioFromCSVRequest
    {
        public string RadioAlias { get; set; }
        public string GroupName { get; set; }
        public string Comments { get; set; }
        public Guid? ConfigUuid { get; set; }
        public Guid? ProvisioningUuid { get; set; }
        public string ProvisioningName { get; set; }

        /// <summary>
        /// The stored radio of the same serial number, which the row updates.
        /// </summary>
        public Guid Uuid { get; set; }
        public string DeviceID { get; set; }

        /// <summary>
        /// The radio the row's radio is copied from; such a row is always written.
        /// </summary>
        public Radio CopiedRadio { get; set; }

        /// <summary>
        /// The warnings the row gave, shown with its job.
        /// </summary>
        public string WarningMsg { get; set; }

        /// <summary>
        /// The names of the request's properties whose CSV columns were left out of the file.
        /// </summary>
        public List<string> IgnoreColumns { get; set; } = new List<string>();
    }
}
