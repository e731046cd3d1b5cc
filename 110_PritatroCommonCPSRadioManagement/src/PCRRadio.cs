using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A PCR radio of the radio grid, over the server's PCR radio summary.
    /// </summary>
    public class PCRRadio : RadioBase
    {
        public PCRRadio()
            : this(new PCRRadioSummary())
        {
        }

        public PCRRadio(PCRRadioSummary summary)
            : base(string.Empty, summary ?? new PCRRadioSummary())
        {
        }

        private PCRRadioSummary Summary
        {
            get { return (PCRRadioSummary)this.RadioSummaryEntity; }
        }

        public string CodeplugPassword
        {
            get { return this.Summary.CodeplugPassword; }
            set
            {
                if (value != this.Summary.CodeplugPassword)
                {
                    this.Summary.CodeplugPassword = value;
                    RaisePropertyChanged(() => CodeplugPassword);
                }
            }
        }

        public int? CAI
        {
            get { return this.Summary.CAI; }
            set
            {
                if (value != this.Summary.CAI)
                {
                    this.Summary.CAI = value;
                    RaisePropertyChanged(() => CAI);
                }
            }
        }

        public int? RadioId
        {
            get { return this.Summary.RadioId; }
            set
            {
                if (value != this.Summary.RadioId)
                {
                    this.Summary.RadioId = value;
                    RaisePropertyChanged(() => RadioId);
                }
            }
        }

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

        public int? SubscriberPort
        {
            get { return this.Summary.SubscriberPort; }
            set
            {
                if (value != this.Summary.SubscriberPort)
                {
                    this.Summary.SubscriberPort = value;
                    RaisePropertyChanged(() => SubscriberPort);
                }
            }
        }

        public string FiveToneId
        {
            get { return this.Summary.FiveToneId; }
            set
            {
                if (value != this.Summary.FiveToneId)
                {
                    this.Summary.FiveToneId = value;
                    RaisePropertyChanged(() => FiveToneId);
                }
            }
        }

        public string AccessoryIP
        {
            get { return this.Summary.AccessoryIP; }
            set
            {
                if (value != this.Summary.AccessoryIP)
                {
                    this.Summary.AccessoryIP = value;
                    RaisePropertyChanged(() => AccessoryIP);
                }
            }
        }

        public bool? BluetoothEnable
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

        public string LicensedFeaturesSummary
        {
            get { return this.Summary.LicensedFeaturesSummary; }
            set
            {
                if (value != this.Summary.LicensedFeaturesSummary)
                {
                    this.Summary.LicensedFeaturesSummary = value;
                    RaisePropertyChanged(() => LicensedFeaturesSummary);
                }
            }
        }

        public RegionName? Region
        {
            get { return this.Summary.Region; }
            set
            {
                if (value != this.Summary.Region)
                {
                    this.Summary.Region = value;
                    RaisePropertyChanged(() => Region);
                }
            }
        }

        public string TanapaNo
        {
            get { return this.Summary.TanapaNo; }
            set
            {
                if (value != this.Summary.TanapaNo)
                {
                    this.Summary.TanapaNo = value;
                    RaisePropertyChanged(() => TanapaNo);
                }
            }
        }

        public bool? RadioIdCAIEnable
        {
            get { return this.Summary.RadioIdCAIEnable; }
            set
            {
                if (value != this.Summary.RadioIdCAIEnable)
                {
                    this.Summary.RadioIdCAIEnable = value;
                    RaisePropertyChanged(() => RadioIdCAIEnable);
                }
            }
        }

        public bool FiveToneIdCFSEnable
        {
            get { return this.Summary.FiveToneIdCFSEnable; }
            set
            {
                if (value != this.Summary.FiveToneIdCFSEnable)
                {
                    this.Summary.FiveToneIdCFSEnable = value;
                    RaisePropertyChanged(() => FiveToneIdCFSEnable);
                }
            }
        }

        public bool PasswordPerDevice
        {
            get { return this.Summary.PasswordPerDevice; }
            set
            {
                if (value != this.Summary.PasswordPerDevice)
                {
                    this.Summary.PasswordPerDevice = value;
                    RaisePropertyChanged(() => PasswordPerDevice);
                }
            }
        }

        public PCRPasswordPolicy PasswordPolicy
        {
            get { return this.Summary.PasswordPolicy; }
            set
            {
                if (value != this.Summary.PasswordPolicy)
                {
                    this.Summary.PasswordPolicy = value;
                    RaisePropertyChanged(() => PasswordPolicy);
                }
            }
        }

        public int? MaxAttempts
        {
            get { return this.Summary.MaxAttempts; }
            set
            {
                if (value != this.Summary.MaxAttempts)
                {
                    this.Summary.MaxAttempts = value;
                    RaisePropertyChanged(() => MaxAttempts);
                }
            }
        }

        public int? PasswordRemainAttempts
        {
            get { return this.Summary.PasswordRemainAttempts; }
            set
            {
                if (value != this.Summary.PasswordRemainAttempts)
                {
                    this.Summary.PasswordRemainAttempts = value;
                    RaisePropertyChanged(() => PasswordRemainAttempts);
                }
            }
        }

        public string CAIError { get; set; }

        public string RadioIDError { get; set; }

        public string RadioIPError { get; set; }

        public string RadioPortError { get; set; }

        public bool IsCAIEditable { get; set; }

        public bool IsRadioIDEditable { get; set; }

        public bool IsRadioIPEditable { get; set; }

        public bool IsRadioPortEditable { get; set; }

        public bool IsFiveToneIdEditable { get; set; }
    }
}
