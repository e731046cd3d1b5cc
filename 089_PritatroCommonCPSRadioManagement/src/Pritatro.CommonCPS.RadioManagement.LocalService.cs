namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Data;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// TELTERA service class to send command to server through shared service file.
    /// </summary>
    public class TELTERADenaliLocalService : IPBBDenaliLocalService
    {
        /// <summary>
        /// Loads all the RM resources.
        /// </summary>
        /// <returns>List of RM resources.</returns>
        public ObservableCollection<RMResource> TELTERALoadRMResources()
        {
            // Order here sets the order of the resource entries in the returned collection.
            return new ObservableCollection<RMResource> 
                {
                    GenerateRMResource(Resources.General_Firmware),
                    GenerateRMResource(Resources.RMC_TELTERA_General_Passwords),
                    GenerateRMResource(Resources.General_Application),
                    GenerateRMResource(Resources.General_Packages),
                    GenerateRMResource(Resources.General_HomeSets),
                    GenerateRMResource(Resources.General_ApplicationShortcut),
                    GenerateRMResource(Resources.General_Widgets)
                }; 
        }

        /// <summary>
        /// Gets all the TELTERA packages.
        /// </summary>
        /// <returns>Observable collection of packages.</returns>
        public ObservableCollection<PBBUIPackage> GetTELTERAPackages()
        {
            // A new cache is built on every call; callers do not share one instance.
            TELTERAPackageViewCache cache = new TELTERAPackageViewCache();
            return cache;
        }

        /// <summary>
        /// Gets the TELTERA home sets.
        /// </summary>
        /// <returns>Observable collection of home sets.</returns>
        public ObservableCollection<PBBUIHomeSet> GetTELTERAHomeSet()
        {
            TELTERAHomeSetViewCache cache = new TELTERAHomeSetViewCache();
            return cache;
        }
        /// <summary>
        /// Gets the TELTERA application.
        /// </summary>
        /// <returns>Observable collection of applications.</returns>
        public ObservableCollection<PBBUIApplication> GetTELTERAApplications()
        {
            // Built with null, as the shortcut and widget caches below are.
            TELTERAApplicationViewCache cache = new TELTERAApplicationViewCache(null);
            return cache;
        }
        /// <summary>
        /// Gets the TELTERA application shortcuts.
        /// </summary>
        /// <returns>Observable collection of shortcuts.</returns>
        public ObservableCollection<PBBUIShortcut> GetTELTERAApplicationShortcuts()
        {
            TELTERAApplicationShortcutViewCache cache = new TELTERAApplicationShortcutViewCache(null);
            return cache;
        }
        /// <summary>
        /// Gets the TELTERA application widgets.
        /// </summary>
        /// <returns>Observable collection of widgets.</returns>
        public ObservableCollection<PBBUIWidget> GetTELTERAApplicationWidget()
        {
            TELTERAApplicationWidgetViewCache cache = new TELTERAApplicationWidgetViewCache(null);
            return cache;
        }

        /// <summary>
        /// Lists the APK application.
        /// </summary>
        /// <returns>Enumerable collection of applications.</returns>
        public IEnumerable<PBBUIApplication> ListApkApplication()
        {
            // The "as" cast gives null if the package service does not implement
            // IPBBPackageService, and the call then throws NullReferenceException. The same holds
            // for the other List methods below.
            var packageSummarys = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.ApkApplication);
            var telteraUIApplications = ModelConverter.ToTELTERAApplications(packageSummarys);
            return telteraUIApplications;
        }

        /// <summary>
        /// Lists the TELTERA packages.
        /// </summary>
        /// <returns>Enumerable collection of TELTERA packages.</returns>
        public IEnumerable<PBBUIPackage> ListTELTERAPackages()
        {
            var packageSummarys = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.Package);
            var telteraUIApplications = ModelConverter.ToPBBUIPakcage(packageSummarys);
            return telteraUIApplications;
        }
        /// <summary>
        /// Lists the TELTERA home sets.
        /// </summary>
        /// <returns>Enumerable collection of home sets.</returns>
        public IEnumerable<PBBUIHomeSet> ListTELTERAHomeSets()
        {
            var packageSummarys = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.TELTERAHomeSet);
            var telteraUIApplications = ModelConverter.ToPBBUIHomeSet(packageSummarys);
            return telteraUIApplications;

        }
        /// <summary>
        /// Lists the TELTERA shortcuts.
        /// </summary>
        /// <returns>Enumerable collection of shortcuts.</returns>
        public IEnumerable<PBBUIShortcut> ListTELTERAShortcuts()
        {
            var packageSummarys = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.TELTERAApplicationShortcut);
            var telteraUIApplications = ModelConverter.ToPBBUIShortcut(packageSummarys);
            return telteraUIApplications;
        }
        /// <summary>
        /// Lists the TELTERA application widget.
        /// </summary>
        /// <returns>Enumerable collection of widgets.</returns>
        public IEnumerable<PBBUIWidget> ListTELTERAApplicationWidget()
        {
            var packageSummarys = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.TELTERAApplicationWidget);

            var telteraUIApplications = ModelConverter.ToPBBUIWidget(packageSummarys);

            return telteraUIApplications;
        }

        /// <summary>
        /// Lists the TELTERA firmwares.
        /// </summary>
        /// <param name="modelNumber">The model number.</param>
        /// <returns>Enumerable collection of firmwares.</returns>
        public IEnumerable<Firmware> ListTELTERAFirmwares(string modelNumber = null)
        {
            // A null modelNumber is passed through unchanged to the package service.
            var packageSummarys = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.PatchFile, modelNumber);
            var telteraUIApplications = ModelConverter.ToTELTERAFirmwares(packageSummarys);
            return telteraUIApplications;
        }

        /// <summary>
        /// Gets the application's all device can install.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns>Observable collection of applications.</returns>
        public ObservableCollection<PBBUIApplication> GetAppsAllDeviceCanInstall(IList<RadioBase> selectedItems)
        {
            // Installable means listed on the server with Size above zero and not already common
            // to every selected radio. An app present on only some of the radios is still offered.
            var appInstallDevices = GetAppsAllDeviceInstalled(selectedItems);
            List<PBBUIApplication> appCan;
            // Entries with Size zero or below are dropped, so only apps with content count as
            // installable.
            appCan = ListApkApplication().Where(m => m.Size > 0).ToList();
            var appCopy = new ObservableCollection<PBBUIApplication>();
            foreach (var item in appCan)
            {
                // Matching is by Name plus VersionCode, not by Uuid, so a different version of an
                // app the radios already share is still offered.
                var first = appInstallDevices.FirstOrDefault(p => p.Name == item.Name && p.VersionCode == item.VersionCode);
                if (first == null)
                {
                    appCopy.Add(item);
                }
            }
            return appCopy;
        }

        /// <summary>
        /// Gets the common application's all device installed.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns></returns>
        public ObservableCollection<PBBUIApplication> GetCommonAppsAllDeviceInstalled(IList<RadioBase> selectedItems)
        {
            return GetAppsAllDeviceInstalled(selectedItems);
        }

        /// <summary>
        /// Gets the TELTERA shortcut by UUID.
        /// </summary>
        /// <param name="uuid">The UUID.</param>
        /// <returns>The TELTERA application shortcut.</returns>
        public TELTERAApplicationShortcut GetTELTERAShortcutByUuid(Guid uuid)
        {
            var telteraUIDataAssociations = ServiceContainer.Instance.PackageManagementService.GetPackage(uuid);
            // Returns null when the Uuid refers to a package of another type.
            return telteraUIDataAssociations as TELTERAApplicationShortcut;
        }

        /// <summary>
        /// Gets the TELTERA application widget by UUID.
        /// </summary>
        /// <param name="uuid">The UUID.</param>
        /// <returns>The TELTERA application widget.</returns>
        public TELTERAApplicationWidget GetTELTERAApplicationWidgetByUuid(Guid uuid)
        {
            var pbbapp = ServiceContainer.Instance.PackageManagementService.GetPackage(uuid);
            // Returns null when the Uuid refers to a package of another type.
            return pbbapp as TELTERAApplicationWidget;
        }

        /// <summary>
        /// Gets the TELTERA password.
        /// </summary>
        /// <returns>Observable collection of passwords.</returns>
        public ObservableCollection<PBBUIPassword> GetTELTERAPassword()
        {
            TELTERAPasswordViewCache model = new TELTERAPasswordViewCache();
            return model;
        }

        /// <summary>
        /// Adds a new TELTERA password.
        /// </summary>
        /// <param name="password">The password.</param>
        /// <returns>The new TELTERA password.</returns>
        public TELTERAPassword AddTELTERAPassword(TELTERAPassword password)
        {
            // Sends straight to the server accessor, not to the package management service used
            // for packages.
            return ServerAccessor.GetInstance(true).AddTELTERAPassword(password);
        }

        /// <summary>
        /// Updates the TELTERA password.
        /// </summary>
        /// <param name="password">The password.</param>
        public void UpdateTELTERAPassword(TELTERAPassword password)
        {
            ServerAccessor.GetInstance(true).UpdateTELTERAPassword(password);
        }

        /// <summary>
        /// Creates a new TELTERA home set.
        /// </summary>
        /// <param name="homeSet">The home set.</param>
        /// <returns>The new TELTERA home set.</returns>
        public Server.EntityModel.TELTERAHomeSet NewTELTERAHomeSet(Server.EntityModel.TELTERAHomeSet homeSet)
        {
            var telteraHomeSet = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).AddTELTERAPackage(homeSet) as Server.EntityModel.TELTERAHomeSet;
            return telteraHomeSet;
        }

        /// <summary>
        /// Copies the TELTERA home set.
        /// </summary>
        /// <param name="temp">The home set.</param>
        /// <returns>The new TELTERA home set.</returns>
        public Guid CopyActivitySet(PBBUIHomeSet temp)
        {
            Server.EntityModel.TELTERAHomeSet teltera = new Server.EntityModel.TELTERAHomeSet();
            teltera.PackageName = temp.ActivitySetName;
            // Comments are joined to the copy note with no separator, so existing text runs
            // straight into "Copy from". The copy keeps the source name, so two home sets will
            // share a PackageName.
            teltera.Comment = temp.Comments + "Copy from " + temp.ActivitySetName;
            teltera.HomeLayoutDescription = temp.HomeLayoutDescription;
            // CreatedDate uses local time, not UTC.
            teltera.CreatedDate = DateTime.Now;
            // The direct cast throws InvalidCastException if the server returns a package of
            // another type, and a null return makes the Uuid read below throw.
            var result = (Server.EntityModel.TELTERAHomeSet)ServerAccessor.GetInstance(true).AddTELTERAPackage(teltera);

            return result.Uuid;
        }

        /// <summary>
        /// Gets the home set package.
        /// </summary>
        /// <param name="HomeSetUuid">The home set UUID.</param>
        /// <returns>The home set file content.</returns>
        public byte[] GetHomeSetPackage(Guid HomeSetUuid)
        {
            byte[] fileStream = null;
            var package = ServiceContainer.Instance.PackageManagementService.GetPackage(HomeSetUuid);
            // Returns null when the package is not a home set or has no file attached; callers
            // have to handle a null array.
            if (package is Pritatro.CommonCPS.Server.EntityModel.TELTERAHomeSet)
            {
                if (package.FileUuid != null)
                {
                    fileStream = ServiceContainer.Instance.PackageManagementService.ServerAccessor.GetFileContent((Guid)package.FileUuid);
                }
            }
            return fileStream;
        }

        /// <summary>
        /// Generates the save home set confirmation result.
        /// </summary>
        /// <param name="ChangeImpactedHomeSetUuid">The changed impacted home set UUID.</param>
        /// <returns>The save home set context.</returns>
        public SaveHomeSetConfirmationContext GenerateSaveHomeSetConfirmResult(Guid ChangeImpactedHomeSetUuid)
        {
                // The view over impactedRadios is built before the list is filled; later Adds
                // reach the view because it wraps the same collection, so the fill below can come
                // after the context is created.
                ObservableCollection<RadioBase> impactedRadios = new ObservableCollection<RadioBase>();

                var saveConfirmationhomesetContext = new SaveHomeSetConfirmationContext
                {
                    ImpactedRadios = CollectionViewSource.GetDefaultView(impactedRadios)
                };

            // Guid.Empty means no existing home set is affected, so saving is allowed with an
            // empty impacted list and no server call.
            if (ChangeImpactedHomeSetUuid != Guid.Empty)
            {
                var result = ServerAccessor.GetInstance(true).GetSaveHomeSetConfirmResult(ChangeImpactedHomeSetUuid);
                saveConfirmationhomesetContext.CanProceedAnyway = result.CanToSave;
                foreach (var device in result.ImpactedRadios)
                {
                    // Each device the server reports as affected becomes a UI radio in the list
                    // shown to the user, in server order.
                    var radio = ModelConverter.ToUiModel(device, true);
                    impactedRadios.Add(radio);
                }
            }
            else
            {
                saveConfirmationhomesetContext.CanProceedAnyway = true;
            }
            return saveConfirmationhomesetContext;
        }

        /// <summary>
        /// Generates the RM resource.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <returns>The RM resource.</returns>
        private RMResource GenerateRMResource(string resourceName)
        {
            return new RMResource
                {
                    Name = resourceName
                };
        }

        /// <summary>
        /// Gets the application's device installed.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns>Observable collection of applications.</returns>
        private ObservableCollection<PBBUIApplication> GetAppsAllDeviceInstalled(IList<RadioBase> selectedItems)
        {
            // Counts, per app Uuid, how many selected radios report it; an app is common only when
            // its count equals selectedItems.Count. Example: with 3 radios, an app on radios 1 and
            // 3 counts 2 and is left out, one on all three counts 3 and is kept.
            var hashAppIndevice = new Hashtable();
            var dApp = new Dictionary<Guid, int>();
            var appCopy = new ObservableCollection<PBBUIApplication>();
            var telteraApp = ListApkApplication().ToList();
            foreach(var radio in selectedItems)
            {
                // One server call per selected radio, so cost grows with the selection size.
                // radio.ID.Value throws when a radio has no ID; a null reply from the server is
                // skipped as if the radio had no apps.
                var appDescs = ServerAccessor.GetInstance(true).GetRadioApkAppDetailInfo(radio.ID.Value);
                if (appDescs != null)
                {
                    foreach (var appDesc in appDescs)
                    {
                        var telteraUIApplication = new PBBUIApplication();
                        telteraUIApplication.Uuid = appDesc.Uuid;
                        telteraUIApplication.Version = appDesc.PackageVersion;
                        telteraUIApplication.VersionCode = appDesc.PackageVersionCode;
                        telteraUIApplication.Name = appDesc.PackageName;
                        telteraUIApplication.Size = appDesc.PackageSize;
                        telteraUIApplication.PackageLabel = appDesc.PackageLabel;
                        // Apps a radio reports that the server APK list lacks are added to telteraApp,
                        // built from the radio's own description, so the later Uuid lookup still
                        // finds a UI object for them.
                        var app = telteraApp.Where(a => a.Uuid == appDesc.Uuid);
                        if (app.Count() == 0)
                        {
                            telteraApp.Add(telteraUIApplication);
                        }
                        if (!dApp.ContainsKey(appDesc.Uuid))
                        {
                            dApp.Add(appDesc.Uuid, 1);
                        }
                        else
                        {
                            // Replaces the entry with its count plus one. A new Uuid starts at 1
                            // in the branch above, so every stored count is at least 1.
                            int sValue = 0;
                            dApp.ToList().ForEach(p =>
                            {
                                if (p.Key == appDesc.Uuid)
                                    sValue = p.Value + 1;
                            });
                            dApp.Remove(appDesc.Uuid);
                            dApp.Add(appDesc.Uuid, sValue);
                        }
                    }
                }
            }
            // The equality test relies on each radio listing a Uuid at most once; a radio
            // reporting the same Uuid twice adds 2 and can push the count to the total without the
            // app being on every radio.
            dApp.ToList().ForEach(p =>
            {
                // With an empty selection no radio is read, dApp stays empty and the result is
                // empty, not every app.
                if (p.Value == selectedItems.Count)
                    hashAppIndevice.Add(p.Key, null);
            });
            foreach (Guid ApplicationUuid in hashAppIndevice.Keys)
            {
                // Collects every entry in telteraApp with this Uuid. The server list is not
                // deduplicated by Uuid, so a Uuid listed twice there yields two entries in the
                // result.
                var appcommon = telteraApp.Where(a => a.Uuid == ApplicationUuid).ToList();
                foreach (var item in appcommon)
                    appCopy.Add(item);
            }
            return appCopy;
        }
    }
    /// <summary>
    /// Implementation class of IPBBLocalService.
    /// </summary>
    public class TELTERALocalService : LocalService, IPBBDenaliLocalService
    {
        /// <summary>
        /// Every interface member below forwards to this instance, so behaviour is defined in
        /// TELTERADenaliLocalService.
        /// </summary>
        private TELTERADenaliLocalService service;

        /// <summary>
        /// The applications the radio has installed, as the server's summary of it lists them.
        /// </summary>
        public override ObservableCollection<PBBUIApplication> GetRadioAppDetailInfo(Guid radioId)
        {
            return service.GetCommonAppsAllDeviceInstalled(new List<RadioBase> { ServerAccessor.GetInstance().GetRadioSummary(radioId).ToUiModel() });
        }

        public TELTERALocalService()
        {
            service = new TELTERADenaliLocalService();
        }
        /// <summary>
        /// Trims the codeplug.
        /// </summary>
        /// <param name="cp">The codeplug to trim.</param>
        public override void TrimCodeplug(Codeplug cp)
        {
            //Do nothing for TELTERA Codeplug
        }

        /// <summary>
        /// Gets the firmware packages.
        /// </summary>
        /// <returns>Observable collection of Frimwares.</returns>
        public override ObservableCollection<Firmware> GetFirmwarePackages()
        {
            // Firmware goes through its own view cache, not through ListTELTERAFirmwares.
            FirmwareViewCache cache = new FirmwareViewCache();
            return cache;
        }
        /// <summary>
        /// Gets the TELTERA packages.
        /// </summary>
        /// <returns>Observable collection of packages.</returns>
        public ObservableCollection<PBBUIPackage> GetTELTERAPackages()
        {
            return service.GetTELTERAPackages();
        }

        /// <summary>
        /// Gets the TELTERA home set.
        /// </summary>
        /// <returns>Observable collection of home sets.</returns>
        public ObservableCollection<PBBUIHomeSet> GetTELTERAHomeSet()
        {
            return service.GetTELTERAHomeSet();
        }
        /// <summary>
        /// Gets the TELTERA application.
        /// </summary>
        /// <returns>Observable collection of applications.</returns>
        public ObservableCollection<PBBUIApplication> GetTELTERAApplications()
        {
            return service.GetTELTERAApplications();
        }
        /// <summary>
        /// Gets the TELTERA application shortcuts.
        /// </summary>
        /// <returns>Observable collection of shortcuts.</returns>
        public ObservableCollection<PBBUIShortcut> GetTELTERAApplicationShortcuts()
        {
            return service.GetTELTERAApplicationShortcuts();
        }
        /// <summary>
        /// Gets the TELTERA application widgets.
        /// </summary>
        /// <returns>Observable collection of widgets.</returns>
        public ObservableCollection<PBBUIWidget> GetTELTERAApplicationWidget()
        {
            return service.GetTELTERAApplicationWidget();
        }

        /// <summary>
        /// Lists the TELTERA packages.
        /// </summary>
        /// <returns>Enumerable collection of TELTERA packages.</returns>
        public IEnumerable<PBBUIPackage> ListTELTERAPackages()
        {
            return service.ListTELTERAPackages();
        }
        /// <summary>
        /// Lists the APK application.
        /// </summary>
        /// <returns>Enumerable collection of applications.</returns>
        public IEnumerable<PBBUIApplication> ListApkApplication()
        {
            return service.ListApkApplication();
        }
        /// <summary>
        /// Lists the TELTERA home sets.
        /// </summary>
        /// <returns>Enumerable collection of home sets.</returns>
        public IEnumerable<PBBUIHomeSet> ListTELTERAHomeSets()
        {
            return service.ListTELTERAHomeSets();
        }
        /// <summary>
        /// Lists the TELTERA shortcuts.
        /// </summary>
        /// <returns>Enumerable collection of shortcuts.</returns>
        public IEnumerable<PBBUIShortcut> ListTELTERAShortcuts()
        {
            return service.ListTELTERAShortcuts();
        }
        /// <summary>
        /// Lists the TELTERA application widget.
        /// </summary>
        /// <returns>Enumerable collection of widgets.</returns>
        public IEnumerable<PBBUIWidget> ListTELTERAApplicationWidget()
        {
            return service.ListTELTERAApplicationWidget();
        }
        /// <summary>
        /// Lists the TELTERA firmwares.
        /// </summary>
        /// <returns>Enumerable collection of firmwares.</returns>
        public IEnumerable<Firmware> ListTELTERAFirmwares(string modelNumber = null)
        {
            return service.ListTELTERAFirmwares(modelNumber);
        }

        /// <summary>
        /// Gets the application's all device can install.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns>Observable collection of applications.</returns>
        public ObservableCollection<PBBUIApplication> GetAppsAllDeviceCanInstall(IList<RadioBase> selectedItems)
        {
            return service.GetAppsAllDeviceCanInstall(selectedItems);
        }

        /// <summary>
        /// Gets the common application's all device installed.
        /// </summary>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns></returns>
        public ObservableCollection<PBBUIApplication> GetCommonAppsAllDeviceInstalled(IList<RadioBase> selectedItems)
        {
            return service.GetCommonAppsAllDeviceInstalled(selectedItems);
        }

        /// <summary>
        /// Gets the TELTERA shortcut by UUID.
        /// </summary>
        /// <param name="uuid">The UUID.</param>
        /// <returns>The TELTERA application shortcut.</returns>
        public TELTERAApplicationShortcut GetTELTERAShortcutByUuid(Guid uuid)
        {
           return service.GetTELTERAShortcutByUuid(uuid);
        }

        /// <summary>
        /// Gets the TELTERA application widget by UUID.
        /// </summary>
        /// <param name="uuid">The UUID.</param>
        /// <returns>The TELTERA application widget.</returns>
        public TELTERAApplicationWidget GetTELTERAApplicationWidgetByUuid(Guid uuid)
        {
            return service.GetTELTERAApplicationWidgetByUuid(uuid);
        }

        /// <summary>
        /// Gets the TELTERA password.
        /// </summary>
        /// <returns>Observable collection of passwords.</returns>
        public ObservableCollection<PBBUIPassword> GetTELTERAPassword()
        {
            return service.GetTELTERAPassword();
        }

        /// <summary>
        /// Adds a new TELTERA password.
        /// </summary>
        /// <param name="password">The password.</param>
        /// <returns>The new TELTERA password.</returns>
        public TELTERAPassword AddTELTERAPassword(TELTERAPassword password)
        {
            return service.AddTELTERAPassword(password);
        }

        /// <summary>
        /// Updates the TELTERA password.
        /// </summary>
        /// <param name="password">The password.</param>
        public void UpdateTELTERAPassword(TELTERAPassword password)
        {
            service.UpdateTELTERAPassword(password);
        }

        /// <summary>
        /// Creates a new TELTERA home set.
        /// </summary>
        /// <param name="homeSet">The home set.</param>
        /// <returns>The new TELTERA home set.</returns>
        public Server.EntityModel.TELTERAHomeSet NewTELTERAHomeSet(Server.EntityModel.TELTERAHomeSet homeSet)
        {
            return service.NewTELTERAHomeSet(homeSet);
        }

        /// <summary>
        /// Copies the TELTERA home set.
        /// </summary>
        /// <param name="temp">The home set.</param>
        /// <returns>The new TELTERA home set.</returns>
        public Guid CopyActivitySet(PBBUIHomeSet temp)
        {
            return service.CopyActivitySet(temp);
        }

        /// <summary>
        /// Gets the home set package.
        /// </summary>
        /// <param name="HomeSetUuid">The home set UUID.</param>
        /// <returns>The home set file content.</returns>
        public byte[] GetHomeSetPackage(Guid HomeSetUuid)
        {
            return service.GetHomeSetPackage(HomeSetUuid);
        }

        /// <summary>
        /// Generates the save home set confirmation result.
        /// </summary>
        /// <param name="ChangeImpactedHomeSetUuid">The changed impacted home set UUID.</param>
        /// <returns>The save home set context.</returns>
        public SaveHomeSetConfirmationContext GenerateSaveHomeSetConfirmResult(Guid ChangeImpactedHomeSetUuid)
        {
            return service.GenerateSaveHomeSetConfirmResult(ChangeImpactedHomeSetUuid);
        }

        /// <summary>
        /// Loads all the RM resources.
        /// </summary>
        /// <returns>List of RM resources.</returns>
        public ObservableCollection<RMResource> TELTERALoadRMResources()
        {
            return service.TELTERALoadRMResources();
        }

        /// <summary>
        /// The resource list of the TELTERA devices: their packages, home sets, passwords and
        /// applications besides the firmware.
        /// </summary>
        public override ObservableCollection<RMResource> LoadRMResources()
        {
            return TELTERALoadRMResources();
        }

        /// <summary>
        /// Gets the Web Help file path for the resource template.
        /// </summary>
        /// <returns>The help path.</returns>
        public override string GetHelpFilePathForTemplate()
        {
            // No help path for this template; callers receive an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Generates the RM resource.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <returns>The RM resource.</returns>
        private RMResource GenerateRMResource(string resourceName)
        {
            return new RMResource
            {
                Name = resourceName
            };
        }
    }

}
