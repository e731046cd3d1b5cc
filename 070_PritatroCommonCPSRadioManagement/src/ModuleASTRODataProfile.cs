/*
 * Empty module class with only a parameterless constructor.
 */
namespace Pritatro.CommonCPS.RadioManagement.ASTRODataProfile
{
    public class ModuleASTRODataProfile
    {
        #region Construction

        public ModuleASTRODataProfile()
        {
        }

        #endregion
    }
}
