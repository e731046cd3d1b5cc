//Pritatro.CommonCPS.RadioManagement.LocalService.DenaliLocalService.cs
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;

using BusCodeplug = Pritatro.CommonCPS.Server.EntityModel.Codeplug;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using EntityModel = Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// Serves one radio family: ASTRO behaviour from the base class, with the TELTERA members forwarded
    /// to a TELTERADenaliLocalService instance.
    /// </summary>
    public class DenaliLocalService : ASTROLocalService, IPBBDenaliLocalService
    {
        #region Field

        /// <summary>
        /// Created once per instance in the constructor; every TELTERA call below goes through it.
        /// </summary>
        private TELTERADenaliLocalService service;

        #endregion

        #region Constructor

        /// <summary>
        /// The base ASTRO constructor finishes before the TELTERA delegate is assigned, so the
        /// service field is set only once the ASTRO part of the object exists.
        /// </summary>
        public DenaliLocalService() :
            base()
        {
            service = new TELTERADenaliLocalService();
        }

        #endregion

        #region BaseFirmwareTELTERA methods

        /// <summary>
        /// This overrides the ASTRO firmware listing. Each call returns a new FirmwareViewCache, so
        /// callers never share one returned collection instance with each other.
        /// </summary>
        public override ObservableCollection<Firmware> GetFirmwarePackages()
        {
            return new FirmwareViewCache();
        }

        #endregion

        #region TELTERA Method

        /// <summary>
        /// Every TELTERA member in this region only forwards its arguments to the service field and
        /// returns its result. No checks, caching or conversion happen here, so handling of null
        /// input, missing items and failures is whatever TELTERADenaliLocalService does.
        /// </summary>
        public ObservableCollection<PBBUIPackage> GetTELTERAPackages()
        {
            return service.GetTELTERAPackages();
        }

        /// <summary>
        /// The Get members return ObservableCollection for binding, while the List members below
        /// return plain IEnumerable sequences. Both kinds come straight from the service.
        /// </summary>
        public ObservableCollection<PBBUIHomeSet> GetTELTERAHomeSet()
        {
            return service.GetTELTERAHomeSet();
        }

        public ObservableCollection<PBBUIApplication> GetTELTERAApplications()
        {
            return service.GetTELTERAApplications();
        }

        public ObservableCollection<PBBUIShortcut> GetTELTERAApplicationShortcuts()
        {
            return service.GetTELTERAApplicationShortcuts();
        }

        public ObservableCollection<PBBUIWidget> GetTELTERAApplicationWidget()
        {
            return service.GetTELTERAApplicationWidget();
        }

        public IEnumerable<PBBUIPackage> ListTELTERAPackages()
        {
            return service.ListTELTERAPackages();
        }

        public IEnumerable<PBBUIHomeSet> ListTELTERAHomeSets()
        {
            return service.ListTELTERAHomeSets();
        }

        public IEnumerable<PBBUIShortcut> ListTELTERAShortcuts()
        {
            return service.ListTELTERAShortcuts();
        }

        public IEnumerable<PBBUIWidget> ListTELTERAApplicationWidget()
        {
            return service.ListTELTERAApplicationWidget();
        }

        public IEnumerable<Firmware> ListTELTERAFirmwares(string modelNumber = null)
        {
            return service.ListTELTERAFirmwares(null);
        }

        /// <summary>
        /// The selected radios are handed on as given; what an empty or null list returns depends
        /// on the TELTERA service.
        /// </summary>
        public ObservableCollection<Pritatro.CommonCPS.RadioManagement.UIModels.PBBUIApplication> GetAppsAllDeviceCanInstall(IList<RadioBase> selectedItems)
        {
            return service.GetAppsAllDeviceCanInstall(selectedItems);
        }

        /// <summary>
        /// The selected radios are passed on unchanged. Which applications count as common to all
        /// of them is decided entirely by the service.
        /// </summary>
        public ObservableCollection<PBBUIApplication> GetCommonAppsAllDeviceInstalled(IList<RadioBase> selectedItems)
        {
            return service.GetCommonAppsAllDeviceInstalled(selectedItems);
        }

        /// <summary>
        /// The UUID lookup is done by the service. What comes back when no shortcut has that UUID
        /// is not decided in this class.
        /// </summary>
        public TELTERAApplicationShortcut GetTELTERAShortcutByUuid(Guid uuid)
        {
            return service.GetTELTERAShortcutByUuid(uuid);
        }

        public TELTERAApplicationWidget GetTELTERAApplicationWidgetByUuid(Guid uuid)
        {
            return service.GetTELTERAApplicationWidgetByUuid(uuid);
        }

        public ObservableCollection<PBBUIPassword> GetTELTERAPassword()
        {
            return service.GetTELTERAPassword();
        }

        /// <summary>
        /// The service's return value is handed back rather than the argument, so any values set on
        /// the password while it is added reach the caller only through that result.
        /// </summary>
        public TELTERAPassword AddTELTERAPassword(TELTERAPassword password)
        {
            return service.AddTELTERAPassword(password);
        }

        /// <summary>
        /// Nothing is returned to confirm the update; the method completes as soon as the service
        /// call returns.
        /// </summary>
        public void UpdateTELTERAPassword(TELTERAPassword password)
        {
            service.UpdateTELTERAPassword(password);
        }

        public TELTERAHomeSet NewTELTERAHomeSet(TELTERAHomeSet homeSet)
        {
            return service.NewTELTERAHomeSet(homeSet);
        }

        /// <summary>
        /// The given home-set view model is passed to the service, and the Guid it produces is
        /// returned unchanged.
        /// </summary>
        public Guid CopyActivitySet(PBBUIHomeSet temp)
        {
            return service.CopyActivitySet(temp);
        }

        /// <summary>
        /// The returned byte array is exactly the one the service produces for that home-set UUID,
        /// with no copying or checks here.
        /// </summary>
        public byte[] GetHomeSetPackage(Guid HomeSetUuid)
        {
            return service.GetHomeSetPackage(HomeSetUuid);
        }

        public SaveHomeSetConfirmationContext GenerateSaveHomeSetConfirmResult(Guid ChangeImpactedHomeSetUuid)
        {
            return service.GenerateSaveHomeSetConfirmResult(ChangeImpactedHomeSetUuid);
        }

        #endregion

        /// <summary>
        /// Each call builds a new collection of seven new RMResource entries in the fixed order of
        /// the initializer. Edits to one returned collection therefore never show up in another.
        /// </summary>
        public ObservableCollection<Pritatro.CommonCPS.RadioManagement.UIModels.RMResource> TELTERALoadRMResources()
        {
            ObservableCollection<RMResource> collection = new ObservableCollection<RMResource>() {         
                    GenerateRMResource(Resources.General_Firmware),
                    GenerateRMResource(Resources.General_VoiceAnnouncements),
                    GenerateRMResource(Resources.General_SystemKeys),
                    GenerateRMResource(Resources.RMC_TELTERA_General_Passwords),
                    GenerateRMResource(Resources.General_Application),
                    GenerateRMResource(Resources.General_Packages),
                    GenerateRMResource(Resources.General_HomeSets) };

            return collection;
        }

        /// <summary>
        /// Only Name is set, from the string read from Resources when the collection is built.
        /// Every other RMResource property keeps its default value.
        /// </summary>
        private RMResource GenerateRMResource(string resourceName)
        {
            return new RMResource() { Name = resourceName };
        }

    }
}
