using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// The context of the Add IP Program System dialog: the new system's values and their errors.
    /// </summary>
    public class AddIPProgramSystemContext : ContextBase
    {
        private string _alias;
        private IPProgramSystemType _systemType;
        private string _hostNameOrAddress;
        private int? _networkID;
        private int? _port;
        private string _authenticationKey;

        public string Alias
        {
            get { return _alias; }
            set
            {
                if (value != _alias)
                {
                    _alias = value;
                    this.RaisePropertyChanged(() => this.Alias);
                }
            }
        }

        public IPProgramSystemType SystemType
        {
            get { return _systemType; }
            set
            {
                if (value != _systemType)
                {
                    _systemType = value;
                    this.RaisePropertyChanged(() => this.SystemType);
                }
            }
        }

        public string HostNameOrAddress
        {
            get { return _hostNameOrAddress; }
            set
            {
                if (value != _hostNameOrAddress)
                {
                    _hostNameOrAddress = value;
                    this.RaisePropertyChanged(() => this.HostNameOrAddress);
                }
            }
        }

        public int? NetworkID
        {
            get { return _networkID; }
            set
            {
                if (value != _networkID)
                {
                    _networkID = value;
                    this.RaisePropertyChanged(() => this.NetworkID);
                }
            }
        }

        public int? Port
        {
            get { return _port; }
            set
            {
                if (value != _port)
                {
                    _port = value;
                    this.RaisePropertyChanged(() => this.Port);
                }
            }
        }

        public string AuthenticationKey
        {
            get { return _authenticationKey; }
            set
            {
                if (value != _authenticationKey)
                {
                    _authenticationKey = value;
                    this.RaisePropertyChanged(() => this.AuthenticationKey);
                }
            }
        }

        public string AliasError { get; set; }

        public string HostNameOrAddressError { get; set; }

        public string NetworkIDError { get; set; }

        public string PortError { get; set; }

        public string AuthenticationKeyError { get; set; }

        /// <summary>
        /// A new IP programming system with the values typed in the dialog.
        /// </summary>
        public IPProgramSystem GenerateIPProgramSystem()
        {
            return new IPProgramSystem
            {
                Alias = this.Alias,
                SystemType = this.SystemType,
                HostNameOrAddress = this.HostNameOrAddress,
                NetworkID = this.NetworkID,
                Port = this.Port,
                AuthenticationKey = this.AuthenticationKey
            };
        }
    }
}
