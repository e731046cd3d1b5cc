namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The settings the generate-QR-code dialog of TELTERA devices puts in its code: the Wi-Fi
    /// network with its encryption and password, and the language, country code and time zone,
    /// with the password's error (set by its validator).
    /// </summary>
    public class TELTERAWiFi : UIModelBase
    {
        private string ssid;
        private WiFiEncryptionMode encryption;
        private string password;
        private string passwordError;
        private string language;
        private string countryCode;
        private string timeZone;

        public string SSID
        {
            get { return this.ssid; }
            set
            {
                if (value != this.ssid)
                {
                    this.ssid = value;
                    this.RaisePropertyChanged(() => this.SSID);
                }
            }
        }

        public WiFiEncryptionMode Encryption
        {
            get { return this.encryption; }
            set
            {
                if (value != this.encryption)
                {
                    this.encryption = value;
                    this.RaisePropertyChanged(() => this.Encryption);
                }
            }
        }

        public string Password
        {
            get { return this.password; }
            set
            {
                if (value != this.password)
                {
                    this.password = value;
                    this.RaisePropertyChanged(() => this.Password);
                }
            }
        }

        public string PasswordError
        {
            get { return this.passwordError; }
            set
            {
                if (value != this.passwordError)
                {
                    this.passwordError = value;
                    this.RaisePropertyChanged(() => this.PasswordError);
                }
            }
        }

        public string Language
        {
            get { return this.language; }
            set
            {
                if (value != this.language)
                {
                    this.language = value;
                    this.RaisePropertyChanged(() => this.Language);
                }
            }
        }

        public string CountryCode
        {
            get { return this.countryCode; }
            set
            {
                if (value != this.countryCode)
                {
                    this.countryCode = value;
                    this.RaisePropertyChanged(() => this.CountryCode);
                }
            }
        }

        public string TimeZone
        {
            get { return this.timeZone; }
            set
            {
                if (value != this.timeZone)
                {
                    this.timeZone = value;
                    this.RaisePropertyChanged(() => this.TimeZone);
                }
            }
        }
    }
}
