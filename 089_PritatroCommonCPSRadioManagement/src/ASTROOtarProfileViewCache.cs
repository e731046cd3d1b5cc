/*
 * Serves pages of OTAR profile rows for a group to a ViewCache, with the server work wrapped in a
 * performance measurement labelled "Otar Profiles". FetchRange fetches a page of profile DTOs,
 * converts them with ModelConverter, loads the radios those rows point to and adds each one to
 * RadioCache. On the first page, it hands the list to LocalServiceUtility.ProcessSubgroups with a
 * factory that builds this provider for a subgroup id. The count comes from the server for the
 * same group id, and SetValidator attaches a validator from UIModelValidatorFactory.
 */
using System;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTROOtarProfileViewCache : ViewCache<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>
    {
        public ASTROOtarProfileViewCache(System.Nullable<Guid> groupId)
            : base(new ASTROOtarProfileViewProvider(groupId), null, 50)
        {
        }
    }

    public class ASTROOtarProfileViewProvider : Pritatro.CommonCPS.RadioManagement.ViewCache.IItemsProvider<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>
    {
        private System.Nullable<Guid> groupId;

        public ASTROOtarProfileViewProvider(System.Nullable<Guid> groupId)
        {
            this.groupId = groupId;
        }

        public System.Collections.Generic.IList<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = System.Diagnostics.Stopwatch.StartNew();
            System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile> list = new System.Collections.Generic.List<Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile>();
            // The measurement scope closes before the stopwatch stops. It covers the server calls,
            // conversion, caching and subgroup work, but not the timing bookkeeping after it.
            using (Pritatro.Common.LogUtility.PerformanceMeasurement.PerformanceMeasure.StartNewAutomatic(new Pritatro.Common.LogUtility.PerformanceMeasurement.OperationInfo(Pritatro.Common.LogUtility.PerformanceMeasurement.OperationType.Field, "Otar Profiles")))
            {
                Pritatro.CommonCPS.RadioManagement.SharedServices.IServerAccessor instance = Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true);
                System.Collections.Generic.IList<Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO> aPXOtarProfiles = instance.GetAPXOtarProfiles(groupId, startIndex, length);
                list.AddRange(aPXOtarProfiles.Select((Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO x) => ModelConverter.ToUiModel(x)));
                // A row with a null RadioUuid makes Value throw InvalidOperationException.
                // Distinct sends each radio id once, even when several profiles on the page share
                // a radio.
                foreach (Pritatro.CommonCPS.Server.EntityModel.Radio item in instance.GetRadiosForOtarProfileValidation(aPXOtarProfiles.Select((Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects.APXOtarProfileDTO x) => x.RadioUuid.Value).Distinct().ToList())) 
                {
                    RadioCache.Instance.Add(item.Uuid, item);
                }
                // Subgroup work is done once, on the page that starts at 0, so later pages do not
                // repeat it.
                if (startIndex == 0)
                {
                    LocalServiceUtility.ProcessSubgroups(groupId, list, (System.Nullable<Guid> subgroupId) => new ASTROOtarProfileViewProvider(subgroupId));
                }
            }
            stopwatch.Stop();
            milliseconds = (int)stopwatch.ElapsedMilliseconds;
            return list;
        }

        public int GetTotalCount()
        {
            return Pritatro.CommonCPS.RadioManagement.SharedServices.ServerAccessor.GetInstance(forceReconnect: true).GetAPXOtarProfilesCount(groupId);
        }

        public void SetValidator(Pritatro.CommonCPS.RadioManagement.UIModels.ASTROOtarProfile item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }
}
