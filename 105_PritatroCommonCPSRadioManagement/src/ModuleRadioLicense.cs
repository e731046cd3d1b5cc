/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Pritatro.CommonCPS.RadioManagement.RadioLicense
{
    public class ModuleRadioLicense
    {
        public ModuleRadioLicense()
        {

        }
    }
}
