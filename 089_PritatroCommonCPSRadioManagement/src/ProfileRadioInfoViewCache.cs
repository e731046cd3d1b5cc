/*
 * Caches per-profile radio info for a group; the provider below serves it one page at a time. Each
 * fetch converts the server entities to UI models and reports the time spent through the out
 * parameter. On the first page, the subgroup utility gets a factory that builds a provider for
 * each subgroup.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ProfileRadioInfoViewCache : ViewCache<ASTROProfileRadioInfo>
    {
        public ProfileRadioInfoViewCache(Guid? groupId) : base(new ProfileRadioInfoViewProvider(groupId)) { }
    }
    
    public class ProfileRadioInfoViewProvider : IItemsProvider<ASTROProfileRadioInfo>
    {
        private Guid? groupId;

        public ProfileRadioInfoViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }

        public IList<ASTROProfileRadioInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            var stopWatch = Stopwatch.StartNew();
            var result = new List<ASTROProfileRadioInfo>();
            var radioCounts = ServerAccessor.GetInstance().ListProfileRadioInfo(this.groupId, startIndex, length);
            result.AddRange(radioCounts.Select(x => ModelConverter.ToUiModel(x)));
            // No merge step follows here, unlike the profile-info provider, so subgroup entries
            // are kept as they come back.
            if (startIndex == 0)
            {
                LocalServiceUtility.ProcessSubgroups(this.groupId, result, subgroupId => new ProfileRadioInfoViewProvider(subgroupId));
            }
            stopWatch.Stop();
            milliseconds = (int)stopWatch.ElapsedMilliseconds;
            return result;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetProfileRadioInfoCount(this.groupId);
        }

        /// <summary>
        /// Items of this kind get no validator.
        /// </summary>
        public void SetValidator(ASTROProfileRadioInfo info)
        {
        }
    }
}
