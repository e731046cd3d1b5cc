using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml.Serialization;
using ASK.Interface;
using ASKLib;
using CommonASK;
using Pritatro.Common.CustomException;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    internal class ASTROSystemKeyService : ServiceBase, IASTROSystemKeyService
    {
        private static readonly XmlSerializer keySerializer = new XmlSerializer(typeof(SystemKeyPermissionData));

        public ASTROSystemKeyService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        /// <summary>
        /// The server hands each key as its XML.
        /// </summary>
        public IList<SystemKeyPermissionData> ListSystemKeys()
        {
            return ServerAccessor.GetSystemKeyPermissions()
                .Select(key => (SystemKeyPermissionData)keySerializer.Deserialize(new StringReader(key))).ToList();
        }

        public void UploadHardwareSystemKeys(string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string pac, string userName, SecureString pswd)
        {
            List<SystemKeyPermissionData> keys = SystemKeyManagerFactory.Instance.GetSystemKeyManager().ReadHardwareKeys();
            ServerAccessor.UploadSystemKeys(keys, currentUserType, authType, discoveryHost, discoveryPort, svcType, pac, userName, pswd);
        }

        public void UploadSoftwareKeys(string[] keyFileNames, string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string pac, string userName, SecureString pswd)
        {
            ISystemKeyManager manager = SystemKeyManagerFactory.Instance.GetSystemKeyManager();
            List<SystemKeyPermissionData> keys = new List<SystemKeyPermissionData>();
            List<string> wrongFiles = new List<string>();
            foreach (string fileName in keyFileNames)
            {
                List<SystemKeyPermissionData> fileKeys;
                try
                {
                    fileKeys = manager.ReadLegacySoftwareKeys(new[] { fileName });
                }
                catch (InvalidOperationException)
                {
                    fileKeys = null;
                }
                if (fileKeys == null || fileKeys.Count == 0 || fileKeys.Any(key => key.CheckSum != SystemKeyManager.CalculateCheckSum(key)))
                {
                    wrongFiles.Add(Path.GetFileName(fileName));
                    continue;
                }
                keys.AddRange(fileKeys);
            }
            if (keys.Count > 0)
            {
                ServerAccessor.UploadSystemKeys(keys, currentUserType, authType, discoveryHost, discoveryPort, svcType, pac, userName, pswd);
            }
            if (wrongFiles.Count > 0)
            {
                throw new CommonException(CommonErrorCode.ErrorLoadingSystemKey, string.Join(", ", wrongFiles));
            }
        }
    }
}
