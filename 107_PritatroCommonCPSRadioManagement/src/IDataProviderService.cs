using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IDataProviderService
    {
        int GetReferencedRadiosCount(List<System.Guid> templateUuidList);

        /// <summary>
        /// startIndex and count select one page of results. GetReferencedRadiosCount gives the
        /// total for the same template list.
        /// </summary>
        Dictionary<EntitySummary, RadioSummary> GetReferencedRadios(List<System.Guid> templateUuidList, int startIndex, int count);

        /// <summary>
        /// A page of the templates' PCR radios that can take the firmware; the count below gives
        /// the total for the same arguments.
        /// </summary>
        Dictionary<EntitySummary, RadioSummary> GetMatchedReferenceRadiosForUpgrade(List<System.Guid> templateUuidList, System.Guid firmwareUuid, bool isAllowDowngrade, int startIndex, int count);

        int GetUpgradeMatchedMatrixRadiosCount(List<System.Guid> templateUuidList, System.Guid firmwareUuid, bool isAllowDowngrade);
    }
}
