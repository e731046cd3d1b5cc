/*
 * Binds the generic package view cache to the general package type, built without any filter.
 */
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public class GeneralPackageViewCache : PackageViewCache<GeneralPackage>
    {
        public GeneralPackageViewCache()
            : base(Server.EntityModel.PackageType.GENERAL_PACKAGE)
        {
        }
    }
}
