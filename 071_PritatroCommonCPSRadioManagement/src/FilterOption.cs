/*
 * Defines three filter choices: all, OTAR profiles only, or radios only.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    public enum FilterOption
    {
        All,
        OtarProfiles,
        Radios
    }
}
