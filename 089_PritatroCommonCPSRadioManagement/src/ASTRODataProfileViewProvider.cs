/*
 * Serves pages of data profiles for one group to a view cache. Each fetch asks the server for one
 * page, converts every entity to a UI model and times the work. A fetch that starts at index 0
 * also hands the result to the subgroup utility, which gets a provider built for each subgroup.
 * The total count and the validator hook are separate calls; neither touches the paging state.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using Pritatro.Common.LogUtility.PerformanceMeasurement;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class ASTRODataProfileViewProvider : IItemsProvider<AstroDataProfile>
    {
        private Guid? groupId;

        public ASTRODataProfileViewProvider(Guid? groupId)
        {
            this.groupId = groupId;
        }

        /// <summary>
        /// Each call makes one server request for the page; the first page also adds the subgroup
        /// results through a provider built for each subgroup.
        /// </summary>
        public IList<AstroDataProfile> FetchRange(int startIndex, int length, out int milliseconds)
        {
            var stopWatch = Stopwatch.StartNew();

            var result = new List<AstroDataProfile>();
            // The automatic measure logs this load as the data-profile window until the using
            // block ends. The stopwatch runs on its own, because the caller reads its value
            // through the out parameter.
            using (var perf = PerformanceMeasure.StartNewAutomatic(new OperationInfo(OperationType.LoadCustomizableWindow, "Data Profiles")))
            {
                var profiles = ServerAccessor.GetInstance().GetASTRODataProfiles(this.groupId, startIndex, length);
                result.AddRange(profiles.Select(x => ModelConverter.ToUiModel(x)));
                // Subgroups are handled only for the page at index 0, so their results join the
                // first page and no later page repeats them.
                if (startIndex == 0)
                {
                    LocalServiceUtility.ProcessSubgroups(this.groupId, result, subgroupId => new ASTRODataProfileViewProvider(subgroupId));
                }
            }

            stopWatch.Stop();
            // The elapsed time covers the server call, the conversion and any subgroup work, and
            // the cast to int drops the fraction.
            milliseconds = (int)stopWatch.ElapsedMilliseconds;

            return result;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetAllDataProfilesCount(this.groupId);
        }

        public void SetValidator(AstroDataProfile item)
        {
            UIModelValidatorFactory.SetValidator(item);
        }
    }
}
