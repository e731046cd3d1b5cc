using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A site that a TGSA site selection list can hold, with whether the talkgroup is allowed and always streamed there.
    /// </summary>
    public class PCRTGSASelSite : UIModelBase
    {
    }
}
