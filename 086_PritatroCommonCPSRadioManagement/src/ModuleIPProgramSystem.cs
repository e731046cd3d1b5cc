/*
 * Declares the empty public class ModuleIPProgramSystem, which has no members.
 */
namespace Pritatro.CommonCPS.RadioManagement.IPProgramSystem
{
    public class ModuleIPProgramSystem
    {
    }
}
