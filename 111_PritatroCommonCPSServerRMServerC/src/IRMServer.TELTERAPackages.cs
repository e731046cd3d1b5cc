using System;
using System.Collections.Generic;
using System.ServiceModel;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    /// <summary>
    /// The server's services of the TELTERA radios' packages: applications, shortcuts, widgets,
    /// home sets and provisioning packages put on a radio, and the radios' passwords.
    /// </summary>
    public partial interface IRMServer
    {
        /// <summary>
        /// Puts the packages of the kind on the radio's codeplug (an application, provisioning or home
        /// set); the radio's summary afterwards.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary ApplyTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet);

        /// <summary>
        /// Replaces the radio's packages of the kind with these; the radio's summary afterwards.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary UpdateTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet);

        /// <summary>
        /// Puts general (provisioning) packages on the radio's codeplug; the radio's summary afterwards.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        RadioSummary ApplyGeneralPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet);


        /// <summary>
        /// Deletes a TELTERA radio password.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(CommonExceptionData))]
        void DeleteTELTERAPassword(Guid passwordUuid);

    }
}
