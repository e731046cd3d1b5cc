using System;
using System.Collections.Generic;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.ServerCallbackContract;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    /// <summary>
    /// The Radio Management server's service, reached through the "RMServer" endpoint in a session
    /// that the client opens first; the server calls the client back through IServerCallback.
    /// Failures come back as a CommonExceptionData fault.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IServerCallback))]
    public interface IRMServer
    {
        [OperationContract(IsInitiating = true)]
        [FaultContract(typeof(CommonExceptionData))]
        ServerInfo OpenSession(string clientId, RMCInfo clientInfo, bool receiveEvents);

        [OperationContract(IsTerminating = true)]
        void CloseSession();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        string GenerateHostID();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        Group AddGroup(Guid? parentGroupUuid);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        IList<Group> ListGroups();

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary AddRadio(Radio newRadio);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetRadioCount(Guid? groupUuid, WorkMode workMode, bool includeSubGroups);

        /// <summary>
        /// A page of the radio summaries of a group (all radios when null), zipped by
        /// ConfigurationDataModelUtils.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        byte[] ListRadioSummary(int startIndex, int length, Guid? groupId, WorkMode workMode, bool includeSubGroups);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        byte[] ListRadioSummaryByIds(List<Guid> radioSummaryIds);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        ReadWriteJob AddReadWriteJob(Guid batchJobContainerUuid, Guid? readWriteJobContainerUuid, JobRequest jr, ValidateEntitySet validSet);

        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        int GetJobCount(Guid jbcUuid);
    }
}
