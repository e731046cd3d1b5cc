/*
 * Exports the PCR radio license provider to MEF. It passes the imported PCR license service to
 * RadioLicenseProviderBase and adds no behaviour of its own.
 */
namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense
{
    using System.ComponentModel.Composition;
    using Infrastructure.ItemsProvider;
    using Infrastructure.Models;
    using Infrastructure.Services;    

    [Export(typeof(IPCRRadioLicenseProvider))]
    public class PCRRadioLicenseProvider : RadioLicenseProviderBase<PCRRadioLicense>, IPCRRadioLicenseProvider
    {
        [ImportingConstructor]
        public PCRRadioLicenseProvider(IPCRRadioLicenseService radioLicenseService)
            : base(radioLicenseService)
        {
        }
    }
}
