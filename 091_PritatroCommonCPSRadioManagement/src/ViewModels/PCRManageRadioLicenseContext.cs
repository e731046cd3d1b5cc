/*
 * Binds the shared radio license context base to the PCR detail and license types, and exports it
 * through MEF under the PCR interface. The view and view model read available, selected and
 * highlighted device lists from it. All of its logic lives in the base class.
 */
using System.ComponentModel.Composition;
using DataVirtualization;
using Pritatro.CommonCPS.RadioManagement.Infrastructure;
using Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.Services;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.Models;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;
using Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider;

namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRManageRadioLicense.ViewModels
{
    [Export(typeof(IPCRManageRadioLicenseContext))]
    public class PCRManageRadioLicenseContext : ManageRadioLicenseContextBase<PCREIDDetail, PCRRadioLicense>, IPCRManageRadioLicenseContext
    {
        /// <summary>
        /// MEF supplies the PCR service, the command proxy and the paged items provider, and all
        /// three go to the base class.
        /// </summary>
        [ImportingConstructor]
        public PCRManageRadioLicenseContext(IPCRManageRadioLicenseService service, CommandProxy commandProxy, IPCRManageRadioLicenseProvider itemsProvider)
            : base(service, commandProxy, itemsProvider)
        {
        }
    }
}
