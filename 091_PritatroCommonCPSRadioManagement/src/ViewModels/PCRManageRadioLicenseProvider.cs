/*
 * Binds the shared paged radio license provider to the PCR detail and license types, and exports
 * it under the PCR provider interface. The context above receives it through MEF. It adds no logic
 * of its own.
 */
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Services;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.ViewModels
{
    [Export(typeof(IPCRManageRadioLicenseProvider))]
    public class PCRManageRadioLicenseProvider : ManageRadioLicenseProvider<PCREIDDetail, PCRRadioLicense>, IPCRManageRadioLicenseProvider
    {
        /// <summary>
        /// The PCR service is handed to the base provider, which uses it for data access.
        /// </summary>
        [ImportingConstructor]
        public PCRManageRadioLicenseProvider(IPCRManageRadioLicenseService service)
            : base(service)
        {
        }
    }
}
