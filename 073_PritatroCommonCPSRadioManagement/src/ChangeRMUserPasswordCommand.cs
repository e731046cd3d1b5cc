/*
 * Changes the signed-in user's password on the radio management server. CanExecute requires all
 * three secure password fields to be non-empty and the session to be connected with "UserName"
 * authentication. ExecuteCmd checks that the new password and its confirmation match, opens a
 * SAML-token client channel authenticated with the old password, and calls ChangePassword. On a
 * zero result it copies the new password into RuntimeInfo. The static channel field is shared by
 * GetChannel and ExecuteCmd, and each call replaces it.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.Security.SamlTokenComponent;
using Res = Pritatro.CommonCPS.ResourceRepository.Resources;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.ServiceModel;
using System.Windows;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class ChangeRMUserPasswordCommand : CommandBase
    {
        /// <summary>
        /// Holds the factory from the most recent channel creation; GetChannel and ExecuteCmd both
        /// overwrite it.
        /// </summary>
        public static ChannelFactory<IRMServiceManagement> channel;
        /// <summary>
        /// Builds a discovery-service channel from the caller's user type and auth type only.
        /// ExecuteCmd does not use this method, because it also passes the user name and old
        /// password.
        /// </summary>
        public static IRMServiceManagement GetChannel(string currentUserType, string authType, string discoveryHost, int discoveryPort)
        {
            string discoveryServiceID = "RMDiscoveryServer";

            channel = SamlTokenHelper.CreateClientChannelEx2<IRMServiceManagement>(currentUserType, authType, discoveryHost, discoveryPort, discoveryServiceID);

            return channel.CreateChannel();
        }

        /// <summary>
        /// Check if this command can be executed.
        /// </summary>
        /// <param name="paras">A list of parameters that is used for command execution.</param>
        /// <returns></returns>
        public override bool CanExecute(params object[] paras)
        {
            // The model comes from a single SettingsContext argument; otherwise ConvertParameter
            // returns null.
            RMUserPassword rmUserPassword = ConvertParameter(paras);

            bool result = rmUserPassword.SecureOldPassword.Length != 0 &&
                          rmUserPassword.SecureNewPassword.Length != 0 &&
                          rmUserPassword.SecureConfirmedPassword.Length != 0;

            bool isWinAuthType = false;
            // isWinAuthType ends up true only for "UserName" authentication on an active
            // connection.
            if (RuntimeInfo.WorkingAuthenticationMethodType.Equals("UserName") && RuntimeInfo.IsConnected)
            {
                isWinAuthType = true;
            }
            else
            {
                isWinAuthType = false;
            }

            // The non-short-circuit & gives the same result as && here, because both operands are
            // already computed bools.
            return result & isWinAuthType;
        }

        /// <summary>
        /// Execute command.
        /// </summary>
        /// <param name="paras">A list of parameters that is used for command execution.</param>
        /// <returns></returns>
        protected override object ExecuteCmd(params object[] paras)
        {
            bool res = false;
            RMUserPassword rmUserPassword = ConvertParameter(paras);
            // The match is checked before any server contact, so a mismatch fails at once with
            // RM_Password_Unmatch.
            if (!SecureStringEqual(rmUserPassword.SecureNewPassword, rmUserPassword.SecureConfirmedPassword))
            {
                throw new CommonException(CommonErrorCode.RM_Password_Unmatch);
            }

            IRMServiceManagement serviceChannel = null;
            string userName = rmUserPassword.UserName;

            try
            {
                channel = SamlTokenHelper.CreateClientChannelEx2<IRMServiceManagement>("TOKEN_ISSUER_CLIENT_TYPE_ID", RuntimeInfo.WorkingAuthenticationMethodType,
                    UserConfig.Settings.ServerAddress, UserConfig.Settings.ServerPort, "RMDiscoveryServer",
                    "ASTRO", userName, rmUserPassword.SecureOldPassword);
                serviceChannel = channel.CreateChannel();
            }
            catch
            {
                // Any failure while creating the factory or the channel is reported as
                // RM_CREATE_CHANNEL_FAILED, and the original exception is discarded.
                throw new CommonException(CommonErrorCode.RM_CREATE_CHANNEL_FAILED);
            }

            try
            {
                // The service call takes plain strings, so both passwords are unwrapped from their
                // SecureString form here.
                string oldPassword = SecureStringToString(rmUserPassword.SecureOldPassword);
                string newPassword = SecureStringToString(rmUserPassword.SecureNewPassword);
                // A return value of zero counts as success; any other value becomes
                // RM_Not_Success.
                if (serviceChannel.ChangePassword(oldPassword, newPassword) == 0)
                {   
                    // Change RuntimeInfo.SecurePassword too
                    RuntimeInfo.SecurePassword = rmUserPassword.SecureNewPassword.Copy();
                    // SecureString.Copy gives RuntimeInfo its own instances, separate from the
                    // ones still held by the settings context.
                    RuntimeInfo.WorkingSecurePassword = RuntimeInfo.SecurePassword.Copy();

                    MessageBox.Show(Res.RMC_Password_Changed_Succeed);
                    res = true;
                }
                else
                {
                    throw new CommonException(CommonErrorCode.RM_Not_Success);
                }
            }
            catch (CommonException)
            {
                // A CommonException, including the RM_Not_Success thrown just above, is rethrown
                // unchanged. Every other exception from the call is wrapped as RM_Not_Success.
                throw;
            }
            catch (Exception)
            {
                throw new CommonException(CommonErrorCode.RM_Not_Success);
            }
            return res;
        }

        /// <summary>
        /// Get the user password model from the settings context parameter.
        /// </summary>
        /// <param name="paras">A list of parameters that is used for command execution.</param>
        /// <returns>An instance of type UIModels.RMUserPassword if succeed.</returns>
        private RMUserPassword ConvertParameter(object[] paras)
        {
            RMUserPassword rmUserPassword = null;
            try
            {
                // rmUserPassword is returned as null unless paras holds exactly one
                // SettingsContext.
                if (paras.Length == 1 && paras[0] is SettingsContext)
                {
                    rmUserPassword = (paras[0] as SettingsContext).RMUserPassword;
                }
            }
            catch (Exception)
            {
                throw new ArgumentException("Illegal argument type. Expect: UIModels.Connection.");
            }
            return rmUserPassword;
        }
        
        private bool SecureStringEqual(SecureString secureString1, SecureString secureString2)
        {
            // A null argument throws ArgumentNullException; the names s1 and s2 stand for the
            // first and second argument.
            if (secureString1 == null) throw new ArgumentNullException("s1");
            if (secureString2 == null) throw new ArgumentNullException("s2");

            // Strings of different lengths cannot be equal, so they return false without any
            // unmanaged copy.
            if (secureString1.Length != secureString2.Length)
            {
                return false;
            }

            IntPtr bstr1 = IntPtr.Zero;
            IntPtr bstr2 = IntPtr.Zero;

            try
            {
                // Each SecureString is copied into an unmanaged BSTR and then into a managed
                // string, and the two are compared with an ordinal Equals.
                bstr1 = Marshal.SecureStringToBSTR(secureString1);
                bstr2 = Marshal.SecureStringToBSTR(secureString2);

                string str1 = Marshal.PtrToStringBSTR(bstr1);
                string str2 = Marshal.PtrToStringBSTR(bstr2);

                return str1.Equals(str2);
            }
            finally
            {
                // Each BSTR that was allocated is zeroed and freed, even when the second
                // conversion or the comparison throws.
                if (bstr1 != IntPtr.Zero) Marshal.ZeroFreeBSTR(bstr1);
                if (bstr2 != IntPtr.Zero) Marshal.ZeroFreeBSTR(bstr2);
            }
        }

        private string SecureStringToString(SecureString value)
        {
            IntPtr ptr = IntPtr.Zero;

            try
            {
                // The unmanaged Unicode copy is zeroed and freed in finally, but the returned
                // managed string stays in memory.
                ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
