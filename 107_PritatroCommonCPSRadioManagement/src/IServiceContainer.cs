/*
 * Gathers the radio management services behind one object as get-only properties, plus a method
 * that picks a package management service by product family. Several properties share an interface
 * type and differ only by name, so callers must choose by property rather than by type.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IServiceContainer
    {
        IDataProviderService DataProviderService { get; }
        IGroupService GroupService { get; }
        IDBMigrationService DbMigrationService { get; }
        IPackageManagementService PackageManagementService { get; }
        IDeviceService RadioService { get; }
        IRadioDetailService RadioDetailService { get; }
        ITemplateService TemplateService { get; }
        IValidationServiceBase ValidationService { get; }
        IASTRODataProfileService AstroDataProfileService { get; }
        IASTROSystemService AstroSystemService { get; }
        IASTROOTARProfileService AstroOTARProfileService { get; }
        IRadioLicenseService RadioLicenseService { get; }
        ILicenseService AppLicenseService { get; }
        IManageRadioLicenseService ManageRadioLicenseService { get; }
        IDeviceOperation DeviceOperation { get; }
        /// <summary>
        /// These four properties share the IKeyService type, so picking the wrong one still
        /// compiles.
        /// </summary>
        IKeyService OTAPKeyService { get; }
        IKeyService PrivacyKeyService { get; }
        IKeyService RASKeyService { get; }
        IKeyService SymmetricKeyService { get; }
        IIPProgramSystemService IPProgramSystemService { get; }
        IPCRSystemService PCRSystemService { get; }
        ISACRecordService SACRecordService { get; }
        ITGSARecordService TGSARecordService { get; }
        /// <summary>
        /// Has the same interface type as ManageRadioLicenseService above but is reached under a
        /// separate name.
        /// </summary>
        IManageRadioLicenseService ManagePCRCMSCLicenseService { get; }
        IConfigurationService ConfigurationService { get; }
        IQueryService QueryService { get; }

        /// <summary>
        /// The query service, which keeps the query groups too.
        /// </summary>
        IQueryService QueryGroupService { get; }
        IASTROSystemKeyService ASTROSystemKeyService { get; }
        /// <summary>
        /// The product family argument defaults to None when omitted, and the
        /// PackageManagementService property takes no argument.
        /// </summary>
        IPackageManagementService GetPackageManagementService(ProductFamily productFamily = ProductFamily.None);
    }
}
