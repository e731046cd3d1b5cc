/*
 * Declares the local service the radio-management UI calls for TELTERA resources, packages,
 * applications, shortcuts, home sets, widgets, firmware and passwords. The Get methods return
 * ObservableCollection instances that a view can bind to and watch for changes. The List methods
 * return plain IEnumerable sequences. Several members work on single entities: adding or updating
 * a password, creating a home set, fetching a shortcut or widget by uuid, and packing a home set
 * into a byte array.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;
using PBBUIPackage = Pritatro.CommonCPS.RadioManagement.UIModels.PBBUIPackage;
using PBBUIShortcut = Pritatro.CommonCPS.RadioManagement.UIModels.PBBUIShortcut;
using PBBUIWidget = Pritatro.CommonCPS.RadioManagement.UIModels.PBBUIWidget;
using PBBUIHomeSet = Pritatro.CommonCPS.RadioManagement.UIModels.PBBUIHomeSet;
using PBBUIApplication = Pritatro.CommonCPS.RadioManagement.UIModels.PBBUIApplication;
namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    public interface IPBBDenaliLocalService
    {
        ObservableCollection<RMResource> TELTERALoadRMResources();
        ObservableCollection<PBBUIPackage> GetTELTERAPackages();
        ObservableCollection<PBBUIApplication> GetTELTERAApplications();
        ObservableCollection<PBBUIShortcut> GetTELTERAApplicationShortcuts();
        ObservableCollection<PBBUIHomeSet> GetTELTERAHomeSet();
        ObservableCollection<PBBUIWidget> GetTELTERAApplicationWidget();
        IEnumerable<PBBUIPackage> ListTELTERAPackages();
        IEnumerable<PBBUIHomeSet> ListTELTERAHomeSets();
        IEnumerable<PBBUIShortcut> ListTELTERAShortcuts();
        IEnumerable<PBBUIWidget> ListTELTERAApplicationWidget();
        /// <summary>
        /// modelNumber is optional and defaults to null, so callers may list firmware without
        /// naming a model.
        /// </summary>
        IEnumerable<Pritatro.CommonCPS.RadioManagement.UIModels.Firmware> ListTELTERAFirmwares(string modelNumber =null);

        ObservableCollection<PBBUIPassword> GetTELTERAPassword();
        /// <summary>
        /// Adding returns a TELTERAPassword while updating returns nothing, so a caller that needs
        /// the stored entity afterwards keeps the returned object.
        /// </summary>
        TELTERAPassword AddTELTERAPassword(TELTERAPassword password);
        void UpdateTELTERAPassword(TELTERAPassword password);
        /// <summary>
        /// Takes the home set entity to create and hands back a TELTERAHomeSet, which callers use
        /// instead of the instance they passed in.
        /// </summary>
        TELTERAHomeSet NewTELTERAHomeSet(TELTERAHomeSet homeSet);
        byte[] GetHomeSetPackage(Guid HomeSetUuid);
        TELTERAApplicationShortcut GetTELTERAShortcutByUuid(Guid uuid);
        TELTERAApplicationWidget GetTELTERAApplicationWidgetByUuid(Guid uuid);
        /// <summary>
        /// Builds a SaveHomeSetConfirmationContext from just the uuid of the changed home set, so
        /// the confirmation data is computed by the service rather than passed in by the caller.
        /// </summary>
        SaveHomeSetConfirmationContext GenerateSaveHomeSetConfirmResult(Guid ChangeImpactedHomeSetUuid);

        /// <summary>
        /// Get the API applications for place-holder, the app should be the app can be installed on all selected radio
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <returns></returns>
        ObservableCollection<PBBUIApplication> GetAppsAllDeviceCanInstall(IList<RadioBase> selectedItems);
        
        /// <summary>
        /// Get the common applications installed on all selected radio
        /// </summary>
        /// <param name="selectedItems"></param>
        /// <returns></returns>
        ObservableCollection<PBBUIApplication> GetCommonAppsAllDeviceInstalled(IList<RadioBase> selectedItems);
        /// <summary>
        /// Copy activity set,including homesets,all applications(overwrite),widgets,shortcuts, is global(if need)
        /// </summary>
        /// <param name="tempHomeSet"></param>
        /// <returns>Copied activity set uuid</returns>
        Guid CopyActivitySet(PBBUIHomeSet tempHomeSet);
    }
}
