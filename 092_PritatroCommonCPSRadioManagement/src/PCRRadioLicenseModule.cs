/*
 * An empty class whose constructor does nothing beyond calling the object constructor.
 */
namespace Pritatro.CommonCPS.RadioManagement.Modules.PCRRadioLicense
{
    using Microsoft.Practices.Prism.Modularity;

    public class PCRRadioLicenseModule
    {
        public PCRRadioLicenseModule()
            : base()
        {
            
        }
    }
}
