using System;
using System.Collections.Generic;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    /// <summary>
    /// The server's services of the TELTERA devices: the passwords it keeps for them, their
    /// packages and the applications a radio has.
    /// </summary>
    public partial interface IRMServer
    {
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<TELTERAPassword> ListTELTERAPasswords();

        /// <summary>
        /// The password with the password ID; null when there is none.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TELTERAPassword GetTELTERAPasswordById(string passwordId);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        TELTERAPassword AddTELTERAPassword(TELTERAPassword password);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void UpdateTELTERAPassword(TELTERAPassword password);

        /// <summary>
        /// Keeps a TELTERA package (home set, shortcut, widget) and returns it as kept.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Package AddTELTERAPackage(Package package);

        /// <summary>
        /// The applications (APKs) the radio has.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        List<ApkApplicationDesc> GetRadioApkAppDetailInfo(Guid radioUuid);
    }
}
