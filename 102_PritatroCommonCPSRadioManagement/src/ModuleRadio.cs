/*
 * Empty class; its parameterless constructor does nothing.
 */
namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ModuleRadio
    {
        public ModuleRadio()
        {
        }
    }
}
