/*
 * Declares ModuleASTROOtarProfile, an empty class with no members.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTROOtarProfile
{
    public class ModuleASTROOtarProfile
    {       
    }
}
