/*
 * Declares an empty class whose parameterless constructor does nothing.
 */
namespace Pritatro.CommonCPS.RadioManagement.CapacityMaxLicense
{
    public class ModuleCapacityMaxLicense
    {
        public ModuleCapacityMaxLicense()
        {

        }
    }
}
