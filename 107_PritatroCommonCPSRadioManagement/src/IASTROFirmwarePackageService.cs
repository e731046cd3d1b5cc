/*
 * Extends the package-management contract with two ASTRO firmware package queries that return
 * observable collections of packages.
 */
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IASTROFirmwarePackageService : IPackageManagementService
    {
        /// <summary>
        /// When callers omit them, isEqual defaults to true and codeplugVersion to null.
        /// </summary>
        ObservableCollection<Package> LoadAvailablePackages(string model, string maxVer, bool isFreon, bool isEqual = true, string codeplugVersion = null);
        ObservableCollection<Package> LoadAvailableSingleFirmwares(string maxVer, string codeplugVersion = null);
    }
}
