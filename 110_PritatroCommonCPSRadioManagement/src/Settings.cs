/*
 * Holds application settings for binding: job switchover delay, server address and port, identity
 * server address, the chosen authentication method with its list of options, and whether server
 * settings appear on startup. Each setter ignores a value equal to the current one, stores it, and
 * raises change notification unless IsLoading is set. Nothing is validated, and every value starts
 * at its type default of zero, null or false, since the constructor does nothing.
 */
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class Settings : UIModelBase
    {
        public Settings()
        {
      
        }
        public int JobSwitchoverDelay
        {
            get
            {
                return jobSwitchoverDelay;
            }
            set
            {
                // Comparing against the property getter reads the same field, so the check matches
                // the other setters.
                if (value != JobSwitchoverDelay)
                {
                    jobSwitchoverDelay = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => JobSwitchoverDelay);
                    }
                }
            }
        }
        /// <summary>
        /// The list is compared by reference, so assigning another list with the same items still
        /// notifies, while adding to or removing from the current list raises nothing here.
        /// </summary>
        public IList<string> AuthenticationMethodSource
        {
            get
            {
                return authenticationMethodSource;
            }
            set
            {
                if (value != authenticationMethodSource)
                {
                    authenticationMethodSource = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => AuthenticationMethodSource);
                    }
                }
            }
        }
        /// <summary>
        /// String comparison with != is by value and case-sensitive, so a change of case alone
        /// counts as new.
        /// </summary>
        public string AuthenticationMethodType
        {
            get
            {
                return authenticationMethodType;
            }
            set
            {
                if (value != authenticationMethodType)
                {
                    authenticationMethodType = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => AuthenticationMethodType);
                    }
                }
            }
        }
        public string IdentityServerAddress
        {
            get
            {
                return identityServerAddress;
            }
            set
            {
                if (value != identityServerAddress)
                {
                    identityServerAddress = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => IdentityServerAddress);
                    }
                }
            }
        }
        public string ServerAddress
        {
            get
            {
                return serverAddress;
            }
            set
            {
                if (value != serverAddress)
                {
                    serverAddress = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ServerAddress);
                    }
                }
            }
        }
        /// <summary>
        /// Any int is accepted, including zero or negatives; no port range is enforced here.
        /// </summary>
        public int ServerPort
        {
            get
            {
                return serverPort;
            }
            set
            {
                if (value != serverPort)
                {
                    serverPort = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ServerPort);
                    }
                }
            }
        }
        /// <summary>
        /// Starts false, as the backing field has no initializer.
        /// </summary>
        public bool ServerSettingsOnStartup
        {
            get
            {
                return serverSettingsOnStartup;
            }
            set
            {
                if (value != serverSettingsOnStartup)
                {
                    serverSettingsOnStartup = value;
                    if (!IsLoading)
                    {
                        RaisePropertyChanged(() => ServerSettingsOnStartup);
                    }
                }
            }
        }

        /// <summary>
        /// The fields are declared after the properties and carry no initializers.
        /// </summary>
        int jobSwitchoverDelay;
        int serverPort;
        string serverAddress;
        string identityServerAddress;
        string authenticationMethodType;
        bool serverSettingsOnStartup;
        IList<string> authenticationMethodSource;

    }
}
