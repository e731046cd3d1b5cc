/*
 * Pages the items linked to one profile, matched by name and by system type, within a group. Each
 * fetch passes both values to the server, converts the results to UI models and times the work. On
 * the first page, subgroups are served by new providers that share the same profile info. The
 * count call uses the same filter, so count and pages describe one set.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ProfileToRadioViewProvider : IItemsProvider<AstroDataProfile>
    {
        private ASTROProfileInfo profileInfo;
        private Guid? groupId;

        public ProfileToRadioViewProvider(Guid? groupId, ASTROProfileInfo profileInfo)
        {
            this.profileInfo = profileInfo;
            this.groupId = groupId;
        }

        public IList<AstroDataProfile> FetchRange(int startIndex, int length, out int milliseconds)
        {
            var stopWatch = Stopwatch.StartNew();

            var result = new List<AstroDataProfile>();
            // SystemType is cast to int for the server call. If that nullable value is null, the
            // cast throws InvalidOperationException.
            var profiles = ServerAccessor.GetInstance().ListRadiosByProfile(this.groupId, this.profileInfo.ProfileName, (int)this.profileInfo.SystemType, startIndex, length);
            result.AddRange(profiles.Select(x => ModelConverter.ToUiModel(x)));
            if (startIndex == 0)
            {
                // Each subgroup provider reuses this.profileInfo, so every level of groups filters
                // by the same profile name and system type.
                LocalServiceUtility.ProcessSubgroups(this.groupId, result, subgroupId => new ProfileToRadioViewProvider(subgroupId, this.profileInfo));
            }

            stopWatch.Stop();
            milliseconds = (int)stopWatch.ElapsedMilliseconds;

            return result;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetRadioCountByProfile(this.groupId, this.profileInfo.ProfileName, (int)this.profileInfo.SystemType);
        }

        public void SetValidator(AstroDataProfile item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }
}
