/*
 * Supplies general packages to the UI. One method hands out a new GeneralPackageViewCache on each
 * call. The other asks the package management service for GeneralLibrary summaries and converts
 * them into UI packages. Both are virtual, so subclasses can replace either one.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public abstract class GeneralPackageLoaclService : IGeneralPackageLocalService
    {
        public virtual System.Collections.ObjectModel.ObservableCollection<GeneralPackage> GetGeneralPackages()
        {
            return new GeneralPackageViewCache();
        }

        public virtual IEnumerable<GeneralPackage> ListGeneralPackages()
        {
            // Nothing is kept here, so each call queries the service through the ServiceContainer
            // singleton and converts the result again.
            return ModelConverter.ToGeneralUIPakcage<PackageSummary>(ServiceContainer.Instance.PackageManagementService.ListGeneralPackages(PackageType.GeneralLibrary, null));
        }
    }
}
