/*
 * Three view caches, each binding PackageViewCache to one TELTERA PackageType and its UI model.
 * Only the application cache takes a filter, which defaults to null.
 */
using Pritatro.CommonCPS.RadioManagement.ViewCache;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class TELTERAApplicationViewCache : PackageViewCache<PBBUIApplication>
    {
        public TELTERAApplicationViewCache(IFilter<PBBUIApplication> filter = null) : base(PackageType.TELTERAApplication, filter) { }
    }

    public class TELTERAHomeSetViewCache : PackageViewCache<PBBUIHomeSet>
    {
        public TELTERAHomeSetViewCache() : base(PackageType.TELTERAHomeSet) { }
    }

    public class TELTERAPackageViewCache : PackageViewCache<PBBUIPackage>
    {
        public TELTERAPackageViewCache() : base(PackageType.TELTERAPackage) { }
    }
}
