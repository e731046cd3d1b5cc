/*
 * Presents one data profile summary entity to the UI as bindable properties. Each property reads
 * from, or writes through to, the wrapped APXDataProfileSummary. Most setters return early when
 * the value is unchanged, and many then raise PropertyChanged. Enum-typed properties are stored in
 * the entity as nullable ints, and each of the five IP addresses has a dotted form and a
 * dash-separated display form that share one entity field. Validation relies on per-IP error
 * strings that callers set: the IDataErrorInfo indexer, IsValidRecord and InvalidFieldErrorInfo
 * read them through the base Validate and Error members, and CleanErrors resets them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Holds no state of its own beyond the error strings, the editability flags and EditingField;
    /// every other value lives in the wrapped entity, so two wrappers around the same entity see
    /// each other's writes.
    /// </summary>
    public class AstroDataProfile : EntityWrapper<APXDataProfileSummary>, IDataErrorInfo
    {
        /// <summary>
        /// Starts from an empty summary entity, so every getter has an object to read even before
        /// any data is loaded.
        /// </summary>
        public AstroDataProfile()
            : base(new APXDataProfileSummary())
        { }

        /// <summary>
        /// A null argument is replaced by a fresh empty entity rather than passed to the base, so
        /// the wrapper is not built around null.
        /// </summary>
        public AstroDataProfile(APXDataProfileSummary summaryEntity)
            : base(summaryEntity ?? new APXDataProfileSummary())
        { }

        #region 一般属性
        /// <summary>
        /// Plain auto-property that is not stored in the entity and raises no notification when
        /// set.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string EditingField { get; set; }

        /// <summary>
        /// Maps to the entity's RadioUuid, not its Uuid; the lifted Guid? comparison treats two
        /// nulls as equal, so assigning null over null returns early.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Guid? DeviceID
        {
            get
            {
                return SummaryEntity.RadioUuid;
            }
            set
            {
                if (value == SummaryEntity.RadioUuid)
                {
                    return;
                }
                SummaryEntity.RadioUuid = value;
                RaisePropertyChanged(() => DeviceID);
            }
        }

        /// <summary>
        /// Shares the entity's Uuid field with ID below, so writing either one changes both, but
        /// only this setter raises PropertyChanged.
        /// </summary>
        [CopyPasteIdentify(false)]
        public Guid AstroDataProfileID
        {
            get
            {
                return SummaryEntity.Uuid;
            }
            set
            {
                if (value == SummaryEntity.Uuid)
                {
                    return;
                }
                SummaryEntity.Uuid = value;
                RaisePropertyChanged(() => AstroDataProfileID);
            }
        }

        /// <summary>
        /// Setting null stores Guid.Empty because Uuid is not nullable, so the getter then returns
        /// Guid.Empty instead of null; this setter has no equality check and raises no
        /// notification.
        /// </summary>
        [CopyPasteIdentify(false)]
        public override Guid? ID 
        { 
            get { return SummaryEntity.Uuid; }
            set { SummaryEntity.Uuid = value ?? Guid.Empty; }
        }

        [CopyPasteIdentify(false)]
        public JobStatus? JobStatus
        {
            get
            {
                return SummaryEntity.JobStatus;
            }
            set
            {
                if (value == SummaryEntity.JobStatus)
                {
                    return;
                }

                SummaryEntity.JobStatus = value;
                RaisePropertyChanged(() => JobStatus);
            }
        }

        /// <summary>
        /// The setter compares against the raw entity value, not the coalesced getter result: with
        /// a null serial stored, assigning "" is seen as a change, so it stores "" and raises
        /// PropertyChanged, although the getter returned "" before and after.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string SerialNumber
        {
            get
            {
                return SummaryEntity.SerialNumber ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.SerialNumber)
                {
                    return;
                }
                SummaryEntity.SerialNumber = value;
                RaisePropertyChanged(() => SerialNumber);
            }
        }

        /// <summary>
        /// The entity stores this enum as an int?; an int with no matching member still casts and
        /// yields an unnamed enum value.
        /// </summary>
        [CopyPasteIdentify(false)]
        public RadioStatus? RadioStatus
        {
            get
            {
                var enumValue = SummaryEntity.RadioStatus;
                return enumValue.HasValue ? (RadioStatus)(enumValue.GetValueOrDefault()) : null;
            }

            set
            {
                //将枚举值转换为Int；value.GetValueOrDefault() 是枚举类型时，值不相等，故做此更改
                var readProperty = value.HasValue ? (int?)value.GetValueOrDefault() : null;
                var saveProperty = SummaryEntity.RadioStatus;
                // Both sides are int? here, so a null value over a null stored field counts as
                // equal and returns without raising.
                if (readProperty == saveProperty)
                {
                    return;
                }
                //将新的枚举值，转换成Int类型
                SummaryEntity.RadioStatus = value.HasValue ? (int?)value.GetValueOrDefault() : null;
                RaisePropertyChanged(() => RadioStatus);
            }
        }

        /// <summary>
        /// Unlike SerialNumber, this getter and ConfigurationName's pass a null entity value
        /// through unchanged.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string TemplateName
        {
            get
            {
                return SummaryEntity.TemplateName;
            }
            set
            {
                if (value == SummaryEntity.TemplateName)
                {
                    return;
                }
                SummaryEntity.TemplateName = value;
                RaisePropertyChanged(() => TemplateName);
            }
        }

        [CopyPasteIdentify(false)]
        public string ConfigurationName
        {
            get
            {
                return SummaryEntity.ConfigurationName;
            }
            set
            {
                if (value == SummaryEntity.ConfigurationName)
                {
                    return;
                }
                SummaryEntity.ConfigurationName = value;
                RaisePropertyChanged(() => ConfigurationName);
            }
        }

        [CopyPasteIdentify(false)]
        public string RadioAlias
        {
            get
            {
                return SummaryEntity.RadioAlias ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.RadioAlias)
                {
                    return;
                }
                SummaryEntity.RadioAlias = value;
                RaisePropertyChanged(() => RadioAlias);
            }
        }

        /// <summary>
        /// Stored as int? like RadioStatus; the setter converts the enum before comparing so that
        /// equal members match the stored int.
        /// </summary>
        [CopyPasteIdentify(false)]
        public AstroSystemType? SystemType
        {
            get
            {
                var enumValue = SummaryEntity.SystemType;
                return enumValue.HasValue ? (AstroSystemType)(enumValue.GetValueOrDefault()) : null;
            }

            set
            {
                //将枚举值转换为Int；value.GetValueOrDefault() 是枚举类型时，值不相等，故做此更改
                var readProperty = value.HasValue ? (int?)value.GetValueOrDefault() : null;
                var saveProperty = SummaryEntity.SystemType;
                if (readProperty == saveProperty)
                {
                    return;
                }
                //将新的枚举值，转换成Int类型
                SummaryEntity.SystemType = value.HasValue ? (int?)value : null;
                RaisePropertyChanged(() => SystemType);
            }
        }

        [CopyPasteIdentify(false)]
        public bool? AutoGenerateIPs
        {
            get
            {
                return SummaryEntity.AutoGenerateIPs;
            }

            set
            {
                if (value == SummaryEntity.AutoGenerateIPs)
                {
                    return;
                }
                SummaryEntity.AutoGenerateIPs = value;
                RaisePropertyChanged(() => AutoGenerateIPs);
            }
        }

        [CopyPasteIdentify(false)]
        public string ProfileName
        {
            get
            {
                return SummaryEntity.ProfileName ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.ProfileName)
                {
                    return;
                }
                SummaryEntity.ProfileName = value;
                RaisePropertyChanged(() => ProfileName);
            }
        }

        [CopyPasteIdentify(false)]
        public string PeerIPForGUI
        {
            get
            {
                return SummaryEntity.PeerIP == null ? string.Empty : SummaryEntity.PeerIP.Replace(".", "-");
            }
            set
            {
                // Null skips the replace, so assigning null over a stored null returns early.
                if (value != null)
                {
                    value = value.Replace("-", ".");
                }
                if (value == SummaryEntity.PeerIP)
                {
                    return;
                }

                // Blank input is normalized to "": assigning "   " stores "", so the entity never
                // receives whitespace or null through this path.
                SummaryEntity.PeerIP = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                // Both names are raised because both read the same entity field, so bindings to
                // either form refresh.
                RaisePropertyChanged(() => PeerIP);
                RaisePropertyChanged(() => PeerIPForGUI);
            }
        }

        /// <summary>
        /// The raw IP properties are the only members tagged with an editability flag name and an
        /// index from 0 to 4; EntitytMemberName names the matching entity field.
        /// </summary>
        [CopyPasteIdentify("IsPeerIPEditable", 0, true)]
        [EntitytMemberName("PeerIP")]
        public string PeerIP
        {
            get
            {
                return SummaryEntity.PeerIP ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.PeerIP)
                {
                    return;
                }
                // Null becomes "" on write, but the comparison above uses the raw value, so
                // assigning null over a stored "" writes "" again and still raises both
                // notifications.
                SummaryEntity.PeerIP = value ?? string.Empty;
                RaisePropertyChanged(() => PeerIP);
                RaisePropertyChanged(() => PeerIPForGUI);
            }
        }

        /// <summary>
        /// Same dash conversion and blank-to-empty rule as PeerIPForGUI, applied to the
        /// SubscriberIP field.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string SubscriberIPForGUI
        {
            get
            {
                return SummaryEntity.SubscriberIP == null ? string.Empty : SummaryEntity.SubscriberIP.Replace(".", "-");
            }
            set
            {
                if (value != null)
                {
                    value = value.Replace("-", ".");
                }
                if (value == SummaryEntity.SubscriberIP)
                {
                    return;
                }
                SummaryEntity.SubscriberIP = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                RaisePropertyChanged(() => SubscriberIP);
                RaisePropertyChanged(() => SubscriberIPForGUI);
            }
        }
        [CopyPasteIdentify("IsSubscriberIPEditable", 1, true)]
        [EntitytMemberName("SubscriberIP")]
        public string SubscriberIP
        {
            get
            {
                return SummaryEntity.SubscriberIP ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.SubscriberIP)
                {
                    return;
                }

                SummaryEntity.SubscriberIP = value ?? string.Empty;
                RaisePropertyChanged(() => SubscriberIP);
                RaisePropertyChanged(() => SubscriberIPForGUI);
            }
        }

        /// <summary>
        /// Unlike the Peer and Subscriber display setters, only null is turned into "" here, so
        /// whitespace input is stored as given; the two BluetoothDUN display setters below follow
        /// this same rule.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string AirInterfaceIPForGUI
        {
            get
            {
                return SummaryEntity.AirInterfaceIP == null ? string.Empty : SummaryEntity.AirInterfaceIP.Replace(".", "-");
            }
            set
            {
                if (value != null)
                {
                    value = value.Replace("-", ".");
                }
                if (value == SummaryEntity.AirInterfaceIP)
                {
                    return;
                }
                SummaryEntity.AirInterfaceIP = value ?? string.Empty;
                RaisePropertyChanged(() => AirInterfaceIP);
                RaisePropertyChanged(() => AirInterfaceIPForGUI);
            }
        }

        /// <summary>
        /// Raw dotted form of the air interface address; writes here also refresh
        /// AirInterfaceIPForGUI.
        /// </summary>
        [CopyPasteIdentify("IsAirInterfaceIPEditable", 4, true)]
        [EntitytMemberName("AirInterfaceIP")]
        public string AirInterfaceIP
        {
            get
            {
                return SummaryEntity.AirInterfaceIP ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.AirInterfaceIP)
                {
                    return;
                }
                SummaryEntity.AirInterfaceIP = value ?? string.Empty;
                RaisePropertyChanged(() => AirInterfaceIP);
                RaisePropertyChanged(() => AirInterfaceIPForGUI);
            }
        }

        /// <summary>
        /// Dash-separated display form of BluetoothDUNPeerIP; writes here also raise
        /// BluetoothDUNPeerIP.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string BluetoothDUNPeerIPForGUI
        {
            get
            {
                return SummaryEntity.BluetoothDUNPeerIP == null ? string.Empty : SummaryEntity.BluetoothDUNPeerIP.Replace(".", "-");
            }
            set
            {
                if (value != null)
                {
                    value = value.Replace("-", ".");
                }
                if (value == SummaryEntity.BluetoothDUNPeerIP)
                {
                    return;
                }
                SummaryEntity.BluetoothDUNPeerIP = value ?? string.Empty;
                RaisePropertyChanged(() => BluetoothDUNPeerIP);
                RaisePropertyChanged(() => BluetoothDUNPeerIPForGUI);
            }
        }
        /// <summary>
        /// Raw dotted form; null is stored as "" and both paired names are raised.
        /// </summary>
        [CopyPasteIdentify("IsBluetoothDUNPeerIPEditable", 2, true)]
        [EntitytMemberName("BluetoothDUNPeerIP")]
        public string BluetoothDUNPeerIP
        {
            get
            {
                return SummaryEntity.BluetoothDUNPeerIP ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.BluetoothDUNPeerIP)
                {
                    return;
                }
                SummaryEntity.BluetoothDUNPeerIP = value ?? string.Empty;
                RaisePropertyChanged(() => BluetoothDUNPeerIP);
                RaisePropertyChanged(() => BluetoothDUNPeerIPForGUI);
            }
        }

        /// <summary>
        /// Dash-separated display form of BluetoothDUNSubscriberIP; null input is stored as "".
        /// </summary>
        [CopyPasteIdentify(false)]
        public string BluetoothDUNSubscriberIPForGUI
        {
            get
            {
                return SummaryEntity.BluetoothDUNSubscriberIP == null ? string.Empty : SummaryEntity.BluetoothDUNSubscriberIP.Replace(".", "-");
            }
            set
            {
                if (value != null)
                {
                    value = value.Replace("-", ".");
                }
                if (value == SummaryEntity.BluetoothDUNSubscriberIP)
                {
                    return;
                }
                SummaryEntity.BluetoothDUNSubscriberIP = value ?? string.Empty;
                RaisePropertyChanged(() => BluetoothDUNSubscriberIP);
                RaisePropertyChanged(() => BluetoothDUNSubscriberIPForGUI);
            }
        }
        /// <summary>
        /// Raw dotted form; writes also refresh BluetoothDUNSubscriberIPForGUI.
        /// </summary>
        [CopyPasteIdentify("IsBluetoothDUNSubscriberIPEditable", 3, true)]
        [EntitytMemberName("BluetoothDUNSubscriberIP")]
        public string BluetoothDUNSubscriberIP
        {
            get
            {
                return SummaryEntity.BluetoothDUNSubscriberIP ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.BluetoothDUNSubscriberIP)
                {
                    return;
                }
                SummaryEntity.BluetoothDUNSubscriberIP = value ?? string.Empty;
                RaisePropertyChanged(() => BluetoothDUNSubscriberIP);
                RaisePropertyChanged(() => BluetoothDUNSubscriberIPForGUI);
            }
        }

        /// <summary>
        /// Read-only, computed on each read and never raised by any setter, so a binding only sees
        /// a new value when it re-reads.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string CustomID
        {
            get
            {
                // Joins the SystemType member name and ProfileName with a dash; with no SystemType
                // and ProfileName "P1" the result is "-P1", because Format prints a null argument
                // as empty.
                return String.Format("{0}{1}{2}", this.SystemType.HasValue ? SystemType.ToString() : null, "-", this.ProfileName);
            }
        }
        #endregion

        #region Data
        /// <summary>
        /// Setters in this region and the following ones, down to ArsMode, write to the entity
        /// without raising PropertyChanged, so a bound view keeps its old value until something
        /// else raises the name.
        /// </summary>
        [CopyPasteIdentify(false)]
        public bool? NatEnable
        {
            get
            {
                return SummaryEntity.NatEnable;
            }

            set
            {
                if (value == SummaryEntity.NatEnable)
                {
                    return;
                }
                SummaryEntity.NatEnable = value;
            }
        }

        /// <summary>
        /// Stored as int? in the entity; the getter casts any stored int, including one with no
        /// matching member.
        /// </summary>
        [CopyPasteIdentify(false)]
        public PacketDataMode? PacketDataMode
        {
            get
            {
                return (SummaryEntity.PacketDataMode == null) ? null : (PacketDataMode)(SummaryEntity.PacketDataMode.GetValueOrDefault());
            }

            set
            {
                //将枚举值转换为Int；value.GetValueOrDefault() 是枚举类型时，值不相等，故做此更改
                var readProperty = value.HasValue ? (int?)value.GetValueOrDefault() : null;
                var saveProperty = SummaryEntity.PacketDataMode;
                // Compares as int? on both sides, following the same rule that the enum properties
                // above use.
                if (readProperty == saveProperty)
                {
                    return;
                }
                //将新的枚举值，转换成Int类型
                SummaryEntity.PacketDataMode = value.HasValue ? (int?)value.GetValueOrDefault() : null;
            }
        }
        #endregion

        #region Location Reporting
        /// <summary>
        /// Three nullable switches follow; each stores null, true and false as given, and null over
        /// null returns early.
        /// </summary>
        [CopyPasteIdentify(false)]
        public bool? BluetoothEnable
        {
            get
            {
                return SummaryEntity.BluetoothEnable;
            }

            set
            {
                if (value == SummaryEntity.BluetoothEnable)
                {
                    return;
                }
                SummaryEntity.BluetoothEnable = value;
            }
        }

        [CopyPasteIdentify(false)]
        public bool? LocationEnable
        {
            get
            {
                return SummaryEntity.LocationEnable;
            }

            set
            {
                if (value == SummaryEntity.LocationEnable)
                {
                    return;
                }
                SummaryEntity.LocationEnable = value;
            }
        }

        [CopyPasteIdentify(false)]
        public bool? P25LocationReporting
        {
            get
            {
                return SummaryEntity.P25LocationReporting;
            }

            set
            {
                if (value == SummaryEntity.P25LocationReporting)
                {
                    return;
                }
                SummaryEntity.P25LocationReporting = value;
            }
        }

        /// <summary>
        /// The getter passes null through, unlike the IP properties above, and the setter stores
        /// the string as given with no dash conversion or blank handling.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string LocationServerIPAddress
        {
            get
            {
                return SummaryEntity.LocationServerIPAddress;
            }

            set
            {
                if (value == SummaryEntity.LocationServerIPAddress)
                {
                    return;
                }
                SummaryEntity.LocationServerIPAddress = value;
            }
        }
        #endregion

        #region Bluetooth配置
        /// <summary>
        /// Passed through to the entity unchanged and without notification.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string BluetoothPANNetworkBaseAddress
        {
            get
            {
                return SummaryEntity.BluetoothPANNetworkBaseAddress;
            }

            set
            {
                if (value == SummaryEntity.BluetoothPANNetworkBaseAddress)
                {
                    return;
                }
                SummaryEntity.BluetoothPANNetworkBaseAddress = value;
            }
        }
        #endregion

        #region Bluetooth DUN配置
        [CopyPasteIdentify(false)]
        public bool? DirectLocationRegistration
        {
            get
            {
                return SummaryEntity.DirectLocationRegistration;
            }

            set
            {
                if (value == SummaryEntity.DirectLocationRegistration)
                {
                    return;
                }
                SummaryEntity.DirectLocationRegistration = value;
            }
        }

        /// <summary>
        /// Same int? storage and comparison as PacketDataMode; a null value stores null.
        /// </summary>
        [CopyPasteIdentify(false)]
        public BluetoothDunPeerIpAssignmentType? BluetoothDunPeerIpAssignmentType
        {
            get
            {
                return (SummaryEntity.BluetoothDunPeerIpAssignmentType == null) ? null : (BluetoothDunPeerIpAssignmentType)(SummaryEntity.BluetoothDunPeerIpAssignmentType.GetValueOrDefault());
            }

            set
            {
                //将枚举值转换为Int；value.GetValueOrDefault() 是枚举类型时，值不相等，故做此更改
                var readProperty = value.HasValue ? (int?)value.GetValueOrDefault() : null;
                var saveProperty = SummaryEntity.BluetoothDunPeerIpAssignmentType;
                if (readProperty == saveProperty)
                {
                    return;
                }
                //将新的枚举值，转换成Int类型
                SummaryEntity.BluetoothDunPeerIpAssignmentType = value.HasValue ? (int?)value.GetValueOrDefault() : null;
            }
        }
        #endregion

        #region Automatic Registration Service配置
        /// <summary>
        /// The getter turns null into "", but the setter stores null as given, so the entity can
        /// hold null here while readers see "".
        /// </summary>
        [CopyPasteIdentify(false)]
        public string AutomaticRegistrationServerAddress
        {
            get
            {
                return SummaryEntity.AutomaticRegistrationServerAddress ?? string.Empty;
            }
            set
            {
                if (value == SummaryEntity.AutomaticRegistrationServerAddress)
                {
                    return;
                }
                SummaryEntity.AutomaticRegistrationServerAddress = value;
            }
        }

        /// <summary>
        /// Kept as a raw int? rather than an enum, so any integer is accepted and stored.
        /// </summary>
        [CopyPasteIdentify(false)]
        public int? ArsMode
        {
            get
            {
                return SummaryEntity.ArsMode;
            }
            set
            {
                if (value == SummaryEntity.ArsMode)
                {
                    return;
                }
                SummaryEntity.ArsMode = value;
            }
        }
        #endregion

        #region 错误检查相关
        /// <summary>
        /// Error texts for the five IP fields; they are set by callers, read by the indexer and the
        /// validity methods below, and reset to "" by CleanErrors.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string SubscriberIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string PeerIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string BluetoothDUNSubscriberIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string BluetoothDUNPeerIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string AirInterfaceIPError{ get; set; }
        #endregion

        #region IP Editable
        /// <summary>
        /// Plain flags, not persisted and raising no notification; their names match the first
        /// argument of the CopyPasteIdentify attribute on each raw IP property.
        /// </summary>
        [CopyPasteIdentify(false)]
        public bool IsSubscriberIPEditable { get; set; }
        [CopyPasteIdentify(false)]
        public bool IsPeerIPEditable { get; set; }
        [CopyPasteIdentify(false)]
        public bool IsBluetoothDUNPeerIPEditable { get; set; }
        [CopyPasteIdentify(false)]
        public bool IsBluetoothDUNSubscriberIPEditable { get; set; }
        [CopyPasteIdentify(false)]
        public bool IsAirInterfaceIPEditable { get; set; }
        #endregion

        /// <summary>
        /// Hands over and stores the entity's array reference directly, so changes made to the
        /// returned array's contents reach the entity.
        /// </summary>
        [CopyPasteIdentify(false)]
        public byte[] DataProfileTimestamp
        {
            get { return SummaryEntity.Timestamp; }
            set { SummaryEntity.Timestamp = value; }
        }

        /// <summary>
        /// Exposes the same entity object that the private accessor returns, so callers can change
        /// fields without any notification or equality check.
        /// </summary>
        [CopyPasteIdentify(false)]
        public APXDataProfileSummary SummaryEntityPublic
        {
            get { return SummaryEntity; }
        }

        /// <summary>
        /// Every property in this class reads and writes through this accessor, which returns the
        /// base class's Entity.
        /// </summary>
        private APXDataProfileSummary SummaryEntity { get { return Entity; } }

        #region IDataErrorInfo Members
        /// <summary>
        /// Maps both the display name and the raw name of each IP property to one error string, so
        /// a binding to either form shows the same error.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                switch (propertyName)
                {
                    case "PeerIPForGUI":
                    case "PeerIP":
                        // When Validate rejects the stored error text, the base Error property is
                        // returned as the message for this field.
                        if (!Validate(this.PeerIPError))
                        {
                            return this.Error;
                        }
                        break;
                    case "SubscriberIPForGUI":
                    case "SubscriberIP":
                        if (!Validate(this.SubscriberIPError))
                        {
                            return this.Error;
                        }
                        break;
                    case "AirInterfaceIPForGUI":
                    case "AirInterfaceIP":
                        if (!Validate(this.AirInterfaceIPError))
                        {
                            return this.Error;
                        }
                        break;
                    case "BluetoothDUNPeerIPForGUI":
                    case "BluetoothDUNPeerIP":
                        if (!Validate(this.BluetoothDUNPeerIPError))
                        {
                            return this.Error;
                        }
                        break;
                    case "BluetoothDUNSubscriberIPForGUI":
                    case "BluetoothDUNSubscriberIP":
                        if (!Validate(this.BluetoothDUNSubscriberIPError))
                        {
                            return this.Error;
                        }
                        break;
                    // Names that are not IP properties never report an error through this indexer.
                    default:
                        break;
                }
                // An empty string is returned for any field that passed its check.
                return string.Empty;
            }
        }
        #endregion
        [Obsolete]
        public void RefreshUI()
        {
            // Raises the names directly instead of going through the setters, so views re-read
            // every listed property even if nothing changed.
            RaisePropertyChanged("RadioStatus");//edit in the DataProfile page
            RaisePropertyChanged("TemplateName");//edit in the DataProfile page
            RaisePropertyChanged("RadioAlias");//edit in the DataProfile page
            RaisePropertyChanged("IsBluetoothFieldsEditable");
            RaisePropertyChanged("SubscriberIP");
            RaisePropertyChanged("SubscriberIPForGUI");
            RaisePropertyChanged("PeerIP");
            RaisePropertyChanged("PeerIPForGUI");
            RaisePropertyChanged("BluetoothDUNPeerIP");
            RaisePropertyChanged("BluetoothDUNPeerIPForGUI");
            RaisePropertyChanged("BluetoothDUNSubscriberIP");
            RaisePropertyChanged("BluetoothDUNSubscriberIPForGUI");
            RaisePropertyChanged("AirInterfaceIP");
            RaisePropertyChanged("AirInterfaceIPForGUI");
        }
        #region Overide
        /// <summary>
        /// Two wrappers are equal when their AstroDataProfileID values match, whatever their other
        /// fields hold; null or any other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Boolean isEqual = false;
            if (obj is AstroDataProfile)
            {
                isEqual = (obj as AstroDataProfile).AstroDataProfileID == this.AstroDataProfileID;
            }
            return isEqual;
        }
        /// <summary>
        /// Uses the base hash rather than one derived from AstroDataProfileID.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        /// <summary>
        /// Runs the base reset first, then clears the five IP error texts that the base does not
        /// know about.
        /// </summary>
        public override void CleanErrors()
        {
            base.CleanErrors();
            SubscriberIPError = String.Empty;
            PeerIPError = String.Empty;
            BluetoothDUNSubscriberIPError = String.Empty;
            BluetoothDUNPeerIPError = String.Empty;
            AirInterfaceIPError = String.Empty;
        }

        /// <summary>
        /// Combines the base result with the five IP error checks; the &amp;&amp; chain stops at
        /// the first failure.
        /// </summary>
        public override bool IsValidRecord()
        {
            return base.IsValidRecord() && Validate(SubscriberIPError) && Validate(PeerIPError) &&
                   Validate(BluetoothDUNSubscriberIPError) && Validate(BluetoothDUNPeerIPError) &&
                   Validate(AirInterfaceIPError);
        }

        /// <summary>
        /// Starts from the base dictionary and adds one entry for each failing IP check, keyed by
        /// the raw property name, not the display name.
        /// </summary>
        public override Dictionary<string, string> InvalidFieldErrorInfo()
        {
            Dictionary<string, string> errorInfo = base.InvalidFieldErrorInfo();

            if (!Validate(SubscriberIPError))
            {
                // Dictionary.Add throws if the key is already present, so these keys must not also
                // be added by the base method.
                errorInfo.Add("SubscriberIP", Error);
            }

            if (!Validate(PeerIPError))
            {
                errorInfo.Add("PeerIP", Error);
            }

            if (!Validate(BluetoothDUNSubscriberIPError))
            {
                errorInfo.Add("BluetoothDUNSubscriberIP", Error);
            }

            if (!Validate(BluetoothDUNPeerIPError))
            {
                errorInfo.Add("BluetoothDUNPeerIP", Error);
            }

            if (!Validate(AirInterfaceIPError))
            {
                errorInfo.Add("AirInterfaceIP", Error);
            }

            return errorInfo;
        }
    }
}
