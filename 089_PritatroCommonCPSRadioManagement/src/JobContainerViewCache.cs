/*
 * Lists job containers from the server through a view cache, optionally limited by a nullable
 * read/write flag. The flag goes both to the server list and count queries and to change
 * notifications. The provider fetches summaries page by page and converts each one to a UI model.
 * The cache's ItemChanged override drops changed containers whose ForReadWrite differs from the
 * flag before handing the rest to the base cache. A null flag means notifications pass unfiltered.
 */
using System;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using System.Diagnostics;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    using ViewCache = Pritatro.CommonCPS.RadioManagement.ViewCache;

    internal class JobContainerViewCache : ViewCache.ViewCache<JobContainer>
    {
        private readonly bool? _isRwJbc;

        public JobContainerViewCache(bool? isRwJbc = null)
            : base(new JobContainerViewProvider(isRwJbc))
        {
            this._isRwJbc = isRwJbc;
        }

        public override void ItemChanged<TV>(ChangeAction operationType, List<TV> changedItem, List<Guid> legacyGuidList = null, params object[] otherParameters)
        {
            // Notifications carrying another item type are ignored entirely.
            if (!base.IsTypeMatchViewCache(typeof(TV)))
            {
                return;
            }

            // A null list, like a null flag below, is forwarded to the base unchanged.
            if (changedItem == null)
            {
                base.ItemChanged(operationType, changedItem, legacyGuidList, otherParameters);
                return;
            }

            if (_isRwJbc == null)
            {
                base.ItemChanged(operationType, changedItem, legacyGuidList, otherParameters);
                return;
            }

            // Keeps only items that are JobContainer with ForReadWrite equal to the flag; e.g.
            // with flag true, a batch of three containers where one is read-only forwards two. The
            // filtered list is forwarded even when it ends up empty.
            var result = (from rc in changedItem select new { rc, jobContainer = rc as JobContainer }
                          into g where g.jobContainer != null where g.jobContainer.ForReadWrite == _isRwJbc select g.rc as JobContainer).ToList();

            base.ItemChanged(operationType, result, legacyGuidList, otherParameters);
        }
    }

    internal class JobContainerViewProvider : ViewCache.IItemsProvider<JobContainer>
    {
        private bool? isRwJbc;

        public JobContainerViewProvider(bool? isRwJbc)
        {
            this.isRwJbc = isRwJbc;
        }

        public IList<JobContainer> FetchRange(int startIndex, int length, out int milliseconds)
        {
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            var rawJobs = ServerAccessor.GetInstance().ListJbcSummarys(isRwJbc, startIndex, length);
            var uiJobs = new List<JobContainer>();

            foreach (var rawJbc in rawJobs)
            {                
                JobContainer uiJbcItem = ModelConverter.ToUiModel(rawJbc);
                uiJobs.Add(uiJbcItem);
            }

            stopWatch.Stop();
            // The measured time covers both the server call and the conversion loop.
            milliseconds = (int)stopWatch.ElapsedMilliseconds;
            return uiJobs;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetJbcCount(isRwJbc);
        }

        public void SetValidator(JobContainer item)
        {
        }
    }
}
