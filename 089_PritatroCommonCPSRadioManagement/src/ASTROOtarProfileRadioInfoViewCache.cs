/*
 * Serves pages of per-radio OTAR profile rows for a group to a ViewCache. FetchRange requests one
 * page from the server accessor and converts each DTO with ModelConverter. On the page starting at
 * index 0, it also passes the list to LocalServiceUtility.ProcessSubgroups with a factory that
 * builds this provider for a subgroup id. Unlike the profile summary provider, it ignores the
 * result of that call and merges no rows. GetTotalCount asks the server for the count for the same
 * group id, and SetValidator leaves items as they are.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROOtarProfileRadioInfoViewCache : ViewCache<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileRadioInfo>
    {
        public ASTROOtarProfileRadioInfoViewCache(System.Nullable<Guid> groupId)
            : base(new ASTROOtarProfileRadioInfoViewProvider(groupId))
        {
        }
    }

    public class ASTROOtarProfileRadioInfoViewProvider : Pritatro.CommonCPS.RadioManagement.ViewCache.IItemsProvider<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileRadioInfo>
    {
        private System.Nullable<Guid> groupId;

        public ASTROOtarProfileRadioInfoViewProvider(System.Nullable<Guid> groupId)
        {
            this.groupId = groupId;
        }

        public System.Collections.Generic.IList<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileRadioInfo> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileRadioInfo> list = new System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileRadioInfo>();
            System.Collections.Generic.IList<Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileRadioInfoDTO> aPXOtarProfileRadiosInfo = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true).GetAPXOtarProfileRadiosInfo(groupId, startIndex, length);
            list.AddRange(aPXOtarProfileRadiosInfo.Select((Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileRadioInfoDTO x) => ModelConverter.ToUiModel(x)));
            // Only the first page triggers subgroup work, so scrolling to later pages does not
            // repeat it.
            if (startIndex == 0)
            {
                LocalServiceUtility.ProcessSubgroups(groupId, list, (System.Nullable<Guid> subgroupId) => new ASTROOtarProfileRadioInfoViewProvider(subgroupId));
            }
            stopwatch.Stop();
            // Timing includes the server call, the conversion and any subgroup work.
            milliseconds = (int)stopwatch.ElapsedMilliseconds;
            return list;
        }

        public int GetTotalCount()
        {
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true).GetAPXOtarProfileRadiosInfoCount(groupId);
        }

        public void SetValidator(Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileRadioInfo item)
        {
        }
    }
}
