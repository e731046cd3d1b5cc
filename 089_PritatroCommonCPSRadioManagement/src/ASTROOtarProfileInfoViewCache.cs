/*
 * Serves pages of OTAR profile summary rows for a group to a ViewCache, converting each server DTO
 * with ModelConverter. The nested provider asks the server accessor for one page at a time. On the
 * first page only, it also hands the list to LocalServiceUtility.ProcessSubgroups along with a
 * factory that builds the same provider for a subgroup id. When that call returns true, it
 * collapses rows that share a profile name and independent-list flag. GetTotalCount asks the
 * server for the count for the same group id.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROOtarProfileInfoViewCache : ViewCache<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo>
    {
        public ASTROOtarProfileInfoViewCache(System.Nullable<Guid> groupId)
            : base(new ASTROOtarProfileInfoViewProvider(groupId))
        {
        }

        public class ASTROOtarProfileInfoViewProvider : Pritatro.CommonCPS.RadioManagement.ViewCache.IItemsProvider<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo>
        {
            private System.Nullable<Guid> groupId;

            public ASTROOtarProfileInfoViewProvider(System.Nullable<Guid> groupId)
            {
                this.groupId = groupId;
            }

            public System.Collections.Generic.IList<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo> FetchRange(int startIndex, int length, out int milliseconds)
            {
                System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
                System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo> list = new System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo>();
                System.Collections.Generic.IList<Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileInfoDTO> aPXOtarProfilesInfo = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true).GetAPXOtarProfilesInfo(groupId, startIndex, length);
                list.AddRange(aPXOtarProfilesInfo.Select((Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileInfoDTO x) => ModelConverter.ToUiModel(x)));
                // Subgroup handling runs only for the page starting at 0, so later pages do not
                // repeat it; the merge runs only when ProcessSubgroups returns true.
                if (startIndex == 0 && LocalServiceUtility.ProcessSubgroups(groupId, list, (System.Nullable<Guid> subgroupId) => new ASTROOtarProfileInfoViewProvider(subgroupId)))
                {
                    MergeCollection(list);
                }
                stopwatch.Stop();
                // Elapsed time covers the server call, the conversion, and any subgroup work and
                // merge; the long is cast to int for the out parameter.
                milliseconds = (int)stopwatch.ElapsedMilliseconds;
                return list;
            }

            public int GetTotalCount()
            {
                return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true).GetAPXOtarProfilesInfoCount(groupId);
            }

            /// <summary>
            /// Items of this view get no validator attached here.
            /// </summary>
            public void SetValidator(Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo item)
            {
            }

            /// <summary>
            /// Collapses rows keyed by (OtarProfileName, IndependentList): the first row with a key
            /// is kept, later rows add their RadioCount to it, and then the list is rebuilt from
            /// the kept rows. Example: ("P1", false) with 3 radios and again with 2 becomes one row
            /// with 5, while ("P1", true) stays separate.
            /// </summary>
            private void MergeCollection(System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo> items)
            {
                System.Collections.Generic.Dictionary<(string, bool), Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo> dictionary = new System.Collections.Generic.Dictionary<(string, bool), Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo>(items.Count);
                foreach (Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo item in items)
                {
                    (string, bool) key = (item.OtarProfileName, item.IndependentList);
                    if (dictionary.TryGetValue(key, out Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo existingItem))
                    {
                        // This changes the kept row itself, so the object returned to the caller
                        // carries the summed count.
                        existingItem.RadioCount += item.RadioCount;
                    }
                    else
                    {
                        dictionary[key] = item;
                    }
                }
                // Clearing and refilling keeps the same List instance, which FetchRange then
                // returns.
                items.Clear();
                items.AddRange(dictionary.Values);
            }
        }
    }
}
