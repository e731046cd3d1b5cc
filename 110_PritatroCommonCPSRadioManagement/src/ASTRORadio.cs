using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// An ASTRO radio of the radio grid, over the server's ASTRO radio summary.
    /// </summary>
    public class ASTRORadio : RadioBase
    {
        public ASTRORadio()
            : this(new ASTRORadioSummary())
        {
        }

        public ASTRORadio(ASTRORadioSummary summary)
            : base(string.Empty, summary ?? new ASTRORadioSummary())
        {
        }

        private ASTRORadioSummary Summary
        {
            get { return (ASTRORadioSummary)this.RadioSummaryEntity; }
        }

        /// <summary>
        /// The flash code the radio was bought with, decoded.
        /// </summary>
        public string AstroPurchasedFlashCode { get; set; }

        /// <summary>
        /// The flash code as the server keeps it, encoded.
        /// </summary>
        public byte[] ServerSideASTROPurchasedFlashCode
        {
            get { return this.Summary.AstroPurchasedFlashCode; }
            set { this.Summary.AstroPurchasedFlashCode = value; }
        }

        /// <summary>
        /// The user PIN, decoded.
        /// </summary>
        public string UserPIN { get; set; }

        public string LPWarningCode
        {
            get { return this.Summary.LPWarningCode; }
        }

        public bool Provisioned
        {
            get { return this.Summary.Provisioned; }
        }

        public ASTROPasswordPolicy PasswordPolicy
        {
            get { return this.Summary.PasswordPolicy; }
            set { this.Summary.PasswordPolicy = value; }
        }

        public ObservableCollection<ASTRORadioLicense> LicensedFeatureList { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsMSOTAREnabled { get; set; }

        public bool? AESEnable
        {
            get { return this.Summary.AESEnable; }
            set
            {
                if (value != this.Summary.AESEnable)
                {
                    this.Summary.AESEnable = value;
                    RaisePropertyChanged(() => AESEnable);
                }
            }
        }

        public bool ASTROOtarEnable
        {
            get { return this.Summary.ASTROOtarEnable; }
            set
            {
                if (value != this.Summary.ASTROOtarEnable)
                {
                    this.Summary.ASTROOtarEnable = value;
                    RaisePropertyChanged(() => ASTROOtarEnable);
                }
            }
        }

        public int? ArsMode
        {
            get { return this.Summary.ArsMode; }
            set
            {
                if (value != this.Summary.ArsMode)
                {
                    this.Summary.ArsMode = value;
                    RaisePropertyChanged(() => ArsMode);
                }
            }
        }

        public bool? AskRequired
        {
            get { return this.Summary.AskRequired; }
            set
            {
                if (value != this.Summary.AskRequired)
                {
                    this.Summary.AskRequired = value;
                    RaisePropertyChanged(() => AskRequired);
                }
            }
        }

        public int AssignmentType
        {
            get { return this.Summary.AssignmentType; }
            set
            {
                if (value != this.Summary.AssignmentType)
                {
                    this.Summary.AssignmentType = value;
                    RaisePropertyChanged(() => AssignmentType);
                }
            }
        }

        public string AutoRegServerAddress
        {
            get { return this.Summary.AutoRegServerAddress; }
            set
            {
                if (value != this.Summary.AutoRegServerAddress)
                {
                    this.Summary.AutoRegServerAddress = value;
                    RaisePropertyChanged(() => AutoRegServerAddress);
                }
            }
        }

        public bool BluetoothEnable
        {
            get { return this.Summary.BluetoothEnable; }
            set
            {
                if (value != this.Summary.BluetoothEnable)
                {
                    this.Summary.BluetoothEnable = value;
                    RaisePropertyChanged(() => BluetoothEnable);
                }
            }
        }

        public string BluetoothFriendlyName
        {
            get { return this.Summary.BluetoothFriendlyName; }
            set
            {
                if (value != this.Summary.BluetoothFriendlyName)
                {
                    this.Summary.BluetoothFriendlyName = value;
                    RaisePropertyChanged(() => BluetoothFriendlyName);
                }
            }
        }

        public string BluetoothPANNetworkBaseAddress
        {
            get { return this.Summary.BluetoothPANNetworkBaseAddress; }
            set
            {
                if (value != this.Summary.BluetoothPANNetworkBaseAddress)
                {
                    this.Summary.BluetoothPANNetworkBaseAddress = value;
                    RaisePropertyChanged(() => BluetoothPANNetworkBaseAddress);
                }
            }
        }

        public bool? DVRSHardwareEnable
        {
            get { return this.Summary.DVRSHardwareEnable; }
            set
            {
                if (value != this.Summary.DVRSHardwareEnable)
                {
                    this.Summary.DVRSHardwareEnable = value;
                    RaisePropertyChanged(() => DVRSHardwareEnable);
                }
            }
        }

        public string DeviceInfoFields
        {
            get { return this.Summary.DeviceInfoFields; }
            set
            {
                if (value != this.Summary.DeviceInfoFields)
                {
                    this.Summary.DeviceInfoFields = value;
                    RaisePropertyChanged(() => DeviceInfoFields);
                }
            }
        }

        public bool? DirectLocationRegistration
        {
            get { return this.Summary.DirectLocationRegistration; }
            set
            {
                if (value != this.Summary.DirectLocationRegistration)
                {
                    this.Summary.DirectLocationRegistration = value;
                    RaisePropertyChanged(() => DirectLocationRegistration);
                }
            }
        }

        public bool? DisableWriteProtect
        {
            get { return this.Summary.DisableWriteProtect; }
            set
            {
                if (value != this.Summary.DisableWriteProtect)
                {
                    this.Summary.DisableWriteProtect = value;
                    RaisePropertyChanged(() => DisableWriteProtect);
                }
            }
        }

        public int? ExtendedFlags
        {
            get { return this.Summary.ExtendedFlags; }
            set
            {
                if (value != this.Summary.ExtendedFlags)
                {
                    this.Summary.ExtendedFlags = value;
                    RaisePropertyChanged(() => ExtendedFlags);
                }
            }
        }

        public string ForeignIP
        {
            get { return this.Summary.ForeignIP; }
            set
            {
                if (value != this.Summary.ForeignIP)
                {
                    this.Summary.ForeignIP = value;
                    RaisePropertyChanged(() => ForeignIP);
                }
            }
        }

        public int? GroupDataJobId
        {
            get { return this.Summary.GroupDataJobId; }
            set
            {
                if (value != this.Summary.GroupDataJobId)
                {
                    this.Summary.GroupDataJobId = value;
                    RaisePropertyChanged(() => GroupDataJobId);
                }
            }
        }

        public string LocServerIPAddress
        {
            get { return this.Summary.LocServerIPAddress; }
            set
            {
                if (value != this.Summary.LocServerIPAddress)
                {
                    this.Summary.LocServerIPAddress = value;
                    RaisePropertyChanged(() => LocServerIPAddress);
                }
            }
        }

        public bool? LocationEnable
        {
            get { return this.Summary.LocationEnable; }
            set
            {
                if (value != this.Summary.LocationEnable)
                {
                    this.Summary.LocationEnable = value;
                    RaisePropertyChanged(() => LocationEnable);
                }
            }
        }

        public bool? MSOtarEnable
        {
            get { return this.Summary.MSOtarEnable; }
            set
            {
                if (value != this.Summary.MSOtarEnable)
                {
                    this.Summary.MSOtarEnable = value;
                    RaisePropertyChanged(() => MSOtarEnable);
                }
            }
        }

        public string MaceSecureHardwareType
        {
            get { return this.Summary.MaceSecureHardwareType; }
            set
            {
                if (value != this.Summary.MaceSecureHardwareType)
                {
                    this.Summary.MaceSecureHardwareType = value;
                    RaisePropertyChanged(() => MaceSecureHardwareType);
                }
            }
        }

        public bool OtarEnable
        {
            get { return this.Summary.OtarEnable; }
            set
            {
                if (value != this.Summary.OtarEnable)
                {
                    this.Summary.OtarEnable = value;
                    RaisePropertyChanged(() => OtarEnable);
                }
            }
        }

        public int? OtarID
        {
            get { return this.Summary.OtarID; }
            set
            {
                if (value != this.Summary.OtarID)
                {
                    this.Summary.OtarID = value;
                    RaisePropertyChanged(() => OtarID);
                }
            }
        }

        public int? OwnerAdvKeyType
        {
            get { return this.Summary.OwnerAdvKeyType; }
            set
            {
                if (value != this.Summary.OwnerAdvKeyType)
                {
                    this.Summary.OwnerAdvKeyType = value;
                    RaisePropertyChanged(() => OwnerAdvKeyType);
                }
            }
        }

        public int? OwnerSystemId
        {
            get { return this.Summary.OwnerSystemId; }
            set
            {
                if (value != this.Summary.OwnerSystemId)
                {
                    this.Summary.OwnerSystemId = value;
                    RaisePropertyChanged(() => OwnerSystemId);
                }
            }
        }

        /// <summary>
        /// The owner's advanced key type and system ID as the radio grid shows them; empty when unset.
        /// </summary>
        public string OwnerAdvKeyTypeForGUI => this.OwnerAdvKeyType?.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;

        public string OwnerSystemIdForGUI => this.OwnerSystemId?.ToString(System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;

        public string TuningVersion => this.Summary.TuningVersion;

        public bool PasswordPerDevice => this.Summary.PasswordPerDevice;

        public bool? P25LocationReporting
        {
            get { return this.Summary.P25LocationReporting; }
            set
            {
                if (value != this.Summary.P25LocationReporting)
                {
                    this.Summary.P25LocationReporting = value;
                    RaisePropertyChanged(() => P25LocationReporting);
                }
            }
        }

        public string PassWord
        {
            get { return this.Summary.PassWord; }
            set
            {
                if (value != this.Summary.PassWord)
                {
                    this.Summary.PassWord = value;
                    RaisePropertyChanged(() => PassWord);
                }
            }
        }

        public string PeerIP_Link2
        {
            get { return this.Summary.PeerIP_Link2; }
            set
            {
                if (value != this.Summary.PeerIP_Link2)
                {
                    this.Summary.PeerIP_Link2 = value;
                    RaisePropertyChanged(() => PeerIP_Link2);
                }
            }
        }

        public bool RadioAliasEnable
        {
            get { return this.Summary.RadioAliasEnable; }
            set
            {
                if (value != this.Summary.RadioAliasEnable)
                {
                    this.Summary.RadioAliasEnable = value;
                    RaisePropertyChanged(() => RadioAliasEnable);
                }
            }
        }

        public int? SecureOperation
        {
            get { return this.Summary.SecureOperation; }
            set
            {
                if (value != this.Summary.SecureOperation)
                {
                    this.Summary.SecureOperation = value;
                    RaisePropertyChanged(() => SecureOperation);
                }
            }
        }

        public string SubscriberIP_Link2
        {
            get { return this.Summary.SubscriberIP_Link2; }
            set
            {
                if (value != this.Summary.SubscriberIP_Link2)
                {
                    this.Summary.SubscriberIP_Link2 = value;
                    RaisePropertyChanged(() => SubscriberIP_Link2);
                }
            }
        }

        public string UserLoginUnitID
        {
            get { return this.Summary.UserLoginUnitID; }
            set
            {
                if (value != this.Summary.UserLoginUnitID)
                {
                    this.Summary.UserLoginUnitID = value;
                    RaisePropertyChanged(() => UserLoginUnitID);
                }
            }
        }

        public bool UserLoginUnitIDEnable
        {
            get { return this.Summary.UserLoginUnitIDEnable; }
            set
            {
                if (value != this.Summary.UserLoginUnitIDEnable)
                {
                    this.Summary.UserLoginUnitIDEnable = value;
                    RaisePropertyChanged(() => UserLoginUnitIDEnable);
                }
            }
        }

        public int UserLoginUnitIDTextSize
        {
            get { return this.Summary.UserLoginUnitIDTextSize; }
            set
            {
                if (value != this.Summary.UserLoginUnitIDTextSize)
                {
                    this.Summary.UserLoginUnitIDTextSize = value;
                    RaisePropertyChanged(() => UserLoginUnitIDTextSize);
                }
            }
        }

        public string UserName
        {
            get { return this.Summary.UserName; }
            set
            {
                if (value != this.Summary.UserName)
                {
                    this.Summary.UserName = value;
                    RaisePropertyChanged(() => UserName);
                }
            }
        }

        public int? UserNameDisplayTextSize
        {
            get { return this.Summary.UserNameDisplayTextSize; }
            set
            {
                if (value != this.Summary.UserNameDisplayTextSize)
                {
                    this.Summary.UserNameDisplayTextSize = value;
                    RaisePropertyChanged(() => UserNameDisplayTextSize);
                }
            }
        }

        public int? VRID
        {
            get { return this.Summary.VRID; }
            set
            {
                if (value != this.Summary.VRID)
                {
                    this.Summary.VRID = value;
                    RaisePropertyChanged(() => VRID);
                }
            }
        }

        [CopyPasteIdentify(false)]
        public string BluetoothDUNPeerIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string BluetoothDUNSubscriberIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string BluetoothFriendlyNameError { get; set; }

        [CopyPasteIdentify(false)]
        public string ForeignIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string OtarIDError { get; set; }

        [CopyPasteIdentify(false)]
        public string PassWordError { get; set; }

        [CopyPasteIdentify(false)]
        public string PeerIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string SubscriberIPError { get; set; }

        [CopyPasteIdentify(false)]
        public string UserLoginUnitIDError { get; set; }

        [CopyPasteIdentify(false)]
        public string UserNameError { get; set; }

        [CopyPasteIdentify(false)]
        public string UserPINError { get; set; }

        [CopyPasteIdentify(false)]
        public string VRIDError { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsAskRequiredEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsBluetoothDUNPeerIPEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsBluetoothDUNSubscriberIPEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsBluetoothFriendlyNameEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsForeignIPEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsOtarIDEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsPeerIPEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsSubscriberIPEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsUserLoginUnitIDEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsUserNameEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsUserPINEditable { get; set; }

        [CopyPasteIdentify(false)]
        public bool IsVRIDEditable { get; set; }

        /// <summary>
        /// The radio's fields in error, the ASTRO ones beside the shared ones.
        /// </summary>
        public override Dictionary<string, string> InvalidFieldErrorInfo()
        {
            Dictionary<string, string> invalidFields = base.InvalidFieldErrorInfo();
            foreach (string field in ErrorFields)
            {
                string error = (string)this.GetType().GetProperty(field + "Error").GetValue(this);
                if (!string.IsNullOrEmpty(error))
                {
                    invalidFields[field] = error;
                }
            }
            return invalidFields;
        }

        private static readonly string[] ErrorFields = { "BluetoothDUNPeerIP", "BluetoothDUNSubscriberIP", "BluetoothFriendlyName", "ForeignIP", "OtarID", "PassWord", "PeerIP", "SubscriberIP", "UserLoginUnitID", "UserName", "UserPIN", "VRID" };

        /// <summary>
        /// The radio's IP address on the peer (console) side of its data link.
        /// </summary>
        public string PeerIP
        {
            get { return this.Summary.PeerIP; }
            set
            {
                if (value != this.Summary.PeerIP)
                {
                    this.Summary.PeerIP = value;
                    RaisePropertyChanged(() => PeerIP);
                }
            }
        }

        /// <summary>
        /// The radio's own IP address on its data link.
        /// </summary>
        public string SubscriberIP
        {
            get { return this.Summary.SubscriberIP; }
            set
            {
                if (value != this.Summary.SubscriberIP)
                {
                    this.Summary.SubscriberIP = value;
                    RaisePropertyChanged(() => SubscriberIP);
                }
            }
        }

        /// <summary>
        /// The peer IP address of the radio's Bluetooth dial-up link.
        /// </summary>
        public string BluetoothDUNPeerIP
        {
            get { return this.Summary.BluetoothDUNPeerIP; }
            set
            {
                if (value != this.Summary.BluetoothDUNPeerIP)
                {
                    this.Summary.BluetoothDUNPeerIP = value;
                    RaisePropertyChanged(() => BluetoothDUNPeerIP);
                }
            }
        }

        /// <summary>
        /// The radio's own IP address on its Bluetooth dial-up link.
        /// </summary>
        public string BluetoothDUNSubscriberIP
        {
            get { return this.Summary.BluetoothDUNSubscriberIP; }
            set
            {
                if (value != this.Summary.BluetoothDUNSubscriberIP)
                {
                    this.Summary.BluetoothDUNSubscriberIP = value;
                    RaisePropertyChanged(() => BluetoothDUNSubscriberIP);
                }
            }
        }
    }
}
