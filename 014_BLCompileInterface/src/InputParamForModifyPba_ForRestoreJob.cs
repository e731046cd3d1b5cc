using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    /// <summary>
    /// What a restore job changes in the codeplug it writes back.
    /// </summary>
    public class InputParamForModifyPba_ForRestoreJob
    {
        public Codeplug TargetCodeplug { get; set; }
    }
}
