namespace Pritatro.CommonCPS.RadioManagement.ASTROSystem
{
    /// <summary>
    /// Marks this module's assembly, which the bootstrapper puts into its catalog; it holds no
    /// state.
    /// </summary>
    public class ModuleASTROSystem
    {
    }
}
