/*
 * Pairs a generic view cache with a provider that pages software package summaries of one package
 * type from the server. The cache is built over a PackageViewProvider and calls it for page ranges
 * and for the total count. The provider converts each summary to a UI model and casts it to the
 * cache's element type. An optional region narrows both the page query and the count.
 */
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    //used to operate sw packages
    public class PackageViewCache<T> : ViewCache<T> where T : PackageBase
    {
        public PackageViewCache(Server.EntityModel.PackageType type, IFilter<T> filter = null)
            : base(new PackageViewProvider<T>(type), filter)
        {
        }

        /// <summary>
        /// Region-scoped variant: it never takes a filter, and the same region reaches both the
        /// page query and the count.
        /// </summary>
        public PackageViewCache(Server.EntityModel.PackageType type, int? region)
            : base(new PackageViewProvider<T>(type, region), null)
        {

        }
    }

    public class PackageViewProvider<T> : IItemsProvider<T> where T : PackageBase
    {
        private readonly Server.EntityModel.PackageType PackageType;
        /// <summary>
        /// Null when set by the one-argument constructor, and passed as-is to both server calls.
        /// </summary>
        private int? Region;

        public PackageViewProvider(Server.EntityModel.PackageType type)
        {
            PackageType = type;
        }

        public PackageViewProvider(Server.EntityModel.PackageType type, int? region)
        {
            PackageType = type;
            Region = region;
        }

        public IList<T> FetchRange(int startIndex, int length, out int milliseconds)
        {
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            var summary = ServiceContainer.Instance.PackageManagementService.GetPackageSummaries(startIndex, length, PackageType, Region);

            List<T> packageList = new List<T>();
            foreach (var dr in summary)
            {
                var package = ModelConverter.ToUiModel(dr);
                // The cast throws if the converter yields a model that is not a T, so the package
                // type given to the constructor has to correspond to T.
                packageList.Add((T)package);
            }

            stopwatch.Stop();
            // Fetch and conversion time is reported to the caller through the out parameter, in
            // whole milliseconds.
            milliseconds = (int)stopwatch.ElapsedMilliseconds;
            return packageList;
        }

        public int GetTotalCount()
        {
            return ServerAccessor.GetInstance().GetPackagesCount(PackageType, Region);
        }

        public void SetValidator(T item)
        {
        }
    }
}
