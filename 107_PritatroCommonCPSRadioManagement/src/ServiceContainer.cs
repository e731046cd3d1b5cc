/*
 * Gives callers one entry point to the radio management services. Behind it sits a backing
 * container chosen by product family: PCRServiceContainer for MOTOTRBO, AstroServiceContainer
 * otherwise. Most properties forward to the backing container, which builds each service on first
 * request and reuses it within that container. Some properties create a new service object on
 * every read, and the PCR system, record and licence properties always return null. Because
 * PCRServiceContainer derives from AstroServiceContainer, the ASTRO-only properties work for both
 * product families.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Services.Package;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public class ServiceContainer : IServiceContainer
    {
        private Lazy<ServiceContainerBase> _serviceLazy;

        private ServiceContainer()
        {
            // The lambda runs on the first read of Service, so RuntimeInfo.ProductFamily is read
            // at that moment, not when the container is constructed.
            _serviceLazy = new Lazy<ServiceContainerBase>(() => RuntimeInfo.ProductFamily == ProductFamily.MOTOTRBO ? new PCRServiceContainer() : new AstroServiceContainer());
        }

		ServiceContainerBase Service
        {
            get
            {
                return _serviceLazy.Value;
            }
        }

        /// <summary>
        /// Every read builds a new ServiceContainer with its own backing container. Services cached
        /// inside one are not shared with the next read, so reading Instance.TemplateService twice
        /// creates two template services.
        /// </summary>
        public static IServiceContainer Instance
        {
            get
            {
                return new ServiceContainer();
            }
        }

        public IDataProviderService DataProviderService
        {
            get
            {
                return Service.DataProviderService;
            }
        }

        public IGroupService GroupService
        {
            get { return Service.GroupService; }
        }

        public IDBMigrationService DbMigrationService
        {
            get { return Service.DbMigrationService; }
        }

		public IPackageManagementService PackageManagementService
        {
            // Uses the default ProductFamily.None, which the ASTRO backing container resolves to
            // the runtime product family.
            get { return Service.GetPackageManagementService(); }
        }

        public IConfigurationService ConfigurationService
        {
            // A new object is created on every read and not cached.
            get { return new ConfigurationService(); }
        }

        public IQueryService QueryService
        {
            // A new QueryService is built on each read, using the shared server accessor.
            get { return new QueryService(ServerAccessor.GetInstance(true)); }
        }

        public IQueryService QueryGroupService
        {
            // Forwards to QueryService, so each read also returns a new instance.
            get { return QueryService; }
        }

        public IASTROSystemKeyService ASTROSystemKeyService
        {
            // A new ASTRO system key service is built on every read.
            get { return new ASTROSystemKeyService(ServerAccessor.GetInstance(true)); }
        }

        public IDeviceService RadioService
        {
            get
            {
                return Service.GetRadioService();
            }
        }

        public IRadioDetailService RadioDetailService
        {
            get
            {
                return Service.GetRadioDetailService();
            }
        }

        public ITemplateService TemplateService
        {
            get
            {
                return Service.GetTemplateService();
            }
        }

        public IValidationServiceBase ValidationService
        {
            get
            {
                return Service.GetValidationService();
            }
        }

        public IASTRODataProfileService AstroDataProfileService
        {
            get
            {
                // The cast succeeds for both backing types, because PCRServiceContainer derives
                // from AstroServiceContainer.
                var astroService = Service as AstroServiceContainer;
                return astroService != null ? astroService.AstroDataProfileService : null;
            }
        }

        public IASTROSystemService AstroSystemService
        {
            get
            {
                var astroService = Service as AstroServiceContainer;
                return astroService != null ? astroService.AstroSystemService : null;
            }
        }


        public IASTROOTARProfileService AstroOTARProfileService
        {
            get
            {
                var astroService = Service as AstroServiceContainer;
                return astroService != null ? astroService.AstroOTARProfileService : null;
            }
        }

        public IRadioLicenseService RadioLicenseService
        {
            get
            {
                return Service.GetRadioLicenseService();
            }
        }

        public ILicenseService AppLicenseService
        {
            get
            {
                return Service.GetAppLicenseService();
            }
        }

        public IManageRadioLicenseService ManageRadioLicenseService
        {
            get
            {
                return Service.GetManageRadioLicenseService();
            }
        }

        public IDeviceOperation DeviceOperation
        {
            get { return Service.DeviceOperation; }
        }

        // The server keeps the PCR keys of every kind; the PCR key screens and commands reach
        // them through the container they run in.
        public IKeyService OTAPKeyService
        {
            // Each key property creates its own MatrixKeyService, so the four properties never
            // return the same object.
            get { return new MatrixKeyService(ServerAccessor.GetInstance(true)); }
        }

        public IKeyService PrivacyKeyService
        {
            get { return new MatrixKeyService(ServerAccessor.GetInstance(true)); }
        }

        public IKeyService RASKeyService
        {
            get { return new MatrixKeyService(ServerAccessor.GetInstance(true)); }
        }

        public IKeyService SymmetricKeyService
        {
            get { return new MatrixKeyService(ServerAccessor.GetInstance(true)); }
        }

        // The system, IP programming system, SAC/TGSA record and CMSC licence services belong to
        // the PCR products; no such service is in the tree.

        public IIPProgramSystemService IPProgramSystemService
        {
            // The PCR-specific services below always return null from this container.
            get { return null; }
        }

        public IPCRSystemService PCRSystemService
        {
            get { return null; }
        }

        public ISACRecordService SACRecordService
        {
            get { return null; }
        }

        public ITGSARecordService TGSARecordService
        {
            get { return null; }
        }

        public IManageRadioLicenseService ManagePCRCMSCLicenseService
        {
            get { return null; }
        }

        /// <summary>
        /// Like PackageManagementService, but the caller may name a product family other than the
        /// runtime one. Each family gets its own cached service.
        /// </summary>
        public IPackageManagementService GetPackageManagementService(ProductFamily productFamily = ProductFamily.None)
        {
            var astroService = Service as AstroServiceContainer;
            return astroService != null ? astroService.GetPackageManagementService(productFamily) : null;
        }

        /// <summary>
        /// Holds the service fields that the derived containers fill lazily with the ?? pattern.
        /// Each service is built at most once per backing container, and services built from other
        /// services share those same cached instances.
        /// </summary>
        private abstract class ServiceContainerBase
        {
            protected IServerAccessor serverAccessor;

            protected IDeviceService radioService;
            protected IRadioDetailService radioDetailService;
            protected ITemplateService templateService;
            protected Dictionary<ProductFamily, IPackageManagementService> packageManagementServices;
            protected IValidationServiceBase validationService;
            protected IRadioLicenseService radioLicenseService;
            protected IManageRadioLicenseService manageRadioLicenseService;

            //Device operation
            protected IDeviceOperation deviceOperation;          
            protected ILicenseService licenseService;

            protected IGroupService groupService;
            protected IDBMigrationService dbMigrationService;

            public abstract ILicenseService GetAppLicenseService();

            public abstract IDeviceService GetRadioService();

            public abstract IPackageManagementService GetPackageManagementService(ProductFamily productFamily = ProductFamily.None);

            public abstract IRadioDetailService GetRadioDetailService();

            public abstract ITemplateService GetTemplateService();

            public abstract IValidationServiceBase GetValidationService();

            public abstract IRadioLicenseService GetRadioLicenseService();

            public abstract IManageRadioLicenseService GetManageRadioLicenseService();

            /// <summary>
            /// Every backing container gets the shared server accessor, a TemplateDeviceOperation
            /// and an empty per-family package service cache before any service is requested.
            /// </summary>
            public ServiceContainerBase()
            {
                serverAccessor = ServerAccessor.GetInstance(true);
               
                deviceOperation = new TemplateDeviceOperation();
                packageManagementServices = new Dictionary<ProductFamily, IPackageManagementService>();
            }

            private IDataProviderService _dataService;
            public IDataProviderService DataProviderService
            {
                // The first read creates the data provider service, and later reads return that
                // same object.
                get { return _dataService ?? (_dataService = new DataProviderService()); }
            }

            public IGroupService GroupService
            {
                get { return groupService ?? (groupService = new SharedServices.GroupService(serverAccessor)); }
            }

            public IDBMigrationService DbMigrationService
            {
                get { return dbMigrationService ?? (dbMigrationService = new SharedServices.DBMigrationService(serverAccessor)); }
            }

            public IDeviceOperation DeviceOperation
            {
                get { return deviceOperation; }
            }
        }

        /// <summary>
        /// Builds the ASTRO services. Every dependent service receives its validation service
        /// through the virtual GetValidationService, so a derived container that overrides it
        /// changes the validator for all of them.
        /// </summary>
        private class AstroServiceContainer : ServiceContainerBase
        {
            private IASTRODataProfileService _astroDataProfileService;
            private IASTROSystemService _astroSystemService;
            private IASTROOTARProfileService _astroOTARProfileService;

            public override IDeviceService GetRadioService()
            {
                // Building the radio service first builds or reuses the validation and template
                // services. The radio service and TemplateService therefore share one template
                // service object.
                return radioService ?? (radioService = new ASTRORadioService(serverAccessor, GetValidationService() as IASTROValidationService
                                                                                    , GetTemplateService() as IASTROTemplateService
                                                                                    ));
            }

            public override IRadioDetailService GetRadioDetailService()
            {
                return radioDetailService ?? (radioDetailService = new ASTRORadioDetailService(serverAccessor, GetValidationService() as IASTROValidationService));
            }

            public override ITemplateService GetTemplateService()
            {
                return templateService ?? (templateService = new ASTROTemplateService(serverAccessor, GetValidationService() as IASTROValidationService));
            }

            public override IValidationServiceBase GetValidationService()
            {
                return validationService ?? (validationService = new ASTROValidationService(serverAccessor));
            }

            public override IPackageManagementService GetPackageManagementService(ProductFamily productFamily = ProductFamily.None)
            {
                // None is replaced by the runtime family before the lookup, so a call with None
                // and a call with the runtime family share one cache entry.
                if (productFamily == ProductFamily.None)
                    productFamily = RuntimeInfo.ProductFamily;

                IPackageManagementService packageManagementService;
                // On a cache miss the service is built and stored under the family, so the next
                // call for that family returns the same object.
                if (!packageManagementServices.TryGetValue(productFamily, out packageManagementService))
                {
                    packageManagementService = BuildPackageManagementService(productFamily);
                    packageManagementServices.Add(productFamily, packageManagementService);
                }
                return packageManagementService;
            }

            public IASTRODataProfileService AstroDataProfileService
            {
                get { return _astroDataProfileService ?? (_astroDataProfileService = new ASTRODataProfileService(serverAccessor, GetValidationService() as IASTROValidationService)); }
            }

            public IASTROSystemService AstroSystemService
            {
                get { return _astroSystemService ?? (_astroSystemService = new ASTROSystemService(serverAccessor, GetValidationService() as IASTROValidationService)); }
            }

            public IASTROOTARProfileService AstroOTARProfileService
            {
                get { return _astroOTARProfileService ?? (_astroOTARProfileService = new ASTROOTARProfileService(serverAccessor, GetValidationService() as IASTROValidationService)); }
            }

            /// <summary>
            /// This method determines the suitable package management service type then returns the object.
            /// </summary>
            /// <param name="productFamily"></param>
            /// <returns><see cref="IPackageManagementService"/> object</returns>
            private IPackageManagementService BuildPackageManagementService(ProductFamily productFamily)
            {
                IPackageManagementService packageManagementService;
                // Example: AMP gets the amplifier firmware service, wired to the factory's shared
                // ASTRO template operation. TELTERA gets the PBB service, and every other family,
                // None included, gets the ASTRO firmware service.
                switch (productFamily)
                {
                    case ProductFamily.AMP:
                        packageManagementService = new AstroAmpFirmwarePackageService(serverAccessor, RadioFeatureOperationFactory.GetInstance());
                        break;
                    case ProductFamily.TELTERA:
                        packageManagementService = new PBBPackageService(serverAccessor);
                        break;
                    default:
                        packageManagementService = new ASTROFirmwarePackageService(serverAccessor);
                        break;
                }
                return packageManagementService;
            }

            public override IRadioLicenseService GetRadioLicenseService()
            {
                return radioLicenseService ?? (radioLicenseService = new ASTRORadioLicenseService(serverAccessor, GetValidationService() as IASTROValidationService
                                                                                    ));
            }

            public override IManageRadioLicenseService GetManageRadioLicenseService()
            {
                // Built from GetRadioLicenseService, so it shares the cached radio license service
                // that RadioLicenseService returns.
                return manageRadioLicenseService ?? (manageRadioLicenseService = new ASTROManageRadioLicenseService(serverAccessor,
                                                                                                                     GetValidationService() as IASTROValidationService,
                                                                                                                     GetRadioLicenseService()));
            }
            
            public override ILicenseService GetAppLicenseService()
            {
                return licenseService ?? (licenseService = new ASTROLicenseService(serverAccessor));
            }
        }

        /// <summary>
        /// The PCR product (MOTOTRBO): its radios, templates and packages go through the services
        /// the tree has, and its validation service checks the PCR keys too.
        /// </summary>
        private class PCRServiceContainer : AstroServiceContainer
        {
            /// <summary>
            /// Only the validator differs from the ASTRO container. Since every other getter
            /// obtains it through this method, all services built here receive the PCR validation
            /// service.
            /// </summary>
            public override IValidationServiceBase GetValidationService()
            {
                return validationService ?? (validationService = new PCRValidationService(serverAccessor));
            }
        }
    }
}
