/*
 * Binds the generic package view cache to the DVRS files package type, forwarding an optional
 * filter to the base cache.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ViewCache;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    class DVRSFilesViewCache : PackageViewCache<DVRSFiles>
    {
        public DVRSFilesViewCache(IFilter<DVRSFiles> filter = null)
            : base(Server.EntityModel.PackageType.DVRS_FILES, filter)
        {
        }
    }
}
