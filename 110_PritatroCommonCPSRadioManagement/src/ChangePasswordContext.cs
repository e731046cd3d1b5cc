/*
 * Backs a change-password form. The server address, port and user name are read live from
 * RuntimeInfo on every get, and they are not settable here. The current, new and re-entered
 * passwords are held as SecureString values, together with a success flag. Each of these four
 * settable properties raises a change notification only when the assigned value differs from the
 * stored one.
 */
using System;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Globalization;
using Pritatro.CommonCPS.RadioManagement.Global;
using System.Security;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class ChangePasswordContext : ContextBase
    {
        string serverAddress = string.Empty;
        string serverPort = string.Empty;
        string userName = string.Empty;
        SecureString currentPassword;
        SecureString newPassword;
        SecureString reenterNewPassword;
        bool submitSuccess;

        /// <summary>
        /// All three passwords start null. Code reading them must handle null until the form
        /// assigns values.
        /// </summary>
        public ChangePasswordContext()
        {
            currentPassword = null;
            newPassword = null;
            reenterNewPassword = null;
            submitSuccess = false;
        }

        public String ServerAddress
        {
            get
            {
                return RuntimeInfo.ServerAddress;
            }
        }
        public String ServerPort
        {
            get
            {
                // The port is formatted with the current culture, so the text shown can vary with
                // the user's regional settings.
                return RuntimeInfo.ServerPort.ToString(CultureInfo.CurrentCulture);
            }
        }
        public String UserName
        {
            get
            {
                return RuntimeInfo.UserName;
            }
        }
        public SecureString CurrentPassword
        {
            get
            {
                return currentPassword;
            }
            set
            {
                // SecureString is compared by reference. Assigning a new instance with the same
                // characters still notifies, while reassigning the same instance does not.
                if (value != currentPassword)
                {
                    currentPassword = value;
                    RaisePropertyChanged(() => CurrentPassword);
                }
            }
        }
        public SecureString ReenterNewPassword
        {
            get
            {
                return reenterNewPassword;
            }
            set
            {
                if (value != reenterNewPassword)
                {
                    reenterNewPassword = value;
                    RaisePropertyChanged(() => ReenterNewPassword);
                }
            }
        }
        public SecureString NewPassword
        {
            get
            {
                return newPassword;
            }
            set
            {
                if (value != newPassword)
                {
                    newPassword = value;
                    RaisePropertyChanged(() => NewPassword);
                }
            }
        }

        /// <summary>
        /// Starts false and is meant to be set by whatever performs the submit. Reassigning the
        /// same value raises nothing.
        /// </summary>
        public bool SubmitSuccess
        {
            get
            {
                return submitSuccess;
            }
            set
            {
                if (value != submitSuccess)
                {
                    submitSuccess = value;
                    RaisePropertyChanged(() => SubmitSuccess);
                }
            }
        }
    }
}
