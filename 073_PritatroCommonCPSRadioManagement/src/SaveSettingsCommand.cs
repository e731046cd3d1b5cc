/*
 * Applies the connection part of a settings context to the runtime state. CanExecute and
 * ExecuteCmd both take the Connection from the sole SettingsContext parameter through
 * ConvertParameter. Execution compares it with the stored server settings to decide whether the
 * current session still counts as connected, then picks the authentication method from the
 * address. It then records the trimmed address and port in RuntimeInfo and marks the context as
 * saved; UserConfig is only read, never written.
 */
using Pritatro.CommonCPS.RadioManagement.Global;
using System;
using System.Configuration;
using System.Net.NetworkInformation;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using SettingsContext = Pritatro.CommonCPS.RadioManagement.UIModels.SettingsContext;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    /// <summary>
    /// Command for save settings
    /// </summary>
    internal class SaveSettingsCommand : CommandBase
    {

        public override bool CanExecute(params object[] paras)
        {
            var connection = ConvertParameter(paras);
            // A blank or whitespace-only address, or a port of zero or below, disables the
            // command.
            if (string.IsNullOrWhiteSpace(connection.Address) || connection.Port <= 0)
            {
                /*return if the address is empty or the port number is not valid.*/
                return false;
            }
            return true;

        }

        protected override object ExecuteCmd(params object[] paras)
        {
            var connection = ConvertParameter(paras);
            
            // The new address is trimmed and compared without regard to case, so " Server1 "
            // against a stored "server1" with the same port keeps the current connection state;
            // any other change of address or port marks the session as not connected.
            if (!string.Equals( UserConfig.Settings.ServerAddress, connection.Address.Trim(), StringComparison.OrdinalIgnoreCase) || UserConfig.Settings.ServerPort != connection.Port)
            {                
                RuntimeInfo.IsCurrentSessionConnected = false;
            }
            else
            {
                RuntimeInfo.IsCurrentSessionConnected =RuntimeInfo.IsConnected;
            }

            // The checks run in order: a local host address takes precedence over the Active
            // Directory check, and Saml is used only when both fail.
            if (CommonBase.Utility.Utility.CheckIfLocalHost(connection.Address.Trim()))
            {
                //Local Server only can be AnyMode
                RuntimeInfo.AuthenticationMethodType = AuthMethod.AnyMode.ToString();
            }
            else if (CommonBase.Utility.Utility.CheckIfActiveDirectory())
            {
                //AD service must be AnyMode
                RuntimeInfo.AuthenticationMethodType = AuthMethod.AnyMode.ToString();
            }
            else
            {
                //MyAccount webservice must be Saml.
                RuntimeInfo.AuthenticationMethodType = AuthMethod.Saml.ToString();
            }

            RuntimeInfo.ServerAddress = connection.Address.Trim();
            RuntimeInfo.ServerPort = connection.Port;
            (paras[0] as SettingsContext).IsSaved = true;
            return true;
        }


        /// <summary>
        /// Returns null unless the parameters are exactly one SettingsContext.
        /// </summary>
        private Connection ConvertParameter(object[] paras)
        {
            Connection connection = null;
            try
            {
                if (paras.Length == 1 && paras[0] is SettingsContext)
                {
                    connection = (paras[0] as SettingsContext).Connection;
                }
            }
            catch (Exception)
            {
                throw new System.ArgumentException("Illegal argument type. Expect: UM.Connection.");
            }

            return connection;
        }
    }
}
