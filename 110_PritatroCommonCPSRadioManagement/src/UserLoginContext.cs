/*
 * Holds the login form's user name, password, success flag and server settings for binding.
 * UserName, Password and SubmitSuccess store a changed value and raise a change notification every
 * time, without the IsLoading check that other contexts use. ServerAddress and ServerPort return
 * values read from RuntimeInfo, while their setters compare against and store into private fields.
 */
using System;
using System.Security;
using Pritatro.CommonCPS.RadioManagement.Global;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// Context of UserLogin
    /// </summary>
    public class UserLoginContext : ContextBase
    {
        private string userName;
        private SecureString password;
        private bool submitSuccess;
        private string serverAddress;
        private string serverPort;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserLoginContext"/> class.
        /// </summary>
        public UserLoginContext()
        {
            userName = String.Empty;
            // Password starts as null, so readers must allow a null SecureString until one is
            // assigned.
            password = null;
            submitSuccess = false;
            serverAddress = String.Empty;
            serverPort = String.Empty;
        }

        /// <summary>
        /// Gets or sets UserName
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set   
            {
                // Strings compare by value here, so setting the same text again raises no
                // notification.
                if (value != userName)
                {
                    userName = value;
                    RaisePropertyChanged(() => UserName);
                }
            }
        }

        /// <summary>
        /// Gets or sets Password
        /// </summary>
        public SecureString Password
        {
            get { return password; }
            set 
            {
                // SecureString is compared by reference, so a new instance with the same
                // characters still counts as a change.
                if(password != value)
                {
                    password = value;
                    RaisePropertyChanged(() => Password);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether login was successful.
        /// </summary>
        public bool SubmitSuccess
        {
            get { return submitSuccess; }
            set
            {
                if (value != submitSuccess)
                {
                    submitSuccess = value;
                    RaisePropertyChanged(() => SubmitSuccess);
                }
            }
        }

        public string ServerAddress
        {
            // The value comes from RuntimeInfo, not from the serverAddress field that the setter
            // writes.
            get { return RuntimeInfo.ServerAddress; }
            set
            {
                // The comparison uses the private field, so the getter's RuntimeInfo value plays
                // no part in deciding whether to notify.
                if (value != serverAddress)
                {
                    serverAddress = value;
                    RaisePropertyChanged(() => ServerAddress);
                }
            }
        }

        public string ServerPort
        {
            // RuntimeInfo.ServerPort is turned into text with the current culture on every read.
            get { return RuntimeInfo.ServerPort.ToString(System.Globalization.CultureInfo.CurrentCulture); }
            set
            {
                // As with ServerAddress, the new text goes to the private field and the
                // notification fires, but the getter still reads RuntimeInfo.
                if (value != serverPort)
                {
                    serverPort = value;
                    RaisePropertyChanged(() => ServerPort);
                }
            }
        }
    }
}
