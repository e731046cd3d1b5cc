/*
 * Declares ModuleConfiguration, an empty public class with no members or behavior.
 */
namespace Pritatro.CommonCPS.RadioManagement.Configuration
{
    public class ModuleConfiguration
    {
    }
}
