/*
 * Lists the amplifier firmware packages a radio can take. It queries the server for packages
 * matching the selected firmware version, target model and BP software version. It then keeps only
 * those that the radio feature operation accepts for the radio's highest supported codeplug
 * version.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.Server.RMServerContract.DataQueryObjects;

namespace Pritatro.CommonCPS.RadioManagement.Services.Package
{
    class AstroAmpFirmwarePackageService : PackageManagementServiceBase, IAstroAmpFirmwarePackageService
    {
        private readonly IRadioFeatureOperation _radioFeatureOperation;

        public AstroAmpFirmwarePackageService(IServerAccessor serverAccessor, IRadioFeatureOperation radioFeatureOperation)
            : base(serverAccessor)
        {
            _radioFeatureOperation = radioFeatureOperation;
        }

        //UnusedParameter: includeEqualPackageVersion, Not implemented in AMP
        public ObservableCollection<Server.EntityModel.Package> LoadAvailablePackages(string firmwareVersion, string targetModel, string bpSoftwareVersion, bool multipleFirmwareVersionsSelected, string maxSupportedCodeplugVersion, bool includeEqualPackageVersion)
        {
            // ExcludeDifferentialPackages is set when several firmware versions are selected at
            // once.
            AstroAmpFirmwareQuery queryObject = new AstroAmpFirmwareQuery
            {
                ExcludeDifferentialPackages = multipleFirmwareVersionsSelected,
                TargetModel = targetModel,
                PackageVersion = firmwareVersion,
                BPSoftwareVersion = bpSoftwareVersion
            };
            // A package with no MaxCodeplugVersion is checked as "R00.00.000". The filtered list
            // is materialized into a new collection on each call.
            return
                new ObservableCollection<Server.EntityModel.Package>(
                    ServerAccessor.GetAstroAmpFirmwares(queryObject).Where(
                        x => _radioFeatureOperation.CheckAstroUpgradeFWIsSupported(x.MaxCodeplugVersion ?? "R00.00.000", maxSupportedCodeplugVersion)).ToList());
        }
    }
}
