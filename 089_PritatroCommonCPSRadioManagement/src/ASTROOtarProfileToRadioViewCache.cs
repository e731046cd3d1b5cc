/*
 * Lists the radios that use one OTAR profile within a group, page by page, for a ViewCache.
 * FetchRange gets a page of profile DTOs for the group and the profile's APXOtarProfileInfoDTO,
 * then converts them. It then fetches the radios those rows refer to for profile validation and
 * stores each one in RadioCache under its Uuid. On the first page, it also passes the list to
 * LocalServiceUtility.ProcessSubgroups with a factory that keeps the same profile and swaps in the
 * subgroup id. Each item handed to SetValidator gets a validator from UIModelValidatorFactory.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROOtarProfileToRadioViewCache : ViewCache<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>
    {
        public ASTROOtarProfileToRadioViewCache(System.Nullable<Guid> groupId, Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo profileInfo)
            : base(new ASTROOtarProfileToRadioViewProvider(groupId, profileInfo), null, 50)
        {
        }
    }

    public class ASTROOtarProfileToRadioViewProvider : Pritatro.CommonCPS.RadioManagement.ViewCache.IItemsProvider<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>
    {
        /// <summary>
        /// Profile chosen by the caller; its APXOtarProfileInfoDTO filters both the page query and
        /// the count, and it is passed on unchanged to subgroup providers.
        /// </summary>
        private Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo profileInfo;
        private System.Nullable<Guid> groupId;

        public ASTROOtarProfileToRadioViewProvider(System.Nullable<Guid> groupId, Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfileInfo profileInfo)
        {
            this.profileInfo = profileInfo;
            this.groupId = groupId;
        }

        public System.Collections.Generic.IList<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile> list = new System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>();
            // One accessor instance serves both server calls in this method.
            Pritatro.CommonCPS.RadioManagement.SharedServices.IServerAccessor instance = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true);
            System.Collections.Generic.IList<Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO> radiosByAPXOtarProfile = instance.GetRadiosByAPXOtarProfile(groupId, profileInfo.APXOtarProfileInfoDTO, startIndex, length);
            list.AddRange(radiosByAPXOtarProfile.Select((Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO x) => ModelConverter.ToUiModel(x)));
            // Each row must carry a RadioUuid, since Value on a null one throws
            // InvalidOperationException. Distinct makes sure a radio used by several rows on the
            // page is requested once; for example, rows for radios A, A, B ask for [A, B].
            foreach (Pritatro.CommonCPS.Server.EntityModel.Radio item in instance.GetRadiosForOtarProfileValidation(radiosByAPXOtarProfile.Select((Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO x) => x.RadioUuid.Value).Distinct().ToList())) 
            {
                RadioCache.Instance.Add(item.Uuid, item);
            }
            // Subgroup work is done once, on the page that starts at 0.
            if (startIndex == 0)
            {
                LocalServiceUtility.ProcessSubgroups(groupId, list, (System.Nullable<Guid> subgroupId) => new ASTROOtarProfileToRadioViewProvider(subgroupId, profileInfo));
            }
            stopwatch.Stop();
            milliseconds = (int)stopwatch.ElapsedMilliseconds;
            return list;
        }

        public int GetTotalCount()
        {
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true).GetRadiosByAPXOtarProfileCount(groupId, profileInfo.APXOtarProfileInfoDTO);
        }

        public void SetValidator(Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }
}
