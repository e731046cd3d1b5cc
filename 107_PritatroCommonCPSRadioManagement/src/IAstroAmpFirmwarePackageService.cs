/*
 * Declares a standalone package query, not derived from another service contract, that returns an
 * observable collection of packages for the given firmware and model.
 */
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IAstroAmpFirmwarePackageService
    {
        ObservableCollection<Package> LoadAvailablePackages(string firmwareVersion, string targetModel, string bpSoftwareVersion, bool multipleFirmwareVersionsSelected, string maxSupportedCodeplugVersion, bool includeEqualPackageVersion);
    }
}
