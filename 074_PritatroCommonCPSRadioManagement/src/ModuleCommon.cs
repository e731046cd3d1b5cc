namespace Pritatro.CommonCPS.RadioManagement.Common
{
    /// <summary>
    /// Names this assembly for the bootstrapper's catalog; holds no state and does no work when
    /// constructed.
    /// </summary>
    public class ModuleCommon
    {
        public ModuleCommon()
        {
        }
    }
}
