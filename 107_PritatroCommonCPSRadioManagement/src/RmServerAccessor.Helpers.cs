using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMDiscoveryServiceInterface;
using Pritatro.Security.SamlTokenComponent;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.ServiceModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RmServerAccessor
    {
        // One connect at a time.
        private readonly object connectLock = new object();

        // The RAS user's permissions, loaded when the session opens.
        private List<string> userPermissions;
        private IList<string> systemKeyPermissions;

        /// <summary>
        /// A closed or faulted session channel leaves the accessor disconnected; the owner is told.
        /// </summary>
        private void ServerAccessor_ConnectionClosed(object sender, EventArgs e)
        {
            if (!ReferenceEquals(sender, rmServer))
            {
                return;
            }
            IsConnected = false;
            RuntimeInfo.IsConnected = false;
            ConnectionClosedFaulted?.Invoke();
        }

        /// <summary>
        /// A closed service-management channel is made again on its next use.
        /// </summary>
        private void ServiceManagement_ConnectionClosed(object sender, EventArgs e)
        {
            rmServiceManagement = null;
        }

        private IRMServiceManagement GetDiscoveryObject(string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string pac, string userName, SecureString pswd)
        {
            channel = SamlTokenHelper.CreateClientChannelEx2<IRMServiceManagement>(currentUserType, authType, discoveryHost, discoveryPort, svcType, pac, userName, pswd, false);
            return channel.CreateChannel();
        }

        private void LoadUserPermissions()
        {
            userPermissions = RMServer.GetUserPermissions();
        }

        private void LoadSystemKeysFromServer()
        {
            systemKeyPermissions = RMServer.GetSystemKeyPermissions();
        }

        private RMFile AddFileEnhancement(FileType fileType, Guid sessionId, int bytesRead, byte[] rawData, int bytesSent, long fileLen, string fileSha256)
        {
            return RMServer.AddFileEnhancement(fileType, sessionId, bytesRead, rawData, bytesSent, fileLen, fileSha256);
        }

        private string getPackageName(ASTROPackage package)
        {
            return package?.PackageName ?? string.Empty;
        }

        /// <summary>
        /// Writes the content beside the temporary file under the package's name (in the
        /// temporary file itself when the package has none) and gives the path written.
        /// </summary>
        private static string WriteFile(byte[] content, string tempFile, string packageName)
        {
            string path = tempFile;
            if (!string.IsNullOrEmpty(packageName))
            {
                path = Path.Combine(Path.GetDirectoryName(tempFile), packageName);
                File.Delete(tempFile);
            }
            File.WriteAllBytes(path, content);
            return path;
        }

        public RadioSummary QueryAndUpdateRadio(Guid batchJobContainerUuid, Guid radioUuid, int keyType, int systemOwnerKeyId, bool writeProtected, bool askRequired, ValidateEntitySet entitySet)
        {
            try
            {
                return RMServer.QueryAndUpdateRadio(batchJobContainerUuid, radioUuid, keyType, systemOwnerKeyId, writeProtected, askRequired, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:QueryAndUpdateRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public RadioSummary UpgradeRadioCodeplugVersion(Guid batchJobContainerUuid, Guid radioUuid, Pritatro.CommonCPS.Server.GenericModel.ResultOfUpgradeCPVersion upgradeResult, string serialNumber, ValidateEntitySet entitySet)
        {
            try
            {
                return RMServer.UpgradeRadioCodeplugVersion(batchJobContainerUuid, radioUuid, upgradeResult, serialNumber, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:UpgradeRadioCodeplugVersion", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public IList<RadioManagementLicenseInfo> GetRadioManagementFeature()
        {
            try
            {
                return RMServer.GetRadioManagementFeature();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetRadioManagementFeature", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public List<ApplicationFeatureSummary> ListApplicationFeatureSummaries()
        {
            try
            {
                return RMServer.ListApplicationFeatureSummaries();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListApplicationFeatureSummaries", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public void EnableFeature_Radio(string radioID, byte[] capabilityResponse)
        {
            try
            {
                RMServer.EnableFeature_Radio(radioID, capabilityResponse);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:EnableFeature_Radio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }

        public ApplicationFeatureSummary UpdateApplicationFeatureComments(string featureName, string comment, ValidateEntitySet entitySet)
        {
            try
            {
                return RMServer.UpdateApplicationFeatureComments(featureName, comment, entitySet);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:UpdateApplicationFeatureComments", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException((CommonErrorCode)SharedCommonErrorCode.GeneralException, genericErrorMessage);
            }
        }
    }
}
