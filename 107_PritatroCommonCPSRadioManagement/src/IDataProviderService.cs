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
    }
}
