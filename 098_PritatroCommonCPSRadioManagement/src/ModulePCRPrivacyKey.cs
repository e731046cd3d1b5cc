/*
 * Declares ModulePCRPrivacyKey, a class that has no members.
 */
namespace Pritatro.CommonCPS.RadioManagement.PCRPrivacyKey
{
    public class ModulePCRPrivacyKey
    {
    }
}
