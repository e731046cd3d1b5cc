// Stand-in for the Radio Management server (see RMServerService.cs): the TELTERA radios' package
// services of the real server, which this stand-in does not keep either (see
// RMServerService.NotKept.cs).
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;

namespace RMServer
{
    public partial class RMServerService
    {
        RadioSummary IRMServer.ApplyTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet) => throw NotKept();
        RadioSummary IRMServer.UpdateTELTERAPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet) => throw NotKept();
        RadioSummary IRMServer.ApplyGeneralPackagesToRadio(Guid batchJobContainerUuid, Guid radioUuid, List<Guid> packageUuids, PackageType packageType, string packageName, ValidateEntitySet validSet) => throw NotKept();
    }
}
