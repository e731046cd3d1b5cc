/*
 * Answers template-reference queries about radios: how many radios reference a list of templates,
 * which ones, and which match a firmware upgrade. Unlike the other services, it does not take an
 * accessor by injection. Each call fetches one with ServerAccessor.GetInstance(true, false) and
 * forwards its arguments.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using System.ComponentModel.Composition;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Export(typeof(IDataProviderService)), PartCreationPolicy(CreationPolicy.NonShared)]
    class DataProviderService : IDataProviderService
    {
        /// <summary>
        /// The two fixed flags false and true are always sent with the template list; callers
        /// cannot change them.
        /// </summary>
        public int GetReferencedRadiosCount(List<System.Guid> templateUuidList)
        {
            return ServerAccessor.GetInstance(true, false).GetReferencedRadiosCount(templateUuidList, false, true);
        }

        /// <summary>
        /// startIndex and count page the result on the server side; each matched radio summary is
        /// keyed by its entity summary.
        /// </summary>
        public Dictionary<EntitySummary, RadioSummary> GetReferencedRadios(List<System.Guid> templateUuidList, int startIndex, int count)
        {
            return ServerAccessor.GetInstance(true, false).GetReferencedRadiosbyTemplateList(templateUuidList, startIndex, count);
        }

        /// <summary>
        /// isAllowDowngrade is passed through to the server's firmware matching together with the
        /// paging values.
        /// </summary>
        public Dictionary<EntitySummary, RadioSummary> GetMatchedReferenceRadiosForUpgrade(List<System.Guid> templateUuidList, System.Guid firmwareUuid, bool isAllowDowngrade, int startIndex, int count)
        {
            return ServerAccessor.GetInstance(true, false).GetMatchedReferenceRadiosForUpgrade(templateUuidList, firmwareUuid, isAllowDowngrade, startIndex, count);
        }

        /// <summary>
        /// Counts the radios that the paged upgrade query above would match for the same templates,
        /// firmware and downgrade flag.
        /// </summary>
        public int GetUpgradeMatchedMatrixRadiosCount(List<System.Guid> templateUuidList, System.Guid firmwareUuid, bool isAllowDowngrade)
        {
            return ServerAccessor.GetInstance(true, false).GetUpgradeMatchedMatrixRadiosCount(templateUuidList, firmwareUuid, isAllowDowngrade);
        }
    }
}
