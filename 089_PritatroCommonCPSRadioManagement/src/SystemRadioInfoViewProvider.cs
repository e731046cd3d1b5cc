/*
 * Pages ASTRO system radio information for an optional group from the server and converts each
 * record to a UI model. It then passes the list to LocalServiceUtility.ProcessSubgroups along with
 * a factory that builds a provider of this same type for a subgroup id.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class SystemRadioInfoViewProvider : IItemsProvider<ASTROSystemRadioInfo>
    {
        private Guid? groupId;
        public SystemRadioInfoViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }

        public IList<ASTROSystemRadioInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch stopWatch = Stopwatch.StartNew();
            List<ASTROSystemRadioInfo> convertedSysRadioInfo = new List<ASTROSystemRadioInfo>();

            var sysRadioInfos = ServerAccessor.GetInstance().ListSystemRadioInfos(groupId, startIndex, length);
            convertedSysRadioInfo.AddRange(sysRadioInfos.Select(x => ModelConverter.ToUiModel(x)));

            // Runs for every page, not only the one starting at index 0, and its time is included
            // in the reported milliseconds.
            LocalServiceUtility.ProcessSubgroups<ASTROSystemRadioInfo>(groupId, convertedSysRadioInfo,
                subgroupId => new SystemRadioInfoViewProvider(subgroupId));
            stopWatch.Stop();
            milliseconds = (int)stopWatch.ElapsedMilliseconds;
            return convertedSysRadioInfo;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetSystemRadioInfosCount(groupId);
        }

        public void SetValidator(ASTROSystemRadioInfo info)
        {            
        }
    }
}
