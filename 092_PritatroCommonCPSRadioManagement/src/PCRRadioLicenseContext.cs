 /*
  * Exposes the radio license context for PCR licenses through MEF. Each import gets its own
  * instance because of the NonShared policy. Construction passes the license service, command
  * proxy and license provider straight to RadioLicenseContextBase.
  */
 namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense
{
    using System.ComponentModel.Composition;
    using Infrastructure;
    using Infrastructure.ItemsProvider;
    using Infrastructure.Models;
    using Infrastructure.Services;
    using Infrastructure.ViewModels;      

    [Export(typeof(IPCRRadioLicenseContext))]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class PCRRadioLicenseContext : RadioLicenseContextBase<PCRRadioLicense>, IPCRRadioLicenseContext
    {
        /// <summary>
        /// MEF fills all three parameters when it creates the part.
        /// </summary>
        [ImportingConstructor]
        public PCRRadioLicenseContext(IPCRRadioLicenseService astroRadioLicenseService, CommandProxy commandProxy, IPCRRadioLicenseProvider radioLicenseProvider)
            : base(astroRadioLicenseService, commandProxy, radioLicenseProvider)
        {
        }
    }
}
