using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A DMR tier 3 system whose SAC and TGSA records are managed.
    /// </summary>
    public class PCRManageSystem : UIModelBase
    {
    }
}
