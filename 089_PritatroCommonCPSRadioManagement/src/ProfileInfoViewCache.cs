using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// A paged cache of profile summaries; rows with the same profile across subgroups can be
    /// merged into a single row.
    /// </summary>
    public class ProfileInfoViewCache : ViewCache<ASTROProfileInfo>
    {
        public ProfileInfoViewCache(Guid? groupId) : base(new ProfileInfoViewProvider(groupId)) { }

        public class ProfileInfoViewProvider : IItemsProvider<ASTROProfileInfo>
        {
            private Guid? groupId;

            public ProfileInfoViewProvider(Guid? groupId)
            {
                this.groupId = groupId;
            }

            public IList<ASTROProfileInfo> FetchRange(int startIndex, int length, out int milliseconds)
            {
                var stopWatch = Stopwatch.StartNew();

                var result = new List<ASTROProfileInfo>();
                var profileInfo = ServerAccessor.GetInstance().ListDataProfileInfo(this.groupId, startIndex, length);
                result.AddRange(profileInfo.Select(x => ModelConverter.ToUiModel(x)));
                // The merge runs only when ProcessSubgroups reports true; otherwise duplicate
                // names from subgroups stay as separate rows.
                var merge = startIndex == 0 && LocalServiceUtility.ProcessSubgroups(this.groupId, result, subgroupId => new ProfileInfoViewProvider(subgroupId));
                if (merge)
                {
                    MergeCollection(result);
                }

                stopWatch.Stop();
                milliseconds = (int)stopWatch.ElapsedMilliseconds;

                return result;
            }

            public int GetTotalCount()
            {
                return ServerAccessor.GetInstance().GetDataProfileInfoCount(this.groupId);
            }

            public void SetValidator(ASTROProfileInfo item)
            {
            }

            /// <summary>
            /// Rows are keyed by profile name and system type, and the first row of each key keeps
            /// the summed RadioCount. For example, ("P1", X, 3) and ("P1", X, 2) become one row
            /// with a count of 5. The first row is changed in place.
            /// </summary>
            private void MergeCollection(List<ASTROProfileInfo> collection)
            {
                var sharedProfile = new Dictionary<(string, AstroSystemType?), ASTROProfileInfo>(collection.Count);
                foreach (var current in collection)
                {
                    var key = (current.ProfileName, current.SystemType);
                    if (sharedProfile.TryGetValue(key, out var aggregatedProfile))
                    {
                        // This means that there is already a previous data profile in the collection with the same name and system type.
                        // The strategy is to aggregate the radios associated with this profile:
                        aggregatedProfile.RadioCount += current.RadioCount;

                        // We don't need to add data profile to the collection, so we skip it.
                        continue;
                    }

                    // At this point we don't have an aggregated data profile with this name and system type, so we
                    // "save it for the future" so we can use it to add in it the radios that are associated with it in the shared groups.
                    sharedProfile[key] = current;
                }

                collection.Clear();
                // The merged page can be shorter than the requested length and shorter than
                // GetTotalCount.
                collection.AddRange(sharedProfile.Values);
            }
        }
    }
}
