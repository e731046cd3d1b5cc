/*
 * Empty class with a parameterless constructor and no state or behavior.
 */
namespace Pritatro.CommonCPS.RadioManagement.Template
{
    public class ModuleTemplate
    {
        public ModuleTemplate()
        {
        }
    }
}
