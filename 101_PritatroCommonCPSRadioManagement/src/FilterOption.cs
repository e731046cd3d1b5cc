/*
 * Filter choices for the PCRSystem screen: everything, radios only, or systems only.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRSystem
{
    public enum FilterOption
    {
        All,
        Radios,
        Systems
    }
}
