using System.Collections.Generic;
using System.Security;
using ASK.Interface;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// The ASTRO system keys the server keeps: those of the attached ASK or of legacy software key
    /// files are uploaded through the discovery server, with the caller's sign-in.
    /// </summary>
    public interface IASTROSystemKeyService : IService
    {
        IList<SystemKeyPermissionData> ListSystemKeys();

        void UploadHardwareSystemKeys(string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string pac, string userName, SecureString pswd);

        /// <summary>
        /// Uploads the keys of the files; a file that is no key file, or holds a key whose checksum
        /// does not match it, is left out and named in the CommonException thrown at the end.
        /// </summary>
        void UploadSoftwareKeys(string[] keyFileNames, string currentUserType, string authType, string discoveryHost, int discoveryPort, string svcType, string pac, string userName, SecureString pswd);
    }
}
